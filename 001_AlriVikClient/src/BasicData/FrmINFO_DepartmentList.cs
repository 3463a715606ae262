/*
 * Shows every matching department in one unpaged grid, narrowed by the search bar and by the
 * department picked in the tree. Picking a tree node limits the list to departments whose Path
 * starts with that node's path. Adding and opening first give the editor a parent department taken
 * from the tree, and the tree is reloaded when the editor reports a change. As in the other list
 * forms, Search and Delete run on a worker thread and leave their results in fields for
 * SearchInvoke and DeleteInvoke to show.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Views;
using AlriVik.RestWrapper;
using YCMIS.Controls;

namespace AlriVik.Client.BasicData
{
    /// <summary>
    /// 部门资料管理
    /// </summary>
    /// <remarks>
    /// 左边是部门树（选中部门时只显示该部门及其下级部门，添加的部门作为选中部门的下级）和查询栏，右边是部门列表。
    /// </remarks>
    [UIACModule("基本资料")]
    public partial class FrmINFO_DepartmentList : FrmBasicInfoList
    {
        /// <summary>
        /// A whole list, not a page, since this form has no pager.
        /// </summary>
        private ResultInfoExt<List<INFO_Department>> searchResult = null;
        /// <summary>
        /// Filled by Delete and checked by DeleteInvoke.
        /// </summary>
        private List<ResultInfoExt<INFO_Department>> deleteResultList = null;
        /// <summary>
        /// Rows taken by CheckDelProcess and sent by Delete.
        /// </summary>
        private List<INFO_Department> deleteRows = new List<INFO_Department>();

        public FrmINFO_DepartmentList()
        {
            InitializeComponent();
            this.IDColumn = keyDeptID;
            this.EditForm = new FrmINFO_DepartmentEdit();
            this.Grid = this.gridInfo;
            this.GridView = this.gridView1;
            this.SearchBar = this.ctrlSearchBar1;
        }

        private void FrmINFO_DepartmentList_Load(object sender, EventArgs e)
        {
            this.IniFilter();
            // The tree is loaded after the filter configuration is in place.
            this.ctrlDepartmentTree1.RefreshData();
        }

        private void FrmINFO_DepartmentList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the focused department while the grid has focus, as a double-click does.
            if (e.KeyCode == Keys.Enter && this.gridInfo.ContainsFocus)
            {
                this.gridView1_DoubleClick(sender, e);
            }
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            // There is no pager here, so a search simply reloads the whole list.
            this.RefreshData();
        }

        private void ctrlDepartmentTree1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Picking a node narrows the list through the Path condition built in Search.
            this.RefreshData();
        }

        protected override void tbtnAdd_Click(object sender, EventArgs e)
        {
            // The new department goes under the department selected in the tree (top level when none is).
            TreeNode node = this.ctrlDepartmentTree1.TreeViewControl.SelectedNode;
            ((FrmINFO_DepartmentEdit)this.EditForm).ParentDept = IsRoot(node) ? null : ParentOf(node.Tag as NodeInfo);
            base.tbtnAdd_Click(sender, e);
            // The tree is reloaded only when the editor reports a change, so a new department
            // shows up in it.
            if (this.EditForm.IsChanged) this.ctrlDepartmentTree1.RefreshData();
        }

        protected override void tbtnOpen_Click(object sender, EventArgs e)
        {
            // The editor saves the department under ParentDept, so it is given the department's own parent.
            INFO_Department row = this.gridView1.FocusedRowHandle < 0 ? null : this.gridView1.GetRow(this.gridView1.FocusedRowHandle) as INFO_Department;
            // Nodes.Find matches node names against ParentID across the whole tree. For example, a
            // ParentID of "D01" finds the node named "D01" at any depth, and its NodeInfo becomes
            // ParentDept.
            TreeNode[] parents = row == null || string.IsNullOrEmpty(row.ParentID) ? new TreeNode[0]
                : this.ctrlDepartmentTree1.TreeViewControl.Nodes.Find(row.ParentID, true);
            ((FrmINFO_DepartmentEdit)this.EditForm).ParentDept = parents.Length == 0 || IsRoot(parents[0]) ? null : ParentOf(parents[0].Tag as NodeInfo);
            // An empty ParentID, a parent missing from the tree, or the root node all leave
            // ParentDept null, which means top level.
            base.tbtnOpen_Click(sender, e);
            // In select-dialog mode the tree is left as it is.
            if (this.ShowingMode != EnumShowingMode.SelectDialog && this.EditForm.IsChanged) this.ctrlDepartmentTree1.RefreshData();
        }

        /// <summary>
        /// 编辑窗体的上级部门：ParentID 是上级部门的编号，ParentName 是它的名称
        /// </summary>
        private static INFO_Department ParentOf(NodeInfo node)
        {
            if (node == null) return null;
            // A null node path becomes an empty string.
            return new INFO_Department { ParentID = node.ID, ParentName = node.Name, Path = node.Path ?? string.Empty, Level = node.Level };
        }

        private bool IsRoot(TreeNode node)
        {
            // A null node counts as root. Only a top-level node whose name equals RootNodeID
            // counts as root, so a deeper node with that name does not.
            return node == null || (node.Parent == null && node.Name == this.ctrlDepartmentTree1.RootNodeID);
        }

        protected override void Search()
        {
            FilterInfo filter = null;
            searchResult = null;
            // The search bar and the tree are read on the UI thread; Search runs on a worker.
            this.Invoke(new FrmBase.InvokeHandler(() =>
            {
                // Here the tree condition is added inside the Invoke, and only when the search bar
                // gave a filter.
                filter = this.ctrlSearchBar1.Filter;
                TreeNode node = this.ctrlDepartmentTree1.TreeViewControl.SelectedNode;
                // Selecting the root, or no node, adds no Path condition, so all departments
                // match.
                NodeInfo info = IsRoot(node) ? null : node.Tag as NodeInfo;
                if (filter != null && info != null && !string.IsNullOrEmpty(info.Path))
                {
                    // The selected department and all departments below it, whose paths start with its path.
                    filter.Paras.Add(new FilterPara { ParaName = "Path", Column = "Path", Oper = EnumFilterOper.StartsWith, Value = info.Path, OrderNo = 99 });
                }
            }));
            // A null filter means the search bar refused its input and has said why.
            if (filter != null)
            {
                // With a null filter nothing is fetched, searchResult stays null, and the grid is
                // left unchanged.
                searchResult = new AlriVikService().INFO_Department_GetModelList(filter);
            }
            base.Search();
        }

        protected override void SearchInvoke()
        {
            if (searchResult != null && this.ProcResultMsg(searchResult))
            {
                // A null list is replaced by an empty one, so the grid is cleared instead of
                // keeping old rows.
                this.gridInfo.DataSource = searchResult.DataExt ?? new List<INFO_Department>();
            }
            base.SearchInvoke();
        }

        protected override bool CheckDelProcess()
        {
            // The rows are taken here on the UI thread; Delete runs on a worker thread.
            deleteRows = SelectedRows<INFO_Department>();
            // Deletion goes ahead only when the user confirms the count and the base checks also
            // pass.
            return ConfirmDelete(deleteRows.Count) && base.CheckDelProcess();
        }

        protected override void Delete()
        {
            var list = new List<INFO_Department>();
            foreach (INFO_Department row in deleteRows)
            {
                // Each request carries only the login organisation, the user name and the
                // department key.
                list.Add(new INFO_Department { OrgID = Constant.LoginUser.OrgID, User = Constant.LoginUser.UserName, DeptID = row.DeptID });
            }
            this.deleteResultList = new AlriVikService().INFO_Department_Delete(list);
            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            if (this.deleteResultList != null && this.ProcResultMsg<INFO_Department>(this.deleteResultList))
            {
                // The tree is reloaded before the base step, so deleted departments drop out of it
                // as well as the grid.
                this.ctrlDepartmentTree1.RefreshData();
                base.DeleteInvoke();
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Negative handles, meaning no row or a non-data row, open nothing.
            if (this.gridView1.FocusedRowHandle >= 0) this.tbtnOpen_Click(sender, e);
        }

        private void IniFilter()
        {
            var configs = new List<ViewFilterPara>();
            configs.Add(TextPara("部门编号", "DeptID", EnumFilterOper.Contain, 1));
            configs.Add(TextPara("部门名称", "DeptName", EnumFilterOper.Contain, 2));
            configs.Add(TextPara("负 责 人", "Manager", EnumFilterOper.Contain, 3));
            // Three text conditions, shown in order 1 to 3, each defaulting to Contain.
            ctrlSearchBar1.UIFilterConfigs = configs;
        }

        /// <summary>
        /// 文本查询条件
        /// </summary>
        private static ViewFilterPara TextPara(string text, string column, EnumFilterOper oper, int orderNo)
        {
            // Every text condition uses the column as both parameter name and column, takes a
            // string, and offers the same four operators.
            return new ViewFilterPara
            {
                ParaText = text,
                ParaName = column,
                Column = column,
                DefaultOper = oper,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.Contain, EnumFilterOper.NotContain, EnumFilterOper.StartsWith },
                ValueType = TypeCode.String,
                OrderNo = orderNo,
                ControlType = "TextBox"
            };
        }
    }
}
