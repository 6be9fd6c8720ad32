// Stand-in for DevExpress.XtraBars.Ribbon: RibbonForm (an XtraForm with Ribbon and StatusBar, whose
// keys run the items' shortcuts), RibbonControl shown as a ToolStrip (its pages' groups one after
// the other, each group's linked items as buttons), and RibbonStatusBar as a StatusStrip.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public partial class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Ribbon != null)
                foreach (BarItem item in Ribbon.Items)
                    if (item.ItemShortcut != null && item.ItemShortcut.Key == keyData && item.Enabled)
                    {
                        item.PerformClick();
                        return true;
                    }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    public partial class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    public partial class RibbonControl : Control, ISupportInitialize, IDXMenuManager
    {
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.Flow };

        public RibbonControl()
        {
            Items = new BarItems(this);
            Pages = new RibbonPageCollection(this);
            Dock = DockStyle.Top;
            Controls.Add(strip);
            strip.SizeChanged += (s, e) => Height = strip.Height;
        }

        public BarItems Items { get; }
        public RibbonPageCollection Pages { get; }
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public int MaxItemId { get; set; }
        /// <summary>
        /// These settings are stored only, as are Toolbar and ToolbarLocation: this stub draws no
        /// application button and no quick access toolbar, unlike the DevExpress ribbon.
        /// </summary>
        public DefaultBoolean ShowApplicationButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public void BeginInit() { }
        public void EndInit() { Rebuild(); }

        internal static void Clear(ToolStripItemCollection items)
        {
            ToolStripItem[] old = new ToolStripItem[items.Count];
            items.CopyTo(old, 0);
            items.Clear();
            foreach (ToolStripItem i in old) i.Dispose();
        }

        /// <summary>Shows the pages again: a label per page when there are several, a separator between groups.</summary>
        internal void Rebuild()
        {
            strip.SuspendLayout();
            Clear(strip.Items);
            // All pages' groups are laid out at once in one strip, a label naming each page and no
            // group captions, unlike the DevExpress ribbon, which shows only the selected page
            // behind its tab, each group under its Text.
            foreach (RibbonPage page in Pages)
            {
                if (Pages.Count > 1) strip.Items.Add(new ToolStripLabel(page.Text));
                foreach (RibbonPageGroup group in page.Groups)
                {
                    if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    foreach (BarItemLink link in group.ItemLinks) strip.Items.Add(link.Item.CreateView(link));
                }
            }
            strip.ResumeLayout();
            Height = strip.PreferredSize.Height;
        }
    }

    public partial class RibbonPage : Component
    {
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }

        internal RibbonControl Ribbon;
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public RibbonPageGroupCollection Groups { get; }
    }

    public partial class RibbonPageGroup : Component
    {
        internal RibbonPage Page;

        public RibbonPageGroup()
        {
            ItemLinks.Changed += (s, e) => Page?.Ribbon?.Rebuild();
        }

        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public partial class RibbonPageCollection : Collection<RibbonPage>
    {
        readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }

        public void AddRange(RibbonPage[] pages) { foreach (RibbonPage p in pages) Add(p); }

        protected override void InsertItem(int index, RibbonPage item)
        {
            base.InsertItem(index, item);
            item.Ribbon = ribbon;
            ribbon.Rebuild();
        }
    }

    public partial class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }

        public void AddRange(RibbonPageGroup[] groups) { foreach (RibbonPageGroup g in groups) Add(g); }

        protected override void InsertItem(int index, RibbonPageGroup item)
        {
            base.InsertItem(index, item);
            item.Page = page;
            page.Ribbon?.Rebuild();
        }
    }

    /// <summary>A StatusStrip showing its linked items (a BarStaticItem's Caption as a label).</summary>
    public partial class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            ItemLinks.Changed += (s, e) =>
            {
                RibbonControl.Clear(Items);
                foreach (BarItemLink link in ItemLinks) Items.Add(link.Item.CreateView(link));
            };
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
    }
}
