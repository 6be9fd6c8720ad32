/*
 * What the list screen filters on: the date range, the party, the status and the search text.
 */
using System;

namespace NorvoNor.Data
{
    /// <summary>The filter of a transfer list; a null or blank member restricts nothing.</summary>
    public class TransferFilter
    {
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
        /// <summary>The party's code: the IBT customer or the requesting branch.</summary>
        public string Party { get; set; }
        public string Status { get; set; }
        public string Text { get; set; }
    }
}
