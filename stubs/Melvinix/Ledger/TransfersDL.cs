// Stand-in for the suite's transfers data library (not the maker's code): the flags that other
// jobs set on IBT headers and stock request headers.
namespace MelvinixDataLib
{
    public static class TransfersDL
    {
        /// <summary>The purchase order that the receiving branch made on the IBT.</summary>
        public static bool SetIBTOrderNumber(string ibtNumber, string poNumber)
        {
            return DbCommands.Execute(null, "UPDATE TransfersIBTHeader SET OrderNumber = @po WHERE IBTNumber = @ibt",
                "@po", poNumber, "@ibt", ibtNumber) > 0;
        }

        /// <summary>The receiving branch booked the IBT in with this GRV.</summary>
        public static bool SetIBTBranchGRV(string ibtNumber, string grvNumber)
        {
            return DbCommands.Execute(null, "UPDATE TransfersIBTHeader SET BranchGRV = 1, BranchGRVNumber = @grv WHERE IBTNumber = @ibt",
                "@grv", grvNumber, "@ibt", ibtNumber) > 0;
        }

        public static bool MarkTransferRequestSent(string trNumber, string branchCode)
        {
            return DbCommands.Execute(null, "UPDATE TransferRequestHeader SET RequestSent = 1 WHERE TRNumber = @tr AND FromBranchCode = @branch",
                "@tr", trNumber, "@branch", branchCode) > 0;
        }

        public static bool CancelTransferRequest(string trNumber, string branchCode, string reason)
        {
            return DbCommands.Execute(null, "UPDATE TransferRequestHeader SET Cancelled = 1, CancelReason = @reason WHERE TRNumber = @tr AND FromBranchCode = @branch",
                "@reason", reason, "@tr", trNumber, "@branch", branchCode) > 0;
        }
    }
}
