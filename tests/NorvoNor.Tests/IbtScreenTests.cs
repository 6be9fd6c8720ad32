/*
 * Drives the IBT screen (frmIBTcs) through its own buttons, scan box, grid events and private
 * handlers, reached by reflection, and checks the results with SQL through a fresh
 * TransfersDataContext. Modal dialogs the screen opens are answered by one timer per test, which
 * matches each visible modal form in turn against a queue of expected captions or type names and
 * acts on it. A dialog that matches no entry is cancelled after about 5 s and noted as unexpected.
 * Dispose then fails the test if any answer went unused or any dialog was unexpected. New, Saved
 * and Processed build on one another, so each test starts from a saved or processed IBT.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using MelvinixDataLib;
using Xunit;

namespace NorvoNor.Tests;

/// <summary>The IBT screen's jobs through its own buttons and handlers; the tests answer its dialogs.</summary>
public class IbtScreenTests : IDisposable
{
    /// <summary>
    /// Lets Get and the reflection calls reach private instance fields and methods of the forms,
    /// such as IBTH, SetStatus and OnKeyDown.
    /// </summary>
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
    /// <summary>
    /// Answers are used strictly in order: only the head entry is compared with the dialog that is
    /// up, and each entry is used once.
    /// </summary>
    readonly Queue<(string what, Action<Form> act)> answers = new();
    /// <summary>
    /// Keeps a form that is still open after being matched, because its action is only posted, from
    /// being matched again by the next entry or cancelled as unexpected.
    /// </summary>
    readonly HashSet<Form> answered = new();
    readonly List<string> seen = new();
    /// <summary>
    /// Created by the first Answer and kept ticking until Dispose, so later Answer calls only
    /// queue.
    /// </summary>
    Timer timer;
    /// <summary>
    /// Ticks since the last match: 50 ticks at 100 ms is the 5 s after which an unmatched dialog is
    /// cancelled.
    /// </summary>
    int waited;

    /// <summary>
    /// Once a modal form whose caption or type contains `what` is up: note its caption, act on it. A dialog
    /// not awaited is noted and cancelled after 5 s, so that a wrong turn fails rather than hangs.
    /// </summary>
    void Answer(string what, Action<Form> act)
    {
        answers.Enqueue((what, act));
        // A second timer would race the first for the same dialog, so the existing one serves
        // every later entry.
        if (timer != null) return;
        timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // LastOrDefault takes the most recently opened candidate, which is the topmost one
            // when modal dialogs are nested.
            Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal && !answered.Contains(x));
            if (f == null) return;
            // Caption and type name are joined, so "frmIBTToPO" matches by type and "Save" by
            // caption; with an empty queue every dialog falls through to the timeout branch.
            if (answers.Count > 0 && (f.Text + f.GetType().Name).Contains(answers.Peek().what))
            {
                answered.Add(f);
                seen.Add(f.Text);
                var (_, act) = answers.Dequeue();
                // The action may open another modal (btnSelect, btnCreatePO), and that nested
                // dialog must still be answered by later ticks.
                f.BeginInvoke(new Action(() => act(f)));   // out of the Tick: Mono ticks no timer inside one
                waited = 0;
            }
            else if (++waited > 50)
            {
                seen.Add("unexpected " + f.Text);
                // Setting DialogResult closes the modal form, so the blocked click returns and the
                // test goes on to its failing asserts instead of hanging.
                f.DialogResult = DialogResult.Cancel;
                waited = 0;
            }
        };
        timer.Start();
    }

    void Answer(string what, DialogResult result) => Answer(what, f => f.DialogResult = result);

    /// <summary>
    /// xUnit disposes the class after each test, so these asserts belong to that test.
    /// </summary>
    public void Dispose()
    {
        // The timer is stopped first so that no dialog can be answered or cancelled while the
        // asserts run.
        timer?.Dispose();
        // A leftover entry means a dialog the test expected never opened.
        Assert.Empty(answers);
        Assert.DoesNotContain(seen, x => x.StartsWith("unexpected"));
    }

    /// <summary>
    /// Looks the field up on the runtime type by name; a wrong name gives a null FieldInfo and a
    /// wrong type an InvalidCastException.
    /// </summary>
    static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

    static void Click(Form f, string button) => Get<Button>(f, button).PerformClick();

    /// <summary>
    /// The {0} placeholders become command parameters. FirstOrDefault gives default(T) (0, false or
    /// null) when no row comes back, which the count and flag asserts rely on.
    /// </summary>
    static T Sql<T>(string sql, params object[] args) => new TransfersDataContext().ExecuteQuery<T>(sql, args).FirstOrDefault();

    static void Exec(string sql, params object[] args) => new TransfersDataContext().ExecuteCommand(sql, args);

    /// <summary>
    /// Stock is read for warehouse JHB01 only, the warehouse the transfers in these tests leave
    /// from.
    /// </summary>
    static double Stock(string item) => Sql<double>("SELECT QtyOnHand FROM InventoryWarehouse WHERE ItemCode = {0} AND Warehouse = 'JHB01'", item);

    /// <summary>
    /// The lines as the form holds them in memory, unsaved edits included.
    /// </summary>
    static List<TransfersIBTLine> Lines(frmIBTcs f) => Get<BindingSource>(f, "bsTransfersIBTLines").List.Cast<TransfersIBTLine>().ToList();

    static TransfersIBTHeader Header(frmIBTcs f) => Get<TransfersIBTHeader>(f, "IBTH");

    /// <summary>
    /// DoEvents lets the form load and lay out before the test touches its controls or buttons.
    /// </summary>
    static frmIBTcs Show(frmIBTcs f)
    {
        f.Show();
        Application.DoEvents();
        return f;
    }

    /// <summary>
    /// Raising OnKeyDown with Enter acts as pressing Enter in the scan box; it runs synchronously,
    /// so any dialog the scan opens must be queued before Scan is called.
    /// </summary>
    static void Scan(frmIBTcs f, string code)
    {
        TextBox box = Get<MelvinixCore.UserControls.ctrlItemScanLine>(f, "ISL").txtScanLine;
        box.Text = code;
        typeof(Control).GetMethod("OnKeyDown", Any).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
    }

    /// <summary>Clicks the button of a grid cell, as the mouse does.</summary>
    static void ClickCell(frmIBTcs f, string grid, int row, string field)
    {
        // The DataGridView sits two control levels below the named grid control; the first one
        // found there is used.
        var view = Get<Control>(f, grid).Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<DataGridView>().First();
        // Each column's Tag holds its GridColumn, whose FieldName picks the column; First throws
        // if no column has that field.
        int column = view.Columns.Cast<DataGridViewColumn>().First(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == field).Index;
        // Raises the content-click event directly, so the form's cell handler runs as for a mouse
        // click on that cell's button.
        typeof(DataGridView).GetMethod("OnCellContentClick", Any).Invoke(view, new object[] { new DataGridViewCellEventArgs(column, row) });
    }

    /// <summary>A new IBT with the customer picked in the customer list and the codes scanned.</summary>
    frmIBTcs New(string customer, params string[] codes)
    {
        // The tests expect the pool number to have status 1 while the new IBT is open, 2 once it
        // is saved and 0 once it is given back.
        var f = Show(new frmIBTcs { IsNew = true });
        // Queued before btnSearchCust is clicked, because the click blocks until the customer list
        // closes; the row whose second cell equals the customer code is selected.
        Answer("Maintain Customers", m =>
        {
            var grid = Get<DataGridView>(m, "dgvList");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value.Equals(customer)).Cells[1];
            Get<Button>(m, "btnSelect").PerformClick();
        });
        Click(f, "btnSearchCust");
        foreach (string code in codes) Scan(f, code);
        return f;
    }

    string Saved(string customer, params string[] codes)
    {
        // The number is read before using disposes the form.
        using var f = New(customer, codes);
        Answer("Save", DialogResult.Yes);
        Click(f, "btnSave");
        return f.IWTNumber;
    }

    /// <summary>The IBT opened, updated (closed) and processed; `then` answers what processing shows next.</summary>
    frmIBTcs Processed(string number, string then = null)
    {
        // Opened by number, btnUpdate closes the IBT, and the Process confirmation is answered
        // Yes; `then` is answered OK, for example "Error" when a step fails.
        var f = Show(new frmIBTcs { IsNew = false, IWTNumber = number });
        Click(f, "btnUpdate");
        Answer("Process", DialogResult.Yes);
        if (then != null) Answer(then, DialogResult.OK);
        Click(f, "btnProcess");
        return f;
    }

    [Fact]
    public void NewIbtWithPlainSerialAndAliasItemsEditedAndSavedUsesItsPoolNumber()
    {
        using var f = New("ACME01", "BAG100", "RX1-0002");
        // The number is reserved as soon as the new IBT opens, before any save.
        Assert.Equal(1, Sql<int>("SELECT Status FROM NumberPool WHERE Number = {0}", f.IWTNumber));
        // Scanning SHIRT400 opens its alias list; a Qty of 2 on SHIRT400-BLU-M makes one line of
        // that alias.
        Answer("SHIRT400", a =>
        {
            ((DataTable)Get<DataGridView>(a, "dgvAliases").DataSource).Select("Alias = 'SHIRT400-BLU-M'")[0]["Qty"] = 2.0;
            Get<Button>(a, "btnOK").PerformClick();
        });
        Scan(f, "SHIRT400");
        Scan(f, "BOOT300");
        var view = Get<GridView>(f, "gvSILines");
        view.SetRowCellValue(0, "OHTransQty", 3);
        view.SetRowCellValue(0, "MarkUpPerc", 10);
        // Rows are BAG100, RAD200 (from serial RX1-0002), SHIRT400, BOOT300: 3 × 450 × 1.1 = 1485,
        // plus 1200, 500 and 600, gives 3785.
        Assert.Equal(3785, Header(f).Exclusive);
        view.SetRowCellValue(2, "MarkUpPerc", 20);
        Answer("SHIRT400", a =>   // one more of the same alias keeps its mark-up
        {
            ((DataTable)Get<DataGridView>(a, "dgvAliases").DataSource).Select("Alias = 'SHIRT400-BLU-M'")[0]["Qty"] = 1.0;
            Get<Button>(a, "btnOK").PerformClick();
        });
        Scan(f, "SHIRT400");
        // The shirt line at 20% was 600; a third shirt at 250 keeps the mark-up, so 750 × 1.2 =
        // 900, and 3885 becomes 4185.
        Assert.Equal(4185, Header(f).Exclusive);
        Answer("Remove Line", DialogResult.Yes);
        ClickCell(f, "dgSILines", 3, "colDelete");
        // Row 3 was BOOT300, so 1485 + 1200 + 900 = 3585 exclusive remains.
        Assert.Equal(new[] { "BAG100 NA 3 1350 1485", "RAD200 NA 1 1200 1200", "SHIRT400 SHIRT400-BLU-M 3 750 900" },
            Lines(f).Select(l => $"{l.PartNumber} {l.AliasItemcode} {l.OHTransQty} {l.Total} {l.MarkUpTotal}"));
        Answer("Save", DialogResult.Yes);
        Click(f, "btnSave");
        // 3585 × 1.15 = 4122.75.
        Assert.Equal(4122.75, Sql<double>("SELECT Inclusive FROM TransfersIBTHeader WHERE IBTNumber = {0} AND IsSaved = 1", f.IWTNumber));
        Assert.Equal(3, Sql<int>("SELECT COUNT(*) FROM TransfersIBTLine WHERE IBTNumber = {0}", f.IWTNumber));
        Assert.Equal("RX1-0002", Sql<string>("SELECT SerialNumber FROM TransfersIBTSerialNumber WHERE IBTNumber = {0}", f.IWTNumber));
        Assert.Equal(2, Sql<int>("SELECT Status FROM NumberPool WHERE Number = {0}", f.IWTNumber));
    }

    [Fact]
    public void SavedIbtOpensPrintsItsPickingListAndIsUpdatedToClosed()
    {
        using var f = Show(new frmIBTcs { IsNew = false, IWTNumber = Saved("ACME01", "BAG100") });
        Assert.Equal("BAG100", Lines(f).Single().PartNumber);
        var view = Get<GridView>(f, "gvSILines");
        view.SetRowCellValue(0, "OHTransQty", 2);
        view.SetRowCellValue(0, "MarkUpPerc", 10);
        // 2 × 450 × 1.1 = 990; after the scan 3 × 450 × 1.1 = 1485.
        Assert.Equal(990, Header(f).Exclusive);   // the totals follow the edits on an opened IBT
        Scan(f, "BAG100");
        Assert.Equal(1485, Header(f).Exclusive);   // one more keeps the mark-up
        Answer("PickingList", p => p.Close());
        Click(f, "btnPrintPickingList");
        Click(f, "btnUpdate");
        Assert.True(Sql<bool>("SELECT TransactionClosed FROM TransfersIBTHeader WHERE IBTNumber = {0}", f.IWTNumber));
        // 1485 × 1.15 = 1707.75, the edits saved by the update.
        Assert.Equal(1707.75, Sql<double>("SELECT Inclusive FROM TransfersIBTHeader WHERE IBTNumber = {0}", f.IWTNumber));
        Assert.True(Get<Control>(f, "btnProcess").Visible);
        Assert.Equal("Print preview - PickingList " + f.IWTNumber + " (1 page)", seen.Last());
    }

    [Fact]
    public void ProcessingMovesStockAndSerialsAndPostsPaymentJournalAndAudit()
    {
        double bags = Stock("BAG100");
        string number = Saved("ACME01", "BAG100", "RX1-0002");
        using var f = Processed(number);
        Assert.Equal("PROCESSED", Get<Control>(f, "lblStatus").Text);
        Assert.Equal(bags - 1, Stock("BAG100"));
        Assert.Equal("IBTInvoice", Sql<string>("SELECT ObjectType FROM InventorySerialNumbers WHERE SerialNumber = 'RX1-0002' AND DocumentNumber = {0}", number));
        // One bag at 450 and one radio at 1200 give 1650 × 1.15 = 1897.5.
        Assert.Equal(1897.5, Sql<double>("SELECT Amount FROM Payment WHERE InvoiceNumber = {0} AND [Payment Type] = 'IBT'", number));
        Assert.Equal(1897.5, Sql<double>("SELECT Amount FROM Journal WHERE RefInv = {0} AND JournalDesc = 'IBTInvoice'", number));
        Assert.Equal("IBTPro", Sql<string>("SELECT ActionType FROM AuditTrail WHERE DocumentNumber = {0}", number));
    }

    [Fact]
    public void ProcessingWritesNothingWhenAStepFails()
    {
        double bags = Stock("BAG100");
        string number = Saved("ACME01", "BAG100", "TENT600");   // no TENT600 stock row in JHB01: its step fails
        // "Error" is the dialog the failed step shows; the asserts below check that the steps
        // before it left nothing behind.
        using var f = Processed(number, "Error");
        Assert.Equal(bags, Stock("BAG100"));
        Assert.False(Sql<bool>("SELECT Processed FROM TransfersIBTHeader WHERE IBTNumber = {0}", number));
        Assert.Equal(0, Sql<int>("SELECT COUNT(*) FROM Payment WHERE InvoiceNumber = {0}", number));
    }

    [Fact]
    public void CancelNeedsAClosedIbtAndAReasonThenPutsTheStockAndEachFirearmBack()
    {
        // The RAD200 group is set back in finally so that a failing cancel test does not leave
        // radios as firearms for other tests.
        Exec("UPDATE Inventory SET ItemGroup = 'FIREARMS' WHERE ItemCode = 'RAD200'");
        Exec("UPDATE InventorySerialNumbers SET FARegID = 901 WHERE SerialNumber = 'RX1-0001'");
        Exec("UPDATE InventorySerialNumbers SET FARegID = 902 WHERE SerialNumber = 'RX1-0002'");
        try { CancelPutsTheStockBack(); }
        finally { Exec("UPDATE Inventory SET ItemGroup = 'RADIOS' WHERE ItemCode = 'RAD200'"); }
    }

    void CancelPutsTheStockBack()
    {
        double bags = Stock("BAG100"), radios = Stock("RAD200");
        string number = Saved("ACME01", "BAG100", "RX1-0001", "RX1-0002");   // two firearms on one line
        using (var open = Show(new frmIBTcs { IsNew = false, IWTNumber = number }))
        {
            Get<Control>(open, "meCancelNote").Text = "Not needed";
            Answer("Save", DialogResult.Yes);
            // The first attempt is on an IBT that is not yet closed, so after Save it is only
            // refused.
            Answer("IBT Cancel", DialogResult.OK);   // only a closed IBT is cancelled
            Click(open, "btnCancelIBT");
        }
        Assert.False(Sql<bool>("SELECT TransactionCancelled FROM TransfersIBTHeader WHERE IBTNumber = {0}", number));
        using var f = Processed(number, "Inter-Branch Transfer");
        Assert.Equal(radios - 2, Stock("RAD200"));
        Answer("Save", DialogResult.Yes);
        Answer("IBT Cancel", DialogResult.OK);
        Click(f, "btnCancelIBT");
        Assert.False(Sql<bool>("SELECT TransactionCancelled FROM TransfersIBTHeader WHERE IBTNumber = {0}", f.IWTNumber));
        Get<Control>(f, "meCancelNote").Text = "Not needed";
        Answer("Save", DialogResult.Yes);
        Answer("IBT", DialogResult.OK);
        Click(f, "btnCancelIBT");
        // The last four captions show the refusal, then the second attempt going through.
        Assert.Equal(new[] { "Save", "IBT Cancel", "Save", "IBT" }, seen.Skip(seen.Count - 4));
        Assert.True(Sql<bool>("SELECT TransactionCancelled FROM TransfersIBTHeader WHERE IBTNumber = {0}", f.IWTNumber));
        Assert.Equal(bags, Stock("BAG100"));
        Assert.Equal(radios, Stock("RAD200"));
        Assert.Equal("Not needed", Sql<string>("SELECT CancelReason FROM TransfersIBTHeader WHERE IBTNumber = {0}", f.IWTNumber));
        // A bag at 450 and two radios at 1200 give 2850 × 1.15 = 3277.5, reversed as a negative
        // amount.
        Assert.Equal(-3277.5, Sql<double>("SELECT Amount FROM Journal WHERE RefInv = {0} AND JournalDesc = 'IBTInvoice-Cancel'", f.IWTNumber));
        Assert.Equal("CANCELLED", Get<Control>(f, "lblStatus").Text);
        Assert.False(Get<Control>(f, "btnCancelIBT").Visible);
    }

    [Fact]
    public void ProcessedIbtIsConvertedToConsignment()
    {
        string number = Saved("BRDBN", "BAG100");
        // The IBT is made a plain one first, so that there is something to convert.
        Exec("UPDATE TransfersIBTHeader SET IsConsignment = 0 WHERE IBTNumber = {0}", number);
        // The processing form is disposed and the IBT reopened, so the convert button reflects the
        // processed state.
        Processed(number).Dispose();
        using var f = Show(new frmIBTcs { IsNew = false, IWTNumber = number });
        Answer("Convert IBT", DialogResult.Yes);
        Click(f, "btnConvertToCons");
        Assert.True(Sql<bool>("SELECT IsConsignment FROM TransfersIBTHeader WHERE IBTNumber = {0}", number));
        Assert.Equal("IBTCons", Sql<string>("SELECT DocType FROM CustConsignments WHERE DocNumber = {0}", number));
        Assert.Equal("IBT Cons", Sql<string>("SELECT [Payment Type] FROM Payment WHERE InvoiceNumber = {0}", number));
        Assert.Equal(0, Sql<int>("SELECT COUNT(*) FROM Journal WHERE RefInv = {0} AND JournalDesc = 'IBTInvoice'", number));
        Assert.True(Get<DevExpress.XtraEditors.CheckEdit>(f, "chkIsConsignment").Checked);
        Assert.False(Get<Control>(f, "btnConvertToCons").Visible);
    }

    [Fact]
    public void PurchaseOrderIsMadeAtTheRequestingBranch()
    {
        using var f = Processed(Saved("BRCPT", "BAG100"));
        Answer("Confirmation", DialogResult.Yes);
        Answer("frmIBTToPO", p => Get<Button>(p, "btnCreatePO").PerformClick());
        Answer("Purchase Order", DialogResult.OK);
        Click(f, "btnCreateIBOrder");
        string po = Sql<string>("SELECT OrderNumber FROM TransfersIBTHeader WHERE IBTNumber = {0}", f.IWTNumber);
        Assert.StartsWith("CPTPO", po);
        // The requesting branch's purchase order is read from its own database file, CPT.db.
        using var cpt = new System.Data.Linq.DataContext(StandInDb.Open("Data Source=CPT.db"));
        Assert.Equal(po, cpt.ExecuteQuery<string>("SELECT PONumber FROM PurchaseOrderHeader WHERE IBTNumber = {0}", f.IWTNumber).Single());
    }

    [Fact]
    public void ProcessedIbtIsPrintedPreviewedEMailedAndGetsATask()
    {
        using var f = Processed(Saved("ACME01", "BAG100"));
        string folder = AppDomain.CurrentDomain.BaseDirectory;
        Click(f, "btnPrint");
        Assert.Single(Directory.GetFiles(Path.Combine(folder, "Printed"), "IBT_" + f.IWTNumber + "_*"));
        Answer("Print preview", p => p.Close());
        Click(f, "btnPreview");
        Click(f, "btnEmail");
        Assert.Contains("orders@acme-tours.example", File.ReadAllText(Directory.GetFiles(Path.Combine(folder, "Outbox"), "IBT_" + f.IWTNumber + "_*").Single()));
        Click(f, "btnNewTask");
        // The task form is taken from the open forms, not through Answer, which only matches modal
        // forms.
        using (Form task = Application.OpenForms.OfType<MelvinixTasks.frmTask>().Single()) Get<Button>(task, "btnSave").PerformClick();
        Assert.Equal("IBT", Sql<string>("SELECT TransactionType FROM Tasks WHERE TransactionNumber = {0}", f.IWTNumber));
        // Exactly one seen caption equals this one.
        Assert.Single(seen, "Print preview - IBT " + f.IWTNumber + " (1 page)");
    }

    [Fact]
    public void GrvLinesAreImportedAndAnUnsavedIbtGivesItsNumberBack()
    {
        // No using: the form is closed by its own close button at the end, after the Yes answer.
        var f = New("TRAIL01");
        Answer("Maintain Customers", m => m.DialogResult = DialogResult.Cancel);
        Click(f, "btnSearchCust");   // closed without a pick: the customer stays
        Assert.Equal("TRAIL01", Header(f).CustomerNumber);
        Click(f, "btnImportGRV");   // no GRV chosen: nothing comes in
        Assert.Empty(Lines(f));
        Get<DevExpress.XtraEditors.LookUpEdit>(f, "leGRVNumbers").EditValue = "JHBGRV00002";
        Click(f, "btnImportGRV");
        Assert.Equal("BOOT300 0 8 600", string.Join(" / ", Lines(f).Select(l => $"{l.PartNumber} {l.OHTransQty} {l.ConsTransQty} {l.UnitCost}")));
        // Answering No keeps the form open with the number still reserved; answering Yes on the
        // next close gives it back, and no header was written.
        Answer("Save", DialogResult.No);
        Click(f, "btnCloseCustForm");
        Assert.True(f.Visible);
        Assert.Equal(1, Sql<int>("SELECT Status FROM NumberPool WHERE Number = {0}", f.IWTNumber));
        Answer("Save", DialogResult.Yes);
        Click(f, "btnCloseCustForm");
        Assert.Equal(0, Sql<int>("SELECT Status FROM NumberPool WHERE Number = {0}", f.IWTNumber));
        Assert.Equal(0, Sql<int>("SELECT COUNT(*) FROM TransfersIBTHeader WHERE IBTNumber = {0}", f.IWTNumber));
    }

    [Fact]
    public void FirearmButtonsSayTheModuleIsNotLicensedAndItemsAreViewed()
    {
        using var f = New("ACME01", "RX1-0003");
        Answer("Error", DialogResult.OK);
        // Invoked through reflection with a null sender.
        f.GetType().GetMethod("btnDispatchAll_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });   // shown for firearms only
        var tabs = Get<DevExpress.XtraTab.XtraTabControl>(f, "xtraTabControl1");
        tabs.SelectedTabPage = Get<DevExpress.XtraTab.XtraTabPage>(f, "xtraTabPage2");
        Answer("Error", DialogResult.OK);
        ClickCell(f, "gridControl1", 0, "SerialNumber");
        Answer("Item RAD200", v => v.Close());
        ClickCell(f, "gridControl1", 0, "PartNumber");
        tabs.SelectedTabPage = Get<DevExpress.XtraTab.XtraTabPage>(f, "xtraTabPage1");
        Answer("Item RAD200", v => v.Close());
        ClickCell(f, "dgSILines", 0, "PartNumber");
        // Skip(1) drops the "Maintain Customers" caption that New noted.
        Assert.Equal(new[] { "Error", "Error", "Item RAD200", "Item RAD200" }, seen.Skip(1));
        Answer("Save", DialogResult.Yes);
        Click(f, "btnCloseCustForm");
    }

    [Fact]
    public void IbtFromAStockRequestSplitsSerialLinesNeedsTheirSerialsAndPutsTheStockInTransit()
    {
        // From stock request DBNTR00002 the lines are filled in, each RAD200 unit on its own line
        // with REQUIRED in place of a serial.
        var f = Show(new frmIBTcs { IsNew = true, IsFromTRequest = true, TransferRequestNumber = "DBNTR00002", TransferRequestBranchCode = "DBN" });
        Assert.Equal(new[] { "RAD200 1 REQUIRED", "RAD200 1 REQUIRED", "BOOT300 1 " }, Lines(f).Select(l => $"{l.PartNumber} {l.OHTransQty} {l.SerailNumber}"));
        Answer("Save", DialogResult.Yes);
        // The second "Save" is the message that a serial number is still required; nothing is
        // written.
        Answer("Save", DialogResult.OK);   // a serial number is required
        Click(f, "btnSave");
        Assert.Equal(0, Sql<int>("SELECT COUNT(*) FROM TransfersIBTHeader WHERE IBTNumber = {0}", f.IWTNumber));
        Scan(f, "RX1-0003");
        Answer("Serial Item", DialogResult.OK);
        // The serial already sits on one line, so "Serial Item" is answered and the second radio
        // line is left as it is.
        Scan(f, "RX1-0003");   // already on it: the other line still waits
        Assert.Equal(new[] { "RAD200 1 RX1-0003", "RAD200 1 REQUIRED", "BOOT300 1 " }, Lines(f).Select(l => $"{l.PartNumber} {l.OHTransQty} {l.SerailNumber}"));
        Answer("Remove Line", DialogResult.Yes);
        ClickCell(f, "dgSILines", 1, "colDelete");   // only one radio goes: its serial stays
        Assert.Equal("RX1-0003", Get<BindingSource>(f, "bsTransfersIBTSerialNumber").List.Cast<TransfersIBTSerialNumber>().Single().SerialNumber);
        Answer("Maintain Customers", m =>
        {
            var grid = Get<DataGridView>(m, "dgvList");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value.Equals("BRDBN")).Cells[1];
            Get<Button>(m, "btnSelect").PerformClick();
        });
        Click(f, "btnSearchCust");
        Get<DevExpress.XtraEditors.LookUpEdit>(f, "leGRVNumbers").EditValue = "JHBGRV00003";   // bags, not on the request
        Click(f, "btnImportGRV");
        Answer("Save", DialogResult.Yes);
        Click(f, "btnSave");
        Assert.True(Sql<bool>("SELECT IBTCreated FROM TransferRequestHeader WHERE TRNumber = 'DBNTR00002' AND IBTNumber = {0}", f.IWTNumber));
        Click(f, "btnUpdate");
        Answer("Process", DialogResult.Yes);
        Click(f, "btnProcess");
        // 3150 × 1.15 = 3622.5, journalled as a consignment invoice.
        Assert.Equal(3622.5, Sql<double>("SELECT DocTotal FROM Journal WHERE RefInv = {0} AND JournalDesc = 'IBTInvoice Cons'", f.IWTNumber));
        Assert.Equal(new[] { "RAD200 RX1-0003 2", "BOOT300  1", "BAG100  0" },
            new TransfersDataContext().TransferStockInTransits.Where(x => x.IBTNumber == f.IWTNumber && x.TRNumber == "DBNTR00002").ToList().Select(x => $"{x.ItemCode} {x.SerialNumber} {x.RequestedQty}"));
        f.Dispose();
        Exec("UPDATE TransferRequestHeader SET IBTCreated = 0, IBTNumber = '' WHERE TRNumber = 'DBNTR00002'");   // as seeded, for the request screen's tests
    }

    [Fact]
    public void AnIbtThatCannotBeMadeLoadedOrSavedSaysSo()
    {
        // A request number that does not exist gives the "New IBT" message while the form is
        // shown.
        Answer("New IBT", DialogResult.OK);   // no such stock request
        Show(new frmIBTcs { IsNew = true, IsFromTRequest = true, TransferRequestNumber = "DBNTR09999", TransferRequestBranchCode = "DBN" }).Dispose();
        Answer("IBT JHBIBT09999", DialogResult.OK);
        // ShowDialog returns once the message is answered and the form closes itself.
        using (var none = new frmIBTcs { IsNew = false, IWTNumber = "JHBIBT09999" }) none.ShowDialog();   // said, and closed
        Exec("INSERT INTO Customers (CustomerNumber, CustomerName, Initial, RefNo, Vatable, AllowConsignment) VALUES ('NOVAT01', 'No VAT Number', 'N', 'NOVAT', 0, 0)");
        using var f = New("NOVAT01", "BAG100");
        Answer("Save", DialogResult.Yes);
        Answer("Error Saving IBT", DialogResult.OK);   // the header needs a VAT number
        Click(f, "btnSave");
        // The failed save writes no header and keeps the number reserved.
        Assert.Equal(0, Sql<int>("SELECT COUNT(*) FROM TransfersIBTHeader WHERE IBTNumber = {0}", f.IWTNumber));
        Assert.Equal(1, Sql<int>("SELECT Status FROM NumberPool WHERE Number = {0}", f.IWTNumber));
    }

    [Theory]
    [InlineData(false, false, false, false, "NEW")]
    [InlineData(true, false, false, false, "NEW")]
    [InlineData(true, true, false, false, "OPEN")]
    [InlineData(true, true, true, false, "PROCESSED")]
    [InlineData(true, true, true, true, "CANCELLED")]
    public void StatusFollowsSavedClosedProcessedCancelled(bool saved, bool closed, bool processed, bool cancelled, string status)
    {
        // The header is set straight into IBTH and SetStatus is invoked directly, so no database
        // or dialog is involved.
        using var f = new frmIBTcs();
        f.GetType().GetField("IBTH", Any).SetValue(f, new TransfersIBTHeader { IsSaved = saved, TransactionClosed = closed, Processed = processed, TransactionCancelled = cancelled, OrderNumber = "" });
        f.GetType().GetMethod("SetStatus", Any).Invoke(f, null);
        Assert.Equal(status, Get<Control>(f, "lblStatus").Text);
    }
}
