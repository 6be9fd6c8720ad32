using DevExpress.XtraEditors;
using NorvoNor.UserControls;

namespace NorvoNor
{
    partial class frmTransferListsN : XtraForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ctrlStockList = new NorvoNor.UserControls.ctrlStockList();
            this.SuspendLayout();

            // 
            // ctrlStockList
            // 
            this.ctrlStockList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlStockList.Location = new System.Drawing.Point(0, 0);
            this.ctrlStockList.Name = "ctrlStockList";
            this.ctrlStockList.Size = new System.Drawing.Size(1100, 640);
            this.ctrlStockList.TabIndex = 0;

            // 
            // frmTransferListsN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 640);
            this.Controls.Add(this.ctrlStockList);
            this.Name = "frmTransferListsN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transfer Lists";
            this.Load += new System.EventHandler(this.frmTransferListsN_Load);

            this.ResumeLayout(false);
        }
        #endregion

        private ctrlStockList ctrlStockList;
    }
}
