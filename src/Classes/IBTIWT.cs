/*
 * Reads the IBT headers for the transfer lists and the IBT report, the GRVs the IBT screen can
 * import from, and marks an IBT processed inside the process step's transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using MelvinixDataLib;

namespace NorvoNor.Classes
{
    public static class IBTIWT
    {
        /// <summary>A customer that has IBTs.</summary>
        public class IBTCust
        {
            public string CustNumber { get; set; }
            public string CustName { get; set; }
        }

        /// <summary>An IBT header as the list and the IBT report show it.</summary>
        public class IBTHeaderItem
        {
            public string IBTNumber { get; set; }
            public DateTime IBTDate { get; set; }
            public string CustomerNumber { get; set; }
            public string CustomerName { get; set; }
            public string OrderNumber { get; set; }
            public double Exclusive { get; set; }
            public double VAT { get; set; }
            public double Inclusive { get; set; }
            public bool Closed { get; set; }
            public bool Cancelled { get; set; }
            public bool Processed { get; set; }
            public bool BranchGRV { get; set; }
            public string GRVNumber { get; set; }
        }

        /// <summary>The customers of the IBTs, one entry per number and name.</summary>
        public static List<IBTCust> GetIBTCustList()
        {
            using (TransfersDataContext TDB = new TransfersDataContext())
            {
                return TDB.TransfersIBTHeaders.Select(x => new { x.CustomerNumber, x.CustomerName }).ToList()
                    .Distinct()
                    .Select(x => new IBTCust { CustNumber = x.CustomerNumber, CustName = x.CustomerName })
                    .ToList();
            }
        }

        /// <summary>
        /// The IBT headers dated from..to (all dates unless byDate), of the customer unless
        /// allCustomers; the customer number is compared trimmed.
        /// </summary>
        public static List<IBTHeaderItem> GetIBTList(DateTime from, DateTime to, bool byDate, bool allCustomers, string customer)
        {
            using (TransfersDataContext TDB = new TransfersDataContext())
            {
                IQueryable<TransfersIBTHeader> headers = TDB.TransfersIBTHeaders;
                if (byDate) headers = headers.Where(x => x.IBTDate >= from && x.IBTDate <= to);
                return headers.ToList()
                    .Where(x => allCustomers || (x.CustomerNumber ?? "").Trim() == customer.Trim())
                    .Select(x => new IBTHeaderItem
                    {
                        IBTNumber = x.IBTNumber,
                        IBTDate = x.IBTDate,
                        CustomerNumber = x.CustomerNumber,
                        CustomerName = x.CustomerName,
                        OrderNumber = x.OrderNumber,
                        Exclusive = x.Exclusive,
                        VAT = x.VAT,
                        Inclusive = x.Inclusive,
                        Closed = x.TransactionClosed,
                        Cancelled = x.TransactionCancelled,
                        Processed = x.Processed,
                        BranchGRV = x.BranchGRV,
                        GRVNumber = x.BranchGRVNumber
                    })
                    .ToList();
            }
        }

        /// <summary>The GRVs whose lines the IBT screen can import, newest first.</summary>
        public static List<GRVHeader> GetGRVList()
        {
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                return DB.GRVHeaders.OrderByDescending(x => x.ID).ToList();
            }
        }

        /// <summary>Marks the IBT processed on this connection (inside the caller's transaction).</summary>
        public static void UpdateIBTProcessed(string ibtNumber, DbConnection conn)
        {
            using (DbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = "UPDATE dbo.TransfersIBTHeader SET Processed = 1 WHERE IBTNumber = @IBTNumber";
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = "@IBTNumber";
                p.Value = ibtNumber;
                cmd.Parameters.Add(p);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
