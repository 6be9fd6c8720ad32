/*
 * Checks TransferListStore's queries against the seeded data: GetIbts, GetIwts and GetRequests
 * each take a TransferFilter and return rows, and the not-received IBTs feed both
 * NotReceivedSummary's text and CheckBranchOrders' lookups at each branch. The last test resets
 * three IBTs first and restores, in a finally block, the branch connection it breaks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorvoNor.Data;
using Xunit;

namespace NorvoNor.Tests
{
    public class TransferListStoreTests
    {
        static List<string> Numbers(IEnumerable<IbtRow> rows) => rows.Select(r => r.IBTNumber).ToList();

        [Fact]
        public void GetIbtsFiltersOnDatesPartyStatusAndText()
        {
            using (var store = new TransferListStore())
            {
                // Both ends inclusive whatever the time of day: JHBIBT00004 was sent 6 days ago.
                DateTime day = DateTime.Today.AddDays(-6);
                // From is set late in the day and To at that day's midnight, yet the day's IBTs
                // come back, so whole dates are compared, not times.
                var onDay = store.GetIbts(new TransferFilter { From = day.AddHours(23), To = day });
                Assert.Contains("JHBIBT00004", Numbers(onDay));
                Assert.All(onDay, r => Assert.Equal(day, r.IBTDate.Date));

                var cpt = store.GetIbts(new TransferFilter { Party = "BRCPT" });
                // Superset checks that the rows all fall among these four without needing every
                // one.
                Assert.Superset(new HashSet<string> { "JHBIBT00002", "JHBIBT00003", "JHBIBT00006", "JHBIBT00009" }, new HashSet<string>(Numbers(cpt)));
                Assert.All(cpt, r => Assert.Equal("BRCPT", r.CustomerNumber.Trim()));

                Assert.Contains("JHBIBT00008", Numbers(store.GetIbts(new TransferFilter { Status = "Open" })));
                Assert.Contains("JHBIBT00007", Numbers(store.GetIbts(new TransferFilter { Status = "Closed" })));
                Assert.Contains("JHBIBT00009", Numbers(store.GetIbts(new TransferFilter { Status = "Cancelled" })));
                var notReceived = store.GetIbts(new TransferFilter { Status = "Not received" });
                Assert.Contains("JHBIBT00003", Numbers(notReceived));
                Assert.DoesNotContain("JHBIBT00006", Numbers(notReceived));   // sent yesterday
                // Not received means processed, not cancelled, without a branch GRV and open three
                // or more days.
                Assert.All(notReceived, r => Assert.True(r.Processed && !r.Cancelled && !r.BranchGRV && r.DaysOpen >= 3));

                // Text is trimmed and matched without regard to case, against the GRV number as
                // well.
                Assert.Equal(new[] { "JHBIBT00001" }, Numbers(store.GetIbts(new TransferFilter { Text = " dbngrv00001 " })));
            }
        }

        [Fact]
        public void GetIwtsAndGetRequestsFilterTheSessionsRows()
        {
            using (var store = new TransferListStore())
            {
                var open = store.GetIwts(new TransferFilter { Status = "Open" }).Select(r => r.IWTNumber).ToList();
                Assert.Contains("JHBIWT00002", open);
                Assert.DoesNotContain("JHBIWT00001", open);
                var day = DateTime.Today.AddDays(-15);
                // A one-day range picks IWT 1 alone.
                Assert.Equal(new[] { "JHBIWT00001" }, store.GetIwts(new TransferFilter { From = day, To = day }).Select(r => r.IWTNumber));

                var durban = store.GetRequests(new TransferFilter { Party = " dbn " });
                // Party for requests is a branch code, trimmed and matched without regard to case;
                // the two DBN requests come back in descending number order.
                Assert.Equal(new[] { "DBNTR00002", "DBNTR00001" }, durban.Select(r => r.TRNumber));
                var all = store.GetRequests(new TransferFilter()).ToDictionary(r => r.TRNumber);
                Assert.Equal("Completed", all["JHBTR00004"].Status);
                Assert.Equal("Cancelled", all["JHBTR00005"].Status);
                Assert.Equal("Incomplete", all["JHBTR00001"].Status);
                // An empty filter returns every request, each with its Status word and its lines.
                Assert.Equal(2, all["JHBTR00001"].Lines.Count);
            }
        }

        /// <summary>
        /// Records each progress value CheckBranchOrders reports, in order.
        /// </summary>
        class Counter : IProgress<int>
        {
            public readonly List<int> Seen = new List<int>();
            public void Report(int value) { Seen.Add(value); }
        }

        [Fact]
        public void NotReceivedIbtsAreSummedUpAndAnUnreachableBranchIsPassedBy()
        {
            var db = new TransfersDataContext();
            // As seeded: nothing known yet of the branches' orders on these three IBTs.
            db.ExecuteCommand("UPDATE TransfersIBTHeader SET OrderNumber = '', BranchGRV = 0, BranchGRVNumber = 'NA' WHERE IBTNumber IN ({0}, {1}, {2})", "JHBIBT00003", "JHBIBT00004", "JHBIBT00005");
            using (var store = new TransferListStore())
            {
                // Only the three IBTs reset above are kept, sorted by number.
                var ibts = store.GetNotReceivedIbts().Where(r => new[] { "JHBIBT00003", "JHBIBT00004", "JHBIBT00005" }.Contains(r.IBTNumber)).OrderBy(r => r.IBTNumber).ToList();

                string one = TransferListStore.NotReceivedSummary(ibts.Take(1).ToList());
                // One IBT gives singular wording; each branch line gives a count, a value and the
                // oldest age.
                Assert.StartsWith($"1 IBT (R{1610.0:N2}) sent 3 or more days ago has not been received by the branch yet:", one);
                Assert.EndsWith($"Demo Outdoor Cape Town,C: 1 IBT, R{1610.0:N2}, oldest 10 days", one);
                string several = TransferListStore.NotReceivedSummary(ibts);
                // Worked total: CPT's one IBT at 1,610.00 plus DBN's two at 3,852.50 make
                // 5,462.50.
                Assert.StartsWith($"3 IBTs (R{5462.5:N2}) sent 3 or more days ago have not been received", several);
                Assert.EndsWith($"Demo Outdoor Cape Town,C: 1 IBT, R{1610.0:N2}, oldest 10 days" + Environment.NewLine
                                + $"Demo Outdoor Durban,D: 2 IBTs, R{3852.5:N2}, oldest 6 days", several);

                // Cape Town's database cannot be reached: its IBT is passed by, Durban's are checked.
                db.ExecuteCommand("UPDATE Branches SET ConnectionString = {0} WHERE BranchCode = {1}", "Data Source=/nonexistent/CPT.db", "CPT");
                var progress = new Counter();
                int found;
                try { found = TransferListStore.CheckBranchOrders(ibts, progress); }
                finally { db.ExecuteCommand("UPDATE Branches SET ConnectionString = {0} WHERE BranchCode = {1}", "Data Source=CPT.db", "CPT"); }
                // found counts order and GRV numbers, not IBTs: IBT 5's order plus IBT 4's order
                // and GRV make 3, all at DBN, while progress is reported once per IBT, the
                // unreachable one included.
                Assert.Equal(3, found);
                Assert.Equal(new[] { 1, 2, 3 }, progress.Seen);
            }
        }
    }
}
