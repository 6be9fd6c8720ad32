// Stand-in for DevExpress.XtraGrid.GridControl: a control that shows its MainView (a GridView over
// a DataGridView) bound to DataSource, and, when the level tree names a relation that the main
// view's rows have, the template view of that level under it, listing what the focused master row
// holds under the relation name. ShowRibbonPrintPreview previews the main view as text pages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public partial class GridControl : UserControl, ISupportInitialize
    {
        /// <summary>The handle of no row.</summary>
        public const int InvalidRowHandle = int.MinValue;

        object dataSource;
        BaseView mainView;
        GridView detailView;
        readonly Splitter splitter = new Splitter { Dock = DockStyle.Bottom, Visible = false };

        public GridControl()
        {
            Controls.Add(splitter);
        }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; (mainView as GridView)?.SetDataSource(value); }
        }

        /// <summary>The view shown; switching it shows that view's columns over the same data source.</summary>
        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView is GridView old) { Controls.Remove(old.Host); old.SetDataSource(null); }
                mainView = value;
                if (value is GridView view)
                {
                    view.GridControl = this;
                    Controls.Add(view.Host);
                    view.Host.BringToFront();
                    view.SetDataSource(dataSource);
                }
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        public IDXMenuManager MenuManager { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The main view's focused row changed: the detail view lists that row's relation.</summary>
        internal void MasterRowFocused(GridView view)
        {
            if (view != mainView) return;
            object row = view.GetFocusedRow();
            GridLevelNode node = LevelTree.Nodes.FirstOrDefault(n => n.LevelTemplate is GridView && n.RelationName != ""
                && row != null && TypeDescriptor.GetProperties(row).Find(n.RelationName, false) != null);
            GridView detail = node?.LevelTemplate as GridView;
            if (detailView != null && detailView != detail) { Controls.Remove(detailView.Host); detailView.SetDataSource(null); }
            detailView = detail;
            splitter.Visible = detail != null;
            if (detail == null) return;
            if (detail.Host.Parent != this)
            {
                detail.GridControl = this;
                detail.Host.Dock = DockStyle.Bottom;
                detail.Host.Height = Math.Max(Height / 3, 80);
                Controls.Add(detail.Host);
            }
            object related = TypeDescriptor.GetProperties(row).Find(node.RelationName, false).GetValue(row);
            detail.SetDataSource(related is IList || related is IListSource || related == null
                                 ? related : ((IEnumerable)related).Cast<object>().ToList());
        }

        /// <summary>Previews the main view's rows (captions, cell texts, footer) as text pages.</summary>
        public void ShowRibbonPrintPreview()
        {
            GridView view = (GridView)mainView;
            string title = FindForm()?.Text ?? view.ViewCaption;
            using (DevExpress.XtraPrinting.TextPrintDocument document = view.CreateDocument(title))
            using (DevExpress.XtraPrinting.PagePreviewForm preview = new DevExpress.XtraPrinting.PagePreviewForm(document))
                preview.ShowDialog(FindForm());
        }
    }

    public partial class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; } = "";
    }

    public partial class GridLevelTree
    {
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    /// <summary>The grid's record navigator (not shown; its settings are stored).</summary>
    public partial class GridControlNavigator
    {
        public Padding Margin { get; set; }
    }
}
