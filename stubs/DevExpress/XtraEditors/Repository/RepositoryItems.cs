// Stand-in for DevExpress.XtraEditors.Repository: the settings of an editor (its Properties), also
// used on their own as a grid column's ColumnEdit. Every setting is stored; a change tells the
// editor that owns the item, which shows it again.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;

        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnChanged();
            AppearanceReadOnly.Changed += (s, e) => OnChanged();
            DisplayFormat.Changed += (s, e) => OnChanged();
        }

        /// <summary>Raised on a change of any setting; the owning editor applies the settings again.</summary>
        public event EventHandler PropertiesChanged;

        public string Name { get; set; } = "";
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        protected void OnChanged() => PropertiesChanged?.Invoke(this, EventArgs.Empty);

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        string nullValuePrompt = "";

        public string NullValuePrompt { get => nullValuePrompt; set { nullValuePrompt = value ?? ""; OnChanged(); } }
    }

    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        System.Windows.Forms.ScrollBars scrollBars = System.Windows.Forms.ScrollBars.Vertical;

        public System.Windows.Forms.ScrollBars ScrollBars { get => scrollBars; set { scrollBars = value; OnChanged(); } }
    }

    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.Changed += (s, e) => OnChanged();
        }

        public event ButtonPressedEventHandler ButtonClick;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public BorderStyles ButtonsStyle { get; set; }
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnChanged(); } }

        /// <summary>Raises ButtonClick; the editor and the grid's in-cell buttons call it.</summary>
        public void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
    }

    public partial class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Items.Changed += (s, e) => OnChanged();
        }

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    /// <summary>The time part of a date editor's calendar (stored only).</summary>
    public partial class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public partial class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";

        public string Caption { get => caption; set { caption = value ?? ""; OnChanged(); } }
    }

    public partial class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember = "", valueMember = "", nullText = "";

        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnChanged(); } }
        public string NullText { get => nullText; set { nullText = value ?? ""; OnChanged(); } }

        /// <summary>The rows of DataSource (a list, a BindingSource, a DataTable ...).</summary>
        public System.Collections.IList GetRows()
        {
            return dataSource == null ? new object[0]
                : (System.Collections.IList)System.Windows.Forms.ListBindingHelper.GetList(dataSource, "");
        }

        /// <summary>The value of a member of a row ("" or a missing member: the row itself).</summary>
        public static object GetMember(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p == null ? row : p.GetValue(row);
        }

        /// <summary>The text shown for a value: the display member of the row whose value member equals it.</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return nullText;
            foreach (object row in GetRows())
                if (Equals(GetMember(row, valueMember), value)) return Convert.ToString(GetMember(row, displayMember));
            return Convert.ToString(value);
        }
    }
}
