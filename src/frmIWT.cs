/*
 * The inter-warehouse transfer screen: opens an IWT by its number, or starts a new one with the
 * next number of the IWT pool, the from and to warehouses of this branch and notes, and saves its
 * header. A new IWT that is closed unsaved gives its number back to the pool.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MelvinixDataLib;

namespace NorvoNor
{
    public partial class frmIWT : XtraForm
    {
        public int PoolField;
        public bool IsNew = true;
        public string IWTNumber = "";

        TransfersDataContext TDB = new TransfersDataContext();
        TransfersIWTHeader IWTH = new TransfersIWTHeader();
        bool bSaved = false;

        public frmIWT()
        {
            InitializeComponent();
        }

        private void frmIWT_Load(object sender, EventArgs e)
        {
            // The warehouses offered are the divisions of the user's branch.
            bsWarehouses.DataSource = LookupLists.GetDivisionsByBranchList(LookupLists.GetUserDefaultBranchCode());
            if (IsNew)
            {
                NewIWT();
            }
            else
            {
                btnSave.Visible = false;
                leWarehouseFrom.Properties.ReadOnly = true;
                leWarehouseTo.Properties.ReadOnly = true;
                meNotes.Properties.ReadOnly = true;
                ExistingIWT(IWTNumber);
            }
        }

        private void NewIWT()
        {
            NumberPool.CheckPool(NumberPool.PrefixField.InterWarehouseTransferLocal, NumberPool.NumberField.InterWarehouseTransferLocal, NumberPool.NumberType.InterWarehouseTransfer);
            // "IWT00042,7": the number and its pool slot, kept to give the number back unsaved.
            string[] tmpSplit = NumberPool.GetNextItemNumber(NumberPool.NumberType.InterWarehouseTransfer, null).Split(',');
            IWTNumber = tmpSplit[0];
            PoolField = Convert.ToInt32(tmpSplit[1]);

            IWTH = new TransfersIWTHeader();
            IWTH.IWTNumber = IWTNumber;
            IWTH.IWTDate = DateTime.Now;
            IWTH.WarehouseFrom = melvinix.PubClass.PMyDefaultWH;
            IWTH.WarehouseTo = "";
            IWTH.UserName = melvinix.PubClass.PUserName;
            IWTH.Total = 0;
            IWTH.TransactionClosed = false;
            IWTH.Processed = false;
            IWTH.StockList = "";
            IWTH.GRVNumber = "";
            IWTH.Notes = "";
            bsIWTHeader.DataSource = IWTH;
            lblStatus.Text = "NEW";
        }

        private void ExistingIWT(string IWTNumber)
        {
            IWTH = TDB.TransfersIWTHeaders.Where(x => x.IWTNumber == IWTNumber).FirstOrDefault();
            if (IWTH == null)
            {
                XtraMessageBox.Show(this, "There is no IWT " + IWTNumber + ".", "IWT", MessageBoxButtons.OK, MessageBoxIcon.Information);
                BeginInvoke(new Action(Close));
                return;
            }
            bsIWTHeader.DataSource = IWTH;
            lblStatus.Text = IWTH.TransactionClosed ? "CLOSED" : "OPEN";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            bsIWTHeader.EndEdit();
            TDB.TransfersIWTHeaders.InsertOnSubmit(IWTH);
            TDB.SubmitChanges();
            // The number is marked used only once the header is stored.
            NumberPool.SetAsUsedPoolNumber(PoolField, NumberPool.NumberType.InterWarehouseTransfer);
            bSaved = true;
            IsNew = false;
            btnSave.Visible = false;
            leWarehouseFrom.Properties.ReadOnly = true;
            leWarehouseTo.Properties.ReadOnly = true;
            meNotes.Properties.ReadOnly = true;
            lblStatus.Text = "OPEN";
        }

        private void btnCloseForm_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmIWT_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A new IWT left unsaved gives its number back to the pool.
            if (IsNew && !bSaved)
                NumberPool.CancelPoolNumber(IWTNumber, PoolField, NumberPool.NumberType.InterWarehouseTransfer);
        }
    }
}
