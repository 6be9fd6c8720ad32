namespace NorvoNor
{
    partial class frmTransferRequest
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransferRequest));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnOpenIBT = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.bsTransferRequestHeader = new System.Windows.Forms.BindingSource();
            this.txtPODate = new DevExpress.XtraEditors.TextEdit();
            this.txtTRNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblJobNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtAddCode = new DevExpress.XtraEditors.TextEdit();
            this.txtIBTNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtAdd4 = new DevExpress.XtraEditors.TextEdit();
            this.txtAdd3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtAdd2 = new DevExpress.XtraEditors.TextEdit();
            this.txtAccountNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtAdd1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnSupplier = new DevExpress.XtraEditors.SimpleButton();
            this.txtSuppName = new DevExpress.XtraEditors.TextEdit();
            this.bsWarehouses = new System.Windows.Forms.BindingSource();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnGRV = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateIBT = new DevExpress.XtraEditors.SimpleButton();
            this.btnCloseOrder = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnEMail = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.txtSubTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtCancelReason = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.meNotes = new DevExpress.XtraEditors.MemoEdit();
            this.txtCreatedBy = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsTransferRequestLine = new System.Windows.Forms.BindingSource();
            this.gridVLineItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnDlete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colOLineID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnItemcode = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGRVQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventoryType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferRequestHeader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.pnlScanLine = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransferRequestHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPODate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTRNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIBTNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdd4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdd3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdd2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdd1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWarehouses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCancelReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransferRequestLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVLineItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnDlete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnItemcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlScanLine)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnOpenIBT);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.textEdit1);
            this.panelControl1.Controls.Add(this.txtPODate);
            this.panelControl1.Controls.Add(this.txtTRNumber);
            this.panelControl1.Controls.Add(this.lblJobNumber);
            this.panelControl1.Controls.Add(this.txtAddCode);
            this.panelControl1.Controls.Add(this.txtIBTNumber);
            this.panelControl1.Controls.Add(this.txtAdd4);
            this.panelControl1.Controls.Add(this.txtAdd3);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txtAdd2);
            this.panelControl1.Controls.Add(this.txtAccountNumber);
            this.panelControl1.Controls.Add(this.txtAdd1);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.btnSupplier);
            this.panelControl1.Controls.Add(this.txtSuppName);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(874, 152);
            this.panelControl1.TabIndex = 0;
            // 
            // btnOpenIBT
            // 
            this.btnOpenIBT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenIBT.Location = new System.Drawing.Point(788, 117);
            this.btnOpenIBT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOpenIBT.Name = "btnOpenIBT";
            this.btnOpenIBT.Size = new System.Drawing.Size(31, 25);
            this.btnOpenIBT.TabIndex = 58;
            this.btnOpenIBT.Text = "...";
            this.btnOpenIBT.ToolTip = "Open IBT";
            this.btnOpenIBT.Click += new System.EventHandler(this.btnOpenIBT_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(544, 92);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(115, 16);
            this.labelControl1.TabIndex = 57;
            this.labelControl1.Text = "Request Stock From";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransferRequestHeader, "BranchName", true));
            this.textEdit1.Location = new System.Drawing.Point(665, 89);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(117, 22);
            this.textEdit1.TabIndex = 56;
            // 
            // bsTransferRequestHeader
            // 
            this.bsTransferRequestHeader.DataSource = typeof(TransferRequestHeader);
            // 
            // txtPODate
            // 
            this.txtPODate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransferRequestHeader, "TransferRequestDate", true));
            this.txtPODate.Location = new System.Drawing.Point(665, 36);
            this.txtPODate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPODate.MaximumSize = new System.Drawing.Size(202, 20);
            this.txtPODate.Name = "txtPODate";
            this.txtPODate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtPODate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtPODate.Properties.ReadOnly = true;
            this.txtPODate.Size = new System.Drawing.Size(197, 22);
            this.txtPODate.TabIndex = 55;
            // 
            // txtTRNumber
            // 
            this.txtTRNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransferRequestHeader, "TRNumber", true));
            this.txtTRNumber.Location = new System.Drawing.Point(665, 9);
            this.txtTRNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTRNumber.MaximumSize = new System.Drawing.Size(202, 20);
            this.txtTRNumber.Name = "txtTRNumber";
            this.txtTRNumber.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtTRNumber.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTRNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtTRNumber.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtTRNumber.Properties.ReadOnly = true;
            this.txtTRNumber.Size = new System.Drawing.Size(197, 24);
            this.txtTRNumber.TabIndex = 54;
            // 
            // lblJobNumber
            // 
            this.lblJobNumber.Location = new System.Drawing.Point(591, 122);
            this.lblJobNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblJobNumber.Name = "lblJobNumber";
            this.lblJobNumber.Size = new System.Drawing.Size(68, 16);
            this.lblJobNumber.TabIndex = 21;
            this.lblJobNumber.Text = "IBT Number";
            // 
            // txtAddCode
            // 
            this.txtAddCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransferRequestHeader, "AddressCode", true));
            this.txtAddCode.Location = new System.Drawing.Point(160, 114);
            this.txtAddCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAddCode.Name = "txtAddCode";
            this.txtAddCode.Size = new System.Drawing.Size(83, 22);
            this.txtAddCode.TabIndex = 5;
            // 
            // txtIBTNumber
            // 
            this.txtIBTNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransferRequestHeader, "IBTNumber", true));
            this.txtIBTNumber.Location = new System.Drawing.Point(665, 119);
            this.txtIBTNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtIBTNumber.Name = "txtIBTNumber";
            this.txtIBTNumber.Size = new System.Drawing.Size(117, 22);
            this.txtIBTNumber.TabIndex = 20;
            // 
            // txtAdd4
            // 
            this.txtAdd4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransferRequestHeader, "Address4", true));
            this.txtAdd4.Location = new System.Drawing.Point(6, 114);
            this.txtAdd4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAdd4.Name = "txtAdd4";
            this.txtAdd4.Size = new System.Drawing.Size(148, 22);
            this.txtAdd4.TabIndex = 4;
            // 
            // txtAdd3
            // 
            this.txtAdd3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransferRequestHeader, "Address3", true));
            this.txtAdd3.Location = new System.Drawing.Point(6, 89);
            this.txtAdd3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAdd3.Name = "txtAdd3";
            this.txtAdd3.Size = new System.Drawing.Size(237, 22);
            this.txtAdd3.TabIndex = 3;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(520, 65);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(139, 16);
            this.labelControl7.TabIndex = 17;
            this.labelControl7.Text = "Requesting Branch Code";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(583, 39);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(76, 16);
            this.labelControl6.TabIndex = 16;
            this.labelControl6.Text = "Request Date";
            // 
            // txtAdd2
            // 
            this.txtAdd2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransferRequestHeader, "Address2", true));
            this.txtAdd2.Location = new System.Drawing.Point(6, 63);
            this.txtAdd2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAdd2.Name = "txtAdd2";
            this.txtAdd2.Size = new System.Drawing.Size(237, 22);
            this.txtAdd2.TabIndex = 2;
            // 
            // txtAccountNumber
            // 
            this.txtAccountNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransferRequestHeader, "FromBranchCode", true));
            this.txtAccountNumber.Location = new System.Drawing.Point(665, 62);
            this.txtAccountNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.Size = new System.Drawing.Size(117, 22);
            this.txtAccountNumber.TabIndex = 13;
            // 
            // txtAdd1
            // 
            this.txtAdd1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransferRequestHeader, "Address1", true));
            this.txtAdd1.Location = new System.Drawing.Point(6, 37);
            this.txtAdd1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAdd1.Name = "txtAdd1";
            this.txtAdd1.Size = new System.Drawing.Size(237, 22);
            this.txtAdd1.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(564, 14);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(95, 16);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "Request Number";
            // 
            // btnSupplier
            // 
            this.btnSupplier.Location = new System.Drawing.Point(250, 9);
            this.btnSupplier.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSupplier.Name = "btnSupplier";
            this.btnSupplier.Size = new System.Drawing.Size(38, 28);
            this.btnSupplier.TabIndex = 3;
            this.btnSupplier.Text = "...";
            this.btnSupplier.Click += new System.EventHandler(this.btnSupplier_Click);
            // 
            // txtSuppName
            // 
            this.txtSuppName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransferRequestHeader, "SupplierName", true));
            this.txtSuppName.Location = new System.Drawing.Point(6, 11);
            this.txtSuppName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSuppName.Name = "txtSuppName";
            this.txtSuppName.Size = new System.Drawing.Size(237, 22);
            this.txtSuppName.TabIndex = 0;
            // 
            // bsWarehouses
            // 
            this.bsWarehouses.DataSource = typeof(MelvinixDataLib.Users.WarehouseList);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnGRV);
            this.panelControl3.Controls.Add(this.btnCreateIBT);
            this.panelControl3.Controls.Add(this.btnCloseOrder);
            this.panelControl3.Controls.Add(this.btnCancel);
            this.panelControl3.Controls.Add(this.btnEMail);
            this.panelControl3.Controls.Add(this.btnPreview);
            this.panelControl3.Controls.Add(this.btnClose);
            this.panelControl3.Controls.Add(this.btnUpdate);
            this.panelControl3.Controls.Add(this.btnSave);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 642);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(874, 36);
            this.panelControl3.TabIndex = 1;
            // 
            // btnGRV
            // 
            this.btnGRV.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGRV.Image = ((System.Drawing.Image)(resources.GetObject("btnGRV.Image")));
            this.btnGRV.Location = new System.Drawing.Point(289, 2);
            this.btnGRV.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGRV.Name = "btnGRV";
            this.btnGRV.Size = new System.Drawing.Size(106, 32);
            this.btnGRV.TabIndex = 12;
            this.btnGRV.Text = "Create GRV";
            this.btnGRV.Visible = false;
            this.btnGRV.Click += new System.EventHandler(this.btnGRV_Click);
            // 
            // btnCreateIBT
            // 
            this.btnCreateIBT.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCreateIBT.Image = ((System.Drawing.Image)(resources.GetObject("btnCreateIBT.Image")));
            this.btnCreateIBT.Location = new System.Drawing.Point(395, 2);
            this.btnCreateIBT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCreateIBT.Name = "btnCreateIBT";
            this.btnCreateIBT.Size = new System.Drawing.Size(116, 32);
            this.btnCreateIBT.TabIndex = 11;
            this.btnCreateIBT.Text = "Create IBT";
            this.btnCreateIBT.Visible = false;
            this.btnCreateIBT.Click += new System.EventHandler(this.btnCreateIBT_Click);
            // 
            // btnCloseOrder
            // 
            this.btnCloseOrder.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCloseOrder.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseOrder.Image")));
            this.btnCloseOrder.Location = new System.Drawing.Point(511, 2);
            this.btnCloseOrder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCloseOrder.Name = "btnCloseOrder";
            this.btnCloseOrder.Size = new System.Drawing.Size(119, 32);
            this.btnCloseOrder.TabIndex = 5;
            this.btnCloseOrder.Text = "Close Request";
            this.btnCloseOrder.Visible = false;
            this.btnCloseOrder.Click += new System.EventHandler(this.btnCloseOrder_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(89, 2);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 32);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnEMail
            // 
            this.btnEMail.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEMail.Image = ((System.Drawing.Image)(resources.GetObject("btnEMail.Image")));
            this.btnEMail.Location = new System.Drawing.Point(630, 2);
            this.btnEMail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEMail.Name = "btnEMail";
            this.btnEMail.Size = new System.Drawing.Size(85, 32);
            this.btnEMail.TabIndex = 6;
            this.btnEMail.Text = "e-Mail";
            this.btnEMail.Visible = false;
            this.btnEMail.Click += new System.EventHandler(this.btnEMail_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPreview.Image")));
            this.btnPreview.Location = new System.Drawing.Point(715, 2);
            this.btnPreview.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(85, 32);
            this.btnPreview.TabIndex = 3;
            this.btnPreview.Text = "Preview";
            this.btnPreview.Visible = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(2, 2);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 32);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(0, 0);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 10;
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(800, 2);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 32);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.labelControl27);
            this.panelControl4.Controls.Add(this.txtSubTotal);
            this.panelControl4.Controls.Add(this.txtCancelReason);
            this.panelControl4.Controls.Add(this.labelControl10);
            this.panelControl4.Controls.Add(this.meNotes);
            this.panelControl4.Controls.Add(this.txtCreatedBy);
            this.panelControl4.Controls.Add(this.labelControl12);
            this.panelControl4.Controls.Add(this.labelControl18);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(0, 508);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(874, 134);
            this.panelControl4.TabIndex = 2;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(717, 11);
            this.labelControl27.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(51, 16);
            this.labelControl27.TabIndex = 42;
            this.labelControl27.Text = "Exclusive";
            // 
            // txtSubTotal
            // 
            this.txtSubTotal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransferRequestHeader, "Exclusive", true));
            this.txtSubTotal.EditValue = "0.00";
            this.txtSubTotal.Location = new System.Drawing.Point(775, 6);
            this.txtSubTotal.Margin = new System.Windows.Forms.Padding(1);
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.Properties.AllowFocused = false;
            this.txtSubTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSubTotal.Properties.Appearance.Options.UseFont = true;
            this.txtSubTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSubTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSubTotal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtSubTotal.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSubTotal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtSubTotal.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtSubTotal.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtSubTotal.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSubTotal.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtSubTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSubTotal.Properties.ReadOnly = true;
            this.txtSubTotal.Size = new System.Drawing.Size(89, 24);
            this.txtSubTotal.TabIndex = 60;
            // 
            // txtCancelReason
            // 
            this.txtCancelReason.Location = new System.Drawing.Point(313, 8);
            this.txtCancelReason.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCancelReason.Name = "txtCancelReason";
            this.txtCancelReason.Size = new System.Drawing.Size(394, 22);
            this.txtCancelReason.TabIndex = 48;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(218, 11);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(89, 16);
            this.labelControl10.TabIndex = 47;
            this.labelControl10.Text = "Cancel Reason:";
            // 
            // meNotes
            // 
            this.meNotes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransferRequestHeader, "Notes", true));
            this.meNotes.Location = new System.Drawing.Point(8, 60);
            this.meNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.meNotes.Name = "meNotes";
            this.meNotes.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.meNotes.Size = new System.Drawing.Size(1005, 59);
            this.meNotes.TabIndex = 46;
            // 
            // txtCreatedBy
            // 
            this.txtCreatedBy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsTransferRequestHeader, "CreateUser", true));
            this.txtCreatedBy.Location = new System.Drawing.Point(89, 8);
            this.txtCreatedBy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCreatedBy.Name = "txtCreatedBy";
            this.txtCreatedBy.Size = new System.Drawing.Size(114, 22);
            this.txtCreatedBy.TabIndex = 45;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(15, 11);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(67, 16);
            this.labelControl12.TabIndex = 44;
            this.labelControl12.Text = "Created by:";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(16, 42);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(37, 16);
            this.labelControl18.TabIndex = 43;
            this.labelControl18.Text = "Notes:";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 152);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(874, 356);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl1);
            this.xtraTabPage1.Controls.Add(this.panelControl5);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(867, 323);
            this.xtraTabPage1.Text = "Line Items";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsTransferRequestLine;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridVLineItems;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bbtnDlete,
            this.bbtnItemcode});
            this.gridControl1.Size = new System.Drawing.Size(867, 280);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridVLineItems});
            // 
            // bsTransferRequestLine
            // 
            this.bsTransferRequestLine.DataSource = typeof(TransferRequestLine);
            // 
            // gridVLineItems
            // 
            this.gridVLineItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDelete,
            this.colOLineID,
            this.colOrderNumber,
            this.colPartNumber,
            this.colDescription,
            this.colQuantity,
            this.colPrice,
            this.colTotal,
            this.colWarehouse,
            this.colGRVQty,
            this.colInventoryType,
            this.colTransferRequestHeader});
            this.gridVLineItems.GridControl = this.gridControl1;
            this.gridVLineItems.Name = "gridVLineItems";
            this.gridVLineItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridVLineItems.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridVLineItems.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridVLineItems.OptionsView.EnableAppearanceEvenRow = true;
            this.gridVLineItems.OptionsView.EnableAppearanceOddRow = true;
            this.gridVLineItems.OptionsView.ShowFooter = true;
            this.gridVLineItems.OptionsView.ShowGroupPanel = false;
            this.gridVLineItems.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDelete, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridVLineItems.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridVLineItems_RowClick);
            this.gridVLineItems.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridVLineItems_RowCellClick);
            this.gridVLineItems.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridVLineItems_ShowingEditor);
            this.gridVLineItems.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridVLineItems_FocusedRowChanged);
            this.gridVLineItems.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridVLineItems_CellValueChanged);
            // 
            // colDelete
            // 
            this.colDelete.ColumnEdit = this.bbtnDlete;
            this.colDelete.FieldName = "colDelete";
            this.colDelete.Name = "colDelete";
            this.colDelete.OptionsColumn.AllowSize = false;
            this.colDelete.OptionsColumn.FixedWidth = true;
            this.colDelete.OptionsColumn.ShowCaption = false;
            this.colDelete.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colDelete.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colDelete.Visible = true;
            this.colDelete.VisibleIndex = 0;
            this.colDelete.Width = 28;
            // 
            // bbtnDlete
            // 
            this.bbtnDlete.AutoHeight = false;
            this.bbtnDlete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("bbtnDlete.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.bbtnDlete.Name = "bbtnDlete";
            this.bbtnDlete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnDlete_ButtonClick);
            // 
            // colOLineID
            // 
            this.colOLineID.FieldName = "ID";
            this.colOLineID.Name = "colOLineID";
            // 
            // colOrderNumber
            // 
            this.colOrderNumber.FieldName = "TranferHeaderID";
            this.colOrderNumber.Name = "colOrderNumber";
            // 
            // colPartNumber
            // 
            this.colPartNumber.Caption = "Item Code";
            this.colPartNumber.ColumnEdit = this.bbtnItemcode;
            this.colPartNumber.FieldName = "PartNumber";
            this.colPartNumber.Name = "colPartNumber";
            this.colPartNumber.OptionsColumn.AllowSize = false;
            this.colPartNumber.OptionsColumn.FixedWidth = true;
            this.colPartNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colPartNumber.Visible = true;
            this.colPartNumber.VisibleIndex = 1;
            this.colPartNumber.Width = 140;
            // 
            // bbtnItemcode
            // 
            this.bbtnItemcode.AutoHeight = false;
            this.bbtnItemcode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.bbtnItemcode.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bbtnItemcode.Name = "bbtnItemcode";
            this.bbtnItemcode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnItemcode_ButtonClick);
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 308;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Qty";
            this.colQuantity.DisplayFormat.FormatString = "{0:0}";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "QTyRequest";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowSize = false;
            this.colQuantity.OptionsColumn.FixedWidth = true;
            this.colQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QTyRequest", "{0:0}")});
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            this.colQuantity.Width = 50;
            // 
            // colPrice
            // 
            this.colPrice.DisplayFormat.FormatString = "{0:N2}";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "UnitCost";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.OptionsColumn.AllowFocus = false;
            this.colPrice.OptionsColumn.AllowMove = false;
            this.colPrice.OptionsColumn.AllowSize = false;
            this.colPrice.OptionsColumn.FixedWidth = true;
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 4;
            this.colPrice.Width = 80;
            // 
            // colTotal
            // 
            this.colTotal.DisplayFormat.FormatString = "{0:N2}";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.OptionsColumn.AllowFocus = false;
            this.colTotal.OptionsColumn.AllowMove = false;
            this.colTotal.OptionsColumn.AllowSize = false;
            this.colTotal.OptionsColumn.FixedWidth = true;
            this.colTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:N2}")});
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 5;
            this.colTotal.Width = 80;
            // 
            // colWarehouse
            // 
            this.colWarehouse.FieldName = "Warehouse";
            this.colWarehouse.Name = "colWarehouse";
            this.colWarehouse.OptionsColumn.AllowEdit = false;
            this.colWarehouse.Visible = true;
            this.colWarehouse.VisibleIndex = 7;
            this.colWarehouse.Width = 111;
            // 
            // colGRVQty
            // 
            this.colGRVQty.Caption = "IBT Qty";
            this.colGRVQty.FieldName = "QtyIBTransfered";
            this.colGRVQty.Name = "colGRVQty";
            this.colGRVQty.OptionsColumn.AllowEdit = false;
            this.colGRVQty.OptionsColumn.AllowFocus = false;
            this.colGRVQty.OptionsColumn.AllowMove = false;
            this.colGRVQty.OptionsColumn.AllowSize = false;
            this.colGRVQty.OptionsColumn.FixedWidth = true;
            this.colGRVQty.OptionsColumn.ReadOnly = true;
            this.colGRVQty.Visible = true;
            this.colGRVQty.VisibleIndex = 6;
            this.colGRVQty.Width = 50;
            // 
            // colInventoryType
            // 
            this.colInventoryType.FieldName = "SerialItem";
            this.colInventoryType.Name = "colInventoryType";
            // 
            // colTransferRequestHeader
            // 
            this.colTransferRequestHeader.FieldName = "TransferRequestHeader";
            this.colTransferRequestHeader.Name = "colTransferRequestHeader";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.pnlScanLine);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(0, 280);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(867, 43);
            this.panelControl5.TabIndex = 0;
            // 
            // pnlScanLine
            // 
            this.pnlScanLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlScanLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlScanLine.Location = new System.Drawing.Point(2, 2);
            this.pnlScanLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlScanLine.Name = "pnlScanLine";
            this.pnlScanLine.Size = new System.Drawing.Size(863, 39);
            this.pnlScanLine.TabIndex = 6;
            this.pnlScanLine.Visible = false;
            // 
            // frmTransferRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(874, 678);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmTransferRequest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transfer Request";
            this.Load += new System.EventHandler(this.frmTransferRequest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransferRequestHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPODate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTRNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIBTNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdd4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdd3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdd2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdd1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWarehouses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCancelReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransferRequestLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVLineItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnDlete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnItemcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlScanLine)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtAddCode;
        private DevExpress.XtraEditors.TextEdit txtAdd4;
        private DevExpress.XtraEditors.TextEdit txtAdd3;
        private DevExpress.XtraEditors.TextEdit txtAdd2;
        private DevExpress.XtraEditors.TextEdit txtAdd1;
        private DevExpress.XtraEditors.TextEdit txtSuppName;
        private DevExpress.XtraEditors.SimpleButton btnSupplier;
        private DevExpress.XtraEditors.TextEdit txtIBTNumber;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtAccountNumber;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblJobNumber;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.TextEdit txtCancelReason;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.MemoEdit meNotes;
        private DevExpress.XtraEditors.TextEdit txtCreatedBy;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnEMail;
        private DevExpress.XtraEditors.SimpleButton btnCloseOrder;
        private DevExpress.XtraEditors.SimpleButton btnPreview;
        private DevExpress.XtraEditors.TextEdit txtSubTotal;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.PanelControl pnlScanLine;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridVLineItems;
        private DevExpress.XtraGrid.Columns.GridColumn colOLineID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn colGRVQty;
        private DevExpress.XtraGrid.Columns.GridColumn colInventoryType;
        private DevExpress.XtraEditors.TextEdit txtTRNumber;
        private DevExpress.XtraEditors.TextEdit txtPODate;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnDlete;
        public DevExpress.XtraEditors.SimpleButton btnUpdate;
        private System.Windows.Forms.BindingSource bsWarehouses;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnItemcode;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private System.Windows.Forms.BindingSource bsTransferRequestHeader;
        private System.Windows.Forms.BindingSource bsTransferRequestLine;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferRequestHeader;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.SimpleButton btnCreateIBT;
        private DevExpress.XtraEditors.SimpleButton btnOpenIBT;
        private DevExpress.XtraEditors.SimpleButton btnGRV;
    }
}
