// Stand-ins for DevExpress's grid, written from this repository's callers (MainForm): a GridControl
// is a DataGridView with a navigator bar under it; its GridView gives the columns (caption,
// visibility, order, width), the sort, and answers for the selected row by field name.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        private readonly DataGridView _grid = new DataGridView();
        private readonly ControlNavigator _navigator;
        private readonly List<BaseView> _viewCollection = new List<BaseView>();
        private object _dataSource;
        private bool _initializing;

        public GridControl()
        {
            _grid.Dock = DockStyle.Fill;
            _grid.AutoGenerateColumns = false;
            _grid.AllowUserToAddRows = false;
            _grid.MultiSelect = false;
            _grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _grid.Click += delegate { OnClick(System.EventArgs.Empty); };
            _navigator = new ControlNavigator(delegate { return _dataSource as BindingSource; });
            _navigator.Dock = DockStyle.Bottom;
            _navigator.Visible = false;
            Controls.Add(_grid);
            Controls.Add(_navigator);
        }

        public ControlNavigator EmbeddedNavigator
        {
            get { return _navigator; }
        }

        public bool UseEmbeddedNavigator
        {
            set { _navigator.Visible = value; }
        }

        public BaseView MainView { get; set; }

        public List<BaseView> ViewCollection
        {
            get { return _viewCollection; }
        }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                if (!_initializing)
                    Bind();
            }
        }

        public void BeginInit()
        {
            _initializing = true;
        }

        public void EndInit()
        {
            _initializing = false;
            Bind();
        }

        /// <summary>
        /// Lays out the main view's columns, grouped columns first, then the visible ones by
        /// VisibleIndex, and sorts the bound source by the view's SortInfo.
        /// </summary>
        private void Bind()
        {
            GridView view = MainView as GridView;
            _grid.Columns.Clear();
            if (view != null)
            {
                // Grouped columns come first and stay visible, but the rows are never gathered
                // under group rows, unlike the DevExpress GridView, which shows a group row for
                // each value.
                IEnumerable<GridColumn> ordered = view.Columns.OrderBy(delegate (GridColumn column)
                {
                    int group = view.GroupIndex(column);
                    return group >= 0 ? group - view.Columns.Count : column.Visible ? column.VisibleIndex : int.MaxValue;
                });
                foreach (GridColumn column in ordered)
                {
                    DataGridViewTextBoxColumn shown = new DataGridViewTextBoxColumn();
                    shown.Name = column.Name;
                    shown.DataPropertyName = column.FieldName;
                    shown.HeaderText = column.Caption;
                    shown.Width = column.Width;
                    shown.Visible = column.Visible || view.GroupIndex(column) >= 0;
                    _grid.Columns.Add(shown);
                }
                BindingSource source = _dataSource as BindingSource;
                if (source != null && view.SortInfo.Count > 0)
                    source.Sort = string.Join(", ", view.SortInfo.Select(delegate (GridColumnSortInfo sort)
                    {
                        return sort.Column.FieldName + (sort.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC");
                    }));
            }
            _grid.DataSource = _dataSource;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
    }

    public class GridColumnSortInfo
    {
        public readonly GridColumn Column;
        public readonly ColumnSortOrder SortOrder;

        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        /// <summary>
        /// With no group rows in this stub the setting has no effect; in DevExpress it opens every
        /// group row.
        /// </summary>
        public bool AutoExpandAllGroups { get; set; }
    }

    public class GridView : BaseView
    {
        public readonly List<GridColumn> Columns = new List<GridColumn>();
        public readonly List<GridColumnSortInfo> SortInfo = new List<GridColumnSortInfo>();
        public readonly GridOptionsBehavior OptionsBehavior = new GridOptionsBehavior();

        /// <summary>The first GroupCount columns of SortInfo group the rows.</summary>
        public int GroupCount { get; set; }

        internal int GroupIndex(GridColumn column)
        {
            int index = SortInfo.FindIndex(delegate (GridColumnSortInfo sort) { return sort.Column == column; });
            return index < GroupCount ? index : -1;
        }

        /// <summary>The focused row's handle, the position of the bound source, or none.</summary>
        public int[] GetSelectedRows()
        {
            BindingSource source = GridControl.DataSource as BindingSource;
            // A row handle here is the position in the binding source. DevExpress numbers rows by
            // the view itself and gives group rows negative handles.
            return source == null || source.Position < 0 ? new int[0] : new int[] { source.Position };
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object item = ((BindingSource)GridControl.DataSource)[rowHandle];
            return TypeDescriptor.GetProperties(item)[fieldName].GetValue(item);
        }
    }
}
