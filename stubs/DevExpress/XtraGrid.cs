// Stand-in for the DevExpress controls (DevExpress.XtraGrid and its Columns, Views.Base,
// Views.Grid and Views.Grid.ViewInfo namespaces), written from the client's calls: columns,
// summary and sort items, option holders, appearances, the view's event args and delegates.
// The working parts, GridControl and GridView, are in GridControl.cs and GridView.cs.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Holds the grid's columns, summary items, option and appearance holders, and the event args
    /// and delegates the view raises. GridColumnCollection ties each column to its view by setting
    /// the column's View on insert and clearing it on set, remove or clear. While a column is tied,
    /// changing its field name, caption, width, fixed style, editor or visible index calls the
    /// view's InvalidateLayout, and taking a visible index makes the view shift the other columns
    /// right. A column shown before it joins a view carries AppendOnAdd and gets the next free
    /// index when it is inserted. Summary values are not stored: each read of SummaryValue asks the
    /// owning view to compute them, and an item with no owning column gives null.
    /// </summary>
    public enum ColumnSortMode { Default, Value }

    /// <summary>A summary over one field; its value is computed from the view's rows when read.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem()
        {
        }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; } = string.Empty;
        public string DisplayFormat { get; set; } = string.Empty;

        internal virtual GridView OwnerView { get { return null; } }
        internal virtual GridColumn OwnerColumn { get { return null; } }

        /// <summary>Sum, count, average, min or max over the view's rows; null when not bound to a view.</summary>
        public object SummaryValue
        {
            get
            {
                GridView view = OwnerView;
                return view == null ? null : view.ComputeSummary(this, OwnerColumn);
            }
        }

        internal string GetDisplayText()
        {
            object value = SummaryValue;
            if (value == null)
            {
                return string.Empty;
            }
            if (string.IsNullOrEmpty(DisplayFormat))
            {
                return Convert.ToString(value);
            }
            try
            {
                return DisplayFormat.Contains("{0") ? string.Format(DisplayFormat, value) : string.Format("{0:" + DisplayFormat + "}", value);
            }
            catch (FormatException)
            {
                return Convert.ToString(value);
            }
        }
    }

    /// <summary>A group footer summary; kept as set (groups are not shown).</summary>
    public class GridGroupSummaryItem : GridSummaryItem
    {
        /// <summary>
        /// The showInGroupColumnFooter argument is ignored in this stub, while the library's
        /// GridGroupSummaryItem keeps it in its ShowInGroupColumnFooter property.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
        }
    }

    public class GridSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem item in items)
            {
                Add(item);
            }
        }
    }

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
            {
                Add(view);
            }
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items)
            {
                Add(item);
            }
        }
    }
}

// Namespaces the client imports without using any of their types.
namespace DevExpress.XtraGrid.Menu
{
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.XtraGrid.Drawing
{
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
    }

    /// <summary>The footer summary of one column.</summary>
    public class GridColumnSummaryItem : GridSummaryItem
    {
        private readonly GridColumn _column;

        internal GridColumnSummaryItem(GridColumn column)
        {
            _column = column;
        }

        internal override GridView OwnerView { get { return _column.View; } }
        internal override GridColumn OwnerColumn { get { return _column; } }
    }

    /// <summary>
    /// A column of a GridView: the field it shows (FieldName, or unbound data through
    /// UnboundExpression / CustomUnboundColumnData), its caption, position, width and editor.
    /// </summary>
    public class GridColumn
    {
        private int _visibleIndex = -1;
        private int _width = 75;
        private string _caption = string.Empty;
        private string _fieldName = string.Empty;
        private RepositoryItem _columnEdit;
        private FixedStyle _fixed;

        public GridColumn()
        {
            SummaryItem = new GridColumnSummaryItem(this);
        }

        internal GridView View { get; set; }

