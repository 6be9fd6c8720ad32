// Stand-in for DevExpress.XtraEditors.BaseEdit: an editor control holding one WinForms control
// that does the work (the "inner" control). EditValue with EditValueChanged, so a binding to
// "EditValue" works both ways; KeyDown, KeyUp and KeyPress are the inner control's; the settings
// live in Properties (a RepositoryItem), applied again on every change.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class BaseEdit : Control
    {
        object editValue;
        readonly RepositoryItem properties;
        /// <summary>Raised while the stand-in writes into the inner control, so its change events are not taken as the user's.</summary>
        protected bool updating;
        bool writing;
        Control inner;

        public BaseEdit()
        {
            properties = CreateProperties();
            properties.PropertiesChanged += (s, e) => ApplyProperties();
            SetStyle(ControlStyles.Selectable, false);
            Size = new Size(100, 20);
        }

        protected virtual RepositoryItem CreateProperties() => new RepositoryItem();

        public RepositoryItem Properties => properties;

        /// <summary>The WinForms control doing the editor's work.</summary>
        protected Control Inner
        {
            get => inner;
            set
            {
                inner = value;
                inner.Dock = DockStyle.Fill;
                inner.KeyDown += (s, e) => OnKeyDown(e);
                inner.KeyUp += (s, e) => OnKeyUp(e);
                inner.KeyPress += (s, e) => OnKeyPress(e);
                inner.Click += (s, e) => OnClick(e);
                inner.DoubleClick += (s, e) => OnDoubleClick(e);
                Controls.Add(inner);
            }
        }

        [Bindable(true)]
        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (writing || Equals(editValue, value)) return;
                editValue = value;
                ShowValue();
                OnEditValueChanged();
            }
        }

        public event EventHandler EditValueChanged;

        /// <summary>
        /// Sets the value the user chose in the inner control (no showing again), and writes it to
        /// the data source of an "EditValue" binding at once: under Mono, Form.Validate() does not
        /// validate, so the program's Validate() before saving would not write it.
        /// </summary>
        protected void SetValueFromUser(object value)
        {
            if (updating || Equals(editValue, value)) return;
            editValue = value;
            OnEditValueChanged();
            writing = true;
            try
            {
                foreach (Binding b in DataBindings)
                    if (b.PropertyName == "EditValue" && b.DataSourceUpdateMode != DataSourceUpdateMode.Never) b.WriteValue();
            }
            finally { writing = false; }
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Shows EditValue in the inner control.</summary>
        protected virtual void ShowValue() { }

        /// <summary>Applies the Properties to the inner control.</summary>
        protected virtual void ApplyProperties()
        {
            if (inner == null) return;
            bool ro = properties.ReadOnly;
            (ro ? properties.AppearanceReadOnly : properties.Appearance).ApplyTo(inner);
            ShowValue();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ApplyProperties();
        }

        public override string Text { get => inner == null ? base.Text : inner.Text; set { if (inner == null) base.Text = value; else EditValue = value; } }

        /// <summary>The ribbon or bar manager giving the context menus (stored only).</summary>
        public IDXMenuManager MenuManager { get; set; }
        /// <summary>The layout control or style controller whose look the editor takes (stored only).</summary>
        public object StyleController { get; set; }

        public new bool Focus() => inner != null ? inner.Focus() : base.Focus();
        public override bool Focused => inner != null ? inner.Focused : base.Focused;

        public void SelectAll() { if (inner is TextBoxBase t) t.SelectAll(); }
    }
}
