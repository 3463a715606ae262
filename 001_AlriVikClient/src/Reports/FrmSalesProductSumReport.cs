/*
 * Shows sales totals grouped by product in a grid, filtered by date range, product and brand.
 * Search reads the filter bar's conditions, calls ReportsService and stores the reply in
 * searchResult. SearchInvoke then checks that reply through ProcResultMsg and binds its rows, so
 * the field is the only state the two methods share. Row numbers come from an unbound-column
 * handler, and the cost-amount permission controls whether the cost column can be seen at all.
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
    /// 商品销售汇总报表：销售出库、销售退货按商品汇总的数量和金额（退货为负）
    /// </summary>
    [UIACModule("报表查询")]
    public partial class FrmSalesProductSumReport : FrmSearchBase
    {
        /// <summary>
        /// Holds the service reply between Search and SearchInvoke; null if no filter was read.
        /// </summary>
        private ResultInfoExt<List<SalesProductSumReport>> searchResult;

        public FrmSalesProductSumReport()
        {
            InitializeComponent();
            // Point the base form at this form's grid, view and filter bar.
            Grid = gridInfo;
            GridView = gridView1;
            SearchBar = ctrlSearchBar1;
            // The search button shows or hides the filter bar; the bar's own button searches.
            tbtnSearch.Click -= tbtnSearch_ButtonClick;
            tbtnSearch.CheckStateChanged += tbtnSearch_CheckStateChanged;
            // Must come after InitializeComponent, which sets UIFilterConfigs to null; this call
            // replaces it with the real conditions.
            IniFilterBar();
        }

        private void tbtnSearch_CheckStateChanged(object sender, EventArgs e)
        {
            // When the button is unchecked, the filter panel collapses and the grid takes all the
            // width.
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
            // Reset before fetching, so an earlier reply is never shown for a search that made no
            // request.
            searchResult = null;
            this.Invoke(new InvokeHandler(() =>
            {
                filter = ctrlSearchBar1.Filter;
            }));
            if (filter != null)
            {
                // This request is only made when a filter exists.
                searchResult = new ReportsService().SalesProductSum_GetModelList(filter);
            }
            base.Search();
        }

        protected override void SearchInvoke()
        {
            if (ProcResultMsg(searchResult))
            {
                // A missing row list becomes an empty typed list before binding.
                gridInfo.DataSource = searchResult.DataExt ?? new List<SalesProductSumReport>();
                // Runs after binding, so the column widths match the rows just loaded.
                GridViewHelper.BestFit(gridView1, null);
            }
        }

        #endregion

        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only data rows (handle 0 and up) are numbered, from one. Handle 2 displays "3.".
            if (e.RowHandle >= 0 && e.Column == clmSqNo)
            {
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
        }

        /// <summary>
        /// 查询条件：日期、商品
        /// </summary>
        private void IniFilterBar()
        {
            ctrlSearchBar1.UIFilterConfigs = new List<ViewFilterPara>()
            {
                SearchBarHelper.NewBeginDate(),
                SearchBarHelper.NewEndDate(),
                SearchBarHelper.NewProductID(),
                SearchBarHelper.NewProductName(),
                SearchBarHelper.NewBrand(true),
            };
        }

        /// <summary>
        /// 成本金额权限：无权限时隐藏成本金额列，也不能从列选择中找回
        /// </summary>
        [UIACFunction("成本金额", EnumUIACFunctionType.Operation)]
        public bool ACCostAmount
        {
            set
            {
                colCostAmount.Visible = value;
                colCostAmount.OptionsColumn.ShowInCustomizationForm = value;
            }
            // Reads the column's Visible flag, so it reflects the column's current state rather
            // than the granted right.
            get { return colCostAmount.Visible; }
        }
    }
}
