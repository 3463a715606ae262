/*
 * A generic editable grid page that maintains one dictionary type; each subclass adds its columns
 * and supplies the load, batch save and delete service calls. Search fetches on the worker thread
 * and binds a BindingList on the UI thread. Additions and edits are tracked by reference in two
 * lists, and Save sends them as an Add batch and an Update batch. Before Save, CheckSaveProcess
 * runs on the UI thread and requires a non-empty, unique name in each row plus the subclass's own
 * check. CheckDeleteProcess captures the selected rows, and Delete sends only those that were not
 * newly added. Errors returned by the service are merged and thrown as one exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;

namespace AlriVik.Client.DataDict
{
    /// <summary>
    /// 数据字典页：一个可直接编辑的表格，维护一种字典资料
    /// </summary>
    /// <remarks>
    /// 子类只需要加列并给出取列表、批量保存和删除的服务调用。
    /// Search、Save、Delete 由 Frm数据字典 在线程中调用，Add、CheckSaveProcess、
    /// CheckDeleteProcess 在界面线程中调用。
    /// </remarks>
    public abstract class ctrlDictionaryList<T> : ctrlDictionaryBase where T : BaseModel, new()
    {
        protected GridControl gridInfo;
        protected GridView gridView1;

        /// <summary>
        /// 名称列：不能为空，也不能重复
        /// </summary>
        protected GridColumn NameColumn { get; set; }

        /// <summary>
        /// This list is replaced on every load, so Save's reference filters drop any row from an
        /// earlier load.
        /// </summary>
        private BindingList<T> listGrid = new BindingList<T>();
        // Rows are tracked by reference: the models' Equals needs their keys, which new rows lack.
        private readonly List<T> addedRows = new List<T>();
        /// <summary>
        /// Holds only loaded rows that were edited; a row already in addedRows is never added here.
        /// </summary>
        private readonly List<T> changedRows = new List<T>();
        /// <summary>
        /// Filled by CheckDeleteProcess on the UI thread and read by Delete on the worker thread,
        /// so Delete relies on that call coming first.
        /// </summary>
        private List<T> deleteRows = new List<T>();
        /// <summary>
        /// Carries the service reply from Search on the worker thread to SearchInvoke on the UI
        /// thread.
        /// </summary>
        private ResultInfoExt<List<T>> searchResult;

        protected ctrlDictionaryList()
        {
            this.gridInfo = new GridControl();
            this.gridView1 = new GridView();
            ((ISupportInitialize)(this.gridInfo)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            this.gridInfo.Dock = DockStyle.Fill;
            this.gridInfo.MainView = this.gridView1;
            this.gridInfo.Name = "gridInfo";
            this.gridInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.GridControl = this.gridInfo;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanged += new CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.Controls.Add(this.gridInfo);
            this.BackColor = System.Drawing.Color.Azure;
            this.Name = "ctrlDictionaryList";
            ((ISupportInitialize)(this.gridInfo)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

            this.Grid = this.gridInfo;
            this.GridView = this.gridView1;
        }

        #region 子类提供的服务调用

        /// <summary>
        /// 取字典列表
        /// </summary>
        protected abstract ResultInfoExt<List<T>> GetModelList(FilterInfo filter);

        /// <summary>
        /// 批量保存
        /// </summary>
        protected abstract List<ResultInfoExt<T>> SaveList(List<T> list, EnumOperationAction action);

        /// <summary>
        /// 批量删除
        /// </summary>
        protected abstract List<ResultInfoExt<T>> DeleteList(List<T> list);

        /// <summary>
        /// 列表载入后（如更新 DictionaryBind 中的列表）
        /// </summary>
        protected virtual void OnListLoaded(List<T> list)
        {
        }

        /// <summary>
        /// 检查一行，返回错误信息；没有错误时返回 null
        /// </summary>
        protected virtual string CheckRow(T model)
        {
            return null;
        }

        /// <summary>
        /// 新行的默认值
        /// </summary>
        protected virtual T NewModel()
        {
            // Save stamps the same two fields again just before sending.
            return new T { OrgID = Constant.LoginUser.OrgID, User = Constant.LoginUser.UserName };
        }

        #endregion

        #region 列

        /// <summary>
        /// 加一个可编辑的列
        /// </summary>
        protected GridColumn AddColumn(string fieldName, string caption, int width)
        {
            GridColumn column = new GridColumn();
            column.FieldName = fieldName;
            column.Caption = caption;
            column.Name = "col" + fieldName;
            column.Width = width;
            column.Visible = true;
            // VisibleIndex is the column count before the add, so columns show in the order
            // subclasses add them: 0, 1, 2 and so on.
            column.VisibleIndex = this.gridView1.Columns.Count;
            this.gridView1.Columns.Add(column);
            return column;
        }

        #endregion

        #region 查询

        /// <summary>
        /// 取列表并显示（线程中调用）
        /// </summary>
        public override void Search(FilterInfo filter)
        {
            if (filter == null)
            {
                // A null filter becomes one scoped to the logged-in user's organization, with an
                // empty parameter list.
                filter = new FilterInfo { OrgID = Constant.LoginUser.OrgID, UserName = Constant.LoginUser.UserName, Paras = new List<FilterPara>() };
            }
            searchResult = GetModelList(filter);
            // The grid is bound on the UI thread; the caller's own SearchInvoke only resizes
            // columns.
            this.Invoke(new InvokeHandler(SearchInvoke));
            // The base Search runs after the grid is bound and is still on the worker thread.
            base.Search(filter);
        }

        private void SearchInvoke()
        {
            // Pending additions and edits are dropped on every reload, even when the reply is an
            // error and the grid keeps showing its old rows.
            addedRows.Clear();
            changedRows.Clear();
            if (!ProcResultMsg(searchResult))
            {
                return;
            }
            // A null DataExt gives an empty grid.
            List<T> list = searchResult.DataExt ?? new List<T>();
            // ToList gives the grid its own list, so rows added in the grid never enter the list
            // passed to OnListLoaded; the row objects themselves are shared.
            listGrid = new BindingList<T>(list.ToList());
            this.gridInfo.DataSource = listGrid;
            OnListLoaded(list);
        }

        #endregion

        #region 添加

        /// <summary>
        /// 在表格末尾添加一行并开始编辑名称
        /// </summary>
        public override void Add()
        {
            // Commits the cell being edited before focus moves to the new row.
            this.gridView1.PostEditor();
            T model = NewModel();
            listGrid.Add(model);
            // Tracking the row as an addition keeps CellValueChanged from also listing it as
            // changed.
            addedRows.Add(model);
            this.gridView1.RefreshData();
            // Focuses the last row handle; with 5 rows that is handle 4.
            this.gridView1.FocusedRowHandle = this.gridView1.RowCount - 1;
            if (NameColumn != null)
            {
                this.gridView1.FocusedColumn = NameColumn;
            }
            this.gridInfo.Focus();
            this.gridView1.ShowEditor();
            base.Add();
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            T model = this.gridView1.GetRow(e.RowHandle) as T;
            // A row enters changedRows at most once, and never when it is a new row; any edit
            // marks the page as changed.
            if (model != null && !ContainsRow(changedRows, model) && !ContainsRow(addedRows, model))
            {
                changedRows.Add(model);
            }
            IsChanged = true;
        }

        private static bool ContainsRow(List<T> rows, T model)
        {
            return rows.Exists(r => ReferenceEquals(r, model));
        }

        #endregion

        #region 保存

        /// <summary>
        /// 检查名称不为空、不重复，以及子类的检查
        /// </summary>
        public override bool CheckSaveProcess()
        {
            // Posting the open editor first means the value still being typed is also validated.
            this.gridView1.PostEditor();
            // When nothing was added or edited, no validation runs and Save is not reached.
            if (addedRows.Count == 0 && changedRows.Count == 0)
            {
                Message("没有需要保存的数据!", MessageBoxIcon.Information);
                return false;
            }
            HashSet<string> names = new HashSet<string>();
            // Every row in the view is checked, not only changed ones, so a clash between an old
            // row and a new row is caught.
            for (int i = 0; i < this.gridView1.RowCount; i++)
            {
                string error = null;
                if (NameColumn != null)
                {
                    // Null becomes empty through the concatenation, and names are trimmed. "A" and
                    // " A " therefore count as duplicates, and a name of only spaces counts as
                    // empty.
                    string name = (this.gridView1.GetRowCellValue(i, NameColumn) + string.Empty).Trim();
                    if (name.Length == 0)
                        error = string.Format("{0}不能为空!", NameColumn.Caption);
                    else if (!names.Add(name))
                        error = string.Format("{0}[{1}]重复!", NameColumn.Caption, name);
                }
                // The subclass check runs only when the name passed, so each row reports at most
                // one error.
                if (error == null)
                {
                    error = CheckRow(this.gridView1.GetRow(i) as T);
                }
                if (error != null)
                {
                    // Row numbers shown are 1-based: an error at handle 0 is reported as row 1.
                    // Checking stops at the first error.
                    Message(string.Format("第{0}行: {1}", i + 1, error), MessageBoxIcon.Warning);
                    this.gridView1.FocusedRowHandle = i;
                    if (NameColumn != null) this.gridView1.FocusedColumn = NameColumn;
                    return false;
                }
            }
            return base.CheckSaveProcess();
        }

        /// <summary>
        /// 保存新行和修改过的行（线程中调用）；有错误时抛出异常，界面上的修改保留
        /// </summary>
        public override void Save()
        {
            List<ResultInfoExt<T>> results = new List<ResultInfoExt<T>>();
            // Only tracked rows still held by the current listGrid are sent.
            List<T> added = addedRows.Where(r => listGrid.Any(g => ReferenceEquals(g, r))).ToList();
            List<T> changed = changedRows.Where(r => listGrid.Any(g => ReferenceEquals(g, r))).ToList();
            foreach (T model in added.Concat(changed))
            {
                model.OrgID = Constant.LoginUser.OrgID;
                model.User = Constant.LoginUser.UserName;
            }
            if (added.Count > 0)
            {
                // Additions and updates go in separate batches; a null reply for a batch counts as
                // no results.
                results.AddRange(SaveList(added, EnumOperationAction.Add) ?? new List<ResultInfoExt<T>>());
            }
            if (changed.Count > 0)
            {
                results.AddRange(SaveList(changed, EnumOperationAction.Update) ?? new List<ResultInfoExt<T>>());
            }
            // Errors are thrown only after both batches were sent, so an Update failure is
            // reported after the Add batch has already gone to the service.
            ThrowIfFailed(results);
            base.Save();
        }

        #endregion

        #region 删除

        /// <summary>
        /// 记下选中的行
        /// </summary>
        public override bool CheckDeleteProcess()
        {
            // A fresh list each time, so rows from a cancelled delete do not carry over to the
            // next one.
            deleteRows = new List<T>();
            foreach (int handle in this.gridView1.GetSelectedRows())
            {
                T model = this.gridView1.GetRow(handle) as T;
                if (model != null) deleteRows.Add(model);
            }
            // With no selection this returns false without calling the base check.
            return deleteRows.Count > 0 && base.CheckDeleteProcess();
        }

        /// <summary>
        /// 删除选中的已保存的行（线程中调用）；未保存的新行在重新载入后消失
        /// </summary>
        public override void Delete()
        {
            // Rows added but never saved are left out of the call; if only such rows are selected,
            // nothing is sent.
            List<T> saved = deleteRows.Where(r => !ContainsRow(addedRows, r)).ToList();
            if (saved.Count > 0)
            {
                ThrowIfFailed(DeleteList(saved));
            }
            base.Delete();
        }

        #endregion

        /// <summary>
        /// 服务返回的结果中有错误时，合并错误信息抛出
        /// </summary>
        private static void ThrowIfFailed(List<ResultInfoExt<T>> results)
        {
            // A null reply here is an error, whereas Save turns a null reply for a single batch
            // into an empty list.
            if (results == null)
            {
                throw new Exception("服务没有返回结果!");
            }
            StringBuilder msg = new StringBuilder();
            foreach (ResultInfoExt<T> item in results)
            {
                // An item counts as failed only when it has both a nonzero ID and a message; an
                // item with ID 0 and a message is ignored.
                if (item != null && item.ID != 0 && !string.IsNullOrEmpty(item.Msg))
                {
                    msg.AppendLine(item.Msg);
                }
            }
            if (msg.Length > 0)
            {
                throw new Exception(msg.ToString());
            }
        }
    }
}
