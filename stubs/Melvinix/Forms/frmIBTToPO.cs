// Stand-in for the suite's inter-branch order screen (MelvinixInterBranch.frmIBTToPO), not the
// maker's code: makes, in the database of the branch that an IBT went to, the purchase order for the
// IBT's lines, on the supplier account under which that branch buys from this one, and reports its
// number (PONumber, PODone).
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using MelvinixCore;
using MelvinixDataLib;

namespace MelvinixInterBranch
{
    public class frmIBTToPO : Form
    {
        public string IBTNumber = "";
        public bool PODone;
        public string PONumber = "";

        readonly Label lblOrder = new Label { Dock = DockStyle.Top, Height = 40 };
        readonly DataGridView dgvLines = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        readonly Button btnCreatePO = new Button { Text = "Create PO", Dock = DockStyle.Right, Width = 90 };
        readonly Button btnClose = new Button { Text = "Close", Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };
        DataTable lines;
        string branch;

        public frmIBTToPO()
        {
            Text = "Purchase Order at the requesting Branch";
            ClientSize = new Size(640, 320);
            StartPosition = FormStartPosition.CenterScreen;
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.AddRange(new Control[] { btnCreatePO, btnClose });
            Controls.AddRange(new Control[] { dgvLines, lblOrder, buttons });
            CancelButton = btnClose;
            btnCreatePO.Click += btnCreatePO_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            string customer = Convert.ToString(DbCommands.Scalar(null, "SELECT CustomerNumber FROM TransfersIBTHeader WHERE IBTNumber = @ibt", "@ibt", IBTNumber));
            branch = Customers.GetCustBranchCode(customer);
            lblOrder.Text = "IBT " + IBTNumber + " to branch " + branch + ": a purchase order there for these lines.";
            lines = FormsSql.Table(null,
                "SELECT PartNumber, Description, OHTransQty + ConsTransQty AS Qty, MarkUpTotal AS Total FROM TransfersIBTLine WHERE IBTNumber = @ibt ORDER BY ID",
                "@ibt", IBTNumber);
            dgvLines.DataSource = lines;
            base.OnLoad(e);
        }

        void btnCreatePO_Click(object sender, EventArgs e)
        {
            string supplier = clsBranches.GetBranchSupplierNumber(branch, Parameters.GetBranchCode());
            using (DbConnection conn = StandInDb.Open(clsBranches.GetConnectionString(branch)))
            {
                string[] number = NumberPool.GetNextItemNumber(NumberPool.NumberType.PurchaseOrder, conn).Split(',');
                string supplierName = Convert.ToString(DbCommands.Scalar(conn, "SELECT SupplierName FROM Suppliers WHERE SupplierNumber = @sup", "@sup", supplier));
                string warehouse = Convert.ToString(DbCommands.Scalar(conn, "SELECT MIN(Warehouse) FROM Warehouses WHERE BranchCode = @branch", "@branch", branch));
                double total = 0;
                foreach (DataRow line in lines.Rows)
                {
                    double qty = Convert.ToDouble(line["Qty"]), lineTotal = Convert.ToDouble(line["Total"]);
                    total += lineTotal;
                    DbCommands.Execute(conn,
                        "INSERT INTO PurchaseOrderLine (PONumber, PartNumber, Description, Warehouse, Qty, UnitCost, Total, QtyReceived) VALUES (@po, @part, @desc, @wh, @qty, @cost, @total, 0)",
                        "@po", number[0], "@part", line["PartNumber"], "@desc", line["Description"], "@wh", warehouse, "@qty", qty,
                        "@cost", qty == 0 ? 0 : Math.Round(lineTotal / qty, 2), "@total", lineTotal);
                }
                DbCommands.Execute(conn,
                    "INSERT INTO PurchaseOrderHeader (PONumber, PODate, SupplierNumber, SupplierName, IBTNumber, Warehouse, UserName, Total, Received, Cancelled) " +
                    "VALUES (@po, @date, @sup, @name, @ibt, @wh, @user, @total, 0, 0)",
                    "@po", number[0], "@date", DateTime.Now, "@sup", supplier, "@name", supplierName, "@ibt", IBTNumber, "@wh", warehouse, "@user", melvinix.PubClass.PUserName, "@total", total);
                NumberPool.SetAsUsedPoolNumber(Convert.ToInt32(number[1]), NumberPool.NumberType.PurchaseOrder, conn);
                PONumber = number[0];
            }
            PODone = true;
            MessageBox.Show("Purchase Order " + PONumber + " created at branch " + branch + ".", "Purchase Order", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
    }
}
