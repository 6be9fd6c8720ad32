// Stand-in for the suite's goods received screen (MelvinixCore.frmGRVN, eNums.GRVType), not the
// maker's code, for what the stock request screen opens it for: receiving, at the requesting branch,
// the stock that the supplying branch's IBT sent for a stock request. The request's lines show with
// the quantities in transit (the supplying branch's database); Accept books them into the
// warehouses, records the GRV, sets the lines' QtyIBTransfered, marks the request Completed (its
// copy in both branches' databases), the stock in transit processed and the IBT received on the GRV.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using melvinix;
using MelvinixCore.Classes;
using MelvinixDataLib;
using MelvinixInterBranch;

namespace MelvinixCore.Classes
{
    public static class eNums
    {
        public enum GRVType { Normal }
    }
}

namespace MelvinixCore
{
    public class frmGRVN : Form
    {
        public eNums.GRVType GType;
        public bool IsFromTransactionsNew;
        public bool IsFromExternal;
        public bool IsFromTransferRequest;
        public string TransferRequestNumber = "";
        public string RequestingBranchCode = "";
        public string SupplierNumber = "";

        readonly Label lblGRV = new Label { Dock = DockStyle.Top, Height = 40 };
        readonly DataGridView dgvLines = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        readonly Button btnAccept = new Button { Text = "Accept", Dock = DockStyle.Right };
        readonly Button btnClose = new Button { Text = "Close", Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };
        string supplyingBranch, ibtNumber;
        DataTable transit;

        public frmGRVN()
        {
            Text = "Goods Received";
            ClientSize = new Size(720, 340);
            StartPosition = FormStartPosition.CenterScreen;
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.AddRange(new Control[] { btnAccept, btnClose });
            Controls.AddRange(new Control[] { dgvLines, lblGRV, buttons });
            CancelButton = btnClose;
            btnAccept.Click += btnAccept_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            DbCommands.Query<object>(null, "SELECT BranchName, IBTNumber FROM TransferRequestHeader WHERE TRNumber = @tr AND FromBranchCode = @branch",
                r => { supplyingBranch = Convert.ToString(r[0]); ibtNumber = Convert.ToString(r[1]); return null; },
                "@tr", TransferRequestNumber, "@branch", RequestingBranchCode);
            using (DbConnection conn = StandInDb.Open(clsBranches.GetConnectionString(supplyingBranch)))
            {
                transit = FormsSql.Table(conn,
                    "SELECT ItemCode, Description, RequestingWareHouse, SupplyingQty, SupplyingCost, IsSerialItem, SerialNumber FROM TransferStockInTransit WHERE TRNumber = @tr AND RequestingBranch = @branch AND Processed = 0 ORDER BY ID",
                    "@tr", TransferRequestNumber, "@branch", RequestingBranchCode);
            }
            DataTable lines = FormsSql.Table(null,
                "SELECT PartNumber, Description, Warehouse, QTyRequest FROM TransferRequestLine WHERE TRNumber = @tr AND BranchCode = @branch ORDER BY ID",
                "@tr", TransferRequestNumber, "@branch", RequestingBranchCode);
            lines.Columns.Add("QtyReceived", typeof(double));
            lines.Columns.Add("SerialNumbers");
            foreach (DataRow line in lines.Rows)
            {
                var sent = transit.Rows.Cast<DataRow>().Where(t => Convert.ToString(t["ItemCode"]) == Convert.ToString(line["PartNumber"])).ToList();
                line["QtyReceived"] = sent.Sum(t => Convert.ToDouble(t["SupplyingQty"]));
                line["SerialNumbers"] = string.Join(", ", sent.Select(t => Convert.ToString(t["SerialNumber"])).Where(s => s != ""));
            }
            dgvLines.DataSource = lines;
            lblGRV.Text = "Stock request " + TransferRequestNumber + ": IBT " + ibtNumber + " from branch " + supplyingBranch + " (supplier " + SupplierNumber + ").";
            base.OnLoad(e);
        }

