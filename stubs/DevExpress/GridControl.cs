// Stand-in for the DevExpress controls (DevExpress.XtraGrid.GridControl), written from the
// client's calls: a UserControl that hosts a virtual-mode DataGridView and a summary footer,
// and hands all data and events to its MainView (a GridView).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        /// <summary>The row handle that stands for "no row".</summary>
        internal const int InvalidRowHandle = -2147483648;

        private object _dataSource;
        private BaseView _mainView;

        public GridControl()
        {
            Grid = new GridDataGridView(this);
            Footer = new FooterPanel(this);
            // The fill control is added first so that the footer docks below it.
            Controls.Add(Grid);
            Controls.Add(Footer);
        }

        internal GridDataGridView Grid { get; }
        internal FooterPanel Footer { get; }

        internal GridView View
        {
            get { return _mainView as GridView; }
        }

        /// <summary>A list (List&lt;T&gt;, BindingList, array, DataView), a DataTable or any IListSource.</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                if (View != null)
                {
                    View.OnDataSourceChanged();
                }
            }
        }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                }
                if (View != null)
                {
                    View.OnDataSourceChanged();
                }
            }
        }

        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public bool IsFocused
        {
            get { return ContainsFocus; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (View != null)
            {
                View.InvalidateLayout();
            }
        }

        public void ExportToPdf(string filePath)
        {
            if (View != null)
            {
                View.ExportToPdf(filePath);
            }
        }

        public void ExportToExcelOld(string filePath)
        {
            if (View != null)
            {
                View.ExportToXls(filePath);
            }
        }

        public void ExportToXlsx(string filePath)
        {
            if (View != null)
            {
                View.ExportToXlsx(filePath);
            }
        }

        /// <summary>Prints the rows on the default printer.</summary>
        public void Print()
        {
            if (View != null)
            {
                GridExport.Print(View, false);
            }
        }

        public void ShowPrintPreview()
        {
            if (View != null)
            {
                GridExport.Print(View, true);
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (View != null)
            {
                View.EnsureLayout();
            }
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            Grid.ContextMenuStrip = ContextMenuStrip;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Grid.Invalidate();
        }

        internal void RaiseClick(EventArgs e)
        {
            OnClick(e);
        }

        internal void RaiseDoubleClick(EventArgs e)
        {
            OnDoubleClick(e);
        }
    }

    /// <summary>The DataGridView inside a GridControl; every event goes to the control's view.</summary>
    internal class GridDataGridView : DataGridView
    {
        internal GridDataGridView(GridControl owner)
        {
            Owner = owner;
            Dock = DockStyle.Fill;
            VirtualMode = true;
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AllowUserToOrderColumns = true;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            BackgroundColor = SystemColors.Window;
            RowHeadersWidth = 24;
            DoubleBuffered = true;
            // Virtual mode has no DataSource to rebind: an own binding context keeps the form's
            // new one from reaching the grid, whose rebind under Mono clears the selection while
            // enumerating it.
            BindingContext = new BindingContext();
        }

        internal GridControl Owner { get; }

        internal GridView View
        {
            get { return Owner.View; }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            // Mono's fill-mode column sizing at times indexes past the columns while a view is
            // rebuilding them; the next layout sizes them again.
            try { base.OnLayout(e); }
            catch (ArgumentOutOfRangeException) { }
        }

        protected override void OnResize(EventArgs e)
        {
            // Mono's scrolling after a resize (a dialog laying out) likewise at times indexes past
            // the columns' display order, and its column sizing reads a column being rebuilt; the
            // next resize scrolls and sizes again.
            try { base.OnResize(e); }
            catch (Exception ex) when (ex is ArgumentOutOfRangeException || ex is NullReferenceException) { }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // and Mono's painting at times reads a row that the data source has just taken away, or
            // a column being rebuilt; the new rows are painted again when they come
            try { base.OnPaint(e); }
            catch (Exception ex) when (ex is ArgumentOutOfRangeException || ex is InvalidOperationException) { }
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValueNeeded(e);
            View?.OnCellValueNeeded(e);
        }

        protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValuePushed(e);
            View?.OnCellValuePushed(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            View?.OnCellFormatting(e);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            View?.OnCellPainting(e);
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            View?.OnCellBeginEdit(e);
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            View?.OnEditingControlShowing(e);
        }

        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            base.OnCellValidating(e);
            View?.OnCellValidating(e);
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            View?.OnCurrentCellChanged();
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            // A value that cannot be shown or stored is skipped instead of opening a dialog.
            e.ThrowException = false;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            View?.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Mono's hover tracking likewise at times enters a cell of a row just taken away
            try { base.OnMouseMove(e); }
            catch (ArgumentOutOfRangeException) { }
            View?.OnMouseMove(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            View?.OnMouseClick(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            View?.OnMouseDoubleClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Enter reaches the view through the Process*Key overrides below.
            if (e.KeyCode != Keys.Enter)
            {
                View?.OnKeyDown(e);
            }
            if (!e.Handled)
            {
                base.OnKeyDown(e);
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Enter && View != null && View.HasKeyDownHandlers)
            {
                return View.ProcessEnterKey(new KeyEventArgs(keyData));
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && View != null && View.HasKeyDownHandlers)
            {
                return View.ProcessEnterKey(e);
            }
            return base.ProcessDataGridViewKey(e);
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            View?.OnColumnWidthChanged(e);
        }

        protected override void OnColumnDisplayIndexChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnDisplayIndexChanged(e);
            View?.OnColumnDisplayIndexChanged(e);
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            Owner.Footer.Invalidate();
        }
    }

    /// <summary>The strip below the rows that shows the columns' summary values.</summary>
    internal class FooterPanel : Panel
    {
        private readonly GridControl _owner;

        internal FooterPanel(GridControl owner)
        {
            _owner = owner;
            Dock = DockStyle.Bottom;
            Height = 24;
            Visible = false;
            DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_owner.View != null)
            {
                _owner.View.PaintFooter(e.Graphics, ClientRectangle);
            }
        }
    }
}
