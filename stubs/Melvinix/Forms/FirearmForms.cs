// Stand-in for the suite's firearm control module (MelvinixFAC), not the maker's code. The module is
// licensed separately and not licensed here (PubClass.FirearmControlM is false): its screens only
// say so.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MelvinixFAC
{
    /// <summary>A screen of the firearm module: a notice that the module is not licensed.</summary>
    public class NotLicensedForm : Form
    {
        public NotLicensedForm(string title)
        {
            Text = title;
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(420, 110);
            var close = new Button { Text = "Close", DialogResult = DialogResult.Cancel, Location = new Point(333, 72) };
            Controls.Add(new Label
            {
                Text = "Firearm Control Module not Licensed. Please contact Melvinix Software Solutions for a license.",
                Location = new Point(12, 12), Size = new Size(396, 48)
            });
            Controls.Add(close);
            CancelButton = close;
        }
    }

    public class frmDispatchInvoiceFirearms : NotLicensedForm
    {
        public string InvoiceNumber;
        public DateTime InvoiceDate;
        public string CustomerNumber;
        public bool IsFromTransfer;

        public frmDispatchInvoiceFirearms() : base("Dispatch Firearms") { }
    }

    public class frmFirearmRegisterN : NotLicensedForm
    {
        public bool ViewRegisterOnly;
        public int FARegID;
        public bool IsFromInvoice;
        public string InvoiceNumber;

        public frmFirearmRegisterN() : base("Firearm Register") { }
    }
}
