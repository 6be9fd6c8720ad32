/*
 * A row of the IBT list. NotReceived and DaysOpen are worked out from the row's own fields.
 */
using System;

namespace NorvoNor.Data
{
    /// <summary>One inter-branch transfer as the list shows it; Source is the item it was read from.</summary>
    public class IbtRow
    {
        public string IBTNumber { get; set; }
        public DateTime IBTDate { get; set; }
        public string CustomerNumber { get; set; }
        public string CustomerName { get; set; }
        public string OrderNumber { get; set; }
        public double Exclusive { get; set; }
        public double VAT { get; set; }
        public double Inclusive { get; set; }
        public string Status { get; set; }
        public bool Closed { get; set; }
        public bool Cancelled { get; set; }
        public bool Processed { get; set; }
        /// <summary>The receiving branch has a GRV on this IBT.</summary>
        public bool BranchGRV { get; set; }
        public string GRVNumber { get; set; }
        public NorvoNor.Classes.IBTIWT.IBTHeaderItem Source { get; set; }

        /// <summary>Whole days since the IBT's date (the list's "days" column).</summary>
        public int DaysOpen
        {
            get { return (DateTime.Today - IBTDate.Date).Days; }
        }

        /// <summary>
        /// Sent (processed, not cancelled) TransferListStore.NotReceivedAfterDays or more days ago,
        /// and the branch has no GRV on it yet.
        /// </summary>
        public bool NotReceived
        {
            get { return Processed && !Cancelled && !BranchGRV && DaysOpen >= TransferListStore.NotReceivedAfterDays; }
        }
    }
}
