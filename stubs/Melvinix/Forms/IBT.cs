// Stand-in for the suite's document printing (MelvinixPrinting.Classes.IBT), not the maker's code:
// an IBT, its picking list and a stock request, header and lines from the stand-in database, as
// text pages. The printer is a device that is not here: printing writes the pages to a file in the
// folder of the PrintFolder setting (a form feed between pages); preview shows them in the print
// preview dialog (the DevExpress stand-in's, which draws them also without a printer). E-mail
// writes the message, the document as its body, to the address in the data into the folder of the
// OutboxFolder setting (the mail server is not here).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using MelvinixCore;
using MelvinixDataLib;

namespace MelvinixPrinting.Classes
{
    public static class IBT
    {
        const int LinesPerPage = 60;

        public static void PrintIBT(string ibt, string customer, bool preview)
        {
            Print("IBT_" + ibt, IBTText(ibt, false), preview);
        }

        public static void PrintIBTPickingList(string ibt, string customer, bool preview)
        {
            Print("PickingList_" + ibt, IBTText(ibt, true), preview);
        }

        public static void PrintTR(string request, string supplier, string branch, bool preview)
        {
            Print("StockRequest_" + request, TRText(request, branch), preview);
        }

        public static bool EMailIBT(string customer, string ibt)
        {
            return EMail("IBT_" + ibt, DbCommands.Scalar(null, "SELECT Email FROM Customers WHERE CustomerNumber = @cust", "@cust", customer),
                "Inter-Branch Transfer " + ibt, IBTText(ibt, false));
        }

        public static bool EMailTR(string request, string supplier, string branch)
        {
            return EMail("StockRequest_" + request, DbCommands.Scalar(null, "SELECT Email FROM Suppliers WHERE SupplierNumber = @sup", "@sup", supplier),
                "Stock Request " + request, TRText(request, branch));
        }

        static List<string> IBTText(string ibt, bool pickingList)
        {
            DataRow h = FormsSql.Table(null,
                "SELECT IBTDate, OrderNumber, CustomerNumber, CustomerName, Address1, Address2, Address3, Address4, AddressCode, VATNumber, Exclusive, VAT, Inclusive, Notes FROM TransfersIBTHeader WHERE IBTNumber = @ibt",
                "@ibt", ibt).Rows[0];
            var text = Heading((pickingList ? "PICKING LIST " : "INTER-BRANCH TRANSFER ") + ibt, h["IBTDate"], "Order: " + h["OrderNumber"],
                "To:   " + h["CustomerNumber"] + " " + h["CustomerName"], h, "VAT number: " + h["VATNumber"]);
            text.Add(Row("Item", "Description", "Warehouse", "Qty", pickingList ? "" : "Price", pickingList ? "Serial" : "Total"));
            text.Add(new string('-', 96));
            foreach (DataRow l in FormsSql.Table(null,
                "SELECT PartNumber, Description, Warehouse, OHTransQty + ConsTransQty AS Qty, MarkUpTotal, SerailNumber, AliasItemcode FROM TransfersIBTLine WHERE IBTNumber = @ibt ORDER BY ID",
                "@ibt", ibt).Rows)
            {
                double qty = Convert.ToDouble(l["Qty"]), total = Convert.ToDouble(l["MarkUpTotal"]);
                string description = l["Description"] + (Convert.ToString(l["AliasItemcode"]) == "NA" ? "" : " " + l["AliasItemcode"]);
                text.Add(pickingList
                    ? Row(l["PartNumber"], description, l["Warehouse"], qty.ToString("0.##"), "", l["SerailNumber"])
                    : Row(l["PartNumber"], description, l["Warehouse"], qty.ToString("0.##"), (qty == 0 ? 0 : total / qty).ToString("N2"), total.ToString("N2")));
                if (!pickingList && Convert.ToString(l["SerailNumber"]) != "") text.Add(Row("", "Serial: " + l["SerailNumber"], "", "", "", ""));
            }
            text.Add(new string('-', 96));
            if (!pickingList)
            {
                text.Add(Row("", "", "", "", "Exclusive", Convert.ToDouble(h["Exclusive"]).ToString("N2")));
                text.Add(Row("", "", "", "", "VAT", Convert.ToDouble(h["VAT"]).ToString("N2")));
                text.Add(Row("", "", "", "", "Total", Convert.ToDouble(h["Inclusive"]).ToString("N2")));
            }
            text.Add("Notes: " + h["Notes"]);
            return text;
        }

