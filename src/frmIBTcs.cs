/*
 * Runs a form that creates or shows one inter-branch transfer. Load picks a path. A new transfer,
 * or one saved but not closed, goes through NewIBT. NewIBT reserves a number from the number pool,
 * creates the header through its binding source and can copy lines from a transfer request. Any
 * other transfer goes through ExistingIBT, which reads the header, lines and serial numbers and
 * sets buttons from the header's saved, closed, processed and cancelled flags. IBTH, IWTNumber,
 * PoolField and bSaved are shared by these steps. SetStatus reads the final header state to set
 * the status label, and the close button hands an unsaved new number back to the pool.
 */
using MelvinixCore.Classes;
using MelvinixDataLib;
using NorvoNor.Classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using MelvinixPrinting;
using static MelvinixCore.Inventories;
using MelvinixInterBranch.Classes;

namespace NorvoNor
{
    public partial class frmIBTcs : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Pool slot from the second comma-separated part of the reserved number; the close handler
        /// passes it back with IWTNumber when a new transfer is cancelled.
        /// </summary>
        public int PoolField;
        private int SelectedRow;

        /// <summary>
        /// Set in Load; NewIBT uses it to list the branch's division warehouses when an item is not
        /// held in the user's default warehouse.
        /// </summary>
        public string DefaultBranchCode;

        /// <summary>
        /// Scan-line control placed in pnlScanLine at run time. It is visible only while the
        /// transfer can still be edited.
        /// </summary>
        MelvinixCore.UserControls.ctrlItemScanLine ISL = new MelvinixCore.UserControls.ctrlItemScanLine();

        /// <summary>
        /// Used to read inventory parameters in Load and requesting-branch customers in NewIBT.
        /// </summary>
        MelvinixDataContext DB = new MelvinixDataContext();
        InventoryDLLINQ.ItemScannedLine ISCLine = new InventoryDLLINQ.ItemScannedLine();
        Customer Cust = new Customer();

        /// <summary>
        /// Transfers context. ExistingIBT reads from it, and NewIBT replaces it with a new context
        /// before reading a transfer request.
        /// </summary>
        TransfersDataContext TDB = new TransfersDataContext();
        /// <summary>
        /// Current header. Both load paths re-point it at bsTransfersIBTHeader.Current, so the
        /// bound editors and this field refer to one object.
        /// </summary>
        TransfersIBTHeader IBTH = new TransfersIBTHeader();
     
        /// <summary>
        /// Lines read by ExistingIBT and bound to the lines grid.
        /// </summary>
        List<TransfersIBTLine> IBTLines = new List<TransfersIBTLine>();
        TransfersIBTLine IBTLine = new TransfersIBTLine();

        /// <summary>
        /// Serial-number rows read by ExistingIBT. Its firearm flags drive the dispatch label and
        /// button.
        /// </summary>
        List<TransfersIBTSerialNumber> IBTSerialItem = new List<TransfersIBTSerialNumber>();
        TransfersIBTSerialNumber IBTSerialLine = new TransfersIBTSerialNumber();

        List<InventoryAliasList> InvAliases = new List<InventoryAliasList>();

        /// <summary>
        /// Set by the caller. It picks the load path, and on close an unsaved new transfer prompts
        /// before closing.
        /// </summary>
        public bool IsNew = true;
        /// <summary>
        /// When true, NewIBT fills the header and lines from the request named by
        /// TransferRequestNumber and TransferRequestBranchCode.
        /// </summary>
        public bool IsFromTRequest = false;

        public string TransferRequestNumber = "";
        public string TransferRequestBranchCode = "";
        /// <summary>
        /// For a new transfer it is filled from the pool; for an existing one the caller sets it
        /// before Load.
        /// </summary>
        public string IWTNumber = "";
        /// <summary>
        /// bSaved is false after NewIBT and true after ExistingIBT. FirearmsToDispatch is set in
        /// ExistingIBT together with the warning label.
        /// </summary>
        bool bSaved = false, FirearmsToDispatch = false;

        string BranchCode = "NA";
        public bool UseAddress2 = false;

