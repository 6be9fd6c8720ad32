/*
 * Runs the transfer request form, where a branch asks for stock and later follows it through
 * inter-branch transfer and receipt. Load either builds a new header, numbered from the number
 * pool, or fetches a stored header and its lines by number and requesting branch. Both go into the
 * designer's binding sources, so the bound editors and the line grid edit those objects directly.
 * Scanned items become request lines, and header totals are recomputed as lines change. Save
 * writes the header and then the lines through one TransfersDataContext and reloads the request.
 * The other buttons hand off to IBT, GRV, print and e-mail routines, and most of them reload
 * afterwards so SetButtons reflects the new header flags.
 */
#region Directives
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MelvinixCore.Classes;
using MelvinixCore.UserControls;
using MelvinixDataLib;
using MelvinixPrinting.Classes;
using melvinix;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
#endregion

namespace NorvoNor
{
    public partial class frmTransferRequest : DevExpress.XtraEditors.XtraForm
    {
        #region variables
        /// <summary>
        /// Pool slot returned with the new request number; SetAsUsedPoolNumber marks it used after
        /// a save and CancelPoolNumber releases it when an unsaved new request is abandoned.
        /// </summary>
        public Int32 PoolField = 0;
        
        private Int32 ISeqNumber = 0;

        /// <summary>
        /// Set by the caller before the form loads; true builds a fresh request, false loads the
        /// one named by TRNumber and RequestingBranchCode. Save turns it off after a successful
        /// write.
        /// </summary>
        public bool IsNewTR = false;
        /// <summary>
        /// Decides what btnClose_Click does: while false for a new request, closing asks whether to
        /// give the pool number back.
        /// </summary>
        public bool IsSaved = false;
        public string DefaultWarehouse = "";        
        public string DefaultBranchCode;
        /// <summary>
        /// Branch filter for every header and line lookup; the caller sets it when opening an
        /// existing request, and Save resets it to DefaultBranchCode so the reload finds what was
        /// just written.
        /// </summary>
        public string RequestingBranchCode;
        public string TRNumber = "";
        
        private string ItemWarehouse = "";
        private double CustDiscount = 0;
        private Int32 ScanRow = 0;

        // Flags
        private bool Closed = false;
        /// <summary>
        /// Copied from the loaded header in ExistingTransfer; SetButtons reads the header flags
        /// directly rather than these copies.
        /// </summary>
        private bool Cancelled = false;
        private bool Completed = false;
        private bool IsConsignment = false;

        //variables for storing info of quote type from lookup
        public string UserDefaultWH = "";
        public string UserName = "";
        #endregion
        #region objects
        /// <summary>
        /// The one context that queries, tracks and inserts headers and lines; it is replaced on
        /// each new or reloaded request, so objects from an earlier load are no longer tracked by
        /// it.
        /// </summary>
        TransfersDataContext TDB = new TransfersDataContext();
        MelvinixDataContext FDBLookup = new MelvinixDataContext();
        MelvinixDataContext FDBS = new MelvinixDataContext();
        TransfersDataContext TDBOrg = new TransfersDataContext();
        /// <summary>
        /// Scan-line user control placed into pnlScanLine once a supplier is chosen; its text box
        /// being disabled signals that a scanned item is ready in ISCLine.
        /// </summary>
        ctrlItemScanLine ISL = new ctrlItemScanLine();
        InventoryDLLINQ.ItemScannedLine ISCLine = new InventoryDLLINQ.ItemScannedLine();
        //TransferRequest objects
        TransferRequestHeader TRH = new TransferRequestHeader();
        TransferRequestHeader OrigTRH = new TransferRequestHeader();
        List<TransferRequestLine> TRLines = new List<TransferRequestLine>();
        List<TransferRequestLine> OrigTRLines = new List<TransferRequestLine>();
        /// <summary>
        /// Scratch reference to whichever line was last added or saved; AddNewLine and SaveLines
        /// overwrite it.
        /// </summary>
        TransferRequestLine TRLine = new TransferRequestLine();
        SupplierLINQ.SupplierHeaderInfo ThisSupp = new SupplierLINQ.SupplierHeaderInfo();
        List<Users.WarehouseList> WHList = new List<Users.WarehouseList>();

