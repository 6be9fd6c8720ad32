// Stand-in for the suite's inter-branch library (not the maker's code): the branches of the
// company, from the Branches table.
using MelvinixDataLib;

namespace MelvinixInterBranch
{
    public static class clsBranches
    {
        /// <summary>The connection string of the branch's database ("" when the branch is unknown).</summary>
        public static string GetConnectionString(string branch)
        {
            return (string)DbCommands.Scalar(null, "SELECT ConnectionString FROM Branches WHERE BranchCode = @branch", "@branch", branch) ?? "";
        }

        /// <summary>The supplier account under which branch buys from myBranch (the same at every branch).</summary>
        public static string GetBranchSupplierNumber(string branch, string myBranch)
        {
            return (string)DbCommands.Scalar(null, "SELECT SupplierNumber FROM Branches WHERE BranchCode = @branch", "@branch", myBranch) ?? "";
        }
    }
}