        public string Name { get; set; } = string.Empty;
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public int MinWidth { get; set; } = 20;
        public string UnboundExpression { get; set; } = string.Empty;
        public UnboundColumnType UnboundType { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public GridColumnSummaryItem SummaryItem { get; }

        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value ?? string.Empty; Changed(); }
        }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value ?? string.Empty; Changed(); }
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; Changed(); }
        }

        public FixedStyle Fixed
        {
            get { return _fixed; }
            set { _fixed = value; Changed(); }
        }

        public RepositoryItem ColumnEdit
        {
            get { return _columnEdit; }
            set { _columnEdit = value; Changed(); }
        }

        /// <summary>A shown column not yet in a view: it goes after the shown ones when added.</summary>
        internal const int AppendOnAdd = int.MaxValue;

        /// <summary>
        /// Position among the shown columns; -1 hides the column. Taking a position another shown
        /// column holds moves that column and the ones after it one place right.
        /// </summary>
        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set
            {
                int index = value < 0 ? -1 : value;
                if (index >= 0 && View != null)
                {
                    View.MakeRoomAt(this, index);
                }
                _visibleIndex = index;
                Changed();
            }
        }

        /// <summary>Showing a hidden column puts it after the shown ones.</summary>
        public bool Visible
        {
            get { return _visibleIndex >= 0; }
            set
            {
                if (value == Visible)
                {
                    return;
                }
                VisibleIndex = value ? (View != null ? View.NextVisibleIndex(this) : AppendOnAdd) : -1;
            }
        }

        public bool ReadOnly
        {
            get { return OptionsColumn.ReadOnly; }
        }

        /// <summary>Sizes the column to its content.</summary>
        public void BestFit()
        {
            if (View != null)
            {
                View.BestFitColumn(this);
            }
        }

        internal void SetWidthNoLayout(int width)
        {
            _width = width;
        }

        internal void SetVisibleIndexNoLayout(int visibleIndex)
        {
            _visibleIndex = visibleIndex;
        }

        internal bool IsUnbound
        {
            get { return UnboundType != UnboundColumnType.Bound; }
        }

        private void Changed()
        {
            if (View != null)
            {
                View.InvalidateLayout();
            }
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView _view;

        internal GridColumnCollection(GridView view)
        {
            _view = view;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
            {
                Add(column);
            }
        }

        /// <summary>The column bound to the field.</summary>
        public GridColumn this[string fieldName]
        {
            get { return ColumnByFieldName(fieldName); }
        }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn column in this)
            {
                if (column.FieldName == fieldName)
                {
                    return column;
                }
            }
            return null;
        }

        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn column in this)
            {
                if (column.Name == name)
                {
                    return column;
                }
            }
            return null;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = _view;
            if (item.VisibleIndex == GridColumn.AppendOnAdd)
            {
                item.SetVisibleIndexNoLayout(_view.NextVisibleIndex(item));
            }
            else if (item.VisibleIndex >= 0)
            {
                _view.MakeRoomAt(item, item.VisibleIndex);
            }
            _view.InvalidateLayout();
        }

        protected override void SetItem(int index, GridColumn item)
        {
            this[index].View = null;
            base.SetItem(index, item);
            item.View = _view;
            _view.InvalidateLayout();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            _view.InvalidateLayout();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn column in this)
            {
                column.View = null;
            }
            base.ClearItems();
            _view.InvalidateLayout();
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        private readonly GridView _view;

        internal GridColumnSortInfoCollection(GridView view)
        {
            _view = view;
        }

        public void AddRange(GridColumnSortInfo[] sortInfos)
        {
            foreach (GridColumnSortInfo info in sortInfos)
            {
                Add(info);
            }
            _view.RefreshData();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways }

    /// <summary>A view of a GridControl; GridView is the one the client uses.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public virtual GridControl GridControl { get; set; }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, while the library's views use the pair to
        /// hold back updates until initialization ends.
        /// </summary>
        public void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }
    }

    /// <summary>Get (IsGetData) or set (IsSetData) the value of an unbound cell.</summary>
    public class CustomColumnDataEventArgs : EventArgs
    {
        internal CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, int rowHandle, object value, bool isGetData)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            RowHandle = rowHandle;
            Value = value;
            IsGetData = isGetData;
        }

        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public int RowHandle { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData { get { return !IsGetData; } }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>Lets a handler change a cell's colours, font or text before it is shown.</summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        internal RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            DisplayText = displayText;
            Appearance = appearance;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(GridColumn column)
        {
            Column = column;
        }

        public GridColumn Column { get; }
    }

    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);

    /// <summary>Custom painting of a grid element: set Handled to skip the default painting.</summary>
    public class CustomDrawObjectEventArgs : EventArgs
    {
        internal CustomDrawObjectEventArgs(Graphics graphics, Rectangle bounds, HeaderObjectPainter painter, HeaderObjectInfoArgs info)
        {
            Graphics = graphics;
            Bounds = bounds;
            Painter = painter;
            Info = info;
        }

        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public HeaderObjectPainter Painter { get; }
        public HeaderObjectInfoArgs Info { get; }
        public bool Handled { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
        public bool AutoExpandAllGroups { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool InvertSelection { get; set; }
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool AllowZoomDetail { get; set; } = true;
        public bool EnableMasterViewMode { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    /// <summary>Draw a column header; the client paints a select-all check box this way.</summary>
    public class ColumnHeaderCustomDrawEventArgs : CustomDrawObjectEventArgs
    {
        internal ColumnHeaderCustomDrawEventArgs(Graphics graphics, Rectangle bounds, HeaderObjectPainter painter, HeaderObjectInfoArgs info, GridColumn column)
            : base(graphics, bounds, painter, info)
        {
            Column = column;
        }

        public GridColumn Column { get; }
    }

    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    /// <summary>Lets a handler give one cell an editor other than its column's ColumnEdit.</summary>
    public class CustomRowCellEditEventArgs : EventArgs
    {
        internal CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem)
        {
            RowHandle = rowHandle;
            Column = column;
            RepositoryItem = repositoryItem;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class RowCellClickEventArgs : System.Windows.Forms.MouseEventArgs
    {
        internal RowCellClickEventArgs(System.Windows.Forms.MouseEventArgs e, int rowHandle, GridColumn column)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>What lies under a point of the grid: a column header, a data cell, or nothing.</summary>
    public class GridHitInfo
    {
        public GridColumn Column { get; internal set; }
        public bool InColumn { get; internal set; }
        public bool InRowCell { get; internal set; }
    }
}
