/*
 * Runs the transfers list screen, where the chosen kind (IBT, IWT or stock request) decides the
 * grid view, the filter choices, the store query and the screen that opens a row. Every change of
 * filter, kind or opened document ends in RefreshList, which reloads the grid from the one shared
 * store and keeps the focused row by its number. _loading is raised while code fills the filter
 * editors, so their change events do not each reload the list. _checking is raised while a worker
 * thread asks the branches about IBTs, so the two commands that start that check never overlap. On
 * first showing, the not-received check runs once a day per user, tracked by a date string in the
 * current user's registry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using MelvinixDataLib;

namespace NorvoNor
{
    /// <summary>
    /// The one screen for transfers. IBTs (branch to branch), IWTs (between warehouses)
    /// and stock requests are lists of the same look, filter, export and print - each with
    /// its own columns and its own buttons over it.
    /// </summary>
    public partial class frmMainTransfers : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// First entry of both filter combos; Filter() turns it into no restriction, and because it
        /// is a string, the TransferParty cast of the party combo yields null for it.
        /// </summary>
        const string AnyItem = "(any)";
        /// <summary>
        /// Starts as Ibt to match the designer, where gvIbts is the main view and bciIbts is
        /// checked; the view, query, number field and open screen all follow this value.
        /// </summary>
        NorvoNor.Data.TransferListKind _kind = NorvoNor.Data.TransferListKind.Ibt;
        /// <summary>
        /// Used by every query for the form's lifetime and disposed in FormClosed;
        /// CheckBranchOrders and NotReceivedSummary are static and are called on the type, not on
        /// this instance.
        /// </summary>
        readonly NorvoNor.Data.TransferListStore _store = new NorvoNor.Data.TransferListStore();
        /// <summary>
        /// Loaded once in Load and offered in the party combo for IBTs; it starts empty so ShowKind
        /// still works if loading fails.
        /// </summary>
        List<NorvoNor.Data.TransferParty> _customers = new List<NorvoNor.Data.TransferParty>();
        /// <summary>
        /// Loaded once in Load and offered in the party combo for stock requests and, hidden, for
        /// IWTs.
        /// </summary>
        List<NorvoNor.Data.TransferParty> _branches = new List<NorvoNor.Data.TransferParty>();
        /// <summary>
        /// While true, filter_Changed ignores editor changes; every block that sets it clears it
        /// again in a finally.
        /// </summary>
        bool _loading;
        /// <summary>
        /// Set and cleared on the UI thread around the awaited check, and read by both commands
        /// that start it and by ShowKind to keep the check button disabled.
        /// </summary>
        bool _checking;   // Asking the branches about the IBTs

        public frmMainTransfers()
        {
            // Icons are assigned after InitializeComponent, because the bar items do not exist
            // until then.
            InitializeComponent();
            SetIcon(bbiNewIbt, "outlook%20inspired/shipment");
            SetIcon(bbiNewIwt, "outlook%20inspired/productquickshippments");
            SetIcon(bbiNewRequest, "outlook%20inspired/buynow");
            SetIcon(bbiOpen, "outlook%20inspired/open");
            SetIcon(bbiFind, "find/find");
            SetIcon(bbiRefresh, "icon%20builder/actions_refresh");
            SetIcon(bciIbts, "outlook%20inspired/shipment");
            SetIcon(bciIwts, "outlook%20inspired/productquickshippments");
            SetIcon(bciRequests, "outlook%20inspired/buynow");
            SetIcon(bbiStockLists, "outlook%20inspired/listmultilevel");
            SetIcon(bbiCheckOrders, "outlook%20inspired/shipmentreceived");
            SetIcon(bbiNotReceived, "outlook%20inspired/highimportance");
            SetIcon(bbiPrintList, "print/print");
            SetIcon(bbiExport, "export/exporttoxlsx");
            SetIcon(bbiClose, "outlook%20inspired/close");
        }

        private static void SetIcon(DevExpress.XtraBars.BarItem item, string name)
        {
            // Builds the cache path from the name as written, with %20 where the path has a space;
            // any failure leaves the item without an image.
            try
            {
                item.ImageOptions.SvgImage = DevExpress.Images.ImageResourceCache.Default.GetSvgImage("svgimages/" + name + ".svg");
            }
            catch
            {
                // The DevExpress image set is optional.
            }
        }

        private void frmMainTransfers_Load(object sender, EventArgs e)
        {
            // Raised so that setting the dates does not trigger a query before ShowKind has built
            // the filters. AddMonths clamps the day, so from the 31st of a month the start is the
            // last day of the previous month when that month is shorter.
            _loading = true;
            try
            {
                dteFrom.DateTime = DateTime.Today.AddMonths(-1);
                dteTo.DateTime = DateTime.Today;
                _customers = _store.GetIbtCustomers();
                _branches = _store.GetRequestBranches();
            }
            catch (Exception ex)
            {
                // On failure both party lists stay empty and the screen still opens, because
                // ShowKind runs after the catch.
                ShowError("load the lists", ex);
            }
            finally { _loading = false; }

            // Runs after _loading is cleared; ShowKind sets its own flag and ends in the first
            // RefreshList.
            ShowKind(NorvoNor.Data.TransferListKind.Ibt);
        }

        private void frmMainTransfers_Shown(object sender, EventArgs e)
        {
            // Once a day, when the screen is opened, the IBTs the branches have not received are
            // listed - so they are chased before anyone has to go looking.
            if (NotReceivedListDue())
            {
                // Shown runs after the form is first displayed, so the check's progress and its
                // messages appear over the list already loaded by Load.
                ShowNotReceivedList(daily: true);
            }
        }

        /// <summary>
        /// Opened under the current user's registry hive, so each Windows user keeps their own
        /// daily mark.
        /// </summary>
        private const string SettingsKey = @"Software\Melvinix\Transfers";
        /// <summary>
        /// The value holds the day the daily list was last shown, written as yyyy-MM-dd.
        /// </summary>
        private const string NotReceivedShownValue = "NotReceivedListShown";

        /// <summary>The "not received" list has not been shown yet today - per user, in their own settings.</summary>
        private static bool NotReceivedListDue()
        {
            try
            {
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(SettingsKey))
                {
                    // Due when the key or the value is missing, or when the stored day differs
                    // from today in any direction, a later day included; NotReceivedListDue and
                    // MarkNotReceivedListShown must use the same format, or the list would appear
                    // on every opening.
                    return key == null || Convert.ToString(key.GetValue(NotReceivedShownValue)) != DateTime.Today.ToString("yyyy-MM-dd");
                }
            }
            catch
            {
                // A registry error counts as due, so the list is shown rather than skipped.
                return true;
            }
        }

        private static void MarkNotReceivedListShown()
        {
            try
            {
                // CreateSubKey opens the key, or creates it on the first run.
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(SettingsKey))
                {
                    key.SetValue(NotReceivedShownValue, DateTime.Today.ToString("yyyy-MM-dd"));
                }
            }
            catch
            {
                // It would only mean the list appears once more today.
            }
        }

        private void bbiNotReceived_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Not the daily run: the registry mark is left alone, and when nothing is outstanding
            // the user is told so instead of the list being refreshed silently.
            ShowNotReceivedList(daily: false);
        }

        /// <summary>
        /// The IBTs the branches have not received, 3 or more days on - found by asking the
        /// branches themselves, and shown in the list, where the details are one click away.
        /// </summary>
        private async void ShowNotReceivedList(bool daily)
        {
            // A check already running, whether started by this button, the daily run or Check
            // branch orders, makes this call do nothing.
            if (_checking) return;

            List<NorvoNor.Data.IbtRow> ibts;
            try
            {
                // A load failure returns before the day is marked, so the next opening tries
                // again.
                ibts = _store.GetNotReceivedIbts();
            }
            catch (Exception ex)
            {
                ShowError("load the IBTs not received", ex);
                return;
            }

            // Check with the branches for each of them - they might have the order and the
            // GRV by now, in which case they are not mentioned.
            if (ibts.Count > 0)
            {
                // Both buttons that start a check are disabled before the await and restored in
                // the finally, whatever the outcome.
                _checking = true;
                bbiCheckOrders.Enabled = false;
                bbiNotReceived.Enabled = false;
                // Progress is created on the UI thread, so its handler updates the status bar
                // there while the worker reports, for example "4 of 10".
                var progress = new Progress<int>(done => bsiCount.Caption = "Checking which IBTs the branches have received: "
                                                                            + done + " of " + ibts.Count);
                try
                {
                    // The list is read again after the check rather than trimmed in memory; if the
                    // check throws, ibts keeps the first list and the flow below goes on with it.
                    await Task.Run(() => NorvoNor.Data.TransferListStore.CheckBranchOrders(ibts, progress));
                    // The form may have closed during the await, its store with it: nothing more
                    // is read or shown.
                    if (IsDisposed) return;
                    ibts = _store.GetNotReceivedIbts();
                }
                catch (Exception ex)
                {
                    ShowError("check the branch GRVs", ex);
                }
                finally
                {
                    _checking = false;
                    // The kind may have changed during the await, so the check button comes back
                    // only on the IBT view.
                    bbiCheckOrders.Enabled = (_kind == NorvoNor.Data.TransferListKind.Ibt);
                    bbiNotReceived.Enabled = true;
                }
            }

            // The form may have closed during the await; this stops before the registry or any
            // control is touched.
            if (IsDisposed) return;
            // Whatever the answer, the day's list is done for today.
            if (daily) MarkNotReceivedListShown();

            // Daily with nothing outstanding only refreshes the list, with no message; a manual
            // run reports that all were received.
            if (ibts.Count == 0)
            {
                if (daily)
                { RefreshList(); }
                else
                {
                    XtraMessageBox.Show(this, "Every IBT sent " + NorvoNor.Data.TransferListStore.NotReceivedAfterDays
                                               + " or more days ago has been received by its branch.",
                        "IBTs not received", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
            }

            // ShowKind resets the filters and reloads once; the values set below then replace its
            // defaults.
            if (_kind != NorvoNor.Data.TransferListKind.Ibt) ShowKind(NorvoNor.Data.TransferListKind.Ibt);
            // All four editors are set under _loading so that only the single RefreshList below
            // queries the store. The look-back start goes well past the not-received threshold,
            // and the status is chosen by its text.
            _loading = true;
            try
            {
                dteFrom.DateTime = DateTime.Today.AddDays(-NorvoNor.Data.TransferListStore.NotReceivedLookBackDays);
                dteTo.DateTime = DateTime.Today;
                cboParty.EditValue = AnyItem;
                cboStatus.EditValue = "Not received";
                btnSearch.EditValue = null;
            }
            finally { _loading = false; }
            RefreshList();

            // Shown after the refresh, so the flagged IBTs are already in the grid behind the
            // message.
            XtraMessageBox.Show(this, NorvoNor.Data.TransferListStore.NotReceivedSummary(ibts)
                                       + Environment.NewLine + Environment.NewLine
                                       + "They are listed now. Please follow them up with the branches.",
                "IBTs not received", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void frmMainTransfers_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends the store's life together with the form.
            _store.Dispose();
        }

        private void bciIbts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clicking the kind already shown still runs ShowKind, which resets its filters and
            // reloads the list.
            ShowKind(NorvoNor.Data.TransferListKind.Ibt);
        }

        private void bciIwts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowKind(NorvoNor.Data.TransferListKind.Iwt);
        }

        private void bciRequests_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowKind(NorvoNor.Data.TransferListKind.Request);
        }

        /// <summary>Switches to one kind of transfer and shows it - its filters and its own columns.</summary>
        private void ShowKind(NorvoNor.Data.TransferListKind kind)
        {
            // Set first, because RefreshList, NumberField and Filter all read it.
            _kind = kind;
            _loading = true;
            try
            {
                bciIbts.Checked = (kind == NorvoNor.Data.TransferListKind.Ibt);
                bciIwts.Checked = (kind == NorvoNor.Data.TransferListKind.Iwt);
                bciRequests.Checked = (kind == NorvoNor.Data.TransferListKind.Request);
                // Kept off during a running check, even when switching back to IBTs.
                bbiCheckOrders.Enabled = (kind == NorvoNor.Data.TransferListKind.Ibt && !_checking);

                // The status choices are rebuilt for each kind; stock requests start on
                // "Incomplete", the others on any status, and under _loading none of these
                // assignments reloads the list.
                cboStatus.Properties.Items.Clear();
                cboStatus.Properties.Items.Add(AnyItem);
                cboStatus.Properties.Items.AddRange(NorvoNor.Data.TransferStatus.For(kind));
                cboStatus.EditValue = (kind == NorvoNor.Data.TransferListKind.Request ? "Incomplete" : AnyItem);

                // Only an IWT has a "from" and a "to" of its own - for the others the party is
                // the branch the transfer went to, or the branch asking for the stock.
                lciParty.Visibility = (kind == NorvoNor.Data.TransferListKind.Iwt
                                        ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                                        : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
                // The IWT case is hidden, so only the IBT and request captions are ever seen.
                lciParty.Text = (kind == NorvoNor.Data.TransferListKind.Ibt ? "Branch / customer" : "Requesting branch");
                // For IWTs the combo is still filled and set to AnyItem, so Filter sends no party.
                cboParty.Properties.Items.Clear();
                cboParty.Properties.Items.Add(AnyItem);
                cboParty.Properties.Items.AddRange(kind == NorvoNor.Data.TransferListKind.Ibt
                                                    ? _customers.Cast<object>().ToArray()
                                                    : _branches.Cast<object>().ToArray());
                cboParty.EditValue = AnyItem;

                // The highlighting of a finalized IBT belongs to the inter-branch view only.
                grdTransfers.MainView = (kind == NorvoNor.Data.TransferListKind.Iwt ? gvIwts
                                        : kind == NorvoNor.Data.TransferListKind.Ibt ? gvIbts
                                        : gvRequests);
                // The title also names the export file: bbiExport strips "Transfers - ", so
                // "Transfers - Stock requests" becomes "Stock requests.xlsx".
                this.Text = (kind == NorvoNor.Data.TransferListKind.Iwt ? "Transfers - Inter-warehouse transfers"
                              : kind == NorvoNor.Data.TransferListKind.Ibt ? "Transfers - Inter-branch transfers"
                              : "Transfers - Stock requests");
            }
            finally { _loading = false; }
            // The one reload for the switch, run after _loading is cleared.
            RefreshList();
        }

        // -------------------------------------------------------------------------------------
        //                                       FILTER
        // -------------------------------------------------------------------------------------

        private NorvoNor.Data.TransferFilter Filter()
        {
            // Null both for AnyItem and for an empty combo, so in either case no party code is
            // sent.
            NorvoNor.Data.TransferParty party = cboParty.EditValue as NorvoNor.Data.TransferParty;
            // AnyItem and an empty value both give a null status, meaning any status.
            string status = Convert.ToString(cboStatus.EditValue);
            return new NorvoNor.Data.TransferFilter
            {
                From = (dteFrom.EditValue is DateTime ? (DateTime?)dteFrom.DateTime : null),
                To = (dteTo.EditValue is DateTime ? (DateTime?)dteTo.DateTime : null),
                Party = (party == null ? null : party.Code),
                Status = (status == AnyItem || status == "" ? null : status),
                Text = Convert.ToString(btnSearch.EditValue)
            };
        }

        /// <summary>The grid view of the kind of transfer shown.</summary>
        private GridView CurrentView
        {
            // All three views that can be main views are GridViews, so the cast holds for every
            // kind.
            get { return (GridView)grdTransfers.MainView; }
        }

        private void RefreshList()
        {
            // The focused number is taken before the data source is replaced. Afterwards the row
            // with the same number is focused again, even if reopening it moved it in the list.
            string focused = FocusedNumber();
            try
            {
                Cursor = Cursors.WaitCursor;
                NorvoNor.Data.TransferFilter filter = Filter();
                // The default branch serves the Request kind.
                switch (_kind)
                {
                    case NorvoNor.Data.TransferListKind.Ibt: grdTransfers.DataSource = _store.GetIbts(filter); break;
                    case NorvoNor.Data.TransferListKind.Iwt: grdTransfers.DataSource = _store.GetIwts(filter); break;
                    default: grdTransfers.DataSource = _store.GetRequests(filter); break;
                }
                // The status bar text is also used for progress during checks; each refresh
                // overwrites it.
                bsiCount.Caption = CurrentView.DataRowCount + (_kind == NorvoNor.Data.TransferListKind.Ibt ? " inter-branch transfers"
                                    : _kind == NorvoNor.Data.TransferListKind.Iwt ? " inter-warehouse transfers" : " stock requests");

                if (focused != null)
                {
                    // LocateByValue gives a negative handle when the number is no longer listed,
                    // and focus is then left where the grid puts it.
                    int handle = CurrentView.LocateByValue(NumberField(), focused);
                    if (handle >= 0) CurrentView.FocusedRowHandle = handle;
                }
            }
            catch (Exception ex)
            {
                // A failed query leaves the previous rows bound and shows the error.
                ShowError("load the list", ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void filter_Changed(object sender, EventArgs e)
        {
            // Wired to the party, status and two date editors; the search box reloads only on
            // Enter or its button, not on every keystroke.
            if (_loading) return;
            RefreshList();
        }

        private void btnSearch_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            RefreshList();
        }

        private void btnSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled stops the Enter key from going on to the editor after the reload.
            if (e.KeyCode == Keys.Enter) { RefreshList(); e.Handled = true; }
        }

        private void bbiRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshList();
        }

        // -------------------------------------------------------------------------------------
        //                                       LIST
        // -------------------------------------------------------------------------------------

        private string NumberField()
        {
            // These names must match the number columns' FieldName in each view, because they are
            // used both to read the focused number and to find it again after a reload.
            return (_kind == NorvoNor.Data.TransferListKind.Ibt ? "IBTNumber"
                    : _kind == NorvoNor.Data.TransferListKind.Iwt ? "IWTNumber" : "TRNumber");
        }

        private string FocusedNumber()
        {
            // A negative handle, as on the auto-filter row or when nothing is focused, gives null,
            // and no relocation or opening follows.
            if (grdTransfers.MainView == null || CurrentView.FocusedRowHandle < 0) return null;
            return Convert.ToString(CurrentView.GetFocusedRowCellValue(NumberField()));
        }

        private void gvTransfers_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView view = (GridView)sender;
            // Wired to the IWT and request views. A cancelled row is greyed in every cell and the
            // method returns. Otherwise only the Status cell is coloured, for example blue for an
            // "Open" IWT and green for any status other than Open or Incomplete.
            string status = Convert.ToString(view.GetRowCellValue(e.RowHandle, "Status"));
            if (status == "Cancelled") { e.Appearance.ForeColor = System.Drawing.SystemColors.GrayText; return; }
            // The status is blue while it is open or incomplete, green otherwise.
            if (e.Column.FieldName == "Status" && (status == "Open" || status == "Incomplete"))
            {
                e.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 99, 177);
            }
            else if (e.Column.FieldName == "Status") { e.Appearance.ForeColor = System.Drawing.Color.FromArgb(16, 124, 16); }
        }

        private void gvTransfers_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            // Hit-testing the mouse position limits opening to clicks on a row, so double-clicks
            // on headers or empty space do nothing.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(view.GridControl.PointToClient(Control.MousePosition));
            if (info.InRow) OpenFocused();
        }

        private void gvTransfers_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the grid opens the row; Handled keeps the view from also acting on the key.
            if (e.KeyCode == Keys.Enter) { OpenFocused(); e.Handled = true; }
        }

        private void bbiOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenFocused();
        }

        private void OpenFocused()
        {
            string number = FocusedNumber();
            // A blank or missing number ends here with nothing opened.
            if (String.IsNullOrWhiteSpace(number)) return;
            if (_kind == NorvoNor.Data.TransferListKind.Request)
            {
                NorvoNor.Data.RequestRow row = CurrentView.GetFocusedRow() as NorvoNor.Data.RequestRow;
                // A request needs its branch as well, read from the focused RequestRow; if the row
                // is not one, an empty code is passed.
                OpenRequest(number, (row == null ? "" : row.FromBranchCode));
                return;
            }
            Open(_kind, number);
        }

        private void bbiFind_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The prompt names the kind shown; input is trimmed and upper-cased before use, and a
            // blank entry or a cancelled box opens nothing.
            string caption = (_kind == NorvoNor.Data.TransferListKind.Ibt ? "IBT" : _kind == NorvoNor.Data.TransferListKind.Iwt ? "IWT" : "stock request");
            string number = DevExpress.XtraEditors.XtraInputBox.Show("The " + caption + " number:", "Open by number", "");
            if (String.IsNullOrWhiteSpace(number)) return;
            number = number.Trim().ToUpperInvariant();
            if (_kind == NorvoNor.Data.TransferListKind.Request)
            {
                // A stock request is not always of this branch - ask for its branch too.
                NorvoNor.Data.RequestRow found = _store.GetRequests(new NorvoNor.Data.TransferFilter())
                                                             .FirstOrDefault(r => String.Equals(r.TRNumber, number, StringComparison.OrdinalIgnoreCase));
                if (found == null)
                {
                    XtraMessageBox.Show(this, "There is no stock request " + number + ".", "Open by number",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                OpenRequest(found.TRNumber, found.FromBranchCode);
            }
            else
            {
                // IBT and IWT numbers go straight to their screens, which are left to load them.
                Open(_kind, number);
            }
        }

        private void Open(NorvoNor.Data.TransferListKind kind, string number)
        {
            if (kind == NorvoNor.Data.TransferListKind.Ibt)
            {
                // Both document screens take the number through IWTNumber; each opens modally, so
                // the refresh below runs only after it closes.
                using (frmIBTcs f = new frmIBTcs { IsNew = false, IWTNumber = number }) { f.ShowDialog(this); }
            }
            else
            {
                using (frmIWT f = new frmIWT { IsNew = false, IWTNumber = number }) { f.ShowDialog(this); }
            }
            // Reloads so edits made in the screen show, with focus restored by number.
            RefreshList();
        }

        /// <summary>The stock request screen works from its own branch, so it is shown on the request's branch.</summary>
        private void OpenRequest(string number, string branchCode)
        {
            // Modal like Open, and followed by a reload.
            using (frmTransferRequest f = new frmTransferRequest { IsNewTR = false, TRNumber = number, RequestingBranchCode = branchCode }) { f.ShowDialog(this); }
            RefreshList();
        }

        // -------------------------------------------------------------------------------------
        //                                        BUTTONS
        // -------------------------------------------------------------------------------------

        private void bbiNewIbt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ShowKind both switches to IBTs and reloads, resetting the filters so a new IBT dated
            // today falls in range.
            using (frmIBTcs f = new frmIBTcs { IsNew = true }) { f.ShowDialog(this); }
            ShowKind(NorvoNor.Data.TransferListKind.Ibt);
        }

        private void bbiNewIwt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (frmIWT f = new frmIWT { IsNew = true }) { f.ShowDialog(this); }
            ShowKind(NorvoNor.Data.TransferListKind.Iwt);
        }

        private void bbiNewRequest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmTransferRequest f = new frmTransferRequest { IsNewTR = true };
            // The request screen is modeless; on its close the list reloads only if this form
            // still exists and is still on stock requests.
            f.FormClosed += (s, a) => { if (!IsDisposed && _kind == NorvoNor.Data.TransferListKind.Request) RefreshList(); };
            f.Show(this);
        }

        private void bbiStockLists_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The stock lists screen changes nothing listed here, so no reload follows.
            using (frmTransferListsN f = new frmTransferListsN())
            {
                f.ShowDialog(this);
            }
        }

        /// <summary>
        /// Asks the receiving branch of each listed IBT for the branch order and its GRV.
        /// </summary>
        private async void bbiCheckOrders_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Works on the grid's whole bound list, not only the rows left by the auto-filter row;
            // with another kind bound, the cast fails and the empty list ends the method.
            List<NorvoNor.Data.IbtRow> ibts = grdTransfers.DataSource as List<NorvoNor.Data.IbtRow> ?? new List<NorvoNor.Data.IbtRow>();
            if (_kind != NorvoNor.Data.TransferListKind.Ibt || ibts.Count == 0 || _checking) return;
            // With 25 IBTs bound the question reads "about the 25 listed IBTs"; any answer but Yes
            // ends here.
            if (XtraMessageBox.Show(this, "Ask the receiving branches about the " + ibts.Count + " listed IBTs' purchase orders and GRVs?",
                                    "Check branch orders", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            _checking = true;
            bbiCheckOrders.Enabled = false;
            // Created on the UI thread, so the count shown in the status bar is updated there.
            var progress = new Progress<int>(done => bsiCount.Caption = "Checking branch orders: " + done + " of " + ibts.Count);
            try
            {
                // CheckBranchOrders returns how many numbers it found; the reload then rewrites
                // the status bar, and the count is put in front, for example "3 order or GRV
                // number(s) found. 40 inter-branch transfers".
                int found = await Task.Run(() => NorvoNor.Data.TransferListStore.CheckBranchOrders(ibts, progress));
                // As in ShowNotReceivedList: a form closed during the await is not reloaded.
                if (IsDisposed) return;
                RefreshList();
                bsiCount.Caption = found + " order or GRV number(s) found. " + bsiCount.Caption;
            }
            catch (Exception ex)
            {
                ShowError("check the branch orders", ex);
            }
            finally
            {
                _checking = false;
                // The kind may have changed during the await, so the button is enabled only on the
                // IBT view.
                bbiCheckOrders.Enabled = (_kind == NorvoNor.Data.TransferListKind.Ibt);
            }
        }

        private void bbiPrintList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // IBTs print through rptIBTs, fed the whole bound list; the other kinds print the grid
            // itself.
            if (_kind == NorvoNor.Data.TransferListKind.Ibt)
            {
                List<NorvoNor.Data.IbtRow> listed = grdTransfers.DataSource as List<NorvoNor.Data.IbtRow> ?? new List<NorvoNor.Data.IbtRow>();
                using (rptIBTs report = new rptIBTs())
                {
                    report.Parameters["Company"].Value = MelvinixDataLib.Parameters.GetCompanyName();
                    // Each row's Source object is handed to the report, in list order.
                    report.bsIBTs.DataSource = listed.Select(r => r.Source).ToList();
                    using (ReportPrintTool tool = new ReportPrintTool(report, false))
                    {
                        tool.ShowPreviewDialog();
                    }
                }
                return;
            }
            grdTransfers.ShowRibbonPrintPreview();
        }

        private void bbiExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Excel workbook (*.xlsx)|*.xlsx";
                // The default file name follows the window title; cancelling the dialog returns
                // without exporting.
                dialog.FileName = this.Text.Replace("Transfers - ", "") + ".xlsx";
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    // Exports the main view of the kind shown.
                    CurrentView.ExportToXlsx(dialog.FileName);
                }
                catch (Exception ex)
                {
                    ShowError("export the list", ex);
                }
            }
        }

        private void bbiClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void ShowError(string what, Exception ex)
        {
            // Every failure on this screen is reported here as "Could not" plus the action and the
            // exception message, in a box owned by this form.
            XtraMessageBox.Show(this, "Could not " + what + ":\r\n" + ex.Message, "Transfers", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
