using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.RestWrapper;
using DevExpress.XtraGrid.Views.Base;

namespace AlriVik.Client.BasicData
{
    /// <summary>
    /// 商品提成设置管理
    /// </summary>
    /// <remarks>
    /// 停靠页面或对话框（业务单据的“商品提成设置”链接以 EditDialog 打开，关闭后按 IsChanged 重新绑定下拉框）。
    /// </remarks>
    [UIACModule("基本资料")]
    public partial class FrmHR_CommissionSettingsList : FrmBasicInfoList
    {
        private bool isChanged = false;
        /// <summary>
        /// 商品提成设置是否已被添加、修改或删除
        /// </summary>
        public bool IsChanged
        {
            get { return isChanged || EditForm.IsChanged; }
        }
        private ResultInfoExt<List<INFO_ProductForCommission>> searchResult = null;
        private List<ResultInfoExt<INFO_ProductForCommission>> deleteResultList = null;
        private List<INFO_ProductForCommission> deleteRows = new List<INFO_ProductForCommission>();

        public FrmHR_CommissionSettingsList()
        {
            InitializeComponent();
            this.IDColumn = keyProductID;
            this.EditForm = new FrmHR_CommissionSettingsEdit();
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
            searchResult = new AlriVikService().HR_CommissionSettings_GetModelList(filter);
            base.Search();
        }

        protected override void SearchInvoke()
        {
            if (ProcResultMsg(searchResult))
            {
                this.gridInfo.DataSource = searchResult.DataExt ?? new List<INFO_ProductForCommission>();
            }
            base.SearchInvoke();
        }

        /// <summary>
        /// 编辑窗体的编号为“方案编号,商品编号”
        /// </summary>
        protected override string GetModelID(int rowHandle)
        {
            INFO_ProductForCommission row = this.gridView1.GetRow(rowHandle) as INFO_ProductForCommission;
            return row == null ? null : string.Format("{0},{1}", row.PlanID, row.ProductID);
        }

        protected override bool CheckDelProcess()
        {
            // The rows are taken here on the UI thread; Delete runs on a worker thread.
            deleteRows = SelectedRows<INFO_ProductForCommission>();
            return ConfirmDelete(deleteRows.Count) && base.CheckDelProcess();
        }

        protected override void Delete()
        {
            var list = new List<INFO_ProductForCommission>();
            foreach (INFO_ProductForCommission row in deleteRows)
            {
                list.Add(new INFO_ProductForCommission { OrgID = Constant.LoginUser.OrgID, User = Constant.LoginUser.UserName, PlanID = row.PlanID, ProductID = row.ProductID });
            }
            this.deleteResultList = new AlriVikService().HR_CommissionSettings_Delete(list);
            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            if (this.deleteResultList != null && this.ProcResultMsg<INFO_ProductForCommission>(this.deleteResultList))
            {
                isChanged = true;
                base.DeleteInvoke();
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (this.gridView1.FocusedRowHandle >= 0) this.tbtnOpen_Click(sender, e);
        }

        private void FrmHR_CommissionSettingsList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens (or in a picker, chooses) the focused row while the grid has focus.
            if (e.KeyCode == Keys.Enter && this.gridInfo.ContainsFocus)
            {
                this.gridView1_DoubleClick(sender, e);
            }
        }

        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // A setting for product "-1" covers all products of the plan.
            if (e.Column == this.keyProductID && "-1".Equals(e.CellValue))
            {
                e.DisplayText = "全部商品";
            }
        }
    }
}