        /// <summary>
        /// Filled at load from the user's default warehouse and stored on a new header as UseAddr2.
        /// </summary>
        public bool UseAddress2 = false;
        /// <summary>
        /// Grid row handle of the last focused or clicked line, used by the item-code button to
        /// find the part number.
        /// </summary>
        private int SelectedRow = 0;
        private bool ChangedByLocal = true;
        #endregion
        #region Create/Load Form/Finally Dispose        
        public frmTransferRequest()
        {
            InitializeComponent();
            // Hooked here rather than in the designer because the scan-line control is created in
            // code, not on the form.
            this.ISL.txtScanLine.EnabledChanged += new EventHandler(txtScanLine_EnabledChanged);
            // Every change to a line item in the line binding source flows to
            // CurrencyManager_ItemChanged, which keeps the header's Exclusive total current.
            bsTransferRequestLine.CurrencyManager.ItemChanged += new ItemChangedEventHandler(CurrencyManager_ItemChanged);
        }

        private void frmTransferRequest_Load(object sender, EventArgs e)
        {
            // User, default warehouse, branch code and address flag are read before either path
            // runs, because both NewTransferRequest and AddNewLine depend on them.
            this.UserName = melvinix.PubClass.PUserName;
            this.UserDefaultWH = Users.GetUserDefaultWarehouse(this.UserName);
            TDB = new TransfersDataContext();
            TDBOrg = new TransfersDataContext();
            this.DefaultBranchCode = LookupLists.GetUserDefaultBranchCode();
            this.UseAddress2 = LookupLists.UseAddr2ForBranch(this.UserDefaultWH);
            if (IsNewTR)
            {
                NewTransferRequest();
                // Only the new path calls SetButtons here; the existing path calls it inside
                // ExistingTransfer, and only when a header is found.
                this.SetButtons();
            }
            else
            {
                ExistingTransfer(TRNumber);
            }
        }

       private void SetButtons()
        {
            // GRV is offered once an IBT exists, the request belongs to this user's branch, and it
            // is not completed.
            this.btnGRV.Visible = this.TRH.IBTCreated == true && this.TRH.FromBranchCode == this.DefaultBranchCode && this.TRH.Completed == false ? true : false;
            // Create IBT appears on the other side: BranchName holds the supplier Reference picked
            // in btnSupplier_Click, so it matches when the current user's branch is the one being
            // asked for stock, the request has been sent, and no IBT exists yet.
            this.btnCreateIBT.Visible = this.TRH.Cancelled == false && this.TRH.RequestSent == true && this.TRH.IBTCreated == false && this.TRH.BranchName == this.DefaultBranchCode ? true : false;
            this.btnEMail.Visible = this.TRH.Cancelled == false && this.IsNewTR == false  ? true : false;
            this.btnPreview.Visible = this.IsNewTR == false ? true : false;
            // Save is offered only while the request is new, so a stored request cannot be saved
            // again from this form.
            this.btnSave.Visible = this.TRH.Cancelled == false && this.IsNewTR == true ? true : false;
            this.btnCancel.Visible = this.TRH.Cancelled == false && this.IsNewTR == false && this.TRH.Completed == false ? true : false;
            this.btnOpenIBT.Visible = this.TRH.IBTCreated == true;

            // A closed header makes the grid read-only and, below, hides the delete column; Save
            // marks a new header closed before inserting it, so a freshly saved request reopens
            // locked.
            this.gridVLineItems.OptionsBehavior.ReadOnly = this.TRH.Closed == true ? true : false;
            this.colDelete.Visible = this.TRH.Cancelled == false && this.TRH.Closed == false ? true : false;
        }
        
