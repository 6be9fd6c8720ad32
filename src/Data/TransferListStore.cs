/*
 * Builds the rows for the transfer history screen. IBTs come from IBTIWT, while IWTs and transfer
 * requests come from the TransfersSession the store owns. Each query maps the raw records to row
 * objects, filters them in memory by date, party, status and text, and sorts them newest first.
 * GetNotReceivedIbts feeds both NotReceivedSummary and CheckBranchOrders. CheckBranchOrders looks
 * up each IBT in the destination branch's database and writes any purchase order or GRV number it
 * finds through TransfersDL. Only GetRequests resets the shared session, and Dispose releases it,
 * after which the session-based queries cannot run.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using MelvinixDataLib;
using NorvoNor.Classes;

namespace NorvoNor.Data
{
    /// <summary>
    /// Source model for the Transfers list screen: IBT, IWT and transfer request history.
    /// The store keeps its own TransfersSession and resets it before each request query.
    /// </summary>
    public sealed class TransferListStore : IDisposable
    {
        /// <summary>
        /// Days after which a sent IBT counts as not received (IbtRow.NotReceived); the summaries
        /// name it in their wording.
        /// </summary>
        public const int NotReceivedAfterDays = 3;
        /// <summary>
        /// GetNotReceivedIbts starts its date range this many days before today, so overdue IBTs
        /// older than this never appear in the summary or the branch checks.
        /// </summary>
        public const int NotReceivedLookBackDays = 90;
        /// <summary>
        /// Owned by the store and disposed in Dispose. GetRequestBranches and GetIwts read it as it
        /// stands, while GetRequests resets it first.
        /// </summary>
        TransfersSession _session = new TransfersSession();

        // ------------------------------------------------------------------
        // Reference data
        // ------------------------------------------------------------------

        /// <summary>Distinct IBT customers, ordered by name.</summary>
        public List<TransferParty> GetIbtCustomers()
        {
            // Blank customer numbers are dropped and the rest are grouped on the trimmed number,
            // so entries that differ only by padding merge into one party named after the first
            // entry in its group.
            return IBTIWT.GetIBTCustList()
                .Where(c => !string.IsNullOrWhiteSpace(c.CustNumber))
                .GroupBy(c => c.CustNumber.Trim())
                .Select(g => new TransferParty
                {
                    Code = g.Key,
                    Name = (g.First().CustName ?? "").Trim()
                })
                .OrderBy(p => p.Name)
                .ToList();
        }

        /// <summary>Distinct branches with existing transfer requests, ordered by name.</summary>
        public List<TransferParty> GetRequestBranches()
        {
            // Built from the session without a reset, so it reflects whatever requests the session
            // holds when it is called.
            return _session.GetTransferRequests()
                .Where(r => !string.IsNullOrWhiteSpace(r.FromBranchCode))
                .GroupBy(r => r.FromBranchCode.Trim())
                .Select(g => new TransferParty
                {
                    Code = g.Key,
                    Name = (g.First().BranchName ?? "").Trim()
                })
                .OrderBy(p => p.Name)
                .ToList();
        }

        // ------------------------------------------------------------------
        // IBTs
        // ------------------------------------------------------------------

        /// <summary>
        /// IBT history. Dates are inclusive on both ends. The Status filter is applied in memory because
        /// the "Not received" status is worked out per row after loading.
        /// </summary>
        public List<IbtRow> GetIbts(TransferFilter f)
        {
            // A missing From becomes 1 Jan 1900, and the time of day is dropped so the whole first
            // day is included.
            var fromDate = (f.From ?? new DateTime(1900, 1, 1)).Date;
            // Moves To to the last tick of its day so the end date is inclusive. For example, To =
            // 5 Mar 14:00 becomes 5 Mar 23:59:59.9999999, and a missing To becomes the end of 31
            // Dec 2999.
            var toDate = (f.To ?? new DateTime(2999, 12, 31)).Date.AddDays(1).AddTicks(-1);
            // A blank party means all customers, and then an empty customer filter is passed to
            // the query.
            bool all = string.IsNullOrWhiteSpace(f.Party);

            // Status precedence is Cancelled, then Closed, then Open, so an IBT that is both
            // cancelled and closed shows as Cancelled. Source keeps the raw record.
            IEnumerable<IbtRow> rows = IBTIWT.GetIBTList(fromDate, toDate, true, all, all ? "" : f.Party)
                .Select(x => new IbtRow
                {
                    IBTNumber = x.IBTNumber,
                    IBTDate = x.IBTDate,
                    CustomerNumber = x.CustomerNumber,
                    CustomerName = x.CustomerName,
                    OrderNumber = x.OrderNumber,
                    Exclusive = x.Exclusive,
                    VAT = x.VAT,
                    Inclusive = x.Inclusive,
                    Status = x.Cancelled ? "Cancelled" : (x.Closed ? "Closed" : "Open"),
                    Closed = x.Closed,
                    Cancelled = x.Cancelled,
                    Processed = x.Processed,
                    BranchGRV = x.BranchGRV,
                    GRVNumber = x.GRVNumber,
                    Source = x
                });

            // Whenever NotReceived is true, this replaces the status set above, so the Status
            // filter below can select "Not received". The step is deferred and runs once per row
            // when ToList enumerates the chain.
            rows = rows.Select(r =>
            {
                if (r.NotReceived) r.Status = "Not received";
                return r;
            });

            // The comparison is exact and case sensitive, so f.Status must be one of "Open",
            // "Closed", "Cancelled" or "Not received", and null disables the filter.
            if (f.Status != null) rows = rows.Where(r => r.Status == f.Status);
            if (!string.IsNullOrWhiteSpace(f.Text))
                rows = rows.Where(r => Matches(f.Text, r.IBTNumber, r.CustomerName, r.CustomerNumber, r.OrderNumber, r.GRVNumber));

            // Rows are sorted by date, newest first, and rows on the same date by IBT number,
            // descending.
            return rows
                .OrderByDescending(r => r.IBTDate)
                .ThenByDescending(r => r.IBTNumber)
                .ToList();
        }

        public List<IbtRow> GetNotReceivedIbts()
        {
            // No To is given, so the range runs to the far-future default and every not-received
            // IBT from the last NotReceivedLookBackDays days is returned.
            return GetIbts(new TransferFilter { From = DateTime.Today.AddDays(-NotReceivedLookBackDays), Status = "Not received" });
        }

        /// <summary>One-line-per-branch summary of overdue IBTs.</summary>
        public static string NotReceivedSummary(IList<IbtRow> ibts)
        {
            // Groups by customer name with trailing commas trimmed, so "Durban, " and "Durban"
            // merge, and falls back to the customer number when the name is blank. Branches are
            // listed with the longest-open IBT first.
            var perBranch = ibts
                .GroupBy(r => string.IsNullOrWhiteSpace(r.CustomerName) ? r.CustomerNumber : r.CustomerName.Trim().TrimEnd(',').Trim())
                .Select(g => new { Branch = g.Key, Count = g.Count(), Value = g.Sum(r => r.Inclusive), Oldest = g.Max(r => r.DaysOpen) })
                .OrderByDescending(b => b.Oldest)
                .Select(b => $"{b.Branch}: {b.Count} IBT{(b.Count == 1 ? "" : "s")}, R{b.Value:N2}, oldest {b.Oldest} days");

            // The header pluralises on the total count: 1 IBT gives "1 IBT … has", 3 give "3 IBTs
            // … have". An empty list yields "0 IBTs (R0.00) …" with no branch lines. N2 formats
            // with the current culture.
            return $"{ibts.Count} IBT{(ibts.Count == 1 ? "" : "s")} (R{ibts.Sum(r => r.Inclusive):N2}) " +
                   $"sent {NotReceivedAfterDays} or more days ago {(ibts.Count == 1 ? "has" : "have")} not been received by the branch yet:" +
                   Environment.NewLine + Environment.NewLine + string.Join(Environment.NewLine, perBranch);
        }

        // ------------------------------------------------------------------
        // IWTs
        // ------------------------------------------------------------------

        /// <summary>IWT history. Dates are inclusive on both ends.</summary>
        public List<IwtRow> GetIwts(TransferFilter f)
        {
            // Every IWT in the session is loaded and then filtered in memory, and a missing Total
            // becomes 0.
            IEnumerable<IwtRow> rows = _session.GetIWTs()
                .Select(x => new IwtRow
                {
                    IWTNumber = x.IWTNumber,
                    IWTDate = x.IWTDate,
                    WarehouseFrom = x.WarehouseFrom,
                    WarehouseTo = x.WarehouseTo,
                    UserName = x.UserName,
                    Total = x.Total.GetValueOrDefault(),
                    Status = x.TransactionClosed ? "Closed" : "Open",
                    Processed = x.Processed,
                    StockList = x.StockList,
                    GRVNumber = x.GRVNumber,
                    Notes = x.Notes
                });

            // Only calendar dates are compared, so both bounds are inclusive. Once either bound is
            // set, IWTs without a date are excluded.
            if (f.From.HasValue) rows = rows.Where(r => r.IWTDate.HasValue && r.IWTDate.Value.Date >= f.From.Value.Date);
            if (f.To.HasValue) rows = rows.Where(r => r.IWTDate.HasValue && r.IWTDate.Value.Date <= f.To.Value.Date);
            // IWT statuses are only "Closed" or "Open", so any other status value returns no rows.
            if (f.Status != null) rows = rows.Where(r => r.Status == f.Status);
            if (!string.IsNullOrWhiteSpace(f.Text))
                rows = rows.Where(r => Matches(f.Text, r.IWTNumber, r.WarehouseFrom, r.WarehouseTo, r.UserName, r.StockList, r.GRVNumber, r.Notes));

            return rows
                .OrderByDescending(r => r.IWTDate)
                .ThenByDescending(r => r.IWTNumber)
                .ToList();
        }

        // ------------------------------------------------------------------
        // Transfer requests
        // ------------------------------------------------------------------

        /// <summary>Transfer request history. Dates inclusive both ends.</summary>
        public List<RequestRow> GetRequests(TransferFilter f)
        {
            // Reset the session so the requests are read again.
            _session.Reset();

            IEnumerable<RequestRow> rows = _session.GetTransferRequests()
                .Select(h => new RequestRow(h));

            if (f.From.HasValue) rows = rows.Where(r => r.TransferRequestDate.Date >= f.From.Value.Date);
            if (f.To.HasValue) rows = rows.Where(r => r.TransferRequestDate.Date <= f.To.Value.Date);
            // Unlike IBTs, where the party goes to the query, the party here is matched in memory
            // against the trimmed from-branch code, ignoring case.
            if (!string.IsNullOrWhiteSpace(f.Party))
                rows = rows.Where(r => string.Equals((r.FromBranchCode ?? "").Trim(), f.Party.Trim(), StringComparison.OrdinalIgnoreCase));
            if (f.Status != null) rows = rows.Where(r => r.Status == f.Status);
            if (!string.IsNullOrWhiteSpace(f.Text))
                rows = rows.Where(r => Matches(f.Text, r.TRNumber, r.FromBranchCode, r.BranchName, r.SupplierName, r.CreateUser, r.IBTNumber, r.Notes));

            return rows
                .OrderByDescending(r => r.TransferRequestDate)
                .ThenByDescending(r => r.TRNumber)
                .ToList();
        }

        // ------------------------------------------------------------------
        // Branch checks
        // ------------------------------------------------------------------

        /// <summary>
        /// For each IBT given, check the destination branch's database for a purchase order / GRV created
        /// on the IBT number and record it locally. Progress reports the number of IBTs checked so far.
        /// Returns the number of updates made. Branch databases that cannot be reached are skipped.
        /// </summary>
        public static int CheckBranchOrders(IList<IbtRow> ibts, IProgress<int> progress)
        {
            // This branch's code lets each destination branch give the supplier number under which
            // it buys from this branch.
            string myBranch = Parameters.GetBranchCode();
            int updated = 0;
            int checkedCount = 0;
            // After a SQL error, a branch is put here and its remaining IBTs are skipped; codes
            // are compared ignoring case.
            var unreachable = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            foreach (var ibt in ibts)
            {
                // Declared outside the try so the SqlException handler can record which branch
                // failed.
                string custBranch = null;
                try
                {
                    custBranch = Customers.GetCustBranchCode(ibt.CustomerNumber);
                    if (!string.IsNullOrEmpty(custBranch) && !unreachable.Contains(custBranch))
                    {
                        string destConnection = MelvinixInterBranch.clsBranches.GetConnectionString(custBranch);
                        string supCode = MelvinixInterBranch.clsBranches.GetBranchSupplierNumber(custBranch, myBranch);
                        // The lookup needs both the destination connection and the supplier code;
                        // if either is empty, the IBT is skipped without counting.
                        if (!string.IsNullOrEmpty(destConnection) && !string.IsNullOrEmpty(supCode))
                        {
                            // "NA" means no purchase order is known, and it stops the GRV lookup
                            // below.
                            string poNumber = "NA";
                            // An order number shorter than 5 characters, or null, counts as
                            // absent, so the PO is looked up on the destination branch and, if
                            // found, written locally.
                            if ((ibt.OrderNumber ?? "").Length < 5)
                            {
                                if (MelvinixInterBranch.Classes.clsPurchaseOrder.ISPOCreatedonIBTNumber(destConnection, supCode, ibt.IBTNumber, ref poNumber))
                                {
                                    TransfersDL.SetIBTOrderNumber(ibt.IBTNumber, poNumber);
                                    updated++;
                                }
                            }
                            else
                            {
                                // An order number already recorded is reused for the GRV lookup
                                // without querying for the PO.
                                poNumber = ibt.OrderNumber;
                            }

                            // The GRV is looked up only when no branch GRV is recorded yet and a
                            // PO number is known, so one IBT can add up to two updates.
                            if (!ibt.BranchGRV && poNumber != "NA")
                            {
                                string grvNumber = "NA";
                                if (MelvinixInterBranch.Classes.clsPurchaseOrder.ISGRVCreatedOnIBTNumber(destConnection, supCode, poNumber, ref grvNumber))
                                {
                                    TransfersDL.SetIBTBranchGRV(ibt.IBTNumber, grvNumber);
                                    updated++;
                                }
                            }
                        }
                    }
                }
                catch (SqlException)
                {
                    // If the SqlException came from GetCustBranchCode itself, custBranch is still
                    // null and nothing is recorded.
                    if (!string.IsNullOrEmpty(custBranch)) unreachable.Add(custBranch);
                }
                catch (Exception)
                {
                    // Keep checking the rest.
                }

                // Reported after every IBT, including skipped or failed ones, so the final value
                // equals ibts.Count. progress is called without a null check and must be supplied.
                progress.Report(++checkedCount);
            }

            // Counts writes rather than IBTs, so the result can be as high as twice ibts.Count.
            return updated;
        }

        // ------------------------------------------------------------------
        // Helpers
        // ------------------------------------------------------------------

        static bool Matches(string text, params string[] values)
        {
            // The search text is trimmed, then matched as a substring of any non-null field,
            // ignoring case.
            string t = text.Trim();
            return values.Any(v => v != null && v.IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        public void Dispose()
        {
            // Setting the session to null makes a second Dispose harmless.
            if (_session != null)
            {
                _session.Dispose();
                _session = null;
            }
        }
    }
}
