// Stand-in for DevExpress.XtraGrid.Columns (GridColumn, its options, sort info) and the grid's
// column summary items: the column settings a GridView shows its DataGridView with.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public partial class GridColumn
    {
        string caption = "";
        bool visible;
        int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;

        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public string ToolTip { get; set; } = "";
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();
        public UnboundColumnType UnboundType { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public ColumnSortOrder SortOrder { get; set; }

        /// <summary>The view the column belongs to.</summary>
        public GridView View { get; internal set; }
        /// <summary>The column's index in its view's Columns.</summary>
        public int ColumnHandle => View == null ? -1 : View.Columns.IndexOf(this);

        /// <summary>The text of the column's header: its Caption, else the field name split into words.</summary>
        public string GetCaption()
        {
            if (caption != "") return caption;
            return System.Text.RegularExpressions.Regex.Replace(FieldName ?? "", "(?<=[a-z])(?=[A-Z])", " ");
        }

        /// <summary>The text a cell shows for a value: DisplayFormat, a date without its time by default.</summary>
        public string GetDisplayText(object value)
        {
            if (DisplayFormat.FormatType == FormatType.None && value is DateTime d) return d.ToString("d");
            return DisplayFormat.GetDisplayText(value);
        }

        void Changed() => View?.ColumnsChanged();
    }

    public partial class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        /// <summary>
        /// AllowFocus, AllowMove, AllowSize and FixedWidth are only stored in this stub. The view's
        /// DataGridView still lets every column take the focus and be resized, and lets no column
        /// be dragged. In DevExpress, setting AllowFocus, AllowSize or AllowMove to false keeps a
        /// column out of focus, resizing or dragging, and by default a column can be dragged.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
    }

    public partial class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }

        /// <summary>The column with this FieldName, or null.</summary>
        public GridColumn this[string fieldName]
        {
            get { foreach (GridColumn c in this) if (c.FieldName == fieldName) return c; return null; }
        }

        public void AddRange(GridColumn[] columns) { foreach (GridColumn c in columns) Add(c); }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.ColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.ColumnsChanged();
        }
    }

    public partial class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
            column.SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }
}

namespace DevExpress.XtraGrid
{
    public partial class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; } = "";
        /// <summary>A composite format of the value, e.g. "{0} IBTs" or "{0:n2}".</summary>
        public string DisplayFormat { get; set; } = "";
    }

    public partial class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }

        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }
    }
}
