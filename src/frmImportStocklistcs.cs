/*
 * Shows a dialog listing the stock lists whose Imported flag is false, read from
 * TransfersDataContext on Load and bound through bsStockListInfo to the gvSL grid. Focus changes
 * and row clicks record the current row handle in SelectedRow. Select copies that row's StockList
 * into SelectedList, and the button's OK DialogResult then closes the dialog so the caller can
 * read the value. Close disposes the form, which also disposes the data context.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;

namespace NorvoNor
{
	public class frmImportStocklistcs : XtraForm
	{
		/// <summary>
		/// The StockList of the row selected when Select was pressed; null until then.
		/// </summary>
		public string SelectedList;
		/// <summary>
		/// Grid row handle used by Select; it stays 0, the first row's handle, until a focus change
		/// or click updates it.
		/// </summary>
		private int SelectedRow;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		public DevExpress.XtraEditors.SimpleButton btnSelectCust;
		public DevExpress.XtraEditors.SimpleButton btnCloseCustForm;
		private BindingSource bsStockListInfo;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gvSL;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colStockList;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colImported;
		private DevExpress.XtraGrid.Columns.GridColumn colListDate;
		private List<StockListInfo> SLI = new List<StockListInfo>();
		private TransfersDataContext DB = new TransfersDataContext();
		private System.ComponentModel.IContainer components = null;
		
		
		public frmImportStocklistcs()
		{
			InitializeComponent();
		}
		
		private void btnCloseCustForm_Click(object sender, EventArgs e)
		{
			// Dispose also releases DB through the override below.
			Dispose();
			Close();
		}
		
		private void btnSelectCust_Click(object sender, EventArgs e)
		{
			// Stored before the button's DialogResult (OK) closes the dialog.
			SelectedList = gvSL.GetRowCellValue(SelectedRow, "StockList") as string;
		}
		
		private void frmImportStocklistcs_Load(object sender, EventArgs e)
		{
            // ToList runs the query once here, so the grid shows a snapshot that is not refreshed
            // while the dialog is open.
            SLI = DB.StockListInfos.Where(x => x.Imported == false).ToList();
			this.bsStockListInfo.DataSource = SLI;
		}
		
		private void gvSL_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			SelectedRow = e.FocusedRowHandle;
		}
		
		private void gvSL_RowCellClick(object sender, RowCellClickEventArgs e)
		{
			SelectedRow = e.RowHandle;
		}
		
		private void gvSL_RowClick(object sender, RowClickEventArgs e)
		{
			SelectedRow = e.RowHandle;
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// DB is disposed whenever disposing is true, whether or not components exists.
			if (disposing)
			{
				DB.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportStocklistcs));
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.btnSelectCust = new DevExpress.XtraEditors.SimpleButton();
			this.btnCloseCustForm = new DevExpress.XtraEditors.SimpleButton();
			this.bsStockListInfo = new System.Windows.Forms.BindingSource(this.components);
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gvSL = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStockList = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colImported = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colListDate = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bsStockListInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvSL)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.btnSelectCust);
			this.panelControl1.Controls.Add(this.btnCloseCustForm);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 234);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(460, 27);
			this.panelControl1.TabIndex = 1;
			// 
			// btnSelectCust
			// 
			this.btnSelectCust.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnSelectCust.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnSelectCust.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectCust.Image")));
			this.btnSelectCust.Location = new System.Drawing.Point(367, 2);
			this.btnSelectCust.Name = "btnSelectCust";
			this.btnSelectCust.Size = new System.Drawing.Size(91, 23);
			this.btnSelectCust.TabIndex = 9;
			this.btnSelectCust.Text = "Select";
			this.btnSelectCust.Click += new System.EventHandler(this.btnSelectCust_Click);
			// 
			// btnCloseCustForm
			// 
			this.btnCloseCustForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCloseCustForm.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnCloseCustForm.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseCustForm.Image")));
			this.btnCloseCustForm.Location = new System.Drawing.Point(2, 2);
			this.btnCloseCustForm.Name = "btnCloseCustForm";
			this.btnCloseCustForm.Size = new System.Drawing.Size(90, 23);
			this.btnCloseCustForm.TabIndex = 8;
			this.btnCloseCustForm.Text = "Close";
			this.btnCloseCustForm.Click += new System.EventHandler(this.btnCloseCustForm_Click);
			// 
			// bsStockListInfo
			// 
			this.bsStockListInfo.DataSource = typeof(StockListInfo);
			// 
			// gridControl1
			// 
			this.gridControl1.DataSource = this.bsStockListInfo;
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(0, 0);
			this.gridControl1.MainView = this.gvSL;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(460, 234);
			this.gridControl1.TabIndex = 2;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvSL});
			// 
			// gvSL
			// 
			this.gvSL.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colID,
			this.colStockList,
			this.colDescription,
			this.colImported,
			this.colListDate});
			this.gvSL.GridControl = this.gridControl1;
			this.gvSL.Name = "gvSL";
			this.gvSL.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvSL.OptionsView.ShowGroupPanel = false;
			this.gvSL.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvSL_RowClick);
			this.gvSL.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvSL_RowCellClick);
			this.gvSL.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvSL_FocusedRowChanged);
			// 
			// colID
			// 
			this.colID.FieldName = "ID";
			this.colID.Name = "colID";
			// 
			// colStockList
			// 
			this.colStockList.FieldName = "StockList";
			this.colStockList.Name = "colStockList";
			this.colStockList.Visible = true;
			this.colStockList.VisibleIndex = 0;
			this.colStockList.Width = 146;
			// 
			// colDescription
			// 
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			this.colDescription.Visible = true;
			this.colDescription.VisibleIndex = 1;
			this.colDescription.Width = 146;
			// 
			// colImported
			// 
			this.colImported.FieldName = "Imported";
			this.colImported.Name = "colImported";
			// 
			// colListDate
			// 
			this.colListDate.DisplayFormat.FormatString = "d";
			this.colListDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colListDate.FieldName = "ListDate";
			this.colListDate.Name = "colListDate";
			this.colListDate.OptionsColumn.AllowEdit = false;
			this.colListDate.OptionsColumn.AllowFocus = false;
			this.colListDate.OptionsColumn.AllowSize = false;
			this.colListDate.OptionsColumn.FixedWidth = true;
			this.colListDate.OptionsColumn.ReadOnly = true;
			this.colListDate.Visible = true;
			this.colListDate.VisibleIndex = 2;
			this.colListDate.Width = 85;
			// 
			// frmImportStocklistcs
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(460, 261);
			this.ControlBox = false;
			this.Controls.Add(this.gridControl1);
			this.Controls.Add(this.panelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmImportStocklistcs";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Import from Stocklist";
			this.Load += new System.EventHandler(this.frmImportStocklistcs_Load);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bsStockListInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvSL)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
