// Stand-in for the suite's data library (not the maker's code): supplier look-ups.
using System;
using System.Linq;

namespace MelvinixDataLib
{
    public static class SupplierLINQ
    {
        public class SupplierHeaderInfo
        {
            public string SupplierNumber { get; set; }
            public string SupplierName { get; set; }
            public string Address1 { get; set; }
            public string Address2 { get; set; }
            public string Address3 { get; set; }
            public string Address4 { get; set; }
            public string AddressCode { get; set; }
            /// <summary>For a branch, its branch code.</summary>
            public string Reference { get; set; }
        }

        /// <summary>The supplier with this id, or null.</summary>
        public static SupplierHeaderInfo GetSupplierHeaderInfoByID(int id)
        {
            return DbCommands.Query(null,
                "SELECT SupplierNumber, SupplierName, Address1, Address2, Address3, Address4, AddressCode, Reference FROM Suppliers WHERE SupID = @id",
                r => new SupplierHeaderInfo
                {
                    SupplierNumber = Convert.ToString(r["SupplierNumber"]),
                    SupplierName = Convert.ToString(r["SupplierName"]),
                    Address1 = Convert.ToString(r["Address1"]),
                    Address2 = Convert.ToString(r["Address2"]),
                    Address3 = Convert.ToString(r["Address3"]),
                    Address4 = Convert.ToString(r["Address4"]),
                    AddressCode = Convert.ToString(r["AddressCode"]),
                    Reference = Convert.ToString(r["Reference"])
                }, "@id", id).FirstOrDefault();
        }
    }
}
