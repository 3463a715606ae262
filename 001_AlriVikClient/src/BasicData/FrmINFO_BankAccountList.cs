using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.RestWrapper;

namespace AlriVik.Client.BasicData
{
    /// <summary>
    /// 银行账户管理
    /// </summary>
    /// <remarks>
    /// 停靠页面或对话框（业务单据的“银行账户”链接以 EditDialog 打开，关闭后按 IsChanged 重新绑定下拉框）。
    /// </remarks>
    [UIACModule("基本资料")]
    public partial class FrmINFO_BankAccountList : FrmBasicInfoList
    {
        private bool isChanged = false;
        /// <summary>
        /// 银行账户是否已被添加、修改或删除
        /// </summary>
        public bool IsChanged
        {
            get { return isChanged || EditForm.IsChanged; }
        }
        private ResultInfoExt<List<INFO_BankAccount>> searchResult = null;
        private List<ResultInfoExt<INFO_BankAccount>> deleteResultList = null;
        private List<INFO_BankAccount> deleteRows = new List<INFO_BankAccount>();

        public FrmINFO_BankAccountList()
        {
            InitializeComponent();
            this.IDColumn = keyAccountID;
            this.EditForm = new FrmINFO_BankAccountEdit();
            this.Grid = this.gridInfo;
            this.GridView = this.gridView1;
            // There is no search bar: the whole list is loaded, and the search button reloads it.
            this.tbtnSearch.Text = "刷新";
            this.tbtnSearch.Visible = true;
        }

        protected override void Search()
        {
            // An edit made in the dialog since the last load is remembered for IsChanged.
            if (EditForm.IsChanged) isChanged = true;
            FilterInfo filter = new FilterInfo { OrgID = Constant.LoginUser.OrgID, UserName = Constant.LoginUser.UserName, Paras = new List<FilterPara>() };
            searchResult = new AlriVikService().INFO_BankAccount_GetModelList(filter);
            base.Search();
        }

        protected override void SearchInvoke()
        {
            if (ProcResultMsg(searchResult))
            {
                this.gridInfo.DataSource = searchResult.DataExt ?? new List<INFO_BankAccount>();
                // The shared list is refreshed too, so combo boxes rebound after this dialog show
                // the changes.
                DictionaryBind.BankAccountList = searchResult.DataExt;
            }
            base.SearchInvoke();
        }

        protected override bool CheckDelProcess()
        {
            // The rows are taken here on the UI thread; Delete runs on a worker thread.
            deleteRows = SelectedRows<INFO_BankAccount>();
            return ConfirmDelete(deleteRows.Count) && base.CheckDelProcess();
        }

        protected override void Delete()
        {
            var list = new List<INFO_BankAccount>();
            foreach (INFO_BankAccount row in deleteRows)
            {
                list.Add(new INFO_BankAccount { OrgID = Constant.LoginUser.OrgID, User = Constant.LoginUser.UserName, AccountID = row.AccountID });
            }
            this.deleteResultList = new AlriVikService().INFO_BankAccount_Delete(list);
            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            if (this.deleteResultList != null && this.ProcResultMsg<INFO_BankAccount>(this.deleteResultList))
            {
                isChanged = true;
                base.DeleteInvoke();
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (this.gridView1.FocusedRowHandle >= 0) this.tbtnOpen_Click(sender, e);
        }

        private void FrmINFO_BankAccountList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens (or in a picker, chooses) the focused row while the grid has focus.
            if (e.KeyCode == Keys.Enter && this.gridInfo.ContainsFocus)
            {
                this.gridView1_DoubleClick(sender, e);
            }
        }
    }
}
