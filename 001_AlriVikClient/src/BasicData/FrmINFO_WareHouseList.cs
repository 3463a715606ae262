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
    /// 仓库资料管理
    /// </summary>
    /// <remarks>
    /// 停靠页面或对话框（业务单据的“仓库资料”链接以 EditDialog 打开，关闭后按 IsChanged 重新绑定下拉框）。
    /// </remarks>
    [UIACModule("基本资料")]
    public partial class FrmINFO_WareHouseList : FrmBasicInfoList
    {
        private bool isChanged = false;
        /// <summary>
        /// 仓库资料是否已被添加、修改或删除
        /// </summary>
        public bool IsChanged
        {
            get { return isChanged || EditForm.IsChanged; }
        }
        private ResultInfoExt<List<INFO_WareHouse>> searchResult = null;
        private List<ResultInfoExt<INFO_WareHouse>> deleteResultList = null;
        private List<INFO_WareHouse> deleteRows = new List<INFO_WareHouse>();

        public FrmINFO_WareHouseList()
        {
            InitializeComponent();
            this.IDColumn = keyWHID;
            this.EditForm = new FrmINFO_WareHouseEdit();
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
            searchResult = new AlriVikService().INFO_WareHouse_GetModelList(filter);
            base.Search();
        }

        protected override void SearchInvoke()
        {
            if (ProcResultMsg(searchResult))
            {
                this.gridInfo.DataSource = searchResult.DataExt ?? new List<INFO_WareHouse>();
                // The shared list is refreshed too, so combo boxes rebound after this dialog show
                // the changes.
                DictionaryBind.WareHouseList = searchResult.DataExt;
            }
            base.SearchInvoke();
        }

        protected override bool CheckDelProcess()
        {
            // The rows are taken here on the UI thread; Delete runs on a worker thread.
            deleteRows = SelectedRows<INFO_WareHouse>();
            return ConfirmDelete(deleteRows.Count) && base.CheckDelProcess();
        }

        protected override void Delete()
        {
            var list = new List<INFO_WareHouse>();
            foreach (INFO_WareHouse row in deleteRows)
            {
                list.Add(new INFO_WareHouse { OrgID = Constant.LoginUser.OrgID, User = Constant.LoginUser.UserName, WHID = row.WHID });
            }
            this.deleteResultList = new AlriVikService().INFO_WareHouse_Delete(list);
            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            if (this.deleteResultList != null && this.ProcResultMsg<INFO_WareHouse>(this.deleteResultList))
            {
                isChanged = true;
                base.DeleteInvoke();
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (this.gridView1.FocusedRowHandle >= 0) this.tbtnOpen_Click(sender, e);
        }

        private void FrmINFO_WareHouseList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens (or in a picker, chooses) the focused row while the grid has focus.
            if (e.KeyCode == Keys.Enter && this.gridInfo.ContainsFocus)
            {
                this.gridView1_DoubleClick(sender, e);
            }
        }
    }
}
