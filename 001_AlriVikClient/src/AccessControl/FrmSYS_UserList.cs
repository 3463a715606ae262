/*
 * Shows login users in a paged grid, filtered by the search bar by user name or role, and deletes
 * selected users. A search-bar click resets the pager to page 1; a page change keeps the page;
 * both run the base search path. Search reads the filter and the page on the UI thread, calls the
 * server, and stores the page; SearchInvoke puts it into the pager and the grid. A delete goes
 * from CheckDelProcess to Delete to DeleteInvoke through deleteRows and deleteResultList.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Views;
using AlriVik.RestWrapper;
using YCMIS.Controls;

namespace AlriVik.Client.AccessControl
{
    /// <summary>
    /// 登录用户管理
    /// </summary>
    [UIACModule("系统设置")]
    public partial class FrmSYS_UserList : FrmBasicInfoList
    {
        /// <summary>
        /// Page of users from the last Search, or null when the search bar gave no filter.
        /// </summary>
        private ResultInfoExt<PageInfo<SYS_User>> searchResult = null;
        private List<ResultInfoExt<SYS_User>> deleteResultList = null;
        private List<SYS_User> deleteRows = new List<SYS_User>();

        public FrmSYS_UserList()
        {
            InitializeComponent();
            // The user name column is the key the base form uses to find a row.
            this.IDColumn = keyUserName;
            this.EditForm = new FrmSYS_UserEdit();
            this.Grid = this.gridInfo;
            this.GridView = this.gridView1;
            this.SearchBar = this.ctrlSearchBar1;
        }

        private void FrmSYS_UserList_Load(object sender, EventArgs e)
        {
            // Replaces the designer's page size of 25 before the first search.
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
                // The filter carries both the conditions and the page, e.g. PageIndex 2 with
                // PageSize 25 gives users 26 to 50.
                searchResult = new SystemService().SYS_User_GetPageModelList(filter);
            }
            base.Search();
        }

        protected override void SearchInvoke()
        {
            if (this.ProcResultMsg(searchResult) && searchResult.DataExt != null)
            {
                // The pager takes its totals from the server, cast to int.
                this.pager1.PageCount = (int)searchResult.DataExt.TotalPages;
                this.pager1.ItemCount = (int)searchResult.DataExt.TotalItems;
                this.gridInfo.DataSource = searchResult.DataExt.Items;
            }
            base.SearchInvoke();
        }

        protected override bool CheckDelProcess()
        {
            // The rows are taken here on the UI thread; Delete runs on a worker thread.
            deleteRows = SelectedRows<SYS_User>();
            // The number of selected rows goes into the confirmation; the base check must agree as
            // well.
            return ConfirmDelete(deleteRows.Count) && base.CheckDelProcess();
        }

        protected override void Delete()
        {
            var list = new List<SYS_User>();
            foreach (SYS_User row in deleteRows)
            {
                // Only the user name is sent for each row, along with the login user's
                // organisation and name.
                list.Add(new SYS_User { OrgID = Constant.LoginUser.OrgID, User = Constant.LoginUser.UserName, UserName = row.UserName });
            }
            // All selected users go in one call, which returns one result for each.
            this.deleteResultList = new SystemService().SYS_User_Delete(list);
            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            // The base form finishes the delete only when every result is accepted.
            if (this.deleteResultList != null && this.ProcResultMsg<SYS_User>(this.deleteResultList))
            {
                base.DeleteInvoke();
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so the double-click opens nothing.
            if (this.gridView1.FocusedRowHandle >= 0) this.tbtnOpen_Click(sender, e);
        }

        private void IniFilter()
        {
            var configs = new List<ViewFilterPara>();
            configs.Add(new ViewFilterPara
            {
                ParaText = @"用户名",
                ParaName = "UserName",
                Column = "UserName",
                DefaultOper = EnumFilterOper.Contain,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.Contain, EnumFilterOper.NotContain },
                ValueType = TypeCode.String,
                OrderNo = 1,
                ControlType = "TextBox"
            });

            // The role filter is a drop-down list, filled once at load from
            // DictionaryBind.RoleBindList(true); it shows the Value text and sends the Key as the
            // RoleID.
            var cboRole = new YCComboBox();
            cboRole.ValueMember = "Key";
            cboRole.DisplayMember = "Value";
            cboRole.DropDownStyle = ComboBoxStyle.DropDownList;
            cboRole.DataSource = DictionaryBind.RoleBindList(true);
            // The role is matched by equals or not-equals only, and its value is read as Int64.
            configs.Add(new ViewFilterPara
            {
                ParaText = @"用户角色",
                ParaName = "RoleID",
                Column = "RoleID",
                DefaultOper = EnumFilterOper.Equal,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.NotEqual },
                ValueType = TypeCode.Int64,
                OrderNo = 2,
                ControlType = "ComboBox",
                Control = cboRole
            });
            ctrlSearchBar1.UIFilterConfigs = configs;
        }
    }
}