        public void NewTransferRequest()
        {
            try
            {
                if (IsNewTR == true)
                {
                    // Pool checks come before the number is taken so that GetNextItemNumber has
                    // numbers to hand out.
                    NumberPool.CheckPool(NumberPool.PrefixField.TR, NumberPool.NumberField.TR, NumberPool.NumberType.TransferRequestNumber);
                    System.Threading.Thread.Sleep(500);

                    TRNumber = NumberPool.GetNextItemNumber(NumberPool.NumberType.TransferRequestNumber);
                    System.Threading.Thread.Sleep(500);
                    // The pool returns "number,slot"; for example "X123,17" gives TRNumber "X123"
                    // and PoolField 17, and a result without a comma fails at N[1] and ends in the
                    // catch below.
                    string[] N = TRNumber.Split(new Char[] { ',' });
                    TRNumber = N[0].ToString();
                    PoolField = Convert.ToInt32(N[1].ToString());

                    TDB = new TransfersDataContext();
                    TRH = new TransferRequestHeader();
                    // The header is created through the binding source so that Current is the
                    // object the bound editors show; field values set afterwards appear in those
                    // editors.
                    bsTransferRequestHeader.AddNew();
                    TRH = (TransferRequestHeader)bsTransferRequestHeader.Current;
                    TRH.TRNumber = TRNumber;
                    // The requesting branch is the user's own branch, and RequestingBranchCode is
                    // set to match further down so later lookups and saves use the same key.
                    TRH.FromBranchCode = this.DefaultBranchCode;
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
                    TRH.TransferRequestDate = System.DateTime.Now;
                    TRH.Exclusive = Convert.ToDouble(0.00);
                    TRH.Notes = "";
                    TRH.RequestSent = false;
                    TRH.Closed = false;
                    TRH.Completed = false;
                    TRH.IBTDate = DateTime.Now;
                    TRH.IBTCreated = false;
                    TRH.IBTCount = 0;
                    TRH.Cancelled = false;
                    TRH.CancelReason = "";
                    TRH.UseAddr2 = this.UseAddress2;
                    TRH.IBTNumber = "";
                    TRH.StockTransfered = false;
                    this.RequestingBranchCode = this.DefaultBranchCode;
                    DefaultWarehouse = PubClass.PMyDefaultWH;
                    IsSaved = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure while numbering or building the header closes the form, so no
                // half-built request stays open.
                XtraMessageBox.Show((ex.InnerException ?? ex).Message.ToString(), "Transfer Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }


        }

        private void ExistingTransfer(string TRNumber)
        {
            try
            {
                // Clearing both sources first means a failed or empty lookup leaves blank editors
                // rather than the previous request.
                bsTransferRequestHeader.Clear();
                bsTransferRequestLine.Clear();
                TDB = new TransfersDataContext();
                TRH = new TransferRequestHeader();
                TRH = (TransferRequestHeader)bsTransferRequestHeader.Current;
                // Header lookup by number plus trimmed requesting branch, so the same number under
                // two branches resolves to the one asked for; RequestingBranchCode must be set
                // before this runs.
                TRH = TDB.TransferRequestHeaders.Where(x => x.TRNumber == TRNumber && x.FromBranchCode.Trim() == this.RequestingBranchCode.Trim()).FirstOrDefault();
                // When no match is found, the bindings stay cleared and IsSaved is not set, so
                // closing does not read the missing header.
                if (TRH != null)
                {
                    // Binding the single header object makes it Current, and later button handlers
                    // read TRH for number, branch and supplier.
                    bsTransferRequestHeader.DataSource = TRH;    
                    Completed = TRH.Completed;
                    Closed = TRH.Closed;
                    Cancelled = TRH.Cancelled;
                    
                    TRLines = new List<TransferRequestLine>();
                    // Lines are matched on the same number and branch pair as the header and bound
                    // as a plain list.
                    TRLines = TDB.TransferRequestLines.Where(x => x.TRNumber == TRNumber && x.BranchCode.Trim() == this.RequestingBranchCode.Trim()).ToList();
                    bsTransferRequestLine.DataSource = TRLines;
                    
                    SetButtons();
                }
                // A request found here came from the database, so closing the form must not offer
                // to cancel a pool number.
                IsSaved = TRH != null;
            }
            catch (Exception ex)
            {
                // Errors are shown but the form stays open with whatever the sources held after
                // clearing.
                XtraMessageBox.Show((ex.InnerException ?? ex).Message.ToString(), "Transfer Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }           
        }

               
        #endregion
        
        #region ScanLine Control
        /// <summary>
        /// The scan control disables its text box when an item has been resolved; re-enabling it
        /// below fires this event again, but then Enabled is true and nothing happens.
        /// </summary>
        private void txtScanLine_EnabledChanged(object sender, EventArgs e)
        {
            if (ISL.txtScanLine.Enabled == false)
            {                
                ISL.CustVatable = true;
                ISL.IsWholesale = false;
                ISCLine = new InventoryDLLINQ.ItemScannedLine();
                // The scanned line is read only after the customer flags are set on the control.
                ISCLine = ISL.ISCLine;
                
                AddNewLine(ISCLine);
                ISL.txtScanLine.Enabled = true;
                ISL.txtScanLine.Focus();
            }
        }

        private void LoadScanLine()
        {
            // The scan panel starts hidden in the designer and is shown only after a supplier is
            // picked for a new request.
            pnlScanLine.Visible = true;
            for (int i = 0; i < pnlScanLine.Controls.Count; i++)
            {
                pnlScanLine.Controls.RemoveAt(i);
            }
            this.ISL.Dock = DockStyle.Fill;
            this.pnlScanLine.Controls.Add(ISL);
            this.ISL.IsWholesale = false;
            this.ISL.AllowSerialItemSelect = true;
            this.ISL.txtScanLine.Focus();
        }

        private void AddNewLine(InventoryDLLINQ.ItemScannedLine Line)
        {
            // Serial status is looked up from the item code and stored on the line as SerialItem.
            bool IsSerial = InventoryDLLINQ.IsSerialInvItem(Line.ItemCode);
            // With NotTally set to true, each scan takes the branch below that adds a fresh line
            // with quantity 1.
            Line.NotTally = true;

            #region check warehouse

            // Warehouse choice runs only when the scanned warehouse differs from the user's
            // default, compared trimmed and upper-cased.
            if (String.Compare(this.UserDefaultWH.Trim().ToUpper(), Line.ItemWarehouse.Trim().ToUpper(), StringComparison.Ordinal) != 0)
            {
                var InWH = InventoryDLLINQ.IsItemInWarehouse(Line.ItemCode, this.UserDefaultWH.Trim().ToUpper());
                if (InWH == true)
                {
                    double tQty = MelvinixDataLib.InventoryDL.GetInventoryWHOHQty(Line.ItemCode, this.UserDefaultWH.Trim().ToUpper());
                    double tQtyC = MelvinixDataLib.InventoryDL.GetInventoryWHOHQtyCons(Line.ItemCode, this.UserDefaultWH.Trim().ToUpper());
                    // The user's warehouse is switched to only when it has stock, or when neither
                    // warehouse has stock; for example 0 and 0 in the user's warehouse but 5 in
                    // the item's warehouse keeps the item's warehouse.
                    if (tQty <= 0 && tQtyC <= 0)
                    {
                        double tQtyD = MelvinixDataLib.InventoryDL.GetInventoryWHOHQty(Line.ItemCode, Line.ItemWarehouse.Trim().ToUpper());
                        double tQtyCD = MelvinixDataLib.InventoryDL.GetInventoryWHOHQtyCons(Line.ItemCode, Line.ItemWarehouse.Trim().ToUpper());
                        if (tQtyD <= 0 && tQtyCD <= 0)
                        {
                            Line.ItemWarehouse = this.UserDefaultWH.Trim().ToUpper();
                        }
                    }
                    else
                    {
                        Line.ItemWarehouse = this.UserDefaultWH.Trim().ToUpper();
                    }                    
                }
                else
                {
                    // An item with no record in the user's warehouse gets one created with
                    // quantity 0, and the line points at that warehouse.
                    MelvinixDataLib.InventoryDL.InventoryWHInsert(Line.ItemCode, this.UserDefaultWH.Trim().ToUpper(), 0);
                    Line.ItemWarehouse = this.UserDefaultWH.Trim().ToUpper();
                }
            }
            #endregion

            if (Line.NotTally)
            {
                this.TRLine = new TransferRequestLine();
                bsTransferRequestLine.AddNew();
                this.TRLine = (TransferRequestLine)bsTransferRequestLine.Current;
                this.TRLine.TRNumber = this.TRNumber;
                this.TRLine.PartNumber = Line.ItemCode;
                this.TRLine.Description = Line.Description;
                this.TRLine.QTyRequest = 1;
                // Cost falls back to SDCost when LRCost is zero, and is rounded to two places; for
                // example LRCost 0 and SDCost 12.346 give 12.35. Total equals the unit cost
                // because the quantity starts at 1.
                this.TRLine.UnitCost = Line.LRCost == 0 ? Math.Round(Line.SDCost, 2) : Math.Round(Line.LRCost, 2);
                this.TRLine.Total = Line.LRCost == 0 ? Math.Round(Line.SDCost, 2) : Math.Round(Line.LRCost, 2);
                this.TRLine.QtyIBTransfered = 0;
                this.TRLine.SerialItem = IsSerial;
                this.TRLine.Warehouse = Line.ItemWarehouse;
                this.TRLine.TAX = (double)Line.TaxPercentage;
                // Lines are keyed to the user's branch, matching the BranchCode filter
                // ExistingTransfer and SaveLines use.
                this.TRLine.BranchCode = this.DefaultBranchCode;
                this.TRLine.IsAlias = false;

                // Colour, size and alias code are filled with "NA" rather than left empty.
                this.TRLine.Colour = "NA";
                this.TRLine.Size = "NA";
                this.TRLine.AliasItemcode = "NA";
            }
            else
            {
                // Finds the first line with the same part number; a non-serial match has its
                // quantity raised by one and its total recomputed from cost times the new
                // quantity, for example 3 × 12.50 = 37.50.
                TransferRequestLine Found = bsTransferRequestLine.List.OfType<TransferRequestLine>().ToList().Find(f => f.PartNumber == Line.ItemCode);
                int Row = bsTransferRequestLine.IndexOf(Found);
                if (Row > -1 && IsSerial == false)
                {
                    bsTransferRequestLine.Position = Row;
                    this.TRLine = new TransferRequestLine();
                    this.TRLine = (TransferRequestLine)bsTransferRequestLine.Current;
                    this.TRLine.QTyRequest = this.TRLine.QTyRequest + 1;
                    this.TRLine.Total = Line.LRCost == 0 ? Convert.ToDouble(Math.Round((Line.SDCost * this.TRLine.QTyRequest), 2)) : Convert.ToDouble(Math.Round((Line.LRCost * this.TRLine.QTyRequest), 2));
                }
                else
                {
                    // Serial items and part numbers not yet listed get their own line with
                    // quantity 1.
                    this.TRLine = new TransferRequestLine();
                    bsTransferRequestLine.AddNew();
                    this.TRLine = (TransferRequestLine)bsTransferRequestLine.Current;
                    this.TRLine.TRNumber = this.TRNumber;
                    this.TRLine.PartNumber = Line.ItemCode;
                    this.TRLine.Description = Line.Description;
                    this.TRLine.QTyRequest = 1;
                    this.TRLine.UnitCost = Line.LRCost == 0 ? Math.Round(Line.SDCost, 2) : Math.Round(Line.LRCost, 2);
                    this.TRLine.Total = Line.LRCost == 0 ? Math.Round(Line.SDCost, 2) : Math.Round(Line.LRCost, 2);
                    this.TRLine.QtyIBTransfered = 0;
                    this.TRLine.SerialItem = IsSerial;
                    this.TRLine.Warehouse = Line.ItemWarehouse;
                    this.TRLine.TAX = (double)Line.TaxPercentage;
                    this.TRLine.BranchCode = this.DefaultBranchCode;
                    this.TRLine.IsAlias = false;

                    this.TRLine.Colour = "NA";
                    this.TRLine.Size = "NA";
                    this.TRLine.AliasItemcode = "NA";
                }
            }            
        }

        #endregion

        private void CurrencyManager_ItemChanged(object sender, ItemChangedEventArgs e)
        {
            if (e == null) { } 
            else
            {
                // An index of -1 reports a change to the whole list rather than to one item, so no
                // total is recomputed for it.
                if (e.Index == -1)
                {
                    return;
                }
                // Totals for a closed request are left untouched, which keeps the stored Exclusive
                // on reloaded requests.
                if (Closed == false)
                {
                    List<TransferRequestLine> TrLines = bsTransferRequestLine.List.OfType<TransferRequestLine>().ToList();
                    double LTotal = 0;

                    foreach (TransferRequestLine Line in TrLines)
                    {                        
                            // Sums the stored line totals; for example lines of 37.50 and 12.00
                            // set Exclusive to 49.50, which then shows in txtSubTotal through its
                            // binding.
                            LTotal = LTotal + Convert.ToDouble(Line.Total);                        
                    }
                    this.TRH.Exclusive = Math.Round(LTotal, 2);
                    // Forces the grid footer sums for quantity and total to match the new line
                    // values.
                    this.gridVLineItems.UpdateTotalSummary();
                }
            }
        }

        private void CalcTotals()
        {
            List<TransferRequestLine> Lines = bsTransferRequestLine.List.OfType<TransferRequestLine>().ToList();
            Double TotalExcl = 0;
            foreach (TransferRequestLine line in Lines)
            {
                // Unlike the ItemChanged handler, this rebuilds each row from quantity times unit
                // cost instead of reading the stored Total; for example 2 × 10.00 plus 1 × 5.50
                // gives 25.50.
                double RowTotal = Convert.ToDouble(line.QTyRequest) * Convert.ToDouble(line.UnitCost);
                TotalExcl = TotalExcl + RowTotal;
            }
            // The value is written both to the editor and to the header so they agree even before
            // the binding refreshes.
            txtSubTotal.EditValue = Math.Round(TotalExcl, 2);
            this.TRH.Exclusive = Math.Round(TotalExcl, 2);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (IsSaved == false)
            {
                if (IsNewTR == true)
                {
                    // Answering No keeps the form open with the pool number still reserved.
                    DialogResult result = XtraMessageBox.Show("New Stock Request not saved! Do you want to cancel this Stock Request?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.Yes)
                    {
                        // Releases the reserved number so the pool can hand it out again.
                        NumberPool.CancelPoolNumber(TRNumber, PoolField, NumberPool.NumberType.TransferRequestNumber);
                        this.Dispose();
                        this.Close();
                    }
                }
                else
                {
                    this.Dispose();
                    this.Close();
                }
            }
            else
            {
                // TRNumber is refreshed from the saved header so the caller can read it after the
                // form closes.
                TRNumber = TRH.TRNumber;
                this.Dispose();
                this.Close();
            }
            
        }

        private void btnSupplier_Click(object sender, EventArgs e)
        {
            if (IsNewTR == true)
            {
                MelvinixCore.frmMaintain frmSupp = new MelvinixCore.frmMaintain();
                frmSupp.IsSupplier = true;
                frmSupp.SelectRequired = true;
                frmSupp.Text = "Maintain Suppliers";
                frmSupp.ShowDialog();
                // The maintenance dialog reports its pick through PubClass.SUPId; 0 means nothing
                // was selected and the header is left as it was.
                int GetSuppId = PubClass.SUPId;
                if (GetSuppId != 0)
                {
                    this.ThisSupp = new SupplierLINQ.SupplierHeaderInfo();
                    this.ThisSupp = SupplierLINQ.GetSupplierHeaderInfoByID(GetSuppId);
                    if (this.ThisSupp != null)
                    {
                        TRH.SupplierNumber = this.ThisSupp.SupplierNumber;
                        TRH.SupplierName = this.ThisSupp.SupplierName;
                        TRH.Address1 = this.ThisSupp.Address1;
                        TRH.Address2 = this.ThisSupp.Address2;
                        TRH.Address3 = this.ThisSupp.Address3;
                        TRH.Address4 = this.ThisSupp.Address4;
                        TRH.AddressCode = this.ThisSupp.AddressCode;
                        // The supplier Reference becomes BranchName, the value SetButtons compares
                        // with the user's branch to offer Create IBT.
                        TRH.BranchName = this.ThisSupp.Reference;   // Supplier Ref Here (Branch):
                        this.btnSave.Enabled = true;
                        //** Enable Scan Line and TextBox
                        LoadScanLine();
                    }
                    else
                    {
                        XtraMessageBox.Show("Supplier could not be loaded.", "Purchase Order", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                // For a stored request the button only displays the supplier; the header's
                // supplier is not changed.
                MelvinixCore.clsFormView.ViewSupplier(this.TRH.SupplierNumber);
            }
        }

        #region Line Grid

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {       
                DialogResult result = XtraMessageBox.Show("Continue to save this Stock Request?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {                    
                // Validate and EndEdit push pending editor values into the header object before it
                // is read as Current.
                this.Validate();
                this.bsTransferRequestHeader.EndEdit();
                TRH = (TransferRequestHeader)this.bsTransferRequestHeader.Current;
                if (IsNewTR == true)
                {
                    // Looks for the same number and branch already in the database so that a
                    // repeated save does not insert the header twice.
                    bool IsPresent = TDB.TransferRequestHeaders.Where(IH => IH.TRNumber == this.TRH.TRNumber && IH.FromBranchCode.Trim() == this.RequestingBranchCode.Trim()).FirstOrDefault() != null ? true : false;
                    if (IsPresent == false)
                    {
                        // A new header is stored already closed, which makes the reloaded request
                        // read-only and stops automatic total updates.
                        TRH.Closed = true;
                        TDB.TransferRequestHeaders.InsertOnSubmit(this.TRH);
                    }
                }
                // The header is submitted before the lines, so it is already in the database when
                // SaveLines runs.
                TDB.SubmitChanges();
                // Called for its result only; nothing reads the change set.
                TDB.GetChangeSet();

                if (IsNewTR == true && TRH.IBTCreated == false)
                {
                    // Lines that fail to save leave the request new and unsaved, so a later save
                    // writes them.
                    if (SaveLines() == false) return;
                }
                
                if (this.IsNewTR == true)
                {
                    // The pool number is confirmed only after header and lines were written; a
                    // failure in SaveLines returns before this step.
                    NumberPool.SetAsUsedPoolNumber(this.PoolField, NumberPool.NumberType.TransferRequestNumber);
                }
                
                XtraMessageBox.Show("Transfer Request Saved", "Transfer Request", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.IsNewTR = false;
                this.IsSaved = true;
                // The header was saved under DefaultBranchCode, so the filter is set to it before
                // the reload.
                this.RequestingBranchCode = this.DefaultBranchCode;
                ExistingTransfer(this.TRH.TRNumber);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show((ex.InnerException ?? ex).Message.ToString(), "Transfer Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } 
        }

        private bool SaveLines()
        {
            try
            {
                // Commits any grid row still being edited so its values are in the list before it
                // is walked.
                this.bsTransferRequestLine.EndEdit();
                List<TransferRequestLine> Lines = bsTransferRequestLine.List.OfType<TransferRequestLine>().ToList();
                foreach (TransferRequestLine Line in Lines)
                {
                    this.TRLine = new TransferRequestLine();
                    this.TRLine = (TransferRequestLine)Line;

                    // Finds a stored line with the same ID, number and branch; when none exists
                    // the line is queued for insert, and lines already stored are only submitted.
                    bool IsNew = TDB.TransferRequestLines.Where(x => x.ID == this.TRLine.ID && x.TRNumber == this.TRH.TRNumber && x.BranchCode.ToUpper().Trim() == this.RequestingBranchCode.ToUpper().Trim()).Select(IL => IL.PartNumber).FirstOrDefault() != null ? true : false;
                    if (IsNew == false)
                    {
                        TDB.TransferRequestLines.InsertOnSubmit(this.TRLine);
                    }
                    // Submitting after every line means that, when a later line fails, the earlier
                    // ones are already written and the method returns false.
                    TDB.SubmitChanges();
                }                               
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show((ex.InnerException ?? ex).Message.ToString(), "Transfer Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void gridVLineItems_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Focus changes, cell clicks and row clicks all update SelectedRow, so it follows
            // whichever of these happened last.
            this.SelectedRow = e.FocusedRowHandle;
        }

        private void gridVLineItems_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            this.SelectedRow = e.RowHandle;
        }

        private void gridVLineItems_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            this.SelectedRow = e.RowHandle;
        }

        private void bbtnDlete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                DialogResult rsult = XtraMessageBox.Show("Continue to Delete the selected line?", "Remove Line", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (rsult == DialogResult.Yes)
                {
                    // Removes the line from the binding source only; CalcTotals then rebuilds
                    // Exclusive from the lines that remain.
                    bsTransferRequestLine.RemoveCurrent();
                    CalcTotals();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show((ex.InnerException ?? ex).Message.ToString(), "Transfer Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bbtnItemcode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Reads the part number from the last row SelectedRow recorded, not from the row whose
            // button was pressed.
            string Itemcode = this.gridVLineItems.GetRowCellValue(this.SelectedRow, "PartNumber").ToString();
            MelvinixCore.clsFormView.ViewInventory(Itemcode);
        }

        private void gridVLineItems_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // ShowingEditor fires before the editor is active, so selecting its text is posted to
            // run after the editor has opened; editing then replaces the old value.
            this.BeginInvoke(new Action(() => { this.gridVLineItems.ActiveEditor.SelectAll(); }));
        }

        #endregion

        private void btnCloseOrder_Click(object sender, EventArgs e)
        {
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // The final true argument selects preview mode for the request print.
            IBT.PrintTR(this.TRH.TRNumber, this.TRH.SupplierNumber, this.TRH.FromBranchCode, true);
        }

        private void btnEMail_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            bool sent = IBT.EMailTR(this.TRH.TRNumber, this.TRH.SupplierNumber, this.TRH.FromBranchCode);
            if (sent == true)
            {
                // RequestSent is set straight in the database only after the mail reports success,
                // and the reload then makes Create IBT available to the supplying branch.
                TDB.ExecuteCommand("UPDATE TransferRequestHeader SET RequestSent = 1 WHERE TRNumber = {0} AND FromBranchCode = {1}", this.TRH.TRNumber, this.TRH.FromBranchCode);
                ExistingTransfer(this.TRH.TRNumber);
            }
            // The wait cursor is restored on both the sent and the not-sent paths.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult Response = XtraMessageBox.Show("Do you want to Cancel this Request?", "Cancel", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (Response == DialogResult.Yes)
            {
                // A cancellation needs a reason; leaving it empty stops here without changing the
                // request.
                if (this.txtCancelReason.Text == "")
                {
                    XtraMessageBox.Show("Please enter a cancellation reason.", "Cancel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Cancelled and CancelReason are written in SQL keyed on number and branch, and
                // the reload hides the actions a cancelled request no longer allows.
                this.TDB.ExecuteCommand("UPDATE TransferRequestHeader SET Cancelled = 1, CancelReason = {0} WHERE TRNumber = {1} AND FromBranchCode = {2}", this.txtCancelReason.Text, this.TRH.TRNumber, this.TRH.FromBranchCode);
                ExistingTransfer(this.TRH.TRNumber);
            }
        }

        #region grid events

        private void gridVLineItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // ColumnHandle is the column's index in the view's Columns collection; in the designer
            // order index 5 is colQuantity.
            int handler = e.RowHandle;
            int oldhandle = e.Column.ColumnHandle;
            int test = e.Column.ColumnHandle;
            switch (test)
            {
                case 5:
                    // Recomputes the row total from quantity and unit cost when the quantity
                    // changes; for example a quantity of 4 at 12.50 sets Total to 50.00, and
                    // CalcTotals then refreshes the header sum.
                    double Total = ((Convert.ToDouble(this.gridVLineItems.GetRowCellValue(handler, "QTyRequest"))) * (Convert.ToDouble(this.gridVLineItems.GetRowCellValue(handler, "UnitCost"))));
                    this.gridVLineItems.SetRowCellValue(handler, "Total", Total);
                    CalcTotals();
                    break;
                default:
                    break;
            }
        }

        #endregion

        private void btnCreateIBT_Click(object sender, EventArgs e)
        {
            frmIBTcs frm = new frmIBTcs();
            frm.IsNew = true;
            frm.IsFromTRequest = true;
            // The IBT form receives the request number and requesting branch so it can build the
            // transfer from this request.
            frm.TransferRequestNumber = this.TRH.TRNumber;
            frm.TransferRequestBranchCode = this.TRH.FromBranchCode;
            frm.ShowDialog();
            // Reloading picks up IBTCreated and IBTNumber set by the IBT form, which swaps Create
            // IBT for Open IBT.
            ExistingTransfer(this.TRH.TRNumber);
        }

        private void btnOpenIBT_Click(object sender, EventArgs e)
        {   
            frmIBTcs frm = new frmIBTcs();
            frm.IsNew = false;
            frm.IsFromTRequest = true;
            frm.TransferRequestBranchCode = this.TRH.FromBranchCode;
            // Opens the existing transfer by the IBT number stored on the header; no reload
            // follows, so the header shown here is not refreshed.
            frm.IWTNumber = this.TRH.IBTNumber;
            frm.ShowDialog();            
        }

        private void btnGRV_Click(object sender, EventArgs e)
        {
            MelvinixCore.frmGRVN frm = new MelvinixCore.frmGRVN();
            frm.GType = MelvinixCore.Classes.eNums.GRVType.Default;
            frm.IsFromTransactionsNew = false;
            frm.IsFromExternal = false;
            frm.IsFromTransferRequest = true;
            frm.TransferRequestNumber = this.TRH.TRNumber;
            // The receipt form is linked to this request through its number, requesting branch and
            // supplier.
            frm.RequestingBranchCode = this.TRH.FromBranchCode;
            frm.SupplierNumber = this.TRH.SupplierNumber;
            frm.ShowDialog();
            // Reloading after the receipt dialog lets a Completed flag set by the GRV form hide
            // the GRV and Cancel buttons.
            ExistingTransfer(this.TRH.TRNumber);
        }
    }

}
