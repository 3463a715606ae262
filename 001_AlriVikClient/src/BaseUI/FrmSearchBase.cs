/*
 * Provides a base form for report and search screens. Subclasses assign Grid, GridView and
 * SearchBar and override Search, SearchInvoke and the other virtual hooks, while toolbar buttons
 * and keyboard shortcuts call the print, preview, export and search routines. A search disables
 * the buttons, clears the grid and runs Search on a new thread; the results step is then
 * marshalled back to the UI thread with Invoke, and the controls are re-enabled in a finally
 * block. The grid layout is saved as an XML file keyed on the form's Text and restored when the
 * form loads. The AC* permission properties carry UIACFunction attributes and switch the matching
 * buttons on or off.
 */
namespace AlriVik.Client.BaseUI
{
    using System;
    using System.Windows.Forms;
    using System.Threading;
    using DevExpress.XtraGrid;
    using DevExpress.XtraPrinting;
    using Utility;
    using DevExpress.XtraGrid.Columns;
    using AlriVik.Client.UserControls;
    using DevExpress.XtraGrid.Views.Grid;
    using System.IO;
    using AlriVik.Client.AccessControl;
    /// <summary>
    /// 报表查询界面基类
    /// </summary>
    public partial class FrmSearchBase : FrmBase
    {
        /// <summary>
        /// Target of printing, preview and export. Print throws when this is null, while preview
        /// and export just return.
        /// </summary>
        public DevExpress.XtraGrid.GridControl Grid { get; set; }
       
        /// <summary>
        /// View used for layout persistence, focused-row lookup and column best-fit. Every member
        /// that touches it checks for null first, except tbtnOpen_Click.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView { get; set; }

        /// <summary>
        /// Optional search panel. ACSearch toggles its buttons, and RefreshData(filter) pushes a
        /// filter into it.
        /// </summary>
        public AlriVik.Client.UserControls.ctrlSearchBar SearchBar { get; set; }

        /// <summary>
        /// Builds the layout path from the form's Text: a form titled "库存查询" maps to
        /// AppTempPath\&lt;GridLayoutDir&gt;\库存查询.xml. Renaming the form therefore orphans its
        /// saved layout, and forms with the same title share one file.
        /// </summary>
        public string GridLayoutFile
        {
            get
            {
                string fileName = string.Empty;
                fileName = this.Text + ".xml";
                return Path.Combine(Constant.AppTempPath, Constant.GridLayoutDir + "\\" + fileName);
            }
        }

        /// <summary>
        /// 编辑窗体
        /// </summary>
        public virtual FrmBillEditBase EditForm { get; set; }

        /// <summary>
        /// ID列
        /// </summary>
        public virtual GridColumn IDColumn { get; set; }

        /// <summary>
        /// 窗体标题
        /// </summary>
        public virtual string FormCaption { get; set; }

        public FrmSearchBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 权限，查询
        /// </summary>
        private bool _ACSearch = true;
        [UIACFunction("查询", EnumUIACFunctionType.Operation, 3)]
        public bool ACSearch
        {
            get { return _ACSearch; }
            set
            {
                _ACSearch = value;
                // Only a SearchBar already assigned is updated; one assigned after this setter
                // runs keeps its own button state. The toolbar search button is not changed here.
                if (SearchBar != null)
                {
                    SearchBar.btnClear.Enabled = value;
                    SearchBar.btnSearch.Enabled = value;
                }
            }
        }


        /// <summary>
        /// 权限，导出
        /// </summary>
        private bool _ACExport = true;
        [UIACFunction("导出", EnumUIACFunctionType.Operation, 4)]
        public bool ACExport
        {
            get { return _ACExport; }
            // EnabledControl never touches the export, print, preview or setting buttons, so these
            // permission settings are not undone when a search finishes.
            set { tbtnExport.Enabled = value; _ACExport = value; }
        }

        /// <summary>
        /// 权限，预览
        /// </summary>
        private bool _ACPrintView = true;
        [UIACFunction("预览", EnumUIACFunctionType.Operation, 5)]
        public bool ACPrintView
        {
            get { return _ACPrintView; }
            set { tbtnPrintView.Enabled = value; _ACPrintView = value; }
        }


        /// <summary>
        /// 权限，打印
        /// </summary>
        private bool _ACPrint = true;
        [UIACFunction("打印", EnumUIACFunctionType.Operation, 6)]
        public bool ACPrint
        {
            get { return _ACPrint; }
            set { tbtnPrint.Enabled = value; _ACPrint = value; }
        }




        /// <summary>
        /// 权限，设置
        /// </summary>
        private bool _ACSetting = true;
        [UIACFunction("设置", EnumUIACFunctionType.Operation, 7)]
        public bool ACSetting
        {
            get { return _ACSetting; }
            set { tbtnSetting.Enabled = value; _ACSetting = value; }
        }




