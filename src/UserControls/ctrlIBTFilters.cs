/*
 * Lets a user fetch inter-branch transfer header rows for a date range and an optional customer,
 * show them in the grid, check each row's customer branch for a matching purchase order and
 * goods-received voucher, and print the fetched list. The filter handlers set the ByDate,
 * AllCustomers and SelectedCustomerNumber fields, and Process reads them on a background worker.
 * Process replaces IBTHead, which the grid binding, Analize and btnPrint_Click all read. When an
 * analysis finishes, btnGetIBT_Click runs again so the grid picks up the database updates.
 * LoadFilters must run first to place the date picker and fill the customer lookup.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using MelvinixCore;
using MelvinixDataLib;
using MelvinixInterBranch;
using MelvinixInterBranch.Classes;
using MelvinixPrinting.Classes;
using NorvoNor.Classes.IBTIWT;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace NorvoNor.UserControls
{
    public partial class ctrlIBTFilters : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// One picker instance is created here and re-hosted by each LoadFilters call. Its dates
        /// are copied into DateFrom and DateTo on the UI thread before the fetch worker starts.
        /// </summary>
        MelvinixCore.ctrDTPicker DTP = new ctrDTPicker();
        private DateTime DateFrom;
        private DateTime DateTo;

        /// <summary>
        /// Holds the result of the last completed fetch. Before any fetch it is empty, so Analize
        /// loops zero times and the report prints no rows.
        /// </summary>
        private List<IBTHeaderItem> IBTHead = new List<IBTHeaderItem>();
        /// <summary>
        /// Used only by Analize to write PO and GRV numbers back to TransfersIBTHeader.
        /// </summary>
        TransfersDataContext TDB = new TransfersDataContext();
        List<IBTCust> Clist = new List<IBTCust>();
        /// <summary>
        /// Row handle kept current by the three grid handlers below and read when the row's "..."
        /// button is clicked.
        /// </summary>
        private int SelectedRow;
        private string SelectedCustomerNumber = "";
        /// <summary>
        /// These two defaults match the designer, where both checkboxes start checked.
        /// </summary>
        private bool ByDate = true;
        private bool AllCustomers = true;

        public ctrlIBTFilters()
        {
            InitializeComponent();
        }

        private void ctrlIBTFilters_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears pnlDTP before adding DTP, so repeated calls leave a single picker and never add a
        /// duplicate.
        /// </summary>
        public void LoadFilters()
        {
            // From the end, so removing a control does not move the next one under the index.
            for (int i = pnlDTP.Controls.Count - 1; i >= 0; i--)
            {
                pnlDTP.Controls.RemoveAt(i);
            }

            DTP.Dock = DockStyle.Fill;
            pnlDTP.Controls.Add(DTP);

            // The lookup shows CustName and returns CustNumber as its value.
            Clist = IBTCust.GetIBTCustList();

            bsIBTCust.DataSource = Clist;
        }

        /// <summary>
        /// Opens the transfer form modally for the IBT number of SelectedRow as an existing record
        /// (IsNew false), then disposes the form once it closes.
        /// </summary>
        private void bbtnIBTNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var IBTNo = gvIBT.GetRowCellValue(SelectedRow, "IBTNumber");
            frmIBTcs f = new frmIBTcs();
            f.IsNew = false;
            f.IWTNumber = IBTNo.ToString();
            f.ShowDialog();
            f.Dispose();
        }

        private void gvIBT_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        /// <summary>
        /// Clicking a cell in the row that already has focus raises no FocusedRowChanged event. The
        /// click handlers therefore also record the handle.
        /// </summary>
        private void gvIBT_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void gvIBT_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void leAllCust_EditValueChanged(object sender, EventArgs e)
        {
            // The lookup's value member is CustNumber. Its designer default is "0" until a
            // customer is picked; a cleared lookup gives "".
            SelectedCustomerNumber = Convert.ToString(leAllCust.EditValue);
        }

        /// <summary>
        /// Runs on a thread-pool thread. Process always returns 0; the real output is the IBTHead
        /// list.
        /// </summary>
        private void bgwProcess_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            e.Result = Process(worker, e);
        }

        /// <summary>
        /// If the fetch throws, IBTHead keeps its previous list and the error message is shown.
        /// </summary>
        private long Process(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long _Result = 0;
            if (worker.CancellationPending == true)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    IBTHead = NorvoNor.Classes.IBTIWT.IBTHeaderItem.GetIBTList(DateFrom, DateTo, ByDate, AllCustomers, SelectedCustomerNumber);
                }
                catch (Exception e1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(e1.Message, "Item Merge",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }

            return _Result;
        }

        /// <summary>
        /// Runs on the UI thread. It hides the progress panel and binds the freshly fetched list to
        /// the grid.
        /// </summary>
        private void bgwProcess_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgpProcess.Visible = false;
            bsIBTHeaderItem.DataSource = IBTHead;
        }

        /// <summary>
        /// If a fetch is already running, the click starts nothing.
        /// </summary>
        private void btnGetIBT_Click(object sender, EventArgs e)
        {
            DateFrom = DTP.DateFrom;
            DateTo = DTP.DateTo;
            if (!bgwProcess.IsBusy)
            {
                // Cleared through the binding source, so the grid is told the rows are gone.
                bsIBTHeaderItem.Clear();
                pgpProcess.Visible = true;
                bgwProcess.RunWorkerAsync();
            }
        }

        /// <summary>
        /// The new value is read by Process at the next fetch.
        /// </summary>
        private void chkByDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkByDate.Checked == true)
            {
                ByDate = true;
            }
            else
            {
                ByDate = false;
            }
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAll.Checked == true)
            {
                AllCustomers = true;
            }
            else
            {
                AllCustomers = false;
            }
        }

        /// <summary>
        /// Written by the analysis worker and read by the queued UI delegates. Each label update
        /// shows the count at the moment the delegate runs.
        /// </summary>
        int TotRecords = 0;
        int ProcessedCount = 0;
        /// <summary>
        /// After confirmation, both buttons are disabled so no new fetch replaces IBTHead while it
        /// is being walked. The completion handler turns them back on.
        /// </summary>
        private void btnAnalize_Click(object sender, EventArgs e)
        {
            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Continue to analyse IBT's for PO status?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (dr == DialogResult.Yes)
            {
                ServerConnString = clsBranches.GetSyncServerConnString();

                if (!bgwCheckPOStatus.IsBusy)
                {
                    btnAnalize.Enabled = false;
                    btnGetIBT.Enabled = false;
                    bgwCheckPOStatus.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Counter, PBValue and PBMaxValue touch controls and are reached only through BeginInvoke
        /// from the worker thread.
        /// </summary>
        private void Counter(string Counted)
        {
            lblCount.Text = Counted;
        }

        private void PBValue(int PBValue)
        {
            pgbProgress.EditValue = PBValue;
        }

        private void PBMaxValue(int PBMaxValue)
        {
            pgbProgress.Properties.Maximum = PBMaxValue;
        }

        string MyIP = string.Empty;
        string ServerConnString = String.Empty;
        bool IsLocalConnection = false;
        private void bgwCheckPOStatus_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            e.Result = Analize(worker, e);
        }

        /// <summary>
        /// For each fetched row, looks up the customer's branch and skips rows that have none. It
        /// then gets that branch's connection string and this branch's supplier number there. It
        /// fills in a missing order number from a PO raised against the IBT number, and records a
        /// GRV against the PO when the row is not yet marked BranchGRV. An exception on one row is
        /// caught, the row is counted, and the loop continues.
        /// </summary>
        private long Analize(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long _Result = 0;
            if (worker.CancellationPending == true)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    TotRecords = IBTHead.Count;
                    // The bar maximum is set to the row count before any progress is posted.
                    pgbProgress.BeginInvoke(new MethodInvoker(delegate { PBMaxValue(TotRecords); }));
                    string MyBranch = Parameters.GetBranchCode();
                    ProcessedCount = 0;

                    foreach (var item in IBTHead)
                    {
                        try
                        {
                            var custBranch = Customers.GetCustBranchCode(item.CustomerNumber);

                            // Each of the three exit paths from a row adds one to the count, so
                            // the bar reaches TotRecords.
                            if (custBranch == null || custBranch == "")
                            {
                                ProcessedCount++;
                                pgbProgress.BeginInvoke(new MethodInvoker(delegate { PBValue(ProcessedCount); }));
                                lblCount.BeginInvoke(new MethodInvoker(delegate { Counter(ProcessedCount.ToString() + " of " + TotRecords.ToString()); }));
                                continue;
                            }
                            var Branchconstr = clsBranches.GetConnectionString(custBranch);
                            var supplierNo = clsBranches.GetBranchSupplierNumber(custBranch, MyBranch);
                            string PONumber = "NA";

                            // An order number shorter than five characters counts as missing. For
                            // example, "" (length 0) triggers a branch lookup, while a
                            // seven-character order number is reused as is.
                            if (item.OrderNumber.Length < 5)
                            {
                                bool IsPOCreated = clsPurchaseOrder.ISPOCreatedonIBTNumber(Branchconstr, supplierNo, item.IBTNumber, out PONumber);
                                if (IsPOCreated == true)
                                {
                                    // Only the database is updated; the in-memory row keeps its
                                    // old order number until the next fetch.
                                    TDB.ExecuteCommand("UPDATE TransfersIBTHeader set OrderNumber = {0} WHERE IBTNumber = {1}", PONumber, item.IBTNumber);
                                }
                            }
                            else
                            {
                                PONumber = item.OrderNumber;
                            }
                            // PONumber holds either the PO lookup's out value or the stored order
                            // number. The GRV check is skipped when it equals "NA".
                            if (item.BranchGRV == false && PONumber != "NA")
                            {
                                string GRVNumber = "NA";
                                bool IsGRVCreated = clsPurchaseOrder.ISGRVCreatedOnIBTNumber(Branchconstr, supplierNo, PONumber, out GRVNumber);
                                if (IsGRVCreated == true)
                                {
                                    TDB.ExecuteCommand("UPDATE TransfersIBTHeader set BranchGRVNumber = {0}, BranchGRV = 1  WHERE IBTNumber = {1}", GRVNumber, item.IBTNumber);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ProcessedCount++;
                            pgbProgress.BeginInvoke(new MethodInvoker(delegate { PBValue(ProcessedCount); }));
                            lblCount.BeginInvoke(new MethodInvoker(delegate { Counter(ProcessedCount.ToString() + " of " + TotRecords.ToString()); }));
                            continue;
                        }
                        ProcessedCount++;
                        pgbProgress.BeginInvoke(new MethodInvoker(delegate { PBValue(ProcessedCount); }));
                        lblCount.BeginInvoke(new MethodInvoker(delegate { Counter(ProcessedCount.ToString() + " of " + TotRecords.ToString()); }));
                    }
                }
                catch (Exception e1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(e1.Message, "PO Anaysis",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }

            return _Result;
        }

        /// <summary>
        /// Re-enables the buttons and fetches again with the picker's current dates and filters, so
        /// the grid shows the numbers written during analysis.
        /// </summary>
        private void bgwCheckPOStatus_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnAnalize.Enabled = true;
            btnGetIBT.Enabled = true;
            btnGetIBT_Click(null, null);
        }

        /// <summary>
        /// Prints IBTHead with the details of SelectedCustomerNumber, even when All is checked. The
        /// print tool is disposed after the modal preview closes.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            GenPrinting.ReportParameters reportParameters = GenPrinting.GetReportParameters(false);

            GenPrinting.ReportCustomer reportCustomer = GenPrinting.GetReportCustomer(SelectedCustomerNumber);

            rptIBTs rpt = new rptIBTs();
            rpt.bsIBTs.DataSource = IBTHead;
            rpt.bsCustomer.DataSource = reportCustomer;
            rpt.bsReportParameters.DataSource = reportParameters;

            ReportPrintTool ViewReport = new ReportPrintTool(rpt);
            ViewReport.ShowPreviewDialog();
            ViewReport.Dispose();
        }
    }
}
