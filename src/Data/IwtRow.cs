/*
 * A row of the IWT list.
 */
using System;

namespace NorvoNor.Data
{
    /// <summary>One inter-warehouse transfer as the list shows it.</summary>
    public class IwtRow
    {
        public string IWTNumber { get; set; }
        public DateTime? IWTDate { get; set; }
        public string WarehouseFrom { get; set; }
        public string WarehouseTo { get; set; }
        public string UserName { get; set; }
        public double Total { get; set; }
        public string Status { get; set; }
        public bool Processed { get; set; }
        public string StockList { get; set; }
        public string GRVNumber { get; set; }
        public string Notes { get; set; }
    }
}
