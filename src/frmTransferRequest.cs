/*
 * Runs one stock request between branches, for a new draft or for one already on file. A new draft
 * reserves a pooled number. Picking the supplying branch fills the address fields and turns on the
 * scan line, and each scanned item becomes a priced row whose totals feed the header's Exclusive
 * field. Saving writes the header and rows through TDB, marks the pool number used, then reloads
 * the request from the database. Every later action (e-mail, cancel, create IBT, GRV) changes the
 * stored request and then calls ExistingTransfer again, so SetButtons can rebuild the button set
 * from the reloaded header flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using melvinix;
using MelvinixCore;
using MelvinixCore.Classes;
using MelvinixCore.UserControls;
using MelvinixDataLib;
using static MelvinixDataLib.InventoryDLLINQ;
using static MelvinixDataLib.SupplierLINQ;
using static MelvinixDataLib.Users;
using MelvinixPrinting.Classes;

namespace NorvoNor;

public class frmTransferRequest : XtraForm
{
    /// <summary>
    /// Data session that every load, insert and SaveChanges goes through; it is reset before each
    /// new draft and before each reload.
    /// </summary>
    private readonly MelvinixDataLib.TransfersSession TDB = new();
    private readonly ctrlItemScanLine ISL = new();
    private ItemScannedLine ISCLine = new();
    /// <summary>
    /// The header being shown. It is replaced on every reload, so code must not keep an old
    /// reference to it across a call to ExistingTransfer.
    /// </summary>
    private TransferRequestHeader TRH = new();
    private readonly TransferRequestHeader OrigTRH = new();
    private List<TransferRequestLine> TRLines = new();
    private readonly List<TransferRequestLine> OrigTRLines = new();
    private TransferRequestLine TRLine = new();
    private SupplierHeaderInfo ThisSupp = new();

    private readonly List<WarehouseList> WHList = new();
    private bool ChangedByLocal = true;
    private double CustDiscount;
    public string DefaultWarehouse = "";
    private string ItemWarehouse = "";
    public bool IsNewTR = false;
    public bool IsSaved = false;
    private int ISeqNumber;
    /// <summary>
    /// Pool slot returned with the reserved number; it is needed to mark the number used on save or
    /// to release it on close.
    /// </summary>
    public int PoolField;
    private int ScanRow;
    private int SelectedRow;
    public string TRNumber = "";
    public string UserDefaultWH = "";
    public string UserName = "";
    public string DefaultBranchCode;
    /// <summary>
    /// Copies of the loaded header's flags. Closed stops CurrencyManager_ItemChanged from rewriting
    /// the Exclusive total.
    /// </summary>
    private bool Closed;
    private bool Cancelled;
    private bool Completed;
    private bool IsConsignment;
    /// <summary>
    /// Branch key used with TRNumber to look up an existing request; callers opening a saved
    /// request must set it before the form loads.
    /// </summary>
    public string RequestingBranchCode;
    public bool UseAddress2;

    /// <summary>
    /// Wires the scan control's Enabled toggle (how it reports a finished scan) and row edits in
    /// the line list (which keep the header total current).
    /// </summary>
    public frmTransferRequest()
    {
        InitializeComponent();
        ISL.txtScanLine.EnabledChanged += txtScanLine_EnabledChanged;
        bsTransferRequestLine.ListChanged += CurrencyManager_ItemChanged;
    }

    /// <summary>
    /// A new request gets a reserved number and a blank header; an existing one is loaded by
    /// TRNumber and RequestingBranchCode, which the caller sets beforehand.
    /// </summary>
    private void frmTransferRequest_Load(object sender, EventArgs e)
    {
        UserName = PubClass.PUserName;
        UserDefaultWH = Users.GetUserDefaultWarehouse(UserName);
        TDB.Reset();
        DefaultBranchCode = LookupLists.GetUserDefaultBranchCode();
        UseAddress2 = LookupLists.UseAddr2ForBranch(UserDefaultWH);
        if (IsNewTR)
        {
            NewTransferRequest();
            SetButtons();
        }
        else
        {
            ExistingTransfer(TRNumber);
        }
    }

    /// <summary>
    /// Derives every button from the header flags. Create IBT shows only at the branch named in
    /// BranchName once the request is sent, while GRV shows only at the requesting branch
    /// (FromBranchCode) after an IBT exists. Because saving sets Closed, a saved request's grid is
    /// read-only and its delete column is hidden.
    /// </summary>
    private void SetButtons()
    {
        btnGRV.Visible = TRH.IBTCreated && TRH.FromBranchCode == DefaultBranchCode && !TRH.Completed;
        btnCreateIBT.Visible = !TRH.Cancelled && TRH.RequestSent && TRH.IBTCreated == false && TRH.BranchName == DefaultBranchCode;
        btnEMail.Visible = !TRH.Cancelled && IsNewTR == false;
        btnPreview.Visible = !IsNewTR;
        btnSave.Visible = !TRH.Cancelled && IsNewTR;
        btnCancel.Visible = !TRH.Cancelled && IsNewTR == false && !TRH.Completed;
        btnOpenIBT.Visible = TRH.IBTCreated;
        gridVLineItems.OptionsBehavior.ReadOnly = TRH.Closed;
        colDelete.Visible = !TRH.Cancelled && !TRH.Closed;
    }

    public void NewTransferRequest()
    {
        try
        {
            if (IsNewTR)
            {
                // Reserves the next request number. The result arrives as "number,slot": for
                // example "TR0001,7" gives TRNumber "TR0001" and PoolField 7.
                NumberPool.CheckPool(NumberPool.PrefixField.TransferRequest, NumberPool.NumberField.TransferRequest,
                    NumberPool.NumberType.TransferRequest);
                Thread.Sleep(500);
                TRNumber = NumberPool.GetNextItemNumber(NumberPool.NumberType.TransferRequest);
                Thread.Sleep(500);
                var vNumber = TRNumber.Split(',');
                TRNumber = vNumber[0];
                PoolField = Convert.ToInt32(vNumber[1]);

                TDB.Reset();
                // AddNew creates the bound header object; TRH then points at that same object, so
                // the field settings below show straight away in the bound text boxes.
                bsTransferRequestHeader.AddNew();
                TRH = (TransferRequestHeader)bsTransferRequestHeader.Current;

                TRH.TRNumber = TRNumber;
                TRH.FromBranchCode = DefaultBranchCode;
                TRH.SupplierNumber = "";
                TRH.SupplierName = "";
                TRH.Address1 = "";
                TRH.Address2 = "";
                TRH.Address3 = "";
                TRH.Address4 = "";
                TRH.AddressCode = "";
                TRH.BranchName = "";
                TRH.IsInternalBranch = InventoryDLLINQ.IsBranchesEnabled();
                TRH.CreateUser = PubClass.PUserName.ToUpper();
                TRH.TransferRequestDate = DateTime.Now;
                TRH.Exclusive = 0;
                TRH.Notes = "";
                TRH.RequestSent = false;
                TRH.Closed = false;
                TRH.Completed = false;
                TRH.IBTDate = DateTime.Now;
                TRH.IBTCreated = false;
                TRH.IBTCount = 0;
                TRH.Cancelled = false;
                TRH.CancelReason = "";
                TRH.UseAddr2 = UseAddress2;
                TRH.IBTNumber = "";

                TRH.StockTransfered = false;
                // A new request is always raised by the user's own branch, so the lookup key
                // matches FromBranchCode.
                RequestingBranchCode = DefaultBranchCode;
                DefaultWarehouse = PubClass.PMyDefaultWH;
                IsSaved = false;
            }
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show((ex.InnerException ?? ex).Message, "Transfer Request", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            Close();
        }
    }

    /// <summary>
    /// Clears both binding sources, then loads the header and its rows by number and
    /// RequestingBranchCode. If no header is found, nothing is bound and the buttons keep their
    /// previous state. IsSaved is set only when a header is found, so closing reads no missing
    /// header; a loaded request is not new, so closing will not offer to release a pool number.
    /// </summary>
    private void ExistingTransfer(string TRNumber)
    {
        try
        {
            bsTransferRequestHeader.Clear();
            bsTransferRequestLine.Clear();

            TDB.Reset();
            TRH = (TransferRequestHeader)bsTransferRequestHeader.Current;
            TRH = TDB.GetTransferRequestTrimmed(TRNumber, RequestingBranchCode);
            if (TRH != null)
            {
                bsTransferRequestHeader.DataSource = TRH;
                Completed = TRH.Completed;
                Closed = TRH.Closed;
                Cancelled = TRH.Cancelled;
                TRLines = TDB.GetTransferRequestLinesTrimmed(TRNumber, RequestingBranchCode);
                // Binding the list replaces any rows from scanning; the totals shown are the ones
                // stored with the header.
                bsTransferRequestLine.DataSource = TRLines;
                SetButtons();
            }

            IsSaved = TRH != null;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show((ex.InnerException ?? ex).Message, "Transfer Request", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }
    }

    #region "Scanline Operations"

    /// <summary>
    /// The scan control disables its text box when it has finished resolving an item. The new
    /// ItemScannedLine is read here, and re-enabling the box makes this handler fire again with
    /// Enabled true, which does nothing.
    /// </summary>
    private void txtScanLine_EnabledChanged(object sender, EventArgs e)
    {
        if (!ISL.txtScanLine.Enabled)
        {
            // These values are set before the line is taken, so any work the scan control does on
            // them applies to the next scan.
            ISL.CustVatable = true;
            ISL.IsWholesale = false;
            ISCLine = ISL.ISCLine;
            AddNewLine(ISCLine);
            ISL.txtScanLine.Enabled = true;
            ISL.txtScanLine.Focus();
        }
    }

    /// <summary>
    /// Shows the scan control in the panel under the grid. It is only called after a supplier is
    /// picked, so a request cannot get rows before it has a source branch.
    /// </summary>
    private void LoadScanLine()
    {
        pnlScanLine.Visible = true;
        for (var i = 0; i < pnlScanLine.Controls.Count; i++) pnlScanLine.Controls.RemoveAt(i);
        ISL.Dock = DockStyle.Fill;
        pnlScanLine.Controls.Add(ISL);
        ISL.IsWholesale = false;
        ISL.AllowSerialItemSelect = true;
        ISL.txtScanLine.Focus();
    }

    #endregion

    /// <summary>
    /// Turns one scanned item into a grid row. It first chooses which warehouse the row should draw
    /// from, then prices the row at one unit.
    /// </summary>
    private void AddNewLine(ItemScannedLine Line)
    {
        var vSerial = InventoryDLLINQ.IsSerialInvItem(Line.ItemCode);

        // Set true before the checks below, so the NotTally test further down always takes the
        // branch that appends a new row with quantity 1.
        Line.NotTally = true;

        // Warehouse choice, traced with user warehouse MAIN and scanned warehouse B2. If the item
        // has no MAIN record, a zero-quantity MAIN record is created and MAIN is used. If MAIN has
        // on-hand or consignment stock, MAIN is used. If MAIN has neither, B2 is kept unless B2 is
        // empty too, in which case MAIN is used.
        if (string.Compare(UserDefaultWH.Trim().ToUpper(), Line.ItemWarehouse.Trim().ToUpper(),
                StringComparison.Ordinal) != 0)
        {
            if (InventoryDLLINQ.IsItemInWarehouse(Line.ItemCode, UserDefaultWH.Trim().ToUpper()) == false)
            {
                // Creates the warehouse record with zero quantity, so later stock lookups for this
                // item in MAIN find a row.
                InventoryDL.InventoryWHInsert(Line.ItemCode, UserDefaultWH.Trim().ToUpper(), 0);
                Line.ItemWarehouse = UserDefaultWH.Trim().ToUpper();
            }
            else
            {
                var vOH = InventoryDL.GetInventoryWHOHQty(Line.ItemCode, UserDefaultWH.Trim().ToUpper());
                var vCons = InventoryDL.GetInventoryWHOHQtyCons(Line.ItemCode, UserDefaultWH.Trim().ToUpper());
                if (vOH <= 0 && vCons <= 0)
                {
                    var vScannedOH = InventoryDL.GetInventoryWHOHQty(Line.ItemCode, Line.ItemWarehouse.Trim().ToUpper());
                    var vScannedCons = InventoryDL.GetInventoryWHOHQtyCons(Line.ItemCode, Line.ItemWarehouse.Trim().ToUpper());
                    if (vScannedOH <= 0 && vScannedCons <= 0) Line.ItemWarehouse = UserDefaultWH.Trim().ToUpper();
                }
                else
                {
                    Line.ItemWarehouse = UserDefaultWH.Trim().ToUpper();
                }
            }
        }

        if (Line.NotTally)
        {
            bsTransferRequestLine.AddNew();
            TRLine = (TransferRequestLine)bsTransferRequestLine.Current;

            TRLine.TRNumber = TRNumber;
            TRLine.PartNumber = Line.ItemCode;
            TRLine.Description = Line.Description;
            TRLine.QTyRequest = 1;
            // Cost is LRCost when it is non-zero, otherwise SDCost, rounded to two places; for
            // example LRCost 0 and SDCost 12.346 give 12.35. Total equals the unit cost because
            // the quantity is 1.
            TRLine.UnitCost = Line.LRCost == 0 ? Math.Round(Line.SDCost, 2) : Math.Round(Line.LRCost, 2);
            TRLine.Total = Line.LRCost == 0 ? Math.Round(Line.SDCost, 2) : Math.Round(Line.LRCost, 2);
            TRLine.QtyIBTransfered = 0;
            TRLine.SerialItem = vSerial;
            TRLine.Warehouse = Line.ItemWarehouse;
            TRLine.TAX = Line.TaxPercentage;
            TRLine.BranchCode = DefaultBranchCode;
            TRLine.IsAlias = false;                
            TRLine.Colour = "NA";
            TRLine.Size = "NA";
            TRLine.AliasItemcode = "NA";


        }
        else
        {
            var vSearchTRLine = bsTransferRequestLine.List.OfType<TransferRequestLine>().ToList().Find(f => f.PartNumber == Line.ItemCode);

            var vRowIndex = bsTransferRequestLine.IndexOf(vSearchTRLine);
            if (vRowIndex > -1 && vSerial == false)
            {
                bsTransferRequestLine.Position = vRowIndex;
                TRLine = (TransferRequestLine)bsTransferRequestLine.Current;
                TRLine.QTyRequest = TRLine.QTyRequest + 1;
                TRLine.Total = Line.LRCost == 0
                    ? Math.Round(Line.SDCost * TRLine.QTyRequest, 2)
                    : Math.Round(Line.LRCost * TRLine.QTyRequest, 2);
            }
            else
            {
                bsTransferRequestLine.AddNew();
                TRLine = (TransferRequestLine)bsTransferRequestLine.Current;

                TRLine.TRNumber = TRNumber;
                TRLine.PartNumber = Line.ItemCode;
                TRLine.Description = Line.Description;
                TRLine.QTyRequest = 1;
                TRLine.UnitCost = Line.LRCost == 0 ? Math.Round(Line.SDCost, 2) : Math.Round(Line.LRCost, 2);
                TRLine.Total = Line.LRCost == 0 ? Math.Round(Line.SDCost, 2) : Math.Round(Line.LRCost, 2);
                TRLine.QtyIBTransfered = 0;
                TRLine.SerialItem = vSerial;
                TRLine.Warehouse = Line.ItemWarehouse;                
                TRLine.TAX = Line.TaxPercentage;
                TRLine.BranchCode = DefaultBranchCode;
                TRLine.IsAlias = false;                
                TRLine.Colour = "NA";
                TRLine.Size = "NA";
                TRLine.AliasItemcode = "NA";
            }
        }
    }

    /// <summary>
    /// Runs when a bound row changes and recomputes the header's Exclusive value as the sum of the
    /// rows' stored Total. Index -1 means the whole list was reset (clear or rebind), so it is
    /// skipped. Loaded requests that are Closed keep their stored total.
    /// </summary>
    private void CurrencyManager_ItemChanged(object sender, ListChangedEventArgs e)
    {            
        if (e == null) return;
        if (e.NewIndex == -1)
            return;

        if (!Closed)
        {
            var vList = bsTransferRequestLine.List.OfType<TransferRequestLine>().ToList();
            double val = 0;
            foreach (var item in vList) val += item.Total;
            TRH.Exclusive = Math.Round(val, 2);
            gridVLineItems.UpdateTotalSummary();
        }
        return;
    }

    /// <summary>
    /// Recomputes the subtotal from quantity times unit cost instead of the stored Total. For
    /// example, rows 2 x 10.00 and 1 x 5.50 give 25.50. The value goes both to the text box and to
    /// TRH.Exclusive, which that box is bound to.
    /// </summary>
    private void CalcTotals()
    {
        var vList = bsTransferRequestLine.List.OfType<TransferRequestLine>().ToList();
        double val = 0;
        foreach (var item in vList)
        {
            var vTotal = item.QTyRequest * item.UnitCost;
            val += vTotal;
        }

        txtSubTotal.EditValue = Math.Round(val, 2);
        TRH.Exclusive = Math.Round(val, 2);
    }

    #region "Bottom Button Row"

    /// <summary>
    /// Closing an unsaved new request asks first. Answering Yes releases the reserved number back
    /// to the pool; answering No leaves the form open. A saved request copies its number into the
    /// public TRNumber before closing.
    /// </summary>
    private void btnClose_Click(object sender, EventArgs e)
    {
        if (IsSaved == false)
        {
            if (IsNewTR)
            {
                if (XtraMessageBox.Show("New Stock Request not saved! Do you want to cancel this Stock Request?", "Save",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)

                {
                    NumberPool.CancelPoolNumber(TRNumber, PoolField, NumberPool.NumberType.TransferRequest);
                    Close();
                }
            }
            else
            {
                Close();
            }
        }
        else
        {
            TRNumber = TRH.TRNumber;
            Close();
        }
    }

    /// <summary>
    /// For a new request, opens the supplier list in select mode and reads the chosen ID from
    /// PubClass.SUPId, where 0 means nothing was picked. For a saved request it only opens the
    /// supplier view.
    /// </summary>
    private void btnSupplier_Click(object sender, EventArgs e)
    {
        if (IsNewTR)
        {
            var frm = new frmMaintain();
            frm.IsSupplier = true;
            frm.SelectRequired = true;
            frm.Text = "Maintain Suppliers";
            frm.ShowDialog();

            var vSupp = PubClass.SUPId;
            if (vSupp != 0)
            {
                ThisSupp = SupplierLINQ.GetSupplierHeaderInfoByID(vSupp);
                if (ThisSupp != null)
                {
                    TRH.SupplierNumber = ThisSupp.SupplierNumber;
                    TRH.SupplierName = ThisSupp.SupplierName;
                    TRH.Address1 = ThisSupp.Address1;
                    TRH.Address2 = ThisSupp.Address2;
                    TRH.Address3 = ThisSupp.Address3;
                    TRH.Address4 = ThisSupp.Address4;
                    TRH.AddressCode = ThisSupp.AddressCode;
                    // The supplier's Reference becomes BranchName, the branch being asked for
                    // stock. SetButtons compares it with the user's branch to decide where Create
                    // IBT appears.
                    TRH.BranchName = ThisSupp.Reference;
                    btnSave.Enabled = true;
                    LoadScanLine();
                }
                else
                {
                    XtraMessageBox.Show("Supplier could not be loaded.", "Purchase Order", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }
        else
        {
            clsFormView.ViewSupplier(TRH.SupplierNumber);
        }
    }

    /// <summary>
    /// Validate and EndEdit push pending edits into the header object before it is read. The header
    /// is inserted only if the number does not exist yet, and rows are written only for a new
    /// request that has no IBT. After that the pool number is marked used and the form reloads the
    /// request from storage in saved mode. An error is shown and leaves the request new, so it can
    /// be saved again.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (XtraMessageBox.Show("Continue to save this Stock Request?", "Save", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Validate();
                bsTransferRequestHeader.EndEdit();
                TRH = (TransferRequestHeader)bsTransferRequestHeader.Current;

                if (IsNewTR && TDB.TransferRequestExists(TRH.TRNumber, RequestingBranchCode) == false)
                {
                    // Stored as Closed, so after the reload the grid is read-only and later row
                    // edits do not change the header total.
                    TRH.Closed = true;
                    TDB.Insert(TRH);
                }

                TDB.SaveChanges();

                if (IsNewTR && TRH.IBTCreated == false && !SaveLines()) return;

                if (IsNewTR) NumberPool.SetAsUsedPoolNumber(PoolField, NumberPool.NumberType.TransferRequest);
                XtraMessageBox.Show("Transfer Request Saved", "Transfer Request", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

                IsNewTR = false;
                IsSaved = true;
                // Reset before the reload because ExistingTransfer looks the request up by this
                // branch key.
                RequestingBranchCode = DefaultBranchCode;
                ExistingTransfer(TRH.TRNumber);
            }
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show((ex.InnerException ?? ex).Message, "Transfer Request", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Commits the grid's pending row edit, then inserts each row that is not yet stored, by ID,
    /// number and branch, and saves after each row. An error is shown in a message box, stops
    /// the remaining rows and returns false, so the request is not reported saved.
    /// </summary>
    private bool SaveLines()
    {
        try
        {
            bsTransferRequestLine.EndEdit();
            var vLines = bsTransferRequestLine.List.OfType<TransferRequestLine>().ToList();

            foreach (var item in vLines)
            {
                TRLine = item;
                if (TDB.TransferRequestLineExists(TRLine.ID, TRH.TRNumber, RequestingBranchCode) == false)
                {
                    TDB.Insert(TRLine);
                }

                TDB.SaveChanges();
            }
            return true;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show((ex.InnerException ?? ex).Message, "Transfer Request", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            return false;
        }
    }

    #endregion

    /// <summary>
    /// SelectedRow is kept current by focus, row and cell clicks, so the item-code button opens the
    /// row the user last touched.
    /// </summary>
    private void gridVLineItems_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
        SelectedRow = e.FocusedRowHandle;
    }

    private void gridVLineItems_RowCellClick(object sender, RowCellClickEventArgs e)
    {
        SelectedRow = e.RowHandle;
    }

    private void gridVLineItems_RowClick(object sender, RowClickEventArgs e)
    {
        SelectedRow = e.RowHandle;
    }

    /// <summary>
    /// Removes the grid's current row and recomputes the subtotal from the rows that remain.
    /// </summary>
    private void bbtnDlete_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
        try
        {
            if (XtraMessageBox.Show("Continue to Delete the selected line?", "Remove Line", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                bsTransferRequestLine.RemoveCurrent();
                CalcTotals();
            }
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show((ex.InnerException ?? ex).Message, "Transfer Request", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }
    }

    private void bbtnItemcode_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
        clsFormView.ViewInventory(gridVLineItems.GetRowCellValue(SelectedRow, "PartNumber").ToString());
    }
    /// <summary>
    /// The edit box does not exist yet while ShowingEditor runs. BeginInvoke delays SelectAll until
    /// after it is shown, so typing replaces the cell value.
    /// </summary>
    private void gridVLineItems_ShowingEditor(object sender, CancelEventArgs e)
    {
        BeginInvoke(new Action(() => { gridVLineItems.ActiveEditor.SelectAll(); }));
    }

    #region "Order Buttons"

    private void btnCloseOrder_Click(object sender, EventArgs e)
    {
    }

    private void btnPreview_Click(object sender, EventArgs e)
    {
        MelvinixPrinting.Classes.IBT.PrintTR(TRH.TRNumber, TRH.SupplierNumber, TRH.FromBranchCode, true);
    }

    /// <summary>
    /// The request is marked sent only if the e-mail call reports success. The reload then brings
    /// back RequestSent, which the supplying branch needs before its Create IBT button shows.
    /// </summary>
    private void btnEMail_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        if (MelvinixPrinting.Classes.IBT.EMailTR(TRH.TRNumber, TRH.SupplierNumber, TRH.FromBranchCode))
        {
            TransfersDL.MarkTransferRequestSent(TRH.TRNumber, TRH.FromBranchCode);
            ExistingTransfer(TRH.TRNumber);
        }

        Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// The rights check comes before the confirmation. The reason must not be an empty string,
    /// although spaces are accepted. The reload then hides the actions that a cancelled header no
    /// longer allows.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
        if (!PubClass.CancelTransferRequest)
        {
            XtraMessageBox.Show(
                "You do not have the right to cancel transfer requests. Ask an administrator to add it to one of your rights groups.",
                "Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        if (XtraMessageBox.Show("Do you want to Cancel this Request?", "Cancel", MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) == DialogResult.Yes)
        {
            if (txtCancelReason.Text == "")
            {
                XtraMessageBox.Show("Please enter a cancellation reason.", "Cancel", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            TransfersDL.CancelTransferRequest(TRH.TRNumber, TRH.FromBranchCode, txtCancelReason.Text);
            ExistingTransfer(TRH.TRNumber);
        }
    }

    /// <summary>
    /// Only quantity edits are handled here. The row total becomes quantity times unit cost without
    /// rounding (3 x 12.35 gives 37.05), and then the subtotal is recomputed.
    /// </summary>
    private void gridVLineItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        var vHandle = e.RowHandle;
        if (e.Column.ColumnHandle == colQuantity.ColumnHandle)
        {
            var vTotal =
                Convert.ToDouble(gridVLineItems.GetRowCellValue(vHandle, "QTyRequest")) *
                Convert.ToDouble(gridVLineItems.GetRowCellValue(vHandle, "UnitCost"));
            gridVLineItems.SetRowCellValue(vHandle, "Total", vTotal);
            CalcTotals();
        }
    }
    #endregion

    /// <summary>
    /// Opens a new IBT tied to this request by number and requesting branch. The reload afterwards
    /// picks up IBTCreated and IBTNumber, which switch Create IBT off and Open IBT on.
    /// </summary>
    private void btnCreateIBT_Click(object sender, EventArgs e)
    {
        var vfrm = new frmIBTcs
        {
            IsNew = true,
            IsFromTRequest = true,
            TransferRequestNumber = TRH.TRNumber,
            TransferRequestBranchCode = TRH.FromBranchCode
        };
        vfrm.ShowDialog();
        ExistingTransfer(TRH.TRNumber);
    }

    /// <summary>
    /// Opens the linked IBT by the number stored on the header. There is no reload afterwards, so
    /// the form's state is not refreshed.
    /// </summary>
    private void btnOpenIBT_Click(object sender, EventArgs e)
    {
        var vfrm = new frmIBTcs
        {
            IsNew = false,
            IsFromTRequest = true,
            TransferRequestBranchCode = TRH.FromBranchCode,
            IWTNumber = TRH.IBTNumber
        };
        vfrm.ShowDialog();
    }

    /// <summary>
    /// Opens goods receipt linked to this request and its supplier, then reloads so a completed
    /// request hides the GRV and Cancel buttons.
    /// </summary>
    private void btnGRV_Click(object sender, EventArgs e)
    {
        var vfrm = new frmGRVN
        {
            GType = eNums.GRVType.Normal,
            IsFromTransactionsNew = false,
            IsFromExternal = false,
            IsFromTransferRequest = true,
            TransferRequestNumber = TRH.TRNumber,
            RequestingBranchCode = TRH.FromBranchCode,
            SupplierNumber = TRH.SupplierNumber
        };
        vfrm.ShowDialog();
        ExistingTransfer(TRH.TRNumber);
    }

    #region Windows Form Designer generated code

    private IContainer components;
    private PanelControl panelControl1;
    private TextEdit txtAddCode;
    private TextEdit txtAdd4;
    private TextEdit txtAdd3;
    private TextEdit txtAdd2;
    private TextEdit txtAdd1;
    private TextEdit txtSuppName;
    private SimpleButton btnSupplier;
    private TextEdit txtIBTNumber;
    private LabelControl labelControl7;
    private LabelControl labelControl6;
    private TextEdit txtAccountNumber;
    private LabelControl labelControl5;
    private LabelControl lblJobNumber;
    private PanelControl panelControl3;
    private PanelControl panelControl4;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    private TextEdit txtCancelReason;
    private LabelControl labelControl10;
    private MemoEdit meNotes;
    private TextEdit txtCreatedBy;
    private LabelControl labelControl12;
    private LabelControl labelControl18;
    private PanelControl panelControl5;
    private SimpleButton btnSave;
    private SimpleButton btnClose;
    private SimpleButton btnEMail;
    private SimpleButton btnCloseOrder;
    private SimpleButton btnPreview;
    private TextEdit txtSubTotal;
    private SimpleButton btnCancel;
    private PanelControl pnlScanLine;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private GridView gridVLineItems;
    private DevExpress.XtraGrid.Columns.GridColumn colOLineID;
    private DevExpress.XtraGrid.Columns.GridColumn colOrderNumber;
    private DevExpress.XtraGrid.Columns.GridColumn colPartNumber;
    private DevExpress.XtraGrid.Columns.GridColumn colDescription;
    private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
    private DevExpress.XtraGrid.Columns.GridColumn colPrice;
    private DevExpress.XtraGrid.Columns.GridColumn colTotal;
    private DevExpress.XtraGrid.Columns.GridColumn colWarehouse;
    private DevExpress.XtraGrid.Columns.GridColumn colGRVQty;
    private DevExpress.XtraGrid.Columns.GridColumn colInventoryType;
    private TextEdit txtTRNumber;
    private TextEdit txtPODate;
    private DevExpress.XtraGrid.Columns.GridColumn colDelete;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnDlete;
    public SimpleButton btnUpdate;
    private BindingSource bsWarehouses;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnItemcode;
    private LabelControl labelControl27;
    private BindingSource bsTransferRequestHeader;
    private BindingSource bsTransferRequestLine;
    private DevExpress.XtraGrid.Columns.GridColumn colTransferRequestHeader;
    private LabelControl labelControl1;
    private TextEdit textEdit1;
    private SimpleButton btnCreateIBT;
    private SimpleButton btnOpenIBT;
    private SimpleButton btnGRV;

    /// <summary>
    /// Disposes the designer component container before the base form cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Header text boxes, the notes box among them, bind to bsTransferRequestHeader and the grid
    /// binds to bsTransferRequestLine. The cancel reason box is not bound, so its text reaches
    /// storage only through the cancel call.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new ComponentResourceManager(typeof(frmTransferRequest));
        var serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
        var serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
        panelControl1 = new PanelControl();
        btnOpenIBT = new SimpleButton();
        labelControl1 = new LabelControl();
        textEdit1 = new TextEdit();
        bsTransferRequestHeader = new BindingSource();
        txtPODate = new TextEdit();
        txtTRNumber = new TextEdit();
        lblJobNumber = new LabelControl();
        txtAddCode = new TextEdit();
        txtIBTNumber = new TextEdit();
        txtAdd4 = new TextEdit();
        txtAdd3 = new TextEdit();
        labelControl7 = new LabelControl();
        labelControl6 = new LabelControl();
        txtAdd2 = new TextEdit();
        txtAccountNumber = new TextEdit();
        txtAdd1 = new TextEdit();
        labelControl5 = new LabelControl();
        btnSupplier = new SimpleButton();
        txtSuppName = new TextEdit();
        bsWarehouses = new BindingSource();
        panelControl3 = new PanelControl();
        btnGRV = new SimpleButton();
        btnCreateIBT = new SimpleButton();
        btnCloseOrder = new SimpleButton();
        btnCancel = new SimpleButton();
        btnEMail = new SimpleButton();
        btnPreview = new SimpleButton();
        btnClose = new SimpleButton();
        btnUpdate = new SimpleButton();
        btnSave = new SimpleButton();
        panelControl4 = new PanelControl();
        labelControl27 = new LabelControl();
        txtSubTotal = new TextEdit();
        txtCancelReason = new TextEdit();
        labelControl10 = new LabelControl();
        meNotes = new MemoEdit();
        txtCreatedBy = new TextEdit();
        labelControl12 = new LabelControl();
        labelControl18 = new LabelControl();
        xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
        xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
        gridControl1 = new DevExpress.XtraGrid.GridControl();
        bsTransferRequestLine = new BindingSource();
        gridVLineItems = new GridView();
        colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
        bbtnDlete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
        colOLineID = new DevExpress.XtraGrid.Columns.GridColumn();
        colOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
        colPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
        bbtnItemcode = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
        colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
        colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
        colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
        colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
        colWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
        colGRVQty = new DevExpress.XtraGrid.Columns.GridColumn();
        colInventoryType = new DevExpress.XtraGrid.Columns.GridColumn();
        colTransferRequestHeader = new DevExpress.XtraGrid.Columns.GridColumn();
        panelControl5 = new PanelControl();
        pnlScanLine = new PanelControl();
        ((ISupportInitialize)panelControl1).BeginInit();
        panelControl1.SuspendLayout();
        ((ISupportInitialize)textEdit1.Properties).BeginInit();
        ((ISupportInitialize)bsTransferRequestHeader).BeginInit();
        ((ISupportInitialize)txtPODate.Properties).BeginInit();
        ((ISupportInitialize)txtTRNumber.Properties).BeginInit();
        ((ISupportInitialize)txtAddCode.Properties).BeginInit();
        ((ISupportInitialize)txtIBTNumber.Properties).BeginInit();
        ((ISupportInitialize)txtAdd4.Properties).BeginInit();
        ((ISupportInitialize)txtAdd3.Properties).BeginInit();
        ((ISupportInitialize)txtAdd2.Properties).BeginInit();
        ((ISupportInitialize)txtAccountNumber.Properties).BeginInit();
        ((ISupportInitialize)txtAdd1.Properties).BeginInit();
        ((ISupportInitialize)txtSuppName.Properties).BeginInit();
        ((ISupportInitialize)bsWarehouses).BeginInit();
        ((ISupportInitialize)panelControl3).BeginInit();
        panelControl3.SuspendLayout();
        ((ISupportInitialize)panelControl4).BeginInit();
        panelControl4.SuspendLayout();
        ((ISupportInitialize)txtSubTotal.Properties).BeginInit();
        ((ISupportInitialize)txtCancelReason.Properties).BeginInit();
        ((ISupportInitialize)meNotes.Properties).BeginInit();
        ((ISupportInitialize)txtCreatedBy.Properties).BeginInit();
        ((ISupportInitialize)xtraTabControl1).BeginInit();
        xtraTabControl1.SuspendLayout();
        xtraTabPage1.SuspendLayout();
        ((ISupportInitialize)gridControl1).BeginInit();
        ((ISupportInitialize)bsTransferRequestLine).BeginInit();
        ((ISupportInitialize)gridVLineItems).BeginInit();
        ((ISupportInitialize)bbtnDlete).BeginInit();
        ((ISupportInitialize)bbtnItemcode).BeginInit();
        ((ISupportInitialize)panelControl5).BeginInit();
        panelControl5.SuspendLayout();
        ((ISupportInitialize)pnlScanLine).BeginInit();
        SuspendLayout();
        // 
        // panelControl1
        // 
        panelControl1.Controls.Add(btnOpenIBT);
        panelControl1.Controls.Add(labelControl1);
        panelControl1.Controls.Add(textEdit1);
        panelControl1.Controls.Add(txtPODate);
        panelControl1.Controls.Add(txtTRNumber);
        panelControl1.Controls.Add(lblJobNumber);
        panelControl1.Controls.Add(txtAddCode);
        panelControl1.Controls.Add(txtIBTNumber);
        panelControl1.Controls.Add(txtAdd4);
        panelControl1.Controls.Add(txtAdd3);
        panelControl1.Controls.Add(labelControl7);
        panelControl1.Controls.Add(labelControl6);
        panelControl1.Controls.Add(txtAdd2);
        panelControl1.Controls.Add(txtAccountNumber);
        panelControl1.Controls.Add(txtAdd1);
        panelControl1.Controls.Add(labelControl5);
        panelControl1.Controls.Add(btnSupplier);
        panelControl1.Controls.Add(txtSuppName);
        panelControl1.Dock = DockStyle.Top;
        panelControl1.Location = new Point(0, 0);
        panelControl1.Margin = new Padding(3, 4, 3, 4);
        panelControl1.Name = "panelControl1";
        panelControl1.Size = new Size(874, 152);
        panelControl1.TabIndex = 0;
        // 
        // btnOpenIBT
        // 
        btnOpenIBT.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnOpenIBT.Location = new Point(788, 117);
        btnOpenIBT.Margin = new Padding(3, 4, 3, 4);
        btnOpenIBT.Name = "btnOpenIBT";
        btnOpenIBT.Size = new Size(31, 25);
        btnOpenIBT.TabIndex = 58;
        btnOpenIBT.Text = "...";
        btnOpenIBT.ToolTip = "Open IBT";
        btnOpenIBT.Click += btnOpenIBT_Click;
        // 
        // labelControl1
        // 
        labelControl1.Location = new Point(544, 92);
        labelControl1.Margin = new Padding(3, 4, 3, 4);
        labelControl1.Name = "labelControl1";
        labelControl1.Size = new Size(115, 16);
        labelControl1.TabIndex = 57;
        labelControl1.Text = "Request Stock From";
        // 
        // textEdit1
        // 
        textEdit1.DataBindings.Add(new Binding("EditValue", bsTransferRequestHeader, "BranchName", true));
        textEdit1.Location = new Point(665, 89);
        textEdit1.Margin = new Padding(3, 4, 3, 4);
        textEdit1.Name = "textEdit1";
        textEdit1.Size = new Size(117, 22);
        textEdit1.TabIndex = 56;
        // 
        // bsTransferRequestHeader
        // 
        bsTransferRequestHeader.DataSource = typeof(TransferRequestHeader);
        // 
        // txtPODate
        // 
        txtPODate.DataBindings.Add(new Binding("EditValue", bsTransferRequestHeader, "TransferRequestDate", true));
        txtPODate.Location = new Point(665, 36);
        txtPODate.Margin = new Padding(3, 4, 3, 4);
        txtPODate.MaximumSize = new Size(202, 20);
        txtPODate.Name = "txtPODate";
        txtPODate.Properties.ReadOnly = true;
        txtPODate.Size = new Size(197, 22);
        txtPODate.TabIndex = 55;
        // 
        // txtTRNumber
        // 
        txtTRNumber.DataBindings.Add(new Binding("EditValue", bsTransferRequestHeader, "TRNumber", true));
        txtTRNumber.Location = new Point(665, 9);
        txtTRNumber.Margin = new Padding(3, 4, 3, 4);
        txtTRNumber.MaximumSize = new Size(202, 20);
        txtTRNumber.Name = "txtTRNumber";
        txtTRNumber.Properties.AppearanceReadOnly.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        txtTRNumber.Properties.AppearanceReadOnly.Options.UseFont = true;
        txtTRNumber.Properties.ReadOnly = true;
        txtTRNumber.Size = new Size(197, 24);
        txtTRNumber.TabIndex = 54;
        // 
        // lblJobNumber
        // 
        lblJobNumber.Location = new Point(591, 122);
        lblJobNumber.Margin = new Padding(3, 4, 3, 4);
        lblJobNumber.Name = "lblJobNumber";
        lblJobNumber.Size = new Size(68, 16);
        lblJobNumber.TabIndex = 21;
        lblJobNumber.Text = "IBT Number";
        // 
        // txtAddCode
        // 
        txtAddCode.DataBindings.Add(new Binding("EditValue", bsTransferRequestHeader, "AddressCode", true));
        txtAddCode.Location = new Point(160, 114);
        txtAddCode.Margin = new Padding(3, 4, 3, 4);
        txtAddCode.Name = "txtAddCode";
        txtAddCode.Size = new Size(83, 22);
        txtAddCode.TabIndex = 5;
        // 
        // txtIBTNumber
        // 
        txtIBTNumber.DataBindings.Add(new Binding("EditValue", bsTransferRequestHeader, "IBTNumber", true));
        txtIBTNumber.Location = new Point(665, 119);
        txtIBTNumber.Margin = new Padding(3, 4, 3, 4);
        txtIBTNumber.Name = "txtIBTNumber";
        txtIBTNumber.Size = new Size(117, 22);
        txtIBTNumber.TabIndex = 20;
        // 
        // txtAdd4
        // 
        txtAdd4.DataBindings.Add(new Binding("EditValue", bsTransferRequestHeader, "Address4", true));
        txtAdd4.Location = new Point(6, 114);
        txtAdd4.Margin = new Padding(3, 4, 3, 4);
        txtAdd4.Name = "txtAdd4";
        txtAdd4.Size = new Size(148, 22);
        txtAdd4.TabIndex = 4;
        // 
        // txtAdd3
        // 
        txtAdd3.DataBindings.Add(new Binding("EditValue", bsTransferRequestHeader, "Address3", true));
        txtAdd3.Location = new Point(6, 89);
        txtAdd3.Margin = new Padding(3, 4, 3, 4);
        txtAdd3.Name = "txtAdd3";
        txtAdd3.Size = new Size(237, 22);
        txtAdd3.TabIndex = 3;
        // 
        // labelControl7
        // 
        labelControl7.Location = new Point(520, 65);
        labelControl7.Margin = new Padding(3, 4, 3, 4);
        labelControl7.Name = "labelControl7";
        labelControl7.Size = new Size(139, 16);
        labelControl7.TabIndex = 17;
        labelControl7.Text = "Requesting Branch Code";
        // 
        // labelControl6
        // 
        labelControl6.Location = new Point(583, 39);
        labelControl6.Margin = new Padding(3, 4, 3, 4);
        labelControl6.Name = "labelControl6";
        labelControl6.Size = new Size(76, 16);
        labelControl6.TabIndex = 16;
        labelControl6.Text = "Request Date";
        // 
        // txtAdd2
        // 
        txtAdd2.DataBindings.Add(new Binding("EditValue", bsTransferRequestHeader, "Address2", true));
        txtAdd2.Location = new Point(6, 63);
        txtAdd2.Margin = new Padding(3, 4, 3, 4);
        txtAdd2.Name = "txtAdd2";
        txtAdd2.Size = new Size(237, 22);
        txtAdd2.TabIndex = 2;
        // 
        // txtAccountNumber
        // 
        txtAccountNumber.DataBindings.Add(new Binding("EditValue", bsTransferRequestHeader, "FromBranchCode", true));
        txtAccountNumber.Location = new Point(665, 62);
        txtAccountNumber.Margin = new Padding(3, 4, 3, 4);
        txtAccountNumber.Name = "txtAccountNumber";
        txtAccountNumber.Size = new Size(117, 22);
        txtAccountNumber.TabIndex = 13;
        // 
        // txtAdd1
        // 
        txtAdd1.DataBindings.Add(new Binding("EditValue", bsTransferRequestHeader, "Address1", true));
        txtAdd1.Location = new Point(6, 37);
        txtAdd1.Margin = new Padding(3, 4, 3, 4);
        txtAdd1.Name = "txtAdd1";
        txtAdd1.Size = new Size(237, 22);
        txtAdd1.TabIndex = 1;
        // 
        // labelControl5
        // 
        labelControl5.Location = new Point(564, 14);
        labelControl5.Margin = new Padding(3, 4, 3, 4);
        labelControl5.Name = "labelControl5";
        labelControl5.Size = new Size(95, 16);
        labelControl5.TabIndex = 11;
        labelControl5.Text = "Request Number";
        // 
        // btnSupplier
        // 
        btnSupplier.Location = new Point(250, 9);
        btnSupplier.Margin = new Padding(3, 4, 3, 4);
        btnSupplier.Name = "btnSupplier";
        btnSupplier.Size = new Size(38, 28);
        btnSupplier.TabIndex = 3;
        btnSupplier.Text = "...";
        btnSupplier.Click += btnSupplier_Click;
        // 
        // txtSuppName
        // 
        txtSuppName.DataBindings.Add(new Binding("EditValue", bsTransferRequestHeader, "SupplierName", true));
        txtSuppName.Location = new Point(6, 11);
        txtSuppName.Margin = new Padding(3, 4, 3, 4);
        txtSuppName.Name = "txtSuppName";
        txtSuppName.Size = new Size(237, 22);
        txtSuppName.TabIndex = 0;
        // 
        // bsWarehouses
        // 
        bsWarehouses.DataSource = typeof(WarehouseList);
        // 
        // panelControl3
        // 
        panelControl3.Controls.Add(btnGRV);
        panelControl3.Controls.Add(btnCreateIBT);
        panelControl3.Controls.Add(btnCloseOrder);
        panelControl3.Controls.Add(btnCancel);
        panelControl3.Controls.Add(btnEMail);
        panelControl3.Controls.Add(btnPreview);
        panelControl3.Controls.Add(btnClose);
        panelControl3.Controls.Add(btnUpdate);
        panelControl3.Controls.Add(btnSave);
        panelControl3.Dock = DockStyle.Bottom;
        panelControl3.Location = new Point(0, 642);
        panelControl3.Margin = new Padding(3, 4, 3, 4);
        panelControl3.Name = "panelControl3";
        panelControl3.Size = new Size(874, 36);
        panelControl3.TabIndex = 1;
        // 
        // btnGRV
        // 
        btnGRV.Dock = DockStyle.Right;
        btnGRV.Image = (Image)resources.GetObject("btnGRV.Image");
        btnGRV.Location = new Point(289, 2);
        btnGRV.Margin = new Padding(3, 4, 3, 4);
        btnGRV.Name = "btnGRV";
        btnGRV.Size = new Size(106, 32);
        btnGRV.TabIndex = 12;
        btnGRV.Text = "Create GRV";
        btnGRV.Visible = false;
        btnGRV.Click += btnGRV_Click;
        // 
        // btnCreateIBT
        // 
        btnCreateIBT.Dock = DockStyle.Right;
        btnCreateIBT.Image = (Image)resources.GetObject("btnCreateIBT.Image");
        btnCreateIBT.Location = new Point(395, 2);
        btnCreateIBT.Margin = new Padding(3, 4, 3, 4);
        btnCreateIBT.Name = "btnCreateIBT";
        btnCreateIBT.Size = new Size(116, 32);
        btnCreateIBT.TabIndex = 11;
        btnCreateIBT.Text = "Create IBT";
        btnCreateIBT.Visible = false;
        btnCreateIBT.Click += btnCreateIBT_Click;
        // 
        // btnCloseOrder
        // 
        btnCloseOrder.Dock = DockStyle.Right;
        btnCloseOrder.Image = (Image)resources.GetObject("btnCloseOrder.Image");
        btnCloseOrder.Location = new Point(511, 2);
        btnCloseOrder.Margin = new Padding(3, 4, 3, 4);
        btnCloseOrder.Name = "btnCloseOrder";
        btnCloseOrder.Size = new Size(119, 32);
        btnCloseOrder.TabIndex = 5;
        btnCloseOrder.Text = "Close Request";
        btnCloseOrder.Visible = false;
        btnCloseOrder.Click += btnCloseOrder_Click;
        // 
        // btnCancel
        // 
        btnCancel.Dock = DockStyle.Left;
        btnCancel.Image = (Image)resources.GetObject("btnCancel.Image");
        btnCancel.Location = new Point(89, 2);
        btnCancel.Margin = new Padding(3, 4, 3, 4);
        btnCancel.Name = "btnCancel";
        btnCancel.Size = new Size(80, 32);
        btnCancel.TabIndex = 9;
        btnCancel.Text = "Cancel";
        btnCancel.Visible = false;
        btnCancel.Click += btnCancel_Click;
        // 
        // btnEMail
        // 
        btnEMail.Dock = DockStyle.Right;
        btnEMail.Image = (Image)resources.GetObject("btnEMail.Image");
        btnEMail.Location = new Point(630, 2);
        btnEMail.Margin = new Padding(3, 4, 3, 4);
        btnEMail.Name = "btnEMail";
        btnEMail.Size = new Size(85, 32);
        btnEMail.TabIndex = 6;
        btnEMail.Text = "e-Mail";
        btnEMail.Visible = false;
        btnEMail.Click += btnEMail_Click;
        // 
        // btnPreview
        // 
        btnPreview.Dock = DockStyle.Right;
        btnPreview.Image = (Image)resources.GetObject("btnPreview.Image");
        btnPreview.Location = new Point(715, 2);
        btnPreview.Margin = new Padding(3, 4, 3, 4);
        btnPreview.Name = "btnPreview";
        btnPreview.Size = new Size(85, 32);
        btnPreview.TabIndex = 3;
        btnPreview.Text = "Preview";
        btnPreview.Visible = false;
        btnPreview.Click += btnPreview_Click;
        // 
        // btnClose
        // 
        btnClose.Dock = DockStyle.Left;
        btnClose.Image = (Image)resources.GetObject("btnClose.Image");
        btnClose.Location = new Point(2, 2);
        btnClose.Margin = new Padding(3, 4, 3, 4);
        btnClose.Name = "btnClose";
        btnClose.Size = new Size(87, 32);
        btnClose.TabIndex = 0;
        btnClose.Text = "Close";
        btnClose.Click += btnClose_Click;
        // 
        // btnUpdate
        // 
        btnUpdate.Location = new Point(0, 0);
        btnUpdate.Name = "btnUpdate";
        btnUpdate.Size = new Size(75, 23);
        btnUpdate.TabIndex = 10;
        // 
        // btnSave
        // 
        btnSave.Dock = DockStyle.Right;
        btnSave.Image = (Image)resources.GetObject("btnSave.Image");
        btnSave.Location = new Point(800, 2);
        btnSave.Margin = new Padding(3, 4, 3, 4);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(72, 32);
        btnSave.TabIndex = 1;
        btnSave.Text = "Save";
        btnSave.Click += btnSave_Click;
        // 
        // panelControl4
        // 
        panelControl4.Controls.Add(labelControl27);
        panelControl4.Controls.Add(txtSubTotal);
        panelControl4.Controls.Add(txtCancelReason);
        panelControl4.Controls.Add(labelControl10);
        panelControl4.Controls.Add(meNotes);
        panelControl4.Controls.Add(txtCreatedBy);
        panelControl4.Controls.Add(labelControl12);
        panelControl4.Controls.Add(labelControl18);
        panelControl4.Dock = DockStyle.Bottom;
        panelControl4.Location = new Point(0, 508);
        panelControl4.Margin = new Padding(3, 4, 3, 4);
        panelControl4.Name = "panelControl4";
        panelControl4.Size = new Size(874, 134);
        panelControl4.TabIndex = 2;
        // 
        // labelControl27
        // 
        labelControl27.Location = new Point(717, 11);
        labelControl27.Margin = new Padding(3, 4, 3, 4);
        labelControl27.Name = "labelControl27";
        labelControl27.Size = new Size(51, 16);
        labelControl27.TabIndex = 42;
        labelControl27.Text = "Exclusive";
        // 
        // txtSubTotal
        // 
        txtSubTotal.DataBindings.Add(new Binding("EditValue", bsTransferRequestHeader, "Exclusive", true));
        txtSubTotal.EditValue = "0.00";
        txtSubTotal.Location = new Point(775, 6);
        txtSubTotal.Margin = new Padding(1);
        txtSubTotal.Name = "txtSubTotal";
        txtSubTotal.Properties.AllowFocused = false;
        txtSubTotal.Properties.Appearance.Font = new Font("Tahoma", 9F);
        txtSubTotal.Properties.Appearance.Options.UseFont = true;
        txtSubTotal.Properties.Appearance.Options.UseTextOptions = true;
        txtSubTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        txtSubTotal.Properties.AppearanceReadOnly.Font = new Font("Tahoma", 9F);
        txtSubTotal.Properties.AppearanceReadOnly.Options.UseFont = true;
        txtSubTotal.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
        txtSubTotal.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        txtSubTotal.Properties.DisplayFormat.FormatString = "{0:N2}";
        txtSubTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        txtSubTotal.Properties.ReadOnly = true;
        txtSubTotal.Size = new Size(89, 24);
        txtSubTotal.TabIndex = 60;
        // 
        // txtCancelReason
        // 
        txtCancelReason.Location = new Point(313, 8);
        txtCancelReason.Margin = new Padding(3, 4, 3, 4);
        txtCancelReason.Name = "txtCancelReason";
        txtCancelReason.Size = new Size(394, 22);
        txtCancelReason.TabIndex = 48;
        // 
        // labelControl10
        // 
        labelControl10.Location = new Point(218, 11);
        labelControl10.Margin = new Padding(3, 4, 3, 4);
        labelControl10.Name = "labelControl10";
        labelControl10.Size = new Size(89, 16);
        labelControl10.TabIndex = 47;
        labelControl10.Text = "Cancel Reason:";
        // 
        // meNotes
        // 
        meNotes.DataBindings.Add(new Binding("EditValue", bsTransferRequestHeader, "Notes", true));
        meNotes.Location = new Point(8, 60);
        meNotes.Margin = new Padding(3, 4, 3, 4);
        meNotes.Name = "meNotes";
        meNotes.Properties.ScrollBars = ScrollBars.None;
        meNotes.Size = new Size(1005, 59);
        meNotes.TabIndex = 46;
        // 
        // txtCreatedBy
        // 
        txtCreatedBy.DataBindings.Add(new Binding("EditValue", bsTransferRequestHeader, "CreateUser", true));
        txtCreatedBy.Location = new Point(89, 8);
        txtCreatedBy.Margin = new Padding(3, 4, 3, 4);
        txtCreatedBy.Name = "txtCreatedBy";
        txtCreatedBy.Size = new Size(114, 22);
        txtCreatedBy.TabIndex = 45;
        // 
        // labelControl12
        // 
        labelControl12.Location = new Point(15, 11);
        labelControl12.Margin = new Padding(3, 4, 3, 4);
        labelControl12.Name = "labelControl12";
        labelControl12.Size = new Size(67, 16);
        labelControl12.TabIndex = 44;
        labelControl12.Text = "Created by:";
        // 
        // labelControl18
        // 
        labelControl18.Location = new Point(16, 42);
        labelControl18.Margin = new Padding(3, 4, 3, 4);
        labelControl18.Name = "labelControl18";
        labelControl18.Size = new Size(37, 16);
        labelControl18.TabIndex = 43;
        labelControl18.Text = "Notes:";
        // 
        // xtraTabControl1
        // 
        xtraTabControl1.Dock = DockStyle.Fill;
        xtraTabControl1.Location = new Point(0, 152);
        xtraTabControl1.Margin = new Padding(3, 4, 3, 4);
        xtraTabControl1.Name = "xtraTabControl1";
        xtraTabControl1.SelectedTabPage = xtraTabPage1;
        xtraTabControl1.Size = new Size(874, 356);
        xtraTabControl1.TabIndex = 3;
        xtraTabControl1.TabPages.AddRange(new[] { xtraTabPage1 });
        // 
        // xtraTabPage1
        // 
        xtraTabPage1.Controls.Add(gridControl1);
        xtraTabPage1.Controls.Add(panelControl5);
        xtraTabPage1.Margin = new Padding(3, 4, 3, 4);
        xtraTabPage1.Name = "xtraTabPage1";
        xtraTabPage1.Size = new Size(867, 323);
        xtraTabPage1.Text = "Line Items";
        // 
        // gridControl1
        // 
        gridControl1.DataSource = bsTransferRequestLine;
        gridControl1.Dock = DockStyle.Fill;
        gridControl1.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
        gridControl1.Location = new Point(0, 0);
        gridControl1.MainView = gridVLineItems;
        gridControl1.Margin = new Padding(3, 4, 3, 4);
        gridControl1.Name = "gridControl1";
        gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
        {
            bbtnDlete, bbtnItemcode
        });
        gridControl1.Size = new Size(867, 280);
        gridControl1.TabIndex = 1;
        gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridVLineItems });
        // 
        // bsTransferRequestLine
        // 
        bsTransferRequestLine.DataSource = typeof(TransferRequestLine);
        // 
        // gridVLineItems
        // 
        gridVLineItems.Columns.AddRange(new[]
        {
            colDelete, colOLineID, colOrderNumber, colPartNumber, colDescription, colQuantity, colPrice, colTotal,
            colWarehouse, colGRVQty, colInventoryType, colTransferRequestHeader
        });
        gridVLineItems.GridControl = gridControl1;
        gridVLineItems.Name = "gridVLineItems";
        gridVLineItems.OptionsSelection.EnableAppearanceFocusedCell = false;
        gridVLineItems.OptionsSelection.EnableAppearanceFocusedRow = false;
        gridVLineItems.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
        gridVLineItems.OptionsView.EnableAppearanceEvenRow = true;
        gridVLineItems.OptionsView.EnableAppearanceOddRow = true;
        gridVLineItems.OptionsView.ShowFooter = true;
        gridVLineItems.OptionsView.ShowGroupPanel = false;
        gridVLineItems.SortInfo.AddRange(new[]
        {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colDelete, DevExpress.Data.ColumnSortOrder.Ascending)
        });
        gridVLineItems.RowClick += gridVLineItems_RowClick;
        gridVLineItems.RowCellClick += gridVLineItems_RowCellClick;
        gridVLineItems.ShowingEditor += gridVLineItems_ShowingEditor;
        gridVLineItems.FocusedRowChanged += gridVLineItems_FocusedRowChanged;
        gridVLineItems.CellValueChanged += gridVLineItems_CellValueChanged;
        // 
        // colDelete
        // 
        colDelete.ColumnEdit = bbtnDlete;
        colDelete.FieldName = "colDelete";
        colDelete.Name = "colDelete";
        colDelete.OptionsColumn.AllowSize = false;
        colDelete.OptionsColumn.FixedWidth = true;
        colDelete.OptionsColumn.ShowCaption = false;
        colDelete.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
        colDelete.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
        colDelete.Visible = true;
        colDelete.VisibleIndex = 0;
        colDelete.Width = 28;
        // 
        // bbtnDlete
        // 
        bbtnDlete.AutoHeight = false;
        bbtnDlete.Buttons.AddRange(new[]
        {
            new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter,
                (Image)resources.GetObject("bbtnDlete.Buttons"), new DevExpress.Utils.KeyShortcut(Keys.None),
                serializableAppearanceObject1, "", null, null, true)
        });
        bbtnDlete.Name = "bbtnDlete";
        bbtnDlete.ButtonClick += bbtnDlete_ButtonClick;
        // 
        // colOLineID
        // 
        colOLineID.FieldName = "ID";
        colOLineID.Name = "colOLineID";
        // 
        // colOrderNumber
        // 
        colOrderNumber.FieldName = "TranferHeaderID";
        colOrderNumber.Name = "colOrderNumber";
        // 
        // colPartNumber
        // 
        colPartNumber.Caption = "Item Code";
        colPartNumber.ColumnEdit = bbtnItemcode;
        colPartNumber.FieldName = "PartNumber";
        colPartNumber.Name = "colPartNumber";
        colPartNumber.OptionsColumn.AllowSize = false;
        colPartNumber.OptionsColumn.FixedWidth = true;
        colPartNumber.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
        colPartNumber.Visible = true;
        colPartNumber.VisibleIndex = 1;
        colPartNumber.Width = 140;
        // 
        // bbtnItemcode
        // 
        bbtnItemcode.AutoHeight = false;
        bbtnItemcode.Buttons.AddRange(new[]
        {
            new EditorButton(ButtonPredefines.Ellipsis, "...", -1, true, true, false, ImageLocation.MiddleCenter,
                null, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject2, "", null, null,
                true)
        });
        bbtnItemcode.ButtonsStyle = BorderStyles.HotFlat;
        bbtnItemcode.Name = "bbtnItemcode";
        bbtnItemcode.ButtonClick += bbtnItemcode_ButtonClick;
        // 
        // colDescription
        // 
        colDescription.FieldName = "Description";
        colDescription.Name = "colDescription";
        colDescription.OptionsColumn.AllowEdit = false;
        colDescription.OptionsColumn.ReadOnly = true;
        colDescription.Visible = true;
        colDescription.VisibleIndex = 2;
        colDescription.Width = 308;
        // 
        // colQuantity
        // 
        colQuantity.Caption = "Qty";
        colQuantity.DisplayFormat.FormatString = "{0:0}";
        colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colQuantity.FieldName = "QTyRequest";
        colQuantity.Name = "colQuantity";
        colQuantity.OptionsColumn.AllowSize = false;
        colQuantity.OptionsColumn.FixedWidth = true;
        colQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
        {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QTyRequest", "{0:0}")
        });
        colQuantity.Visible = true;
        colQuantity.VisibleIndex = 3;
        colQuantity.Width = 50;
        // 
        // colPrice
        // 
        colPrice.DisplayFormat.FormatString = "{0:N2}";
        colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colPrice.FieldName = "UnitCost";
        colPrice.Name = "colPrice";
        colPrice.OptionsColumn.AllowEdit = false;
        colPrice.OptionsColumn.AllowFocus = false;
        colPrice.OptionsColumn.AllowMove = false;
        colPrice.OptionsColumn.AllowSize = false;
        colPrice.OptionsColumn.FixedWidth = true;
        colPrice.OptionsColumn.ReadOnly = true;
        colPrice.Visible = true;
        colPrice.VisibleIndex = 4;
        colPrice.Width = 80;
        // 
        // colTotal
        // 
        colTotal.DisplayFormat.FormatString = "{0:N2}";
        colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colTotal.FieldName = "Total";
        colTotal.Name = "colTotal";
        colTotal.OptionsColumn.AllowEdit = false;
        colTotal.OptionsColumn.AllowFocus = false;
        colTotal.OptionsColumn.AllowMove = false;
        colTotal.OptionsColumn.AllowSize = false;
        colTotal.OptionsColumn.FixedWidth = true;
        colTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
        {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:N2}")
        });
        colTotal.Visible = true;
        colTotal.VisibleIndex = 5;
        colTotal.Width = 80;
        // 
        // colWarehouse
        // 
        colWarehouse.FieldName = "Warehouse";
        colWarehouse.Name = "colWarehouse";
        colWarehouse.OptionsColumn.AllowEdit = false;
        colWarehouse.Visible = true;
        colWarehouse.VisibleIndex = 7;
        colWarehouse.Width = 111;
        // 
        // colGRVQty
        // 
        colGRVQty.Caption = "IBT Qty";
        colGRVQty.FieldName = "QtyIBTransfered";
        colGRVQty.Name = "colGRVQty";
        colGRVQty.OptionsColumn.AllowEdit = false;
        colGRVQty.OptionsColumn.AllowFocus = false;
        colGRVQty.OptionsColumn.AllowMove = false;
        colGRVQty.OptionsColumn.AllowSize = false;
        colGRVQty.OptionsColumn.FixedWidth = true;
        colGRVQty.OptionsColumn.ReadOnly = true;
        colGRVQty.Visible = true;
        colGRVQty.VisibleIndex = 6;
        colGRVQty.Width = 50;
        // 
        // colInventoryType
        // 
        colInventoryType.FieldName = "SerialItem";
        colInventoryType.Name = "colInventoryType";
        // 
        // colTransferRequestHeader
        // 
        colTransferRequestHeader.FieldName = "TransferRequestHeader";
        colTransferRequestHeader.Name = "colTransferRequestHeader";
        // 
        // panelControl5
        // 
        panelControl5.Controls.Add(pnlScanLine);
        panelControl5.Dock = DockStyle.Bottom;
        panelControl5.Location = new Point(0, 280);
        panelControl5.Margin = new Padding(3, 4, 3, 4);
        panelControl5.Name = "panelControl5";
        panelControl5.Size = new Size(867, 43);
        panelControl5.TabIndex = 0;
        // 
        // pnlScanLine
        // 
        pnlScanLine.BorderStyle = BorderStyles.NoBorder;
        pnlScanLine.Dock = DockStyle.Fill;
        pnlScanLine.Location = new Point(2, 2);
        pnlScanLine.Margin = new Padding(3, 4, 3, 4);
        pnlScanLine.Name = "pnlScanLine";
        pnlScanLine.Size = new Size(863, 39);
        pnlScanLine.TabIndex = 6;
        pnlScanLine.Visible = false;
        // 
        // frmTransferRequest
        // 
        AutoScaleDimensions = new SizeF(7F, 16F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(874, 678);
        Controls.Add(xtraTabControl1);
        Controls.Add(panelControl4);
        Controls.Add(panelControl3);
        Controls.Add(panelControl1);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        Margin = new Padding(3, 4, 3, 4);
        Name = "frmTransferRequest";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Transfer Request";
        Load += frmTransferRequest_Load;
        ((ISupportInitialize)panelControl1).EndInit();
        panelControl1.ResumeLayout(false);
        panelControl1.PerformLayout();
        ((ISupportInitialize)textEdit1.Properties).EndInit();
        ((ISupportInitialize)bsTransferRequestHeader).EndInit();
        ((ISupportInitialize)txtPODate.Properties).EndInit();
        ((ISupportInitialize)txtTRNumber.Properties).EndInit();
        ((ISupportInitialize)txtAddCode.Properties).EndInit();
        ((ISupportInitialize)txtIBTNumber.Properties).EndInit();
        ((ISupportInitialize)txtAdd4.Properties).EndInit();
        ((ISupportInitialize)txtAdd3.Properties).EndInit();
        ((ISupportInitialize)txtAdd2.Properties).EndInit();
        ((ISupportInitialize)txtAccountNumber.Properties).EndInit();
        ((ISupportInitialize)txtAdd1.Properties).EndInit();
        ((ISupportInitialize)txtSuppName.Properties).EndInit();
        ((ISupportInitialize)bsWarehouses).EndInit();
        ((ISupportInitialize)panelControl3).EndInit();
        panelControl3.ResumeLayout(false);
        ((ISupportInitialize)panelControl4).EndInit();
        panelControl4.ResumeLayout(false);
        panelControl4.PerformLayout();
        ((ISupportInitialize)txtSubTotal.Properties).EndInit();
        ((ISupportInitialize)txtCancelReason.Properties).EndInit();
        ((ISupportInitialize)meNotes.Properties).EndInit();
        ((ISupportInitialize)txtCreatedBy.Properties).EndInit();
        ((ISupportInitialize)xtraTabControl1).EndInit();
        xtraTabControl1.ResumeLayout(false);
        xtraTabPage1.ResumeLayout(false);
        ((ISupportInitialize)gridControl1).EndInit();
        ((ISupportInitialize)bsTransferRequestLine).EndInit();
        ((ISupportInitialize)gridVLineItems).EndInit();
        ((ISupportInitialize)bbtnDlete).EndInit();
        ((ISupportInitialize)bbtnItemcode).EndInit();
        ((ISupportInitialize)panelControl5).EndInit();
        panelControl5.ResumeLayout(false);
        ((ISupportInitialize)pnlScanLine).EndInit();
        ResumeLayout(false);
    }

    #endregion
}