        void btnAccept_Click(object sender, EventArgs e)
        {
            if (transit.Rows.Count == 0)
            {
                MessageBox.Show("Nothing is in transit for stock request " + TransferRequestNumber + ".", "GRV", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            NumberPool.CheckPool(NumberPool.PrefixField.GRV, NumberPool.NumberField.GRV, NumberPool.NumberType.GRV);
            string[] number = NumberPool.GetNextItemNumber(NumberPool.NumberType.GRV).Split(',');
            string grv = number[0];
            double exclusive = 0, vat = 0;
            var received = new Dictionary<string, double>();
            foreach (DataRow t in transit.Rows)
            {
                string item = Convert.ToString(t["ItemCode"]), warehouse = Convert.ToString(t["RequestingWareHouse"]), serial = Convert.ToString(t["SerialNumber"]);
                double qty = Convert.ToDouble(t["SupplyingQty"]), cost = Convert.ToDouble(t["SupplyingCost"]);
                double tax = Convert.ToDouble(DbCommands.Scalar(null, "SELECT TaxPercentage FROM Inventory WHERE ItemCode = @item", "@item", item) ?? 0);
                received[item] = (received.TryGetValue(item, out double before) ? before : 0) + qty;
                exclusive += qty * cost;
                vat += qty * cost * tax / 100;

                if (!InventoryDLLINQ.IsItemInWarehouse(item, warehouse)) InventoryDL.InventoryWHInsert(item, warehouse, 0);
                InventoryDL.UpdateInventoryWarehouseQtyOH(item, qty, warehouse, "+", "GRV");
                InventoryDL.UpdateInventoryQtyFromWarehouse(item, "GRV");
                if (Convert.ToBoolean(t["IsSerialItem"]) && serial != "" &&
                    DbCommands.Execute(null, "UPDATE InventorySerialNumbers SET Warehouse = @wh, DocumentNumber = @grv, ObjectType = 'GRV' WHERE ItemCode = @item AND SerialNumber = @serial",
                        "@wh", warehouse, "@grv", grv, "@item", item, "@serial", serial) == 0)
                {
                    DbCommands.Execute(null, "INSERT INTO InventorySerialNumbers (ItemCode, SerialNumber, Warehouse, DocumentNumber, ObjectType, FARegID) VALUES (@item, @serial, @wh, @grv, 'GRV', 0)",
                        "@item", item, "@serial", serial, "@wh", warehouse, "@grv", grv);
                }
                DbCommands.Execute(null,
                    "INSERT INTO GRVLines (GRVNumber, PartNumber, Description, Warehouse, Qty, UnitCost, DiscountedTotal, TAX, IsAlias, Colour, Size, AliasItemcode, SerialNumber) " +
                    "VALUES (@grv, @item, @desc, @wh, @qty, @cost, @total, @tax, 0, 'NA', 'NA', 'NA', @serial)",
                    "@grv", grv, "@item", item, "@desc", t["Description"], "@wh", warehouse, "@qty", qty, "@cost", cost, "@total", qty * cost, "@tax", tax, "@serial", serial);
            }
            DbCommands.Execute(null,
                "INSERT INTO GRVHeader (GRVNumber, GRVDate, SupplierNumber, SupplierName, OrderNumber, TRNumber, IsConsignment, UserName, Exclusive, VAT, Inclusive, Notes) " +
                "VALUES (@grv, @date, @sup, @name, @ibt, @tr, 0, @user, @excl, @vat, @incl, @notes)",
                "@grv", grv, "@date", DateTime.Now, "@sup", SupplierNumber,
                "@name", DbCommands.Scalar(null, "SELECT SupplierName FROM Suppliers WHERE SupplierNumber = @sup", "@sup", SupplierNumber),
                "@ibt", ibtNumber, "@tr", TransferRequestNumber, "@user", PubClass.PUserName, "@excl", Math.Round(exclusive, 2), "@vat", Math.Round(vat, 2),
                "@incl", Math.Round(exclusive + vat, 2), "@notes", "Stock request " + TransferRequestNumber);
            NumberPool.SetAsUsedPoolNumber(Convert.ToInt32(number[1]), NumberPool.NumberType.GRV);

            using (DbConnection here = StandInDb.Open())
            using (DbConnection supplying = StandInDb.Open(clsBranches.GetConnectionString(supplyingBranch)))
            {
                foreach (DbConnection conn in new[] { here, supplying })
                {
                    foreach (var item in received)
                    {
                        DbCommands.Execute(conn, "UPDATE TransferRequestLine SET QtyIBTransfered = @qty WHERE TRNumber = @tr AND BranchCode = @branch AND PartNumber = @item",
                            "@qty", item.Value, "@tr", TransferRequestNumber, "@branch", RequestingBranchCode, "@item", item.Key);
                    }
                    DbCommands.Execute(conn, "UPDATE TransferRequestHeader SET Completed = 1, StockTransfered = 1 WHERE TRNumber = @tr AND FromBranchCode = @branch",
                        "@tr", TransferRequestNumber, "@branch", RequestingBranchCode);
                }
                DbCommands.Execute(supplying, "UPDATE TransferStockInTransit SET Processed = 1 WHERE TRNumber = @tr AND RequestingBranch = @branch",
                    "@tr", TransferRequestNumber, "@branch", RequestingBranchCode);
                DbCommands.Execute(supplying, "UPDATE TransfersIBTHeader SET BranchGRV = 1, BranchGRVNumber = @grv WHERE IBTNumber = @ibt",
                    "@grv", grv, "@ibt", ibtNumber);
            }
            MessageBox.Show("GRV " + grv + " saved.", "GRV", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
