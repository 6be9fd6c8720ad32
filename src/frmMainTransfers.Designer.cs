namespace NorvoNor
{
    partial class frmMainTransfers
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridFormatRule ruleFinalized = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression exprFinalized = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule ruleOrderNoGrv = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression exprOrderNoGrv = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule ruleNoOrder = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression exprNoOrder = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule ruleNotProcessed = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression exprNotProcessed = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule ruleCancelled = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression exprCancelled = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.gvRequestLines = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLinePart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineRequested = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineTransferred = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineUnitCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdTransfers = new DevExpress.XtraGrid.GridControl();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbiNewIbt = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNewIwt = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNewRequest = new DevExpress.XtraBars.BarButtonItem();
            this.bbiOpen = new DevExpress.XtraBars.BarButtonItem();
            this.bbiFind = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.bciIbts = new DevExpress.XtraBars.BarCheckItem();
            this.bciIwts = new DevExpress.XtraBars.BarCheckItem();
            this.bciRequests = new DevExpress.XtraBars.BarCheckItem();
            this.bbiStockLists = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCheckOrders = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNotReceived = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPrintList = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExport = new DevExpress.XtraBars.BarButtonItem();
            this.bbiClose = new DevExpress.XtraBars.BarButtonItem();
            this.bsiCount = new DevExpress.XtraBars.BarStaticItem();
            this.ribbonPageTransfers = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgNew = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgTransfer = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgView = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgStock = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgOutput = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgClose = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gvIbts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIbtNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIbtDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIbtCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIbtCustomerNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIbtOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIbtExclusive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIbtVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIbtInclusive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIbtStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIbtProcessed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIbtBranchGrv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIbtGrvNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIbtDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvIwts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIwtNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIwtDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIwtFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIwtTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIwtUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIwtTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIwtStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIwtProcessed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIwtStockList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIwtGrv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIwtNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvRequests = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReqNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReqDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReqBranch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReqBranchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReqSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReqUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReqExclusive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReqStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReqSent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReqIbtCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReqIbtNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReqIbtDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReqNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.cboParty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dteFrom = new DevExpress.XtraEditors.DateEdit();
            this.dteTo = new DevExpress.XtraEditors.DateEdit();
            this.btnSearch = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgFilter = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciParty = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSearch = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTransfers = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gvRequestLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTransfers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIbts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIwts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboParty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciParty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTransfers)).BeginInit();
            this.SuspendLayout();
            // 
            // gvRequestLines
            // 
            this.gvRequestLines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLinePart,
            this.colLineDescription,
            this.colLineWarehouse,
            this.colLineRequested,
            this.colLineTransferred,
            this.colLineUnitCost,
            this.colLineTotal,
            this.colLineSerial});
            this.gvRequestLines.GridControl = this.grdTransfers;
            this.gvRequestLines.Name = "gvRequestLines";
            this.gvRequestLines.OptionsBehavior.Editable = false;
            this.gvRequestLines.OptionsView.ShowGroupPanel = false;
            this.gvRequestLines.ViewCaption = "Requested items";
            // 
            // colLinePart
            // 
            this.colLinePart.Caption = "Item";
            this.colLinePart.FieldName = "PartNumber";
            this.colLinePart.Name = "colLinePart";
            this.colLinePart.Visible = true;
            this.colLinePart.VisibleIndex = 0;
            this.colLinePart.Width = 120;
            // 
            // colLineDescription
            // 
            this.colLineDescription.Caption = "Description";
            this.colLineDescription.FieldName = "Description";
            this.colLineDescription.Name = "colLineDescription";
            this.colLineDescription.Visible = true;
            this.colLineDescription.VisibleIndex = 1;
            this.colLineDescription.Width = 260;
            // 
            // colLineWarehouse
            // 
            this.colLineWarehouse.Caption = "Warehouse";
            this.colLineWarehouse.FieldName = "Warehouse";
            this.colLineWarehouse.Name = "colLineWarehouse";
            this.colLineWarehouse.Visible = true;
            this.colLineWarehouse.VisibleIndex = 2;
            this.colLineWarehouse.Width = 90;
            // 
            // colLineRequested
            // 
            this.colLineRequested.Caption = "Requested";
            this.colLineRequested.FieldName = "QTyRequest";
            this.colLineRequested.Name = "colLineRequested";
            this.colLineRequested.Visible = true;
            this.colLineRequested.VisibleIndex = 3;
            this.colLineRequested.Width = 75;
            // 
            // colLineTransferred
            // 
            this.colLineTransferred.Caption = "Transferred";
            this.colLineTransferred.FieldName = "QtyIBTransfered";
            this.colLineTransferred.Name = "colLineTransferred";
            this.colLineTransferred.Visible = true;
            this.colLineTransferred.VisibleIndex = 4;
            this.colLineTransferred.Width = 75;
            // 
            // colLineUnitCost
            // 
            this.colLineUnitCost.Caption = "Unit cost";
            this.colLineUnitCost.DisplayFormat.FormatString = "n2";
            this.colLineUnitCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLineUnitCost.FieldName = "UnitCost";
            this.colLineUnitCost.Name = "colLineUnitCost";
            this.colLineUnitCost.Visible = true;
            this.colLineUnitCost.VisibleIndex = 5;
            this.colLineUnitCost.Width = 85;
            // 
            // colLineTotal
            // 
            this.colLineTotal.Caption = "Total";
            this.colLineTotal.DisplayFormat.FormatString = "n2";
            this.colLineTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLineTotal.FieldName = "Total";
            this.colLineTotal.Name = "colLineTotal";
            this.colLineTotal.Visible = true;
            this.colLineTotal.VisibleIndex = 6;
            this.colLineTotal.Width = 90;
            // 
            // colLineSerial
            // 
            this.colLineSerial.Caption = "Serial";
            this.colLineSerial.FieldName = "SerialItem";
            this.colLineSerial.Name = "colLineSerial";
            this.colLineSerial.Visible = true;
            this.colLineSerial.VisibleIndex = 7;
            this.colLineSerial.Width = 50;
            // 
            // grdTransfers
            // 
            gridLevelNode1.LevelTemplate = this.gvRequestLines;
            gridLevelNode1.RelationName = "Lines";
            this.grdTransfers.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdTransfers.Location = new System.Drawing.Point(12, 81);
            this.grdTransfers.MainView = this.gvIbts;
            this.grdTransfers.MenuManager = this.ribbonControl;
            this.grdTransfers.Name = "grdTransfers";
            this.grdTransfers.Size = new System.Drawing.Size(1256, 515);
            this.grdTransfers.TabIndex = 5;
            this.grdTransfers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRequestLines,
            this.gvIbts,
            this.gvIwts,
            this.gvRequests});
            // 
            // ribbonControl
            // 
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.bbiNewIbt,
            this.bbiNewIwt,
            this.bbiNewRequest,
            this.bbiOpen,
            this.bbiFind,
            this.bbiRefresh,
            this.bciIbts,
            this.bciIwts,
            this.bciRequests,
            this.bbiStockLists,
            this.bbiCheckOrders,
            this.bbiNotReceived,
            this.bbiPrintList,
            this.bbiExport,
            this.bbiClose,
            this.bsiCount});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 17;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageTransfers});
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowToolbarCustomizeItem = false;
            this.ribbonControl.Size = new System.Drawing.Size(1280, 158);
            this.ribbonControl.StatusBar = this.ribbonStatusBar;
            this.ribbonControl.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // bbiNewIbt
            // 
            this.bbiNewIbt.Caption = "New IBT";
            this.bbiNewIbt.Hint = "Transfer stock to another branch";
            this.bbiNewIbt.Id = 1;
            this.bbiNewIbt.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.bbiNewIbt.Name = "bbiNewIbt";
            this.bbiNewIbt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNewIbt_ItemClick);
            // 
            // bbiNewIwt
            // 
            this.bbiNewIwt.Caption = "New IWT";
            this.bbiNewIwt.Hint = "Move stock between this branch's warehouses";
            this.bbiNewIwt.Id = 2;
            this.bbiNewIwt.Name = "bbiNewIwt";
            this.bbiNewIwt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNewIwt_ItemClick);
            // 
            // bbiNewRequest
            // 
            this.bbiNewRequest.Caption = "New stock request";
            this.bbiNewRequest.Hint = "Ask another branch to send stock";
            this.bbiNewRequest.Id = 3;
            this.bbiNewRequest.Name = "bbiNewRequest";
            this.bbiNewRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNewRequest_ItemClick);
            // 
            // bbiOpen
            // 
            this.bbiOpen.Caption = "Open";
            this.bbiOpen.Id = 4;
            this.bbiOpen.Name = "bbiOpen";
            this.bbiOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpen_ItemClick);
            // 
            // bbiFind
            // 
            this.bbiFind.Caption = "Open by number";
            this.bbiFind.Id = 5;
            this.bbiFind.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.bbiFind.Name = "bbiFind";
            this.bbiFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFind_ItemClick);
            // 
            // bbiRefresh
            // 
            this.bbiRefresh.Caption = "Refresh";
            this.bbiRefresh.Id = 6;
            this.bbiRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.bbiRefresh.Name = "bbiRefresh";
            this.bbiRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRefresh_ItemClick);
            // 
            // bciIbts
            // 
            this.bciIbts.BindableChecked = true;
            this.bciIbts.Caption = "Inter-branch transfers";
            this.bciIbts.Checked = true;
            this.bciIbts.GroupIndex = 1;
            this.bciIbts.Id = 7;
            this.bciIbts.Name = "bciIbts";
            this.bciIbts.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.bciIbts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bciIbts_ItemClick);
            // 
            // bciIwts
            // 
            this.bciIwts.Caption = "Inter-warehouse transfers";
            this.bciIwts.GroupIndex = 1;
            this.bciIwts.Id = 8;
            this.bciIwts.Name = "bciIwts";
            this.bciIwts.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.bciIwts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bciIwts_ItemClick);
            // 
            // bciRequests
            // 
            this.bciRequests.Caption = "Stock requests";
            this.bciRequests.GroupIndex = 1;
            this.bciRequests.Id = 9;
            this.bciRequests.Name = "bciRequests";
            this.bciRequests.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.bciRequests.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bciRequests_ItemClick);
            // 
            // bbiStockLists
            // 
            this.bbiStockLists.Caption = "Transfer lists";
            this.bbiStockLists.Hint = "Create or edit the stock lists used for inter-warehouse transfers";
            this.bbiStockLists.Id = 10;
            this.bbiStockLists.Name = "bbiStockLists";
            this.bbiStockLists.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiStockLists_ItemClick);
            // 
            // bbiCheckOrders
            // 
            this.bbiCheckOrders.Caption = "Check branch orders";
            this.bbiCheckOrders.Hint = "Ask each receiving branch whether it made a purchase order and GRV from the listed IBTs";
            this.bbiCheckOrders.Id = 11;
            this.bbiCheckOrders.Name = "bbiCheckOrders";
            this.bbiCheckOrders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCheckOrders_ItemClick);
            // 
            // bbiNotReceived
            // 
            this.bbiNotReceived.Caption = "Not received";
            this.bbiNotReceived.Hint = "IBTs the branches have not received 3 or more days after they were sent (checks the branches first)";
            this.bbiNotReceived.Id = 16;
            this.bbiNotReceived.Name = "bbiNotReceived";
            this.bbiNotReceived.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNotReceived_ItemClick);
            // 
            // bbiPrintList
            // 
            this.bbiPrintList.Caption = "Print list";
            this.bbiPrintList.Id = 12;
            this.bbiPrintList.Name = "bbiPrintList";
            this.bbiPrintList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPrintList_ItemClick);
            // 
            // bbiExport
            // 
            this.bbiExport.Caption = "Export to Excel";
            this.bbiExport.Id = 13;
            this.bbiExport.Name = "bbiExport";
            this.bbiExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExport_ItemClick);
            // 
            // bbiClose
            // 
            this.bbiClose.Caption = "Close";
            this.bbiClose.Id = 14;
            this.bbiClose.Name = "bbiClose";
            this.bbiClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClose_ItemClick);
            // 
            // bsiCount
            // 
            this.bsiCount.Id = 15;
            this.bsiCount.Name = "bsiCount";
            // 
            // ribbonPageTransfers
            // 
            this.ribbonPageTransfers.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgNew,
            this.rpgTransfer,
            this.rpgView,
            this.rpgStock,
            this.rpgOutput,
            this.rpgClose});
            this.ribbonPageTransfers.Name = "ribbonPageTransfers";
            this.ribbonPageTransfers.Text = "Transfers";
            // 
            // rpgNew
            // 
            this.rpgNew.ItemLinks.Add(this.bbiNewIbt);
            this.rpgNew.ItemLinks.Add(this.bbiNewIwt);
            this.rpgNew.ItemLinks.Add(this.bbiNewRequest);
            this.rpgNew.Name = "rpgNew";
            this.rpgNew.Text = "New";
            // 
            // rpgTransfer
            // 
            this.rpgTransfer.ItemLinks.Add(this.bbiOpen);
            this.rpgTransfer.ItemLinks.Add(this.bbiFind);
            this.rpgTransfer.Name = "rpgTransfer";
            this.rpgTransfer.Text = "Transfer";
            // 
            // rpgView
            // 
            this.rpgView.ItemLinks.Add(this.bbiRefresh);
            this.rpgView.ItemLinks.Add(this.bciIbts);
            this.rpgView.ItemLinks.Add(this.bciIwts);
            this.rpgView.ItemLinks.Add(this.bciRequests);
            this.rpgView.Name = "rpgView";
            this.rpgView.Text = "View";
            // 
            // rpgStock
            // 
            this.rpgStock.ItemLinks.Add(this.bbiStockLists);
            this.rpgStock.ItemLinks.Add(this.bbiCheckOrders);
            this.rpgStock.ItemLinks.Add(this.bbiNotReceived);
            this.rpgStock.Name = "rpgStock";
            this.rpgStock.Text = "Stock";
            // 
            // rpgOutput
            // 
            this.rpgOutput.ItemLinks.Add(this.bbiPrintList);
            this.rpgOutput.ItemLinks.Add(this.bbiExport);
            this.rpgOutput.Name = "rpgOutput";
            this.rpgOutput.Text = "Output";
            // 
            // rpgClose
            // 
            this.rpgClose.ItemLinks.Add(this.bbiClose);
            this.rpgClose.Name = "rpgClose";
            this.rpgClose.Text = "Close";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.bsiCount);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 774);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1280, 24);
            // 
            // gvIbts
            // 
            this.gvIbts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIbtNumber,
            this.colIbtDate,
            this.colIbtCustomer,
            this.colIbtCustomerNumber,
            this.colIbtOrder,
            this.colIbtExclusive,
            this.colIbtVat,
            this.colIbtInclusive,
            this.colIbtStatus,
            this.colIbtProcessed,
            this.colIbtBranchGrv,
            this.colIbtGrvNumber,
            this.colIbtDays});
            ruleFinalized.ApplyToRow = true;
            ruleFinalized.Name = "Finalized";
            exprFinalized.Appearance.BackColor = System.Drawing.Color.LightGreen;
            exprFinalized.Appearance.Options.UseBackColor = true;
            exprFinalized.Expression = "[Closed] = True And [Processed] = True And [OrderNumber] <> '' And [Cancelled] = False And [BranchGRV] = True";
            ruleFinalized.Rule = exprFinalized;
            ruleOrderNoGrv.ApplyToRow = true;
            ruleOrderNoGrv.Name = "OrderNoGRV";
            exprOrderNoGrv.Appearance.BackColor = System.Drawing.Color.Gold;
            exprOrderNoGrv.Appearance.Options.UseBackColor = true;
            exprOrderNoGrv.Expression = "[Closed] = True And [Processed] = True And [OrderNumber] <> '' And [Cancelled] = False And [BranchGRV] = False";
            ruleOrderNoGrv.Rule = exprOrderNoGrv;
            ruleNoOrder.ApplyToRow = true;
            ruleNoOrder.Name = "NoOrder";
            exprNoOrder.Appearance.BackColor = System.Drawing.Color.Orange;
            exprNoOrder.Appearance.Options.UseBackColor = true;
            exprNoOrder.Expression = "[Processed] = True And [OrderNumber] = ''";
            ruleNoOrder.Rule = exprNoOrder;
            ruleNotProcessed.ApplyToRow = true;
            ruleNotProcessed.Name = "NotProcessed";
            exprNotProcessed.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            exprNotProcessed.Appearance.Options.UseBackColor = true;
            exprNotProcessed.Expression = "[Processed] = False And [Cancelled] = False";
            ruleNotProcessed.Rule = exprNotProcessed;
            ruleCancelled.ApplyToRow = true;
            ruleCancelled.Name = "Cancelled";
            exprCancelled.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            exprCancelled.Appearance.Options.UseBackColor = true;
            exprCancelled.Expression = "[Cancelled] = True";
            ruleCancelled.Rule = exprCancelled;
            this.gvIbts.FormatRules.Add(ruleFinalized);
            this.gvIbts.FormatRules.Add(ruleOrderNoGrv);
            this.gvIbts.FormatRules.Add(ruleNoOrder);
            this.gvIbts.FormatRules.Add(ruleNotProcessed);
            this.gvIbts.FormatRules.Add(ruleCancelled);
            this.gvIbts.GridControl = this.grdTransfers;
            this.gvIbts.Name = "gvIbts";
            this.gvIbts.OptionsBehavior.Editable = false;
            this.gvIbts.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvIbts.OptionsView.ColumnAutoWidth = false;
            this.gvIbts.OptionsView.ShowAutoFilterRow = true;
            this.gvIbts.OptionsView.ShowFooter = true;
            this.gvIbts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvTransfers_KeyDown);
            this.gvIbts.DoubleClick += new System.EventHandler(this.gvTransfers_DoubleClick);
            // 
            // colIbtNumber
            // 
            this.colIbtNumber.Caption = "IBT";
            this.colIbtNumber.FieldName = "IBTNumber";
            this.colIbtNumber.Name = "colIbtNumber";
            this.colIbtNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "IBTNumber", "{0} IBTs")});
            this.colIbtNumber.Visible = true;
            this.colIbtNumber.VisibleIndex = 0;
            this.colIbtNumber.Width = 90;
            // 
            // colIbtDate
            // 
            this.colIbtDate.Caption = "Date";
            this.colIbtDate.DisplayFormat.FormatString = "d";
            this.colIbtDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colIbtDate.FieldName = "IBTDate";
            this.colIbtDate.Name = "colIbtDate";
            this.colIbtDate.Visible = true;
            this.colIbtDate.VisibleIndex = 1;
            this.colIbtDate.Width = 80;
            // 
            // colIbtCustomer
            // 
            this.colIbtCustomer.Caption = "Branch / customer";
            this.colIbtCustomer.FieldName = "CustomerName";
            this.colIbtCustomer.Name = "colIbtCustomer";
            this.colIbtCustomer.Visible = true;
            this.colIbtCustomer.VisibleIndex = 2;
            this.colIbtCustomer.Width = 220;
            // 
            // colIbtCustomerNumber
            // 
            this.colIbtCustomerNumber.Caption = "Customer no.";
            this.colIbtCustomerNumber.FieldName = "CustomerNumber";
            this.colIbtCustomerNumber.Name = "colIbtCustomerNumber";
            this.colIbtCustomerNumber.Width = 90;
            // 
            // colIbtOrder
            // 
            this.colIbtOrder.Caption = "Branch order";
            this.colIbtOrder.FieldName = "OrderNumber";
            this.colIbtOrder.Name = "colIbtOrder";
            this.colIbtOrder.Visible = true;
            this.colIbtOrder.VisibleIndex = 3;
            this.colIbtOrder.Width = 95;
            // 
            // colIbtExclusive
            // 
            this.colIbtExclusive.Caption = "Exclusive";
            this.colIbtExclusive.DisplayFormat.FormatString = "n2";
            this.colIbtExclusive.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIbtExclusive.FieldName = "Exclusive";
            this.colIbtExclusive.Name = "colIbtExclusive";
            this.colIbtExclusive.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Exclusive", "{0:n2}")});
            this.colIbtExclusive.Visible = true;
            this.colIbtExclusive.VisibleIndex = 4;
            this.colIbtExclusive.Width = 100;
            // 
            // colIbtVat
            // 
            this.colIbtVat.Caption = "VAT";
            this.colIbtVat.DisplayFormat.FormatString = "n2";
            this.colIbtVat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIbtVat.FieldName = "VAT";
            this.colIbtVat.Name = "colIbtVat";
            this.colIbtVat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:n2}")});
            this.colIbtVat.Visible = true;
            this.colIbtVat.VisibleIndex = 5;
            this.colIbtVat.Width = 90;
            // 
            // colIbtInclusive
            // 
            this.colIbtInclusive.Caption = "Inclusive";
            this.colIbtInclusive.DisplayFormat.FormatString = "n2";
            this.colIbtInclusive.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIbtInclusive.FieldName = "Inclusive";
            this.colIbtInclusive.Name = "colIbtInclusive";
            this.colIbtInclusive.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Inclusive", "{0:n2}")});
            this.colIbtInclusive.Visible = true;
            this.colIbtInclusive.VisibleIndex = 6;
            this.colIbtInclusive.Width = 100;
            // 
            // colIbtStatus
            // 
            this.colIbtStatus.Caption = "Status";
            this.colIbtStatus.FieldName = "Status";
            this.colIbtStatus.Name = "colIbtStatus";
            this.colIbtStatus.Visible = true;
            this.colIbtStatus.VisibleIndex = 7;
            this.colIbtStatus.Width = 80;
            // 
            // colIbtProcessed
            // 
            this.colIbtProcessed.Caption = "Processed";
            this.colIbtProcessed.FieldName = "Processed";
            this.colIbtProcessed.Name = "colIbtProcessed";
            this.colIbtProcessed.Visible = true;
            this.colIbtProcessed.VisibleIndex = 8;
            this.colIbtProcessed.Width = 70;
            // 
            // colIbtBranchGrv
            // 
            this.colIbtBranchGrv.Caption = "Branch GRV";
            this.colIbtBranchGrv.FieldName = "BranchGRV";
            this.colIbtBranchGrv.Name = "colIbtBranchGrv";
            this.colIbtBranchGrv.Visible = true;
            this.colIbtBranchGrv.VisibleIndex = 9;
            this.colIbtBranchGrv.Width = 75;
            // 
            // colIbtGrvNumber
            // 
            this.colIbtGrvNumber.Caption = "GRV";
            this.colIbtGrvNumber.FieldName = "GRVNumber";
            this.colIbtGrvNumber.Name = "colIbtGrvNumber";
            this.colIbtGrvNumber.Visible = true;
            this.colIbtGrvNumber.VisibleIndex = 10;
            this.colIbtGrvNumber.Width = 95;
            // 
            // colIbtDays
            // 
            this.colIbtDays.Caption = "Days";
            this.colIbtDays.FieldName = "DaysOpen";
            this.colIbtDays.Name = "colIbtDays";
            this.colIbtDays.ToolTip = "Days since the IBT was made";
            this.colIbtDays.Visible = true;
            this.colIbtDays.VisibleIndex = 11;
            this.colIbtDays.Width = 55;
            // 
            // gvIwts
            // 
            this.gvIwts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIwtNumber,
            this.colIwtDate,
            this.colIwtFrom,
            this.colIwtTo,
            this.colIwtUser,
            this.colIwtTotal,
            this.colIwtStatus,
            this.colIwtProcessed,
            this.colIwtStockList,
            this.colIwtGrv,
            this.colIwtNotes});
            this.gvIwts.GridControl = this.grdTransfers;
            this.gvIwts.Name = "gvIwts";
            this.gvIwts.OptionsBehavior.Editable = false;
            this.gvIwts.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvIwts.OptionsView.ColumnAutoWidth = false;
            this.gvIwts.OptionsView.ShowAutoFilterRow = true;
            this.gvIwts.OptionsView.ShowFooter = true;
            this.gvIwts.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvTransfers_RowCellStyle);
            this.gvIwts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvTransfers_KeyDown);
            this.gvIwts.DoubleClick += new System.EventHandler(this.gvTransfers_DoubleClick);
            // 
            // colIwtNumber
            // 
            this.colIwtNumber.Caption = "IWT";
            this.colIwtNumber.FieldName = "IWTNumber";
            this.colIwtNumber.Name = "colIwtNumber";
            this.colIwtNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "IWTNumber", "{0} IWTs")});
            this.colIwtNumber.Visible = true;
            this.colIwtNumber.VisibleIndex = 0;
            this.colIwtNumber.Width = 90;
            // 
            // colIwtDate
            // 
            this.colIwtDate.Caption = "Date";
            this.colIwtDate.DisplayFormat.FormatString = "d";
            this.colIwtDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colIwtDate.FieldName = "IWTDate";
            this.colIwtDate.Name = "colIwtDate";
            this.colIwtDate.Visible = true;
            this.colIwtDate.VisibleIndex = 1;
            this.colIwtDate.Width = 80;
            // 
            // colIwtFrom
            // 
            this.colIwtFrom.Caption = "From warehouse";
            this.colIwtFrom.FieldName = "WarehouseFrom";
            this.colIwtFrom.Name = "colIwtFrom";
            this.colIwtFrom.Visible = true;
            this.colIwtFrom.VisibleIndex = 2;
            this.colIwtFrom.Width = 120;
            // 
            // colIwtTo
            // 
            this.colIwtTo.Caption = "To warehouse";
            this.colIwtTo.FieldName = "WarehouseTo";
            this.colIwtTo.Name = "colIwtTo";
            this.colIwtTo.Visible = true;
            this.colIwtTo.VisibleIndex = 3;
            this.colIwtTo.Width = 120;
            // 
            // colIwtUser
            // 
            this.colIwtUser.Caption = "User";
            this.colIwtUser.FieldName = "UserName";
            this.colIwtUser.Name = "colIwtUser";
            this.colIwtUser.Visible = true;
            this.colIwtUser.VisibleIndex = 4;
            this.colIwtUser.Width = 100;
            // 
            // colIwtTotal
            // 
            this.colIwtTotal.Caption = "Total";
            this.colIwtTotal.DisplayFormat.FormatString = "n2";
            this.colIwtTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIwtTotal.FieldName = "Total";
            this.colIwtTotal.Name = "colIwtTotal";
            this.colIwtTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:n2}")});
            this.colIwtTotal.Visible = true;
            this.colIwtTotal.VisibleIndex = 5;
            this.colIwtTotal.Width = 100;
            // 
            // colIwtStatus
            // 
            this.colIwtStatus.Caption = "Status";
            this.colIwtStatus.FieldName = "Status";
            this.colIwtStatus.Name = "colIwtStatus";
            this.colIwtStatus.Visible = true;
            this.colIwtStatus.VisibleIndex = 6;
            this.colIwtStatus.Width = 80;
            // 
            // colIwtProcessed
            // 
            this.colIwtProcessed.Caption = "Processed";
            this.colIwtProcessed.FieldName = "Processed";
            this.colIwtProcessed.Name = "colIwtProcessed";
            this.colIwtProcessed.Visible = true;
            this.colIwtProcessed.VisibleIndex = 7;
            this.colIwtProcessed.Width = 70;
            // 
            // colIwtStockList
            // 
            this.colIwtStockList.Caption = "Transfer list";
            this.colIwtStockList.FieldName = "StockList";
            this.colIwtStockList.Name = "colIwtStockList";
            this.colIwtStockList.Visible = true;
            this.colIwtStockList.VisibleIndex = 8;
            this.colIwtStockList.Width = 110;
            // 
            // colIwtGrv
            // 
            this.colIwtGrv.Caption = "GRV";
            this.colIwtGrv.FieldName = "GRVNumber";
            this.colIwtGrv.Name = "colIwtGrv";
            this.colIwtGrv.Visible = true;
            this.colIwtGrv.VisibleIndex = 9;
            this.colIwtGrv.Width = 95;
            // 
            // colIwtNotes
            // 
            this.colIwtNotes.Caption = "Notes";
            this.colIwtNotes.FieldName = "Notes";
            this.colIwtNotes.Name = "colIwtNotes";
            this.colIwtNotes.Visible = true;
            this.colIwtNotes.VisibleIndex = 10;
            this.colIwtNotes.Width = 240;
            // 
            // gvRequests
            // 
            this.gvRequests.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReqNumber,
            this.colReqDate,
            this.colReqBranch,
            this.colReqBranchName,
            this.colReqSupplier,
            this.colReqUser,
            this.colReqExclusive,
            this.colReqStatus,
            this.colReqSent,
            this.colReqIbtCreated,
            this.colReqIbtNumber,
            this.colReqIbtDate,
            this.colReqNotes});
            this.gvRequests.GridControl = this.grdTransfers;
            this.gvRequests.Name = "gvRequests";
            this.gvRequests.OptionsBehavior.Editable = false;
            this.gvRequests.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRequests.OptionsView.ColumnAutoWidth = false;
            this.gvRequests.OptionsView.ShowAutoFilterRow = true;
            this.gvRequests.OptionsView.ShowFooter = true;
            this.gvRequests.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvTransfers_RowCellStyle);
            this.gvRequests.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvTransfers_KeyDown);
            this.gvRequests.DoubleClick += new System.EventHandler(this.gvTransfers_DoubleClick);
            // 
            // colReqNumber
            // 
            this.colReqNumber.Caption = "Request";
            this.colReqNumber.FieldName = "TRNumber";
            this.colReqNumber.Name = "colReqNumber";
            this.colReqNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TRNumber", "{0} requests")});
            this.colReqNumber.Visible = true;
            this.colReqNumber.VisibleIndex = 0;
            this.colReqNumber.Width = 90;
            // 
            // colReqDate
            // 
            this.colReqDate.Caption = "Date";
            this.colReqDate.DisplayFormat.FormatString = "d";
            this.colReqDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReqDate.FieldName = "TransferRequestDate";
            this.colReqDate.Name = "colReqDate";
            this.colReqDate.Visible = true;
            this.colReqDate.VisibleIndex = 1;
            this.colReqDate.Width = 80;
            // 
            // colReqBranch
            // 
            this.colReqBranch.Caption = "Branch";
            this.colReqBranch.FieldName = "FromBranchCode";
            this.colReqBranch.Name = "colReqBranch";
            this.colReqBranch.Visible = true;
            this.colReqBranch.VisibleIndex = 2;
            this.colReqBranch.Width = 60;
            // 
            // colReqBranchName
            // 
            this.colReqBranchName.Caption = "Branch name";
            this.colReqBranchName.FieldName = "BranchName";
            this.colReqBranchName.Name = "colReqBranchName";
            this.colReqBranchName.Visible = true;
            this.colReqBranchName.VisibleIndex = 3;
            this.colReqBranchName.Width = 160;
            // 
            // colReqSupplier
            // 
            this.colReqSupplier.Caption = "Supplier";
            this.colReqSupplier.FieldName = "SupplierName";
            this.colReqSupplier.Name = "colReqSupplier";
            this.colReqSupplier.Visible = true;
            this.colReqSupplier.VisibleIndex = 4;
            this.colReqSupplier.Width = 160;
            // 
            // colReqUser
            // 
            this.colReqUser.Caption = "User";
            this.colReqUser.FieldName = "CreateUser";
            this.colReqUser.Name = "colReqUser";
            this.colReqUser.Visible = true;
            this.colReqUser.VisibleIndex = 5;
            this.colReqUser.Width = 90;
            // 
            // colReqExclusive
            // 
            this.colReqExclusive.Caption = "Exclusive";
            this.colReqExclusive.DisplayFormat.FormatString = "n2";
            this.colReqExclusive.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReqExclusive.FieldName = "Exclusive";
            this.colReqExclusive.Name = "colReqExclusive";
            this.colReqExclusive.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Exclusive", "{0:n2}")});
            this.colReqExclusive.Visible = true;
            this.colReqExclusive.VisibleIndex = 6;
            this.colReqExclusive.Width = 100;
            // 
            // colReqStatus
            // 
            this.colReqStatus.Caption = "Status";
            this.colReqStatus.FieldName = "Status";
            this.colReqStatus.Name = "colReqStatus";
            this.colReqStatus.Visible = true;
            this.colReqStatus.VisibleIndex = 7;
            this.colReqStatus.Width = 85;
            // 
            // colReqSent
            // 
            this.colReqSent.Caption = "Sent";
            this.colReqSent.FieldName = "RequestSent";
            this.colReqSent.Name = "colReqSent";
            this.colReqSent.Visible = true;
            this.colReqSent.VisibleIndex = 8;
            this.colReqSent.Width = 50;
            // 
            // colReqIbtCreated
            // 
            this.colReqIbtCreated.Caption = "IBT made";
            this.colReqIbtCreated.FieldName = "IBTCreated";
            this.colReqIbtCreated.Name = "colReqIbtCreated";
            this.colReqIbtCreated.Visible = true;
            this.colReqIbtCreated.VisibleIndex = 9;
            this.colReqIbtCreated.Width = 65;
            // 
            // colReqIbtNumber
            // 
            this.colReqIbtNumber.Caption = "IBT";
            this.colReqIbtNumber.FieldName = "IBTNumber";
            this.colReqIbtNumber.Name = "colReqIbtNumber";
            this.colReqIbtNumber.Visible = true;
            this.colReqIbtNumber.VisibleIndex = 10;
            this.colReqIbtNumber.Width = 90;
            // 
            // colReqIbtDate
            // 
            this.colReqIbtDate.Caption = "IBT date";
            this.colReqIbtDate.DisplayFormat.FormatString = "d";
            this.colReqIbtDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReqIbtDate.FieldName = "IBTDate";
            this.colReqIbtDate.Name = "colReqIbtDate";
            this.colReqIbtDate.Visible = true;
            this.colReqIbtDate.VisibleIndex = 11;
            this.colReqIbtDate.Width = 80;
            // 
            // colReqNotes
            // 
            this.colReqNotes.Caption = "Notes";
            this.colReqNotes.FieldName = "Notes";
            this.colReqNotes.Name = "colReqNotes";
            this.colReqNotes.Visible = true;
            this.colReqNotes.VisibleIndex = 12;
            this.colReqNotes.Width = 220;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.cboParty);
            this.layoutControl.Controls.Add(this.cboStatus);
            this.layoutControl.Controls.Add(this.dteFrom);
            this.layoutControl.Controls.Add(this.dteTo);
            this.layoutControl.Controls.Add(this.btnSearch);
            this.layoutControl.Controls.Add(this.grdTransfers);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 158);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl.Root = this.layoutRoot;
            this.layoutControl.Size = new System.Drawing.Size(1280, 616);
            this.layoutControl.TabIndex = 0;
            // 
            // cboParty
            // 
            this.cboParty.Location = new System.Drawing.Point(107, 45);
            this.cboParty.MenuManager = this.ribbonControl;
            this.cboParty.Name = "cboParty";
            this.cboParty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboParty.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboParty.Size = new System.Drawing.Size(160, 20);
            this.cboParty.StyleController = this.layoutControl;
            this.cboParty.TabIndex = 0;
            this.cboParty.EditValueChanged += new System.EventHandler(this.filter_Changed);
            // 
            // cboStatus
            // 
            this.cboStatus.Location = new System.Drawing.Point(356, 45);
            this.cboStatus.MenuManager = this.ribbonControl;
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboStatus.Size = new System.Drawing.Size(160, 20);
            this.cboStatus.StyleController = this.layoutControl;
            this.cboStatus.TabIndex = 1;
            this.cboStatus.EditValueChanged += new System.EventHandler(this.filter_Changed);
            // 
            // dteFrom
            // 
            this.dteFrom.EditValue = null;
            this.dteFrom.Location = new System.Drawing.Point(605, 45);
            this.dteFrom.MenuManager = this.ribbonControl;
            this.dteFrom.Name = "dteFrom";
            this.dteFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFrom.Size = new System.Drawing.Size(160, 20);
            this.dteFrom.StyleController = this.layoutControl;
            this.dteFrom.TabIndex = 2;
            this.dteFrom.EditValueChanged += new System.EventHandler(this.filter_Changed);
            // 
            // dteTo
            // 
            this.dteTo.EditValue = null;
            this.dteTo.Location = new System.Drawing.Point(854, 45);
            this.dteTo.MenuManager = this.ribbonControl;
            this.dteTo.Name = "dteTo";
            this.dteTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteTo.Size = new System.Drawing.Size(160, 20);
            this.dteTo.StyleController = this.layoutControl;
            this.dteTo.TabIndex = 3;
            this.dteTo.EditValueChanged += new System.EventHandler(this.filter_Changed);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(1103, 45);
            this.btnSearch.MenuManager = this.ribbonControl;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSearch.Properties.NullValuePrompt = "Number, branch, order, GRV, user or notes";
            this.btnSearch.Size = new System.Drawing.Size(153, 20);
            this.btnSearch.StyleController = this.layoutControl;
            this.btnSearch.TabIndex = 4;
            this.btnSearch.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnSearch_ButtonClick);
            this.btnSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnSearch_KeyDown);
            // 
            // layoutRoot
            // 
            this.layoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutRoot.GroupBordersVisible = false;
            this.layoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgFilter,
            this.lciTransfers});
            this.layoutRoot.Name = "layoutRoot";
            this.layoutRoot.Size = new System.Drawing.Size(1280, 616);
            this.layoutRoot.TextVisible = false;
            // 
            // lcgFilter
            // 
            this.lcgFilter.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciParty,
            this.lciStatus,
            this.lciFrom,
            this.lciTo,
            this.lciSearch});
            this.lcgFilter.Location = new System.Drawing.Point(0, 0);
            this.lcgFilter.Name = "lcgFilter";
            this.lcgFilter.Size = new System.Drawing.Size(1260, 69);
            this.lcgFilter.Text = "Filter";
            // 
            // lciParty
            // 
            this.lciParty.Control = this.cboParty;
            this.lciParty.Location = new System.Drawing.Point(0, 0);
            this.lciParty.Name = "lciParty";
            this.lciParty.Size = new System.Drawing.Size(249, 24);
            this.lciParty.Text = "Branch / customer";
            this.lciParty.TextSize = new System.Drawing.Size(71, 13);
            // 
            // lciStatus
            // 
            this.lciStatus.Control = this.cboStatus;
            this.lciStatus.Location = new System.Drawing.Point(249, 0);
            this.lciStatus.Name = "lciStatus";
            this.lciStatus.Size = new System.Drawing.Size(249, 24);
            this.lciStatus.Text = "Status";
            this.lciStatus.TextSize = new System.Drawing.Size(71, 13);
            // 
            // lciFrom
            // 
            this.lciFrom.Control = this.dteFrom;
            this.lciFrom.Location = new System.Drawing.Point(498, 0);
            this.lciFrom.Name = "lciFrom";
            this.lciFrom.Size = new System.Drawing.Size(249, 24);
            this.lciFrom.Text = "Dated from";
            this.lciFrom.TextSize = new System.Drawing.Size(71, 13);
            // 
            // lciTo
            // 
            this.lciTo.Control = this.dteTo;
            this.lciTo.Location = new System.Drawing.Point(747, 0);
            this.lciTo.Name = "lciTo";
            this.lciTo.Size = new System.Drawing.Size(249, 24);
            this.lciTo.Text = "Dated to";
            this.lciTo.TextSize = new System.Drawing.Size(71, 13);
            // 
            // lciSearch
            // 
            this.lciSearch.Control = this.btnSearch;
            this.lciSearch.Location = new System.Drawing.Point(996, 0);
            this.lciSearch.Name = "lciSearch";
            this.lciSearch.Size = new System.Drawing.Size(240, 24);
            this.lciSearch.Text = "Search";
            this.lciSearch.TextSize = new System.Drawing.Size(71, 13);
            // 
            // lciTransfers
            // 
            this.lciTransfers.Control = this.grdTransfers;
            this.lciTransfers.Location = new System.Drawing.Point(0, 69);
            this.lciTransfers.Name = "lciTransfers";
            this.lciTransfers.Size = new System.Drawing.Size(1260, 527);
            this.lciTransfers.TextVisible = false;
            // 
            // frmMainTransfers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 798);
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonControl);
            this.Name = "frmMainTransfers";
            this.Ribbon = this.ribbonControl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Transfers";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMainTransfers_FormClosed);
            this.Load += new System.EventHandler(this.frmMainTransfers_Load);
            this.Shown += new System.EventHandler(this.frmMainTransfers_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gvRequestLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTransfers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIbts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIwts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboParty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciParty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTransfers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem bbiNewIbt;
        private DevExpress.XtraBars.BarButtonItem bbiNewIwt;
        private DevExpress.XtraBars.BarButtonItem bbiNewRequest;
        private DevExpress.XtraBars.BarButtonItem bbiOpen;
        private DevExpress.XtraBars.BarButtonItem bbiFind;
        private DevExpress.XtraBars.BarButtonItem bbiRefresh;
        private DevExpress.XtraBars.BarCheckItem bciIbts;
        private DevExpress.XtraBars.BarCheckItem bciIwts;
        private DevExpress.XtraBars.BarCheckItem bciRequests;
        private DevExpress.XtraBars.BarButtonItem bbiStockLists;
        private DevExpress.XtraBars.BarButtonItem bbiCheckOrders;
        private DevExpress.XtraBars.BarButtonItem bbiNotReceived;
        private DevExpress.XtraBars.BarButtonItem bbiPrintList;
        private DevExpress.XtraBars.BarButtonItem bbiExport;
        private DevExpress.XtraBars.BarButtonItem bbiClose;
        private DevExpress.XtraBars.BarStaticItem bsiCount;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageTransfers;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgNew;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgTransfer;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgView;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgStock;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgOutput;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgClose;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutRoot;
        private DevExpress.XtraLayout.LayoutControlGroup lcgFilter;
        private DevExpress.XtraLayout.LayoutControlItem lciParty;
        private DevExpress.XtraLayout.LayoutControlItem lciStatus;
        private DevExpress.XtraLayout.LayoutControlItem lciFrom;
        private DevExpress.XtraLayout.LayoutControlItem lciTo;
        private DevExpress.XtraLayout.LayoutControlItem lciSearch;
        private DevExpress.XtraLayout.LayoutControlItem lciTransfers;
        private DevExpress.XtraEditors.ComboBoxEdit cboParty;
        private DevExpress.XtraEditors.ComboBoxEdit cboStatus;
        private DevExpress.XtraEditors.DateEdit dteFrom;
        private DevExpress.XtraEditors.DateEdit dteTo;
        private DevExpress.XtraEditors.ButtonEdit btnSearch;
        private DevExpress.XtraGrid.GridControl grdTransfers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIbts;
        private DevExpress.XtraGrid.Columns.GridColumn colIbtNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIbtDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIbtCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colIbtCustomerNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIbtOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colIbtExclusive;
        private DevExpress.XtraGrid.Columns.GridColumn colIbtVat;
        private DevExpress.XtraGrid.Columns.GridColumn colIbtInclusive;
        private DevExpress.XtraGrid.Columns.GridColumn colIbtStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colIbtProcessed;
        private DevExpress.XtraGrid.Columns.GridColumn colIbtBranchGrv;
        private DevExpress.XtraGrid.Columns.GridColumn colIbtGrvNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIbtDays;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIwts;
        private DevExpress.XtraGrid.Columns.GridColumn colIwtNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIwtDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIwtFrom;
        private DevExpress.XtraGrid.Columns.GridColumn colIwtTo;
        private DevExpress.XtraGrid.Columns.GridColumn colIwtUser;
        private DevExpress.XtraGrid.Columns.GridColumn colIwtTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colIwtStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colIwtProcessed;
        private DevExpress.XtraGrid.Columns.GridColumn colIwtStockList;
        private DevExpress.XtraGrid.Columns.GridColumn colIwtGrv;
        private DevExpress.XtraGrid.Columns.GridColumn colIwtNotes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRequests;
        private DevExpress.XtraGrid.Columns.GridColumn colReqNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colReqDate;
        private DevExpress.XtraGrid.Columns.GridColumn colReqBranch;
        private DevExpress.XtraGrid.Columns.GridColumn colReqBranchName;
        private DevExpress.XtraGrid.Columns.GridColumn colReqSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn colReqUser;
        private DevExpress.XtraGrid.Columns.GridColumn colReqExclusive;
        private DevExpress.XtraGrid.Columns.GridColumn colReqStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colReqSent;
        private DevExpress.XtraGrid.Columns.GridColumn colReqIbtCreated;
        private DevExpress.XtraGrid.Columns.GridColumn colReqIbtNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colReqIbtDate;
        private DevExpress.XtraGrid.Columns.GridColumn colReqNotes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRequestLines;
        private DevExpress.XtraGrid.Columns.GridColumn colLinePart;
        private DevExpress.XtraGrid.Columns.GridColumn colLineDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colLineWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn colLineRequested;
        private DevExpress.XtraGrid.Columns.GridColumn colLineTransferred;
        private DevExpress.XtraGrid.Columns.GridColumn colLineUnitCost;
        private DevExpress.XtraGrid.Columns.GridColumn colLineTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colLineSerial;
    }
}
