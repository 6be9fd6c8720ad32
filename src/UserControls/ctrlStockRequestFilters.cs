/*
 * Lists transfer request headers in a grid, and each header can expand to show its request lines.
 * A radio group narrows the list: choosing an option sets FO and calls FilterList, which queries a
 * new data context and rebinds the header binding source. LoadFilters is the public way to run the
 * same load. Focus and click handlers on the header view keep SelectedRow, and the detail view's
 * focus handler keeps selectedPartNumber. The two cell buttons act on whatever row those handlers
 * last recorded.
 */
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using melvinix;
using MelvinixCore;

namespace NorvoNor.UserControls
{
    public partial class ctrlStockRequestFilters : DevExpress.XtraEditors.XtraUserControl
    {
        #region Private Members
        ctrDTPicker DTP = new ctrDTPicker();
        /// <summary>
        /// Replaced by FilterList on every load, so it holds the context that produced the current
        /// list.
        /// </summary>
        TransfersDataContext TDB = new TransfersDataContext();
        /// <summary>
        /// Row handle in gvTR that was last focused or clicked, read by the TR number button; it
        /// starts at 0, the first data row handle.
        /// </summary>
        int SelectedRow;
        int SelectedDetailRow;
        DevExpress.XtraGrid.Views.Grid.GridView DetailView;
        /// <summary>
        /// Part number of the last focused request line; it stays empty until a line takes focus.
        /// </summary>
        string selectedPartNumber = "";
        #endregion

       
        /// <summary>
        /// The numeric values do not follow the radio item order (Incomplete is item 0 but has
        /// value 1), and rgFilter_SelectedIndexChanged maps each index to a member explicitly.
        /// </summary>
        enum FilterOption
        {
            All = 0,
            Incomplete = 1,
            Completed = 2,
            Cancelled = 3
        }

        /// <summary>
        /// Starts as Incomplete, so a LoadFilters call before any radio change lists the headers
        /// not marked completed.
        /// </summary>
        FilterOption FO = FilterOption.Incomplete;


        public ctrlStockRequestFilters()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Loads nothing, so the grid stays empty until LoadFilters or a filter change runs
        /// FilterList.
        /// </summary>
        private void ctrlStockRequestFilters_Load(object sender, EventArgs e)
        {
        }

       /// <summary>
       /// Entry point for the first load or a refresh; FilterList replaces the DataSource anyway,
       /// so the Clear only empties the grid beforehand.
       /// </summary>
       public void LoadFilters()
        {
            bsTransferStockRequestHeader.Clear();
            FilterList();
        }

      

        private void gvTR_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }


        private void gvTR_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void gvTR_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        /// <summary>
        /// Takes the TR number and branch code of the header at SelectedRow rather than from e,
        /// then opens the request form modally on that existing request.
        /// </summary>
        private void bbtnTRNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            object TRNum = gvTR.GetRowCellValue(SelectedRow, "TRNumber");
            object BCode = gvTR.GetRowCellValue(SelectedRow, "FromBranchCode");

           
            frmTransferRequest RequestForm = new frmTransferRequest();
            RequestForm.IsNewTR = false;
            RequestForm.TRNumber = TRNum.ToString();
            RequestForm.RequestingBranchCode = BCode.ToString();
            RequestForm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            RequestForm.Dispose();

        }

        private void gvDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Focus changes in the detail view leave the header selection (SelectedRow) as it was.
            int DetailRow = view.FocusedRowHandle;

            // A group row has no TransferRequestLine behind it, and an invalid handle (as set in
            // gcTR_FocusedViewChanged, or after the last line goes) has no row at all, so the
            // cast below would give null.
            if (gvDetail.IsGroupRow(DetailRow) || !view.IsValidRowHandle(DetailRow)) { return; }

            var SelectRow = view.GetRow(DetailRow);
           
            selectedPartNumber = (SelectRow as TransferRequestLine).PartNumber;

        }



        private void gvDetail_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
        }

        private void gvDetail_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
          

        }

        /// <summary>
        /// Uses selectedPartNumber, the part of the last focused line, so this depends on a click
        /// on a line's button moving focus to that line first.
        /// </summary>
        private void bbtnPartNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                clsFormView.ViewInventory(selectedPartNumber.ToString());

            }
            catch (Exception)
            {
                //Do not view if not valid
               
            }
        }
        
        private void gvDetail_MouseUp(object sender, MouseEventArgs e)
        {
        }

      
        private void gcTR_FocusedViewChanged(object sender, DevExpress.XtraGrid.ViewFocusEventArgs e)
        {
            try
            {
               
                // When focus enters a detail view, its focused row is reset to int.MinValue, an
                // invalid handle, so no line counts as selected until the user picks one.
                if (e.View.Name == gvDetail.Name)
                    (e.View as DevExpress.XtraGrid.Views.Grid.GridView).FocusedRowHandle = int.MinValue;
            }
            catch (Exception) { }
        }

        
        private void chkByDate_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rgFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            RadioGroup RGF = (sender as RadioGroup);
            if (RGF != null)
            {
                // Maps the radio item order (Incomplete, Completed, Cancelled, All) to a filter;
                // any other index, such as -1 with nothing selected, keeps the previous FO, and
                // the list is reloaded either way.
                switch (RGF.SelectedIndex)
                {
                    case 0:
                        FO = FilterOption.Incomplete;
                        break;
                    case 1:
                        FO = FilterOption.Completed;
                        break;
                    case 2:
                        FO = FilterOption.Cancelled;
                        break;
                    case 3:
                        FO = FilterOption.All;
                        break;
                }
            }

            FilterList();
        }


        void FilterList()
        {
            // A fresh context per load, so headers changed elsewhere are read again rather than
            // handed back from the previous context's cache.
            TDB = new TransfersDataContext();
            switch (FO)
            {
                   
                    // Keeps every header whose Completed flag is false, whatever its Cancelled
                    // flag, so a cancelled request that is not completed shows here as well as
                    // under Cancelled.
                    case FilterOption.Incomplete:
                        
                        // ToList runs the query now, so the grid binds to a fixed list.
                        bsTransferStockRequestHeader.DataSource = TDB.TransferRequestHeaders.Where(x => x.Completed == false).OrderBy(x=>x.TRNumber).ToList();
                        break;

                    case FilterOption.Completed:

                        bsTransferStockRequestHeader.DataSource = TDB.TransferRequestHeaders.Where(x => x.Completed == true).OrderBy(x => x.TRNumber).ToList();
                        break;

                    case FilterOption.Cancelled:
                        // Filters on Cancelled alone, so a header that is both cancelled and
                        // completed appears under both Completed and Cancelled.
                        bsTransferStockRequestHeader.DataSource = TDB.TransferRequestHeaders.Where(x => x.Cancelled  == true).OrderBy(x => x.TRNumber).ToList();
                        break;

                    case FilterOption.All:
                        bsTransferStockRequestHeader.DataSource = TDB.TransferRequestHeaders.OrderBy(x => x.TRNumber).ToList();
                        break;
            }
            
        }






    }
}
