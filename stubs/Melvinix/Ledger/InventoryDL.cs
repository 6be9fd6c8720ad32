// Stand-in for the suite's inventory data library (not the maker's code): stock per warehouse
// (InventoryWarehouse), the item totals (Inventory) and the serial numbers' current document.
// Each update returns true when it changed a row; with a connection it runs on it.
using System;
using System.Data.Common;

namespace MelvinixDataLib
{
    public static class InventoryDL
    {
        /// <summary>The type of document a serial number is on now.</summary>
        public enum ObjectType { IBTInvoice, IBTOut }

        public static double GetInventoryWHOHQty(string item, string warehouse, DbConnection conn = null)
        {
            return Convert.ToDouble(DbCommands.Scalar(conn, "SELECT QtyOnHand FROM InventoryWarehouse WHERE ItemCode = @item AND Warehouse = @wh",
                "@item", item, "@wh", warehouse) ?? 0);
        }

        public static double GetInventoryWHOHQtyCons(string item, string warehouse, DbConnection conn = null)
        {
            return Convert.ToDouble(DbCommands.Scalar(conn, "SELECT QtyConsOnHand FROM InventoryWarehouse WHERE ItemCode = @item AND Warehouse = @wh",
                "@item", item, "@wh", warehouse) ?? 0);
        }

        public static bool InventoryWHInsert(string item, string warehouse, double qty)
        {
            return DbCommands.Execute(null, "INSERT INTO InventoryWarehouse (ItemCode, Warehouse, QtyOnHand) VALUES (@item, @wh, @qty)",
                "@item", item, "@wh", warehouse, "@qty", qty) > 0;
        }

        public static bool GetInventoryNonStock(string item, DbConnection conn)
        {
            return Convert.ToBoolean(DbCommands.Scalar(conn, "SELECT NonStock FROM Inventory WHERE ItemCode = @item", "@item", item));
        }

        public static string GetInventoryItemGroup(string item)
        {
            return Convert.ToString(DbCommands.Scalar(null, "SELECT ItemGroup FROM Inventory WHERE ItemCode = @item", "@item", item));
        }

        /// <summary>Adds ("+") or takes ("-") qty to or from the item's on-hand stock in the warehouse.</summary>
        public static bool UpdateInventoryWarehouseQtyOH(string item, double qty, string warehouse, string op, string source, DbConnection conn = null)
        {
            return AddToWarehouse("QtyOnHand", item, op == "-" ? -qty : qty, warehouse, conn);
        }

        public static bool UpdateInventoryWarehouseQtyOHCons(string item, double qty, string warehouse, string op, string source, DbConnection conn = null)
        {
            return AddToWarehouse("QtyConsOnHand", item, op == "-" ? -qty : qty, warehouse, conn);
        }

        public static bool UpdateInventoryWarehouseQtySell(string item, double qty, string warehouse, string op)
        {
            return AddToWarehouse("QtySold", item, op == "-" ? -qty : qty, warehouse, null);
        }

        public static bool UpdateInventoryWarehouseAmountSell(string item, double amount, string warehouse)
        {
            return AddToWarehouse("AmountSold", item, amount, warehouse, null);
        }

        /// <summary>The item's on-hand total becomes the sum over its warehouses.</summary>
        public static bool UpdateInventoryQtyFromWarehouse(string item, string source, DbConnection conn = null)
        {
            return TotalFromWarehouses("QtyOnHand", item, conn);
        }

        public static bool UpdateInventoryQtyFromWarehouseCons(string item, string source, DbConnection conn = null)
        {
            return TotalFromWarehouses("QtyConsOnHand", item, conn);
        }

        /// <summary>The serial is now on this document, of this type.</summary>
        public static bool UpdateInvSerialNumObjectType(string document, ObjectType type, string item, string serialNumber, DbConnection conn = null)
        {
            return DbCommands.Execute(conn, "UPDATE InventorySerialNumbers SET DocumentNumber = @doc, ObjectType = @type WHERE ItemCode = @item AND SerialNumber = @serial",
                "@doc", document, "@type", type.ToString(), "@item", item, "@serial", serialNumber) > 0;
        }

        /// <summary>The firearm of that register entry is now on this document, of this type.</summary>
        public static bool UpdateInvSerialNumObjectTypeFA(string document, ObjectType type, int faRegId, DbConnection conn = null)
        {
            return DbCommands.Execute(conn, "UPDATE InventorySerialNumbers SET DocumentNumber = @doc, ObjectType = @type WHERE FARegID = @fa",
                "@doc", document, "@type", type.ToString(), "@fa", faRegId) > 0;
        }

        // column is one of this class's own column names, never a caller's text.
        static bool AddToWarehouse(string column, string item, double qty, string warehouse, DbConnection conn)
        {
            return DbCommands.Execute(conn, "UPDATE InventoryWarehouse SET " + column + " = " + column + " + @qty WHERE ItemCode = @item AND Warehouse = @wh",
                "@qty", qty, "@item", item, "@wh", warehouse) > 0;
        }

        static bool TotalFromWarehouses(string column, string item, DbConnection conn)
        {
            return DbCommands.Execute(conn, "UPDATE Inventory SET " + column + " = (SELECT COALESCE(SUM(" + column + "), 0) FROM InventoryWarehouse WHERE ItemCode = @item) WHERE ItemCode = @item",
                "@item", item) > 0;
        }
    }
}
