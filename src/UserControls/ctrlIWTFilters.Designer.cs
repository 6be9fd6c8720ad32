namespace NorvoNor.UserControls
{
    partial class ctrlIWTFilters
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pnlDTP = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsIWTHeader = new System.Windows.Forms.BindingSource(this.components);
            this.gvIWT = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIWTNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIWTDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionClosed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFromStockList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFromGRV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGRVNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnIWT = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIWTHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIWT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnIWT)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.pnlDTP);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(927, 32);
            this.panelControl2.TabIndex = 2;
            // 
            // pnlDTP
            // 
            this.pnlDTP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDTP.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDTP.Location = new System.Drawing.Point(2, 2);
            this.pnlDTP.Name = "pnlDTP";
            this.pnlDTP.Size = new System.Drawing.Size(378, 28);
            this.pnlDTP.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 452);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(927, 34);
            this.panelControl1.TabIndex = 3;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsIWTHeader;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 32);
            this.gridControl1.MainView = this.gvIWT;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bbtnIWT});
            this.gridControl1.Size = new System.Drawing.Size(927, 420);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIWT});
            // 
            // bsIWTHeader
            // 
            this.bsIWTHeader.DataSource = typeof(IWTHeader);
            // 
            // gvIWT
            // 
            this.gvIWT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colIWTNumber,
            this.colIWTDate,
            this.colUserName,
            this.colTotal,
            this.colNotes,
            this.colTransactionClosed,
            this.colWarehouseFrom,
            this.colWarehouseTo,
            this.colIsFromStockList,
            this.colStockList,
            this.colIsFromGRV,
            this.colGRVNumber,
            this.colProcessed});
            this.gvIWT.GridControl = this.gridControl1;
            this.gvIWT.Name = "gvIWT";
            this.gvIWT.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvIWT.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvIWT.OptionsView.EnableAppearanceEvenRow = true;
            this.gvIWT.OptionsView.EnableAppearanceOddRow = true;
            this.gvIWT.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvIWT_RowClick);
            this.gvIWT.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvIWT_RowCellClick);
            this.gvIWT.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvIWT_FocusedRowChanged);
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colIWTNumber
            // 
            this.colIWTNumber.ColumnEdit = this.bbtnIWT;
            this.colIWTNumber.FieldName = "IWTNumber";
            this.colIWTNumber.Name = "colIWTNumber";
            this.colIWTNumber.OptionsColumn.AllowSize = false;
            this.colIWTNumber.OptionsColumn.FixedWidth = true;
            this.colIWTNumber.OptionsColumn.ReadOnly = true;
            this.colIWTNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colIWTNumber.Visible = true;
            this.colIWTNumber.VisibleIndex = 0;
            this.colIWTNumber.Width = 124;
            // 
            // colIWTDate
            // 
            this.colIWTDate.FieldName = "IWTDate";
            this.colIWTDate.Name = "colIWTDate";
            this.colIWTDate.Visible = true;
            this.colIWTDate.VisibleIndex = 1;
            this.colIWTDate.Width = 63;
            // 
            // colUserName
            // 
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 2;
            this.colUserName.Width = 63;
            // 
            // colTotal
            // 
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 3;
            this.colTotal.Width = 63;
            // 
            // colNotes
            // 
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.Width = 63;
            // 
            // colTransactionClosed
            // 
            this.colTransactionClosed.Caption = "Closed";
            this.colTransactionClosed.FieldName = "TransactionClosed";
            this.colTransactionClosed.Name = "colTransactionClosed";
            this.colTransactionClosed.Visible = true;
            this.colTransactionClosed.VisibleIndex = 4;
            this.colTransactionClosed.Width = 63;
            // 
            // colWarehouseFrom
            // 
            this.colWarehouseFrom.Caption = "From";
            this.colWarehouseFrom.FieldName = "WarehouseFrom";
            this.colWarehouseFrom.Name = "colWarehouseFrom";
            this.colWarehouseFrom.Visible = true;
            this.colWarehouseFrom.VisibleIndex = 5;
            this.colWarehouseFrom.Width = 63;
            // 
            // colWarehouseTo
            // 
            this.colWarehouseTo.Caption = "To";
            this.colWarehouseTo.FieldName = "WarehouseTo";
            this.colWarehouseTo.Name = "colWarehouseTo";
            this.colWarehouseTo.Visible = true;
            this.colWarehouseTo.VisibleIndex = 6;
            this.colWarehouseTo.Width = 63;
            // 
            // colIsFromStockList
            // 
            this.colIsFromStockList.Caption = "List";
            this.colIsFromStockList.FieldName = "IsFromStockList";
            this.colIsFromStockList.Name = "colIsFromStockList";
            this.colIsFromStockList.Visible = true;
            this.colIsFromStockList.VisibleIndex = 7;
            this.colIsFromStockList.Width = 63;
            // 
            // colStockList
            // 
            this.colStockList.Caption = "List";
            this.colStockList.FieldName = "StockList";
            this.colStockList.Name = "colStockList";
            this.colStockList.Visible = true;
            this.colStockList.VisibleIndex = 8;
            this.colStockList.Width = 63;
            // 
            // colIsFromGRV
            // 
            this.colIsFromGRV.Caption = "GRV";
            this.colIsFromGRV.FieldName = "IsFromGRV";
            this.colIsFromGRV.Name = "colIsFromGRV";
            this.colIsFromGRV.Visible = true;
            this.colIsFromGRV.VisibleIndex = 9;
            this.colIsFromGRV.Width = 63;
            // 
            // colGRVNumber
            // 
            this.colGRVNumber.Caption = "GRV";
            this.colGRVNumber.FieldName = "GRVNumber";
            this.colGRVNumber.Name = "colGRVNumber";
            this.colGRVNumber.Visible = true;
            this.colGRVNumber.VisibleIndex = 10;
            this.colGRVNumber.Width = 63;
            // 
            // colProcessed
            // 
            this.colProcessed.FieldName = "Processed";
            this.colProcessed.Name = "colProcessed";
            this.colProcessed.Visible = true;
            this.colProcessed.VisibleIndex = 11;
            this.colProcessed.Width = 74;
            // 
            // bbtnIWT
            // 
            this.bbtnIWT.AutoHeight = false;
            this.bbtnIWT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.bbtnIWT.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bbtnIWT.Name = "bbtnIWT";
            this.bbtnIWT.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnIWT_ButtonClick);
            // 
            // ctrlIWTFilters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "ctrlIWTFilters";
            this.Size = new System.Drawing.Size(927, 486);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIWTHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIWT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnIWT)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl pnlDTP;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bsIWTHeader;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIWT;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colIWTNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIWTDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionClosed;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseFrom;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseTo;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFromStockList;
        private DevExpress.XtraGrid.Columns.GridColumn colStockList;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFromGRV;
        private DevExpress.XtraGrid.Columns.GridColumn colGRVNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessed;
    }
}
