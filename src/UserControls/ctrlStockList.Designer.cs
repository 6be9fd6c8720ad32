namespace NorvoNor.UserControls
{
    partial class ctrlStockList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.bsStockListInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvStockList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStockList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImported = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colListDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsStockListInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStockList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 608);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1100, 32);
            this.panelControl1.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 30);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            // 
            // bsStockListInfo
            // 
            this.bsStockListInfo.DataSource = typeof(NorvoNor.StockListInfo);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsStockListInfo;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gvStockList;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1100, 608);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStockList});
            // 
            // gvStockList
            // 
            this.gvStockList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStockList,
            this.colDescription,
            this.colImported,
            this.colListDate});
            this.gvStockList.GridControl = this.gridControl1;
            this.gvStockList.Name = "gvStockList";
            this.gvStockList.OptionsBehavior.ReadOnly = true;
            this.gvStockList.OptionsView.ShowGroupPanel = false;
            // 
            // colStockList
            // 
            this.colStockList.Caption = "Stock list";
            this.colStockList.FieldName = "StockList";
            this.colStockList.Name = "colStockList";
            this.colStockList.Visible = true;
            this.colStockList.VisibleIndex = 0;
            this.colStockList.Width = 150;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 400;
            // 
            // colImported
            // 
            this.colImported.FieldName = "Imported";
            this.colImported.Name = "colImported";
            this.colImported.Visible = true;
            this.colImported.VisibleIndex = 2;
            this.colImported.Width = 80;
            // 
            // colListDate
            // 
            this.colListDate.Caption = "Date";
            this.colListDate.DisplayFormat.FormatString = "d";
            this.colListDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colListDate.FieldName = "ListDate";
            this.colListDate.Name = "colListDate";
            this.colListDate.Visible = true;
            this.colListDate.VisibleIndex = 3;
            this.colListDate.Width = 100;
            // 
            // ctrlStockList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlStockList";
            this.Size = new System.Drawing.Size(1100, 640);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsStockListInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStockList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.BindingSource bsStockListInfo;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStockList;
        private DevExpress.XtraGrid.Columns.GridColumn colStockList;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colImported;
        private DevExpress.XtraGrid.Columns.GridColumn colListDate;
    }
}
