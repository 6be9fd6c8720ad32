/*
 * Drives the stock request screen through private fields and handlers found by reflection, with
 * answers queued for the dialogs it opens. Open shows a request by number and can replace its TRH
 * header after load, so the button and line tests set up states without database rows; NewSaved
 * builds and saves a request as a user would and starts several tests. Shown turns the visible
 * buttons and the grid's read-only flag into one string, so a state is checked in one comparison.
 * Pool follows a number in NumberPool: 1 held, 2 saved, 0 given back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using melvinix;
using MelvinixDataLib;
using Xunit;

namespace NorvoNor.Tests;

/// <summary>The stock request screen's jobs through its own handlers; the tests answer its dialogs.</summary>
public class TransferRequestTests : DialogAnswers
{
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    static object Get(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);

    static void Call(object o, string name, params object[] args)
    {
        MethodInfo m = o.GetType().GetMethod(name, Any);
        // A bare call to a two-parameter handler gets (null, EventArgs.Empty); the button-edit
        // handlers are called with explicit nulls instead.
        m.Invoke(o, args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : args);
    }

    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => All(x).Prepend(x));

    static int Pool(string number) => new TransfersDataContext().ExecuteQuery<int>("SELECT Status FROM NumberPool WHERE Number = {0}", number).Single();

    static frmTransferRequest Open(string number, string branch = "JHB", TransferRequestHeader header = null)
    {
        var f = new frmTransferRequest { TRNumber = number, RequestingBranchCode = branch };
        f.Show();
        // Setting TRH after Show means the given header replaces whatever the load read for the
        // number.
        if (header != null) f.GetType().GetField("TRH", Any).SetValue(f, header);
        return f;
    }

    static List<TransferRequestLine> Lines(frmTransferRequest f) => ((BindingSource)Get(f, "bsTransferRequestLine")).List.Cast<TransferRequestLine>().ToList();

    static TransferRequestHeader Header(frmTransferRequest f) => (TransferRequestHeader)Get(f, "TRH");

    /// <summary>
    /// Buttons in a fixed order, then " readonly" if the line grid is read-only; e.g. a saved,
    /// unsent request gives "Preview EMail Cancel readonly".
    /// </summary>
    static string Shown(frmTransferRequest f) => string.Join(" ", new[] { "Save", "Preview", "EMail", "Cancel", "CreateIBT", "OpenIBT", "GRV" }
        .Where(b => ((Control)Get(f, "btn" + b)).Visible)) + (((GridView)Get(f, "gridVLineItems")).OptionsBehavior.ReadOnly ? " readonly" : "");

    static void Scan(Form f, string code)
    {
        TextBox box = ((MelvinixCore.UserControls.ctrlItemScanLine)Get(f, "ISL")).txtScanLine;
        box.Text = code;
        // OnKeyDown is protected, so it is invoked by reflection to deliver Enter as the scanner
        // would.
        typeof(Control).GetMethod("OnKeyDown", Any).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
    }

    /// <summary>A new request to Durban: BAG100, TENT600 and BAG100 scanned, TENT600 set to 3, the last line deleted, notes typed, saved.</summary>
    frmTransferRequest NewSaved()
    {
        var f = new frmTransferRequest { IsNewTR = true };
        f.Show();
        Answer("frmMaintain", m =>
        {
            var grid = All(m).OfType<DataGridView>().First();
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value.Equals("SUPDBN")).Cells[1];
            All(m).OfType<Button>().First(b => b.Text == "Select").PerformClick();
        });
        Call(f, "btnSupplier_Click");
        // Picking SUPDBN in the maintain dialog fills the address and shows the scan line.
        Assert.Equal("3 Marine Parade", ((Control)Get(f, "txtAdd1")).Text);
        Assert.True(((Control)Get(f, "pnlScanLine")).Visible);
        Scan(f, "BAG100"); Scan(f, "TENT600"); Scan(f, "BAG100");
        // Worked total: BAG100 at 450, TENT600 at 900 and BAG100 again at 450 make 1800.
        Assert.Equal(1800, Header(f).Exclusive);
        var grid = (GridView)Get(f, "gridVLineItems");
        grid.SetRowCellValue(1, "QTyRequest", 3);
        // TENT600 at 3 gives 450 + 2700 + 450 = 3600.
        Assert.Equal(3600, Header(f).Exclusive);
        grid.FocusedRowHandle = 2;
        Answer("Remove Line", DialogResult.Yes);
        // Deleting row 2, the second BAG100, after Yes to "Remove Line" leaves 450 + 2700 = 3150.
        Call(f, "bbtnDlete_ButtonClick", null, null);
        All((Control)Get(f, "meNotes")).OfType<TextBox>().Single().Text = "Urgent for the weekend";
        Answer("Save", DialogResult.Yes);
        Answer("Transfer Request", DialogResult.OK);
        // The save asks a question, answered Yes, then shows a "Transfer Request" message,
        // answered OK.
        Call(f, "btnSave_Click");
        return f;
    }

    [Fact]
    public void NewRequestTakesAPoolNumberAndIsSavedWithItsLines()
    {
        using var f = NewSaved();
        Assert.Equal(new[] { "BAG100 1 450", "TENT600 3 2700" }, Lines(f).Select(l => $"{l.PartNumber} {l.QTyRequest} {l.Total}"));
        Assert.Equal("Preview EMail Cancel readonly", Shown(f));
        // The header row is saved with Closed set and the 3150 total.
        Assert.Equal(3150, new TransfersDataContext().ExecuteQuery<double>("SELECT Exclusive FROM TransferRequestHeader WHERE TRNumber = {0} AND Closed = 1", f.TRNumber).Single());
        Assert.Equal(2, Pool(f.TRNumber));
        Assert.Equal("Urgent for the weekend", Header(f).Notes);
    }

    /// <summary>The database refuses the header, then the lines: each is shown, and the request stays new with its number until a save goes through.</summary>
    [Fact]
    public void SaveTheDatabaseRefusesIsShownAndTheRequestStaysNew()
    {
        var db = new TransfersDataContext();
        // A trigger that aborts every insert into a table makes the database refuse that table's
        // save.
        string Refuse(string table) => $"CREATE TRIGGER Refuse{table} BEFORE INSERT ON {table} BEGIN SELECT RAISE(ABORT, 'refused'); END";
        db.ExecuteCommand(Refuse("TransferRequestHeader"));
        try
        {
            using var f = NewSaved();
            // With the header refused, the last two dialogs are still the save question and the
            // message that follows it.
            Assert.Equal(new[] { "Save", "Transfer Request" }, seen.Skip(seen.Count - 2));
            db.ExecuteCommand("DROP TRIGGER RefuseTransferRequestHeader");
            db.ExecuteCommand(Refuse("TransferRequestLine"));
            for (int i = 0; i < 3; i++) Answer("MessageBoxForm", DialogResult.Yes);   // the third is the save's below, or a wrong "Saved"
            Call(f, "btnSave_Click");
            Assert.Equal(1, Pool(f.TRNumber));
            // A refused line save leaves the number held (1) and only Save shown: the request is
            // still new.
            Assert.Equal("Save", Shown(f));
            db.ExecuteCommand("DROP TRIGGER RefuseTransferRequestLine");
            Answer("MessageBoxForm", DialogResult.Yes);
            Call(f, "btnSave_Click");
            Assert.Equal(2, Pool(f.TRNumber));
            // Without the trigger the save goes through, keeping the number (2) and both lines.
            Assert.Equal(2, Lines(f).Count);
        }
        finally
        {
            // IF EXISTS lets this cleanup run whichever step failed.
            db.ExecuteCommand("DROP TRIGGER IF EXISTS RefuseTransferRequestHeader");
            db.ExecuteCommand("DROP TRIGGER IF EXISTS RefuseTransferRequestLine");
        }
    }

    [Fact]
    public void SavedRequestOpensReadOnlyAndPreviews()
    {
        using var f = Open("JHBTR00001");
        Assert.Equal(2, Lines(f).Count);
        Assert.Equal("Preview EMail Cancel readonly", Shown(f));
        // SummaryText gives the footer text for the quantity column: request 1's two lines add up
        // to 3.
        Assert.Equal("3", typeof(GridView).GetMethod("SummaryText", Any).Invoke(Get(f, "gridVLineItems"), new[] { Get(f, "colQuantity") }));
        Answer("Preview", p => p.Close());
        Call(f, "btnPreview_Click");
        Assert.Contains("StockRequest JHBTR00001", seen.Single());
    }

    [Fact]
    public void EMailMarksTheRequestSent()
    {
        using var f = NewSaved();
        Call(f, "btnEMail_Click");
        Assert.True(Header(f).RequestSent);
        // The e-mail sets RequestSent and leaves a file named StockRequest_, the number and more
        // in the Outbox folder beside the binaries.
        Assert.NotEmpty(Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Outbox"), "StockRequest_" + f.TRNumber + "_*"));
    }

    [Fact]
    public void CancelNeedsTheRightAndAReason()
    {
        using var f = NewSaved();
        // seen is cleared so only this test's dialogs count; with no reason typed, the Yes leads
        // to an OK message and nothing is cancelled.
        seen.Clear();
        Answer("Cancel", DialogResult.Yes);
        Answer("Cancel", DialogResult.OK);   // no reason
        Call(f, "btnCancel_Click");
        ((Control)Get(f, "txtCancelReason")).Text = "Found locally";
        // With the cancel right off the screen shows "Access Rights"; the shared static flag is
        // restored in finally.
        PubClass.CancelTransferRequest = false;
        Answer("Access Rights", DialogResult.OK);
        try { Call(f, "btnCancel_Click"); }
        finally { PubClass.CancelTransferRequest = true; }
        Assert.False(Header(f).Cancelled);
        Answer("Cancel", DialogResult.Yes);
        Call(f, "btnCancel_Click");
        Assert.Equal(new[] { "Cancel", "Cancel", "Access Rights", "Cancel" }, seen);
        Assert.Equal("Found locally", Header(f).CancelReason);
        // With the right and a reason the cancel goes through, storing the reason and leaving
        // Preview as the only button.
        Assert.Equal("Preview readonly", Shown(f));
    }

    [Fact]
    public void SupplierAndItemAreViewed()
    {
        using var f = Open("JHBTR00001");
        Answer("frmViewProfile", v => v.Close());
        Call(f, "btnSupplier_Click");
        Answer("frmViewProfile", v => v.Close());
        Call(f, "bbtnItemcode_ButtonClick", null, null);
        // Both buttons open a profile viewer, for supplier SUPDBN and then item TENT600.
        Assert.Equal(new[] { "Supplier SUPDBN", "Item TENT600" }, seen);
    }

    [Fact]
    public void IbtIsCreatedAtTheSupplyingBranchAndOpened()
    {
        using var f = Open("DBNTR00002", "DBN");
        // At DBN, the supplying branch, a sent request without an IBT offers CreateIBT.
        Assert.Equal("Preview EMail Cancel CreateIBT readonly", Shown(f));
        Answer("frmIBTcs", ibt =>
        {
            Scan(ibt, "RX1-0002");
            Scan(ibt, "RX1-0003");
            Answer("Save", DialogResult.Yes);
            Call(ibt, "btnSave_Click");
            ibt.Close();
        });
        // The IBT screen opened for it gets two scanned items and is saved; the header is then
        // marked and OpenIBT replaces CreateIBT.
        Call(f, "btnCreateIBT_Click");
        Assert.True(Header(f).IBTCreated);
        Assert.Equal("Preview EMail Cancel OpenIBT readonly", Shown(f));
        Answer("frmIBTcs", ibt => { seen.Add(((frmIBTcs)ibt).IWTNumber); ibt.Close(); });
        Call(f, "btnOpenIBT_Click");
        // OpenIBT opens the IBT whose number the header now holds.
        Assert.Equal(Header(f).IBTNumber, seen.Last());
    }

    [Fact]
    public void GrvReceivesTheIbtAtTheRequestingBranch()
    {
        using var f = Open("JHBTR00003");
        Assert.Equal("Preview EMail Cancel OpenIBT GRV readonly", Shown(f));
        Answer("Goods Received", g =>
        {
            Answer("GRV", DialogResult.OK);
            All(g).OfType<Button>().First(b => b.Text == "Accept").PerformClick();
        });
        // Accepting the goods-received dialog completes the request, records quantities 1 and 3,
        // and removes Cancel and GRV.
        Call(f, "btnGRV_Click");
        Assert.True(Header(f).Completed);
        Assert.Equal(new[] { 1.0, 3 }, Lines(f).Select(l => l.QtyIBTransfered));
        Assert.Equal("Preview EMail OpenIBT readonly", Shown(f));
    }

    [Fact]
    public void UnsavedNewRequestGivesItsNumberBackOnClose()
    {
        var f = new frmTransferRequest { IsNewTR = true };
        f.Show();
        Assert.Equal(1, Pool(f.TRNumber));
        Assert.Equal("Save", Shown(f));
        Answer("Save", DialogResult.Yes);
        // Yes to the question on Close disposes the screen and gives the number back.
        Call(f, "btnClose_Click");
        Assert.True(f.IsDisposed);
        Assert.Equal(0, Pool(f.TRNumber));
    }

    [Theory]
    [InlineData(false, false, false, false, "JHB", "Preview EMail Cancel readonly")]
    [InlineData(true, false, false, false, "JHB", "Preview EMail Cancel CreateIBT readonly")]
    [InlineData(true, false, false, false, "DBN", "Preview EMail Cancel readonly")]
    [InlineData(true, true, false, false, "DBN", "Preview EMail Cancel OpenIBT GRV readonly")]
    [InlineData(true, true, false, false, "JHB", "Preview EMail Cancel OpenIBT readonly")]
    [InlineData(true, true, true, false, "DBN", "Preview EMail OpenIBT readonly")]
    [InlineData(true, false, false, true, "JHB", "Preview readonly")]
    public void SetButtonsFollowsTheHeaderAndTheBranch(bool sent, bool ibt, bool completed, bool cancelled, string branch, string shown)
    {
        using var f = Open("none", "JHB", new TransferRequestHeader
            { FromBranchCode = "DBN", BranchName = "JHB", RequestSent = sent, IBTCreated = ibt, Completed = completed, Cancelled = cancelled, Closed = true });
        f.DefaultBranchCode = branch;
        Call(f, "SetButtons");
        Assert.Equal(shown, Shown(f));
    }

    [Fact]
    public void ScannedItemDrawsFromTheUsersWarehouseUnlessOnlyTheScannedOneHasStock()
    {
        using var f = Open("none", "JHB", new TransferRequestHeader());
        string Warehouse(string item, string scanned)
        {
            Call(f, "AddNewLine", new InventoryDLLINQ.ItemScannedLine { ItemCode = item, ItemWarehouse = scanned });
            // AddNewLine appends a line for the scanned item, and its Warehouse shows which
            // warehouse was chosen.
            return Lines(f).Last().Warehouse;
        }
        f.UserDefaultWH = "JHB01";
        Assert.Equal("JHB01", Warehouse("BAG100", "JHB02"));     // stock at the user's
        Assert.Equal("JHB01", Warehouse("TENT600", "JHB02"));    // none at the user's: a record with 0 is made
        Assert.Equal("JHB02", Warehouse("TENT600", "JHB02"));    // 0 at the user's, stock where scanned
        Assert.Equal("JHB01", Warehouse("DEL500", "JHB02"));     // stock at neither
        f.UserDefaultWH = "JHB02";
        Assert.Equal("JHB02", Warehouse("BOOT300", "JHB01"));    // consignment stock at the user's
        // Removes the zero-stock record the second call made, so other tests see the seeded stock
        // again.
        new TransfersDataContext().ExecuteCommand("DELETE FROM InventoryWarehouse WHERE ItemCode = {0} AND Warehouse = {1}", "TENT600", "JHB01");
    }

    [Fact]
    public void CalcTotalsSumsQuantityTimesUnitCost()
    {
        var header = new TransferRequestHeader();
        using var f = Open("none", "JHB", header);
        var lines = (BindingSource)Get(f, "bsTransferRequestLine");
        lines.Add(new TransferRequestLine { QTyRequest = 2, UnitCost = 10, Total = 99 });
        lines.Add(new TransferRequestLine { QTyRequest = 1, UnitCost = 5.5 });
        Call(f, "CalcTotals");
        Assert.Equal(25.5, header.Exclusive);
        // CalcTotals ignores a line's stored Total: 2 × 10 + 1 × 5.5 = 25.5, not 99 + 5.5, written
        // to both the header and the subtotal box.
        Assert.Equal(25.5, ((DevExpress.XtraEditors.TextEdit)Get(f, "txtSubTotal")).EditValue);
    }
}
