namespace NorvoNor
{
    partial class frmIBTcs
    {
        /// <summary>
        /// The customer and header fields sit at the top, the lines and serial items in two tabs,
        /// the notes, cancel note, GRV import and totals below them and the buttons at the bottom.
        /// The header editors bind to bsTransfersIBTHeader, the grids to bsTransfersIBTLines and
        /// bsTransfersIBTSerialNumber, and the GRV lookup to bsGRVList.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtCustNumber = new DevExpress.XtraEditors.TextEdit();
            this.bsTransfersIBTHeader = new System.Windows.Forms.BindingSource(this.components);
            this.btnSearchCust = new DevExpress.XtraEditors.SimpleButton();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtCaseNumber = new DevExpress.XtraEditors.TextEdit();
            this.chkClosed = new DevExpress.XtraEditors.CheckEdit();
            this.chkProcessed = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsConsignment = new DevExpress.XtraEditors.CheckEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.dgSILines = new DevExpress.XtraGrid.GridControl();
            this.bsTransfersIBTLines = new System.Windows.Forms.BindingSource(this.components);
            this.gvSILines = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIBTNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnPartNumber = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOHAvailable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOHTransQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsOHAvailable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsTransQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarkUpPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarkUpTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerailNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAliasItemcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAlias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.leDefaultExpAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pnlScanLine = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsTransfersIBTSerialNumber = new System.Windows.Forms.BindingSource(this.components);
            this.gvSerialItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIBTNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnPartNumberSer = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colSerialNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnSerialNumber = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colWarehouse1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDispatched = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFirearm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFARegID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblFANotDispatched = new DevExpress.XtraEditors.LabelControl();
            this.btnDispatchAll = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.meNotes = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.meCancelNote = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.leGRVNumbers = new DevExpress.XtraEditors.LookUpEdit();
            this.bsGRVList = new System.Windows.Forms.BindingSource(this.components);
            this.btnImportGRV = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtExclusive = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtVAT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtInclusive = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintPickingList = new DevExpress.XtraEditors.SimpleButton();
            this.btnProcess = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelIBT = new DevExpress.XtraEditors.SimpleButton();
            this.btnConvertToCons = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateIBOrder = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewTask = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnEmail = new DevExpress.XtraEditors.SimpleButton();
            this.btnCloseCustForm = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransfersIBTHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaseNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClosed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProcessed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsConsignment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSILines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransfersIBTLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSILines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnPartNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leDefaultExpAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlScanLine)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransfersIBTSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSerialItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnPartNumberSer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meCancelNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leGRVNumbers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGRVList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExclusive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInclusive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtCustNumber);
            this.groupControl1.Controls.Add(this.btnSearchCust);
            this.groupControl1.Controls.Add(this.txtCustomerName);
            this.groupControl1.Controls.Add(this.textEdit1);
            this.groupControl1.Controls.Add(this.textEdit2);
            this.groupControl1.Controls.Add(this.textEdit3);
            this.groupControl1.Controls.Add(this.textEdit4);
            this.groupControl1.Controls.Add(this.textEdit6);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.textEdit5);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.textEdit7);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.txtCaseNumber);
            this.groupControl1.Controls.Add(this.chkClosed);
            this.groupControl1.Controls.Add(this.chkProcessed);
            this.groupControl1.Controls.Add(this.chkIsConsignment);
            this.groupControl1.Controls.Add(this.lblStatus);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1000, 156);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Customer";
            // 
            // txtCustNumber
            // 
            this.txtCustNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransfersIBTHeader, "CustomerNumber", true));
            this.txtCustNumber.Location = new System.Drawing.Point(8, 28);
            this.txtCustNumber.Name = "txtCustNumber";
            this.txtCustNumber.Properties.ReadOnly = true;
            this.txtCustNumber.Size = new System.Drawing.Size(120, 20);
            this.txtCustNumber.TabIndex = 0;
            // 
            // bsTransfersIBTHeader
            // 
            this.bsTransfersIBTHeader.DataSource = typeof(NorvoNor.TransfersIBTHeader);
            // 
            // btnSearchCust
            // 
            this.btnSearchCust.Location = new System.Drawing.Point(132, 26);
            this.btnSearchCust.Name = "btnSearchCust";
            this.btnSearchCust.Size = new System.Drawing.Size(30, 24);
            this.btnSearchCust.TabIndex = 1;
            this.btnSearchCust.Text = "...";
            this.btnSearchCust.Click += new System.EventHandler(this.btnSearchCust_Click);
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransfersIBTHeader, "CustomerName", true));
            this.txtCustomerName.Location = new System.Drawing.Point(168, 28);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(300, 20);
            this.txtCustomerName.TabIndex = 2;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransfersIBTHeader, "Address1", true));
            this.textEdit1.Location = new System.Drawing.Point(8, 54);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(460, 20);
            this.textEdit1.TabIndex = 3;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransfersIBTHeader, "Address2", true));
            this.textEdit2.Location = new System.Drawing.Point(8, 78);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(460, 20);
            this.textEdit2.TabIndex = 4;
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransfersIBTHeader, "Address3", true));
            this.textEdit3.Location = new System.Drawing.Point(8, 102);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(460, 20);
            this.textEdit3.TabIndex = 5;
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransfersIBTHeader, "Address4", true));
            this.textEdit4.Location = new System.Drawing.Point(8, 126);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new System.Drawing.Size(340, 20);
            this.textEdit4.TabIndex = 6;
            // 
            // textEdit6
            // 
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransfersIBTHeader, "AddressCode", true));
            this.textEdit6.Location = new System.Drawing.Point(354, 126);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Size = new System.Drawing.Size(114, 20);
            this.textEdit6.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(600, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "IBT Number";
            // 
            // textEdit5
            // 
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransfersIBTHeader, "IBTNumber", true));
            this.textEdit5.Location = new System.Drawing.Point(690, 28);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.textEdit5.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textEdit5.Properties.ReadOnly = true;
            this.textEdit5.Size = new System.Drawing.Size(150, 20);
            this.textEdit5.TabIndex = 9;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(600, 55);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(44, 13);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Text = "IBT Date";
            // 
            // textEdit7
            // 
            this.textEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransfersIBTHeader, "IBTDate", true));
            this.textEdit7.Location = new System.Drawing.Point(690, 52);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.ReadOnly = true;
            this.textEdit7.Size = new System.Drawing.Size(150, 20);
            this.textEdit7.TabIndex = 11;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(600, 79);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(68, 13);
            this.labelControl8.TabIndex = 12;
            this.labelControl8.Text = "Order Number";
            // 
            // txtCaseNumber
            // 
            this.txtCaseNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransfersIBTHeader, "OrderNumber", true));
            this.txtCaseNumber.Location = new System.Drawing.Point(690, 76);
            this.txtCaseNumber.Name = "txtCaseNumber";
            this.txtCaseNumber.Properties.ReadOnly = true;
            this.txtCaseNumber.Size = new System.Drawing.Size(150, 20);
            this.txtCaseNumber.TabIndex = 13;
            // 
            // chkClosed
            // 
            this.chkClosed.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransfersIBTHeader, "TransactionClosed", true));
            this.chkClosed.Location = new System.Drawing.Point(600, 102);
            this.chkClosed.Name = "chkClosed";
            this.chkClosed.Properties.Caption = "Closed";
            this.chkClosed.Properties.ReadOnly = true;
            this.chkClosed.Size = new System.Drawing.Size(80, 19);
            this.chkClosed.TabIndex = 14;
            // 
            // chkProcessed
            // 
            this.chkProcessed.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransfersIBTHeader, "Processed", true));
            this.chkProcessed.Location = new System.Drawing.Point(690, 102);
            this.chkProcessed.Name = "chkProcessed";
            this.chkProcessed.Properties.Caption = "Processed";
            this.chkProcessed.Properties.ReadOnly = true;
            this.chkProcessed.Size = new System.Drawing.Size(80, 19);
            this.chkProcessed.TabIndex = 15;
            // 
            // chkIsConsignment
            // 
            this.chkIsConsignment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransfersIBTHeader, "IsConsignment", true));
            this.chkIsConsignment.Location = new System.Drawing.Point(780, 102);
            this.chkIsConsignment.Name = "chkIsConsignment";
            this.chkIsConsignment.Properties.Caption = "Consignment";
            this.chkIsConsignment.Size = new System.Drawing.Size(100, 19);
            this.chkIsConsignment.TabIndex = 16;
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.Location = new System.Drawing.Point(890, 28);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(40, 23);
            this.lblStatus.TabIndex = 17;
            this.lblStatus.Text = "NEW";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 156);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1000, 334);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.dgSILines);
            this.xtraTabPage1.Controls.Add(this.pnlScanLine);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(994, 306);
            this.xtraTabPage1.Text = "Line Items";
            // 
            // dgSILines
            // 
            this.dgSILines.DataSource = this.bsTransfersIBTLines;
            this.dgSILines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSILines.Location = new System.Drawing.Point(0, 0);
            this.dgSILines.MainView = this.gvSILines;
            this.dgSILines.Name = "dgSILines";
            this.dgSILines.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bbtnDelete,
            this.bbtnPartNumber,
            this.leDefaultExpAccount});
            this.dgSILines.Size = new System.Drawing.Size(994, 266);
            this.dgSILines.TabIndex = 0;
            this.dgSILines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSILines});
            // 
            // bsTransfersIBTLines
            // 
            this.bsTransfersIBTLines.DataSource = typeof(NorvoNor.TransfersIBTLine);
            // Mono's CurrencyManager raises ItemChanged for added and removed lines only, not for a
            // changed line as .NET's does; Refresh raises it, so the totals follow every change.
            this.bsTransfersIBTLines.ListChanged += (s, e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged) this.bsTransfersIBTLines.CurrencyManager.Refresh(); };
            // 
            // gvSILines
            // 
            this.gvSILines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colIBTNumber,
            this.colPartNumber,
            this.colDescription,
            this.colOHAvailable,
            this.colOHTransQty,
            this.colConsOHAvailable,
            this.colConsTransQty,
            this.colUnitCost,
            this.colTotal,
            this.colMarkUpPerc,
            this.colMarkUpTotal,
            this.colTAX,
            this.colSerailNumber,
            this.colSerialItem,
            this.colWarehouse,
            this.colAliasItemcode,
            this.colColour,
            this.colSize,
            this.colIsAlias,
            this.colDelete});
            this.gvSILines.GridControl = this.dgSILines;
            this.gvSILines.Name = "gvSILines";
            this.gvSILines.OptionsView.ShowFooter = true;
            this.gvSILines.OptionsView.ShowGroupPanel = false;
            this.gvSILines.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvSILines_RowClick);
            this.gvSILines.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvSILines_RowCellClick);
            this.gvSILines.ShownEditor += new System.EventHandler(this.gvSILines_ShownEditor);
            this.gvSILines.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvSILines_FocusedRowChanged);
            this.gvSILines.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvSILines_CellValueChanged);
            this.gvSILines.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvSILines_CellValueChanging);
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colIBTNumber
            // 
            this.colIBTNumber.FieldName = "IBTNumber";
            this.colIBTNumber.Name = "colIBTNumber";
            // 
            // colPartNumber
            // 
            this.colPartNumber.Caption = "Item Code";
            this.colPartNumber.ColumnEdit = this.bbtnPartNumber;
            this.colPartNumber.FieldName = "PartNumber";
            this.colPartNumber.Name = "colPartNumber";
            this.colPartNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colPartNumber.Visible = true;
            this.colPartNumber.VisibleIndex = 1;
            this.colPartNumber.Width = 120;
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
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 220;
            // 
            // colOHAvailable
            // 
            this.colOHAvailable.Caption = "On Hand";
            this.colOHAvailable.FieldName = "OHAvailable";
            this.colOHAvailable.Name = "colOHAvailable";
            this.colOHAvailable.OptionsColumn.AllowEdit = false;
            this.colOHAvailable.Visible = true;
            this.colOHAvailable.VisibleIndex = 3;
            this.colOHAvailable.Width = 60;
            // 
            // colOHTransQty
            // 
            this.colOHTransQty.Caption = "Qty";
            this.colOHTransQty.FieldName = "OHTransQty";
            this.colOHTransQty.Name = "colOHTransQty";
            this.colOHTransQty.Visible = true;
            this.colOHTransQty.VisibleIndex = 4;
            this.colOHTransQty.Width = 50;
            // 
            // colConsOHAvailable
            // 
            this.colConsOHAvailable.Caption = "Cons On Hand";
            this.colConsOHAvailable.FieldName = "ConsOHAvailable";
            this.colConsOHAvailable.Name = "colConsOHAvailable";
            this.colConsOHAvailable.OptionsColumn.AllowEdit = false;
            this.colConsOHAvailable.Visible = true;
            this.colConsOHAvailable.VisibleIndex = 5;
            this.colConsOHAvailable.Width = 60;
            // 
            // colConsTransQty
            // 
            this.colConsTransQty.Caption = "Cons Qty";
            this.colConsTransQty.FieldName = "ConsTransQty";
            this.colConsTransQty.Name = "colConsTransQty";
            this.colConsTransQty.Visible = true;
            this.colConsTransQty.VisibleIndex = 6;
            this.colConsTransQty.Width = 50;
            // 
            // colUnitCost
            // 
            this.colUnitCost.Caption = "Unit Cost";
            this.colUnitCost.DisplayFormat.FormatString = "n2";
            this.colUnitCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnitCost.FieldName = "UnitCost";
            this.colUnitCost.Name = "colUnitCost";
            this.colUnitCost.Visible = true;
            this.colUnitCost.VisibleIndex = 7;
            this.colUnitCost.Width = 70;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.DisplayFormat.FormatString = "n2";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 8;
            this.colTotal.Width = 70;
            // 
            // colMarkUpPerc
            // 
            this.colMarkUpPerc.Caption = "Markup %";
            this.colMarkUpPerc.FieldName = "MarkUpPerc";
            this.colMarkUpPerc.Name = "colMarkUpPerc";
            this.colMarkUpPerc.Visible = true;
            this.colMarkUpPerc.VisibleIndex = 9;
            this.colMarkUpPerc.Width = 60;
            // 
            // colMarkUpTotal
            // 
            this.colMarkUpTotal.Caption = "Markup Total";
            this.colMarkUpTotal.DisplayFormat.FormatString = "n2";
            this.colMarkUpTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarkUpTotal.FieldName = "MarkUpTotal";
            this.colMarkUpTotal.Name = "colMarkUpTotal";
            this.colMarkUpTotal.OptionsColumn.AllowEdit = false;
            this.colMarkUpTotal.Visible = true;
            this.colMarkUpTotal.VisibleIndex = 10;
            this.colMarkUpTotal.Width = 80;
            // 
            // colTAX
            // 
            this.colTAX.Caption = "Tax %";
            this.colTAX.FieldName = "TAX";
            this.colTAX.Name = "colTAX";
            this.colTAX.OptionsColumn.AllowEdit = false;
            this.colTAX.Visible = true;
            this.colTAX.VisibleIndex = 11;
            this.colTAX.Width = 45;
            // 
            // colSerailNumber
            // 
            this.colSerailNumber.Caption = "Serial Number";
            this.colSerailNumber.FieldName = "SerailNumber";
            this.colSerailNumber.Name = "colSerailNumber";
            this.colSerailNumber.OptionsColumn.AllowEdit = false;
            this.colSerailNumber.Visible = true;
            this.colSerailNumber.VisibleIndex = 12;
            this.colSerailNumber.Width = 100;
            // 
            // colSerialItem
            // 
            this.colSerialItem.Caption = "Serial";
            this.colSerialItem.FieldName = "SerialItem";
            this.colSerialItem.Name = "colSerialItem";
            this.colSerialItem.OptionsColumn.AllowEdit = false;
            this.colSerialItem.Visible = true;
            this.colSerialItem.VisibleIndex = 13;
            this.colSerialItem.Width = 40;
            // 
            // colWarehouse
            // 
            this.colWarehouse.Caption = "Warehouse";
            this.colWarehouse.FieldName = "Warehouse";
            this.colWarehouse.Name = "colWarehouse";
            this.colWarehouse.OptionsColumn.AllowEdit = false;
            this.colWarehouse.Visible = true;
            this.colWarehouse.VisibleIndex = 14;
            this.colWarehouse.Width = 70;
            // 
            // colAliasItemcode
            // 
            this.colAliasItemcode.Caption = "Alias";
            this.colAliasItemcode.FieldName = "AliasItemcode";
            this.colAliasItemcode.Name = "colAliasItemcode";
            this.colAliasItemcode.OptionsColumn.AllowEdit = false;
            this.colAliasItemcode.Visible = true;
            this.colAliasItemcode.VisibleIndex = 15;
            this.colAliasItemcode.Width = 80;
            // 
            // colColour
            // 
            this.colColour.Caption = "Colour";
            this.colColour.FieldName = "Colour";
            this.colColour.Name = "colColour";
            this.colColour.OptionsColumn.AllowEdit = false;
            this.colColour.Visible = true;
            this.colColour.VisibleIndex = 16;
            this.colColour.Width = 60;
            // 
            // colSize
            // 
            this.colSize.Caption = "Size";
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 17;
            this.colSize.Width = 50;
            // 
            // colIsAlias
            // 
            this.colIsAlias.FieldName = "IsAlias";
            this.colIsAlias.Name = "colIsAlias";
            // 
            // colDelete
            // 
            this.colDelete.ColumnEdit = this.bbtnDelete;
            this.colDelete.FieldName = "colDelete";
            this.colDelete.Name = "colDelete";
            this.colDelete.OptionsColumn.ShowCaption = false;
            this.colDelete.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colDelete.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colDelete.Visible = true;
            this.colDelete.VisibleIndex = 0;
            this.colDelete.Width = 28;
            // 
            // bbtnDelete
            // 
            this.bbtnDelete.AutoHeight = false;
            this.bbtnDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.bbtnDelete.Name = "bbtnDelete";
            this.bbtnDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnDelete_ButtonClick);
            // 
            // leDefaultExpAccount
            // 
            this.leDefaultExpAccount.AutoHeight = false;
            this.leDefaultExpAccount.Name = "leDefaultExpAccount";
            // 
            // pnlScanLine
            // 
            this.pnlScanLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlScanLine.Location = new System.Drawing.Point(0, 266);
            this.pnlScanLine.Name = "pnlScanLine";
            this.pnlScanLine.Size = new System.Drawing.Size(994, 40);
            this.pnlScanLine.TabIndex = 1;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControl1);
            this.xtraTabPage2.Controls.Add(this.panelControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(994, 306);
            this.xtraTabPage2.Text = "Serial Items";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsTransfersIBTSerialNumber;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gvSerialItems;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bbtnPartNumberSer,
            this.bbtnSerialNumber});
            this.gridControl1.Size = new System.Drawing.Size(994, 270);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSerialItems});
            // 
            // bsTransfersIBTSerialNumber
            // 
            this.bsTransfersIBTSerialNumber.DataSource = typeof(NorvoNor.TransfersIBTSerialNumber);
            // 
            // gvSerialItems
            // 
            this.gvSerialItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID1,
            this.colIBTNumber1,
            this.colPartNumber1,
            this.colSerialNumber,
            this.colWarehouse1,
            this.colDispatched,
            this.colIsFirearm,
            this.colFARegID});
            this.gvSerialItems.GridControl = this.gridControl1;
            this.gvSerialItems.Name = "gvSerialItems";
            this.gvSerialItems.OptionsView.ShowGroupPanel = false;
            this.gvSerialItems.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvSerialItems_RowClick);
            this.gvSerialItems.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvSerialItems_RowCellClick);
            this.gvSerialItems.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvSerialItems_FocusedRowChanged);
            // 
            // colID1
            // 
            this.colID1.FieldName = "ID";
            this.colID1.Name = "colID1";
            // 
            // colIBTNumber1
            // 
            this.colIBTNumber1.FieldName = "IBTNumber";
            this.colIBTNumber1.Name = "colIBTNumber1";
            // 
            // colPartNumber1
            // 
            this.colPartNumber1.Caption = "Item Code";
            this.colPartNumber1.ColumnEdit = this.bbtnPartNumberSer;
            this.colPartNumber1.FieldName = "PartNumber";
            this.colPartNumber1.Name = "colPartNumber1";
            this.colPartNumber1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colPartNumber1.Visible = true;
            this.colPartNumber1.VisibleIndex = 0;
            this.colPartNumber1.Width = 140;
            // 
            // bbtnPartNumberSer
            // 
            this.bbtnPartNumberSer.AutoHeight = false;
            this.bbtnPartNumberSer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtnPartNumberSer.Name = "bbtnPartNumberSer";
            this.bbtnPartNumberSer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnPartNumberSer_ButtonClick);
            // 
            // colSerialNumber
            // 
            this.colSerialNumber.Caption = "Serial Number";
            this.colSerialNumber.ColumnEdit = this.bbtnSerialNumber;
            this.colSerialNumber.FieldName = "SerialNumber";
            this.colSerialNumber.Name = "colSerialNumber";
            this.colSerialNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colSerialNumber.Visible = true;
            this.colSerialNumber.VisibleIndex = 1;
            this.colSerialNumber.Width = 160;
            // 
            // bbtnSerialNumber
            // 
            this.bbtnSerialNumber.AutoHeight = false;
            this.bbtnSerialNumber.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtnSerialNumber.Name = "bbtnSerialNumber";
            this.bbtnSerialNumber.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnSerialNumber_ButtonClick);
            // 
            // colWarehouse1
            // 
            this.colWarehouse1.Caption = "Warehouse";
            this.colWarehouse1.FieldName = "Warehouse";
            this.colWarehouse1.Name = "colWarehouse1";
            this.colWarehouse1.OptionsColumn.AllowEdit = false;
            this.colWarehouse1.Visible = true;
            this.colWarehouse1.VisibleIndex = 2;
            this.colWarehouse1.Width = 80;
            // 
            // colDispatched
            // 
            this.colDispatched.Caption = "Dispatched";
            this.colDispatched.FieldName = "Dispatched";
            this.colDispatched.Name = "colDispatched";
            this.colDispatched.OptionsColumn.AllowEdit = false;
            this.colDispatched.Visible = true;
            this.colDispatched.VisibleIndex = 3;
            this.colDispatched.Width = 70;
            // 
            // colIsFirearm
            // 
            this.colIsFirearm.Caption = "Firearm";
            this.colIsFirearm.FieldName = "IsFirearm";
            this.colIsFirearm.Name = "colIsFirearm";
            this.colIsFirearm.OptionsColumn.AllowEdit = false;
            this.colIsFirearm.Visible = true;
            this.colIsFirearm.VisibleIndex = 4;
            this.colIsFirearm.Width = 60;
            // 
            // colFARegID
            // 
            this.colFARegID.Caption = "Register ID";
            this.colFARegID.FieldName = "FARegID";
            this.colFARegID.Name = "colFARegID";
            this.colFARegID.OptionsColumn.AllowEdit = false;
            this.colFARegID.Visible = true;
            this.colFARegID.VisibleIndex = 5;
            this.colFARegID.Width = 70;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lblFANotDispatched);
            this.panelControl2.Controls.Add(this.btnDispatchAll);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 270);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(994, 36);
            this.panelControl2.TabIndex = 1;
            // 
            // lblFANotDispatched
            // 
            this.lblFANotDispatched.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblFANotDispatched.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblFANotDispatched.Appearance.Options.UseFont = true;
            this.lblFANotDispatched.Appearance.Options.UseForeColor = true;
            this.lblFANotDispatched.Location = new System.Drawing.Point(8, 10);
            this.lblFANotDispatched.Name = "lblFANotDispatched";
            this.lblFANotDispatched.Size = new System.Drawing.Size(170, 14);
            this.lblFANotDispatched.TabIndex = 0;
            this.lblFANotDispatched.Text = "Firearms not dispatched!";
            this.lblFANotDispatched.Visible = false;
            // 
            // btnDispatchAll
            // 
            this.btnDispatchAll.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDispatchAll.Location = new System.Drawing.Point(872, 2);
            this.btnDispatchAll.Name = "btnDispatchAll";
            this.btnDispatchAll.Size = new System.Drawing.Size(120, 32);
            this.btnDispatchAll.TabIndex = 1;
            this.btnDispatchAll.Text = "Dispatch All";
            this.btnDispatchAll.Visible = false;
            this.btnDispatchAll.Click += new System.EventHandler(this.btnDispatchAll_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.labelControl18);
            this.panelControl4.Controls.Add(this.meNotes);
            this.panelControl4.Controls.Add(this.labelControl4);
            this.panelControl4.Controls.Add(this.meCancelNote);
            this.panelControl4.Controls.Add(this.labelControl2);
            this.panelControl4.Controls.Add(this.leGRVNumbers);
            this.panelControl4.Controls.Add(this.btnImportGRV);
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Controls.Add(this.txtExclusive);
            this.panelControl4.Controls.Add(this.labelControl16);
            this.panelControl4.Controls.Add(this.txtVAT);
            this.panelControl4.Controls.Add(this.labelControl14);
            this.panelControl4.Controls.Add(this.txtInclusive);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(0, 490);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1000, 110);
            this.panelControl4.TabIndex = 2;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(8, 6);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(32, 13);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "Notes:";
            // 
            // meNotes
            // 
            this.meNotes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransfersIBTHeader, "Notes", true));
            this.meNotes.Location = new System.Drawing.Point(8, 24);
            this.meNotes.Name = "meNotes";
            this.meNotes.Size = new System.Drawing.Size(300, 78);
            this.meNotes.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(320, 6);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(63, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Cancel Notes:";
            // 
            // meCancelNote
            // 
            this.meCancelNote.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransfersIBTHeader, "CancelReason", true));
            this.meCancelNote.Location = new System.Drawing.Point(320, 24);
            this.meCancelNote.Name = "meCancelNote";
            this.meCancelNote.Size = new System.Drawing.Size(280, 78);
            this.meCancelNote.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(612, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Import GRV:";
            // 
            // leGRVNumbers
            // 
            this.leGRVNumbers.Location = new System.Drawing.Point(612, 24);
            this.leGRVNumbers.Name = "leGRVNumbers";
            this.leGRVNumbers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leGRVNumbers.Properties.DataSource = this.bsGRVList;
            this.leGRVNumbers.Properties.DisplayMember = "GRVNumber";
            this.leGRVNumbers.Properties.NullText = "";
            this.leGRVNumbers.Properties.ValueMember = "GRVNumber";
            this.leGRVNumbers.Size = new System.Drawing.Size(160, 20);
            this.leGRVNumbers.TabIndex = 5;
            // 
            // bsGRVList
            // 
            this.bsGRVList.DataSource = typeof(MelvinixDataLib.GRVHeader);
            // 
            // btnImportGRV
            // 
            this.btnImportGRV.Location = new System.Drawing.Point(612, 50);
            this.btnImportGRV.Name = "btnImportGRV";
            this.btnImportGRV.Size = new System.Drawing.Size(160, 24);
            this.btnImportGRV.TabIndex = 6;
            this.btnImportGRV.Text = "Import GRV Lines";
            this.btnImportGRV.Click += new System.EventHandler(this.btnImportGRV_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Location = new System.Drawing.Point(810, 27);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 13);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Exclusive";
            // 
            // txtExclusive
            // 
            this.txtExclusive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExclusive.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransfersIBTHeader, "Exclusive", true));
            this.txtExclusive.Location = new System.Drawing.Point(880, 24);
            this.txtExclusive.Name = "txtExclusive";
            this.txtExclusive.Properties.DisplayFormat.FormatString = "n2";
            this.txtExclusive.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtExclusive.Properties.ReadOnly = true;
            this.txtExclusive.Size = new System.Drawing.Size(110, 20);
            this.txtExclusive.TabIndex = 8;
            // 
            // labelControl16
            // 
            this.labelControl16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl16.Location = new System.Drawing.Point(810, 51);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(19, 13);
            this.labelControl16.TabIndex = 9;
            this.labelControl16.Text = "VAT";
            // 
            // txtVAT
            // 
            this.txtVAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVAT.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransfersIBTHeader, "VAT", true));
            this.txtVAT.Location = new System.Drawing.Point(880, 48);
            this.txtVAT.Name = "txtVAT";
            this.txtVAT.Properties.DisplayFormat.FormatString = "n2";
            this.txtVAT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVAT.Properties.ReadOnly = true;
            this.txtVAT.Size = new System.Drawing.Size(110, 20);
            this.txtVAT.TabIndex = 10;
            // 
            // labelControl14
            // 
            this.labelControl14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl14.Location = new System.Drawing.Point(810, 75);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(47, 13);
            this.labelControl14.TabIndex = 11;
            this.labelControl14.Text = "Inclusive";
            // 
            // txtInclusive
            // 
            this.txtInclusive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInclusive.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransfersIBTHeader, "Inclusive", true));
            this.txtInclusive.Location = new System.Drawing.Point(880, 72);
            this.txtInclusive.Name = "txtInclusive";
            this.txtInclusive.Properties.DisplayFormat.FormatString = "n2";
            this.txtInclusive.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtInclusive.Properties.ReadOnly = true;
            this.txtInclusive.Size = new System.Drawing.Size(110, 20);
            this.txtInclusive.TabIndex = 12;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnNewTask);
            this.panelControl1.Controls.Add(this.btnCreateIBOrder);
            this.panelControl1.Controls.Add(this.btnConvertToCons);
            this.panelControl1.Controls.Add(this.btnCancelIBT);
            this.panelControl1.Controls.Add(this.btnProcess);
            this.panelControl1.Controls.Add(this.btnPrintPickingList);
            this.panelControl1.Controls.Add(this.btnUpdate);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnPreview);
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Controls.Add(this.btnEmail);
            this.panelControl1.Controls.Add(this.btnCloseCustForm);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 600);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1000, 40);
            this.panelControl1.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSave.Enabled = false;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 36);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(90, 36);
            this.btnUpdate.TabIndex = 1;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnPrintPickingList
            // 
            this.btnPrintPickingList.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrintPickingList.Name = "btnPrintPickingList";
            this.btnPrintPickingList.Size = new System.Drawing.Size(90, 36);
            this.btnPrintPickingList.TabIndex = 2;
            this.btnPrintPickingList.Text = "Picking List";
            this.btnPrintPickingList.Visible = false;
            this.btnPrintPickingList.Click += new System.EventHandler(this.btnPrintPickingList_Click);
            // 
            // btnProcess
            // 
            this.btnProcess.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(90, 36);
            this.btnProcess.TabIndex = 3;
            this.btnProcess.Text = "Process";
            this.btnProcess.Visible = false;
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // btnCancelIBT
            // 
            this.btnCancelIBT.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCancelIBT.Name = "btnCancelIBT";
            this.btnCancelIBT.Size = new System.Drawing.Size(90, 36);
            this.btnCancelIBT.TabIndex = 4;
            this.btnCancelIBT.Text = "Cancel IBT";
            this.btnCancelIBT.Click += new System.EventHandler(this.btnCancelIBT_Click);
            // 
            // btnConvertToCons
            // 
            this.btnConvertToCons.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnConvertToCons.Name = "btnConvertToCons";
            this.btnConvertToCons.Size = new System.Drawing.Size(130, 36);
            this.btnConvertToCons.TabIndex = 5;
            this.btnConvertToCons.Text = "Convert to Consignment";
            this.btnConvertToCons.Visible = false;
            this.btnConvertToCons.Click += new System.EventHandler(this.btnConvertToCons_Click);
            // 
            // btnCreateIBOrder
            // 
            this.btnCreateIBOrder.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCreateIBOrder.Name = "btnCreateIBOrder";
            this.btnCreateIBOrder.Size = new System.Drawing.Size(130, 36);
            this.btnCreateIBOrder.TabIndex = 6;
            this.btnCreateIBOrder.Text = "Create Branch Order";
            this.btnCreateIBOrder.Visible = false;
            this.btnCreateIBOrder.Click += new System.EventHandler(this.btnCreateIBOrder_Click);
            // 
            // btnNewTask
            // 
            this.btnNewTask.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNewTask.Name = "btnNewTask";
            this.btnNewTask.Size = new System.Drawing.Size(90, 36);
            this.btnNewTask.TabIndex = 7;
            this.btnNewTask.Text = "New Task";
            this.btnNewTask.Visible = false;
            this.btnNewTask.Click += new System.EventHandler(this.btnNewTask_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(80, 36);
            this.btnPreview.TabIndex = 8;
            this.btnPreview.Text = "Preview";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 36);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnEmail
            // 
            this.btnEmail.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(80, 36);
            this.btnEmail.TabIndex = 10;
            this.btnEmail.Text = "E-Mail";
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // btnCloseCustForm
            // 
            this.btnCloseCustForm.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCloseCustForm.Name = "btnCloseCustForm";
            this.btnCloseCustForm.Size = new System.Drawing.Size(80, 36);
            this.btnCloseCustForm.TabIndex = 11;
            this.btnCloseCustForm.Text = "Close";
            this.btnCloseCustForm.Click += new System.EventHandler(this.btnCloseCustForm_Click);
            // 
            // frmIBTcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "frmIBTcs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inter-Branch Transfer";
            this.Load += new System.EventHandler(this.frmIBTcs_Load);
            this.Shown += new System.EventHandler(this.frmIBTcs_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransfersIBTHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaseNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClosed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProcessed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsConsignment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSILines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransfersIBTLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSILines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnPartNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leDefaultExpAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlScanLine)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransfersIBTSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSerialItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnPartNumberSer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meCancelNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leGRVNumbers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGRVList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExclusive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInclusive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
