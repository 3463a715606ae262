/*
 * Shows current stock per product and warehouse one page at a time, with a collapsible filter bar.
 * A search click from the filter bar resets the pager to page 1, and a page change keeps the
 * current page; both then call tbtnSearch_ButtonClick. Search reads the filter through Invoke and
 * fetches that page into searchResult, and SearchInvoke sets the pager counts and binds the grid
 * from it. The cost amount column is worked out on the client for each row.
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

namespace AlriVik.Client.WM
{
    /// <summary>
    /// 库存查询: 按商品和仓库的当前库存数量和成本
    /// </summary>
    [UIACModule("仓库管理")]
    public partial class FrmWM_Storage : FrmSearchBase
    {
        /// <summary>
        /// Set by Search and read by SearchInvoke, and cleared before each fetch.
        /// </summary>
        private ResultInfoExt<PageInfo<WM_Storage>> searchResult;

        public FrmWM_Storage()
        {
            InitializeComponent();
            Grid = gridInfo;
            GridView = gridView1;
            SearchBar = ctrlSearchBar1;
            // The search button shows or hides the filter bar; the bar's own button searches.
            tbtnSearch.Click -= tbtnSearch_ButtonClick;
            tbtnSearch.CheckStateChanged += tbtnSearch_CheckStateChanged;
            // The filter bar is set up in the constructor, so it is ready before Load.
            IniFilterBar();
        }

        private void FrmWM_Storage_Load(object sender, EventArgs e)
        {
            // Only the page size is set here; PageCurrent keeps the value set in the designer.
            pager1.PageSize = Constant.PageSize;
        }

        private void tbtnSearch_CheckStateChanged(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = !tbtnSearch.Checked;
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            // A new search starts on page 1, because the old page may be past the end of the new
            // result.
            pager1.PageCurrent = 1;
            this.tbtnSearch_ButtonClick(sender, e);
        }

        private void pager1_PageChanged(object sender, EventArgs e)
        {
            tbtnSearch_ButtonClick(sender, e);
        }

        #region 查询
        protected override void Search()
        {
            FilterInfo filter = null;
            searchResult = null;
            // The filter is read on the UI thread through Invoke.
            this.Invoke(new InvokeHandler(() =>
            {
                filter = ctrlSearchBar1.Filter;
            }));
            if (filter != null)
            {
                // For example, PageSize 25 and PageCurrent 2 ask for the second page of 25 rows.
                filter.PageSize = pager1.PageSize;
                filter.PageIndex = pager1.PageCurrent;
                searchResult = new AlriVikService().WM_Storage_GetPageModelList(filter);
            }
            base.Search();
        }

        protected override void SearchInvoke()
        {
            if (ProcResultMsg(searchResult))
            {
                PageInfo<WM_Storage> listPage = searchResult.DataExt;
                if (listPage != null)
                {
                    // The pager takes int counts, so the page totals are cast.
                    pager1.PageCount = (int)listPage.TotalPages;
                    pager1.ItemCount = (int)listPage.TotalItems;
                    gridInfo.DataSource = listPage.Items;
                }
            }
        }
        #endregion

        #region 表格
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Negative handles are not data rows and are skipped.
            if (e.RowHandle < 0)
                return;
            if (e.Column == clmSqNo)
            {
                // Row handle 0 shows "1.".
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
            WM_Storage item = gridView1.GetRow(e.RowHandle) as WM_Storage;
            if (item == null)
                return;
            if (e.Column == colCostAmount)
            {
                // A missing quantity or cost price counts as 0, so Quantity 4 and CostPrice 2.50
                // give 10.00, and a null price gives 0. The footer total for this column adds up
                // these computed values.
                e.Value = (item.Quantity ?? 0) * (item.CostPrice ?? 0);
            }
        }
        #endregion

        /// <summary>
        /// 查询条件
        /// </summary>
        private void IniFilterBar()
        {
            // Offers a warehouse filter, text filters on product ID and product name with Contain
            // as the default operator, and a brand filter.
            List<ViewFilterPara> paras = new List<ViewFilterPara>()
            {
                SearchBarHelper.NewWH(),
                new ViewFilterPara
                {
                    ParaText = "商品编号",
                    ParaName = "ProductID",
                    Column = "ProductID",
                    DefaultOper = EnumFilterOper.Contain,
                    WithOpers = new[] { EnumFilterOper.None, EnumFilterOper.Equal, EnumFilterOper.Contain, EnumFilterOper.StartsWith },
                    ValueType = TypeCode.String,
                    OrderNo = 1,
                    ControlType = "TextBox",
                },
                new ViewFilterPara
                {
                    ParaText = "商品名称",
                    ParaName = "ProductName",
                    Column = "ProductName",
                    DefaultOper = EnumFilterOper.Contain,
                    WithOpers = new[] { EnumFilterOper.None, EnumFilterOper.Equal, EnumFilterOper.Contain, EnumFilterOper.StartsWith },
                    ValueType = TypeCode.String,
                    OrderNo = 2,
                    ControlType = "TextBox",
                },
                SearchBarHelper.NewBrand(true),
            };
            ctrlSearchBar1.UIFilterConfigs = paras;
        }
    }
}
