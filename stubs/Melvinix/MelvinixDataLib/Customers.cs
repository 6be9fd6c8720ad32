// Stand-in for the suite's data library (not the maker's code): customer look-ups.
using System;

namespace MelvinixDataLib
{
    public static class Customers
    {
        /// <summary>The branch that a customer account stands for (its RefNo, when that is a branch), "" when none.</summary>
        public static string GetCustBranchCode(string customer)
        {
            return Convert.ToString(DbCommands.Scalar(null,
                "SELECT b.BranchCode FROM Customers c INNER JOIN Branches b ON b.BranchCode = c.RefNo WHERE c.CustomerNumber = @cust",
                "@cust", customer));
        }

        public static bool IsCustConsignment(string customer)
        {
            return Convert.ToBoolean(DbCommands.Scalar(null, "SELECT AllowConsignment FROM Customers WHERE CustomerNumber = @cust",
                "@cust", customer));
        }
    }
}
