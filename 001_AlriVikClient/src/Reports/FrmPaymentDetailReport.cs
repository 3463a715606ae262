/*
 * Runs a paged receipt and payment detail query on the server and shows the rows in a grid. The
 * query uses the filter from the left-hand search bar plus the pager's page size and page number.
 * Search reads that filter through Invoke and stores the service result in searchResult.
 * SearchInvoke then checks the result, updates the pager counts and binds listGrid to the grid.
 * Unbound columns and the open action look up listGrid by data-source row, so each checks its
 * index before use.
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
using AlriVik.Model.Views;
using RestAPI.Wrapper;

namespace AlriVik.Client.Reports
{
    /// <summary>
    /// 收付款明细报表：收款单、付款单（含预收、预付）逐笔核销的单据和商品明细
    /// </summary>
    [UIACModule("报表查询")]
    public partial class FrmPaymentDetailReport : FrmSearchBase
    {
        /// <summary>
        /// Rows of the current page, read by data-source index in the open action and the unbound
        /// column handler. Search swaps in an empty list before each query.
        /// </summary>
        private List<PaymentDetailReport> listGrid;
        /// <summary>
        /// Set by Search and read by SearchInvoke. It stays null when the search bar gives no
        /// filter, and SearchInvoke still passes it to ProcResultMsg.
        /// </summary>
        private ResultInfoExt<PageInfo<PaymentDetailReport>> searchResult;

        public FrmPaymentDetailReport()
        {
            InitializeComponent();
            IDColumn = keyBillID;
            Grid = gridInfo;
            GridView = gridView1;
            SearchBar = ctrlSearchBar1;
            // The search button shows or hides the filter bar; the bar's own button searches.
            tbtnSearch.Click -= tbtnSearch_ButtonClick;
            tbtnSearch.CheckStateChanged += tbtnSearch_CheckStateChanged;
            // Filters must exist before RefreshData(filter) binds a caller's filter to them,
            // which can happen before the form is first shown.
            IniFilterBar();
        }

        private void FrmPaymentDetailReport_Load(object sender, EventArgs e)
        {
            // This page size is sent with every query in Search.
            pager1.PageSize = Constant.PageSize;
            gridView1.OptionsView.RowAutoHeight = true;
            if (!Constant.AllowSNo)
            {
                colSerialNoList.Visible = false;
            }
        }

        private void tbtnSearch_CheckStateChanged(object sender, EventArgs e)
        {
            // Checked shows the filter panel; unchecked collapses it.
            splitContainer1.Panel1Collapsed = !tbtnSearch.Checked;
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            // New criteria start again at page 1, so an earlier page number is not used against a
            // different result set.
            pager1.PageCurrent = 1;
            this.tbtnSearch_ButtonClick(sender, e);
        }

        private void pager1_PageChanged(object sender, EventArgs e)
        {
            // Paging reads the filter bar again, so any unsearched edits there also apply to the
            // new page.
            tbtnSearch_ButtonClick(sender, e);
        }

        #region 查询

        protected override void Search()
        {
            FilterInfo filter = null;
            searchResult = null;
            listGrid = new List<PaymentDetailReport>();
            // The filter is read on the control's thread through Invoke, as the search bar is a
            // WinForms control.
            this.Invoke(new InvokeHandler(() =>
            {
                filter = ctrlSearchBar1.Filter;
            }));
            // With no filter no request is made, and searchResult stays null.
            if (filter != null)
            {
                filter.PageSize = pager1.PageSize;
                filter.PageIndex = pager1.PageCurrent;
                // The page number comes straight from the pager, which a new search sets to 1.
                searchResult = new ReportsService().PaymentDetail_GetPageModelList(filter);
            }
            base.Search();
        }

        protected override void SearchInvoke()
        {
            // The grid and pager are left unchanged unless ProcResultMsg accepts the result.
            if (ProcResultMsg(searchResult))
            {
                PageInfo<PaymentDetailReport> listPage = searchResult.DataExt;
                if (listPage != null)
                {
                    // The pager totals come from the server's page information, not from the
                    // number of rows returned.
                    pager1.PageCount = (int)listPage.TotalPages;
                    pager1.ItemCount = (int)listPage.TotalItems;
                    // A null Items becomes an empty list, so the index checks in the grid handlers
                    // still work.
                    listGrid = listPage.Items ?? new List<PaymentDetailReport>();
                    gridInfo.DataSource = listGrid;
                    GridViewHelper.BestFit(gridView1, colSerialNoList.Name);
                }
            }
        }

        #endregion

        #region 表格

        /// <summary>
        /// 打开收付款单据：按行的业务类型打开对应的单据编辑界面
        /// </summary>
        protected override void tbtnOpen_Click(object sender, EventArgs e)
        {
            int index = gridView1.GetFocusedDataSourceRowIndex();
            // GetFocusedDataSourceRowIndex is negative when no data row is focused. The upper
            // bound covers a grid still showing rows after Search replaced listGrid.
            if (listGrid == null || index < 0 || index >= listGrid.Count)
            {
                MessageThread(this, "请在表格里选择编辑行!", MessageBoxIcon.Warning);
                return;
            }
            PaymentDetailReport item = listGrid[index];
            // Both values are needed: BizType chooses the bill form, and BillID chooses the bill.
            if (!item.BizType.HasValue || !item.BillID.HasValue)
            {
                MessageThread(this, "BillID不可以为空!", MessageBoxIcon.Warning);
                return;
            }
            // The stored BizType number is cast to EnumBizType to pick the form.
            Program.frmMain.ShowBillForm(this, (EnumBizType)item.BizType.Value, item.BillID);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking acts like the open button, including its warnings.
            tbtnOpen_Click(sender, e);
        }

        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Negative row handles are not data rows, so they get no value.
            if (e.RowHandle < 0 || listGrid == null)
                return;
            if (e.Column == clmSqNo)
            {
                // Row handle 0 shows "1." and row handle 4 shows "5.", so numbering follows the
                // grid's row order, not the list order.
                e.Value = string.Format("{0}.", e.RowHandle + 1);
                return;
            }
            // The index can be past the end when the grid still shows an earlier binding, because
            // Search replaces listGrid before SearchInvoke rebinds.
            if (e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= listGrid.Count)
                return;
            PaymentDetailReport item = listGrid[e.ListSourceRowIndex];
            if (e.Column == colBizType)
            {
                // Enum.GetName returns null for a number with no EnumBizType member, which leaves
                // the cell empty.
                e.Value = item.BizType.HasValue ? Enum.GetName(typeof(EnumBizType), item.BizType.Value) : string.Empty;
            }
            else if (e.Column == colItemBizType)
            {
                e.Value = item.ItemBizType.HasValue ? Enum.GetName(typeof(EnumBizType), (int)item.ItemBizType.Value) : string.Empty;
            }
            else if (e.Column == colSerialNoList)
            {
                // One serial number a line in the memo cell.
                e.Value = string.IsNullOrEmpty(item.SerialNoList) ? string.Empty : item.SerialNoList.Replace(Constant.SerialNo_Flag, Environment.NewLine);
            }
        }

        #endregion

        /// <summary>
        /// 查询条件：单据、核销单据、往来单位、业务类型、现金银行、日期、经手人
        /// </summary>
        private void IniFilterBar()
        {
            // Both helpers get client type 客户, and their captions are then replaced.
            ViewFilterPara clientID = SearchBarHelper.NewTextClientID(EnumClientType.客户);
            clientID.ParaText = "往来单位编号";
            ViewFilterPara clientName = SearchBarHelper.NewTextClientName(EnumClientType.客户);
            clientName.ParaText = "往来单位名称";
            List<ViewFilterPara> paras = new List<ViewFilterPara>()
            {
                SearchBarHelper.NewBillID("PaymentBillID", "BillID"),
                // Other reports open this one for a settled bill, passing it as "BillID".
                new ViewFilterPara
                {
                    ParaText = "核销单号",
                    ParaName = "BillID",
                    Column = "ItemBillID",
                    DefaultOper = EnumFilterOper.Equal,
                    WithOpers = new[] { EnumFilterOper.Equal },
                    ValueType = TypeCode.Int64,
                    OrderNo = 1,
                    ControlType = "TextBox",
                },
                clientID,
                clientName,
                SearchBarHelper.NewBizType(new[] { EnumBizType.销售收款, EnumBizType.预收款, EnumBizType.采购付款, EnumBizType.预付款 }),
                SearchBarHelper.NewAccountBank(),
                SearchBarHelper.NewPaymentType(),
                SearchBarHelper.NewBillCode(),
                SearchBarHelper.NewBeginDate(),
                SearchBarHelper.NewEndDate(),
                SearchBarHelper.NewHandler(),
                new ViewFilterPara
                {
                    ParaText = "商品编号",
                    ParaName = "ProductID",
                    Column = "ProductID",
                    DefaultOper = EnumFilterOper.Contain,
                    WithOpers = new[] { EnumFilterOper.None, EnumFilterOper.Equal, EnumFilterOper.Contain, EnumFilterOper.StartsWith },
                    ValueType = TypeCode.String,
                    OrderNo = 7,
                    ControlType = "TextBox",
                },
            };
            // The finished list is handed to the search bar in one assignment.
            ctrlSearchBar1.UIFilterConfigs = paras;
        }
    }
}