        static List<string> TRText(string request, string branch)
        {
            DataRow h = FormsSql.Table(null,
                "SELECT TransferRequestDate, FromBranchCode, SupplierNumber, SupplierName, Address1, Address2, Address3, Address4, AddressCode, CreateUser, Exclusive, Notes FROM TransferRequestHeader WHERE TRNumber = @tr AND FromBranchCode = @branch",
                "@tr", request, "@branch", branch).Rows[0];
            var text = Heading("STOCK REQUEST " + request, h["TransferRequestDate"], "From branch: " + h["FromBranchCode"] + "  (" + h["CreateUser"] + ")",
                "To:   " + h["SupplierNumber"] + " " + h["SupplierName"], h, "");
            text.Add(Row("Item", "Description", "Warehouse", "Qty", "Cost", "Total"));
            text.Add(new string('-', 96));
            foreach (DataRow l in FormsSql.Table(null,
                "SELECT PartNumber, Description, Warehouse, QTyRequest, UnitCost, Total FROM TransferRequestLine WHERE TRNumber = @tr AND BranchCode = @branch ORDER BY ID",
                "@tr", request, "@branch", branch).Rows)
            {
                text.Add(Row(l["PartNumber"], l["Description"], l["Warehouse"], Convert.ToDouble(l["QTyRequest"]).ToString("0.##"),
                    Convert.ToDouble(l["UnitCost"]).ToString("N2"), Convert.ToDouble(l["Total"]).ToString("N2")));
            }
            text.Add(new string('-', 96));
            text.Add(Row("", "", "", "", "Total", Convert.ToDouble(h["Exclusive"]).ToString("N2")));
            text.Add("Notes: " + h["Notes"]);
            return text;
        }

        /// <summary>The company, the title, the date and a second fact, the party with its address, a last fact.</summary>
        static List<string> Heading(string title, object date, string fact, string party, DataRow address, string lastFact)
        {
            var text = new List<string> { Parameters.GetCompanyName(), "", title, "Date: " + Convert.ToDateTime(date).ToString("yyyy-MM-dd") + "    " + fact, party };
            foreach (string column in new[] { "Address1", "Address2", "Address3", "Address4", "AddressCode" })
            {
                if (Convert.ToString(address[column]) != "") text.Add("      " + address[column]);
            }
            if (lastFact != "") text.Add(lastFact);
            text.Add("");
            return text;
        }

        static string Row(object item, object description, object warehouse, object qty, object price, object total)
        {
            string d = Convert.ToString(description);
            return string.Format("{0,-14} {1,-34} {2,-9} {3,8} {4,12} {5,14}", item, d.Length > 34 ? d.Substring(0, 34) : d, warehouse, qty, price, total);
        }

        static List<List<string>> Pages(List<string> text)
        {
            var pages = new List<List<string>>();
            for (int i = 0; i < text.Count; i += LinesPerPage) pages.Add(text.Skip(i).Take(LinesPerPage).ToList());
            return pages;
        }

        static void Print(string name, List<string> text, bool preview)
        {
            if (!preview)
            {
                File.WriteAllText(Path.Combine(FormsSql.Folder("PrintFolder"), name + "_" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + ".txt"),
                    string.Join("\f", Pages(text).Select(p => string.Join(Environment.NewLine, p) + Environment.NewLine)));
                return;
            }
            var document = new TextPrintDocument { DocumentName = name.Replace('_', ' '), ContentWidth = 760 };
            using (var font = new Font(FontFamily.GenericMonospace, 9))
            {
                foreach (string line in text)
                    document.Lines.Add(new TextLine { Height = 17, Cells = { new TextCell { Width = 760, Height = 17, Text = line, Font = font } } });
                using (var dialog = new PagePreviewForm(document)) dialog.ShowDialog();
            }
        }

        static bool EMail(string name, object address, string subject, List<string> text)
        {
            string to = Convert.ToString(address);
            if (to == "")
            {
                MessageBox.Show("There is no e-mail address to send " + subject + " to.", "E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            string from = Convert.ToString(DbCommands.Scalar(null, "SELECT Email FROM Parameters"));
            File.WriteAllText(Path.Combine(FormsSql.Folder("OutboxFolder"), name + "_" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + ".eml"),
                "From: " + from + "\r\nTo: " + to + "\r\nSubject: " + subject + "\r\nDate: " + DateTime.UtcNow.ToString("R") +
                "\r\nContent-Type: text/plain; charset=utf-8\r\n\r\n" + string.Join("\r\n", text) + "\r\n");
            return true;
        }
    }
}
