// Stand-in for the DevExpress.XtraEditors editors (TextEdit, MemoEdit, ButtonEdit, ComboBoxEdit,
// DateEdit, CheckEdit, LookUpEdit), each a BaseEdit over the WinForms control doing the same work.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A TextBox. The text shown follows Properties.DisplayFormat except while the editor has the focus.</summary>
    public partial class TextEdit : BaseEdit
    {
        protected readonly TextBox Box = new TextBox();
        bool editing;

        public TextEdit()
        {
            Inner = Box;
            Box.TextChanged += (s, e) => SetValueFromUser(Box.Text);
            Box.Enter += (s, e) => { editing = true; ShowValue(); };
            Box.Leave += (s, e) => { editing = false; ReadBindings(); ShowValue(); };
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        protected override void ShowValue()
        {
            updating = true;
            try
            {
                Box.Text = editing ? Convert.ToString(EditValue) : Properties.DisplayFormat.GetDisplayText(EditValue);
            }
            finally { updating = false; }
        }

        protected override void ApplyProperties()
        {
            Box.ReadOnly = Properties.ReadOnly;
            Box.TextAlign = (Properties.ReadOnly ? Properties.AppearanceReadOnly : Properties.Appearance).HorizontalAlignment;
            base.ApplyProperties();
        }
    }

    /// <summary>A multi-line TextBox.</summary>
    public partial class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Box.Multiline = true;
            Box.AcceptsReturn = true;
            Box.ScrollBars = ScrollBars.Vertical;
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        protected override void ApplyProperties()
        {
            Box.ScrollBars = Properties.ScrollBars;
            base.ApplyProperties();
        }
    }

    /// <summary>A TextBox with Properties.Buttons as buttons at its right; a click raises ButtonClick with that button.</summary>
    public partial class ButtonEdit : TextEdit
    {
        readonly List<Button> buttons = new List<Button>();

        public ButtonEdit()
        {
            Properties.ButtonClick += (s, e) => ButtonClick?.Invoke(s, e);
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick;

        protected override void ApplyProperties()
        {
            foreach (Button b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            foreach (EditorButton eb in Properties.Buttons)
            {
                if (!eb.Visible) continue;
                EditorButton pressed = eb;
                Button b = new Button
                {
                    Dock = eb.IsLeft ? DockStyle.Left : DockStyle.Right,
                    Width = eb.Width > 0 ? eb.Width : 24,
                    Padding = Padding.Empty,
                    FlatStyle = FlatStyle.Flat,
                    Enabled = eb.Enabled,
                    Image = eb.Image,
                    AccessibleName = eb.DisplayText,
                    TabStop = false
                };
                // Mono draws no text on a button this low: the caption is drawn here.
                if (eb.Image == null)
                    b.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, pressed.DisplayText, b.Font, b.ClientRectangle, b.Enabled ? b.ForeColor : SystemColors.GrayText,
                                                               TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoClipping);
                b.Click += (s, e) => Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(pressed));
                buttons.Add(b);
                Controls.Add(b);
            }
            base.ApplyProperties();
            // DisableTextEditor and HideTextEditor both only make the box read-only, so its text
            // stays visible, whereas DevExpress hides the text box altogether for HideTextEditor.
            if (Properties.TextEditStyle != TextEditStyles.Standard) Box.ReadOnly = true;
        }
    }

    /// <summary>A ComboBox of Properties.Items; EditValue is the chosen item (any object), or the text typed.</summary>
    public partial class ComboBoxEdit : BaseEdit
    {
        readonly ComboBox combo = new ComboBox();

        public ComboBoxEdit()
        {
            Inner = combo;
            combo.SelectedIndexChanged += (s, e) => { if (combo.SelectedIndex >= 0) SetValueFromUser(combo.SelectedItem); };
            combo.TextChanged += (s, e) => { if (combo.SelectedIndex < 0 && combo.DropDownStyle == ComboBoxStyle.DropDown) SetValueFromUser(combo.Text); };
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;


        protected override void ApplyProperties()
        {
            updating = true;
            try
            {
                combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                combo.Items.Clear();
                foreach (object item in Properties.Items) combo.Items.Add(item);
                combo.Enabled = !Properties.ReadOnly;
            }
            finally { updating = false; }
            base.ApplyProperties();
        }

        protected override void ShowValue()
        {
            updating = true;
            try
            {
                int index = EditValue == null ? -1 : combo.Items.IndexOf(EditValue);
                combo.SelectedIndex = index;
                if (index < 0 && combo.DropDownStyle == ComboBoxStyle.DropDown) combo.Text = Convert.ToString(EditValue);
            }
            finally { updating = false; }
        }
    }

    /// <summary>A DateTimePicker; EditValue is the DateTime, or null (shown blank; Delete clears it).</summary>
    public partial class DateEdit : BaseEdit
    {
        readonly DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Short };

        public DateEdit()
        {
            Inner = picker;
            picker.ValueChanged += (s, e) => { if (!updating) { SetValueFromUser(picker.Value.Date); ShowValue(); } };
            picker.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete && !Properties.ReadOnly) { SetValueFromUser(null); ShowValue(); } };
            ShowValue();
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        /// <summary>The date chosen; DateTime.MinValue when none.</summary>
        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }

        protected override void ApplyProperties()
        {
            picker.Enabled = !Properties.ReadOnly;
            base.ApplyProperties();
        }

        protected override void ShowValue()
        {
            updating = true;
            try
            {
                if (EditValue is DateTime d && d >= picker.MinDate && d <= picker.MaxDate)
                {
                    picker.Format = DateTimePickerFormat.Short;
                    picker.Value = d;
                }
                else
                {
                    picker.Format = DateTimePickerFormat.Custom;
                    picker.CustomFormat = " ";
                }
            }
            finally { updating = false; }
        }
    }

    /// <summary>A CheckBox; EditValue is the bool, Properties.Caption its text.</summary>
    public partial class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox();

        public CheckEdit()
        {
            Inner = box;
            base.EditValue = false;
            box.CheckedChanged += (s, e) => SetValueFromUser(box.Checked);
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public event EventHandler CheckedChanged;

        public bool Checked { get => EditValue is bool b && b; set => EditValue = value; }

        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ApplyProperties()
        {
            box.Text = Properties.Caption;
            box.AutoCheck = !Properties.ReadOnly;
            base.ApplyProperties();
        }

        protected override void ShowValue()
        {
            updating = true;
            try { box.Checked = Checked; }
            finally { updating = false; }
        }
    }

    /// <summary>A drop-down list of the rows of Properties.DataSource showing DisplayMember; EditValue is the ValueMember of the chosen row.</summary>
    public partial class LookUpEdit : BaseEdit
    {
        /// <summary>
        /// The list shows only each row's DisplayMember text, one line per row, unlike the
        /// DevExpress LookUpEdit, whose popup shows the rows in columns.
        /// </summary>
        readonly ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        readonly List<object> values = new List<object>();
        IBindingList watched;

        public LookUpEdit()
        {
            Inner = combo;
            combo.SelectedIndexChanged += (s, e) => { if (combo.SelectedIndex >= 0) SetValueFromUser(values[combo.SelectedIndex]); };
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        protected override void ApplyProperties()
        {
            IBindingList list = Properties.DataSource as IBindingList;
            if (list != watched)
            {
                if (watched != null) watched.ListChanged -= List_ListChanged;
                watched = list;
                if (watched != null) watched.ListChanged += List_ListChanged;
            }
            Fill();
            combo.Enabled = !Properties.ReadOnly;
            base.ApplyProperties();
        }

        void List_ListChanged(object sender, ListChangedEventArgs e) { Fill(); ShowValue(); }

        void Fill()
        {
            updating = true;
            try
            {
                combo.Items.Clear();
                values.Clear();
                foreach (object row in Properties.GetRows())
                {
                    values.Add(RepositoryItemLookUpEdit.GetMember(row, Properties.ValueMember));
                    combo.Items.Add(Convert.ToString(RepositoryItemLookUpEdit.GetMember(row, Properties.DisplayMember)));
                }
            }
            finally { updating = false; }
        }

        protected override void ShowValue()
        {
            updating = true;
            try { combo.SelectedIndex = EditValue == null ? -1 : values.FindIndex(v => Equals(v, EditValue)); }
            finally { updating = false; }
        }
    }
}
