/*
 * A row of the stock request list, made from the request's header: the fields the list shows, the
 * status worked out from the header's flags, and the request's lines for the list's detail level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelvinixDataLib;

namespace NorvoNor.Data
{
    /// <summary>One stock request as the list shows it.</summary>
    public class RequestRow
    {
        public RequestRow(TransferRequestHeader header)
        {
            TRNumber = header.TRNumber;
            TransferRequestDate = header.TransferRequestDate;
            FromBranchCode = header.FromBranchCode;
            BranchName = header.BranchName;
            SupplierName = header.SupplierName;
            CreateUser = header.CreateUser;
            Exclusive = header.Exclusive;
            RequestSent = header.RequestSent;
            IBTCreated = header.IBTCreated;
            IBTNumber = header.IBTNumber;
            IBTDate = header.IBTDate;
            Notes = header.Notes;
            // Cancelled before completed; anything else is still under way.
            Status = header.Cancelled ? "Cancelled" : (header.Completed ? "Completed" : "Incomplete");
            Lines = header.TransferRequestLines.ToList();
        }

        public string TRNumber { get; set; }
        public DateTime TransferRequestDate { get; set; }
        /// <summary>The requesting branch.</summary>
        public string FromBranchCode { get; set; }
        public string BranchName { get; set; }
        public string SupplierName { get; set; }
        public string CreateUser { get; set; }
        public double Exclusive { get; set; }
        public string Status { get; set; }
        public bool RequestSent { get; set; }
        public bool IBTCreated { get; set; }
        public string IBTNumber { get; set; }
        public DateTime IBTDate { get; set; }
        public string Notes { get; set; }
        /// <summary>The request's lines (the list's detail level "Lines").</summary>
        public List<TransferRequestLine> Lines { get; set; }
    }
}
