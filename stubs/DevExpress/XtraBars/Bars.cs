// Stand-in for DevExpress.XtraBars bar items: BarItem and its kinds (button, check, static), links,
// shortcuts and the ItemClick event. Each item is shown as ToolStrip items (its "views") by the
// ribbon or the status bar that links it; a view's click raises the item's ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public partial class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public partial class BarItemImageOptions
    {
        public SvgImage SvgImage { get; set; }
    }

    public partial class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public partial class BarItem : Component
    {
        string caption = "", hint = "";
        bool enabled = true;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();
        internal RibbonControl Ribbon;

        public int Id { get; set; }
        public string Name { get; set; } = "";
        public string Caption { get => caption; set { caption = value ?? ""; UpdateViews(); } }
        public string Hint { get => hint; set { hint = value ?? ""; UpdateViews(); } }
        public bool Enabled { get => enabled; set { enabled = value; UpdateViews(); } }
        public BarShortcut ItemShortcut { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        /// <summary>
        /// Stored only: every view looks the same whatever the style, unlike DevExpress, where this
        /// chooses the large or small look of the item in the ribbon.
        /// </summary>
        public RibbonItemStyles RibbonStyle { get; set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Clicks the item, as its button or its shortcut does.</summary>
        public virtual void PerformClick(BarItemLink link = null)
        {
            if (!enabled) return;
            ItemClick?.Invoke((object)Ribbon ?? this, new ItemClickEventArgs(this, link));
        }

        /// <summary>A new ToolStrip item showing this bar item.</summary>
        internal virtual ToolStripItem CreateView(BarItemLink link)
        {
            // The view is text only and ImageOptions.SvgImage is never drawn, unlike DevExpress,
            // where a bar item shows its image.
            ToolStripButton view = new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.Text };
            view.Click += (s, e) => PerformClick(link);
            view.Disposed += (s, e) => Views.Remove(view);
            Views.Add(view);
            UpdateView(view);
            return view;
        }

        protected void UpdateViews() { foreach (ToolStripItem v in Views) UpdateView(v); }

        protected virtual void UpdateView(ToolStripItem view)
        {
            view.Text = caption;
            view.ToolTipText = hint;
            view.Enabled = enabled;
        }
    }

    public partial class BarButtonItem : BarItem { }

    /// <summary>A check button: Checked shows as pressed; items sharing a GroupIndex act as one choice.</summary>
    public partial class BarCheckItem : BarItem
    {
        bool isChecked;

        public bool Checked { get => isChecked; set { isChecked = value; UpdateViews(); } }
        public bool BindableChecked { get => Checked; set => Checked = value; }
        public int GroupIndex { get; set; }

        public override void PerformClick(BarItemLink link = null)
        {
            if (!Enabled) return;
            if (GroupIndex == 0) Checked = !Checked;
            else
            {
                Checked = true;
                if (Ribbon != null)
                    foreach (BarItem other in Ribbon.Items)
                        if (other != this && other is BarCheckItem c && c.GroupIndex == GroupIndex) c.Checked = false;
            }
            base.PerformClick(link);
        }

        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            ((ToolStripButton)view).Checked = isChecked;
        }
    }

    /// <summary>A text in a bar or the status bar (Caption shown).</summary>
    public partial class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateView(BarItemLink link)
        {
            ToolStripStatusLabel view = new ToolStripStatusLabel();
            view.Disposed += (s, e) => Views.Remove(view);
            Views.Add(view);
            UpdateView(view);
            return view;
        }
    }

    public partial class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public partial class BarItemLinkCollection : Collection<BarItemLink>
    {
        internal event EventHandler Changed;

        public BarItemLink Add(BarItem item)
        {
            BarItemLink link = new BarItemLink(item);
            Add(link);
            return link;
        }

        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>The items a ribbon owns.</summary>
    public partial class BarItems : Collection<BarItem>
    {
        readonly RibbonControl ribbon;
        internal BarItems(RibbonControl ribbon) { this.ribbon = ribbon; }

        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }

        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); item.Ribbon = ribbon; }
    }
}
