/*
 * A party of a transfer list: an IBT customer or a requesting branch, as offered in the party combo.
 */
namespace NorvoNor.Data
{
    /// <summary>A customer or branch the list can be filtered on.</summary>
    public class TransferParty
    {
        public string Code { get; set; }
        public string Name { get; set; }

        /// <summary>What the party combo shows, e.g. "Durban branch (DBN)".</summary>
        public override string ToString()
        {
            return Name + " (" + Code + ")";
        }
    }
}
