/*
 * Shows IWT headers in a grid, read through TransfersDataContext, sorted by IWTNumber and bound
 * through bsIWTHeader, and opens the chosen one in an frmIWT dialog. The grid stays empty until
 * LoadFilters is called, which also puts DTP back into pnlDTP. The three grid handlers keep
 * SelectedRow on the row last focused or clicked, and the button handler opens the record for that
 * row's IWTNumber.
 */
using MelvinixCore;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace NorvoNor.UserControls
{
    public partial class ctrlIWTFilters : XtraUserControl
    {  
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnIWT;
        private ctrDTPicker DTP = new ctrDTPicker();
        private List<IWTHeader> IWTHead = new List<IWTHeader>();
        TransfersDataContext TDB = new TransfersDataContext();
        /// <summary>
        /// A grid row handle, not an index into IWTHead, so it is only turned into data through
        /// gvIWT.
        /// </summary>
        int SelectedRow;

        public ctrlIWTFilters()
        {
            InitializeComponent();
        }

        public void LoadFilters()
        {
            // From the end, so removing a control does not move the next one under the index.
            for (int i = pnlDTP.Controls.Count - 1; i >= 0; i--)
            {
                pnlDTP.Controls.RemoveAt(i);
            }

            DTP.Dock = DockStyle.Fill;
            pnlDTP.Controls.Add(DTP);

            // A fresh context per load, so headers changed elsewhere are read again rather than
            // handed back from the previous context's cache.
            TDB = new TransfersDataContext();
            IWTHead = TDB.IWTHeaders.OrderBy(x => x.IWTNumber).ToList();
            bsIWTHeader.DataSource = IWTHead;
        }

        private void gvIWT_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        private void gvIWT_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void gvIWT_RowClick(object sender, RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void bbtnIWT_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // Reads the row kept by the handlers above, not a row taken from this event's
            // arguments.
            object IWTNo = gvIWT.GetRowCellValue(SelectedRow, "IWTNumber");

            frmIWT f = new frmIWT();
            f.IsNew = false;
            f.IWTNumber = IWTNo.ToString();
            // The grid is not reloaded after the dialog closes, so any changes appear only after
            // the next LoadFilters call.
            f.ShowDialog();
            f.Dispose();
        }
    }
}
