using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace NorvoNor.Tests
{
    public class DataContextTests
    {
        [Fact]
        public void IbtWithTwoLinesIsSavedReadBackByNumberAndALineChanged()
        {
            var db = new TransfersDataContext();
            db.TransfersIBTHeaders.InsertOnSubmit(new TransfersIBTHeader { IBTNumber = "TESTIBT01", IBTDate = DateTime.Now, OrderNumber = "", CustomerNumber = "ACME01", CustomerName = "Acme Adventure Tours", Notes = "", UserName = "jane", VATNumber = "", CancelReason = "", RequestBranchCode = "NA", BranchGRVNumber = "NA", IsSaved = true });
            db.SubmitChanges();
            foreach (string part in new[] { "BAG100", "TENT600" })
            {
                db.TransfersIBTLines.InsertOnSubmit(new TransfersIBTLine { IBTNumber = "TESTIBT01", PartNumber = part, Description = part, OHTransQty = 1, SerailNumber = "", Warehouse = "JHB01", Colour = "NA", Size = "NA", AliasItemcode = "NA" });
                db.SubmitChanges();
            }

            var read = new TransfersDataContext();
            TransfersIBTHeader header = read.TransfersIBTHeaders.Where(x => x.IBTNumber == "TESTIBT01").FirstOrDefault();
            List<TransfersIBTLine> lines = read.TransfersIBTLines.Where(x => x.IBTNumber == "TESTIBT01").ToList();
            Assert.True(header.ID > 0 && header.IsSaved);
            Assert.Equal(new[] { "BAG100", "TENT600" }, lines.Select(l => l.PartNumber));

            lines[1].OHTransQty = 3;
            read.SubmitChanges();
            Assert.Equal(3, new TransfersDataContext().TransfersIBTLines.Where(x => x.ID == lines[1].ID).Select(x => x.OHTransQty).FirstOrDefault());
        }
    }
}
