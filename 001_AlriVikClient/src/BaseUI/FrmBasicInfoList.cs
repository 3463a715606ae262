/*
 * Runs a master-data list window in which a toolbar drives search, add/open through an edit
 * dialog, save, delete, Excel import, export, print and a saved grid layout over a DevExpress
 * grid. Search, save, delete and import share one pattern: the click handler disables the toolbar
 * through EnabledControl and starts a worker thread that calls an overridable hook (Search, Save,
 * Delete, Import). On success the thread marshals the matching ...Invoke method to the UI thread,
 * and its finally block re-enables the toolbar. Subclasses supply Grid, GridView, IDColumn,
 * EditForm and ImportDataName and override the hooks, which do nothing here. The AC... permission
 * flags are kept in fields and combined with the busy state whenever buttons are enabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using NPOI.SS.UserModel;
using AlriVik.Client.AccessControl;
using AlriVik.Client.UserControls;
using AlriVik.Client.Utility;
using AlriVik.RestWrapper;

namespace AlriVik.Client.BaseUI
{
    /// <summary>
    /// 基本资料管理窗体基类
    /// </summary>
    /// <remarks>
    /// 与 FrmBillListBase 相同的工具栏和表格，编辑窗体是 FrmBasicInfo。
    /// 作为停靠页面显示（DockForm），或者作为对话框显示：EditDialog 用来维护资料后返回，
    /// SelectDialog 双击或打开一行后以 DialogResult.OK 返回，选中的行为 GridView 的焦点行。
    /// </remarks>
    public partial class FrmBasicInfoList : FrmBase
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
        public virtual FrmBasicInfo EditForm { get; set; }
        /// <summary>
        /// 编号列
        /// </summary>
        public virtual GridColumn IDColumn { get; set; }
        /// <summary>
        /// 导入数据名称（服务端导入模版的名称）
        /// </summary>
        public string ImportDataName { get; set; }

        /// <summary>
        /// Defaults to DockForm, so the setter's dialog sizing runs only when a caller asks for
        /// EditDialog or SelectDialog.
        /// </summary>
        private EnumShowingMode _ShowingMode = EnumShowingMode.DockForm;
        /// <summary>
        /// 显示方式
        /// </summary>
        public EnumShowingMode ShowingMode
        {
            get { return _ShowingMode; }
            set
            {
                _ShowingMode = value;
                // Any mode other than DockForm is treated as a modal dialog.
                if (value != EnumShowingMode.DockForm)
                {
                    // Shown with ShowDialog: a sizable window centred on its owner.
                    this.StartPosition = FormStartPosition.CenterParent;
                    this.ShowInTaskbar = false;
                    this.MinimizeBox = false;
                    this.Size = new System.Drawing.Size(900, 560);
                }
                // In SelectDialog mode the Open button becomes "选择", and tbtnOpen_Click branches
                // on the same mode to return the focused row instead of editing it.
                tbtnOpen.Text = value == EnumShowingMode.SelectDialog ? "选择" : "打开";
            }
        }

        /// <summary>
        /// Permission backing fields start as true, so every operation is allowed until access
        /// control sets the matching AC property, whose setter also updates the button.
        /// </summary>
        private bool _ACSearch = true;
        private bool _ACAdd = true;
        private bool _ACOpen = true;
        private bool _ACSave = true;
        private bool _ACDelete = true;
        private bool _ACImport = true;
        private bool _ACExport = true;
        private bool _ACPrintView = true;
        private bool _ACPrint = true;
        private bool _ACSetting = true;

        /// <summary>
        /// Written by Import on the worker thread and read by ImportInvoke on the UI thread after
        /// Invoke; holds the table the server returns, with an optional per-row ImportMsg column.
        /// </summary>
        private DataTable importResult;

        /// <summary>
        /// 构造FrmBasicInfoList实例
        /// </summary>
        public FrmBasicInfoList()
        {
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
                _ACSearch = value;
                // A subclass without a search bar still keeps the flag; tbtnSearch itself is
                // switched by EnabledControl, not here.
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
            // Changing a permission flag updates its button at once, so access control can be
            // applied after the form is built.
            set { tbtnAdd.Enabled = value; _ACAdd = value; }
        }
        /// <summary>
        /// 打开
        /// </summary>
        [UIACFunction("打开", EnumUIACFunctionType.Operation, 4)]
        public bool ACOpen
        {
            get { return _ACOpen; }
            set { tbtnOpen.Enabled = value; _ACOpen = value; }
        }
        /// <summary>
        /// 保存
        /// </summary>
        [UIACFunction("保存", EnumUIACFunctionType.Operation, 5)]
        public bool ACSave
        {
            get { return _ACSave; }
            set { tbtnSave.Enabled = value; _ACSave = value; }
        }
        /// <summary>
        /// 删除
        /// </summary>
        [UIACFunction("删除", EnumUIACFunctionType.Operation, 6)]
        public bool ACDelete
        {
            get { return _ACDelete; }
            set { tbtnDelete.Enabled = value; _ACDelete = value; }
        }
        /// <summary>
        /// 导入
        /// </summary>
        [UIACFunction("导入", EnumUIACFunctionType.Operation, 7)]
        public bool ACImport
        {
            get { return _ACImport; }
            set { tbtnImport.Enabled = value; _ACImport = value; }
        }
        /// <summary>
        /// 导出
        /// </summary>
        [UIACFunction("导出", EnumUIACFunctionType.Operation, 8)]
        public bool ACExport
        {
            get { return _ACExport; }
            set { tbtnExport.Enabled = value; _ACExport = value; }
        }
        /// <summary>
        /// 预览
        /// </summary>
        [UIACFunction("预览", EnumUIACFunctionType.Operation, 9)]
        public bool ACPrintView
        {
            get { return _ACPrintView; }
            set { tbtnPrintView.Enabled = value; _ACPrintView = value; }
        }
        /// <summary>
        /// 打印
        /// </summary>
        [UIACFunction("打印", EnumUIACFunctionType.Operation, 10)]
        public bool ACPrint
        {
            get { return _ACPrint; }
            set { tbtnPrint.Enabled = value; _ACPrint = value; }
        }
        /// <summary>
        /// 设置
        /// </summary>
        [UIACFunction("设置", EnumUIACFunctionType.Operation, 11)]
        public bool ACSetting
        {
            get { return _ACSetting; }
            set { tbtnSetting.Enabled = value; _ACSetting = value; }
        }
        #endregion 功能权限属性

        #region 工具栏状态
        /// <summary>
        /// 后台处理时禁用工具栏，处理完毕后按权限恢复
        /// </summary>
        /// <param name="actionType">功能类型</param>
        /// <param name="value">是否可用</param>
        protected virtual void EnabledControl(EnumActionType actionType, bool value)
        {
            // Every action shares the same buttons; each is ANDed with its permission flag, so
            // going idle never enables a button the user may not use.
            tbtnAdd.Enabled = value && ACAdd;
            // Example: with value true and ACDelete false, tbtnDelete stays disabled after a
            // background operation finishes.
            tbtnOpen.Enabled = value && ACOpen;
            tbtnSave.Enabled = value && ACSave;
            tbtnDelete.Enabled = value && ACDelete;
            tbtnImport.Enabled = value && ACImport;
            tbtnSearch.Enabled = value && ACSearch;

            // The status bar and processing indicator are visible only while busy (value false)
            // and hidden again when the toolbar comes back.
            statusStrip1.Visible = !value;
            stBarProcessing.Visible = !value;
        }
        #endregion

        #region 添加、打开
        /// <summary>
        /// 添加
        /// </summary>
        protected virtual void tbtnAdd_Click(object sender, EventArgs e)
        {
            // Without an edit form, Add does nothing and shows no message.
            if (EditForm == null) return;
            EditForm.HideOnClose = false;
            // A null ModelID together with EditMode.Add tells the edit form to start a new record.
            EditForm.ModelID = null;
            EditForm.EditMode = EnumEditMode.Add;
            EditForm.ShowDialog(this);
            // The list is re-queried only when the edit form reports a change, so cancelling the
            // dialog costs no server call.
            if (EditForm.IsChanged)
            {
                RefreshData();
            }
        }

        /// <summary>
        /// 打开：编辑焦点行；选择对话框中则选中焦点行并返回
        /// </summary>
        protected virtual void tbtnOpen_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row has focus, for example in an empty grid.
            if (GridView == null || GridView.FocusedRowHandle < 0)
            {
                Message("请在表格里选择编辑行!", MessageBoxIcon.Warning);
                return;
            }
            if (ShowingMode == EnumShowingMode.SelectDialog)
            {
                // The caller reads the chosen row from GridView.GetFocusedRow().
                this.DialogResult = DialogResult.OK;
                // Setting DialogResult before Close makes ShowDialog return OK to the caller.
                this.Close();
                return;
            }
            if (EditForm == null)
            {
                Message("请设置EditForm属性!", MessageBoxIcon.Warning);
                return;
            }
            // Subclasses can override GetModelID when the key is not a single visible column.
            string modelID = GetModelID(GridView.FocusedRowHandle);
            if (string.IsNullOrEmpty(modelID))
            {
                Message("编号不可以为空!", MessageBoxIcon.Warning);
                return;
            }

            // FrmBasicInfo reads ModelID as a string, so the key is passed as text.
            EditForm.HideOnClose = false;
            EditForm.ModelID = modelID;
            // OrgID.Value requires the logged-in user to have an organisation ID; the edit form
            // gets it together with the key.
            EditForm.OrgID = Constant.LoginUser.OrgID.Value;
            EditForm.EditMode = EnumEditMode.Edit;
            EditForm.ShowDialog(this);
            if (EditForm.IsChanged)
            {
                RefreshData();
            }
        }

        /// <summary>
        /// 取得行的编号（传给编辑窗体的 ModelID），默认为编号列的值
        /// </summary>
        protected virtual string GetModelID(int rowHandle)
        {
            // With no IDColumn the result is null, which makes tbtnOpen_Click warn "编号不可以为空", so
            // such a subclass must override this method.
            if (IDColumn == null)
            {
                return null;
            }
            object value = GridView.GetRowCellValue(rowHandle, IDColumn);
            // A DBNull cell turns into an empty string through ToString, and tbtnOpen_Click
            // rejects it like null.
            return value == null ? null : value.ToString();
        }
        #endregion

        #region 查询
        /// <summary>
        /// 重新查询
        /// </summary>
        public virtual void RefreshData()
        {
            // Refreshing reuses the whole search path, so it also disables the toolbar, clears the
            // grid and runs on a worker thread.
            tbtnSearch_ButtonClick(null, null);
        }

        /// <summary>
        /// 查询
        /// </summary>
        protected virtual void tbtnSearch_ButtonClick(object sender, EventArgs e)
        {
            EnabledControl(EnumActionType.Search, false);
            // Clearing the data source first means no stale rows stay on screen while the new
            // search runs.
            if (Grid != null) Grid.DataSource = null;
            // The toolbar was disabled just before, so the search button and Ctrl+F cannot start a
            // second search until this one ends.
            new Thread(new ThreadStart(SearchProcess)).Start();
        }

        /// <summary>
        /// 查询线程体
        /// </summary>
        protected virtual void SearchProcess()
        {
            // Search runs on this worker thread and must not touch controls; SearchInvoke is
            // marshalled back to the UI thread.
            try
            {
                Search();
                // Invoke blocks the worker until SearchInvoke has run on the UI thread, so the
                // toolbar is re-enabled only after the grid is updated.
                Invoke(new InvokeHandler(SearchInvoke));
            }
            catch (Exception ex)
            {
                // When Search throws, SearchInvoke is skipped and the error is reported from the
                // worker thread.
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                // In the finally block, so the toolbar comes back after both success and failure.
                InvokeIfOpen(new EnabledHandler<EnumActionType>(EnabledControl), new object[] { EnumActionType.Search, true });
            }
        }

        /// <summary>
        /// 查询（在线程中调用服务）
        /// </summary>
        protected virtual void Search()
        {
        }

        /// <summary>
        /// 查询后显示：调整列宽
        /// </summary>
        protected virtual void SearchInvoke()
        {
            // Runs after Search has filled the grid, so BestFit sizes columns to the loaded data.
            if (GridView == null) return;
            foreach (GridColumn c in GridView.Columns)
            {
                // Hidden columns keep their width; only visible ones are fitted.
                if (c.Visible)
                {
                    c.BestFit();
                }
            }
        }
        #endregion

        #region 保存
        private void tbtnSave_Click(object sender, EventArgs e)
        {
            // The check runs on the UI thread before any thread starts, so it may read controls
            // and show messages; returning false leaves the toolbar untouched.
            if (!CheckSaveProcess()) return;
            EnabledControl(EnumActionType.Save, false);
            new Thread(new ThreadStart(SaveProcess)).Start();
        }

        /// <summary>
        /// 检查保存的数据
        /// </summary>
        protected virtual bool CheckSaveProcess()
        {
            // The base check accepts everything; subclasses override it to validate before Save.
            return true;
        }

        private void SaveProcess()
        {
            try
            {
                // Save runs on the worker thread, so overrides must gather any control values in
                // CheckSaveProcess rather than here.
                Save();
                // The list reloads only after Save returns without an exception, so a failed save
                // keeps the user's edits on screen.
                Invoke(new InvokeHandler(SaveInvoke));
            }
            catch (Exception ex)
            {
                // On failure the error is shown and SaveInvoke does not run.
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                InvokeIfOpen(new EnabledHandler<EnumActionType>(EnabledControl), new object[] { EnumActionType.Save, true });
            }
        }

        /// <summary>
        /// 保存（在线程中调用服务）
        /// </summary>
        protected virtual void Save()
        {
        }

        /// <summary>
        /// 保存后刷新列表数据
        /// </summary>
        protected virtual void SaveInvoke()
        {
            RefreshData();
        }
        #endregion

        #region 删除
        private void tbtnDelete_Click(object sender, EventArgs e)
        {
            // A typical override calls ConfirmDelete here, since this runs on the UI thread and
            // can show the question box.
            if (!CheckDelProcess()) return;
            EnabledControl(EnumActionType.Delete, false);
            new Thread(new ThreadStart(DeleteProcess)).Start();
        }

        /// <summary>
        /// 检查删除输入是否合法
        /// </summary>
        protected virtual bool CheckDelProcess()
        {
            return true;
        }

        private void DeleteProcess()
        {
            try
            {
                Delete();
                // Only a Delete that returns without an exception leads to DeleteInvoke and the
                // list reload.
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
        /// 表格中选中的行
        /// </summary>
        protected List<T> SelectedRows<T>() where T : class
        {
            // An empty list comes back when there is no GridView or no selection, which
            // ConfirmDelete treats as "nothing selected".
            List<T> list = new List<T>();
            if (GridView == null) return list;
            foreach (int handle in GridView.GetSelectedRows())
            {
                // Rows whose object is not a T are dropped, so the list can be shorter than the
                // number of selected handles.
                T row = GridView.GetRow(handle) as T;
                if (row != null) list.Add(row);
            }
            return list;
        }

        /// <summary>
        /// 有选中的行时请用户确认删除
        /// </summary>
        protected bool ConfirmDelete(int selectedCount)
        {
            // With zero rows the user is warned, the grid gets focus if it can take it, and false
            // cancels the delete.
            if (selectedCount == 0)
            {
                Message("请选择要删除的行！", MessageBoxIcon.Exclamation);
                if (Grid != null && Grid.Enabled) Grid.Focus();
                return false;
            }
            // True only for a Yes answer; for example, 3 rows ask "确信要删除选中的3条资料吗？".
            return Message(string.Format("确信要删除选中的{0}条资料吗？", selectedCount), MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// 删除（在线程中调用服务）
        /// </summary>
        protected virtual void Delete()
        {
        }

        /// <summary>
        /// 删除后刷新列表数据
        /// </summary>
        protected virtual void DeleteInvoke()
        {
            RefreshData();
        }
        #endregion

        #region 导入
        private void tbtnImport_Click(object sender, EventArgs e)
        {
            // Import needs the name of a server-side import template; without it nothing happens
            // beyond the warning.
            if (string.IsNullOrEmpty(ImportDataName))
            {
                Message("请设置ImportDataName属性!", MessageBoxIcon.Warning);
                return;
            }
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Excel文档(*.xls;*.xlsx)|*.xls;*.xlsx";
            if (ofd.ShowDialog(this) != DialogResult.OK) return;

            // Uses EnumActionType.All for import.
            EnabledControl(EnumActionType.All, false);
            // The chosen path is passed as the thread argument and cast back to string in
            // ImportProcess.
            new Thread(new ParameterizedThreadStart(ImportProcess)).Start(ofd.FileName);
        }

        private void ImportProcess(object fileName)
        {
            try
            {
                // Import reads the file and calls the server on the worker thread; ImportInvoke
                // shows the result only if both succeed.
                Import((string)fileName);
                Invoke(new InvokeHandler(ImportInvoke));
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
        /// 按服务端的导入格式读取Excel第一个工作表，提交导入
        /// </summary>
        /// <remarks>
        /// 第一行是标题：标题与格式中的列名相同时按列名对应，否则按列的顺序对应。
        /// </remarks>
        protected virtual void Import(string fileName)
        {
            // The organisation of the logged-in user selects both the template schema and the
            // target of the import.
            long orgID = Constant.LoginUser.OrgID.Value;
            // The schema is fetched for each import, so template changes on the server apply
            // without restarting.
            DataTable schema = new SystemService().GetImportDataSchema(orgID, ImportDataName);
            if (schema == null)
            {
                throw new Exception(string.Format("没有取得[{0}]的导入格式!", ImportDataName));
            }
            // Clone copies the columns and their types without rows, giving an empty table in the
            // server's format.
            DataTable table = schema.Clone();

            using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                // WorkbookFactory opens both .xls and .xlsx from the same stream.
                IWorkbook book = WorkbookFactory.Create(file);
                ISheet sheet = book.GetSheetAt(0);
                // The header is the first physical row, which need not be sheet row 0 if leading
                // rows are empty.
                IRow header = sheet.GetRow(sheet.FirstRowNum);
                if (header == null)
                {
                    throw new Exception("导入文件中没有数据!");
                }

                // Maps each Excel column to a table column: by its title when the title names one,
                // otherwise by position.
                Dictionary<int, DataColumn> map = new Dictionary<int, DataColumn>();
                // LastCellNum is one past the last cell index, so the loop covers every header
                // cell.
                for (int i = 0; i < header.LastCellNum; i++)
                {
                    // Example: with schema columns Code, Name, header titles "Name","Code" map by
                    // name (0→Name, 1→Code), while "编码","名称" map by position (0→Code, 1→Name).
                    string title = header.GetCell(i) == null ? string.Empty : header.GetCell(i).ToString().Trim();
                    // A third Excel column with an unknown title and a two-column schema gets no
                    // mapping and is ignored.
                    if (table.Columns.Contains(title))
                        map[i] = table.Columns[title];
                    else if (i < table.Columns.Count)
                        map[i] = table.Columns[i];
                }

                // DataFormatter returns the text as Excel displays it, so numbers and dates arrive
                // as formatted text before conversion.
                DataFormatter formatter = new DataFormatter();
                // Data starts on the line below the header and runs through the last used row.
                for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    // Rows never written in the sheet come back as null and are skipped.
                    if (row == null) continue;
                    DataRow dataRow = table.NewRow();
                    bool hasValue = false;
                    foreach (KeyValuePair<int, DataColumn> item in map)
                    {
                        ICell cell = row.GetCell(item.Key);
                        string text = cell == null ? string.Empty : formatter.FormatCellValue(cell).Trim();
                        // Empty cells leave the column at its default, so a row may be sent with
                        // some columns unset.
                        if (text.Length == 0) continue;
                        // Each cell's text is converted to the schema column's type before being
                        // stored.
                        dataRow[item.Value] = ToColumnValue(text, item.Value.DataType);
                        hasValue = true;
                    }
                    // Blank lines at the end of a sheet are skipped.
                    if (hasValue) table.Rows.Add(dataRow);
                }
            }
            // A sheet with only a header, or only blank lines, also ends here with the "no data"
            // error.
            if (table.Rows.Count == 0)
            {
                throw new Exception("导入文件中没有数据!");
            }
            // Stored for ImportInvoke, which the worker thread calls next through Invoke.
            importResult = new SystemService().ImportDataTable(table, orgID);
        }

        /// <summary>
        /// 把单元格文本转换为列的类型，转换不了时为空
        /// </summary>
        private static object ToColumnValue(string text, Type type)
        {
            // Strings pass through unchanged, trimmed by the caller.
            if (type == typeof(string)) return text;
            if (type == typeof(bool))
            {
                // Example: "是", "1", "true" and "TRUE" give true; "否", "0" or any other text gives
                // false.
                return text == "是" || text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
            }
            try
            {
                // Parsing follows the current culture, so "1,5" is read as 1.5 where the comma is
                // the decimal separator.
                return Convert.ChangeType(text, type, System.Globalization.CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                // Text that cannot be converted, such as "abc" for a number column, becomes DBNull
                // while the row is still imported.
                return DBNull.Value;
            }
        }

        /// <summary>
        /// 显示导入结果并刷新列表
        /// </summary>
        protected virtual void ImportInvoke()
        {
            // Stays null until an import has reached the server, so no summary is shown without a
            // result.
            if (importResult == null) return;
            int failed = 0;
            StringBuilder msg = new StringBuilder();
            // Without an ImportMsg column no row counts as failed.
            bool hasMsg = importResult.Columns.Contains("ImportMsg");
            foreach (DataRow row in importResult.Rows)
            {
                // Adding string.Empty turns DBNull into "", so only rows with a non-empty message
                // count as failures.
                string rowMsg = hasMsg ? row["ImportMsg"] + string.Empty : string.Empty;
                if (rowMsg.Length == 0) continue;
                failed++;
                // Only the first ten problems are listed, so the box stays readable.
                if (failed <= 10) msg.AppendLine(string.Format("第{0}行: {1}", importResult.Rows.IndexOf(row) + 2, rowMsg));
            }
            // Example: 50 result rows with 3 messages give "成功47条，失败3条" with a warning icon and up
            // to ten detail lines.
            Message(string.Format("导入完成：成功{0}条，失败{1}条。", importResult.Rows.Count - failed, failed)
                + (failed > 0 ? Environment.NewLine + msg.ToString() : string.Empty),
                failed > 0 ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
            // The list is reloaded after every finished import, whether or not rows failed.
            RefreshData();
        }
        #endregion

        #region 导出、打印
        private void tbtnExport_Click(object sender, EventArgs e)
        {
            if (Grid == null) return;
            string fPdf = ".pdf";
            string fXls = ".xls";
            string fNewXls = ".xlsx";

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = string.Format("PDF文档(*{0})|*{0}|Excel文档(*{1})|*{1}|新Excel文档(*{2})|*{2}", fPdf, fXls, fNewXls);
            sfd.FileName = this.Text;
            // FilterIndex is 1-based, so 2 preselects the .xls filter.
            sfd.FilterIndex = 2;
            if (sfd.ShowDialog(this) == DialogResult.Cancel) return;

            string path = sfd.FileName;
            // The format follows the extension of the chosen name; a name ending in none of the
            // three writes no file.
            if (path.EndsWith(fPdf, StringComparison.CurrentCultureIgnoreCase))
            {
                Grid.ExportToPdf(path);
            }
            else if (path.EndsWith(fNewXls, StringComparison.CurrentCultureIgnoreCase))
            {
                Grid.ExportToXlsx(path);
            }
            else if (path.EndsWith(fXls, StringComparison.CurrentCultureIgnoreCase))
            {
                Grid.ExportToExcelOld(path);
            }
        }

        private void tbtnPrintView_Click(object sender, EventArgs e)
        {
            if (Grid == null) return;
            // Preview and print use the grid's own DevExpress printing, showing the grid as it is
            // laid out now.
            Grid.ShowPrintPreview();
        }

        private void tbtnPrint_Click(object sender, EventArgs e)
        {
            if (Grid == null)
            {
                throw new Exception("请设置FrmBasicInfoList.Grid属性");
            }
            Grid.Print();
        }
        #endregion

        #region 表格布局
        protected void SaveGridLayout()
        {
            if (GridView == null) return;
            // The folder is created first because writing the XML into a missing directory would
            // fail.
            string dir = Path.Combine(Constant.AppTempPath, Constant.GridLayoutDir);
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            // Saves the current column order, widths and visibility so LoadGridLayout can restore
            // them on the next open.
            GridView.SaveLayoutToXml(GridLayoutFile);
        }

        protected bool LoadGridLayout()
        {
            // Returns false when there is nothing to restore, leaving the designer layout in
            // place.
            if (GridView == null || !File.Exists(GridLayoutFile)) return false;
            // A layout file that fails to restore is deleted, so the next load falls back to the
            // designer layout instead of failing each time.
            try
            {
                GridView.RestoreLayoutFromXml(GridLayoutFile);
                return true;
            }
            catch
            {
                File.Delete(GridLayoutFile);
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
            // Any answer other than No goes on to the reset.
            if (Message("确信要重置表格为默认布局吗？", MessageBoxIcon.Question) == DialogResult.No) return;
            // With no saved layout nothing is deleted and no message is shown.
            if (File.Exists(GridLayoutFile))
            {
                File.Delete(GridLayoutFile);
                // The layout on screen stays as it is; the default appears only after the window
                // is opened again.
                Message("已经重置表格为默认布局，关闭当前界面重新打开即可。", MessageBoxIcon.Information);
            }
        }

        private void menuShowCustom_Click(object sender, EventArgs e)
        {
            if (GridView == null) return;
            // Opens the column chooser, whose changes persist only after "save layout".
            GridView.ShowCustomization();
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// The row heights and the saved layout are in place before the first search; the search
        /// runs only with the search permission.
        /// </summary>
        private void FrmBasicInfoList_Load(object sender, EventArgs e)
        {
            // Load also runs inside the designer, where no layout or server search should happen.
            if (DesignMode) return;
            if (GridView != null)
            {
                // Master-detail is turned off so rows cannot expand into detail views.
                GridView.OptionsDetail.EnableMasterViewMode = false;
                // Fixed row and header heights are set before LoadGridLayout, so a saved layout
                // can still restore its own.
                GridView.ColumnPanelRowHeight = 25;
                GridView.RowHeight = 25;
            }
            LoadGridLayout();
            if (ACSearch)
            {
                // Without the search permission the grid opens empty.
                tbtnSearch_ButtonClick(this, null);
            }
        }

        private void tbtnExit_Click(object sender, EventArgs e)
        {
            // In a dialog mode, closing without a DialogResult makes ShowDialog return Cancel, so
            // a select dialog's caller gets no selection.
            Close();
        }

        private void tbtnHelp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("iexplore.exe", GetHelpCenterUrl());
        }

        private void FrmBasicInfoList_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut checks its button, so permissions and the busy state apply to keys as
            // to clicks.
            switch (e.KeyCode)
            {
                case Keys.F:
                    // Ctrl+F checks only Enabled, while the other Ctrl shortcuts also require the
                    // button to be visible.
                    if (e.Control && tbtnSearch.Enabled) tbtnSearch_ButtonClick(sender, null);
                    break;
                case Keys.N:
                    if (e.Control && tbtnAdd.Enabled && tbtnAdd.Visible) tbtnAdd_Click(sender, null);
                    break;
                case Keys.O:
                    if (e.Control && tbtnOpen.Enabled && tbtnOpen.Visible) tbtnOpen_Click(sender, null);
                    break;
                case Keys.S:
                    if (e.Control && tbtnSave.Enabled && tbtnSave.Visible) tbtnSave_Click(sender, null);
                    break;
                case Keys.D:
                    if (e.Control && tbtnDelete.Enabled && tbtnDelete.Visible) tbtnDelete_Click(sender, null);
                    break;
                case Keys.F1:
                    if (tbtnHelp.Enabled) tbtnHelp_Click(sender, null);
                    break;
                case Keys.Escape:
                    // Escape closes the window through the same handler as the exit button.
                    if (tbtnExit.Enabled) tbtnExit_Click(sender, null);
                    break;
            }
        }
        #endregion
    }
}
