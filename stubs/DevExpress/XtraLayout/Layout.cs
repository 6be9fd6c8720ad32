// Stand-in for DevExpress.XtraLayout: a LayoutControl arranging the controls of its items. Each
// group's items go in rows by their designer Location.Y, side by side by Location.X, their widths
// shared out in the ratio of their designer widths; the row with the tallest item takes the height
// left over. A LayoutControlItem shows its Control with its Text as caption at the left;
// Visibility = Never hides both and the row closes up. Groups with borders get a frame and caption.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}

namespace DevExpress.XtraLayout
{
    public enum TextAlignMode { UseParentOptions, AlignInGroups, AlignInGroupsRecursive, AutoSize, CustomSize, AlignInLayoutControl }

    public partial class OptionsItemText
    {
        /// <summary>
        /// Nothing in this stub reads this mode: a group's captions always take the width of its
        /// widest caption. In DevExpress, this mode chooses how caption widths are aligned.
        /// </summary>
        public TextAlignMode TextAlignMode { get; set; }
    }

    public partial class BaseLayoutItem : Component, ISupportInitialize
    {
        string text = "";
        bool textVisible = true;
        LayoutVisibility visibility;

        internal LayoutControlGroup ParentGroup;
        internal LayoutControl Owner;

        public string Name { get; set; } = "";
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public string Text { get => text; set { text = value ?? ""; Relayout(); } }
        public bool TextVisible { get => textVisible; set { textVisible = value; Relayout(); } }
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; Relayout(); } }

        internal bool Shown => visibility != LayoutVisibility.Never && visibility != LayoutVisibility.OnlyInCustomization;

        internal LayoutControl FindOwner() => Owner ?? ParentGroup?.FindOwner();

        internal void Relayout() => FindOwner()?.PerformLayout();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class LayoutControlItem : BaseLayoutItem
    {
        Control control;

        public Control Control { get => control; set { control = value; Relayout(); } }
    }

    public partial class LayoutControlGroup : BaseLayoutItem
    {
        bool groupBordersVisible = true;

        public LayoutControlGroup()
        {
            Items = new LayoutItemCollection(this);
        }

        public LayoutItemCollection Items { get; }
        public bool GroupBordersVisible { get => groupBordersVisible; set { groupBordersVisible = value; Relayout(); } }
        /// <summary>
        /// This setting is stored but the layout never reads it, so a nested group without borders
        /// always gets no indents. In DevExpress, this setting can keep them.
        /// </summary>
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
    }

    public partial class LayoutItemCollection : Collection<BaseLayoutItem>
    {
        readonly LayoutControlGroup group;
        internal LayoutItemCollection(LayoutControlGroup group) { this.group = group; }

        public void AddRange(BaseLayoutItem[] items) { foreach (BaseLayoutItem i in items) Add(i); }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            item.ParentGroup = group;
            group.Relayout();
        }
    }

    public partial class LayoutControl : Control, ISupportInitialize
    {
        const int Pad = 6, CaptionHeight = 18;
        LayoutControlGroup root;
        readonly Dictionary<LayoutControlItem, Label> captions = new Dictionary<LayoutControlItem, Label>();
        readonly List<Tuple<Rectangle, string>> frames = new List<Tuple<Rectangle, string>>();

        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();

        public LayoutControlGroup Root
        {
            get => root;
            set { root = value; if (root != null) root.Owner = this; PerformLayout(); }
        }

        /// <summary>
        /// BeginInit does nothing here, so each item or property set before EndInit lays the
        /// control out again at once. The DevExpress control holds its layout back until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }

        bool arranging;
        Font bold;

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (root == null || arranging) return;
            arranging = true;
            try
            {
                frames.Clear();
                LayoutGroup(root, ClientRectangle, true, true);
            }
            finally { arranging = false; }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Tuple<Rectangle, string> f in frames)
            {
                ControlPaint.DrawBorder(e.Graphics, f.Item1, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                if (f.Item2 != "")
                    TextRenderer.DrawText(e.Graphics, f.Item2, bold ?? (bold = new Font(Font, FontStyle.Bold)), new Point(f.Item1.X + 6, f.Item1.Y + 3), ForeColor);
            }
        }

        void LayoutGroup(LayoutControlGroup group, Rectangle rect, bool shown, bool isRoot)
        {
            Rectangle inner = rect;
            bool framed = group.GroupBordersVisible && shown;
            if (framed)
            {
                frames.Add(Tuple.Create(rect, group.TextVisible ? group.Text : ""));
                int top = group.TextVisible ? CaptionHeight + 4 : Pad;
                inner = new Rectangle(rect.X + Pad, rect.Y + top, rect.Width - 2 * Pad, rect.Height - top - Pad);
            }
            else if (isRoot) inner = Rectangle.Inflate(rect, -Pad, -Pad);

            List<BaseLayoutItem> visible = group.Items.Where(i => i.Shown && shown).ToList();
            // Hidden items still hide their controls.
            foreach (BaseLayoutItem hidden in group.Items.Where(i => !(i.Shown && shown))) Hide(hidden);

            int captionWidth = 0;
            foreach (LayoutControlItem li in visible.OfType<LayoutControlItem>().Where(i => i.TextVisible && i.Text != ""))
                captionWidth = Math.Max(captionWidth, Math.Max(li.TextSize.Width, TextRenderer.MeasureText(li.Text, Font).Width) + 6);

            List<List<BaseLayoutItem>> rows = visible.GroupBy(i => i.Location.Y).OrderBy(g => g.Key)
                                                     .Select(g => g.OrderBy(i => i.Location.X).ToList()).ToList();
            if (rows.Count == 0) return;
            List<int> heights = rows.Select(r => r.Max(i => Math.Max(i.Size.Height, 20))).ToList();
            int fill = heights.IndexOf(heights.Max());
            heights[fill] = Math.Max(20, heights[fill] + inner.Height - heights.Sum());

            int y = inner.Y;
            for (int r = 0; r < rows.Count; r++)
            {
                int total = Math.Max(1, rows[r].Sum(i => Math.Max(1, i.Size.Width)));
                int x = inner.X;
                for (int c = 0; c < rows[r].Count; c++)
                {
                    BaseLayoutItem item = rows[r][c];
                    int w = c == rows[r].Count - 1 ? inner.Right - x : Math.Max(1, item.Size.Width) * inner.Width / total;
                    Rectangle cell = new Rectangle(x, y, w, heights[r]);
                    if (item is LayoutControlGroup g) LayoutGroup(g, cell, true, false);
                    else if (item is LayoutControlItem li) LayoutItem(li, cell, captionWidth, r == fill && rows.Count > 1);
                    x += w;
                }
                y += heights[r];
            }
        }

        void LayoutItem(LayoutControlItem item, Rectangle cell, int captionWidth, bool fill)
        {
            Label caption = Caption(item);
            int left = 0;
            if (item.TextVisible && item.Text != "")
            {
                caption.Text = item.Text;
                caption.Bounds = new Rectangle(cell.X + 2, cell.Y + (cell.Height - caption.PreferredHeight) / 2, captionWidth, caption.PreferredHeight);
                caption.Visible = true;
                left = captionWidth;
            }
            else caption.Visible = false;
            if (item.Control == null) return;
            Control control = item.Control;
            if (control.Parent != this) Controls.Add(control);
            int height = fill || !(control is DevExpress.XtraEditors.BaseEdit) ? cell.Height - 4 : Math.Min(control.Height, cell.Height - 4);
            control.Bounds = new Rectangle(cell.X + 2 + left, cell.Y + (cell.Height - height) / 2, Math.Max(10, cell.Width - left - 4), height);
            control.Visible = true;
        }

        void Hide(BaseLayoutItem item)
        {
            if (item is LayoutControlGroup g) { foreach (BaseLayoutItem i in g.Items) Hide(i); return; }
            LayoutControlItem li = (LayoutControlItem)item;
            Caption(li).Visible = false;
            if (li.Control != null) li.Control.Visible = false;
        }

        Label Caption(LayoutControlItem item)
        {
            if (!captions.TryGetValue(item, out Label label))
            {
                label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
                captions[item] = label;
                Controls.Add(label);
            }
            return label;
        }
    }
}
