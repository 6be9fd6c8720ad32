// Stand-in for the suite's task screen (MelvinixTasks.frmTask), not the maker's code: a new task for
// a document (type and number), for a user and an additional recipient, saved as a row of Tasks.
using System;
using System.Drawing;
using System.Windows.Forms;
using melvinix;
using MelvinixDataLib;

namespace MelvinixTasks
{
    public class frmTask : Form
    {
        /// <summary>1: a new task.</summary>
        public int iAction;
        public string iTransactionType = "";
        public string iTransactionNumber = "";
        public string AdditionalRecipient = "";
        /// <summary>The name the document is for (customer, supplier).</summary>
        public string iName = "";
        public bool IsfromMainTask;

        readonly TextBox txtSubject = new TextBox(), txtRecipient = new TextBox(), txtNotes = new TextBox { Multiline = true };
        readonly ComboBox cboAssignedTo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        readonly DateTimePicker deDueDate = new DateTimePicker { Format = DateTimePickerFormat.Short };
        readonly Button btnSave = new Button { Text = "Save" }, btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public frmTask()
        {
            Text = "Task";
            ClientSize = new Size(440, 300);
            string[] captions = { "Subject", "For", "Also to", "Due" };
            Control[] editors = { txtSubject, cboAssignedTo, txtRecipient, deDueDate };
            for (int i = 0; i < editors.Length; i++)
            {
                Controls.Add(new Label { Text = captions[i], Location = new Point(12, 15 + i * 30), AutoSize = true });
                editors[i].Location = new Point(90, 12 + i * 30);
                editors[i].Width = 338;
                Controls.Add(editors[i]);
            }
            txtNotes.SetBounds(90, 132, 338, 120);
            btnSave.Location = new Point(272, 262);
            btnCancel.Location = new Point(353, 262);
            Controls.AddRange(new Control[] { new Label { Text = "Notes", Location = new Point(12, 135), AutoSize = true }, txtNotes, btnSave, btnCancel });
            CancelButton = btnCancel;
            btnSave.Click += btnSave_Click;
            btnCancel.Click += (s, e) => Close();
        }

        protected override void OnLoad(EventArgs e)
        {
            foreach (var user in DbCommands.Query(null, "SELECT UserName FROM Users ORDER BY UserName", r => Convert.ToString(r["UserName"])))
                cboAssignedTo.Items.Add(user);
            cboAssignedTo.SelectedItem = PubClass.PUserName;
            txtSubject.Text = (iTransactionType + " " + iTransactionNumber + " " + iName).Trim();
            txtRecipient.Text = AdditionalRecipient;
            deDueDate.Value = DateTime.Today.AddDays(1);
            base.OnLoad(e);
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            DbCommands.Execute(null,
                "INSERT INTO Tasks (TransactionType, TransactionNumber, Name, Subject, Notes, AssignedTo, AdditionalRecipient, CreatedBy, CreatedDate, DueDate, Completed) " +
                "VALUES (@type, @number, @name, @subject, @notes, @to, @also, @by, @created, @due, 0)",
                "@type", iTransactionType, "@number", iTransactionNumber, "@name", iName, "@subject", txtSubject.Text.Trim(), "@notes", txtNotes.Text,
                "@to", Convert.ToString(cboAssignedTo.SelectedItem), "@also", txtRecipient.Text.Trim(), "@by", PubClass.PUserName, "@created", DateTime.Now,
                "@due", deDueDate.Value.Date);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
