/*
 * The constructor hooks the list control's close button to the form, and the Load handler starts
 * the control's own loading.
 */
using System;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MelvinixCore;

namespace NorvoNor
{
    public partial class frmTransferListsN : XtraForm
    {
        public frmTransferListsN()
        {
            InitializeComponent();

            // This must run after InitializeComponent, which creates ctrlStockList.
            ctrlStockList.btnClose.Click += (s, e) => Close();
        }

        private void frmTransferListsN_Load(object sender, EventArgs e)
        {
            ctrlStockList.LoadControl();
        }
    }
}
