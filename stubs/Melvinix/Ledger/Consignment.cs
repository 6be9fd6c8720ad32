// Stand-in for the suite's consignment data library (not the maker's code): supplier consignment
// movements (Consignments) and stock on consignment at customers (CustConsignments).
using System;
using System.Data.Common;

namespace MelvinixDataLib
{
    public static class Consignment
    {
        public enum DocType { IBTInvoice, InterBranch }

        /// <summary>The supplier of the item (its consignment stock belongs to that supplier).</summary>
        public static string GetItemSupplierNumber(string itemCode, DbConnection conn)
        {
            return (string)DbCommands.Scalar(conn, "SELECT SupplierNumber FROM Inventory WHERE ItemCode = @item", "@item", itemCode) ?? "";
        }

        public static void InsertConsignments(string docNumber, DocType docType, string partNumber, double qty, double unitCost, double cost,
            string serialNumber, string supplierNumber, string warehouse, double value, string notes, bool interBranch, string fromBranch,
            string toBranch, string aliasItemCode, DbConnection conn)
        {
            DbCommands.Execute(conn,
                "INSERT INTO Consignments (DocNumber, DocType, DocDate, PartNumber, Qty, UnitCost, Cost, SerialNumber, SupplierNumber, Warehouse, Value, Notes, InterBranch, FromBranch, ToBranch, AliasItemCode) " +
                "VALUES (@doc, @type, @date, @part, @qty, @cost, @total, @serial, @sup, @wh, @value, @notes, @ib, @from, @to, @alias)",
                "@doc", docNumber, "@type", docType.ToString(), "@date", DateTime.Now, "@part", partNumber, "@qty", qty, "@cost", unitCost,
                "@total", cost, "@serial", serialNumber, "@sup", supplierNumber, "@wh", warehouse, "@value", value, "@notes", notes,
                "@ib", interBranch, "@from", fromBranch, "@to", toBranch, "@alias", aliasItemCode);
        }
    }

    public static class CustConsignments
    {
        public enum DocType { IBTCONSInvoice, IBTIssue, IBTCons }

        public static void InsertCustConsignments(string docNumber, DocType docType, string partNumber, double qty, double unitCost, double total,
            string serialNumber, string customerNumber, string warehouse, double value, string notes, string aliasItemCode, DbConnection conn = null)
        {
            DbCommands.Execute(conn,
                "INSERT INTO CustConsignments (DocNumber, DocType, DocDate, PartNumber, Qty, UnitCost, Total, SerialNumber, CustomerNumber, Warehouse, Value, Notes, AliasItemCode) " +
                "VALUES (@doc, @type, @date, @part, @qty, @cost, @total, @serial, @cust, @wh, @value, @notes, @alias)",
                "@doc", docNumber, "@type", docType.ToString(), "@date", DateTime.Now, "@part", partNumber, "@qty", qty, "@cost", unitCost,
                "@total", total, "@serial", serialNumber, "@cust", customerNumber, "@wh", warehouse, "@value", value, "@notes", notes,
                "@alias", aliasItemCode);
        }
    }
}
