// Stand-in for the suite's data library (not the maker's code): inventory look-ups, and the line
// that the item scan line hands to the screens.
using System;

namespace MelvinixDataLib
{
    public static class InventoryDLLINQ
    {
        /// <summary>An item as the scan line found it, for the user's default warehouse.</summary>
        public class ItemScannedLine
        {
            public string ItemCode { get; set; }
            public string Description { get; set; }
            public string ItemWarehouse { get; set; }
            public double OnHandQty { get; set; }
            public double ConsOHQty { get; set; }
            public double LRCost { get; set; }
            public double SDCost { get; set; }
            public double TaxPercentage { get; set; }
            public bool IsSerialItem { get; set; }
            public string Serialnumber { get; set; }
            public string FARegID { get; set; }
            /// <summary>The item has aliases (variants) to choose from.</summary>
            public bool IsAlias { get; set; }
            /// <summary>The code scanned was one alias.</summary>
            public bool IsAliasOnly { get; set; }
            public string AliasItemCode { get; set; }
            /// <summary>Each scan becomes a line of its own.</summary>
            public bool NotTally { get; set; }
        }

        public static bool IsBranchesEnabled()
        {
            return Convert.ToBoolean(DbCommands.Scalar(null, "SELECT BranchesEnabled FROM InventoryParameters"));
        }

        public static string GetWarehouseBranchCode(string warehouse)
        {
            return Convert.ToString(DbCommands.Scalar(null, "SELECT BranchCode FROM Warehouses WHERE Warehouse = @wh", "@wh", warehouse));
        }

        public static bool IsItemInWarehouse(string item, string warehouse)
        {
            return Convert.ToInt32(DbCommands.Scalar(null, "SELECT COUNT(*) FROM InventoryWarehouse WHERE ItemCode = @item AND Warehouse = @wh",
                "@item", item, "@wh", warehouse)) > 0;
        }

        public static bool IsSerialInvItem(string item)
        {
            return Convert.ToBoolean(DbCommands.Scalar(null, "SELECT SerialItem FROM Inventory WHERE ItemCode = @item", "@item", item));
        }
    }

    /// <summary>An alias (variant) of an item, with its stock and the quantity chosen.</summary>
    public class InventoryAliasList
    {
        public string Alias { get; set; }
        public string Colour { get; set; }
        public string Size { get; set; }
        public double CurrentOnHand { get; set; }
        public double CurrentConsOnHand { get; set; }
        public double Qty { get; set; }
    }
}
