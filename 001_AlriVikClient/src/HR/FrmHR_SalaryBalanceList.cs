/*
 * Lists salary balance bills one page at a time. The left search bar builds a filter, and the
 * pager adds the page size and page index. Search fetches that page from the service, and
 * SearchInvoke binds its rows and updates the pager's totals. Deleting first confirms the
 * selection in CheckDelProcess, then sends the selected bill IDs in Delete, and reports the
 * results in DeleteInvoke. The toolbar search button only shows or hides the filter panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.Model.Views;
using AlriVik.RestWrapper;
using DevExpress.XtraGrid.Views.Base;

namespace AlriVik.Client.HR
{
    /// <summary>
    /// 工资月结单列表窗体
    /// </summary>
    [UIACModule("工资提成")]
    public partial class FrmHR_SalaryBalanceList : FrmBillListBase
    {
        #region 初始化
        public FrmHR_SalaryBalanceList()
        {
            InitializeComponent();

            // These give the base list form its grid, the key column used to identify a bill, the
            // edit form, and the search bar.
            this.IDColumn = this.keySalaryBalanceID;
            this.EditForm = new FrmHR_SalaryBalanceEdit();
            this.Grid = this.gridInfo;
            this.GridView = this.gridView1;
            this.SearchBar = this.ctrlSearchBar1;

            // The button starts checked to match the filter panel, which is expanded by default.
            // The CheckStateChanged handler is attached only after these settings.
            tbtnSearch.Visible = true;
            tbtnSearch.Checked = true;
            tbtnSearch.CheckOnClick = true;
            tbtnSearch.CheckState = CheckState.Checked;
            // The search button toggles the filter panel; the search bar runs the search.
            tbtnSearch.Click -= new EventHandler(tbtnSearch_ButtonClick);
            tbtnSearch.CheckStateChanged += new EventHandler(tbtnSearch_CheckStateChanged);
        }
        #endregion

        #region UI
        /// <summary>
        /// 加载时
        /// </summary>
        private void FrmHR_SalaryBalanceList_Load(object sender, EventArgs e)
        {
            // The shared page size replaces the designer's 25 before the first search.
            this.pager1.PageSize = Constant.PageSize;
            this.pager1.PageCurrent = 1;
            this.IniFilterBar();
        }
        /// <summary>
        /// 窗口事件：回车键打开选中单据
        /// </summary>
        private void FrmHR_SalaryBalanceList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && gridInfo.IsFocused)
            {
                gridView1_DoubleClick(sender, e);
            }
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            // A new filter may produce fewer pages, so the search restarts from the first page.
            pager1.PageCurrent = 1;
            this.tbtnSearch_ButtonClick(sender, e);
        }
        private void tbtnSearch_CheckStateChanged(object sender, EventArgs e)
        {
            this.splitContainer1.Panel1Collapsed = !this.tbtnSearch.Checked;
        }
        private void pager1_PageChanged(object sender, EventArgs e)
        {
            // Changing page reruns the current filter with the pager's new page index.
            this.tbtnSearch_ButtonClick(sender, e);
        }
        #endregion

        #region 数据处理
        private ResultInfoExt<PageInfo<HR_SalaryBalance>> searchResult;
        private List<ResultInfoExt<HR_SalaryBalance>> deleteResultList;

        /// <summary>
        /// 查询过程
        /// </summary>
        protected override void Search()
        {
            FilterInfo filter = null;
            this.searchResult = null;
            // The filter is read on the UI thread; Search runs off it.
            this.Invoke(new FrmBase.InvokeHandler(delegate
            {
                filter = this.ctrlSearchBar1.Filter;
            }));
            // If the search bar yields no filter, no request is sent and searchResult stays null,
            // as reset above.
            if (filter != null)
            {
                filter.PageSize = pager1.PageSize;
                // PageCurrent counts from 1, so with PageSize 25 the third page is sent as
                // PageIndex 3.
                filter.PageIndex = pager1.PageCurrent;
                searchResult = new AlriVikService().HR_SalaryBalance_GetPageModelList(filter);
            }
            base.Search();
        }

        /// <summary>
        /// 查询过程 之 UI交互
        /// </summary>
        protected override void SearchInvoke()
        {
            if (ProcResultMsg(this.searchResult))
            {
                PageInfo<HR_SalaryBalance> pageRes = this.searchResult.DataExt;
                if (pageRes != null)
                {
                    // The service returns the totals as wider numbers; they are narrowed to int
                    // for the pager.
                    pager1.PageCount = (int)pageRes.TotalPages;
                    pager1.ItemCount = (int)pageRes.TotalItems;
                    gridInfo.DataSource = pageRes.Items;
                }
            }
            base.SearchInvoke();
        }

        /// <summary>
        /// 删除前确认过程
        /// </summary>
        protected override bool CheckDelProcess()
        {
            // With nothing selected, the user is warned and never asked to confirm.
            if (gridView1.SelectedRowsCount == 0)
            {
                this.Message("请选择要删除的行！", MessageBoxIcon.Warning);
                return false;
            }
            if ((this.Message("确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No))
            {
                return false;
            }
            return base.CheckDelProcess();
        }

        /// <summary>
        /// 删除过程
        /// </summary>
        protected override void Delete()
        {
            List<HR_SalaryBalance> deleteList = new List<HR_SalaryBalance>();
            // Each row handle from 0 to RowCount - 1 is tested for selection. Only the
            // organisation and the bill ID of each selected row are sent.
            for (int i = 0; i < this.gridView1.RowCount; i++)
            {
                if (this.gridView1.IsRowSelected(i))
                {
                    deleteList.Add(new HR_SalaryBalance()
                    {
                        OrgID = Constant.LoginUser.OrgID,
                        SalaryBalanceID = (long)this.gridView1.GetRowCellValue(i, keySalaryBalanceID)
                    });
                }
            }
            deleteResultList = new AlriVikService().HR_SalaryBalance_Delete(deleteList);
            base.Delete();
        }

        /// <summary>
        /// 删除过程 之 UI交互
        /// </summary>
        protected override void DeleteInvoke()
        {
            if (this.ProcResultMsg(this.deleteResultList))
            {
                base.DeleteInvoke();
            }
        }
        #endregion

        #region Grid
        /// <summary>
        /// Grid双击进行编辑
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            this.tbtnOpen_Click(sender, e);
        }
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Negative row handles are not data rows, so they get no number or status text.
            if (e.RowHandle < 0)
                return;
            if (e.Column == clmSqNo)
            {
                // Handles count from 0, so the first row shows "1.".
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
            HR_SalaryBalance model = this.gridView1.GetRow(e.RowHandle) as HR_SalaryBalance;
            if (model != null && e.Column == colStatus)
            {
                // A null Status is treated as 0, and the cell shows the matching EnumBillStatus
                // member name. A value with no matching member gives null, which leaves the cell
                // blank.
                e.Value = Enum.GetName(typeof(EnumBillStatus), model.Status ?? 0);
            }
        }
        #endregion

        #region SqlBar
        private void IniFilterBar()
        {
            List<ViewFilterPara> listPara = new List<ViewFilterPara>();
            // The order of these entries sets the order of the fields in the search bar.
            listPara.Add(SearchBarHelper.NewBillID("SalaryBalanceID", "SalaryBalanceID"));
            listPara.Add(SearchBarHelper.NewBeginDate());
            listPara.Add(SearchBarHelper.NewEndDate());
            listPara.Add(SearchBarHelper.NewAuditor());
            listPara.Add(SearchBarHelper.NewHandler());
            listPara.Add(SearchBarHelper.NewBillMaker());
            listPara.Add(SearchBarHelper.NewBillStatus());
            this.ctrlSearchBar1.UIFilterConfigs = listPara;
        }
        #endregion
    }
}