        /// <summary>
        /// 清除界面控件的显示
        /// </summary>
        protected virtual void ClearFace()
        {
        }

        /// <summary>
        /// 初时化界面
        /// </summary>
        private void IniForm()
        {
            
        }

        /// <summary>
        /// 设置界面控件是否可用
        /// </summary>
        /// <param name="actionType">动作状态</param>
        /// <param name="value">可用状态</param>
        protected virtual void EnabledControl(EnumActionType actionType, bool value)
        {
            // Only All, Search and Delete toggle the open, search and delete buttons; any other
            // action type skips the switch.
            switch (actionType)
            {
                case EnumActionType.All:
                case EnumActionType.Search:
                case EnumActionType.Delete:
                    this.tbtnOpen.Enabled = value;
                    this.tbtnSearch.Enabled = value;
                    this.tbtnDelete.Enabled = value;
                    break;
            }
            // Runs for every action type: while controls are disabled (value false), the status
            // strip and its processing image are shown as a busy indicator.
            this.statusStrip1.Visible = !value;
            this.stBarProcessing.Visible = !value;
        }

        /// <summary>
        /// 关闭界面
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">触发的事件</param>
        private void tbtnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 预览界面
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">触发的事件</param>
        private void tbtnPrintView_Click(object sender, System.EventArgs e)
        {
            this.PrintViewGrid();
        }

        /// <summary>
        /// 打印界面
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">触发的事件</param>
        private void tbtnPrint_Click(object sender, System.EventArgs e)
        {
            this.PrintGrid();
        }

        /// <summary>
        /// 打印表格
        /// </summary>
        protected virtual void PrintGrid()
        {
            // Unlike preview and export, which return quietly when no grid is set, printing throws
            // with a message naming the missing property.
            if (this.Grid == null)
                throw new Exception("请设置FrmBasicInfoList.Grid属性");
            Grid.Print();
        }

        protected virtual void PrintViewGrid()
        {
            if (this.Grid == null)
                return;
            Grid.ShowPrintPreview();
        }

        protected virtual void Export()
        {
            if (this.Grid == null)
                return;
            string fileName = string.Empty;
            string pdfFilter = ".pdf";
            string excelFilter = ".xls";
            string NewExcelFilter = ".xlsx";

            SaveFileDialog dlg = new SaveFileDialog();
            // Offers three filter entries, PDF, .xls and .xlsx, in that order.
            dlg.Filter = string.Format("PDF文档(*{0})|*{0}|Excel文档(*{1})|*{1}|新Excel文档(*{2})|*{2}", pdfFilter, excelFilter, NewExcelFilter);
            dlg.FileName = this.Text;
            // FilterIndex is 1-based, so the legacy Excel (.xls) entry is preselected.
            dlg.FilterIndex = 2;
            if (dlg.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }
            fileName = dlg.FileName;
            // The PDF match uses the default ordinal, case-sensitive comparison, while the Excel
            // checks below ignore case.
            if (fileName.EndsWith(pdfFilter))
            {
                Grid.ExportToPdf(fileName);
            }
            XlsExportOptions options = new XlsExportOptions();
            options.TextExportMode = TextExportMode.Value;
            options.ShowGridLines = true ;
            options.Suppress256ColumnsWarning = true;
            options.Suppress65536RowsWarning = true;
            // The two Excel checks are exclusive: "a.xlsx" ends with "xlsx", not ".xls", so only
            // the .xlsx branch fires for it.
            if (fileName.EndsWith(excelFilter, StringComparison.CurrentCultureIgnoreCase))
            {
                Grid.ExportToExcelOld(fileName);
            }
            if (fileName.EndsWith(NewExcelFilter, StringComparison.CurrentCultureIgnoreCase))
            {
                Grid.ExportToXlsx(fileName);
            }
        }

        /// <summary>
        /// 导出表格
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">触发的事件</param>
        private void tbtnExport_Click(object sender, System.EventArgs e)
        {
            this.Export();
        }

        public void RefreshData(AlriVik.Model.FilterInfo filter)
        {
            // Loads the filter into the search bar first, so the search that follows can read the
            // new criteria.
            if (SearchBar != null)
                SearchBar.BindUI(filter);
            RefreshData();
        }
        public virtual void RefreshData()
        {
            // Passes null sender and args, so overrides of tbtnSearch_ButtonClick must not rely on
            // them.
            tbtnSearch_ButtonClick(null, null);
        }

