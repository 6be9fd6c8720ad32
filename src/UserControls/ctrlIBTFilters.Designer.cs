namespace NorvoNor.UserControls
{
    partial class ctrlIBTFilters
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression4 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule5 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression5 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlIBTFilters));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.pgbProgress = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnAnalize = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.chkByDate = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkAll = new DevExpress.XtraEditors.CheckEdit();
            this.leAllCust = new DevExpress.XtraEditors.LookUpEdit();
            this.bsIBTCust = new System.Windows.Forms.BindingSource();
            this.btnGetIBT = new DevExpress.XtraEditors.SimpleButton();
            this.pnlDTP = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsIBTHeaderItem = new System.Windows.Forms.BindingSource();
            this.gvIBT = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIBTNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnIBTNumber = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colIBTDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExclusive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInclusive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionClosed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionCancelled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranchGRV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGRVNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgpProcess = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwProcess = new System.ComponentModel.BackgroundWorker();
            this.bgwCheckPOStatus = new System.ComponentModel.BackgroundWorker();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgbProgress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkByDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leAllCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIBTCust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIBTHeaderItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIBT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnIBTNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Controls.Add(this.lblCount);
            this.panelControl1.Controls.Add(this.pgbProgress);
            this.panelControl1.Controls.Add(this.btnAnalize);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 564);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1255, 34);
            this.panelControl1.TabIndex = 0;
            // 
            // lblCount
            // 
            this.lblCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCount.Location = new System.Drawing.Point(150, 9);
            this.lblCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(160, 16);
            this.lblCount.TabIndex = 45;
            this.lblCount.Text = "...";
            // 
            // pgbProgress
            // 
            this.pgbProgress.Location = new System.Drawing.Point(324, 7);
            this.pgbProgress.Name = "pgbProgress";
            this.pgbProgress.Size = new System.Drawing.Size(720, 18);
            this.pgbProgress.TabIndex = 44;
            // 
            // btnAnalize
            // 
            this.btnAnalize.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAnalize.Image = ((System.Drawing.Image)(resources.GetObject("btnAnalize.Image")));
            this.btnAnalize.Location = new System.Drawing.Point(2, 2);
            this.btnAnalize.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAnalize.Name = "btnAnalize";
            this.btnAnalize.Size = new System.Drawing.Size(142, 30);
            this.btnAnalize.TabIndex = 43;
            this.btnAnalize.Text = "Analize IBT's";
            this.btnAnalize.Click += new System.EventHandler(this.btnAnalize_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.chkByDate);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.chkAll);
            this.panelControl2.Controls.Add(this.leAllCust);
            this.panelControl2.Controls.Add(this.btnGetIBT);
            this.panelControl2.Controls.Add(this.pnlDTP);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1255, 36);
            this.panelControl2.TabIndex = 1;
            // 
            // chkByDate
            // 
            this.chkByDate.EditValue = true;
            this.chkByDate.Location = new System.Drawing.Point(324, 9);
            this.chkByDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkByDate.Name = "chkByDate";
            this.chkByDate.Properties.Caption = "By Date";
            this.chkByDate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkByDate.Size = new System.Drawing.Size(71, 20);
            this.chkByDate.TabIndex = 47;
            this.chkByDate.CheckedChanged += new System.EventHandler(this.chkByDate_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(401, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(61, 16);
            this.labelControl1.TabIndex = 48;
            this.labelControl1.Text = "Customers";
            // 
            // chkAll
            // 
            this.chkAll.EditValue = true;
            this.chkAll.Location = new System.Drawing.Point(693, 10);
            this.chkAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkAll.Name = "chkAll";
            this.chkAll.Properties.Caption = "All";
            this.chkAll.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkAll.Size = new System.Drawing.Size(46, 20);
            this.chkAll.TabIndex = 46;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // leAllCust
            // 
            this.leAllCust.EditValue = "0";
            this.leAllCust.Location = new System.Drawing.Point(468, 8);
            this.leAllCust.Name = "leAllCust";
            this.leAllCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leAllCust.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CustName", "Name")});
            this.leAllCust.Properties.DataSource = this.bsIBTCust;
            this.leAllCust.Properties.DisplayMember = "CustName";
            this.leAllCust.Properties.ValueMember = "CustNumber";
            this.leAllCust.Size = new System.Drawing.Size(219, 22);
            this.leAllCust.TabIndex = 45;
            this.leAllCust.EditValueChanged += new System.EventHandler(this.leAllCust_EditValueChanged);
            // 
            // bsIBTCust
            // 
            this.bsIBTCust.DataSource = typeof(NorvoNor.Classes.IBTIWT.IBTCust);
            // 
            // btnGetIBT
            // 
            this.btnGetIBT.Image = ((System.Drawing.Image)(resources.GetObject("btnGetIBT.Image")));
            this.btnGetIBT.Location = new System.Drawing.Point(745, 4);
            this.btnGetIBT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGetIBT.Name = "btnGetIBT";
            this.btnGetIBT.Size = new System.Drawing.Size(143, 30);
            this.btnGetIBT.TabIndex = 42;
            this.btnGetIBT.Text = "Process IBT's";
            this.btnGetIBT.Click += new System.EventHandler(this.btnGetIBT_Click);
            // 
            // pnlDTP
            // 
            this.pnlDTP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDTP.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDTP.Location = new System.Drawing.Point(2, 2);
            this.pnlDTP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlDTP.Name = "pnlDTP";
            this.pnlDTP.Size = new System.Drawing.Size(316, 32);
            this.pnlDTP.TabIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsIBTHeaderItem;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Location = new System.Drawing.Point(0, 36);
            this.gridControl1.MainView = this.gvIBT;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bbtnIBTNumber});
            this.gridControl1.Size = new System.Drawing.Size(1255, 528);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIBT});
            // 
            // bsIBTHeaderItem
            // 
            this.bsIBTHeaderItem.DataSource = typeof(NorvoNor.Classes.IBTIWT.IBTHeaderItem);
            // 
            // gvIBT
            // 
            this.gvIBT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIBTNumber,
            this.colIBTDate,
            this.colOrderNumber,
            this.colCustomerName,
            this.colExclusive,
            this.colVAT,
            this.colInclusive,
            this.colTransactionClosed,
            this.colProcessed,
            this.colTransactionCancelled,
            this.colBranchGRV,
            this.colGRVNumber});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Name = "Finalized";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.LightGreen;
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "[Closed] = True And [Processed] = True And [OrderNumber] <> \'\' And [Cancelled] = False And [BranchGRV] = True";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Name = "OrderNoGRV";
            formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.Gold;
            formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression2.Expression = "[Closed] = True And [Processed] = True And [OrderNumber] <> \'\' And [Cancelled] = False And [BranchGRV] = False";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.ApplyToRow = true;
            gridFormatRule3.Name = "NoOrder";
            formatConditionRuleExpression3.Appearance.BackColor = System.Drawing.Color.Orange;
            formatConditionRuleExpression3.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression3.Expression = "[Processed] = True And [OrderNumber] = \'\'";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            gridFormatRule4.ApplyToRow = true;
            gridFormatRule4.Name = "NotProcessed";
            formatConditionRuleExpression4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            formatConditionRuleExpression4.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression4.Expression = "[Processed] = False And [Cancelled] = False";
            gridFormatRule4.Rule = formatConditionRuleExpression4;
            gridFormatRule5.ApplyToRow = true;
            gridFormatRule5.Name = "Cancelled";
            formatConditionRuleExpression5.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            formatConditionRuleExpression5.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression5.Expression = "[Cancelled] = True";
            gridFormatRule5.Rule = formatConditionRuleExpression5;
            this.gvIBT.FormatRules.Add(gridFormatRule1);
            this.gvIBT.FormatRules.Add(gridFormatRule2);
            this.gvIBT.FormatRules.Add(gridFormatRule3);
            this.gvIBT.FormatRules.Add(gridFormatRule4);
            this.gvIBT.FormatRules.Add(gridFormatRule5);
            this.gvIBT.GridControl = this.gridControl1;
            this.gvIBT.Name = "gvIBT";
            this.gvIBT.OptionsView.ShowFooter = true;
            this.gvIBT.OptionsView.ShowGroupPanel = false;
            this.gvIBT.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvIBT_RowClick);
            this.gvIBT.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvIBT_RowCellClick);
            this.gvIBT.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvIBT_FocusedRowChanged);
            // 
            // colIBTNumber
            // 
            this.colIBTNumber.ColumnEdit = this.bbtnIBTNumber;
            this.colIBTNumber.FieldName = "IBTNumber";
            this.colIBTNumber.Name = "colIBTNumber";
            this.colIBTNumber.OptionsColumn.AllowSize = false;
            this.colIBTNumber.OptionsColumn.FixedWidth = true;
            this.colIBTNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colIBTNumber.Visible = true;
            this.colIBTNumber.VisibleIndex = 0;
            this.colIBTNumber.Width = 110;
            // 
            // bbtnIBTNumber
            // 
            this.bbtnIBTNumber.AutoHeight = false;
            this.bbtnIBTNumber.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.bbtnIBTNumber.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bbtnIBTNumber.Name = "bbtnIBTNumber";
            this.bbtnIBTNumber.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnIBTNumber_ButtonClick);
            // 
            // colIBTDate
            // 
            this.colIBTDate.FieldName = "IBTDate";
            this.colIBTDate.Name = "colIBTDate";
            this.colIBTDate.OptionsColumn.AllowEdit = false;
            this.colIBTDate.OptionsColumn.AllowFocus = false;
            this.colIBTDate.OptionsColumn.AllowSize = false;
            this.colIBTDate.OptionsColumn.FixedWidth = true;
            this.colIBTDate.OptionsColumn.ReadOnly = true;
            this.colIBTDate.Visible = true;
            this.colIBTDate.VisibleIndex = 1;
            this.colIBTDate.Width = 85;
            // 
            // colOrderNumber
            // 
            this.colOrderNumber.Caption = "Order #";
            this.colOrderNumber.FieldName = "OrderNumber";
            this.colOrderNumber.Name = "colOrderNumber";
            this.colOrderNumber.OptionsColumn.AllowEdit = false;
            this.colOrderNumber.OptionsColumn.AllowFocus = false;
            this.colOrderNumber.OptionsColumn.AllowSize = false;
            this.colOrderNumber.OptionsColumn.FixedWidth = true;
            this.colOrderNumber.OptionsColumn.ReadOnly = true;
            this.colOrderNumber.Visible = true;
            this.colOrderNumber.VisibleIndex = 2;
            this.colOrderNumber.Width = 93;
            // 
            // colCustomerName
            // 
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 3;
            this.colCustomerName.Width = 401;
            // 
            // colExclusive
            // 
            this.colExclusive.DisplayFormat.FormatString = "{0:N2}";
            this.colExclusive.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExclusive.FieldName = "Exclusive";
            this.colExclusive.Name = "colExclusive";
            this.colExclusive.OptionsColumn.AllowEdit = false;
            this.colExclusive.OptionsColumn.AllowFocus = false;
            this.colExclusive.OptionsColumn.AllowSize = false;
            this.colExclusive.OptionsColumn.FixedWidth = true;
            this.colExclusive.OptionsColumn.ReadOnly = true;
            this.colExclusive.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Exclusive", "{0:N2}")});
            this.colExclusive.Visible = true;
            this.colExclusive.VisibleIndex = 4;
            this.colExclusive.Width = 80;
            // 
            // colVAT
            // 
            this.colVAT.DisplayFormat.FormatString = "{0:N2}";
            this.colVAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVAT.FieldName = "VAT";
            this.colVAT.Name = "colVAT";
            this.colVAT.OptionsColumn.AllowEdit = false;
            this.colVAT.OptionsColumn.AllowFocus = false;
            this.colVAT.OptionsColumn.AllowSize = false;
            this.colVAT.OptionsColumn.FixedWidth = true;
            this.colVAT.OptionsColumn.ReadOnly = true;
            this.colVAT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N2}")});
            this.colVAT.Visible = true;
            this.colVAT.VisibleIndex = 5;
            this.colVAT.Width = 80;
            // 
            // colInclusive
            // 
            this.colInclusive.DisplayFormat.FormatString = "{0:N2}";
            this.colInclusive.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInclusive.FieldName = "Inclusive";
            this.colInclusive.Name = "colInclusive";
            this.colInclusive.OptionsColumn.AllowEdit = false;
            this.colInclusive.OptionsColumn.AllowFocus = false;
            this.colInclusive.OptionsColumn.AllowSize = false;
            this.colInclusive.OptionsColumn.FixedWidth = true;
            this.colInclusive.OptionsColumn.ReadOnly = true;
            this.colInclusive.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Inclusive", "{0:N2}")});
            this.colInclusive.Visible = true;
            this.colInclusive.VisibleIndex = 6;
            this.colInclusive.Width = 80;
            // 
            // colTransactionClosed
            // 
            this.colTransactionClosed.Caption = "Closed";
            this.colTransactionClosed.FieldName = "Closed";
            this.colTransactionClosed.Name = "colTransactionClosed";
            this.colTransactionClosed.OptionsColumn.AllowEdit = false;
            this.colTransactionClosed.OptionsColumn.AllowFocus = false;
            this.colTransactionClosed.OptionsColumn.AllowSize = false;
            this.colTransactionClosed.OptionsColumn.FixedWidth = true;
            this.colTransactionClosed.OptionsColumn.ReadOnly = true;
            this.colTransactionClosed.Visible = true;
            this.colTransactionClosed.VisibleIndex = 7;
            this.colTransactionClosed.Width = 60;
            // 
            // colProcessed
            // 
            this.colProcessed.FieldName = "Processed";
            this.colProcessed.Name = "colProcessed";
            this.colProcessed.OptionsColumn.AllowEdit = false;
            this.colProcessed.OptionsColumn.AllowFocus = false;
            this.colProcessed.OptionsColumn.AllowSize = false;
            this.colProcessed.OptionsColumn.FixedWidth = true;
            this.colProcessed.OptionsColumn.ReadOnly = true;
            this.colProcessed.Visible = true;
            this.colProcessed.VisibleIndex = 8;
            this.colProcessed.Width = 80;
            // 
            // colTransactionCancelled
            // 
            this.colTransactionCancelled.Caption = "Cancel";
            this.colTransactionCancelled.FieldName = "Cancelled";
            this.colTransactionCancelled.Name = "colTransactionCancelled";
            this.colTransactionCancelled.OptionsColumn.AllowEdit = false;
            this.colTransactionCancelled.OptionsColumn.AllowFocus = false;
            this.colTransactionCancelled.OptionsColumn.AllowSize = false;
            this.colTransactionCancelled.OptionsColumn.FixedWidth = true;
            this.colTransactionCancelled.OptionsColumn.ReadOnly = true;
            this.colTransactionCancelled.Visible = true;
            this.colTransactionCancelled.VisibleIndex = 9;
            this.colTransactionCancelled.Width = 60;
            // 
            // colBranchGRV
            // 
            this.colBranchGRV.Caption = "GRV";
            this.colBranchGRV.FieldName = "BranchGRV";
            this.colBranchGRV.Name = "colBranchGRV";
            this.colBranchGRV.OptionsColumn.AllowEdit = false;
            this.colBranchGRV.OptionsColumn.AllowFocus = false;
            this.colBranchGRV.OptionsColumn.AllowSize = false;
            this.colBranchGRV.OptionsColumn.FixedWidth = true;
            this.colBranchGRV.OptionsColumn.ReadOnly = true;
            this.colBranchGRV.Visible = true;
            this.colBranchGRV.VisibleIndex = 10;
            this.colBranchGRV.Width = 40;
            // 
            // colGRVNumber
            // 
            this.colGRVNumber.Caption = "GRV #";
            this.colGRVNumber.FieldName = "GRVNumber";
            this.colGRVNumber.Name = "colGRVNumber";
            this.colGRVNumber.OptionsColumn.AllowEdit = false;
            this.colGRVNumber.OptionsColumn.AllowFocus = false;
            this.colGRVNumber.OptionsColumn.AllowSize = false;
            this.colGRVNumber.OptionsColumn.FixedWidth = true;
            this.colGRVNumber.OptionsColumn.ReadOnly = true;
            this.colGRVNumber.Visible = true;
            this.colGRVNumber.VisibleIndex = 11;
            // 
            // pgpProcess
            // 
            this.pgpProcess.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpProcess.Appearance.Options.UseBackColor = true;
            this.pgpProcess.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pgpProcess.AppearanceCaption.Options.UseFont = true;
            this.pgpProcess.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pgpProcess.AppearanceDescription.Options.UseFont = true;
            this.pgpProcess.Description = "Processing IBT's ...";
            this.pgpProcess.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgpProcess.Location = new System.Drawing.Point(0, 36);
            this.pgpProcess.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pgpProcess.Name = "pgpProcess";
            this.pgpProcess.Size = new System.Drawing.Size(1255, 126);
            this.pgpProcess.TabIndex = 43;
            this.pgpProcess.Text = "progressPanel2";
            this.pgpProcess.Visible = false;
            // 
            // bgwProcess
            // 
            this.bgwProcess.WorkerReportsProgress = true;
            this.bgwProcess.WorkerSupportsCancellation = true;
            this.bgwProcess.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwProcess_DoWork);
            this.bgwProcess.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwProcess_RunWorkerCompleted);
            // 
            // bgwCheckPOStatus
            // 
            this.bgwCheckPOStatus.WorkerReportsProgress = true;
            this.bgwCheckPOStatus.WorkerSupportsCancellation = true;
            this.bgwCheckPOStatus.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCheckPOStatus_DoWork);
            this.bgwCheckPOStatus.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCheckPOStatus_RunWorkerCompleted);
            // 
            // btnPrint
            // 
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(1175, 2);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(78, 30);
            this.btnPrint.TabIndex = 50;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // ctrlIBTFilters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgpProcess);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ctrlIBTFilters";
            this.Size = new System.Drawing.Size(1255, 598);
            this.Load += new System.EventHandler(this.ctrlIBTFilters_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgbProgress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkByDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leAllCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIBTCust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIBTHeaderItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIBT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnIBTNumber)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl pnlDTP;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIBT;
        private DevExpress.XtraGrid.Columns.GridColumn colIBTNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIBTDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colExclusive;
        private DevExpress.XtraGrid.Columns.GridColumn colVAT;
        private DevExpress.XtraGrid.Columns.GridColumn colInclusive;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionClosed;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessed;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnIBTNumber;
        private DevExpress.XtraWaitForm.ProgressPanel pgpProcess;
        private DevExpress.XtraEditors.SimpleButton btnGetIBT;
        private DevExpress.XtraEditors.LookUpEdit leAllCust;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkByDate;
        private DevExpress.XtraEditors.CheckEdit chkAll;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionCancelled;
        private System.Windows.Forms.BindingSource bsIBTCust;
        private System.Windows.Forms.BindingSource bsIBTHeaderItem;
        private System.ComponentModel.BackgroundWorker bgwProcess;
        private DevExpress.XtraEditors.SimpleButton btnAnalize;
        private System.ComponentModel.BackgroundWorker bgwCheckPOStatus;
        private DevExpress.XtraEditors.ProgressBarControl pgbProgress;
        public DevExpress.XtraEditors.LabelControl lblCount;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchGRV;
        private DevExpress.XtraGrid.Columns.GridColumn colGRVNumber;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
    }
}
