/*
 * Shows the organisation's roles in a paged grid, filtered by the search bar, and deletes selected
 * roles. Searching and paging both go through the base search path: Search calls the server and
 * stores the results in fields, and SearchInvoke puts them into the pager, the grid and
 * DictionaryBind.RoleList. Deleting passes the selected rows through deleteRows, from
 * CheckDelProcess to Delete to DeleteInvoke. After a successful delete, or an edit, the next
 * search reads the full role list again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Views;
using AlriVik.RestWrapper;

namespace AlriVik.Client.AccessControl
{
    /// <summary>
    /// 用户角色管理
    /// </summary>
    [UIACModule("系统设置")]
    public partial class FrmSYS_RoleList : FrmBasicInfoList
    {
        /// <summary>
        /// Page of roles from the last Search, or null if the search bar gave no filter;
        /// SearchInvoke reads it.
        /// </summary>
        private ResultInfoExt<PageInfo<SYS_Role>> searchResult = null;
        /// <summary>
        /// Full role list, fetched only when a role has changed; otherwise null, so SearchInvoke
        /// leaves DictionaryBind.RoleList as it is.
        /// </summary>
        private ResultInfoExt<List<SYS_Role>> roleListResult = null;
        /// <summary>
        /// Set by a successful DeleteInvoke and cleared by the next Search once that Search has
        /// read the role list again.
        /// </summary>
        private bool isDeleted = false;
        private List<ResultInfoExt<SYS_Role>> deleteResultList = null;
        private List<SYS_Role> deleteRows = new List<SYS_Role>();

        public FrmSYS_RoleList()
        {
            InitializeComponent();
            // Hands the key column, the edit form, the grid and the search bar to the base list
            // form.
            this.IDColumn = keyRoleID;
            this.EditForm = new FrmSYS_RoleEdit();
            this.Grid = this.gridInfo;
            this.GridView = this.gridView1;
            this.SearchBar = this.ctrlSearchBar1;
        }

        private void FrmSYS_RoleList_Load(object sender, EventArgs e)
        {
            // Replaces the designer's page size of 25 with the shared Constant.PageSize before any
            // search runs.
            this.pager1.PageSize = Constant.PageSize;
            this.IniFilter();
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            // A new search starts again from page 1; paging keeps the current page.
            this.pager1.PageCurrent = 1;
            this.tbtnSearch_ButtonClick(sender, e);
        }

        private void pager1_PageChanged(object sender, EventArgs e)
        {
            this.tbtnSearch_ButtonClick(sender, e);
        }

        protected override void Search()
        {
            FilterInfo filter = null;
            searchResult = null;
            // The search bar and the pager are read on the UI thread.
            this.Invoke(new InvokeHandler(() =>
            {
                filter = this.ctrlSearchBar1.Filter;
                if (filter != null)
                {
                    filter.PageSize = this.pager1.PageSize;
                    filter.PageIndex = this.pager1.PageCurrent;
                }
            }));
            // A filter the search bar refused (its own message shown) searches nothing.
            if (filter != null)
            {
                // The filter carries the page wanted, e.g. PageSize 25 and PageIndex 3 for rows 51
                // to 75.
                searchResult = new SystemService().SYS_Role_GetPageModelList(filter);
            }
            // After an edit or a delete all roles are read again for the shared role list, so the
            // user editor's role box offers the roles as they now are.
            roleListResult = null;
            if (EditForm.IsChanged || isDeleted)
            {
                // An empty Paras list sets no conditions, so every role of the login user's
                // organisation comes back.
                roleListResult = new SystemService().SYS_Role_GetModelList(new FilterInfo { OrgID = Constant.LoginUser.OrgID, UserName = Constant.LoginUser.UserName, Paras = new List<FilterPara>() });
                isDeleted = false;
            }
            // Called last, after both results are stored, so that SearchInvoke sees them.
            base.Search();
        }

        protected override void SearchInvoke()
        {
            if (this.ProcResultMsg(searchResult) && searchResult.DataExt != null)
            {
                // Casts the server's totals to int for the pager.
                this.pager1.PageCount = (int)searchResult.DataExt.TotalPages;
                this.pager1.ItemCount = (int)searchResult.DataExt.TotalItems;
                this.gridInfo.DataSource = searchResult.DataExt.Items;
            }
            if (roleListResult != null && roleListResult.DataExt != null)
            {
                // Done even when the page search failed, because the role list comes from a
                // separate call.
                DictionaryBind.RoleList = roleListResult.DataExt;
            }
            base.SearchInvoke();
        }

        protected override bool CheckDelProcess()
        {
            // The rows are taken here on the UI thread; Delete runs on a worker thread.
            deleteRows = SelectedRows<SYS_Role>();
            // Confirms with the number of rows to delete; both the user and the base check must
            // agree.
            return ConfirmDelete(deleteRows.Count) && base.CheckDelProcess();
        }

        protected override void Delete()
        {
            var list = new List<SYS_Role>();
            foreach (SYS_Role row in deleteRows)
            {
                // Each request carries only the role key and the login user's organisation and
                // name, e.g. two selected rows, roles 3 and 7, give two requests in one call.
                list.Add(new SYS_Role { OrgID = Constant.LoginUser.OrgID, User = Constant.LoginUser.UserName, RoleID = row.RoleID });
            }
            // One result comes back for each request; DeleteInvoke reports them.
            this.deleteResultList = new SystemService().SYS_Role_Delete(list);
            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            if (this.deleteResultList != null && this.ProcResultMsg<SYS_Role>(this.deleteResultList))
            {
                // Only a delete the results accept marks the role list for reloading and lets the
                // base finish the delete.
                isDeleted = true;
                base.DeleteInvoke();
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so nothing is opened.
            if (this.gridView1.FocusedRowHandle >= 0) this.tbtnOpen_Click(sender, e);
        }

        private void IniFilter()
        {
            var configs = new List<ViewFilterPara>();
            // Both filters are text boxes, set to contain by default, and can be switched to
            // equals or not-contains.
            configs.Add(new ViewFilterPara
            {
                ParaText = @"角色名称",
                ParaName = "RoleName",
                Column = "RoleName",
                DefaultOper = EnumFilterOper.Contain,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.Contain, EnumFilterOper.NotContain },
                ValueType = TypeCode.String,
                OrderNo = 1,
                ControlType = "TextBox"
            });
            configs.Add(new ViewFilterPara
            {
                ParaText = @"备注",
                ParaName = "Memo",
                Column = "Memo",
                DefaultOper = EnumFilterOper.Contain,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.Contain, EnumFilterOper.NotContain },
                ValueType = TypeCode.String,
                OrderNo = 2,
                ControlType = "TextBox"
            });
            // Setting the configs last hands the finished list to the search bar in one step.
            ctrlSearchBar1.UIFilterConfigs = configs;
        }
    }
}
