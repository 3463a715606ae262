/*
 * Supplies the shared behaviour of bill list screens: a derived form assigns Grid, GridView,
 * SearchBar, EditForm and IDColumn, and overrides Search, Delete and Save to fetch or change data.
 * Toolbar clicks and keyboard shortcuts all lead into one pattern: EnabledControl locks the
 * buttons and shows the processing indicator, the grid's data source is cleared, and a new thread
 * runs the overridable work. That thread then marshals the matching ...Invoke method back to the
 * UI thread and finally unlocks the buttons. The AC properties hold per-function permissions,
 * which EnabledControl combines with the busy state. Grid column layouts are written to an XML
 * file from the settings menu and read back when the form loads.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using AlriVik.Client.AccessControl;
using AlriVik.Client.UserControls;
using AlriVik.Client.Utility;
using AlriVik.Client.Properties;

namespace AlriVik.Client.BaseUI
{
    /// <summary>
    /// 单据管理窗体基类
    /// </summary>
    public partial class FrmBillListBase : FrmBase
    {
        /// <summary>
        /// 数据表格
        /// </summary>
        public DevExpress.XtraGrid.GridControl Grid { get; set; }
        /// <summary>
        /// 数据表格视图
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView { get; set; }
        /// <summary>
        /// 查询栏
        /// </summary>
        public ctrlSearchBar SearchBar { get; set; }
        /// <summary>
        /// 编辑窗体
        /// </summary>
        public virtual FrmBillEditBase EditForm { get; set; }
        /// <summary>
        /// 编号列
        /// </summary>
        public virtual DevExpress.XtraGrid.Columns.GridColumn IDColumn { get; set; }
        /// <summary>
        /// 窗体标题
        /// </summary>
        public virtual string FormCaption { get; set; }

        /// <summary>
        /// Backing fields for the permission properties start as true, so every function is
        /// available until something sets a property to false; EnabledControl reads them through
        /// the properties when it re-enables buttons.
        /// </summary>
        private bool _ACSearch = true;
        private bool _ACAdd = true;
        private bool _ACOpen = true;
        private bool _ACDelete = true;
        private bool _ACExport = true;
        private bool _ACPrintView = true;
        private bool _ACPrint = true;
        private bool _ACSetting = true;

        /// <summary>
        /// 构造FrmBillListBase实例
        /// </summary>
        public FrmBillListBase()
        {
            // Creates the toolbar and status strip; the Grid, GridView and other properties stay
            // null until a derived form or caller assigns them.
            InitializeComponent();
        }

        #region 功能权限属性
        /// <summary>
        /// 查询
        /// </summary>
        [UIACFunction("查询", EnumUIACFunctionType.Operation, 2)]
        public bool ACSearch
        {
            get { return _ACSearch; }
            set 
            {
                // The search permission also governs the search bar's clear and search buttons,
                // but only if SearchBar was already assigned when this setter runs; a SearchBar
                // set later is not updated by this setter.
                _ACSearch = value;
                tbtnSearch.Enabled = value;
                if (SearchBar != null)
                {
                    SearchBar.btnClear.Enabled = value;
                    SearchBar.btnSearch.Enabled = value;
                }
            }
        }
        /// <summary>
        /// 添加
        /// </summary>
        [UIACFunction("添加", EnumUIACFunctionType.Operation, 3)]
        public bool ACAdd
        {
            get { return _ACAdd; }
            set 
            { 
                // Disables the button immediately and records the permission, so later calls to
                // EnabledControl(…, true) keep the button off while this is false.
                tbtnAdd.Enabled = value; 
                _ACAdd = value;
            }
        }
        /// <summary>
        /// 打开
        /// </summary>
        [UIACFunction("打开", EnumUIACFunctionType.Operation, 4)]
        public bool ACOpen
        {
            get { return _ACOpen; }
            set 
            { 
                tbtnOpen.Enabled = value; 
                _ACOpen = value;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        [UIACFunction("删除", EnumUIACFunctionType.Operation, 5)]
        public bool ACDelete
        {
            get { return _ACDelete; }
            set 
            { 
                tbtnDelete.Enabled = value; 
                _ACDelete = value;
            }
        }
        /// <summary>
        /// 导出
        /// </summary>
        [UIACFunction("导出", EnumUIACFunctionType.Operation, 6)]
        public bool ACExport
        {
            get { return _ACExport; }
            set
            {
                tbtnExport.Enabled = value;
                _ACExport = value;
            }
        }
        /// <summary>
        /// 预览
        /// </summary>
        [UIACFunction("预览", EnumUIACFunctionType.Operation, 8)]
        public bool ACPrintView
        {
            get { return _ACPrintView; }
            set
            {
                tbtnPrintView.Enabled = value;
                _ACPrintView = value;
            }
        }
        /// <summary>
        /// 打印
        /// </summary>
        [UIACFunction("打印", EnumUIACFunctionType.Operation, 9)]
        public bool ACPrint
        {
            get { return _ACPrint; }
            set
            {
                tbtnPrint.Enabled = value;
                _ACPrint = value;
            }
        }
        /// <summary>
        /// 设置
        /// </summary>
        [UIACFunction("设置", EnumUIACFunctionType.Operation, 10)]
        public bool ACSetting
        {
            get { return _ACSetting; }
            set
            {
                tbtnSetting.Enabled = value;
                _ACSetting = value;
            }
        }
        #endregion 功能权限属性

        #region 重写方法
        #region InIt
        /// <summary>
        /// 清空显示
        /// </summary>
        protected virtual void ClearFace()
        {
        }
        private void IniForm()
        {
        }
        #endregion InIt

        #region Menu And Button Click
        /// <summary>
        /// 设置不的可用时要显示的符号
        /// </summary>
        /// <param name="actionType">功能类型:全部，查询、删除</param>
        /// <param name="value">是否可用</param>
        protected virtual void EnabledControl(EnumActionType actionType, bool value)
        {
            // All, Search and Delete share one branch; any other action type skips the buttons and
            // only toggles the processing indicator below.
            switch (actionType)
            {
                case EnumActionType.All:
                case EnumActionType.Search:
                case EnumActionType.Delete:
                    // Each button becomes value AND its permission, so unlocking never overrides a
                    // denied function: with ACDelete false, EnabledControl(All, true) still leaves
                    // tbtnDelete disabled. Export, print, preview and settings buttons are not
                    // touched here.
                    tbtnAdd.Enabled = value && ACAdd;
                    tbtnOpen.Enabled = value && ACOpen;

                    tbtnSearch.Enabled = value && ACSearch;
                    tbtnDelete.Enabled = value && ACDelete;
                    
                    break;
            }

            // The status strip and its processing image are shown while busy (value false) and
            // hidden again when controls are re-enabled.
            statusStrip1.Visible = !value;
            stBarProcessing.Visible = !value;
        }
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbtnPrintView_Click(object sender, EventArgs e)
        {
            PrintViewGrid();
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbtnPrint_Click(object sender, EventArgs e)
        {
            PrintGrid();
        }

        /// <summary>
        /// 打印
        /// </summary>
        protected virtual void PrintGrid() 
        {
            // Throws with a message naming the Grid property when it is unset; print preview below
            // returns silently in the same case.
            if (Grid == null)
            {
                throw new Exception("请设置FrmBasicInfoList.Grid属性");
            }
            Grid.Print();
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        protected virtual void PrintViewGrid()
        {
            if (Grid == null) return;

            Grid.ShowPrintPreview();
        }
        /// <summary>
        /// 导出信息
        /// </summary>
        protected virtual void Export()
        {
            if (Grid == null)
            {
                return;
            }

            string path = String.Empty;
            string fPdf = ".pdf";
            string fXls = ".xls";
            string fNewXls = ".xlsx";

            // The filter lists PDF, old Excel and new Excel in that order; FilterIndex is 1-based,
            // so 2 preselects the .xls entry, and the suggested file name is the form's title.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = string.Format("PDF文档(*{0})|*{0}|Excel文档(*{1})|*{1}|新Excel文档(*{2})|*{2}", fPdf, fXls, fNewXls);
            sfd.FileName = this.Text;
            sfd.FilterIndex = 2;
            if (sfd.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }
            path = sfd.FileName;
            // The suffix decides the format: "report.pdf" goes to ExportToPdf, "report.xls" to the
            // old Excel writer and "report.xlsx" to ExportToXlsx, because "report.xlsx" does not
            // end with ".xls". The .pdf check is case-sensitive, while the two Excel checks ignore
            // case.
            if (path.EndsWith(fPdf))
            {
                Grid.ExportToPdf(path);
            }

            XlsExportOptions xO = new XlsExportOptions();
            xO.TextExportMode = TextExportMode.Value;
            xO.ShowGridLines = false;
            xO.Suppress256ColumnsWarning = true;
            xO.Suppress65536RowsWarning = true;

            if (path.EndsWith(fXls, StringComparison.CurrentCultureIgnoreCase))
            {
                Grid.ExportToExcelOld(path);
            }
            if (path.EndsWith(fNewXls, StringComparison.CurrentCultureIgnoreCase))
            {
                Grid.ExportToXlsx(path);
            }

        }

        private void tbtnExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void tbtnAdd_Click(object sender, EventArgs e)
        {
            // Without an edit form nothing happens; Open, by contrast, warns the user.
            if (EditForm == null) return;
            // Clears ModelID and sets Add mode so the modal editor starts a new bill; control
            // returns here only after the dialog closes.
            EditForm.HideOnClose = false;
            EditForm.ModelID = null;
            EditForm.EditMode = EnumEditMode.Add;
            EditForm.ShowDialog(this);
            // The list is reloaded only if the editor reports a change: controls are locked, the
            // grid is emptied and a background search is started.
            if (EditForm.IsChanged)
            {
                EnabledControl(EnumActionType.All, false);
                Grid.DataSource = null;
                new Thread(new ThreadStart(SearchProcess)).Start();
            }
        }
        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void tbtnOpen_Click(object sender, EventArgs e)
        {
            // Each precondition failure shows a warning and stops before the editor is opened.
            if (EditForm == null)
            {
                MessageThread(this, "请设置EditForm属性!", MessageBoxIcon.Warning);
                return;
            }
            if (IDColumn == null)
            {
                MessageThread(this, "请设置IDColumn属性!", MessageBoxIcon.Warning);
                return;
            }

            // A negative row handle, as when no data row is focused, means there is no row to
            // open.
            int rowIndex = GridView.FocusedRowHandle;
            if (rowIndex < 0)
            {
                MessageThread(this, "请在表格里选择编辑行!", MessageBoxIcon.Warning);
                return;
            }

            object orderIdObj = GridView.GetRowCellValue(rowIndex, IDColumn);
            // The value in the ID column of the focused row becomes the editor's ModelID; a null
            // value or one whose text is empty is rejected.
            if (orderIdObj == null || string.IsNullOrEmpty(orderIdObj.ToString()))
            {
                MessageThread(this, "BillID不可以为空!", MessageBoxIcon.Warning);
                return;
            }

            EditForm.ModelID = orderIdObj;
            // The editor also receives the organisation of the logged-in user before it is shown
            // in Edit mode.
            EditForm.OrgID = Constant.LoginUser.OrgID.Value;
            EditForm.EditMode = EnumEditMode.Edit;
            EditForm.ShowDialog(this);
            if (EditForm.IsChanged)
            {
                EnabledControl(EnumActionType.All, false);
                Grid.DataSource = null;
                new Thread(new ThreadStart(SearchProcess)).Start();
            }
        }
        /// <summary>
        /// 编辑
        /// </summary>
        /// <returns></returns>
        protected virtual bool Edit()
        {
            return true;
        }

        private void tbtnDelete_Click(object sender, EventArgs e)
        {
            // A derived form can veto deletion through CheckDelProcess; unlike search, the buttons
            // are not locked before the delete thread starts.
            if (!CheckDelProcess()) return;
            new Thread(new ThreadStart(DeleteProcess)).Start();
        }
        /// <summary>
        /// 检查删除输入是否合法
        /// </summary>
        /// <returns>判断删除输入是否合法</returns>
        protected virtual bool CheckDelProcess()
        {
            return true;
        }
        /// <summary>
        /// Runs on a worker thread. Delete does the removal, and only if it succeeds is
        /// DeleteInvoke run on the UI thread to reload the list. Exceptions are shown with
        /// MessageThread, and the finally block re-enables the Delete action group through
        /// InvokeIfOpen in every case.
        /// </summary>
        private void DeleteProcess()
        {
            try
            {
                Delete();
                Invoke(new InvokeHandler(DeleteInvoke));
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                InvokeIfOpen(new EnabledHandler<EnumActionType>(EnabledControl), new object[] { EnumActionType.Delete, true });
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        protected virtual void Delete()
        {
        }
        /// <summary>
        /// 删除比如跟新界面
        /// </summary>
        protected virtual void DeleteInvoke()
        {
            // Runs on the UI thread through Invoke; it locks the buttons, empties the grid and
            // starts a fresh search so removed bills disappear from the list.
            EnabledControl(EnumActionType.All, false);
            Grid.DataSource = null;
            new Thread(new ThreadStart(SearchProcess)).Start();
        }
        #endregion Menu And Button Click

        /// <summary>
        /// 更新数据
        /// </summary>
        public virtual void RefreshData()
        {
            // Reloads through the same path as the search button, so an override of
            // tbtnSearch_ButtonClick also changes this refresh.
            tbtnSearch_ButtonClick(null, null);
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            // Starts a background search like the toolbar button, and also stores the current
            // column layout to the layout file.
            EnabledControl(EnumActionType.All, false);
            if (Grid != null) Grid.DataSource = null;
            new Thread(new ThreadStart(SearchProcess)).Start();
            SaveGridLayout();
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void tbtnSearch_ButtonClick(object sender, EventArgs e)
        {
            // Grid is checked for null here, so a search can run on a form that has no grid; the
            // search thread re-enables the controls when it ends.
            EnabledControl(EnumActionType.All, false);
            if (Grid !=null) Grid.DataSource = null;
            new Thread(new ThreadStart(SearchProcess)).Start();
        }
        /// <summary>
        /// 查询线程体
        /// </summary>
        protected virtual void SearchProcess()
        {
            // Worker-thread body shared by every refresh. Search loads the data off the UI thread,
            // SearchInvoke then runs on the UI thread to update the grid, and the finally block
            // re-enables all controls, whether the search succeeded or failed.
            try
            {
                Search();
                Invoke(new InvokeHandler(SearchInvoke));
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                InvokeIfOpen(new EnabledHandler<EnumActionType>(EnabledControl), new object[] { EnumActionType.All, true });
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        protected virtual void Search()
        {
        }
        /// <summary>
        /// 查询后调整列宽
        /// </summary>
        protected virtual void SearchInvoke()
        {
            // Runs on the UI thread after a search and resizes each visible column to fit its
            // content; hidden columns keep their widths.
            if (GridView == null) return;
            foreach (GridColumn c in GridView.Columns)
            {
                if (c.Visible)
                {
                    c.BestFit();
                }
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbtnSave_Click(object sender, EventArgs e)
        {
            // Controls are locked before validation, so a failed CheckSaveProcess must unlock them
            // again before returning.
            EnabledControl(EnumActionType.All, false);
            if (!CheckSaveProcess())
            {
                EnabledControl(EnumActionType.All, true);
                return;
            }
            new Thread(new ThreadStart(SaveProcess)).Start();
        }

        /// <summary>
        /// 检查保存的数据
        /// </summary>
        /// <returns></returns>
        protected virtual bool CheckSaveProcess()
        {
            return true;
        }
        /// <summary>
        /// Same worker pattern as search: Save runs off the UI thread, SaveInvoke reloads the list
        /// on the UI thread, and all controls are re-enabled at the end.
        /// </summary>
        private void SaveProcess()
        {
            try
            {
                Save();
                Invoke(new InvokeHandler(SaveInvoke));
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                InvokeIfOpen(new EnabledHandler<EnumActionType>(EnabledControl), new object[] { EnumActionType.All, true });
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        protected virtual void Save()
        {
        }
        /// <summary>
        /// 保存后刷新列表数据
        /// </summary>
        protected virtual void SaveInvoke()
        {
            // After a save, the list is refreshed through a new background search, with controls
            // locked until that search finishes.
            EnabledControl(EnumActionType.All, false);
            Grid.DataSource = null;
            new Thread(new ThreadStart(SearchProcess)).Start();
        }
        #endregion 重写方法

        private void FrmBillListBase_Load(object sender, EventArgs e)
        {
            if (GridView != null)
            {
                // Disables master-detail expansion and sets the header and row heights to 25
                // pixels before the saved layout is applied.
                GridView.OptionsDetail.EnableMasterViewMode = false;
                GridView.ColumnPanelRowHeight = 25;
                GridView.RowHeight = 25;
            }
            // The layout is restored before the first search, so saved column order and visibility
            // already apply when data arrives; the first search runs only if search is permitted.
            LoadGridLayout();
            if (ACSearch)
            {
                tbtnSearch_ButtonClick(this, null);
            }
        }

        private void tbtnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help address from GetHelpCenterUrl with iexplore.exe.
            System.Diagnostics.Process.Start("iexplore.exe",GetHelpCenterUrl());
        }

        private void FrmBillEditBase_KeyDown(object sender, KeyEventArgs e)
        {
            // The shortcuts match the toolbar tooltips. Each one fires only while its button is
            // enabled, so permissions and the busy lock also apply to keys. All of them need Ctrl
            // except F1 and Escape.
            switch (e.KeyCode)
            {
                case Keys.F:
                    if (e.Control && tbtnSearch.Enabled) tbtnSearch_ButtonClick(sender, null);
                    break;

                case Keys.D:
                    if (e.Control && tbtnDelete.Enabled) tbtnDelete_Click(sender, null);
                    break;

                case Keys.N:
                    if (e.Control && tbtnAdd.Enabled) tbtnAdd_Click(sender, null);
                    break;

                case Keys.O:
                    if (e.Control && tbtnOpen.Enabled) tbtnOpen_Click(sender, null);
                    break;

                case Keys.W:
                    if (e.Control && tbtnPrintView.Enabled) tbtnPrintView_Click(sender, null);
                    break;

                case Keys.P:
                    if (e.Control && tbtnPrint.Enabled) tbtnPrint_Click(sender, null);
                    break;

                case Keys.F1:
                    if (tbtnHelp.Enabled) tbtnHelp_Click(sender, null);
                    break;

                case Keys.Escape:
                    if (tbtnExit.Enabled) tbtnExit_Click(sender, null);
                    break;
            }
        }

        protected void SaveGridLayout()
        {
            if (GridView == null) return;
            // Makes sure the layout directory under the application temp path exists, because
            // SaveLayoutToXml writes to GridLayoutFile and does not create directories.
            string dir = Path.Combine(Constant.AppTempPath, Constant.GridLayoutDir);
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            GridView.SaveLayoutToXml(GridLayoutFile);
        }
        protected bool LoadGridLayout()
        {
            // Returns true only if a layout file existed and was restored; a file that fails to
            // restore is deleted, so the next load falls back to the designed layout instead of
            // failing again.
            if (GridView == null) return false;
            if (!File.Exists(GridLayoutFile))
            {
                return false;
            }
            try
            {
                GridView.RestoreLayoutFromXml(GridLayoutFile);
                return true;
            }
            catch
            {
                if (File.Exists(GridLayoutFile)) File.Delete(GridLayoutFile);
                return false;
            }
        }
        private void menuSaveLayout_Click(object sender, EventArgs e)
        {
            SaveGridLayout();
            Message("已经成功保存表格自定义布局,下一次打开按照当前布局显示。", MessageBoxIcon.Information);
        }
        private void menuRestLayout_Click(object sender, EventArgs e)
        {
            // Removing the file does not change the open grid; the default layout appears only
            // after the form is reopened. If no file exists, nothing is shown.
            if (Message("确信要重置表格为默认布局吗？", MessageBoxIcon.Question) == DialogResult.No) return;
            if (File.Exists(GridLayoutFile))
            {
                File.Delete(GridLayoutFile);
                Message("已经重置表格为默认布局，关闭当前界面重新打开即可。", MessageBoxIcon.Information);
            }
        }
        private void menuShowCustom_Click(object sender, EventArgs e)
        {
            // Opens the grid's column customization window, where hidden columns can be dragged
            // back into view.
            if (GridView == null) return;
            GridView.ShowCustomization();
        }
    }
}
