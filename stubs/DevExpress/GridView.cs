// Stand-in for the DevExpress controls (DevExpress.XtraGrid.Views.Grid.GridView), written from the
// client's calls. The view owns the columns and the rows of its GridControl's DataSource, shows
// them in the control's virtual-mode DataGridView and raises the events the forms handle.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        private static readonly RepositoryItemCheckEdit DefaultCheckEdit = new RepositoryItemCheckEdit();

        private GridControl _grid;
        private IList _list;
        private IBindingList _bindingList;
        private PropertyDescriptorCollection _props;
        private readonly Dictionary<string, PropertyDescriptor> _propCache = new Dictionary<string, PropertyDescriptor>();
        private List<int> _rows = new List<int>();
        private Dictionary<int, int> _handleOfIndex;
        private int _focusedRow = GridControl.InvalidRowHandle;
        private GridColumn _focusedColumn;
        private bool _layoutDirty = true;
        private bool _layoutPosted;
        private bool _syncing;
        private bool _pushing;
        private bool _refreshPending;
        private bool _beginningEdit;
        private Control _editingControl;
        private PendingValue _pendingCheck;
        private readonly Dictionary<string, Func<int, object>> _expressions = new Dictionary<string, Func<int, object>>();
        private int _evalDepth;
        private int _rowHeight;
        private int _columnPanelRowHeight;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public GridSummaryItemCollection GroupSummary { get; } = new GridSummaryItemCollection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public BorderStyles BorderStyle { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        /// <summary>
        /// GroupCount is only stored here: RebuildRows sorts by SortInfo but never groups, whereas
        /// in DevExpress a GroupCount above zero groups the view by that many of its sorted columns
        /// and adds group rows with negative handles.
        /// </summary>
        public int GroupCount { get; set; }
        public string GroupFormat { get; set; }
        public int GroupRowHeight { get; set; }
        public string NewItemRowText { get; set; }
        public string PaintStyleName { get; set; }

        public int RowHeight
        {
            get { return _rowHeight; }
            set { _rowHeight = value; InvalidateLayout(); }
        }

        public int ColumnPanelRowHeight
        {
            get { return _columnPanelRowHeight; }
            set { _columnPanelRowHeight = value; InvalidateLayout(); }
        }

        public override GridControl GridControl
        {
            get { return _grid; }
            set { _grid = value; InvalidateLayout(); }
        }

        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event RowCellClickEventHandler RowCellClick;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseMove;
        public event KeyEventHandler KeyDown;
        public event ColumnEventHandler ColumnWidthChanged;
        public event EventHandler ColumnPositionChanged;

        private DataGridView Dgv
        {
            get { return _grid == null ? null : _grid.Grid; }
        }

        #region rows and values

        public int RowCount
        {
            get { return _rows.Count; }
        }

        public int FocusedRowHandle
        {
            get { return _focusedRow; }
            set
            {
                if (value < 0 || value >= _rows.Count)
                {
                    return;
                }
                _focusedRow = value;
                ApplyFocusToGrid();
            }
        }

        /// <summary>The focused column; the first shown column when none has been focused.</summary>
        public GridColumn FocusedColumn
        {
            get
            {
                if (_focusedColumn != null)
                {
                    return _focusedColumn;
                }
                return ShownColumns().FirstOrDefault();
            }
            set
            {
                _focusedColumn = value;
                ApplyFocusToGrid();
            }
        }

        public int TopRowIndex
        {
            get { return Dgv == null ? 0 : Math.Max(0, Dgv.FirstDisplayedScrollingRowIndex); }
            set
            {
                if (Dgv == null || value < 0 || value >= Dgv.RowCount)
                {
                    return;
                }
                try
                {
                    Dgv.FirstDisplayedScrollingRowIndex = value;
                }
                catch (InvalidOperationException)
                {
                    // The grid is not shown yet, so it cannot scroll.
                }
            }
        }

        public int GetDataSourceRowIndex(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < _rows.Count ? _rows[rowHandle] : -1;
        }

        public int GetFocusedDataSourceRowIndex()
        {
            return GetDataSourceRowIndex(_focusedRow);
        }

        public int GetRowHandle(int dataSourceIndex)
        {
            if (_handleOfIndex == null)
            {
                _handleOfIndex = new Dictionary<int, int>();
                for (int h = 0; h < _rows.Count; h++)
                {
                    _handleOfIndex[_rows[h]] = h;
                }
            }
            int handle;
            return _handleOfIndex.TryGetValue(dataSourceIndex, out handle) ? handle : GridControl.InvalidRowHandle;
        }

        public object GetRow(int rowHandle)
        {
            int index = GetDataSourceRowIndex(rowHandle);
            return index < 0 ? null : _list[index];
        }

        public object GetFocusedRow()
        {
            return GetRow(_focusedRow);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            int index = GetDataSourceRowIndex(rowHandle);
            if (index < 0 || column == null)
            {
                return null;
            }
            return GetListValue(index, column, rowHandle);
        }

        public object GetFocusedRowCellValue(GridColumn column)
        {
            return GetRowCellValue(_focusedRow, column);
        }

        /// <summary>Writes the value to the row (or the unbound handler) and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            int index = GetDataSourceRowIndex(rowHandle);
            if (index < 0 || column == null)
            {
                return;
            }
            SetListValue(index, column, rowHandle, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            Invalidate();
        }

        public void SetFocusedRowCellValue(GridColumn column, object value)
        {
            SetRowCellValue(_focusedRow, column, value);
        }

        public int SelectedRowsCount
        {
            get { return GetSelectedRows().Length; }
        }

        /// <summary>The rows holding selected cells; the focused row when nothing else is selected.</summary>
        public int[] GetSelectedRows()
        {
            SortedSet<int> rows = new SortedSet<int>();
            DataGridView dgv = Dgv;
            if (dgv != null && OptionsSelection.MultiSelect)
            {
                foreach (DataGridViewCell cell in dgv.SelectedCells)
                {
                    if (cell.RowIndex >= 0 && cell.RowIndex < _rows.Count)
                    {
                        rows.Add(cell.RowIndex);
                    }
                }
                foreach (DataGridViewRow row in dgv.SelectedRows)
                {
                    if (row.Index >= 0 && row.Index < _rows.Count)
                    {
                        rows.Add(row.Index);
                    }
                }
            }
            if (rows.Count == 0 && _focusedRow >= 0 && _focusedRow < _rows.Count)
            {
                rows.Add(_focusedRow);
            }
            return rows.ToArray();
        }

        public bool IsRowSelected(int rowHandle)
        {
            return Array.IndexOf(GetSelectedRows(), rowHandle) >= 0;
        }

        /// <summary>Reads the DataSource again: rows, order and shown values.</summary>
        public void RefreshData()
        {
            if (_pushing)
            {
                _refreshPending = true;
                return;
            }
            RebuildRows();
            SyncRows();
        }

        /// <summary>Commits the value of the open cell editor.</summary>
        public void PostEditor()
        {
            if (_pendingCheck != null)
            {
                PendingValue pending = _pendingCheck;
                _pendingCheck = null;
                SetRowCellValue(pending.RowHandle, pending.Column, pending.Value);
                return;
            }
            if (!_pushing && Dgv != null && Dgv.IsCurrentCellInEditMode)
            {
                Dgv.EndEdit();
            }
        }

        /// <summary>Opens the editor of the focused cell.</summary>
        public void ShowEditor()
        {
            EnsureLayout();
            DataGridView dgv = Dgv;
            if (dgv != null && dgv.CurrentCell != null && !dgv.IsCurrentCellInEditMode)
            {
                dgv.BeginEdit(true);
            }
        }

        public void UpdateTotalSummary()
        {
            if (_grid != null)
            {
                _grid.Footer.Invalidate();
            }
        }

        public bool Focus()
        {
            return Dgv != null && Dgv.Focus();
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            GridHitInfo info = new GridHitInfo();
            DataGridView dgv = Dgv;
            if (dgv == null)
            {
                return info;
            }
            EnsureLayout();
            DataGridView.HitTestInfo hit = dgv.HitTest(pt.X, pt.Y);
            info.Column = ColumnAt(hit.ColumnIndex);
            // Only Column, InColumn and InRowCell are set here, whereas DevExpress also fills the
            // hit row handle and tells apart further areas such as the row indicator, the footer
            // and group rows.
            switch (hit.Type)
            {
                case DataGridViewHitTestType.ColumnHeader:
                    info.InColumn = true;
                    break;
                case DataGridViewHitTestType.Cell:
                    info.InRowCell = true;
                    break;
            }
            return info;
        }

        /// <summary>Sizes every shown column to its content.</summary>
        public void BestFit()
        {
            foreach (GridColumn column in ShownColumns())
            {
                BestFitColumn(column);
            }
        }

        internal void BestFitColumn(GridColumn column)
        {
            EnsureLayout();
            int index = ColumnIndexOf(column);
            if (index < 0)
            {
                return;
            }
            try
            {
                Dgv.AutoResizeColumn(index, DataGridViewAutoSizeColumnMode.AllCells);
                // a check editor draws its caption beside its box, which the grid's own sizing does not measure
                int width = Dgv.Columns[index].Width;
                for (int row = 0; row < _rows.Count; row++)
                {
                    if (GetCellEditor(row, column) is RepositoryItemCheckEdit check && !string.IsNullOrEmpty(check.Caption))
                    {
                        width = Math.Max(width, check.CheckWidth());
                    }
                }
                Dgv.Columns[index].Width = width;
                column.SetWidthNoLayout(width);
            }
            catch (InvalidOperationException)
            {
                // Columns that fill the grid keep their size.
            }
            catch (Exception ex) when (ex is ArgumentOutOfRangeException || ex is NullReferenceException)
            {
                // and so does a column while Mono's sizing reads a row or column being rebuilt
                // (see GridDataGridView.OnResize)
            }
        }

        #endregion

        #region layout file, customization, export

        /// <summary>Writes each column's name, visibility, position and width.</summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            // Only each column's Name, FieldName, VisibleIndex and Width are written, under a root
            // element of this stub's own. DevExpress's SaveLayoutToXml stores many more view
            // settings, such as sorting, grouping and filter, in its own format.
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
            using (XmlWriter writer = XmlWriter.Create(xmlFile, settings))
            {
                writer.WriteStartElement("GridLayout");
                foreach (GridColumn column in Columns)
                {
                    writer.WriteStartElement("Column");
                    writer.WriteAttributeString("Name", column.Name);
                    writer.WriteAttributeString("FieldName", column.FieldName);
                    writer.WriteAttributeString("VisibleIndex", column.VisibleIndex.ToString(CultureInfo.InvariantCulture));
                    writer.WriteAttributeString("Width", column.Width.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>Applies a file written by SaveLayoutToXml to the columns with the same names.</summary>
        public void RestoreLayoutFromXml(string xmlFile)
        {
            if (!File.Exists(xmlFile))
            {
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlFile);
            foreach (XmlElement element in doc.GetElementsByTagName("Column"))
            {
                string name = element.GetAttribute("Name");
                GridColumn column = string.IsNullOrEmpty(name)
                    ? Columns.ColumnByFieldName(element.GetAttribute("FieldName"))
                    : Columns.ColumnByName(name);
                if (column == null)
                {
                    continue;
                }
                int value;
                if (int.TryParse(element.GetAttribute("VisibleIndex"), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                {
                    column.VisibleIndex = value;
                }
                if (int.TryParse(element.GetAttribute("Width"), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) && value > 0)
                {
                    column.Width = value;
                }
            }
        }

        /// <summary>A window with a check box per column that shows or hides it.</summary>
        public void ShowCustomization()
        {
            // Unlike the DevExpress Customization Form, which lists hidden columns to drag back to
            // the header, this window lists each column allowed in customization with a check box
            // that sets Visible at once.
            Form form = new Form
            {
                Text = "自定义列",
                FormBorderStyle = FormBorderStyle.SizableToolWindow,
                StartPosition = FormStartPosition.CenterParent,
                Size = new Size(220, 320),
                ShowInTaskbar = false
            };
            CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            List<GridColumn> columns = Columns.Where(c => c.OptionsColumn.ShowInCustomizationForm).ToList();
            foreach (GridColumn column in columns)
            {
                list.Items.Add(column, column.Visible);
            }
            list.ItemCheck += (s, e) => columns[e.Index].Visible = e.NewValue == CheckState.Checked;
            form.Controls.Add(list);
            Form owner = _grid == null ? null : _grid.FindForm();
            if (owner != null)
            {
                form.Show(owner);
            }
            else
            {
                form.Show();
            }
        }

        public void ExportToXls(string filePath)
        {
            GridExport.ToExcel(this, filePath, false);
        }

        /// <summary>
        /// The options argument is ignored, and the file is written as by the one-argument
        /// overload, whereas DevExpress applies the XlsExportOptions to the export.
        /// </summary>
        public void ExportToXls(string filePath, XlsExportOptions options)
        {
            GridExport.ToExcel(this, filePath, false);
        }

        public void ExportToXlsx(string filePath)
        {
            GridExport.ToExcel(this, filePath, true);
        }

        public void ExportToPdf(string filePath)
        {
            GridExport.ToPdf(this, filePath);
        }

        #endregion

        #region internals used by the columns, the control and the exporters

        internal int NextVisibleIndex(GridColumn except)
        {
            int max = -1;
            foreach (GridColumn column in Columns)
            {
                if (column != except && column.VisibleIndex != GridColumn.AppendOnAdd)
                {
                    max = Math.Max(max, column.VisibleIndex);
                }
            }
            return max + 1;
        }

        /// <summary>When another column holds the position, it and the ones after it move right.</summary>
        internal void MakeRoomAt(GridColumn column, int index)
        {
            if (!Columns.Any(c => c != column && c.VisibleIndex == index))
            {
                return;
            }
            foreach (GridColumn other in Columns)
            {
                if (other != column && other.VisibleIndex >= index && other.VisibleIndex != GridColumn.AppendOnAdd)
                {
                    other.SetVisibleIndexNoLayout(other.VisibleIndex + 1);
                }
            }
        }

        /// <summary>The shown columns in display order: left-fixed first, then by VisibleIndex.</summary>
        internal List<GridColumn> ShownColumns()
        {
            return Columns.Where(c => c.Visible)
                .OrderBy(c => c.Fixed == FixedStyle.Left ? 0 : 1)
                .ThenBy(c => c.VisibleIndex)
                .ToList();
        }

        /// <summary>The text a cell shows.</summary>
        internal string GetDisplayText(int rowHandle, GridColumn column)
        {
            object value = GetRowCellValue(rowHandle, column);
            if (GetCellEditor(rowHandle, column) is RepositoryItemCheckEdit check)
            {
                return check.IsChecked(value) ? "√" : string.Empty;
            }
            return FormatValue(column, value);
        }

        internal void InvalidateLayout()
        {
            _layoutDirty = true;
            if (_grid != null && _grid.IsHandleCreated && !_layoutPosted)
            {
                _layoutPosted = true;
                _grid.BeginInvoke(new Action(() =>
                {
                    _layoutPosted = false;
                    EnsureLayout();
                }));
            }
        }

        /// <summary>Builds the grid's columns from the view's when any of them changed.</summary>
        internal void EnsureLayout()
        {
            if (!_layoutDirty || _grid == null)
            {
                return;
            }
            _layoutDirty = false;
            BuildColumns();
            SyncRowCount();
        }

        internal void OnDataSourceChanged()
        {
            if (_bindingList != null)
            {
                _bindingList.ListChanged -= OnListChanged;
            }
            _list = null;
            _bindingList = null;
            _props = null;
            _propCache.Clear();
            object source = _grid == null ? null : _grid.DataSource;
            IListSource listSource = source as IListSource;
            _list = listSource != null ? listSource.GetList() : source as IList;
            if (_list != null)
            {
                _props = ListBindingHelper.GetListItemProperties(_list);
                _bindingList = _list as IBindingList;
                if (_bindingList != null)
                {
                    _bindingList.ListChanged += OnListChanged;
                }
            }
            _focusedRow = GridControl.InvalidRowHandle;
            RefreshData();
        }

        internal object ComputeSummary(GridSummaryItem item, GridColumn ownerColumn)
        {
            string field = string.IsNullOrEmpty(item.FieldName) && ownerColumn != null ? ownerColumn.FieldName : item.FieldName;
            GridColumn column = ownerColumn != null && (string.IsNullOrEmpty(item.FieldName) || item.FieldName == ownerColumn.FieldName)
                ? ownerColumn
                : Columns.ColumnByFieldName(field);
            int count = 0;
            decimal sum = 0;
            decimal? min = null;
            decimal? max = null;
            for (int h = 0; h < _rows.Count; h++)
            {
                if (item.SummaryType == SummaryItemType.Count)
                {
                    count++;
                    continue;
                }
                object value = column != null ? GetRowCellValue(h, column) : GetFieldValue(_rows[h], field);
                decimal d;
                if (!ValueConvert.TryDecimal(value, out d))
                {
                    continue;
                }
                count++;
                sum += d;
                min = min.HasValue ? Math.Min(min.Value, d) : d;
                max = max.HasValue ? Math.Max(max.Value, d) : d;
            }
            switch (item.SummaryType)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Count: return count;
                case SummaryItemType.Average: return count > 0 ? (object)(sum / count) : null;
                case SummaryItemType.Min: return min;
                case SummaryItemType.Max: return max;
                default: return null;
            }
        }

        internal void PaintFooter(Graphics g, Rectangle bounds)
        {
            DataGridView dgv = Dgv;
            using (Pen pen = new Pen(SystemColors.ControlDark))
            {
                g.DrawLine(pen, bounds.Left, bounds.Top, bounds.Right, bounds.Top);
                foreach (DataGridViewColumn dc in dgv.Columns)
                {
                    GridColumn column = dc.Tag as GridColumn;
                    if (column == null || column.SummaryItem.SummaryType == SummaryItemType.None)
                    {
                        continue;
                    }
                    Rectangle r = dgv.GetColumnDisplayRectangle(dc.Index, false);
                    if (r.Width <= 0)
                    {
                        continue;
                    }
                    Rectangle cell = new Rectangle(r.X + 1, bounds.Top + 2, r.Width - 2, bounds.Height - 4);
                    g.DrawRectangle(pen, cell);
                    TextRenderer.DrawText(g, column.SummaryItem.GetDisplayText(), dgv.Font, cell, SystemColors.ControlText,
                        TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                }
            }
        }

        /// <summary>The editor of one cell: the column's, or the one CustomRowCellEdit gives.</summary>
        internal RepositoryItem GetCellEditor(int rowHandle, GridColumn column)
        {
            RepositoryItem item = column.ColumnEdit;
            if (item == null && IsBooleanColumn(column))
            {
                item = DefaultCheckEdit;
            }
            if (CustomRowCellEdit != null && rowHandle >= 0)
            {
                CustomRowCellEditEventArgs e = new CustomRowCellEditEventArgs(rowHandle, column, item);
                CustomRowCellEdit(this, e);
                item = e.RepositoryItem;
            }
            return item;
        }

        internal bool CanEditCell(GridColumn column)
        {
            return _grid != null && _grid.Enabled && column.OptionsColumn.AllowEdit;
        }

        /// <summary>The buttons of a button edit cell, laid out from the cell's right edge.</summary>
        internal static List<KeyValuePair<EditorButton, Rectangle>> ButtonRects(RepositoryItemButtonEdit item, Rectangle cell, Font font)
        {
            List<KeyValuePair<EditorButton, Rectangle>> result = new List<KeyValuePair<EditorButton, Rectangle>>();
            int right = cell.Right - 2;
            foreach (EditorButton button in item.Buttons)
            {
                if (!button.Visible)
                {
                    continue;
                }
                int width = button.Width > 0 ? button.Width : Math.Max(18, TextRenderer.MeasureText(button.Text, font).Width + 6);
                Rectangle r = new Rectangle(right - width, cell.Y + 1, width, Math.Max(1, cell.Height - 3));
                if (r.X < cell.X)
                {
                    break;
                }
                result.Add(new KeyValuePair<EditorButton, Rectangle>(button, r));
                right -= width;
            }
            return result;
        }

        #endregion

        #region data access

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                Invalidate();
                return;
            }
            RefreshData();
        }

        private PropertyDescriptor FindProperty(object row, string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName))
            {
                return null;
            }
            string key = (row == null ? string.Empty : row.GetType().FullName) + "|" + fieldName;
            PropertyDescriptor pd;
            if (_propCache.TryGetValue(key, out pd))
            {
                return pd;
            }
            if (_props != null)
            {
                pd = _props.Find(fieldName, false) ?? _props.Find(fieldName, true);
            }
            if ((pd == null || (row != null && !(row is ICustomTypeDescriptor) && !pd.ComponentType.IsInstanceOfType(row))) && row != null)
            {
                PropertyDescriptorCollection rowProps = TypeDescriptor.GetProperties(row);
                pd = rowProps.Find(fieldName, false) ?? rowProps.Find(fieldName, true);
            }
            _propCache[key] = pd;
            return pd;
        }

        private object GetFieldValue(int index, string fieldName)
        {
            if (_list == null || index < 0 || index >= _list.Count)
            {
                return null;
            }
            object row = _list[index];
            PropertyDescriptor pd = FindProperty(row, fieldName);
            return pd == null || row == null ? null : pd.GetValue(row);
        }

        private object GetListValue(int index, GridColumn column, int rowHandle)
        {
            if (!column.IsUnbound)
            {
                return GetFieldValue(index, column.FieldName);
            }
            if (!string.IsNullOrEmpty(column.UnboundExpression))
            {
                return ValueConvert.ToUnboundType(Evaluate(column, index), column.UnboundType);
            }
            if (CustomUnboundColumnData == null)
            {
                return null;
            }
            CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(column, index, rowHandle, null, true);
            CustomUnboundColumnData(this, e);
            return e.Value;
        }

        private void SetListValue(int index, GridColumn column, int rowHandle, object value)
        {
            if (column.IsUnbound)
            {
                if (string.IsNullOrEmpty(column.UnboundExpression) && CustomUnboundColumnData != null)
                {
                    CustomUnboundColumnData(this, new CustomColumnDataEventArgs(column, index, rowHandle, value, false));
                }
                return;
            }
            object row = _list[index];
            PropertyDescriptor pd = FindProperty(row, column.FieldName);
            if (pd == null || pd.IsReadOnly || row == null)
            {
                return;
            }
            object converted = ValueConvert.To(value, pd.PropertyType);
            if (converted == null && row is System.Data.DataRowView)
            {
                converted = DBNull.Value;
            }
            pd.SetValue(row, converted);
        }

        /// <summary>The type an edited value is converted to before it is stored.</summary>
        private Type ColumnValueType(GridColumn column)
        {
            if (column.IsUnbound)
            {
                switch (column.UnboundType)
                {
                    case UnboundColumnType.Integer: return typeof(int?);
                    case UnboundColumnType.Decimal: return typeof(decimal?);
                    case UnboundColumnType.DateTime: return typeof(DateTime?);
                    case UnboundColumnType.Boolean: return typeof(bool?);
                    case UnboundColumnType.String: return typeof(string);
                    default: return typeof(object);
                }
            }
            object row = _list != null && _list.Count > 0 ? _list[0] : null;
            PropertyDescriptor pd = FindProperty(row, column.FieldName);
            return pd == null ? typeof(object) : pd.PropertyType;
        }

        private bool IsBooleanColumn(GridColumn column)
        {
            Type type = ColumnValueType(column);
            return type == typeof(bool) || type == typeof(bool?);
        }

        private bool CanWriteField(GridColumn column)
        {
            if (column.IsUnbound)
            {
                return string.IsNullOrEmpty(column.UnboundExpression);
            }
            object row = _list != null && _list.Count > 0 ? _list[0] : null;
            PropertyDescriptor pd = FindProperty(row, column.FieldName);
            return pd != null && !pd.IsReadOnly;
        }

        private bool CanEditText(GridColumn column, RepositoryItem item)
        {
            if (!CanEditCell(column) || column.OptionsColumn.ReadOnly || !CanWriteField(column))
            {
                return false;
            }
            if (item == null)
            {
                return true;
            }
            if (item.ReadOnly || item is RepositoryItemCheckEdit)
            {
                return false;
            }
            RepositoryItemButtonEdit buttonEdit = item as RepositoryItemButtonEdit;
            return buttonEdit == null || buttonEdit.TextEditStyle == TextEditStyles.Standard;
        }

        private static string FormatValue(GridColumn column, object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return string.Empty;
            }
            if (column.DisplayFormat.FormatType != FormatType.None)
            {
                return column.DisplayFormat.Format(value);
            }
            return Convert.ToString(value);
        }

        private void RebuildRows()
        {
            int count = _list == null ? 0 : _list.Count;
            List<int> rows = new List<int>(count);
            for (int i = 0; i < count; i++)
            {
                rows.Add(i);
            }
            _rows = rows;
            _handleOfIndex = null;
            List<GridColumnSortInfo> sorts = SortInfo.Where(s => s.Column != null && s.SortOrder != ColumnSortOrder.None).ToList();
            if (sorts.Count == 0 || count < 2)
            {
                return;
            }
            // Keys are read while handles still equal source indexes, so unbound handlers see a
            // consistent mapping.
            object[][] keys = sorts.Select(s => rows.Select(i => GetListValue(i, s.Column, i)).ToArray()).ToArray();
            List<int> sorted = new List<int>(rows);
            sorted.Sort((a, b) =>
            {
                for (int k = 0; k < sorts.Count; k++)
                {
                    int c = ValueConvert.Compare(keys[k][a], keys[k][b]);
                    if (c != 0)
                    {
                        return sorts[k].SortOrder == ColumnSortOrder.Descending ? -c : c;
                    }
                }
                return a.CompareTo(b);
            });
            _rows = sorted;
            _handleOfIndex = null;
        }

        private object Evaluate(GridColumn column, int index)
        {
            Func<int, object> compiled;
            if (!_expressions.TryGetValue(column.UnboundExpression, out compiled))
            {
                try
                {
                    compiled = new ExpressionParser(column.UnboundExpression, ResolveField).Parse();
                }
                catch (FormatException)
                {
                    compiled = i => null;
                }
                _expressions[column.UnboundExpression] = compiled;
            }
            if (_evalDepth > 16)
            {
                return null;
            }
            _evalDepth++;
            try
            {
                return compiled(index);
            }
            finally
            {
                _evalDepth--;
            }
        }

        /// <summary>A [Field] of an expression: a column with that FieldName, else the row's property.</summary>
        private object ResolveField(string fieldName, int index)
        {
            GridColumn column = Columns.ColumnByFieldName(fieldName);
            if (column != null)
            {
                return GetListValue(index, column, GetRowHandle(index));
            }
            return GetFieldValue(index, fieldName);
        }

        #endregion

        #region grid synchronisation

        private GridColumn ColumnAt(int gridColumnIndex)
        {
            DataGridView dgv = Dgv;
            if (dgv == null || gridColumnIndex < 0 || gridColumnIndex >= dgv.ColumnCount)
            {
                return null;
            }
            return dgv.Columns[gridColumnIndex].Tag as GridColumn;
        }

        private int ColumnIndexOf(GridColumn column)
        {
            DataGridView dgv = Dgv;
            if (dgv == null || column == null)
            {
                return -1;
            }
            foreach (DataGridViewColumn dc in dgv.Columns)
            {
                if (dc.Tag == column)
                {
                    return dc.Index;
                }
            }
            return -1;
        }

        private void Invalidate()
        {
            if (_grid != null)
            {
                _grid.Grid.Invalidate();
                _grid.Footer.Invalidate();
            }
        }

        private static DataGridViewContentAlignment Alignment(TextOptions options)
        {
            int h = options.HAlignment == HorzAlignment.Center ? 1 : options.HAlignment == HorzAlignment.Far ? 2 : 0;
            DataGridViewContentAlignment[] table =
            {
                DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleRight
            };
            return table[h];
        }

        private void BuildColumns()
        {
            DataGridView dgv = Dgv;
            _syncing = true;
            try
            {
                if (dgv.IsCurrentCellInEditMode)
                {
                    dgv.EndEdit();
                }
                dgv.Rows.Clear();
                dgv.Columns.Clear();
                ApplyViewOptions();
                int frozen = 0;
                foreach (GridColumn column in ShownColumns())
                {
                    DataGridViewColumn dc = new DataGridViewColumn(new GridCell())
                    {
                        Name = column.Name,
                        HeaderText = column.OptionsColumn.ShowCaption ? column.ToString() : string.Empty,
                        SortMode = DataGridViewColumnSortMode.NotSortable,
                        Tag = column,
                        ToolTipText = column.ToolTip ?? string.Empty,
                        Resizable = column.OptionsColumn.AllowSize && !column.OptionsColumn.FixedWidth ? DataGridViewTriState.True : DataGridViewTriState.False
                    };
                    dc.MinimumWidth = Math.Max(2, Math.Min(column.MinWidth, column.Width));
                    dc.Width = Math.Max(dc.MinimumWidth, column.Width);
                    dc.FillWeight = Math.Max(1, column.Width);
                    AppearanceObject cell = column.AppearanceCell;
                    dc.DefaultCellStyle.Alignment = Alignment(cell.TextOptions);
                    if (cell.Options.UseFont && cell.Font != null)
                    {
                        dc.DefaultCellStyle.Font = cell.Font;
                    }
                    if (cell.Options.UseForeColor && !cell.ForeColor.IsEmpty)
                    {
                        dc.DefaultCellStyle.ForeColor = cell.ForeColor;
                    }
                    if (cell.Options.UseBackColor && !cell.BackColor.IsEmpty)
                    {
                        dc.DefaultCellStyle.BackColor = cell.BackColor;
                    }
                    if (column.ColumnEdit is RepositoryItemMemoEdit || cell.TextOptions.WordWrap == WordWrap.Wrap)
                    {
                        dc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    }
                    dc.HeaderCell.Style.Alignment = Alignment(column.AppearanceHeader.TextOptions);
                    if (column.AppearanceHeader.Options.UseFont && column.AppearanceHeader.Font != null)
                    {
                        dc.HeaderCell.Style.Font = column.AppearanceHeader.Font;
                    }
                    dgv.Columns.Add(dc);
                    if (column.Fixed == FixedStyle.Left)
                    {
                        frozen = dgv.Columns.Count;
                    }
                }
                for (int i = 0; i < frozen; i++)
                {
                    dgv.Columns[i].Frozen = true;
                }
            }
            finally
            {
                _syncing = false;
            }
        }

        /// <summary>The view options that have a plain DataGridView counterpart.</summary>
        private void ApplyViewOptions()
        {
            DataGridView dgv = Dgv;
            dgv.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            dgv.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            dgv.RowHeadersVisible = OptionsView.ShowIndicator;
            if (_rowHeight > 0 && dgv.RowTemplate.Height != _rowHeight)
            {
                dgv.RowTemplate.Height = _rowHeight;
            }
            if (_columnPanelRowHeight > 0)
            {
                dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                dgv.ColumnHeadersHeight = _columnPanelRowHeight;
            }
            bool multi = OptionsSelection.MultiSelect;
            DataGridViewSelectionMode mode = multi && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect
                ? DataGridViewSelectionMode.CellSelect
                : DataGridViewSelectionMode.FullRowSelect;
            if (dgv.MultiSelect != multi)
            {
                dgv.MultiSelect = multi;
            }
            if (dgv.SelectionMode != mode)
            {
                dgv.SelectionMode = mode;
            }
            _grid.Footer.Visible = OptionsView.ShowFooter;
        }

        private void SyncRows()
        {
            if (_grid == null)
            {
                return;
            }
            if (_layoutDirty)
            {
                EnsureLayout();
                return;
            }
            ApplyViewOptions();
            SyncRowCount();
        }

        private void SyncRowCount()
        {
            DataGridView dgv = Dgv;
            int count = _rows.Count;
            _syncing = true;
            try
            {
                if (dgv.RowCount != count || dgv.ColumnCount == 0)
                {
                    if (dgv.IsCurrentCellInEditMode)
                    {
                        dgv.EndEdit();
                    }
                    if (count == 0 || dgv.ColumnCount == 0)
                    {
                        dgv.Rows.Clear();
                    }
                    else
                    {
                        dgv.RowCount = count;
                    }
                }
                if (count == 0)
                {
                    _focusedRow = GridControl.InvalidRowHandle;
                }
                else if (_focusedRow < 0)
                {
                    _focusedRow = 0;
                }
                else if (_focusedRow >= count)
                {
                    _focusedRow = count - 1;
                }
            }
            finally
            {
                _syncing = false;
            }
            ApplyFocusToGrid();
            Invalidate();
        }

        /// <summary>Moves the grid's current cell to the focused row and column.</summary>
        private void ApplyFocusToGrid()
        {
            DataGridView dgv = Dgv;
            if (dgv == null || _focusedRow < 0 || _focusedRow >= dgv.RowCount || dgv.ColumnCount == 0)
            {
                return;
            }
            int columnIndex = ColumnIndexOf(_focusedColumn);
            if (columnIndex < 0)
            {
                columnIndex = dgv.CurrentCell != null ? dgv.CurrentCell.ColumnIndex : 0;
            }
            DataGridViewCell cell = dgv[columnIndex, _focusedRow];
            if (dgv.CurrentCell == cell)
            {
                return;
            }
            _syncing = true;
            try
            {
                dgv.CurrentCell = cell;
            }
            catch (InvalidOperationException)
            {
                // The grid refuses while a cell value is invalid; the view keeps its own focus.
            }
            catch (ArgumentOutOfRangeException)
            {
                // Mono then scrolls the cell into view through the same column order that at times
                // indexes past the columns (see GridDataGridView.OnResize); the cell is current.
            }
            finally
            {
                _syncing = false;
            }
        }

        #endregion

        #region DataGridView events

        internal bool HasKeyDownHandlers
        {
            get { return KeyDown != null; }
        }

        internal void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            e.Value = column == null ? null : GetRowCellValue(e.RowIndex, column);
        }

        internal void OnCellValuePushed(DataGridViewCellValueEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null)
            {
                return;
            }
            _pushing = true;
            try
            {
                object value = ValueConvert.To(e.Value, ColumnValueType(column));
                SetRowCellValue(e.RowIndex, column, value);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                // A value that does not fit the field leaves the old one in place.
            }
            finally
            {
                _pushing = false;
            }
            if (_refreshPending)
            {
                _refreshPending = false;
                if (_grid.IsHandleCreated)
                {
                    _grid.BeginInvoke(new Action(RefreshData));
                }
                else
                {
                    RefreshData();
                }
            }
        }

        internal void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null || e.RowIndex < 0)
            {
                return;
            }
            object value = e.Value;
            DataGridViewCell current = Dgv.CurrentCell;
            if (_beginningEdit && current != null && current.RowIndex == e.RowIndex && current.ColumnIndex == e.ColumnIndex)
            {
                // The editor shows the plain value, not the display format.
                e.Value = value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value);
                e.FormattingApplied = true;
                return;
            }
            string text = GetCellEditor(e.RowIndex, column) is RepositoryItemCheckEdit ? string.Empty : FormatValue(column, value);
            if (CustomDrawCell != null)
            {
                AppearanceObject appearance = new AppearanceObject
                {
                    ForeColor = e.CellStyle.ForeColor,
                    BackColor = e.CellStyle.BackColor,
                    Font = e.CellStyle.Font ?? Dgv.Font
                };
                RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(e.RowIndex, column, value, text, appearance);
                CustomDrawCell(this, args);
                text = args.DisplayText;
                if (appearance.ForeColor != e.CellStyle.ForeColor)
                {
                    e.CellStyle.ForeColor = appearance.ForeColor;
                    e.CellStyle.SelectionForeColor = appearance.ForeColor;
                }
                if (appearance.BackColor != e.CellStyle.BackColor)
                {
                    e.CellStyle.BackColor = appearance.BackColor;
                }
                if (appearance.Font != null && appearance.Font != e.CellStyle.Font)
                {
                    e.CellStyle.Font = appearance.Font;
                }
            }
            e.Value = text;
            e.FormattingApplied = true;
        }

        internal void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex != -1 || e.ColumnIndex < 0 || CustomDrawColumnHeader == null)
            {
                return;
            }
            GridColumn column = ColumnAt(e.ColumnIndex);
            HeaderObjectInfoArgs info = new HeaderObjectInfoArgs(e.CellBounds, column == null ? string.Empty : column.ToString());
            ColumnHeaderCustomDrawEventArgs args = new ColumnHeaderCustomDrawEventArgs(e.Graphics, e.CellBounds, new HeaderObjectPainter(e), info, column);
            CustomDrawColumnHeader(this, args);
            if (args.Handled)
            {
                e.Handled = true;
            }
        }

        internal void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null || !CanEditText(column, GetCellEditor(e.RowIndex, column)))
            {
                e.Cancel = true;
                return;
            }
            CancelEventArgs showing = new CancelEventArgs();
            ShowingEditor?.Invoke(this, showing);
            if (showing.Cancel)
            {
                e.Cancel = true;
                return;
            }
            _beginningEdit = true;
        }

        internal void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            _beginningEdit = false;
            if (_editingControl != null)
            {
                _editingControl.TextChanged -= OnEditorTextChanged;
            }
            _editingControl = e.Control;
            if (_editingControl != null)
            {
                _editingControl.TextChanged += OnEditorTextChanged;
            }
        }

        private void OnEditorTextChanged(object sender, EventArgs e)
        {
            DataGridView dgv = Dgv;
            if (CellValueChanging == null || dgv == null || !dgv.IsCurrentCellInEditMode || dgv.CurrentCell == null)
            {
                return;
            }
            GridColumn column = ColumnAt(dgv.CurrentCell.ColumnIndex);
            if (column != null)
            {
                CellValueChanging(this, new CellValueChangedEventArgs(dgv.CurrentCell.RowIndex, column, _editingControl.Text));
            }
        }

        internal void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            _beginningEdit = false;
            if (!Dgv.IsCurrentCellInEditMode)
            {
                return;
            }
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null)
            {
                return;
            }
            object ignored;
            if (!ValueConvert.TryTo(e.FormattedValue, ColumnValueType(column), out ignored))
            {
                // As in the original grid, a value that does not fit keeps the editor open.
                e.Cancel = true;
                System.Media.SystemSounds.Beep.Play();
            }
        }

        internal void OnCurrentCellChanged()
        {
            if (_syncing)
            {
                return;
            }
            DataGridViewCell cell = Dgv.CurrentCell;
            if (cell == null)
            {
                return;
            }
            _focusedRow = cell.RowIndex;
            _focusedColumn = ColumnAt(cell.ColumnIndex);
        }

        internal void OnMouseDown(MouseEventArgs e)
        {
            MouseDown?.Invoke(this, e);
        }

        internal void OnMouseMove(MouseEventArgs e)
        {
            MouseMove?.Invoke(this, e);
        }

        /// <summary>Raises RowCellClick, toggles check cells, presses cell buttons, opens editors, then raises Click.</summary>
        internal void OnMouseClick(MouseEventArgs e)
        {
            DataGridView dgv = Dgv;
            DataGridView.HitTestInfo hit = dgv.HitTest(e.X, e.Y);
            GridColumn column = ColumnAt(hit.ColumnIndex);
            if (hit.Type == DataGridViewHitTestType.Cell && column != null && hit.RowIndex >= 0 && hit.RowIndex < _rows.Count)
            {
                int rowHandle = hit.RowIndex;
                _focusedRow = rowHandle;
                _focusedColumn = column;
                RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, rowHandle, column));
                if (e.Button == MouseButtons.Left)
                {
                    RepositoryItem item = GetCellEditor(rowHandle, column);
                    RepositoryItemCheckEdit check = item as RepositoryItemCheckEdit;
                    RepositoryItemButtonEdit buttonEdit = item as RepositoryItemButtonEdit;
                    EditorButton button = null;
                    if (buttonEdit != null)
                    {
                        Rectangle cell = dgv.GetCellDisplayRectangle(hit.ColumnIndex, rowHandle, false);
                        button = ButtonRects(buttonEdit, cell, dgv.Font).Where(p => p.Value.Contains(e.Location)).Select(p => p.Key).FirstOrDefault();
                    }
                    if (check != null)
                    {
                        ToggleCheck(rowHandle, column, check);
                    }
                    else if (button != null)
                    {
                        PressButton(column, buttonEdit, button);
                    }
                    else if (!dgv.IsCurrentCellInEditMode && CanEditText(column, item))
                    {
                        dgv.BeginEdit(true);
                    }
                }
            }
            Click?.Invoke(this, e);
            _grid.RaiseClick(e);
        }

        internal void OnMouseDoubleClick(MouseEventArgs e)
        {
            DoubleClick?.Invoke(this, e);
            _grid.RaiseDoubleClick(e);
        }

        internal void OnKeyDown(KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
            DataGridView dgv = Dgv;
            if (e.Handled || e.KeyCode != Keys.Space || dgv.IsCurrentCellInEditMode || dgv.CurrentCell == null)
            {
                return;
            }
            GridColumn column = ColumnAt(dgv.CurrentCell.ColumnIndex);
            RepositoryItemCheckEdit check = column == null ? null : GetCellEditor(dgv.CurrentCell.RowIndex, column) as RepositoryItemCheckEdit;
            if (check != null)
            {
                ToggleCheck(dgv.CurrentCell.RowIndex, column, check);
                e.Handled = true;
            }
        }

        /// <summary>Enter commits the open editor and goes to the view's KeyDown handlers.</summary>
        internal bool ProcessEnterKey(KeyEventArgs e)
        {
            if (Dgv.IsCurrentCellInEditMode)
            {
                Dgv.EndEdit();
            }
            KeyDown?.Invoke(this, e);
            return true;
        }

        internal void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            if (_syncing)
            {
                return;
            }
            GridColumn column = e.Column.Tag as GridColumn;
            if (column != null)
            {
                column.SetWidthNoLayout(e.Column.Width);
                ColumnWidthChanged?.Invoke(this, new ColumnEventArgs(column));
            }
            _grid.Footer.Invalidate();
        }

        internal void OnColumnDisplayIndexChanged(DataGridViewColumnEventArgs e)
        {
            if (_syncing)
            {
                return;
            }
            foreach (DataGridViewColumn dc in Dgv.Columns)
            {
                GridColumn column = dc.Tag as GridColumn;
                if (column != null)
                {
                    column.SetVisibleIndexNoLayout(dc.DisplayIndex);
                }
            }
            ColumnPositionChanged?.Invoke(this, EventArgs.Empty);
            _grid.Footer.Invalidate();
        }

        /// <summary>
        /// Toggles a check cell: EditValueChanging (sender Checked is the old state), then
        /// CheckedChanged and CheckStateChanged (new state, PostEditor commits it), CellValueChanging,
        /// and the value is posted unless a handler already did it.
        /// </summary>
        private void ToggleCheck(int rowHandle, GridColumn column, RepositoryItemCheckEdit item)
        {
            if (!CanEditCell(column) || column.OptionsColumn.ReadOnly || item.ReadOnly || !CanWriteField(column))
            {
                return;
            }
            CancelEventArgs showing = new CancelEventArgs();
            ShowingEditor?.Invoke(this, showing);
            if (showing.Cancel)
            {
                return;
            }
            bool old = item.IsChecked(GetRowCellValue(rowHandle, column));
            using (CheckEdit editor = new CheckEdit())
            {
                editor.Checked = old;
                if (!item.RaiseChanging(editor, old))
                {
                    return;
                }
                editor.Checked = !old;
                object value = editor.Checked ? item.ValueChecked : false;
                // Handlers may commit the new value early through PostEditor.
                _pendingCheck = new PendingValue(rowHandle, column, value);
                item.RaiseChanged(editor);
                CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
                PostEditor();
            }
        }

        private void PressButton(GridColumn column, RepositoryItemButtonEdit item, EditorButton button)
        {
            if (!CanEditCell(column) || !button.Enabled)
            {
                return;
            }
            CancelEventArgs showing = new CancelEventArgs();
            ShowingEditor?.Invoke(this, showing);
            if (showing.Cancel)
            {
                return;
            }
            if (Dgv.IsCurrentCellInEditMode)
            {
                Dgv.EndEdit();
            }
            item.RaiseButtonClick(item, button);
        }

        private class PendingValue
        {
            internal PendingValue(int rowHandle, GridColumn column, object value)
            {
                RowHandle = rowHandle;
                Column = column;
                Value = value;
            }

            internal int RowHandle { get; }
            internal GridColumn Column { get; }
            internal object Value { get; }
        }

        #endregion
    }

    /// <summary>The cell of every grid column: paints check boxes and editor buttons where the cell's editor has them.</summary>
    internal class GridCell : DataGridViewTextBoxCell
    {
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            GridDataGridView dgv = DataGridView as GridDataGridView;
            GridView view = dgv == null ? null : dgv.View;
            GridColumn column = OwningColumn == null ? null : OwningColumn.Tag as GridColumn;
            RepositoryItem item = view != null && column != null && rowIndex >= 0 ? view.GetCellEditor(rowIndex, column) : null;
            RepositoryItemCheckEdit check = item as RepositoryItemCheckEdit;
            if (check != null)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, string.Empty, errorText, cellStyle, advancedBorderStyle, paintParts);
                bool enabled = view.CanEditCell(column) && !column.OptionsColumn.ReadOnly && !check.ReadOnly;
                check.DrawCheck(graphics, cellBounds, check.IsChecked(value), enabled);
                return;
            }
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            RepositoryItemButtonEdit buttonEdit = item as RepositoryItemButtonEdit;
            if (buttonEdit == null)
            {
                return;
            }
            bool active = view.CanEditCell(column);
            foreach (KeyValuePair<EditorButton, Rectangle> pair in GridView.ButtonRects(buttonEdit, cellBounds, dgv.Font))
            {
                bool on = active && pair.Key.Enabled;
                ControlPaint.DrawButton(graphics, pair.Value, on ? ButtonState.Normal : ButtonState.Inactive);
                TextRenderer.DrawText(graphics, pair.Key.Text, dgv.Font, pair.Value, on ? SystemColors.ControlText : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
        }
    }
}