        /// <summary>
        /// Read from the first inventory-parameter row, then cleared in Load when the header's
        /// customer has no branch code; SetStatus uses it to show btnCreateIBOrder.
        /// </summary>
        private bool AllowInterBranch = false;

        /// <summary>
        /// Branch code of the header's customer, read in Load only while inter-branch is allowed.
        /// </summary>
        private string ToBCode = string.Empty;
        private string BCode = string.Empty;
        /// <summary>
        /// Whether the header's customer takes consignment; drives the consignment checkbox and the
        /// convert button in ExistingIBT.
        /// </summary>
        private bool AllowCustConsignment = false;

        /// <summary>
        /// Besides building the controls, it wires the scan box's EnabledChanged and the lines
        /// currency manager's ItemChanged to handlers of this form.
        /// </summary>
        public frmIBTcs()
        {
            InitializeComponent();
            ISL.txtScanLine.EnabledChanged += txtScanLine_EnabledChanged;
            bsTransfersIBTLines.CurrencyManager.ItemChanged += CurrencyManager_ItemChanged;
        }

        /// <summary>
        /// Only a new, unsaved transfer asks before closing. Yes returns IWTNumber and PoolField to
        /// the pool and closes; No leaves the form open with the number still reserved. In every
        /// other case the form closes straight away.
        /// </summary>
        private void btnCloseCustForm_Click(object sender, EventArgs e)
        {
            if (!bSaved)
            {
                if (IsNew)
                {
                    DialogResult ans = XtraMessageBox.Show("Transfer not saved! Do you want to cancel this Transfer?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (ans == DialogResult.Yes)
                    {
                        NumberPool.CancelPoolNumber(IWTNumber, PoolField, NumberPool.NumberType.InterBranchTransfer);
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
                Close();
            }
        }

        /// <summary>
        /// Steps run in a fixed order. The user's default warehouse is stored first because
        /// UseAddr2ForBranch and NewIBT read it. The header must be loaded before the inter-branch
        /// check reads its customer, and SetStatus runs last so it sees the final AllowInterBranch.
        /// </summary>
        private void frmIBTcs_Load(object sender, EventArgs e)
        {
            melvinix.PubClass.PMyDefaultWH = Users.GetUserDefaultWarehouse(melvinix.PubClass.PUserName);
            DefaultBranchCode = LookupLists.GetUserDefaultBranchCode();
            UseAddress2 = LookupLists.UseAddr2ForBranch(melvinix.PubClass.PMyDefaultWH);
            AllowInterBranch = DB.InventoryParameters.Select(x => x.AllowInterBranch).FirstOrDefault();
            BCode = Parameters.GetBranchCode();

            // IBTH here is still the object from the field initializer, so in practice IsNew
            // chooses the path.
            if (IsNew || (IBTH.IsSaved && !IBTH.TransactionClosed))
            {
                for (int i = 0; i < pnlScanLine.Controls.Count; i++)
                {
                    pnlScanLine.Controls.RemoveAt(i);
                }
                // The scan line fills the panel and cannot pick serial items. It stays hidden
                // unless NewIBT shows it for a request.
                ISL.Dock = DockStyle.Fill;
                ISL.AllowSerialItemSelect = false;
                pnlScanLine.Controls.Add(ISL);
                ISL.Visible = false;

                // Print, preview and email are disabled afterwards because nothing new has been
                // processed.
                NewIBT();
                btnPrint.Enabled = false;
                btnPreview.Enabled = false;
                btnEmail.Enabled = false;
                // hide cancel 
                btnCancelIBT.Visible = false;
            }
            else
            {
                // Viewed transfers cannot be saved from here; ExistingIBT decides which other
                // buttons appear.
                btnSave.Visible = false;
                ExistingIBT(IWTNumber);
                // A number that loads no transfer closes the screen; ExistingIBT has said why.
                if (IBTH == null)
                {
                    Close();
                    return;
                }
            }

            // A customer whose branch code is null or empty turns inter-branch off, which keeps
            // btnCreateIBOrder hidden in SetStatus.
            if (AllowInterBranch)
            {
                ToBCode = Customers.GetCustBranchCode(IBTH.CustomerNumber);
                if (ToBCode == null || ToBCode == "")
                {
                    AllowInterBranch = false;
                }
            }

            // Runs after both paths, so the GRV lookup and import button end disabled on every
            // load.
            leGRVNumbers.Enabled = false;
            btnImportGRV.Enabled = false;

            ISL.txtScanLine.Focus();
            SetStatus();
        }

        /// <summary>
        /// Reserves the next transfer number and builds a blank header in the binding source. When
        /// IsFromTRequest is set, it copies the requesting branch's customer and the request lines
        /// in as new transfer lines. Any exception is shown in a message box and stops the rest of
        /// the setup.
        /// </summary>
        private void NewIBT()
        {
            try
            {
                // Checks the pool before a number is taken from it.
                NumberPool.CheckPool(NumberPool.PrefixField.InterBranchTransferLocal, NumberPool.NumberField.InterBranchTransferLocal, NumberPool.NumberType.InterBranchTransfer);
                // The pool returns a number and its pool slot in one comma-separated string. For
                // example, "A123,4" gives IWTNumber "A123" and PoolField 4. A result without a
                // comma makes tmpSplit[1] throw, and the catch reports it.
                IWTNumber = NumberPool.GetNextItemNumber(NumberPool.NumberType.InterBranchTransfer, null);
                string[] tmpSplit = IWTNumber.Split(',');
                IWTNumber = tmpSplit[0];
                PoolField = Convert.ToInt32(tmpSplit[1]);

                // The header is created through the binding source so the bound editors edit the
                // same object. IBTH is then pointed at Current.
                bsTransfersIBTHeader.AddNew();
                IBTH = (TransfersIBTHeader)bsTransfersIBTHeader.Current;
                // Every header field gets an explicit value. Text fields start empty, and "NA"
                // marks the request branch and GRV number when there are none.
                IBTH.Address1 = "";
                IBTH.Address2 = "";
                IBTH.Address3 = "";
                IBTH.Address4 = "";
                IBTH.AddressCode = "";
                IBTH.CustomerName = "";
                IBTH.CustomerNumber = "";
                IBTH.Exclusive = 0;
                IBTH.IBTDate = DateTime.Now;
                IBTH.IBTNumber = IWTNumber;
                IBTH.Inclusive = 0;
                IBTH.Markup = 0;
                IBTH.MarkupPerc = 0;
                IBTH.Notes = "";
                IBTH.OrderNumber = "";
                IBTH.Processed = false;
                IBTH.TransactionClosed = false;
                IBTH.UserName = melvinix.PubClass.PUserName;
                IBTH.VAT = 0;
                IBTH.Vatable = false;
                IBTH.VATNumber = "";
                IBTH.TransactionCancelled = false;
                IBTH.CancelReason = "";
                IBTH.IsFromTRequest = false;
                IBTH.RequestBranchCode = "NA";
                IBTH.BranchGRV = false;
                IBTH.BranchGRVNumber = "NA";
                IBTH.IsConsignment = false;
                IBTH.IsSaved = false;
                bSaved = false;

                if (IsFromTRequest)
                {
                    // A new context so the request is read without entries tracked by the earlier
                    // one.
                    TDB = new TransfersDataContext();
                    // The request is matched on both number and branch. If none matches, reading
                    // TRH.FromBranchCode throws and the catch reports it.
                    TransferRequestHeader TRH = TDB.TransferRequestHeaders.Where(x => (x.TRNumber == TransferRequestNumber) && (x.FromBranchCode == TransferRequestBranchCode)).FirstOrDefault();

                    IBTH.OrderNumber = TransferRequestNumber;
                    IBTH.IsFromTRequest = true;
                    // The requesting branch is found as the customer whose RefNo equals its branch
                    // code. Null address and name fields become empty strings.
                    Cust = DB.Customers.Where(x => x.RefNo == TRH.FromBranchCode).FirstOrDefault();
                    IBTH.Address1 = Cust.Address1 != null ? Cust.Address1 : "";
                    IBTH.Address2 = Cust.Address2 != null ? Cust.Address2 : "";
                    IBTH.Address3 = Cust.Address3 != null ? Cust.Address3 : "";
                    IBTH.Address4 = Cust.Address4 != null ? Cust.Address4 : "";
                    IBTH.AddressCode = Cust.AddressCode != null ? Cust.AddressCode : "";
                    IBTH.CustomerName = Cust.CustomerName != null ? Cust.CustomerName : "";
                    IBTH.CustomerNumber = Cust.CustomerNumber != null ? Cust.CustomerNumber : "";
                    // Vatable and AllowConsignment are nullable; .Value throws if either is null,
                    // and the error goes to the catch.
                    IBTH.Vatable = Cust.Vatable.Value;
                    IBTH.VATNumber = Cust.VatNumber;
                    IBTH.RequestBranchCode = TransferRequestBranchCode;
                    IBTH.IsConsignment = Cust.AllowConsignment.Value;

                    // The consignment checkbox shows only for consignment customers, and
                    // converting is not offered on a new transfer.
                    chkIsConsignment.Visible = Cust.AllowConsignment.Value;
                    btnConvertToCons.Visible = false;

                    btnSave.Enabled = true;
                    ISL.Visible = true;

                    // Request lines are matched on the request number and the requesting branch.
                    List<TransferRequestLine> TRLines = TDB.TransferRequestLines.Where(x => (x.TRNumber == TransferRequestNumber) && (x.BranchCode == TRH.FromBranchCode)).ToList();
                    foreach (var fILine in TRLines)
                    {
                        // Standard and consignment on-hand quantities are both read for the user's
                        // default warehouse.
                        double dqty = InventoryDL.GetInventoryWHOHQty(fILine.PartNumber, melvinix.PubClass.PMyDefaultWH, null);
                        double dCqty = InventoryDL.GetInventoryWHOHQtyCons(fILine.PartNumber, melvinix.PubClass.PMyDefaultWH, null);
                        // Warehouse choice: the default warehouse if it holds the item, otherwise
                        // the first division warehouse of DefaultBranchCode that does. If none
                        // holds it, the request line's own warehouse is kept.
                        bool bOK = InventoryDLLINQ.IsItemInWarehouse(fILine.PartNumber, melvinix.PubClass.PMyDefaultWH.Trim().ToUpper());
                        if (bOK)
                        {
                            fILine.Warehouse = melvinix.PubClass.PMyDefaultWH.Trim().ToUpper();
                        }
                        else
                        {
                            List<LookupLists.BranchDivision> BWHList = LookupLists.GetDivisionsByBranchList(DefaultBranchCode);
                            foreach (var wRow in BWHList)
                            {
                                bOK = InventoryDLLINQ.IsItemInWarehouse(fILine.PartNumber, wRow.Warehouse.Trim().ToUpper());
                                if (bOK)
                                {
                                    fILine.Warehouse = wRow.Warehouse.Trim().ToUpper();
                                    break;
                                }
                            }
                        }

                        // A serial item requested more than once becomes one line per unit, each
                        // carrying its share of the total. For example, QTyRequest 3 and Total 300
                        // give three lines with OHTransQty 1, Total 100 and MarkUpTotal 100.
                        if ((fILine.SerialItem) && (fILine.QTyRequest > 1))
                        {
                            for (var nqty = 0; nqty < fILine.QTyRequest; nqty++)
                            {
                                // AddNew makes the new row Current, so the cast gets the row just
                                // added.
                                bsTransfersIBTLines.AddNew();
                                TransfersIBTLine nILine = (TransfersIBTLine)bsTransfersIBTLines.Current;
                                nILine.IBTNumber = IWTNumber;
                                nILine.PartNumber = fILine.PartNumber;
                                nILine.Description = fILine.Description;
                                nILine.UnitCost = fILine.UnitCost;
                                nILine.ConsOHAvailable = dCqty;
                                nILine.ConsTransQty = 0;
                                nILine.MarkUpPerc = 0;
                                nILine.MarkUpTotal = fILine.Total / fILine.QTyRequest;
                                nILine.SerialItem = fILine.SerialItem;
                                nILine.OHAvailable = dqty;
                                nILine.OHTransQty = 1;
                                nILine.SerailNumber = "";
                                nILine.Warehouse = fILine.Warehouse;
                                nILine.Total = fILine.Total / fILine.QTyRequest;
                                nILine.TAX = fILine.TAX;
                                nILine.CreditQty = 0;
                                // "REQUIRED" marks a line still waiting for a serial number;
                                // SerialNumberRequired looks for this marker.
                                if (InventoryDLLINQ.IsSerialInvItem(fILine.PartNumber))
                                {
                                    nILine.SerailNumber = "REQUIRED";
                                }
                            }
                        }
                        else
                        {
                            // Any other request line is copied as one line with the full requested
                            // quantity and total.
                            bsTransfersIBTLines.AddNew();
                            TransfersIBTLine nILine = (TransfersIBTLine)bsTransfersIBTLines.Current;
                            nILine.IBTNumber = IWTNumber;
                            nILine.PartNumber = fILine.PartNumber;
                            nILine.Description = fILine.Description;
                            nILine.UnitCost = fILine.UnitCost;
                            nILine.ConsOHAvailable = dCqty;
                            nILine.ConsTransQty = 0;
                            nILine.MarkUpPerc = 0;
                            nILine.MarkUpTotal = fILine.Total;
                            nILine.SerialItem = fILine.SerialItem;
                            nILine.OHAvailable = dqty;
                            nILine.OHTransQty = fILine.QTyRequest;
                            nILine.SerailNumber = "";
                            nILine.Warehouse = fILine.Warehouse;
                            nILine.Total = fILine.Total;
                            nILine.TAX = fILine.TAX;
                            nILine.CreditQty = 0;
                            if (InventoryDLLINQ.IsSerialInvItem(fILine.PartNumber))
                            {
                                nILine.SerailNumber = "REQUIRED";
                            }
                        }
                    }
                }

                // The GRV list is loaded for the lookup editor, and the transfer-out pool is
                // checked as well.
                bsGRVList.DataSource = IBTIWT.GetGRVList();
                NumberPool.CheckPool(NumberPool.PrefixField.TransferOutLocal, NumberPool.NumberField.TransferOutLocal, NumberPool.NumberType.TransferOutLocal);
            }
            catch (Exception ex)
            {
                // Errors show as a message. The form stays open with whatever was set before the
                // failure.
                XtraMessageBox.Show(ex.Message, "New IBT", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the status label from the header flags and decides which follow-up buttons are
        /// shown.
        /// </summary>
        private void SetStatus()
        {
            // Status mapping: unsaved, or saved but not closed, shows NEW; closed and cancelled,
            // processed or not, shows CANCELLED; closed but not processed shows OPEN; processed
            // and not cancelled shows PROCESSED. Any other combination shows CHECK.
            lblStatus.Text = !IBTH.IsSaved ? "NEW"
                : (IBTH.IsSaved && !IBTH.TransactionClosed) ? "NEW"
                : (IBTH.TransactionCancelled) ? "CANCELLED"
                : (!IBTH.Processed) ? "OPEN"
                : (IBTH.Processed && !IBTH.TransactionCancelled) ? "PROCESSED" : "CHECK";

            // The inter-branch order button shows only for a processed, uncancelled transfer with
            // inter-branch allowed, a system-maintenance user and an empty order number. A
            // transfer made from a request carries the request number as OrderNumber, so the
            // button stays hidden for it.
            btnCreateIBOrder.Visible = !(!IBTH.Processed
                                      || IBTH.TransactionCancelled
                                      || !AllowInterBranch
                                      || !melvinix.PubClass.SystemMaintenance
                                      || IBTH.OrderNumber != "");
            // A new task is offered only once the transfer is saved and processed.
            btnNewTask.Visible = (IBTH.IsSaved && IBTH.Processed);
        }

        /// <summary>
        /// Returns true as soon as any bound line's serial number contains "REQUIRED", and false
        /// for an empty list or when no line has the marker.
        /// </summary>
        private bool SerialNumberRequired()
        {
            // OfType keeps only transfer-line objects from the binding list.
            List<TransfersIBTLine> TILines = bsTransfersIBTLines.List.OfType<TransfersIBTLine>().ToList();
            foreach (var TransferLine in TILines)
            {
                if (TransferLine.SerailNumber.Contains("REQUIRED"))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the header, lines and serial numbers for one transfer number and binds them. It
        /// sets buttons and grid editing from the header's flags and marks the transfer as saved.
        /// Errors are shown in a message box titled with the number.
        /// </summary>
        private void ExistingIBT(string IBTNumber)
        {
            try
            {
                // The header found by number becomes the binding data source, and IBTH is taken
                // back from Current so edits reach it through the binding.
                IBTH = new TransfersIBTHeader();
                IBTH = TDB.TransfersIBTHeaders.Where(x => x.IBTNumber == IBTNumber).FirstOrDefault();
                bsTransfersIBTHeader.DataSource = IBTH;
                IBTH = (TransfersIBTHeader)bsTransfersIBTHeader.Current;

                AllowCustConsignment = Customers.IsCustConsignment(IBTH.CustomerNumber);
                chkIsConsignment.Visible = AllowCustConsignment;

                // A transfer that is saved but not closed can be updated and can print a picking
                // list if not processed. One that is closed, not processed and not cancelled can
                // be processed. Print, email and GRV import need it processed.
                btnUpdate.Visible = IBTH.IsSaved && !IBTH.TransactionClosed;
                btnPrintPickingList.Visible = IBTH.IsSaved && !IBTH.TransactionClosed && !IBTH.Processed;
                btnProcess.Visible = IBTH.TransactionClosed && !IBTH.Processed && !IBTH.TransactionCancelled;
                btnPrint.Enabled = IBTH.Processed;
                btnPreview.Enabled = IBTH.Processed;
                btnEmail.Enabled = IBTH.Processed;
                leGRVNumbers.Enabled = IBTH.Processed;
                btnImportGRV.Enabled = IBTH.Processed;
                btnCancelIBT.Visible = !IBTH.TransactionCancelled;
                // Conversion is offered only for a processed, non-consignment transfer whose
                // customer takes consignment.
                btnConvertToCons.Visible = (AllowCustConsignment && !IBTH.IsConsignment && IBTH.Processed);

                // A loaded transfer counts as saved, so the close button never prompts for it.
                bSaved = true;

                IBTLines = TDB.TransfersIBTLines.Where(x => x.IBTNumber == IBTNumber).ToList();
                bsTransfersIBTLines.DataSource = IBTLines;

                IBTSerialItem = TDB.TransfersIBTSerialNumbers.Where(x => x.IBTNumber == IBTNumber).ToList();
                bsTransfersIBTSerialNumber.DataSource = IBTSerialItem;
                int nFirearms = 0, nToDispatch = 0;
                foreach (var SerialLine in IBTSerialItem)
                {
                    // nFirearms counts firearm serial items, nToDispatch the undispatched firearms.
                    nFirearms = nFirearms + (SerialLine.IsFirearm ? 1 : 0);
                    // For example, three firearm rows with one not dispatched give nFirearms 3 and
                    // nToDispatch 1.
                    nToDispatch = nToDispatch + (SerialLine.IsFirearm && !SerialLine.Dispatched ? 1 : 0);
                }
                // The warning label and FirearmsToDispatch are set together. Both are true only
                // when at least one firearm is not dispatched.
                FirearmsToDispatch = lblFANotDispatched.Visible = (nFirearms > 0 && nToDispatch > 0);
                // With firearms still to dispatch the button reads "Dispatch All". When every
                // firearm is dispatched it reads "View Dispatched". With no firearms it is hidden.
                btnDispatchAll.Text = FirearmsToDispatch ? "Dispatch All" : nFirearms > 0 ? "View Dispatched" : "Dispatch All";
                btnDispatchAll.Visible = nFirearms > 0;

                // The scan line is placed in the panel only for a transfer that can still be
                // edited.
                if (IBTH.IsSaved && !IBTH.TransactionClosed)
                {
                    for (int i = 0; i < pnlScanLine.Controls.Count; i++)
                    {
                        pnlScanLine.Controls.RemoveAt(i);
                    }
                    ISL.Dock = DockStyle.Fill;
                    pnlScanLine.Controls.Add(ISL);
                    ISL.Visible = false;
                }
                // Scanning, editing both grids and deleting lines are allowed only while the
                // transfer is saved and not closed.
                ISL.Visible = IBTH.IsSaved && !IBTH.TransactionClosed;
                gvSILines.OptionsBehavior.ReadOnly = !(IBTH.IsSaved && !IBTH.TransactionClosed);
                gvSerialItems.OptionsBehavior.ReadOnly = !(IBTH.IsSaved && !IBTH.TransactionClosed);
                bbtnDelete.ReadOnly = !(IBTH.IsSaved && !IBTH.TransactionClosed);

                SetStatus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "IBT " + IBTNumber, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnPreview;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        public DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.SimpleButton btnNewTask;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        public DevExpress.XtraEditors.SimpleButton btnCloseCustForm;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit txtCaseNumber;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton btnSearchCust;
        private DevExpress.XtraEditors.TextEdit txtCustomerName;
        private DevExpress.XtraEditors.TextEdit txtCustNumber;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.CheckEdit chkClosed;
        private DevExpress.XtraEditors.MemoEdit meNotes;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtInclusive;
        private DevExpress.XtraEditors.TextEdit txtExclusive;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtVAT;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.PanelControl pnlScanLine;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// Header binding; IBTH is always re-read from its Current after the data source or the
        /// current row changes.
        /// </summary>
        private System.Windows.Forms.BindingSource bsTransfersIBTHeader;
        private DevExpress.XtraEditors.CheckEdit chkProcessed;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Lines binding. NewIBT adds rows through AddNew, ExistingIBT replaces its data source,
        /// and SerialNumberRequired reads its list.
        /// </summary>
        private System.Windows.Forms.BindingSource bsTransfersIBTLines;
        private DevExpress.XtraGrid.GridControl dgSILines;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSILines;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colIBTNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colOHAvailable;
        private DevExpress.XtraGrid.Columns.GridColumn colOHTransQty;
        private DevExpress.XtraGrid.Columns.GridColumn colConsOHAvailable;
        private DevExpress.XtraGrid.Columns.GridColumn colConsTransQty;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitCost;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkUpPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkUpTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colSerailNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialItem;
        private DevExpress.XtraGrid.Columns.GridColumn colTAX;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit leDefaultExpAccount;
        private DevExpress.XtraEditors.SimpleButton btnProcess;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bsTransfersIBTSerialNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSerialItems;
        private DevExpress.XtraGrid.Columns.GridColumn colID1;
        private DevExpress.XtraGrid.Columns.GridColumn colIBTNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colPartNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouse1;
        private DevExpress.XtraGrid.Columns.GridColumn colDispatched;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFirearm;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnDispatchAll;
        private DevExpress.XtraGrid.Columns.GridColumn colFARegID;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnPartNumberSer;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnSerialNumber;
        /// <summary>
        /// Shown by ExistingIBT only when at least one firearm serial row is not dispatched.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblFANotDispatched;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnPartNumber;
        private DevExpress.XtraEditors.SimpleButton btnEmail;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnImportGRV;
        private DevExpress.XtraEditors.LookUpEdit leGRVNumbers;
        /// <summary>
        /// Bound to the GRV list that NewIBT reads for the GRV lookup.
        /// </summary>
        private System.Windows.Forms.BindingSource bsGRVList;
        private DevExpress.XtraEditors.SimpleButton btnCancelIBT;
        private DevExpress.XtraEditors.MemoEdit meCancelNote;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn colAliasItemcode;
        private DevExpress.XtraGrid.Columns.GridColumn colColour;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAlias;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        /// <summary>
        /// Text set only by SetStatus.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.SimpleButton btnCreateIBOrder;
        private DevExpress.XtraEditors.SimpleButton btnPrintPickingList;
        private DevExpress.XtraEditors.CheckEdit chkIsConsignment;
        private DevExpress.XtraEditors.SimpleButton btnConvertToCons;
        private System.ComponentModel.IContainer components = null;
    }
}
