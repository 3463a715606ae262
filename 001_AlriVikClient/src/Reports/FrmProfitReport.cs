/*
 * Shows a profit report for a date range in a grid. The constructor hands the grid, view and
 * search bar to the base form and makes the toolbar search button show or hide the filter panel,
 * so searches start from the search bar's own button. Search reads the filter and stores the
 * service result in searchResult. SearchInvoke reads that result and binds it to the grid as
 * listGrid, which the unbound-column handler then indexes by row.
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
    /// 利润报表：期间内各业务类型的利润（销售毛利、其它收支、返利），表尾合计即期间利润
    /// </summary>
    [UIACModule("报表查询")]
    public partial class FrmProfitReport : FrmSearchBase
    {
        private List<ProfitReport> listGrid;
        private ResultInfoExt<List<ProfitReport>> searchResult;

        public FrmProfitReport()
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

        private void tbtnSearch_CheckStateChanged(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = !tbtnSearch.Checked;
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            this.tbtnSearch_ButtonClick(sender, e);
        }

        #region 查询

        protected override void Search()
        {
            FilterInfo filter = null;
            // Cleared first so that, when the filter is null, SearchInvoke sees no result instead
            // of a stale one.
            searchResult = null;
            // The filter is read through Invoke so the search bar control is accessed on its own
            // thread.
            this.Invoke(new InvokeHandler(() =>
            {
                filter = ctrlSearchBar1.Filter;
            }));
            if (filter != null)
            {
                searchResult = new ReportsService().ProfitReport_GetModelList(filter);
            }
            base.Search();
        }

        protected override void SearchInvoke()
        {
            if (ProcResultMsg(searchResult))
            {
                // A null payload becomes an empty list, so the grid clears and listGrid is never
                // null after a successful search.
                listGrid = searchResult.DataExt ?? new List<ProfitReport>();
                gridInfo.DataSource = listGrid;
                GridViewHelper.BestFit(gridView1, null);
            }
        }

        #endregion

        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Negative handles are rows that have no data item, such as group rows.
            if (e.RowHandle < 0 || listGrid == null)
                return;
            if (e.Column == clmSqNo)
            {
                // Row handle 0 shows as "1.", handle 4 as "5.".
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
            else if (e.Column == colBizType && e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < listGrid.Count)
            {
                long? bizType = listGrid[e.ListSourceRowIndex].BizType;
                // Enum.GetName returns null for a value that is not defined in EnumBizType, so
                // such a cell shows empty.
                e.Value = bizType.HasValue ? Enum.GetName(typeof(EnumBizType), (int)bizType.Value) : string.Empty;
            }
        }

        /// <summary>
        /// 查询条件：日期
        /// </summary>
        private void IniFilterBar()
        {
            ctrlSearchBar1.UIFilterConfigs = new List<ViewFilterPara>()
            {
                SearchBarHelper.NewBeginDate(),
                SearchBarHelper.NewEndDate(),
            };
        }
    }
}
