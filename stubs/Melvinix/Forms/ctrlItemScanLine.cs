// Stand-in for the suite's item scan line (MelvinixCore.UserControls.ctrlItemScanLine), not the
// maker's code. An item code, an alias or a serial number typed into txtScanLine and Enter: the item
// is looked up for the user's default warehouse (a serial: its own warehouse), ISCLine is filled,
// and txtScanLine is disabled, which is how the screens take the line (they enable it again).
using System;
using System.Linq;
using System.Windows.Forms;
using melvinix;
using MelvinixDataLib;

namespace MelvinixCore.UserControls
{
    public class ctrlItemScanLine : UserControl
    {
        public TextBox txtScanLine = new ScanTextBox();
        public InventoryDLLINQ.ItemScannedLine ISCLine = new InventoryDLLINQ.ItemScannedLine();
        /// <summary>A serial item may be taken by its item code, without a serial number.</summary>
        public bool AllowSerialItemSelect;
        /// <summary>False: the line carries no tax.</summary>
        public bool CustVatable = true;
        public bool IsWholesale;

        public ctrlItemScanLine()
        {
            Height = 28;
            txtScanLine.Dock = DockStyle.Fill;
            Controls.Add(txtScanLine);
            Controls.Add(new Label { Text = "Item / Serial", Dock = DockStyle.Left, Width = 90, TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
            txtScanLine.KeyDown += txtScanLine_KeyDown;
        }

        void txtScanLine_KeyDown(object sender, KeyEventArgs e)
        {
            string code = txtScanLine.Text.Trim();
            if (e.KeyCode != Keys.Enter || code == "") return;
            e.SuppressKeyPress = true;

            // The code is an item code, else an alias, else the serial number of a serial item.
            string alias = "", serial = "", warehouse = PubClass.PMyDefaultWH, faRegId = "0";
            var found = DbCommands.Query(null, "SELECT ItemCode FROM Inventory WHERE UPPER(ItemCode) = UPPER(@code)",
                r => Convert.ToString(r[0]), "@code", code).FirstOrDefault();
            if (found == null)
            {
                found = DbCommands.Query(null, "SELECT ItemCode, Alias FROM InventoryAliases WHERE UPPER(Alias) = UPPER(@code)",
                    r => { alias = Convert.ToString(r[1]); return Convert.ToString(r[0]); }, "@code", code).FirstOrDefault();
            }
            if (found == null)
            {
                found = DbCommands.Query(null,
                    "SELECT s.ItemCode, s.SerialNumber, s.Warehouse, s.FARegID FROM InventorySerialNumbers s INNER JOIN Inventory i ON i.ItemCode = s.ItemCode WHERE i.SerialItem = 1 AND UPPER(s.SerialNumber) = UPPER(@code)",
                    r => { serial = Convert.ToString(r[1]); warehouse = Convert.ToString(r[2]); faRegId = Convert.ToString(r[3]); return Convert.ToString(r[0]); },
                    "@code", code).FirstOrDefault();
            }
            if (found == null)
            {
                MessageBox.Show("Item, alias or serial number '" + code + "' not found.", "Scan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtScanLine.SelectAll();
                return;
            }
            string item = found;

            var line = DbCommands.Query(null,
                "SELECT Description, SerialItem, AliasItem, LRCost, SDCost, TaxPercentage FROM Inventory WHERE ItemCode = @item",
                r => new InventoryDLLINQ.ItemScannedLine
                {
                    ItemCode = item,
                    Description = Convert.ToString(r["Description"]),
                    IsSerialItem = Convert.ToBoolean(r["SerialItem"]),
                    IsAlias = Convert.ToBoolean(r["AliasItem"]),
                    LRCost = Convert.ToDouble(r["LRCost"]),
                    SDCost = Convert.ToDouble(r["SDCost"]),
                    TaxPercentage = CustVatable ? Convert.ToDouble(r["TaxPercentage"]) : 0
                }, "@item", item).First();
            if (line.IsSerialItem && serial == "" && !AllowSerialItemSelect)
            {
                MessageBox.Show(item + " is a serial item: scan its serial number.", "Scan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtScanLine.SelectAll();
                return;
            }
            line.ItemWarehouse = warehouse;
            line.OnHandQty = InventoryDL.GetInventoryWHOHQty(item, warehouse);
            line.ConsOHQty = InventoryDL.GetInventoryWHOHQtyCons(item, warehouse);
            line.Serialnumber = serial;
            line.FARegID = faRegId;
            line.IsAliasOnly = alias != "";
            line.IsAlias = line.IsAlias || line.IsAliasOnly;
            line.AliasItemCode = alias == "" ? "NA" : alias;

            ISCLine = line;
            txtScanLine.Text = "";
            txtScanLine.Enabled = false;
        }

        /// <summary>
        /// A text box whose EnabledChanged follows only its own Enabled. Mono disables the other forms
        /// while a dialog is open (Windows does not), and their controls' EnabledChanged would look like
        /// a scanned line to the screens.
        /// </summary>
        class ScanTextBox : TextBox
        {
            protected override void OnParentEnabledChanged(EventArgs e) { }
        }
    }
}
