// Stand-in for the suite's data library (not the maker's code): this branch's parameters row.
using System;

namespace MelvinixDataLib
{
    public static class Parameters
    {
        public static string GetBranchCode()
        {
            return Convert.ToString(DbCommands.Scalar(null, "SELECT BranchCode FROM Parameters"));
        }

        public static string GetCompanyName()
        {
            return Convert.ToString(DbCommands.Scalar(null, "SELECT CompanyName FROM Parameters"));
        }
    }
}
