/*
 * Drives the main transfers window through its private fields and handlers, found by reflection.
 * Start deletes the window's registry settings, can mark today's not-received list as already
 * shown, then shows a new window and pumps messages until it is visible. Get and Call reach
 * members by name, and the grid helpers read the rows the main GridView shows, through whatever
 * column NumberField names. Each test then calls handlers as clicks would, while answers queued
 * through the base class reply to the dialogs those handlers open, and the base class's seen list
 * is checked for which dialogs appeared. Dispose releases the window after each test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Win32;
using NorvoNor.Data;
using Xunit;

namespace NorvoNor.Tests;

/// <summary>The main window's jobs through its own handlers; the tests answer its dialogs.</summary>
public class MainWindowTests : DialogAnswers, IDisposable
{
    /// <summary>
    /// Any reaches private and public, static and instance members, so handlers like
    /// bciIbts_ItemClick and static methods are found by name alone; GetMethod with these flags
    /// throws AmbiguousMatchException if a name is overloaded.
    /// </summary>
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
    /// <summary>
    /// The per-user registry key holding the window's settings; deleting its whole tree clears the
    /// daily not-received mark.
    /// </summary>
    const string Key = @"Software\Melvinix\Transfers";
    frmMainTransfers main;

    /// <summary>
    /// Queues the reply for the next "Open by number" dialog: the first TextBox found in it gets
    /// the number and the dialog returns OK, so the find handler reads it as if it were typed.
    /// </summary>
    void AnswerNumber(string number) => Answer("Open by number", f => { All(f).OfType<TextBox>().First().Text = number; f.DialogResult = DialogResult.OK; });

    /// <summary>
    /// Yields every descendant of c, each control just before its own children, in Controls order,
    /// so OfType&lt;T&gt;().First() finds the first such control in that walk.
    /// </summary>
    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => All(x).Prepend(x));

    object Get(string name) => typeof(frmMainTransfers).GetField(name, Any).GetValue(main);

    /// <summary>
    /// With no arguments and a two-parameter method, it passes (null, null) as sender and event
    /// args, so a handler like bbiOpen_ItemClick can be called bare; otherwise args go through as
    /// given, and a parameterless method like NumberField gets an empty array.
    /// </summary>
    object Call(string name, params object[] args)
    {
        MethodInfo m = typeof(frmMainTransfers).GetMethod(name, Any);
        // Example: Call("bbiFind_ItemClick") gets { null, null }, while Call("btnSearch_KeyDown",
        // search, keys) passes its two arguments unchanged.
        return m.Invoke(main, args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { null, null } : args);
    }

    /// <summary>
    /// Runs a handler on a dialog the window opened, with null sender and args.
    /// </summary>
    static void Click(Form f, string handler) => f.GetType().GetMethod(handler, Any).Invoke(f, new object[] { null, null });

    /// <summary>
    /// Runs the message loop until done() holds or ms milliseconds pass; it returns silently on
    /// timeout, so the assertion after it is what fails. Pump(() =&gt; false, 1000) is a fixed
    /// one-second wait that gives any queued dialog time to appear.
    /// </summary>
    static void Pump(Func<bool> done, int ms = 20000)
    {
        var clock = Stopwatch.StartNew();
        // DoEvents lets the window's messages, timers and dialogs run on this thread; the 20 ms
        // sleep keeps the loop from spinning.
        while (!done() && clock.ElapsedMilliseconds < ms) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
    }

    bool Due() => (bool)Call("NotReceivedListDue");
    /// <summary>
    /// The grid's main view, which holds whichever list (IBTs, IWTs or requests) was switched to
    /// last.
    /// </summary>
    GridView View => (GridView)((GridControl)Get("grdTransfers")).MainView;
    object Rows => ((GridControl)Get("grdTransfers")).DataSource;
    T Editor<T>(string name) => (T)Get(name);
    /// <summary>
    /// The numbers in view order, read through the column NumberField names for the current list,
    /// e.g. IBTNumber or TRNumber.
    /// </summary>
    List<string> Numbers() => Enumerable.Range(0, View.DataRowCount).Select(i => Convert.ToString(View.GetRowCellValue(i, (string)Call("NumberField")))).ToList();

    /// <summary>The main window as the start shows it; unless `daily`, today's not-received list counts as shown.</summary>
    void Start(bool daily = false)
    {
        // Passing false means no error when the key is already absent.
        Registry.CurrentUser.DeleteSubKeyTree(Key, false);
        // This runs before the new window exists, with main still null on a first start, so
        // MarkNotReceivedListShown is reached as a static method; afterwards the window's start
        // skips the daily dialog.
        if (!daily) Call("MarkNotReceivedListShown");
        main = new frmMainTransfers();
        main.Show();
        // Show returns before the load work finishes; pumping until Visible lets the load and any
        // startup dialog run.
        Pump(() => main.Visible);
    }

    /// <summary>
    /// main is null when a test fails before Start.
    /// </summary>
    public void Dispose() => main?.Dispose();

    /// <summary>
    /// Runs raw SQL against the transfers database to set rows up before a window reads them.
    /// </summary>
    static void Sql(string sql) => new TransfersDataContext().ExecuteCommand(sql);

    /// <summary>IBTs 3, 4 and 5 as seeded: the branches' orders and GRVs on them not known here yet.</summary>
    static void Unchecked() => Sql("UPDATE TransfersIBTHeader SET OrderNumber = '', BranchGRV = 0, BranchGRVNumber = 'NA' WHERE IBTNumber IN ('JHBIBT00003', 'JHBIBT00004', 'JHBIBT00005')");

    [Fact]
    public void OpensOnTheIbtsColouredByStateAndListsTheNotReceivedOnceADay()
    {
        Unchecked();
        // Cancelling IBT 6 keeps it out of the not-received list, which then holds only IBTs 5 and
        // 3.
        Sql("UPDATE TransfersIBTHeader SET TransactionCancelled = 1 WHERE IBTNumber = 'JHBIBT00006'");
        // With daily set no mark exists, so the window opens the "IBTs not received" dialog
        // itself; the pump waits for that one dialog, answered OK.
        Answer("IBTs not received", DialogResult.OK);
        Start(daily: true);
        Pump(() => seen.Count == 1);
        Assert.Equal("Not received", Editor<ComboBoxEdit>("cboStatus").EditValue);
        Assert.Equal(new[] { "JHBIBT00005", "JHBIBT00003" }, Numbers());
        // Showing the dialog at start set today's mark, so it is no longer due.
        Assert.False(Due());

        Call("bciIbts_ItemClick");
        // The first visible DataGridView inside the grid control is the one whose CellFormatting
        // the window handles.
        DataGridView grid = All(View.GridControl).OfType<DataGridView>().First(g => g.Visible);
        string Colour(string number)
        {
            // Raises cell formatting for column 0 of the row holding that IBT and returns the back
            // colour the window's handler set; a colour with no known name comes back as ARGB hex,
            // as ffff8080 does.
            var e = new DataGridViewCellFormattingEventArgs(0, Numbers().IndexOf("JHBIBT" + number), "", typeof(string), new DataGridViewCellStyle());
            typeof(DataGridView).GetMethod("OnCellFormatting", Any).Invoke(grid, new object[] { e });
            return e.CellStyle.BackColor.Name;
        }
        // IBT 9 is seeded cancelled and 6 was cancelled above, and both get light sky blue.
        Assert.Equal("LightGreen Gold Orange ffff8080 LightSkyBlue LightSkyBlue", string.Join(" ", new[] { "00004", "00005", "00003", "00007", "00009", "00006" }.Select(Colour)));

        main.Dispose();
        Start(daily: false);
        // The second start marks the day first, so after a one-second wait seen still holds only
        // the first dialog.
        Pump(() => false, 1000);
        Assert.Single(seen);
    }

    [Fact]
    public void NotReceivedListIsDueUntilMarkedToday()
    {
        Start();
        Assert.False(Due());
        // Yesterday's date in yyyy-MM-dd form makes the list due again: only today's date counts
        // as shown.
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Key)) key.SetValue("NotReceivedListShown", DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"));
        Assert.True(Due());
        Registry.CurrentUser.DeleteSubKeyTree(Key, false);
        // With no key at all the list is due as well, the state a first run starts in.
        Assert.True(Due());
    }

    [Fact]
    public void ListsIwtsAndRequestsWithTheirLines()
    {
        Start();
        Call("bciIwts_ItemClick");
        // Switching to IWTs changes both the caption and the number column the grid is read
        // through.
        Assert.Equal("Transfers - Inter-warehouse transfers IWTNumber", main.Text + " " + Call("NumberField"));
        Assert.Contains("JHBIWT00002", Numbers());
        Call("bciRequests_ItemClick");
        // The request list opens on the Incomplete status, and every row it loads has that status.
        Assert.Equal("Incomplete TRNumber", Editor<ComboBoxEdit>("cboStatus").EditValue + " " + Call("NumberField"));
        Assert.All((List<RequestRow>)Rows, r => Assert.Equal("Incomplete", r.Status));
        View.FocusedRowHandle = Numbers().IndexOf("JHBTR00001");
        // Focusing request 1 loads its two lines into the detail view.
        Assert.Equal(2, ((GridView)Get("gvRequestLines")).DataRowCount);
    }

    [Fact]
    public void FiltersFromTheEditorsAndKeepsTheFocusedRow()
    {
        Start();
        var party = Editor<ComboBoxEdit>("cboParty");
        var search = Editor<ButtonEdit>("btnSearch");
        // IBT 5 is focused before the filters change, so the end can check the focus survives each
        // reload.
        View.FocusedRowHandle = Numbers().IndexOf("JHBIBT00005");
        party.EditValue = party.Properties.Items.OfType<TransferParty>().Single(p => p.Code == "BRDBN");
        Editor<ComboBoxEdit>("cboStatus").EditValue = "Not received";
        Editor<DateEdit>("dteFrom").EditValue = DateTime.Today.AddDays(-5);
        var filter = (TransferFilter)Call("Filter");
        // To comes out as today though only From was set.
        Assert.Equal($"BRDBN Not received {DateTime.Today.AddDays(-5)} {DateTime.Today}", $"{filter.Party} {filter.Status} {filter.From} {filter.To}");
        Assert.Equal(new[] { "JHBIBT00005" }, Numbers());
        party.EditValue = "(any)";
        Editor<ComboBoxEdit>("cboStatus").EditValue = "(any)";
        filter = (TransferFilter)Call("Filter");
        // "(any)" in the party and status boxes yields null Party and Status, so neither is
        // filtered on.
        Assert.Null(filter.Party ?? filter.Status);
        Assert.Equal("JHBIBT00005 IBTNumber", View.GetFocusedRowCellValue("IBTNumber") + " " + Call("NumberField"));

        search.EditValue = "durban";
        Assert.Contains("JHBIBT00007", Numbers());   // typing alone does not reload
        // Enter in the search box reloads, and "durban" then drops IBT 7 from the list.
        Call("btnSearch_KeyDown", search, new KeyEventArgs(Keys.Enter));
        Assert.DoesNotContain("JHBIBT00007", Numbers());
        search.EditValue = "jhbibt00005";
        Call("btnSearch_ButtonClick");
        // The search button reloads too, and the lower-case number still finds exactly IBT 5.
        Assert.Equal(new[] { "JHBIBT00005" }, Numbers());
        search.EditValue = "";
        Call("bbiRefresh_ItemClick");
        // Refresh with an empty search reloads all IBTs and keeps IBT 5 focused.
        Assert.Equal("JHBIBT00005", View.GetFocusedRowCellValue("IBTNumber"));
    }

    [Fact]
    public void OpensTheFocusedRowByDoubleClickEnterAndOpen()
    {
        Start();
        var opened = new List<string>();
        DataGridView grid = All(View.GridControl).OfType<DataGridView>().First(g => g.Visible);
        View.FocusedRowHandle = Numbers().IndexOf("JHBIBT00005");
        var cell = grid.GetCellDisplayRectangle(1, View.FocusedRowHandle, false);
        // The cursor is moved onto a cell of IBT 5's row before the double-click, so the handler
        // finds that row whether it reads the focus or the pointer.
        Cursor.Position = grid.PointToScreen(new System.Drawing.Point(cell.X + 5, cell.Y + 5));
        // One answer for each of the three ways of opening below; each records the number the IBT
        // screen got and closes it.
        for (int i = 0; i < 3; i++) Answer("frmIBTcs", f => { opened.Add(((frmIBTcs)f).IWTNumber); f.Close(); });
        Call("gvTransfers_DoubleClick", View, EventArgs.Empty);
        View.FocusedRowHandle = Numbers().IndexOf("JHBIBT00006");
        Call("gvTransfers_KeyDown", View, new KeyEventArgs(Keys.Enter));
        // Enter on the view and the Open button both take the focused row, so both open IBT 6.
        Call("bbiOpen_ItemClick");
        Assert.Equal(new[] { "JHBIBT00005", "JHBIBT00006", "JHBIBT00006" }, opened);
    }

    [Fact]
    public void FindsByNumber()
    {
        Start();
        var opened = new List<string>();
        // Spaces and lower case are handled: " jhbibt00002 " opens JHBIBT00002.
        AnswerNumber(" jhbibt00002 ");
        Answer("frmIBTcs", f => { opened.Add(((frmIBTcs)f).IWTNumber); f.Close(); });
        Call("bbiFind_ItemClick");
        Call("bciRequests_ItemClick");
        AnswerNumber("dbntr00001");
        // On the request list find opens the request screen instead, with branch DBN, and closes
        // it through its own Close handler.
        Answer("frmTransferRequest", f => { var r = (frmTransferRequest)f; opened.Add(r.TRNumber + " " + r.RequestingBranchCode); Click(f, "btnClose_Click"); });
        Call("bbiFind_ItemClick");
        Assert.True(main.Enabled && main.CanFocus);   // the request's Close gives the main window its input back
        // An unknown number shows a message box, answered OK, and nothing opens.
        AnswerNumber("TR999");
        Answer("Open by number", DialogResult.OK);   // There is no stock request TR999.
        Call("bbiFind_ItemClick");
        AnswerNumber("");
        // An empty number opens nothing and shows no further dialog.
        Call("bbiFind_ItemClick");
        Assert.Equal(new[] { "JHBIBT00002", "DBNTR00001 DBN" }, opened);
        // Seven dialogs: four "Open by number" dialogs, the IBT screen, the request screen and the
        // message for TR999.
        Assert.Equal(7, seen.Count);
    }

    [Fact]
    public void NewIbtIwtAndRequestReloadTheList()
    {
        Start();
        Call("bciRequests_ItemClick");
        Answer("frmIBTcs", f => Click(f, "btnCloseCustForm_Click"));
        Answer("Save", DialogResult.Yes);   // Transfer not saved! Do you want to cancel this Transfer?
        // New IBT works from the request list too: its screen is closed unsaved with Yes to the
        // cancel question, and the window ends on IBT rows.
        Call("bbiNewIbt_ItemClick");
        Assert.IsType<List<IbtRow>>(Rows);

        string iwt = null;
        Answer("frmIWT", f =>
        {
            iwt = ((frmIWT)f).IWTNumber;
            var to = (LookUpEdit)typeof(frmIWT).GetField("leWarehouseTo", Any).GetValue(f);
            to.EditValue = "JHB02";
            // WriteValue pushes JHB02 into the bound object at once, since no focus change happens
            // here to do it before the save.
            to.DataBindings[0].WriteValue();
            Click(f, "btnSave_Click");
            f.Close();
        });
        Call("bbiNewIwt_ItemClick");
        // The saved IWT comes first in the reloaded list.
        Assert.Equal(iwt, Numbers().First());

        Call("bciRequests_ItemClick");
        Call("bbiNewRequest_ItemClick");
        // The new request screen stays open; request 4 is made incomplete so that the reload when
        // it closes shows it under the Incomplete filter.
        Sql("UPDATE TransferRequestHeader SET Completed = 0 WHERE TRNumber = 'JHBTR00004'");
        Answer("Save", DialogResult.Yes);
        Click(Application.OpenForms.OfType<frmTransferRequest>().Single(), "btnClose_Click");
        // Request 4 is set back to completed for later tests; the rows already read stay as they
        // were.
        Sql("UPDATE TransferRequestHeader SET Completed = 1 WHERE TRNumber = 'JHBTR00004'");
        Assert.Contains("JHBTR00004", Numbers());   // read again when the request screen went
    }

    [Fact]
    public void OpensTheStockListsAndCloses()
    {
        Start();
        Answer("frmTransferListsN", f => f.Close());
        Call("bbiStockLists_ItemClick");
        // The stock lists command opens one screen captioned "Transfer Lists"; Close then disposes
        // the main window.
        Assert.Equal(new[] { "Transfer Lists" }, seen);
        Call("bbiClose_ItemClick");
        Assert.True(main.IsDisposed);
    }

    [Fact]
    public void ChecksBranchOrdersAndListsTheNotReceived()
    {
        // Clearing what is known of IBTs 3, 4 and 5 leaves three numbers for the branch check to
        // find.
        Unchecked();
        Start();
        Answer("Check branch orders", DialogResult.Yes);
        Call("bbiCheckOrders_ItemClick");
        // The check runs in the background, and _checking stays true until it is done.
        Pump(() => !(bool)Get("_checking"));
        Assert.StartsWith("3 order or GRV number(s) found. ", ((DevExpress.XtraBars.BarStaticItem)Get("bsiCount")).Caption);
        var ibts = ((List<IbtRow>)Rows).ToDictionary(r => r.IBTNumber);
        // The three found are IBT 5's order and IBT 4's order and GRV, and the reloaded rows carry
        // them.
        Assert.Equal("DBNPO00003 DBNPO00002 DBNGRV00002", $"{ibts["JHBIBT00005"].OrderNumber} {ibts["JHBIBT00004"].OrderNumber} {ibts["JHBIBT00004"].GRVNumber}");

        Registry.CurrentUser.DeleteSubKeyTree(Key, false);
        Editor<ComboBoxEdit>("cboStatus").EditValue = "Open";
        Answer("IBTs not received", DialogResult.OK);
        // The daily mark is cleared and the status set to Open to show that the button switches
        // the filter to Not received and shows the dialog.
        Call("bbiNotReceived_ItemClick");
        Pump(() => seen.Count == 2);
        // IBT 4 now has its branch GRV, so only IBTs 5 and 3 remain not received.
        Assert.Equal(new[] { "JHBIBT00005", "JHBIBT00003" }, Numbers());
        Assert.True(Due());   // the button leaves the daily mark alone
    }

    [Fact]
    public void PrintsAndExportsEachList()
    {
        Start();
        // A fixed temp subfolder; each file is deleted first so the workbook read back comes from
        // this run.
        string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "MainWindowTests")).FullName;
        foreach (string kind in new[] { "bciIbts", "bciIwts", "bciRequests" })
        {
            Call(kind + "_ItemClick");
            Answer("Print preview", f => f.Close());
            // Print opens a preview, closed at once; its caption names the list and the page
            // count.
            Call("bbiPrintList_ItemClick");
            string file = Path.Combine(folder, kind + ".xlsx");
            File.Delete(file);
            Answer("Save", f =>
            {
                // The save dialog is answered by putting the path into its file-name box, found as
                // the combo whose text ends in .xlsx, then pressing its Save button.
                All(f).OfType<ComboBox>().First(c => c.Text.EndsWith(".xlsx")).Text = file;
                All(f).OfType<Button>().First(b => b.Text.Contains("Save")).PerformClick();
            });
            Call("bbiExport_ItemClick");
            using var sheet = new ClosedXML.Excel.XLWorkbook(file);
            var cells = sheet.Worksheet(1).Column(1).CellsUsed().Select(c => c.GetString()).ToList();
            // Column A of the workbook holds the first grid column's caption and then each number
            // in view order.
            Assert.Equal(Numbers().Prepend(View.Columns[0].Caption), cells);
        }
        // Each list adds a preview and then a save dialog, so the previews sit at even places in
        // seen; the request list's, seen[4], is not checked.
        Assert.Equal("Print preview - IBTs (1 page)", seen[0]);
        Assert.Equal("Print preview - Transfers - Inter-warehouse transfers (1 page)", seen[2]);

        var report = new rptIBTs();
        report.Parameters["Company"].Value = "Demo";
        // One hand-made row: its unset date prints as DateTime.MinValue, and only Inclusive is
        // filled, so Exclusive and VAT print as 0.00.
        report.bsIBTs.DataSource = new[] { new Classes.IBTIWT.IBTHeaderItem { IBTNumber = "IBT1", Inclusive = 1150, Closed = true } };
        var text = report.CreateDocument().Lines.Select(l => string.Join("|", l.Cells.Select(c => c.Text))).ToList();
        Assert.Equal(new[] { "Demo|Inter-branch transfers", "IBT|Date|Customer|Order|Exclusive|VAT|Inclusive|Processed|Closed|Cancelled",
                             "IBT1|0001-01-01|||0.00|0.00|1,150.00|False|True|False" }, text);
    }
}
