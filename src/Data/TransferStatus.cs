/*
 * The status texts of each transfer kind, as the rows set them and the status combo offers them.
 */
namespace NorvoNor.Data
{
    public static class TransferStatus
    {
        /// <summary>The statuses a row of this kind can have.</summary>
        public static string[] For(TransferListKind kind)
        {
            switch (kind)
            {
                case TransferListKind.Ibt: return new[] { "Open", "Closed", "Cancelled", "Not received" };
                case TransferListKind.Iwt: return new[] { "Open", "Closed" };
                default: return new[] { "Incomplete", "Completed", "Cancelled" };
            }
        }
    }
}
