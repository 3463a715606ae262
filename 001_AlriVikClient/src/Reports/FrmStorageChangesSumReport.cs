/*
 * Shows a stock-change summary in a grid beside a collapsible filter bar. The constructor gives
 * the grid, view and search bar to the base search form, and rewires the toolbar search button so
 * it only toggles the filter panel. Search reads the filter, fetches every row into the shared
 * searchResult field, then calls the base. SearchInvoke binds whatever that field holds to the
 * grid.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Reports;
using AlriVik.Model.Views;
using RestAPI.Wrapper;

namespace AlriVik.Client.Reports
{
    /// <summary>
    /// 库存变动汇总报表：按商品和仓库汇总期初数量、本期入库、本期出库和期末数量
    /// </summary>
    [UIACModule("报表查询")]
    public partial class FrmStorageChangesSumReport : FrmSearchBase
    {
        private ResultInfoExt<List<StorageChangesSumReport>> searchResult;

        public FrmStorageChangesSumReport()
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

        /// <summary>
        /// 汇总行不分页：一次取回全部，表尾合计即全部合计
        /// </summary>
        protected override void Search()
        {
            FilterInfo filter = null;
            // Cleared first so a skipped or failed query never shows the previous result.
            searchResult = null;
            // Invoke runs this on the control's UI thread, so the filter can be read even when
            // Search runs on another thread.
            this.Invoke(new InvokeHandler(() =>
            {
                filter = ctrlSearchBar1.Filter;
            }));
            // A null filter sends no request, and searchResult stays null.
            if (filter != null)
            {
                searchResult = new ReportsService().StorageChangesSum_GetModelList(filter);
            }
            base.Search();
        }

        protected override void SearchInvoke()
        {
            if (ProcResultMsg(searchResult))
            {
                // A null DataExt binds an empty list, so old rows are cleared rather than kept.
                gridInfo.DataSource = searchResult.DataExt ?? new List<StorageChangesSumReport>();
                GridViewHelper.BestFit(gridView1, null);
            }
        }

        #endregion

        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Negative row handles are group or special rows, so they get no sequence number.
            if (e.RowHandle >= 0 && e.Column == clmSqNo)
            {
                // Row handle 0 shows "1.", handle 9 shows "10.".
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
        }

        /// <summary>
        /// 查询条件：日期（起始日期前为期初）、仓库、商品
        /// </summary>
        private void IniFilterBar()
        {
            ctrlSearchBar1.UIFilterConfigs = new List<ViewFilterPara>()
            {
                SearchBarHelper.NewBeginDate(),
                SearchBarHelper.NewEndDate(),
                SearchBarHelper.NewWH(),
                SearchBarHelper.NewProductID(),
                SearchBarHelper.NewProductName(),
            };
        }

        /// <summary>
        /// 成本价格权限：无权限时隐藏成本价格列，也不能从列选择中找回
        /// </summary>
        [UIACFunction("成本价格", EnumUIACFunctionType.Operation)]
        public bool ACCostPrice
        {
            set
            {
                colCostPrice.Visible = value;
                // Also hides it from the column chooser, so a user can't show it again.
                colCostPrice.OptionsColumn.ShowInCustomizationForm = value;
            }
            get { return colCostPrice.Visible; }
        }
    }
}