        protected virtual void tbtnSearch_ButtonClick(object sender, EventArgs e)
        {
            EnabledControl(EnumActionType.All, false);
            if (this.Grid != null)
            {
                // Clears the old rows before the background search starts, so stale data is not
                // shown while it runs.
                this.Grid.DataSource = null;
            }
            Thread thread = new Thread(SearchProcess);
            thread.Start();
        }

        protected virtual void SearchProcess()
        {
            try
            {
                // Runs on the worker thread, so Search overrides must fetch data only and leave
                // control updates to SearchInvoke, which Invoke runs synchronously on the UI
                // thread.
                Search();
                Invoke(new InvokeHandler(this.SearchInvoke));
            }
            catch (Exception ex)
            {
                // Search errors are reported to the user instead of ending the worker thread.
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                // Re-enables the controls whether Search succeeded or threw, so the form cannot
                // stay locked after a failure.
                InvokeIfOpen(new EnabledHandler<EnumActionType>(this.EnabledControl), EnumActionType.All, true);
            }
        }

        protected virtual void Search()
        {
        }

        protected virtual void SearchInvoke()
        {
            if (this.GridView != null)
            {
                // Sizes the columns to the freshly bound data; this runs on the UI thread through
                // Invoke.
                GridViewHelper.BestFit(this.GridView, null);
            }
        }

        /// <summary>
        /// 新增记录
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">触发的事件</param>
        protected virtual void tbtnAdd_Click(object sender, System.EventArgs e)
        {
            if (this.EditForm == null)
                return;
            // Resets the shared editor to a new, empty model in Add mode before showing it
            // modally. The grid is reloaded only if the editor reports IsChanged.
            this.EditForm.HideOnClose = false;
            this.EditForm.ModelID = null;
            this.EditForm.EditMode = EnumEditMode.Add;
            this.EditForm.ShowDialog(this);
            if (this.EditForm.IsChanged)
            {
                this.EnabledControl(EnumActionType.All, false);
                this.Grid.DataSource = null;
                Thread thread = new Thread(SearchProcess);
                thread.Start();
            }            
        }

        /// <summary>
        /// 编辑记录
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">触发的事件</param>
        protected virtual void tbtnOpen_Click(object sender, System.EventArgs e)
        {
            if (this.EditForm == null)
            {
                MessageThread(this, "请设置EditForm属性!", MessageBoxIcon.Warning);
                return ;
            }
            if (this.IDColumn == null)
            {
                MessageThread(this, "请设置IDColumn属性!", MessageBoxIcon.Warning);
                return ;
            }
            // A negative handle means no data row is focused, for example nothing is selected or a
            // group row is focused.
            int focusedRowHandle = GridView.FocusedRowHandle;
            if (focusedRowHandle < 0)
            {
                MessageThread(this, "请在表格里选择编辑行!", MessageBoxIcon.Warning);
                return ;
            }
            object id = GridView.GetRowCellValue(focusedRowHandle, IDColumn);
            // Rejects both a null value and one whose text is empty before passing it to the
            // editor.
            if (id == null || string.IsNullOrEmpty(id.ToString()))
            {
                MessageThread(this, "BillID不可以为空!", MessageBoxIcon.Warning);
                return;
            }
            EditForm.ModelID = id;
            // The editor receives the logged-in user's organisation.
            EditForm.OrgID = Constant.LoginUser.OrgID.Value;
            // The editor is modal, so IsChanged is read only after it closes; a change starts the
            // same background reload used by search.
            this.EditForm.EditMode = EnumEditMode.Edit;
            this.EditForm.ShowDialog(this);
            if (EditForm.IsChanged)
            {
                this.EnabledControl(EnumActionType.All, false);
                this.Grid.DataSource = null;
                Thread thread = new Thread(SearchProcess);
                thread.Start();
            }
        }

        /// <summary>
        /// Default hook that simply reports success.
        /// </summary>
        protected virtual bool Edit() { return true; }

        /// <summary>
        /// 保存记录
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">触发的事件</param>
        private void tbtnSave_Click(object sender, System.EventArgs e)
        {
            EnabledControl(EnumActionType.All, false);
            // Controls are disabled before validation and restored at once if CheckSaveProcess
            // returns false, so no save thread starts.
            if (!this.CheckSaveProcess())
            {
                EnabledControl(EnumActionType.All, true);
                return;
            }
            Thread thread = new Thread(SaveProcess);
            thread.Start();
        }

        protected virtual bool CheckSaveProcess() { return true; }

        /// <summary>
        /// Uses the same pattern as SearchProcess: Save runs off the UI thread, SaveInvoke runs
        /// through Invoke, and the finally block re-enables the controls.
        /// </summary>
        private void SaveProcess()
        {
            try
            {
                Save();
                Invoke(new InvokeHandler(this.SaveInvoke));
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                InvokeIfOpen(new EnabledHandler<EnumActionType>(this.EnabledControl), EnumActionType.All, true);
            }
        }

