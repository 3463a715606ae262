/*
 * Lists per-client point changes over a date range, with a footer that sums each numeric column.
 * The constructor hands the grid, view and search bar to FrmSearchBase and turns the toolbar
 * search button into a toggle for the filter panel. Search reads the bar's filter on the UI
 * thread, fetches rows from ReportsService into searchResult, and SearchInvoke binds that field to
 * the grid.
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
    /// 客户积分变动汇总报表：各客户的期初积分、本期积分收入、本期积分支出和积分余额
    /// </summary>
    [UIACModule("报表查询")]
    public partial class FrmCM_PointChangesSumReport : FrmSearchBase
    {
        /// <summary>
        /// Search writes this field and SearchInvoke reads it. It stays null when the filter bar
        /// yields no filter.
        /// </summary>
        private ResultInfoExt<List<PointChangesSumReport>> searchResult;

        public FrmCM_PointChangesSumReport()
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
            // When the button is checked the filter panel shows. When it is unchecked the panel
            // collapses and the grid fills the form.
            splitContainer1.Panel1Collapsed = !tbtnSearch.Checked;
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            this.tbtnSearch_ButtonClick(sender, e);
        }

        #region 查询

        /// <summary>
        /// 汇总行不分页：一次取回全部，表尾合计即全部合计
        /// </summary>
        protected override void Search()
        {
            FilterInfo filter = null;
            searchResult = null;
            // Invoke runs the read on the thread that owns the search bar, so its controls are
            // only touched on that thread.
            this.Invoke(new InvokeHandler(() =>
            {
                filter = ctrlSearchBar1.Filter;
            }));
            if (filter != null)
            {
                searchResult = new ReportsService().PointChangesSum_GetModelList(filter);
            }
            base.Search();
        }

        protected override void SearchInvoke()
        {
            if (ProcResultMsg(searchResult))
            {
                // A null DataExt is swapped for an empty list, so the grid is always bound to a
                // list even when the service returns no data.
                gridInfo.DataSource = searchResult.DataExt ?? new List<PointChangesSumReport>();
                GridViewHelper.BestFit(gridView1, null);
            }
        }

        #endregion

        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Negative row handles are not data rows, so they get no number. Row handle 0 shows
            // "1." and handle 4 shows "5.".
            if (e.RowHandle >= 0 && e.Column == clmSqNo)
            {
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
        }

        /// <summary>
        /// 查询条件：日期（起始日期前为期初）、客户
        /// </summary>
        private void IniFilterBar()
        {
            ctrlSearchBar1.UIFilterConfigs = new List<ViewFilterPara>()
            {
                SearchBarHelper.NewBeginDate(),
                SearchBarHelper.NewEndDate(),
                SearchBarHelper.NewTextClientID(EnumClientType.客户),
                SearchBarHelper.NewTextClientName(EnumClientType.客户),
            };
        }
    }
}
