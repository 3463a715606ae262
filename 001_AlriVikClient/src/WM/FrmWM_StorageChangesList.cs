/*
 * Shows a paged, filterable list of stock changes and opens the bill behind a selected row. Both
 * the search bar's button and page changes go through tbtnSearch_ButtonClick. Search reads the
 * filter and asks the service for one page into searchResult, which SearchInvoke then moves into
 * the pager and grid. The constructor hands the grid, view, search bar and key column to the base
 * form. It also builds the filter bar, so filters exist before any search runs.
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
    /// 库存变动明细: 各单据引起的商品库存变动, 可打开其单据
    /// </summary>
    [UIACModule("仓库管理")]
    public partial class FrmWM_StorageChangesList : FrmSearchBase
    {
        /// <summary>
        /// Holds one page of results between Search and SearchInvoke. It is cleared at the start of
        /// each Search, so a failed or skipped query never leaves the previous page to be shown.
        /// </summary>
        private ResultInfoExt<PageInfo<WM_StorageChanges>> searchResult;

        public FrmWM_StorageChangesList()
        {
            InitializeComponent();
            Grid = gridInfo;
            GridView = gridView1;
            SearchBar = ctrlSearchBar1;
            IDColumn = keyBillID;
            tbtnOpen.Visible = true;
            // The search button shows or hides the filter bar; the bar's own button searches.
            tbtnSearch.Click -= tbtnSearch_ButtonClick;
            tbtnSearch.CheckStateChanged += tbtnSearch_CheckStateChanged;
            // Sets the search bar's filter configs here, in the constructor, so they are already
            // in place before the first search.
            IniFilterBar();
        }

        private void FrmWM_StorageChangesList_Load(object sender, EventArgs e)
        {
            // Uses the shared page size, overriding the designer's value, so every request sends
            // Constant.PageSize.
            pager1.PageSize = Constant.PageSize;
        }

        private void tbtnSearch_CheckStateChanged(object sender, EventArgs e)
        {
            // An unchecked button collapses Panel1, hiding the filter bar and giving the grid the
            // full width.
            splitContainer1.Panel1Collapsed = !tbtnSearch.Checked;
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            // A new filter starts on page 1. For example, if the user is on page 5 and the new
            // filter matches only 2 pages, the request still asks for a page that exists.
            pager1.PageCurrent = 1;
            this.tbtnSearch_ButtonClick(sender, e);
        }

        private void pager1_PageChanged(object sender, EventArgs e)
        {
            // Keeps the current filter and only changes PageIndex, which Search takes from
            // pager1.PageCurrent.
            tbtnSearch_ButtonClick(sender, e);
        }

        #region 查询
        protected override void Search()
        {
            FilterInfo filter = null;
            searchResult = null;
            // Invoke runs the filter read on the search bar's UI thread.
            this.Invoke(new InvokeHandler(() =>
            {
                filter = ctrlSearchBar1.Filter;
            }));
            // With no filter, no request is sent and searchResult stays null, but base.Search is
            // still called.
            if (filter != null)
            {
                filter.PageSize = pager1.PageSize;
                filter.PageIndex = pager1.PageCurrent;
                searchResult = new AlriVikService().WM_StorageChanges_GetPageModelList(filter);
            }
            base.Search();
        }

        protected override void SearchInvoke()
        {
            // The pager and grid change only when ProcResultMsg accepts the result and it carries
            // a page; otherwise they keep their previous contents.
            if (ProcResultMsg(searchResult))
            {
                PageInfo<WM_StorageChanges> listPage = searchResult.DataExt;
                if (listPage != null)
                {
                    // TotalPages and TotalItems are cast to int for the pager.
                    pager1.PageCount = (int)listPage.TotalPages;
                    pager1.ItemCount = (int)listPage.TotalItems;
                    gridInfo.DataSource = listPage.Items;
                }
            }
        }
        #endregion

        #region 表格
        /// <summary>
        /// 打开单据：按行的业务类型打开对应的单据编辑界面
        /// </summary>
        protected override void tbtnOpen_Click(object sender, EventArgs e)
        {
            WM_StorageChanges item = gridView1.GetFocusedRow() as WM_StorageChanges;
            if (item == null)
            {
                MessageThread(this, "请在表格里选择编辑行!", MessageBoxIcon.Warning);
                return;
            }
            // A row needs both a business type, which chooses the form, and a bill ID before it
            // can be opened.
            if (!item.BizType.HasValue || !item.BillID.HasValue)
            {
                MessageThread(this, "BillID不可以为空!", MessageBoxIcon.Warning);
                return;
            }
            Program.frmMain.ShowBillForm(this, (EnumBizType)item.BizType.Value, item.BillID);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            tbtnOpen_Click(sender, e);
        }

        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Negative row handles are not data rows, so they get no value.
            if (e.RowHandle < 0)
                return;
            if (e.Column == clmSqNo)
            {
                // Row handle 0 shows "1.", handle 9 shows "10.". This is set before the row
                // lookup, so it appears even if the row is not a WM_StorageChanges.
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
            WM_StorageChanges item = gridView1.GetRow(e.RowHandle) as WM_StorageChanges;
            if (item == null)
                return;
            if (e.Column == colBizType)
            {
                // Shows the enum member name, e.g. EnumBizType.销售出库 displays as 销售出库. A missing
                // type, or a number with no matching member (GetName returns null), gives an empty
                // cell.
                e.Value = item.BizType.HasValue ? Enum.GetName(typeof(EnumBizType), item.BizType.Value) : string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// 查询条件
        /// </summary>
        private void IniFilterBar()
        {
            // The business-type filter offers only these 14 stock-changing types. Product ID and
            // name are free-text filters that default to Contain, ordered 1 and 2.
            List<ViewFilterPara> paras = new List<ViewFilterPara>()
            {
                SearchBarHelper.NewBizType(EnumBizType.采购入库, EnumBizType.采购退货, EnumBizType.销售出库, EnumBizType.销售退货,
                    EnumBizType.库存初始化, EnumBizType.库存盘点, EnumBizType.仓库领料, EnumBizType.仓库退料, EnumBizType.其它库存变动,
                    EnumBizType.库存调入, EnumBizType.库存调出, EnumBizType.商品组装, EnumBizType.商品拆卸, EnumBizType.库存成本调价),
                SearchBarHelper.NewWH(),
                SearchBarHelper.NewBillCode(),
                SearchBarHelper.NewBeginDate(),
                SearchBarHelper.NewEndDate(),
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