        protected virtual void Save()
        {
        }

        /// <summary>
        /// 保存成功后操作
        /// </summary>
        protected virtual void SaveInvoke()
        {
            // Runs on the UI thread after a successful save and starts a fresh background search
            // to reload the grid.
            EnabledControl(EnumActionType.All, false);
            this.Grid.DataSource = null;
            Thread thread = new Thread(SearchProcess);
            thread.Start();
        }

        /// <summary>
        /// 窗体载入时设置表格并载入布局
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">触发的事件</param>
        private void FrmBillListBase_Load(object sender, System.EventArgs e)
        {
            if (this.GridView != null)
            {
                // These defaults are applied before LoadGridLayout, so any setting stored in a
                // saved layout file replaces them.
                this.GridView.OptionsDetail.EnableMasterViewMode = false;
                this.GridView.ColumnPanelRowHeight = 25;
                this.GridView.RowHeight = 25;
            }
            LoadGridLayout();
        }

        private void tbtnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help address returned by GetHelpCenterUrl in Internet Explorer.
            System.Diagnostics.Process.Start("iexplore.exe", GetHelpCenterUrl());
        }

        private void FrmBillEditBase_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut works only while its toolbar button is enabled, so the permission
            // flags also block their shortcuts.
            switch (e.KeyCode)
            {
                case Keys.F ://查询
                    if (e.Control && tbtnSearch.Enabled)
                        tbtnSearch_ButtonClick(sender, null);
                    break;
                // Enter starts a search with no modifier key, unlike Ctrl+F.
                case Keys.Return://查询
                    if (tbtnSearch.Enabled)
                        tbtnSearch_ButtonClick(sender, null);
                    break;
                case Keys.E://导出
                    if (e.Control && tbtnExport.Enabled)
                        tbtnExport_Click(sender, null);
                    break;
                case Keys.W://预览
                    if (e.Control && tbtnPrintView.Enabled)
                        tbtnPrintView_Click(sender, null);
                    break;
                case Keys.P://打印
                    if (e.Control && tbtnPrint.Enabled)
                        tbtnPrint_Click(sender, null);
                    break;
                case Keys.Escape://退出
                    if (tbtnExit.Enabled)
                        tbtnExit_Click(sender, null);
                    break;
                case Keys.F1://帮助
                    if (tbtnHelp.Enabled)
                        tbtnHelp_Click(sender, null);
                    break;
            }
        }

        /// <summary>
        /// 保存表格布局。
        /// </summary>
        protected void SaveGridLayout()
        {
            if (GridView == null)
                return;
            // Creates the layout directory first, because SaveLayoutToXml writes the file into it.
            string path = Path.Combine(Constant.AppTempPath, Constant.GridLayoutDir);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            GridView.SaveLayoutToXml(GridLayoutFile);
        }

        /// <summary>
        /// 载入表格布局。
        /// </summary>
        /// <returns></returns>
        protected bool LoadGridLayout()
        {
            if (GridView == null)
                return false;
            // Returning false with no file leaves the designer layout and the defaults set in Load
            // in place.
            if (!File.Exists(GridLayoutFile))
                return false;

            try
            {
                GridView.RestoreLayoutFromXml(GridLayoutFile);
                return true;
            }
            catch
            {//如果布局文件没有用，删除它。
                // Deleting an unreadable layout file stops every later open from failing on it
                // again.
                if (File.Exists(GridLayoutFile))
                    File.Delete(GridLayoutFile);
                return false;
            }
        }

        /// <summary>
        /// 保存表格布局。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuSaveLayout_Click(object sender, EventArgs e)
        {
            SaveGridLayout();
            Message("已经成功保存表格自定义布局,下一次打开按照当前布局显示。", MessageBoxIcon.Information);
        }

        /// <summary>
        /// 重置表格布局。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuRestLayout_Click(object sender, EventArgs e)
        {
            // Only an explicit No cancels; the grid currently shown keeps its layout until the
            // form is reopened.
            if (Message("确信要重置表格为默认布局吗？", MessageBoxIcon.Question) == DialogResult.No)
                return;
            // When no saved layout exists, nothing is deleted and no confirmation message is
            // shown.
            if (File.Exists(GridLayoutFile))
            {
                File.Delete(GridLayoutFile);
                Message("已经重置表格为默认布局，关闭当前界面重新打开即可。", MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 弹出表格列选择界面。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuShowCustom_Click(object sender, EventArgs e)
        {
            if (GridView == null)
                return;
            // Opens the view's column customization window, where hidden columns can be dragged
            // back into the grid.
            GridView.ShowCustomization();
        }
    }
}
