// Stand-in for the suite's customer / supplier list (MelvinixCore.frmMaintain), not the maker's code:
// the customers or the suppliers with a search box; Select puts the chosen row's id into
// PubClass.CUSTId or PubClass.SUPId (0 when the list is closed without a choice).
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using melvinix;

namespace MelvinixCore
{
    public class frmMaintain : Form
    {
        public bool IsCustomer;
        public bool IsSupplier;
        /// <summary>The list is opened to pick one row.</summary>
        public bool SelectRequired;

        readonly TextBox txtSearch = new TextBox { Dock = DockStyle.Top };
        readonly DataGridView dgvList = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
        };
        readonly Button btnSelect = new Button { Text = "Select", Dock = DockStyle.Right };
        readonly Button btnClose = new Button { Text = "Close", Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };
        DataView rows;

        public frmMaintain()
        {
            ClientSize = new Size(760, 420);
            StartPosition = FormStartPosition.CenterScreen;
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.AddRange(new Control[] { btnSelect, btnClose });
            Controls.AddRange(new Control[] { dgvList, txtSearch, buttons });
            CancelButton = btnClose;
            txtSearch.TextChanged += (s, e) => rows.RowFilter = string.Format("{0} LIKE '%{2}%' OR {1} LIKE '%{2}%'",
                rows.Table.Columns[1].ColumnName, rows.Table.Columns[2].ColumnName, txtSearch.Text.Replace("'", "''"));
            btnSelect.Click += (s, e) => SelectRow();
            btnClose.Click += (s, e) => Close();
            dgvList.CellDoubleClick += (s, e) => { if (SelectRequired && e.RowIndex >= 0) SelectRow(); };
        }

        protected override void OnLoad(EventArgs e)
        {
            PubClass.CUSTId = 0;
            PubClass.SUPId = 0;
            rows = FormsSql.Table(null, IsCustomer
                ? "SELECT CustID, CustomerNumber, CustomerName, RefNo, Address1, Address2, Telephone, Email FROM Customers ORDER BY CustomerNumber"
                : "SELECT SupID, SupplierNumber, SupplierName, Reference, Address1, Address2, Telephone, Email FROM Suppliers ORDER BY SupplierNumber").DefaultView;
            dgvList.DataSource = rows;
            btnSelect.Visible = SelectRequired;
            base.OnLoad(e);
        }

        void SelectRow()
        {
            if (dgvList.CurrentRow == null) return;
            int id = Convert.ToInt32(((DataRowView)dgvList.CurrentRow.DataBoundItem)[0]);
            if (IsCustomer) PubClass.CUSTId = id;
            else PubClass.SUPId = id;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
