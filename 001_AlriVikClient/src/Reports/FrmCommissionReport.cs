/*
 * A paged report form built on FrmSearchBase. The constructor hands the grid, view and search bar
 * to the base and makes the toolbar search button show or hide the filter panel. The filter bar's
 * button and the pager both rerun the search through tbtnSearch_ButtonClick. Search reads the
 * filter on the UI thread, asks ReportsService for one page using the pager's size and index, and
 * stores the reply in searchResult. SearchInvoke reads that reply, updates the pager and binds the
 * rows, which the unbound column handler then reads by index.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.Model.Reports;
using AlriVik.Model.Views;
using RestAPI.Wrapper;

namespace AlriVik.Client.Reports
{
    /// <summary>
    /// 职员销售提成报表：提成月结单据的职员销售数量、销售金额和提成金额
    /// </summary>
    [UIACModule("报表查询")]
    public partial class FrmCommissionReport : FrmSearchBase
    {
        /// <summary>
        /// Rows of the current page, bound as the grid's DataSource; the unbound column handler
        /// indexes this same list by ListSourceRowIndex, so the two must stay in step.
        /// </summary>
        private List<CommissionReport> listGrid;
        /// <summary>
        /// Set by Search and read by SearchInvoke; cleared at the start of each search so an
        /// earlier page's reply is not reused.
        /// </summary>
        private ResultInfoExt<PageInfo<CommissionReport>> searchResult;

        public FrmCommissionReport()
        {
            InitializeComponent();
            Grid = gridInfo;
            GridView = gridView1;
            SearchBar = ctrlSearchBar1;
            // The search button shows or hides the filter bar; the bar's own button searches.
            tbtnSearch.Click -= tbtnSearch_ButtonClick;
            tbtnSearch.CheckStateChanged += tbtnSearch_CheckStateChanged;
            IniFilterBar();
        }

        private void FrmCommissionReport_Load(object sender, EventArgs e)
        {
            pager1.PageSize = Constant.PageSize;
        }

        private void tbtnSearch_CheckStateChanged(object sender, EventArgs e)
        {
            // Unchecking collapses Panel1 so the grid takes the full width.
            splitContainer1.Panel1Collapsed = !tbtnSearch.Checked;
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            // A new filter starts at page 1, since the old page index may exceed the new result's
            // page count.
            pager1.PageCurrent = 1;
            this.tbtnSearch_ButtonClick(sender, e);
        }

        private void pager1_PageChanged(object sender, EventArgs e)
        {
            // Search reads pager1.PageCurrent, so rerunning it fetches the page the pager now
            // shows.
            tbtnSearch_ButtonClick(sender, e);
        }

        #region 查询

        protected override void Search()
        {
            FilterInfo filter = null;
            searchResult = null;
            // The search bar is read through Invoke so the control is touched on the UI thread.
            this.Invoke(new InvokeHandler(() =>
            {
                filter = ctrlSearchBar1.Filter;
            }));
            // With no filter, no request is sent and searchResult stays null.
            if (filter != null)
            {
                filter.PageSize = pager1.PageSize;
                filter.PageIndex = pager1.PageCurrent;
                searchResult = new ReportsService().CommissionReport_GetPageModelList(filter);
            }
            base.Search();
        }

        protected override void SearchInvoke()
        {
            if (ProcResultMsg(searchResult))
            {
                PageInfo<CommissionReport> listPage = searchResult.DataExt;
                if (listPage != null)
                {
                    pager1.PageCount = (int)listPage.TotalPages;
                    pager1.ItemCount = (int)listPage.TotalItems;
                    // A null Items list becomes an empty list, so the grid is cleared rather than
                    // keeping old rows.
                    listGrid = listPage.Items ?? new List<CommissionReport>();
                    gridInfo.DataSource = listGrid;
                    GridViewHelper.BestFit(gridView1, null);
                }
            }
        }

        #endregion

        #region 表格

        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Negative row handles are not data rows, and nothing can be filled before the first
            // search binds listGrid.
            if (e.RowHandle < 0 || listGrid == null)
                return;
            if (e.Column == clmSqNo)
            {
                // RowHandle follows the displayed order, so handle 0 shows "1." whatever the sort.
                e.Value = string.Format("{0}.", e.RowHandle + 1);
                return;
            }
            // ListSourceRowIndex is the position in listGrid itself, which is why it, not
            // RowHandle, picks the item.
            if (e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= listGrid.Count)
                return;
            CommissionReport item = listGrid[e.ListSourceRowIndex];
            if (e.Column == colStatus)
            {
                // Status: 0 not paid, 1 paid (the month's balance audited)
                e.Value = item.Status == (int)EnumBillStatus.已审核 ? "已发放" : "未发放";
            }
        }

        #endregion

        /// <summary>
        /// 查询条件：提成月份、职员
        /// </summary>
        private void IniFilterBar()
        {
            ctrlSearchBar1.UIFilterConfigs = new List<ViewFilterPara>()
            {
                new ViewFilterPara
                {
                    ParaText = "提成月份",
                    ParaName = "Month",
                    Column = "Month",
                    DefaultOper = EnumFilterOper.Equal,
                    WithOpers = new[] { EnumFilterOper.Equal, EnumFilterOper.StartsWith },
                    ValueType = TypeCode.String,
                    OrderNo = 1,
                    ControlType = "TextBox",
                },
                new ViewFilterPara
                {
                    ParaText = "职员姓名",
                    ParaName = "EmployName",
                    Column = "EmployName",
                    DefaultOper = EnumFilterOper.Contain,
                    WithOpers = new[] { EnumFilterOper.Equal, EnumFilterOper.Contain, EnumFilterOper.StartsWith },
                    ValueType = TypeCode.String,
                    OrderNo = 2,
                    ControlType = "TextBox",
                },
            };
        }
    }
}
