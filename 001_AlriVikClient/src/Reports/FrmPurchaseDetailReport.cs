/*
 * Shows a paged grid of purchase-in and purchase-return line items beside a filter bar that the
 * toolbar search button shows or hides. Search reads the filter, adds the pager's page size and
 * page, and calls the report service. SearchInvoke passes the page counts to the pager and binds
 * the rows. searchResult carries the reply between the two. listGrid holds the bound rows, so the
 * unbound columns and the open-bill action can look them up by data-source index.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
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
    /// 采购明细报表：采购入库、采购退货单据的商品明细
    /// </summary>
    [UIACModule("报表查询")]
    public partial class FrmPurchaseDetailReport : FrmSearchBase
    {
        /// <summary>
        /// Rows bound to the grid for the current page, indexed by data-source row; emptied at the
        /// start of every search.
        /// </summary>
        private List<PurchaseDetailReport> listGrid;
        /// <summary>
        /// Written by Search and read by SearchInvoke; reset to null first so a search with no
        /// filter leaves no earlier reply.
        /// </summary>
        private ResultInfoExt<PageInfo<PurchaseDetailReport>> searchResult;

        public FrmPurchaseDetailReport()
        {
            InitializeComponent();
            IDColumn = keyEnterStoreID;
            Grid = gridInfo;
            GridView = gridView1;
            SearchBar = ctrlSearchBar1;
            // The search button shows or hides the filter bar; the bar's own button searches.
            tbtnSearch.Click -= tbtnSearch_ButtonClick;
            tbtnSearch.CheckStateChanged += tbtnSearch_CheckStateChanged;
            IniFilterBar();
        }

        private void FrmPurchaseDetailReport_Load(object sender, EventArgs e)
        {
            pager1.PageSize = Constant.PageSize;
            // Rows grow to fit their content so the multi-line serial-number cells show in full.
            gridView1.OptionsView.RowAutoHeight = true;
            if (!Constant.AllowSNo)
            {
                colSerialNoList.Visible = false;
            }
        }

        private void tbtnSearch_CheckStateChanged(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = !tbtnSearch.Checked;
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            // A new filter starts from page 1, since the old page number may lie past the last
            // page of the new result.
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
            listGrid = new List<PurchaseDetailReport>();
            // Control.Invoke reads the filter bar on the UI thread and waits for it, so filter is
            // set before the null check.
            this.Invoke(new InvokeHandler(() =>
            {
                filter = ctrlSearchBar1.Filter;
            }));
            if (filter != null)
            {
                filter.PageSize = pager1.PageSize;
                filter.PageIndex = pager1.PageCurrent;
                searchResult = new ReportsService().PurchaseDetail_GetPageModelList(filter);
            }
            base.Search();
        }

        protected override void SearchInvoke()
        {
            if (ProcResultMsg(searchResult))
            {
                PageInfo<PurchaseDetailReport> listPage = searchResult.DataExt;
                if (listPage != null)
                {
                    // Totals are narrowed to int for the pager; null Items binds an empty list so
                    // listGrid and the grid rows stay in step.
                    pager1.PageCount = (int)listPage.TotalPages;
                    pager1.ItemCount = (int)listPage.TotalItems;
                    listGrid = listPage.Items ?? new List<PurchaseDetailReport>();
                    gridInfo.DataSource = listGrid;
                    GridViewHelper.BestFit(gridView1, colSerialNoList.Name);
                }
            }
        }

        #endregion

        #region 表格

        /// <summary>
        /// 打开采购单据：按行的业务类型打开入库或退货单
        /// </summary>
        protected override void tbtnOpen_Click(object sender, EventArgs e)
        {
            // The data-source index is used rather than the row handle, so a sorted grid still
            // opens the item under the focus; an index outside listGrid gets the warning.
            int index = gridView1.GetFocusedDataSourceRowIndex();
            if (listGrid == null || index < 0 || index >= listGrid.Count)
            {
                MessageThread(this, "请在表格里选择编辑行!", MessageBoxIcon.Warning);
                return;
            }
            PurchaseDetailReport item = listGrid[index];
            if (!item.BizType.HasValue || !item.EnterStoreID.HasValue)
            {
                MessageThread(this, "BillID不可以为空!", MessageBoxIcon.Warning);
                return;
            }
            // The row's business type picks the bill form, and EnterStoreID tells it which bill to
            // load.
            Program.frmMain.ShowBillForm(this, (EnumBizType)item.BizType.Value, item.EnterStoreID);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            tbtnOpen_Click(sender, e);
        }

        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.RowHandle < 0 || listGrid == null)
                return;
            // Numbering follows the row handle, so the first visible row shows "1." in any sort
            // order.
            if (e.Column == clmSqNo)
            {
                e.Value = string.Format("{0}.", e.RowHandle + 1);
                return;
            }
            // Other unbound values are read from listGrid by data-source index, guarded against an
            // index outside the list.
            if (e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= listGrid.Count)
                return;
            PurchaseDetailReport item = listGrid[e.ListSourceRowIndex];
            if (e.Column == colBizType)
            {
                // Shows the enum member name; a value with no member gives null and a blank cell.
                e.Value = item.BizType.HasValue ? Enum.GetName(typeof(EnumBizType), item.BizType.Value) : string.Empty;
            }
            else if (e.Column == colSerialNoList)
            {
                // One serial number a line in the memo cell.
                e.Value = string.IsNullOrEmpty(item.SerialNoList) ? string.Empty : item.SerialNoList.Replace(Constant.SerialNo_Flag, Environment.NewLine);
            }
        }

        #endregion

        /// <summary>
        /// 查询条件：单据、供应商、业务类型、仓库、日期、经手人、商品
        /// </summary>
        private void IniFilterBar()
        {
            // Client ID and name fields are built for suppliers, then given supplier captions.
            ViewFilterPara supplyID = SearchBarHelper.NewTextClientID(EnumClientType.供应商);
            supplyID.ParaText = "供应商编号";
            ViewFilterPara supplyName = SearchBarHelper.NewTextClientName(EnumClientType.供应商);
            supplyName.ParaText = "供应商名称";
            List<ViewFilterPara> paras = new List<ViewFilterPara>()
            {
                SearchBarHelper.NewBillID("EnterStoreID", "EnterStoreID"),
                supplyID,
                supplyName,
                SearchBarHelper.NewBizType(EnumBizType.采购入库, EnumBizType.采购退货),
                SearchBarHelper.NewWH(),
                SearchBarHelper.NewBillCode(),
                SearchBarHelper.NewBeginDate(),
                SearchBarHelper.NewEndDate(),
                SearchBarHelper.NewHandler(),
                SearchBarHelper.NewProductID(),
                SearchBarHelper.NewProductName(),
            };
            // The business-type filter is given only the purchase-in and purchase-return types.
            ctrlSearchBar1.UIFilterConfigs = paras;
        }
    }
}
