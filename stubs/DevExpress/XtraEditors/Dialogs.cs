// Stand-in for DevExpress.XtraEditors.XtraMessageBox and XtraInputBox: the WinForms message box,
// and a small modal prompt.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static partial class XtraMessageBox
    {
        /// <summary>
        /// Hands over to the plain WinForms MessageBox, so the dialog takes no DevExpress skin,
        /// unlike XtraMessageBox, which draws its own skinned form.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }

    public static partial class XtraInputBox
    {
        /// <summary>A modal prompt; the text typed on OK, null when cancelled.</summary>
        public static string Show(string prompt, string title, string defaultResponse)
        {
            using (Form form = new Form())
            {
                form.Text = title;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = form.MaximizeBox = form.ShowInTaskbar = false;
                form.ClientSize = new Size(360, 110);
                Label label = new Label { Text = prompt, Location = new Point(12, 12), Size = new Size(336, 20) };
                TextBox box = new TextBox { Text = defaultResponse ?? "", Location = new Point(12, 36), Size = new Size(336, 20) };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(192, 72), Size = new Size(75, 25) };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(273, 72), Size = new Size(75, 25) };
                form.Controls.AddRange(new Control[] { label, box, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                Form owner = Form.ActiveForm;
                foreach (Form open in Application.OpenForms) if (owner == null && open.Visible) owner = open;
                return form.ShowDialog(owner) == DialogResult.OK ? box.Text : null;
            }
        }
    }
}
