// Stand-in for the suite's data library (not the maker's code): branch and warehouse look-ups.
using System;
using System.Collections.Generic;

namespace MelvinixDataLib
{
    public static class LookupLists
    {
        /// <summary>A warehouse (division) of a branch.</summary>
        public class BranchDivision
        {
            public string Warehouse { get; set; }
        }

        /// <summary>The branch of the session user's default warehouse.</summary>
        public static string GetUserDefaultBranchCode()
        {
            return Convert.ToString(DbCommands.Scalar(null,
                "SELECT w.BranchCode FROM Users u INNER JOIN Warehouses w ON w.Warehouse = u.DefaultWarehouse WHERE u.UserName = @user",
                "@user", melvinix.PubClass.PUserName));
        }

        /// <summary>Whether the branch of this warehouse uses the second address line.</summary>
        public static bool UseAddr2ForBranch(string warehouse)
        {
            return Convert.ToBoolean(DbCommands.Scalar(null,
                "SELECT b.UseAddr2 FROM Warehouses w INNER JOIN Branches b ON b.BranchCode = w.BranchCode WHERE w.Warehouse = @wh",
                "@wh", warehouse));
        }

        public static List<BranchDivision> GetDivisionsByBranchList(string branch)
        {
            return DbCommands.Query(null, "SELECT Warehouse FROM Warehouses WHERE BranchCode = @branch ORDER BY Warehouse",
                r => new BranchDivision { Warehouse = Convert.ToString(r["Warehouse"]) }, "@branch", branch);
        }
    }
}
