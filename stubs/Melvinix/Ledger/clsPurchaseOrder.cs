// Stand-in for the suite's inter-branch purchase orders (not the maker's code): looks in another
// branch's database for the purchase order made there on an IBT, and for the GRV on that order.
using System.Data.Common;
using MelvinixDataLib;

namespace MelvinixInterBranch.Classes
{
    public static class clsPurchaseOrder
    {
        public static bool ISPOCreatedonIBTNumber(string connectionString, string supplierNumber, string ibtNumber, ref string poNumber)
        {
            return Find(connectionString, "SELECT PONumber FROM PurchaseOrderHeader WHERE SupplierNumber = @sup AND IBTNumber = @doc",
                supplierNumber, ibtNumber, ref poNumber);
        }

        public static bool ISGRVCreatedOnIBTNumber(string connectionString, string supplierNumber, string poNumber, ref string grvNumber)
        {
            return Find(connectionString, "SELECT GRVNumber FROM GRVHeader WHERE SupplierNumber = @sup AND OrderNumber = @doc",
                supplierNumber, poNumber, ref grvNumber);
        }

        static bool Find(string connectionString, string sql, string supplierNumber, string document, ref string number)
        {
            using (DbConnection conn = StandInDb.Open(connectionString))
            {
                string found = (string)DbCommands.Scalar(conn, sql, "@sup", supplierNumber, "@doc", document);
                if (found == null) return false;
                number = found;
                return true;
            }
        }
    }
}
