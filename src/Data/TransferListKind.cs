/*
 * Lists the three transfer kinds a dashboard row can represent.
 */
using MelvinixDataLib;

namespace NorvoNor.Data
{
    /// <summary>Which transfer object a row in the Transfers dashboard represents.</summary>
    public enum TransferListKind
    {
        Ibt,
        Iwt,
        Request
    }
}
