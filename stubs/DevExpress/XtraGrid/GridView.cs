// Stand-in for DevExpress.XtraGrid.Views.Base.BaseView and Views.Grid.GridView: a view shows the
// rows of its grid's data source in a WinForms DataGridView (unbound: the view keeps the rows and
// writes edits back to the row objects), with an auto-filter row of text boxes above it and a
// footer of column summaries below it. Row handles are the indexes of the rows shown (after the
// auto-filter and the sort); a negative handle means no row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; } = "";
        public string ViewCaption { get; set; } = "";

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView : BaseView
    {
        readonly List<object> rows = new List<object>();
        readonly Dictionary<GridColumn, TextBox> filters = new Dictionary<GridColumn, TextBox>();
        readonly Dictionary<GridColumn, Label> footers = new Dictionary<GridColumn, Label>();
        PropertyDescriptorCollection props = PropertyDescriptorCollection.Empty;
        object dataSource;
        BindingSource bindingSource;
        INotifyPropertyChanged currentRow;
        int focused = GridControl.InvalidRowHandle;
        bool dirty = true, columnsDirty = true, filling;
        Panel host, filterRow, footer;
        ViewGrid grid;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event RowCellStyleEventHandler RowCellStyle;

        public GridColumnCollection Columns { get; }
        public List<GridFormatRule> FormatRules { get; } = new List<GridFormatRule>();
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        /// <summary>The number of rows shown (after the auto-filter row).</summary>
        public int DataRowCount { get { EnsureRows(); return rows.Count; } }

        public int FocusedRowHandle
        {
            get { EnsureRows(); return focused; }
            set { EnsureRows(); Focus(value >= 0 && value < rows.Count ? value : focused); }
        }

        /// <summary>The cell editor open in the grid (a text box), or null.</summary>
        public TextBox ActiveEditor => grid?.EditingControl as TextBox;

        public object GetRow(int rowHandle)
        {
            EnsureRows();
            return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;
        }

        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor p = props.Find(fieldName, false);
            return row == null || p == null ? null : p.GetValue(row);
        }

        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);

        /// <summary>Writes the value into the row object and raises CellValueChanged for the field's column.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor p = props.Find(fieldName, false);
            if (row == null || p == null) return;
            p.SetValue(row, ConvertTo(value, p.PropertyType));
            ShowRow(rowHandle);
            UpdateTotalSummary();
            GridColumn column = Columns[fieldName];
            if (column != null) CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        /// <summary>The handle of the first row whose field has this value, or GridControl.InvalidRowHandle.</summary>
        public int LocateByValue(string fieldName, object value)
        {
            EnsureRows();
            for (int i = 0; i < rows.Count; i++)
            {
                object v = GetRowCellValue(i, fieldName);
                if (Equals(v, value) || (v != null && value != null && Convert.ToString(v) == Convert.ToString(value))) return i;
            }
            return GridControl.InvalidRowHandle;
        }

        /// <summary>What is at a point of the grid control's client area.</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            EnsureRows();
            if (grid == null || GridControl == null) return new GridHitInfo(point, GridControl.InvalidRowHandle, null);
            Point p = grid.PointToClient(GridControl.PointToScreen(point));
            DataGridView.HitTestInfo hit = grid.HitTest(p.X, p.Y);
            bool inRow = hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader;
            return new GridHitInfo(point, inRow && hit.RowIndex < rows.Count ? hit.RowIndex : GridControl.InvalidRowHandle,
                                   hit.ColumnIndex >= 0 ? (GridColumn)grid.Columns[hit.ColumnIndex].Tag : null);
        }

        /// <summary>Shows the column summaries in the footer again.</summary>
        public void UpdateTotalSummary()
        {
            EnsureRows();
            foreach (KeyValuePair<GridColumn, Label> f in footers) f.Value.Text = SummaryText(f.Key);
        }

        /// <summary>The footer text of a column: its first summary item over the rows shown.</summary>
        internal string SummaryText(GridColumn column)
        {
            // Only Count and Sum are computed here, and only for the first item of the column's
            // Summary. Min, Max, Average and Custom leave the footer empty in this stub, while
            // DevExpress computes Min, Max and Average itself and raises CustomSummaryCalculate
            // for Custom.
            GridSummaryItem item = column.Summary.FirstOrDefault();
            if (item == null) return "";
            if (item.SummaryType == SummaryItemType.Count) return Format(item.DisplayFormat, rows.Count);
            PropertyDescriptor p = props.Find(item.FieldName == "" ? column.FieldName : item.FieldName, false);
            if (p == null || item.SummaryType != SummaryItemType.Sum) return "";
            double sum = 0;
            foreach (object row in rows)
            {
                object v = p.GetValue(row);
                if (v != null && !(v is DBNull)) sum += Convert.ToDouble(v);
            }
            return Format(item.DisplayFormat, sum);
        }

        static string Format(string format, object value) => string.IsNullOrEmpty(format) ? Convert.ToString(value) : string.Format(format, value);

        // ----------------------------------------------------------------- data

        /// <summary>The grid control's data source: a list, a BindingSource (also one over a Type), or null.</summary>
        internal void SetDataSource(object value)
        {
            if (bindingSource != null)
            {
                bindingSource.ListChanged -= BindingSource_ListChanged;
                bindingSource.PositionChanged -= BindingSource_PositionChanged;
                bindingSource.CurrentChanged -= WatchCurrentRow;
            }
            dataSource = value;
            bindingSource = value as BindingSource;
            if (bindingSource != null)
            {
                bindingSource.ListChanged += BindingSource_ListChanged;
                bindingSource.PositionChanged += BindingSource_PositionChanged;
                bindingSource.CurrentChanged += WatchCurrentRow;
            }
            WatchCurrentRow(null, EventArgs.Empty);
            Invalidate(true);
        }

        /// <summary>
        /// Over a list that reports no change of its rows (a plain List), .NET's BindingSource reports
        /// a change of its current row as ItemChanged; Mono's does not, so the view does it.
        /// </summary>
        void WatchCurrentRow(object sender, EventArgs e)
        {
            if (currentRow != null) currentRow.PropertyChanged -= CurrentRow_PropertyChanged;
            currentRow = bindingSource != null && !(bindingSource.List is IRaiseItemChangedEvents r && r.RaisesItemChangedEvents) ? bindingSource.Current as INotifyPropertyChanged : null;
            if (currentRow != null) currentRow.PropertyChanged += CurrentRow_PropertyChanged;
        }

        void CurrentRow_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int position = bindingSource.IndexOf(sender);
            if (position >= 0) bindingSource.ResetItem(position);
        }

        internal void ColumnsChanged() => Invalidate(true);

        void BindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged && !dirty)
            {
                int handle = e.NewIndex >= 0 && e.NewIndex < bindingSource.Count ? rows.IndexOf(bindingSource[e.NewIndex]) : -1;
                if (handle >= 0) { ShowRow(handle); UpdateTotalSummary(); }
                return;
            }
            Invalidate(e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.PropertyDescriptorChanged);
            // A bound grid's currency follows an added row (Mono's BindingSource.AddNew leaves it behind).
            if (e.ListChangedType == ListChangedType.ItemAdded && e.NewIndex >= 0 && e.NewIndex < bindingSource.Count) bindingSource.Position = e.NewIndex;
        }

        void BindingSource_PositionChanged(object sender, EventArgs e)
        {
            if (filling || dirty) return;
            int handle = bindingSource.Position >= 0 && bindingSource.Position < bindingSource.Count ? rows.IndexOf(bindingSource.Current) : -1;
            if (handle >= 0) Focus(handle);
        }

        /// <summary>Marks the rows (and columns) out of date; a shown grid reads them again at once.</summary>
        void Invalidate(bool columns)
        {
            dirty = true;
            columnsDirty |= columns;
            if (grid != null && grid.IsHandleCreated) EnsureRows();
        }

        void EnsureRows()
        {
            if (!dirty || filling) return;
            dirty = false;
            filling = true;
            try
            {
                IList list = dataSource == null ? new object[0] : (ListBindingHelper.GetList(dataSource) as IList ?? new object[0]);
                if (columnsDirty)
                {
                    props = ItemProperties(dataSource, list);
                    if (Columns.Count == 0 && props.Count > 0) Populate();
                    dirty = false;
                }
                IEnumerable<object> shown = list.Cast<object>().Where(Passes);
                // Each later OrderBy becomes the main key, so walking the sorted columns backwards
                // makes the first sorted column in Columns the main sort key. DevExpress ranks
                // sorted columns by their sort index instead, and SortInfo itself is never read in
                // this stub.
                foreach (GridColumn c in Columns.Where(c => c.SortOrder != ColumnSortOrder.None && props.Find(c.FieldName, false) != null).Reverse())
                {
                    PropertyDescriptor p = props.Find(c.FieldName, false);
                    shown = c.SortOrder == ColumnSortOrder.Ascending ? shown.OrderBy(r => p.GetValue(r), Comparer<object>.Create(Comparer.Default.Compare))
                                                                     : shown.OrderByDescending(r => p.GetValue(r), Comparer<object>.Create(Comparer.Default.Compare));
                }
                rows.Clear();
                rows.AddRange(shown);
                if (grid != null)
                {
                    if (columnsDirty) BuildColumns();
                    grid.Rows.Clear();
                    if (rows.Count > 0 && grid.Columns.Count > 0) grid.Rows.Add(rows.Count);
                    for (int i = 0; i < rows.Count; i++) ShowRow(i);
                    LayoutBars();
                }
                columnsDirty = columnsDirty && grid == null;
                UpdateTotalSummary();
            }
            finally { filling = false; }
            // The focus stays on its handle when it is still there, else goes to the first row.
            int handle = focused >= 0 && focused < rows.Count ? focused : rows.Count > 0 ? 0 : GridControl.InvalidRowHandle;
            if (bindingSource != null && bindingSource.Position >= 0 && bindingSource.Position < bindingSource.Count && rows.IndexOf(bindingSource.Current) >= 0)
                handle = rows.IndexOf(bindingSource.Current);
            Focus(handle, true);
        }

        static PropertyDescriptorCollection ItemProperties(object source, IList items)
        {
            PropertyDescriptorCollection p = source == null ? PropertyDescriptorCollection.Empty : ListBindingHelper.GetListItemProperties(source);
            if ((p == null || p.Count == 0) && items.Count > 0) p = TypeDescriptor.GetProperties(items[0]);
            return p ?? PropertyDescriptorCollection.Empty;
        }

        /// <summary>A view without columns shows every property of the rows.</summary>
        void Populate()
        {
            int i = 0;
            foreach (PropertyDescriptor p in props)
                if (p.PropertyType == typeof(string) || p.PropertyType.IsValueType)
                    Columns.Add(new GridColumn { FieldName = p.Name, Name = "col" + p.Name, VisibleIndex = i++ });
        }

        /// <summary>Whether a row contains the text of every auto-filter box (ignoring case).</summary>
        bool Passes(object row)
        {
            if (!OptionsView.ShowAutoFilterRow) return true;
            foreach (KeyValuePair<GridColumn, TextBox> f in filters)
            {
                if (f.Value.Text == "") continue;
                PropertyDescriptor p = props.Find(f.Key.FieldName, false);
                string text = p == null ? "" : f.Key.GetDisplayText(p.GetValue(row));
                if (text.IndexOf(f.Value.Text, StringComparison.CurrentCultureIgnoreCase) < 0) return false;
            }
            return true;
        }

        static object ConvertTo(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || (value is string s && s == "" && target != typeof(string)))
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            return target.IsInstanceOfType(value) ? value : Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }

        // ----------------------------------------------------------------- focus

        void Focus(int handle, bool refreshed = false)
        {
            int previous = focused;
            focused = handle;
            if (grid != null && handle >= 0 && handle < grid.Rows.Count && grid.Columns.Count > 0
                && (grid.CurrentCell == null || grid.CurrentCell.RowIndex != handle))
            {
                filling = true;
                try { grid.CurrentCell = grid.Rows[handle].Cells[grid.CurrentCell?.ColumnIndex ?? 0]; }
                finally { filling = false; }
            }
            if (bindingSource != null && handle >= 0)
            {
                int position = bindingSource.IndexOf(rows[handle]);
                if (position >= 0 && bindingSource.Position != position)
                {
                    filling = true;
                    try { bindingSource.Position = position; }
                    finally { filling = false; }
                }
            }
            if (previous != handle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
            if (previous != handle || refreshed) GridControl?.MasterRowFocused(this);
        }

        // ----------------------------------------------------------------- the DataGridView

        /// <summary>The panel that shows the view: filter row, grid and footer.</summary>
        internal Control Host
        {
            get
            {
                if (host != null) return host;
                dirty = columnsDirty = true;
                grid = new ViewGrid(this)
                {
                    Dock = DockStyle.Fill,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    AllowUserToResizeRows = false,
                    AutoGenerateColumns = false,
                    MultiSelect = false,
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                    RowHeadersWidth = 24,
                    BackgroundColor = SystemColors.Window
                };
                filterRow = new Panel { Dock = DockStyle.Top, Height = 22 };
                footer = new Panel { Dock = DockStyle.Bottom, Height = 22, BorderStyle = BorderStyle.FixedSingle };
                host = new Panel { Dock = DockStyle.Fill };
                host.Controls.Add(grid);
                host.Controls.Add(filterRow);
                host.Controls.Add(footer);
                grid.HandleCreated += (s, e) => { if (dirty) EnsureRows(); };
                grid.CurrentCellChanged += (s, e) => { if (!filling && grid.CurrentCell != null) Focus(grid.CurrentCell.RowIndex); };
                grid.CellFormatting += Grid_CellFormatting;
                grid.CellBeginEdit += Grid_CellBeginEdit;
                grid.EditingControlShowing += (s, e) => { if (e.Control is TextBox) ShownEditor?.Invoke(this, EventArgs.Empty); };
                grid.CurrentCellDirtyStateChanged += Grid_CurrentCellDirtyStateChanged;
                grid.CellParsing += Grid_CellParsing;
                grid.CellValueChanged += Grid_CellValueChanged;
                grid.CellClick += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && CanEdit(e.ColumnIndex)) grid.BeginEdit(true); };
                grid.CellContentClick += Grid_CellContentClick;
                grid.CellMouseClick += Grid_CellMouseClick;
                grid.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
                grid.DataError += Grid_DataError;
                grid.ColumnWidthChanged += (s, e) => LayoutBars();
                grid.Scroll += (s, e) => LayoutBars();
                grid.Resize += (s, e) => LayoutBars();
                return host;
            }
        }

        void BuildColumns()
        {
            grid.Columns.Clear();
            filterRow.Controls.Clear();
            footer.Controls.Clear();
            filters.Clear();
            footers.Clear();
            foreach (GridColumn c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                PropertyDescriptor p = props.Find(c.FieldName, false);
                Type type = p == null ? typeof(object) : Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                DataGridViewColumn column;
                // A lookup column here is a plain drop-down of display texts, and a chosen text
                // maps back to the first row that shows it. DevExpress's lookup editor shows a
                // popup list built from the data source's columns.
                if (c.ColumnEdit is RepositoryItemLookUpEdit lookUp)
                {
                    // The drop-down lists the display texts; the cell holds the text of its value.
                    DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
                    combo.Items.AddRange(lookUp.GetRows().Cast<object>().Select(r => (object)Convert.ToString(RepositoryItemLookUpEdit.GetMember(r, lookUp.DisplayMember))).ToArray());
                    column = combo;
                }
                else if (c.ColumnEdit is RepositoryItemButtonEdit) column = new DataGridViewButtonColumn();
                else if (type == typeof(bool)) column = new DataGridViewCheckBoxColumn();
                else column = new DataGridViewTextBoxColumn();
                column.HeaderText = c.OptionsColumn.ShowCaption ? c.GetCaption() : "";
                column.Width = Math.Max(c.Width, 5);
                column.ToolTipText = c.ToolTip;
                // Header clicks never sort in this stub; rows are sorted only by the columns'
                // SortOrder. In DevExpress, a click on a column header sorts by that column by
                // default.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.ValueType = column is DataGridViewButtonColumn || column is DataGridViewComboBoxColumn ? typeof(string) : type;
                column.Tag = c;
                if ((type.IsPrimitive && type != typeof(bool)) || type == typeof(decimal))
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grid.Columns.Add(column);
                filters[c] = new TextBox { BorderStyle = BorderStyle.FixedSingle };
                filters[c].TextChanged += (s, e) => Invalidate(false);
                filterRow.Controls.Add(filters[c]);
                footers[c] = new Label { TextAlign = ContentAlignment.MiddleRight, AutoEllipsis = true };
                footer.Controls.Add(footers[c]);
            }
        }

        /// <summary>Places the filter boxes and the footer labels under their columns.</summary>
        void LayoutBars()
        {
            if (grid == null) return;
            filterRow.Visible = OptionsView.ShowAutoFilterRow;
            footer.Visible = OptionsView.ShowFooter;
            int x = (grid.RowHeadersVisible ? grid.RowHeadersWidth : 0) - grid.HorizontalScrollingOffset + 1;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                GridColumn c = (GridColumn)column.Tag;
                filters[c].SetBounds(x, 0, column.Width, filterRow.Height);
                footers[c].SetBounds(x, 0, column.Width - 2, footer.Height - 2);
                x += column.Width;
            }
        }

        /// <summary>Writes a row's values into its grid cells.</summary>
        void ShowRow(int handle)
        {
            if (grid == null || handle < 0 || handle >= grid.Rows.Count) return;
            bool was = filling;
            filling = true;
            try
            {
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    GridColumn c = (GridColumn)column.Tag;
                    object value = GetRowCellValue(handle, c.FieldName);
                    if (column is DataGridViewButtonColumn)
                    {
                        string text = c.GetDisplayText(value);
                        RepositoryItemButtonEdit edit = (RepositoryItemButtonEdit)c.ColumnEdit;
                        value = text != "" ? text : edit.Buttons.Count > 0 ? edit.Buttons[0].DisplayText : "...";
                    }
                    if (c.ColumnEdit is RepositoryItemLookUpEdit lookUp) value = lookUp.GetDisplayText(value);
                    grid.Rows[handle].Cells[column.Index].Value = value;
                }
            }
            finally { filling = was; }
            grid.InvalidateRow(handle);
        }

        bool CanEdit(int columnIndex)
        {
            GridColumn c = (GridColumn)grid.Columns[columnIndex].Tag;
            PropertyDescriptor p = props.Find(c.FieldName, false);
            return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly
                   && !(c.ColumnEdit is RepositoryItemButtonEdit && !(c.ColumnEdit is RepositoryItemLookUpEdit))
                   && !(c.ColumnEdit?.ReadOnly ?? false) && p != null && !p.IsReadOnly;
        }

        void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= rows.Count || e.ColumnIndex < 0) return;
            GridColumn c = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            if (grid.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)
            {
                e.Value = c.GetDisplayText(e.Value);
                e.FormattingApplied = true;
            }
            // Each format rule that holds colours the row in order, a later one over an earlier; RowCellStyle has the last word.
            foreach (GridFormatRule rule in FormatRules)
            {
                if ((rule.ApplyToRow || rule.Column == c) && rule.Rule != null && rule.Rule.IsFit(rows[e.RowIndex], props))
                    Apply(rule.Rule.Appearance, e.CellStyle);
            }
            if (RowCellStyle != null)
            {
                RowCellStyleEventArgs args = new RowCellStyleEventArgs(e.RowIndex, c, new AppearanceObject());
                RowCellStyle(this, args);
                Apply(args.Appearance, e.CellStyle);
            }
        }

        static void Apply(AppearanceObject appearance, DataGridViewCellStyle style)
        {
            if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty) style.BackColor = appearance.BackColor;
            if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty) style.ForeColor = appearance.ForeColor;
            if (appearance.Options.UseFont && appearance.Font != null) style.Font = appearance.Font;
        }

        void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (!CanEdit(e.ColumnIndex)) { e.Cancel = true; return; }
            // ShowingEditor is raised only before a text cell's editor opens; check boxes,
            // drop-downs and buttons open without it, and ShownEditor likewise fires only for a
            // text box. DevExpress raises both events for every in-place editor.
            if (!(grid.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)) return;
            CancelEventArgs args = new CancelEventArgs();
            ShowingEditor?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }

        void Grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (filling || !grid.IsCurrentCellDirty || grid.CurrentCell == null) return;
            GridColumn c = (GridColumn)grid.Columns[grid.CurrentCell.ColumnIndex].Tag;
            object value = grid.EditingControl != null ? grid.EditingControl.Text : grid.CurrentCell.EditedFormattedValue;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(grid.CurrentCell.RowIndex, c, value));
            // A check box or a drop-down takes its value at once, as the grid's editors do.
            if (!(grid.CurrentCell is DataGridViewTextBoxCell)) grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        void Grid_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            // Numbers may be typed as shown, with group separators ("1,234.50").
            if (e.Value is string && ((e.DesiredType.IsPrimitive && e.DesiredType != typeof(bool)) || e.DesiredType == typeof(decimal)))
            {
                if (decimal.TryParse(Convert.ToString(e.Value), NumberStyles.Any, CultureInfo.CurrentCulture, out decimal number))
                {
                    e.Value = Convert.ChangeType(number, e.DesiredType, CultureInfo.CurrentCulture);
                    e.ParsingApplied = true;
                }
            }
        }

        /// <summary>A typed value that the column can't take is refused with a message; the cell gets its old value back.</summary>
        void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            if ((e.Context & DataGridViewDataErrorContexts.Commit) == 0) return;
            grid.CancelEdit();
            MessageBox.Show(grid, e.Exception.Message, "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (filling || e.RowIndex < 0 || e.RowIndex >= rows.Count) return;
            GridColumn c = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            PropertyDescriptor p = props.Find(c.FieldName, false);
            if (p == null || p.IsReadOnly) return;
            object value = grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (c.ColumnEdit is RepositoryItemLookUpEdit lookUp)
            {
                object chosen = lookUp.GetRows().Cast<object>().FirstOrDefault(r =>
                    Convert.ToString(RepositoryItemLookUpEdit.GetMember(r, lookUp.DisplayMember)) == Convert.ToString(value));
                if (chosen == null) return;
                value = RepositoryItemLookUpEdit.GetMember(chosen, lookUp.ValueMember);
            }
            value = ConvertTo(value, p.PropertyType);
            if (Equals(value, p.GetValue(rows[e.RowIndex]))) return;
            p.SetValue(rows[e.RowIndex], value);
            ShowRow(e.RowIndex);
            UpdateTotalSummary();
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, c, value));
        }

        void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= rows.Count || !(grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) return;
            RepositoryItemButtonEdit edit = (RepositoryItemButtonEdit)((GridColumn)grid.Columns[e.ColumnIndex].Tag).ColumnEdit;
            if (edit.ReadOnly) return;
            Focus(e.RowIndex);
            // A cell in this stub draws a single button, so a click always reports the first of
            // Buttons, or a new EditorButton when there are none. DevExpress draws each button of
            // the editor and reports the one that was clicked.
            edit.RaiseButtonClick(edit, new ButtonPressedEventArgs(edit.Buttons.Count > 0 ? edit.Buttons[0] : new EditorButton()));
        }

        void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= rows.Count || e.ColumnIndex < 0) return;
            GridColumn c = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, e.RowIndex, c, GetRowCellValue(e.RowIndex, c.FieldName)));
            RowClick?.Invoke(this, new RowClickEventArgs(e, e.RowIndex));
        }

        /// <summary>The DataGridView of a view: keys reach the view's KeyDown first; a handled key goes no further.</summary>
        partial class ViewGrid : DataGridView
        {
            readonly GridView view;
            public ViewGrid(GridView view) { this.view = view; }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                if ((keyData & Keys.KeyCode) == Keys.Enter && !IsCurrentCellInEditMode)
                {
                    KeyEventArgs e = new KeyEventArgs(keyData);
                    view.KeyDown?.Invoke(view, e);
                    if (e.Handled) return true;
                }
                return base.ProcessDialogKey(keyData);
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                view.KeyDown?.Invoke(view, e);
                if (!e.Handled) base.OnKeyDown(e);
            }
        }
    }
}
