// Stand-in for DevExpress.XtraEditors.BaseEdit: an editor control holding one WinForms control
// that does the work (the "inner" control). EditValue with EditValueChanged, so a binding to
// "EditValue" works both ways; KeyDown, KeyUp and KeyPress are the inner control's; the settings
// live in Properties (a RepositoryItem), applied again on every change.
using System;
using System.Collections.Generic;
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
            DataBindings.CollectionChanged += (s, e) => WatchSources();
        }

        readonly List<BindingSource> watched = new List<BindingSource>();

        /// <summary>
        /// Reads an "EditValue" binding again when its BindingSource's current item reports a
        /// change of the bound property, or the current item changes: under Mono the binding itself
        /// does not (its BindingList and ResetCurrentItem leave the controls as they were).
        /// </summary>
        void WatchSources()
        {
            foreach (Binding b in DataBindings)
            {
                if (b.PropertyName != "EditValue" || !(b.DataSource is BindingSource bs) || watched.Contains(bs)) continue;
                watched.Add(bs);
                INotifyPropertyChanged item = null;
                PropertyChangedEventHandler changed = (o, e) => ReadFrom(bs, e.PropertyName);
                EventHandler current = (o, e) =>
                {
                    if (item != null) item.PropertyChanged -= changed;
                    item = bs.Position >= 0 && bs.Position < bs.Count ? bs.List[bs.Position] as INotifyPropertyChanged : null;
                    if (item != null) item.PropertyChanged += changed;
                    ReadFrom(bs, null);
                };
                bs.CurrentChanged += current;
                bs.CurrentItemChanged += current;
                bs.ListChanged += (o, e) => current(o, e);
                current(bs, EventArgs.Empty);
            }
        }

        /// <summary>Takes the value of the "EditValue" bindings back from their data source (as the type stored there).</summary>
        protected void ReadBindings() => ReadFrom(null, null);

        void ReadFrom(BindingSource bs, string property)
        {
            if (writing) return;
            foreach (Binding b in DataBindings)
                if (b.PropertyName == "EditValue" && b.DataSource is BindingSource source && (bs == null || source == bs)
                    && source.Position >= 0 && source.Position < source.Count && b.IsBinding
                    && (string.IsNullOrEmpty(property) || property == b.BindingMemberInfo.BindingField))
                    b.ReadValue();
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
            catch (ArgumentException)
            {
                // Text the field cannot take (yet: "-" on the way to "-5"; Mono's binding throws
                // rather than reporting it) stays in the box; leaving it shows the stored value.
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
    }
}
