using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.RestWrapper;

namespace AlriVik.Client.HR
{
    /// <summary>
    /// 工资帐套管理
    /// </summary>
    /// <remarks>
    /// 停靠页面或对话框（业务单据的“工资帐套”链接以 EditDialog 打开，关闭后按 IsChanged 重新绑定下拉框）。
    /// </remarks>
    [UIACModule("工资提成")]
    public partial class FrmHR_SalaryAccountList : FrmBasicInfoList
    {
        private bool isChanged = false;
        /// <summary>
        /// 工资帐套是否已被添加、修改或删除
        /// </summary>
        public bool IsChanged
        {
            get { return isChanged || EditForm.IsChanged; }
        }
        private ResultInfoExt<List<HR_SalaryAccount>> searchResult = null;
        private List<ResultInfoExt<HR_SalaryAccount>> deleteResultList = null;
        private List<HR_SalaryAccount> deleteRows = new List<HR_SalaryAccount>();

        public FrmHR_SalaryAccountList()
        {
            InitializeComponent();
            this.IDColumn = keyAccountID;
            this.EditForm = new FrmHR_SalaryAccountEdit();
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
            searchResult = new AlriVikService().HR_SalaryAccount_GetModelList(filter);
            base.Search();
        }

        protected override void SearchInvoke()
        {
            if (ProcResultMsg(searchResult))
            {
                this.gridInfo.DataSource = searchResult.DataExt ?? new List<HR_SalaryAccount>();
                // The shared list is refreshed too, so combo boxes rebound after this dialog show
                // the changes.
                DictionaryBind.SalaryAccountList = searchResult.DataExt;
            }
            base.SearchInvoke();
        }

        protected override bool CheckDelProcess()
        {
            // The rows are taken here on the UI thread; Delete runs on a worker thread.
            deleteRows = SelectedRows<HR_SalaryAccount>();
            return ConfirmDelete(deleteRows.Count) && base.CheckDelProcess();
        }

        protected override void Delete()
        {
            var list = new List<HR_SalaryAccount>();
            foreach (HR_SalaryAccount row in deleteRows)
            {
                list.Add(new HR_SalaryAccount { OrgID = Constant.LoginUser.OrgID, User = Constant.LoginUser.UserName, AccountID = row.AccountID });
            }
            this.deleteResultList = new AlriVikService().HR_SalaryAccount_Delete(list);
            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            if (this.deleteResultList != null && this.ProcResultMsg<HR_SalaryAccount>(this.deleteResultList))
            {
                isChanged = true;
                base.DeleteInvoke();
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (this.gridView1.FocusedRowHandle >= 0) this.tbtnOpen_Click(sender, e);
        }

        private void FrmHR_SalaryAccountList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens (or in a picker, chooses) the focused row while the grid has focus.
            if (e.KeyCode == Keys.Enter && this.gridInfo.ContainsFocus)
            {
                this.gridView1_DoubleClick(sender, e);
            }
        }
    }
}
