// Stand-in for the suite's alias picker (MelvinixCore.frmSelectAliases), not the maker's code: the
// aliases (variants) of an item in the user's default warehouse with their current stock, each with
// a quantity to enter; OK returns in InvAliases those given a quantity.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using melvinix;
using MelvinixDataLib;

namespace MelvinixCore
{
    public class frmSelectAliases : Form
    {
        public string Description = "";
        public string ItemCode = "";
        public List<InventoryAliasList> InvAliases = new List<InventoryAliasList>();

        readonly DataGridView dgvAliases = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        readonly Button btnOK = new Button { Text = "OK", Dock = DockStyle.Right };
        readonly Button btnCancel = new Button { Text = "Cancel", Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };
        DataTable aliases;

        public frmSelectAliases()
        {
            ClientSize = new Size(560, 300);
            StartPosition = FormStartPosition.CenterScreen;
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.AddRange(new Control[] { btnOK, btnCancel });
            Controls.AddRange(new Control[] { dgvAliases, buttons });
            CancelButton = btnCancel;
            btnOK.Click += btnOK_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            Text = ItemCode + " " + Description;
            aliases = FormsSql.Table(null,
                "SELECT Alias, Colour, Size, QtyOnHand - QtyIssued AS OnHand, QtyConsOnHand - QtyConsIssued AS ConsOnHand FROM InventoryAliases WHERE ItemCode = @item AND Warehouse = @wh ORDER BY Alias",
                "@item", ItemCode, "@wh", PubClass.PMyDefaultWH);
            aliases.Columns.Add("Qty", typeof(double)).DefaultValue = 0.0;
            foreach (DataRow row in aliases.Rows) row["Qty"] = 0.0;
            dgvAliases.DataSource = aliases;
            base.OnLoad(e);
            foreach (DataGridViewColumn column in dgvAliases.Columns) column.ReadOnly = column.Name != "Qty";
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            dgvAliases.EndEdit();
            InvAliases = new List<InventoryAliasList>();
            foreach (DataRow row in aliases.Rows)
            {
                if (Convert.ToDouble(row["Qty"]) <= 0) continue;
                InvAliases.Add(new InventoryAliasList
                {
                    Alias = Convert.ToString(row["Alias"]),
                    Colour = Convert.ToString(row["Colour"]),
                    Size = Convert.ToString(row["Size"]),
                    CurrentOnHand = Convert.ToDouble(row["OnHand"]),
                    CurrentConsOnHand = Convert.ToDouble(row["ConsOnHand"]),
                    Qty = Convert.ToDouble(row["Qty"])
                });
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
