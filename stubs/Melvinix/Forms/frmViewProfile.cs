// Stand-in for the suite's view screens (MelvinixCore.frmViewProfile and clsFormView), not the
// maker's code: a customer's, a supplier's or an item's details from the stand-in database, an item
// with its stock per warehouse.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MelvinixCore
{
    public class frmViewProfile : Form
    {
        public bool IsCustomer;
        public string CustNumber = "";

        readonly DataGridView dgvDetails = Grid(DockStyle.Fill), dgvList = Grid(DockStyle.Bottom);
        bool filled;

        public frmViewProfile()
        {
            ClientSize = new Size(520, 440);
            StartPosition = FormStartPosition.CenterScreen;
            dgvList.Height = 150;
            dgvList.Visible = false;
            Controls.AddRange(new Control[] { dgvDetails, dgvList });
        }

        static DataGridView Grid(DockStyle dock) => new DataGridView
        {
            Dock = dock, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        protected override void OnLoad(EventArgs e)
        {
            if (!filled)
            {
                Fill(IsCustomer ? "Customer " + CustNumber : "Supplier " + CustNumber, FormsSql.Table(null, IsCustomer
                    ? "SELECT CustomerNumber, CustomerName, Initial, RefNo, Address1, Address2, Address3, Address4, AddressCode, Telephone, Email, Vatable, VatNumber, AllowConsignment FROM Customers WHERE CustomerNumber = @number"
                    : "SELECT SupplierNumber, SupplierName, Reference, Address1, Address2, Address3, Address4, AddressCode, Telephone, Email FROM Suppliers WHERE SupplierNumber = @number",
                    "@number", CustNumber), null);
            }
            base.OnLoad(e);
        }

        /// <summary>Shows the first row of record as field / value pairs, and list (when given) below it.</summary>
        internal void Fill(string title, DataTable record, DataTable list)
        {
            filled = true;
            Text = title;
            var pairs = new DataTable();
            pairs.Columns.Add("Field");
            pairs.Columns.Add("Value");
            foreach (DataColumn column in record.Columns)
                pairs.Rows.Add(column.ColumnName, record.Rows.Count > 0 ? Convert.ToString(record.Rows[0][column]) : "");
            dgvDetails.DataSource = pairs;
            dgvList.DataSource = list;
            dgvList.Visible = list != null;
        }
    }

    public static class clsFormView
    {
        public static void ViewInventory(string item)
        {
            using (var view = new frmViewProfile())
            {
                view.Fill("Item " + item,
                    FormsSql.Table(null, "SELECT ItemCode, Description, ItemGroup, SerialItem, NonStock, AliasItem, LRCost, SDCost, SellPrice, TaxPercentage, QtyOnHand, QtyConsOnHand, SupplierNumber FROM Inventory WHERE ItemCode = @item", "@item", item),
                    FormsSql.Table(null, "SELECT Warehouse, QtyOnHand, QtyConsOnHand, QtySold FROM InventoryWarehouse WHERE ItemCode = @item ORDER BY Warehouse", "@item", item));
                view.ShowDialog();
            }
        }

        public static void ViewSupplier(string supplier)
        {
            using (var view = new frmViewProfile { CustNumber = supplier })
            {
                view.ShowDialog();
            }
        }
    }
}
