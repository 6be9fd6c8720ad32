namespace NorvoNor.UserControls
{
    partial class ctrlStockRequestFilters
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnPartNumber = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQTyRequest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyIBTransfered = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTR = new DevExpress.XtraGrid.GridControl();
            this.bsTransferStockRequestHeader = new System.Windows.Forms.BindingSource(this.components);
            this.gvTR = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTRNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnTRNumber = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colFromBranchCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddressCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsInternalBranch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferRequestDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExclusive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequestSent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIBTDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIBTCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIBTCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancelled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancelReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseAddr2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.rgFilter = new DevExpress.XtraEditors.RadioGroup();
            this.chkByDate = new DevExpress.XtraEditors.CheckEdit();
            this.pnlDTP = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnPartNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransferStockRequestHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnTRNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgFilter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gvDetail
            // 
            this.gvDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPartNumber,
            this.colDescription,
            this.colQTyRequest,
            this.colUnitCost,
            this.colTotal,
            this.colQtyIBTransfered,
            this.colSerialItem,
            this.colWarehouse});
            this.gvDetail.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDetail.GridControl = this.gcTR;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvDetail.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvDetail.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvDetail.OptionsView.EnableAppearanceEvenRow = true;
            this.gvDetail.OptionsView.EnableAppearanceOddRow = true;
            this.gvDetail.OptionsView.ShowFooter = true;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            this.gvDetail.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvDetail_RowClick);
            this.gvDetail.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvDetail_RowCellClick);
            this.gvDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDetail_FocusedRowChanged);
            this.gvDetail.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gvDetail_MouseUp);
            // 
            // colPartNumber
            // 
            this.colPartNumber.ColumnEdit = this.bbtnPartNumber;
            this.colPartNumber.FieldName = "PartNumber";
            this.colPartNumber.Name = "colPartNumber";
            this.colPartNumber.OptionsColumn.FixedWidth = true;
            this.colPartNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colPartNumber.Visible = true;
            this.colPartNumber.VisibleIndex = 0;
            this.colPartNumber.Width = 186;
            // 
            // bbtnPartNumber
            // 
            this.bbtnPartNumber.AutoHeight = false;
            this.bbtnPartNumber.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtnPartNumber.Name = "bbtnPartNumber";
            this.bbtnPartNumber.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnPartNumber_ButtonClick);
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.AllowFocus = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 133;
            // 
            // colQTyRequest
            // 
            this.colQTyRequest.FieldName = "QTyRequest";
            this.colQTyRequest.Name = "colQTyRequest";
            this.colQTyRequest.OptionsColumn.AllowEdit = false;
            this.colQTyRequest.OptionsColumn.AllowFocus = false;
            this.colQTyRequest.OptionsColumn.FixedWidth = true;
            this.colQTyRequest.Visible = true;
            this.colQTyRequest.VisibleIndex = 2;
            this.colQTyRequest.Width = 133;
            // 
            // colUnitCost
            // 
            this.colUnitCost.FieldName = "UnitCost";
            this.colUnitCost.Name = "colUnitCost";
            this.colUnitCost.OptionsColumn.AllowEdit = false;
            this.colUnitCost.OptionsColumn.FixedWidth = true;
            this.colUnitCost.OptionsColumn.ReadOnly = true;
            this.colUnitCost.Visible = true;
            this.colUnitCost.VisibleIndex = 3;
            this.colUnitCost.Width = 133;
            // 
            // colTotal
            // 
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.OptionsColumn.AllowFocus = false;
            this.colTotal.OptionsColumn.FixedWidth = true;
            this.colTotal.OptionsColumn.ReadOnly = true;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 4;
            this.colTotal.Width = 133;
            // 
            // colQtyIBTransfered
            // 
            this.colQtyIBTransfered.FieldName = "QtyIBTransfered";
            this.colQtyIBTransfered.Name = "colQtyIBTransfered";
            this.colQtyIBTransfered.OptionsColumn.AllowEdit = false;
            this.colQtyIBTransfered.OptionsColumn.ReadOnly = true;
            this.colQtyIBTransfered.Visible = true;
            this.colQtyIBTransfered.VisibleIndex = 5;
            this.colQtyIBTransfered.Width = 180;
            // 
            // colSerialItem
            // 
            this.colSerialItem.FieldName = "SerialItem";
            this.colSerialItem.Name = "colSerialItem";
            this.colSerialItem.OptionsColumn.FixedWidth = true;
            this.colSerialItem.OptionsColumn.ReadOnly = true;
            this.colSerialItem.Visible = true;
            this.colSerialItem.VisibleIndex = 6;
            this.colSerialItem.Width = 122;
            // 
            // colWarehouse
            // 
            this.colWarehouse.FieldName = "Warehouse";
            this.colWarehouse.Name = "colWarehouse";
            this.colWarehouse.OptionsColumn.ReadOnly = true;
            this.colWarehouse.Visible = true;
            this.colWarehouse.VisibleIndex = 7;
            this.colWarehouse.Width = 103;
            // 
            // gcTR
            // 
            this.gcTR.DataSource = this.bsTransferStockRequestHeader;
            this.gcTR.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvDetail;
            gridLevelNode1.RelationName = "TransferRequestLines";
            this.gcTR.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcTR.Location = new System.Drawing.Point(0, 39);
            this.gcTR.MainView = this.gvTR;
            this.gcTR.Name = "gcTR";
            this.gcTR.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bbtnTRNumber,
            this.bbtnPartNumber});
            this.gcTR.Size = new System.Drawing.Size(1081, 517);
            this.gcTR.TabIndex = 2;
            this.gcTR.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTR,
            this.gvDetail});
            this.gcTR.FocusedViewChanged += new DevExpress.XtraGrid.ViewFocusEventHandler(this.gcTR_FocusedViewChanged);
            // 
            // bsTransferStockRequestHeader
            // 
            this.bsTransferStockRequestHeader.DataSource = typeof(TransferRequestHeader);
            // 
            // gvTR
            // 
            this.gvTR.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colTRNumber,
            this.colFromBranchCode,
            this.colSupplierNumber,
            this.colSupplierName,
            this.colAddress1,
            this.colAddress2,
            this.colAddress3,
            this.colAddress4,
            this.colAddressCode,
            this.colBranchName,
            this.colIsInternalBranch,
            this.colCreateUser,
            this.colTransferRequestDate,
            this.colExclusive,
            this.colNotes,
            this.colRequestSent,
            this.colClosed,
            this.colCompleted,
            this.colIBTDate,
            this.colIBTCreated,
            this.colIBTCount,
            this.colCancelled,
            this.colCancelReason,
            this.colUseAddr2});
            this.gvTR.GridControl = this.gcTR;
            this.gvTR.GroupCount = 1;
            this.gvTR.Name = "gvTR";
            this.gvTR.OptionsDetail.ShowDetailTabs = false;
            this.gvTR.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gvTR.OptionsView.ShowGroupPanel = false;
            this.gvTR.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colFromBranchCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvTR.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvTR_FocusedRowChanged);
            this.gvTR.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvTR_RowClick);
            this.gvTR.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvTR_RowCellClick);
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colTRNumber
            // 
            this.colTRNumber.ColumnEdit = this.bbtnTRNumber;
            this.colTRNumber.FieldName = "TRNumber";
            this.colTRNumber.Name = "colTRNumber";
            this.colTRNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colTRNumber.Visible = true;
            this.colTRNumber.VisibleIndex = 0;
            this.colTRNumber.Width = 121;
            // 
            // bbtnTRNumber
            // 
            this.bbtnTRNumber.AutoHeight = false;
            this.bbtnTRNumber.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtnTRNumber.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.bbtnTRNumber.Name = "bbtnTRNumber";
            this.bbtnTRNumber.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnTRNumber_ButtonClick);
            // 
            // colFromBranchCode
            // 
            this.colFromBranchCode.FieldName = "FromBranchCode";
            this.colFromBranchCode.Name = "colFromBranchCode";
            this.colFromBranchCode.Visible = true;
            this.colFromBranchCode.VisibleIndex = 1;
            this.colFromBranchCode.Width = 101;
            // 
            // colSupplierNumber
            // 
            this.colSupplierNumber.FieldName = "SupplierNumber";
            this.colSupplierNumber.Name = "colSupplierNumber";
            // 
            // colSupplierName
            // 
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 1;
            this.colSupplierName.Width = 80;
            // 
            // colAddress1
            // 
            this.colAddress1.FieldName = "Address1";
            this.colAddress1.Name = "colAddress1";
            // 
            // colAddress2
            // 
            this.colAddress2.FieldName = "Address2";
            this.colAddress2.Name = "colAddress2";
            // 
            // colAddress3
            // 
            this.colAddress3.FieldName = "Address3";
            this.colAddress3.Name = "colAddress3";
            // 
            // colAddress4
            // 
            this.colAddress4.FieldName = "Address4";
            this.colAddress4.Name = "colAddress4";
            // 
            // colAddressCode
            // 
            this.colAddressCode.FieldName = "AddressCode";
            this.colAddressCode.Name = "colAddressCode";
            // 
            // colBranchName
            // 
            this.colBranchName.FieldName = "BranchName";
            this.colBranchName.Name = "colBranchName";
            this.colBranchName.Visible = true;
            this.colBranchName.VisibleIndex = 2;
            this.colBranchName.Width = 80;
            // 
            // colIsInternalBranch
            // 
            this.colIsInternalBranch.FieldName = "IsInternalBranch";
            this.colIsInternalBranch.Name = "colIsInternalBranch";
            // 
            // colCreateUser
            // 
            this.colCreateUser.FieldName = "CreateUser";
            this.colCreateUser.Name = "colCreateUser";
            this.colCreateUser.Visible = true;
            this.colCreateUser.VisibleIndex = 3;
            this.colCreateUser.Width = 80;
            // 
            // colTransferRequestDate
            // 
            this.colTransferRequestDate.FieldName = "TransferRequestDate";
            this.colTransferRequestDate.Name = "colTransferRequestDate";
            this.colTransferRequestDate.Visible = true;
            this.colTransferRequestDate.VisibleIndex = 4;
            this.colTransferRequestDate.Width = 80;
            // 
            // colExclusive
            // 
            this.colExclusive.FieldName = "Exclusive";
            this.colExclusive.Name = "colExclusive";
            this.colExclusive.Visible = true;
            this.colExclusive.VisibleIndex = 5;
            this.colExclusive.Width = 80;
            // 
            // colNotes
            // 
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            // 
            // colRequestSent
            // 
            this.colRequestSent.FieldName = "RequestSent";
            this.colRequestSent.Name = "colRequestSent";
            this.colRequestSent.Visible = true;
            this.colRequestSent.VisibleIndex = 6;
            this.colRequestSent.Width = 80;
            // 
            // colClosed
            // 
            this.colClosed.FieldName = "Closed";
            this.colClosed.Name = "colClosed";
            this.colClosed.Visible = true;
            this.colClosed.VisibleIndex = 7;
            this.colClosed.Width = 80;
            // 
            // colCompleted
            // 
            this.colCompleted.FieldName = "Completed";
            this.colCompleted.Name = "colCompleted";
            this.colCompleted.Visible = true;
            this.colCompleted.VisibleIndex = 8;
            this.colCompleted.Width = 80;
            // 
            // colIBTDate
            // 
            this.colIBTDate.FieldName = "IBTDate";
            this.colIBTDate.Name = "colIBTDate";
            this.colIBTDate.Visible = true;
            this.colIBTDate.VisibleIndex = 9;
            this.colIBTDate.Width = 80;
            // 
            // colIBTCreated
            // 
            this.colIBTCreated.FieldName = "IBTCreated";
            this.colIBTCreated.Name = "colIBTCreated";
            this.colIBTCreated.Visible = true;
            this.colIBTCreated.VisibleIndex = 10;
            this.colIBTCreated.Width = 80;
            // 
            // colIBTCount
            // 
            this.colIBTCount.FieldName = "IBTCount";
            this.colIBTCount.Name = "colIBTCount";
            // 
            // colCancelled
            // 
            this.colCancelled.FieldName = "Cancelled";
            this.colCancelled.Name = "colCancelled";
            this.colCancelled.Visible = true;
            this.colCancelled.VisibleIndex = 11;
            this.colCancelled.Width = 93;
            // 
            // colCancelReason
            // 
            this.colCancelReason.FieldName = "CancelReason";
            this.colCancelReason.Name = "colCancelReason";
            // 
            // colUseAddr2
            // 
            this.colUseAddr2.FieldName = "UseAddr2";
            this.colUseAddr2.Name = "colUseAddr2";
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 556);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1081, 42);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.rgFilter);
            this.panelControl2.Controls.Add(this.chkByDate);
            this.panelControl2.Controls.Add(this.pnlDTP);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1081, 39);
            this.panelControl2.TabIndex = 1;
            // 
            // rgFilter
            // 
            this.rgFilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.rgFilter.Location = new System.Drawing.Point(2, 2);
            this.rgFilter.Name = "rgFilter";
            this.rgFilter.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgFilter.Properties.Appearance.Options.UseBackColor = true;
            this.rgFilter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgFilter.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Incomplete"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Completed"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Cancelled"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All")});
            this.rgFilter.Size = new System.Drawing.Size(372, 35);
            this.rgFilter.TabIndex = 2;
            this.rgFilter.SelectedIndexChanged += new System.EventHandler(this.rgFilter_SelectedIndexChanged);
            // 
            // chkByDate
            // 
            this.chkByDate.Location = new System.Drawing.Point(449, 10);
            this.chkByDate.Name = "chkByDate";
            this.chkByDate.Properties.Caption = "By Date";
            this.chkByDate.Size = new System.Drawing.Size(75, 20);
            this.chkByDate.TabIndex = 1;
            this.chkByDate.Visible = false;
            this.chkByDate.CheckedChanged += new System.EventHandler(this.chkByDate_CheckedChanged);
            // 
            // pnlDTP
            // 
            this.pnlDTP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDTP.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlDTP.Location = new System.Drawing.Point(638, 2);
            this.pnlDTP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlDTP.Name = "pnlDTP";
            this.pnlDTP.Size = new System.Drawing.Size(441, 35);
            this.pnlDTP.TabIndex = 0;
            // 
            // ctrlStockRequestFilters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcTR);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ctrlStockRequestFilters";
            this.Size = new System.Drawing.Size(1081, 598);
            this.Load += new System.EventHandler(this.ctrlStockRequestFilters_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnPartNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransferStockRequestHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnTRNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgFilter.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl pnlDTP;
        private System.Windows.Forms.BindingSource bsTransferStockRequestHeader;
        private DevExpress.XtraGrid.GridControl gcTR;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTR;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colTRNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colFromBranchCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress3;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress4;
        private DevExpress.XtraGrid.Columns.GridColumn colAddressCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsInternalBranch;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferRequestDate;
        private DevExpress.XtraGrid.Columns.GridColumn colExclusive;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colRequestSent;
        private DevExpress.XtraGrid.Columns.GridColumn colClosed;
        private DevExpress.XtraGrid.Columns.GridColumn colCompleted;
        private DevExpress.XtraGrid.Columns.GridColumn colIBTDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIBTCreated;
        private DevExpress.XtraGrid.Columns.GridColumn colIBTCount;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelled;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelReason;
        private DevExpress.XtraGrid.Columns.GridColumn colUseAddr2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQTyRequest;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitCost;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyIBTransfered;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialItem;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouse;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnTRNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnPartNumber;
        private DevExpress.XtraEditors.CheckEdit chkByDate;
        private DevExpress.XtraEditors.RadioGroup rgFilter;
    }
}
