/*
 * Lists other-income and expense bill lines page by page in a grid, with a filter bar that can be
 * collapsed. A search starts from the bar's button or a page change. It reads the bar's filter
 * through Invoke, adds the pager's page size and current page, and asks ReportsService for one
 * page. SearchInvoke then updates the pager counts and binds the page's rows. listGrid holds the
 * bound rows and is the list that opening a bill and the unbound business-type column index into.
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
    /// 其它收支明细报表：其它收入、费用支出单据的收支项目明细
    /// </summary>
    [UIACModule("报表查询")]
    public partial class FrmInOutComeDetailReport : FrmSearchBase
    {
        private List<InOutComeDetailReport> listGrid;
        private ResultInfoExt<PageInfo<InOutComeDetailReport>> searchResult;

        public FrmInOutComeDetailReport()
        {
            InitializeComponent();
            IDColumn = keyInOutID;
            Grid = gridInfo;
            GridView = gridView1;
            SearchBar = ctrlSearchBar1;
            // The search button shows or hides the filter bar; the bar's own button searches.
            tbtnSearch.Click -= tbtnSearch_ButtonClick;
            tbtnSearch.CheckStateChanged += tbtnSearch_CheckStateChanged;
            IniFilterBar();
        }

        private void FrmInOutComeDetailReport_Load(object sender, EventArgs e)
        {
            // The page size comes from the shared constant and is set before the first search can
            // run.
            pager1.PageSize = Constant.PageSize;
        }

        private void tbtnSearch_CheckStateChanged(object sender, EventArgs e)
        {
            // Unchecking collapses the filter panel and leaves the whole width to the grid.
            splitContainer1.Panel1Collapsed = !tbtnSearch.Checked;
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            // A new search from the bar restarts at page 1, so a narrower filter doesn't ask for a
            // page past its end.
            pager1.PageCurrent = 1;
            this.tbtnSearch_ButtonClick(sender, e);
        }

        private void pager1_PageChanged(object sender, EventArgs e)
        {
            // Keeps the page the pager moved to and reruns the search with the bar's current
            // filter.
            tbtnSearch_ButtonClick(sender, e);
        }

        #region 查询

        protected override void Search()
        {
            FilterInfo filter = null;
            // searchResult is cleared so that a null filter leaves no earlier result behind for
            // SearchInvoke.
            searchResult = null;
            listGrid = new List<InOutComeDetailReport>();
            // The search bar is read through Invoke so its controls are touched on the UI thread.
            this.Invoke(new InvokeHandler(() =>
            {
                filter = ctrlSearchBar1.Filter;
            }));
            if (filter != null)
            {
                // Page values come from the pager, so the request matches the page the pager
                // shows.
                filter.PageSize = pager1.PageSize;
                filter.PageIndex = pager1.PageCurrent;
                searchResult = new ReportsService().InOutComeDetail_GetPageModelList(filter);
            }
            base.Search();
        }

        protected override void SearchInvoke()
        {
            if (ProcResultMsg(searchResult))
            {
                PageInfo<InOutComeDetailReport> listPage = searchResult.DataExt;
                if (listPage != null)
                {
                    // The totals come from the server and not from this page's rows, so the pager
                    // can show the full count while only one page is bound.
                    pager1.PageCount = (int)listPage.TotalPages;
                    pager1.ItemCount = (int)listPage.TotalItems;
                    // A null Items becomes an empty list, so the index checks in tbtnOpen_Click
                    // and the unbound column see Count 0 instead of null.
                    listGrid = listPage.Items ?? new List<InOutComeDetailReport>();
                    gridInfo.DataSource = listGrid;
                    GridViewHelper.BestFit(gridView1, null);
                }
            }
        }

        #endregion

        #region 表格

        /// <summary>
        /// 打开收支单据：按行的业务类型打开收入或支出单
        /// </summary>
        protected override void tbtnOpen_Click(object sender, EventArgs e)
        {
            // The data-source index stays correct after the user sorts the grid; for example,
            // focused visual row 0 may be list item 7. It is negative when no row is focused.
            int index = gridView1.GetFocusedDataSourceRowIndex();
            if (listGrid == null || index < 0 || index >= listGrid.Count)
            {
                MessageThread(this, "请在表格里选择编辑行!", MessageBoxIcon.Warning);
                return;
            }
            InOutComeDetailReport item = listGrid[index];
            // Both values are needed to choose and load the form; the cast below turns the stored
            // number into EnumBizType.
            if (!item.BizType.HasValue || !item.InOutID.HasValue)
            {
                MessageThread(this, "BillID不可以为空!", MessageBoxIcon.Warning);
                return;
            }
            Program.frmMain.ShowBillForm(this, (EnumBizType)item.BizType.Value, item.InOutID);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            tbtnOpen_Click(sender, e);
        }

        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Negative handles are not data rows, so nothing is filled in for them.
            if (e.RowHandle < 0 || listGrid == null)
                return;
            if (e.Column == clmSqNo)
            {
                // Numbering uses the visual row handle, so it follows the displayed order: handle
                // 0 shows "1." and handle 4 shows "5.".
                e.Value = string.Format("{0}.", e.RowHandle + 1);
                return;
            }
            if (e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= listGrid.Count)
                return;
            InOutComeDetailReport item = listGrid[e.ListSourceRowIndex];
            if (e.Column == colBizType)
            {
                // Enum.GetName gives the member name as display text; a value with no matching
                // member gives null.
                e.Value = item.BizType.HasValue ? Enum.GetName(typeof(EnumBizType), item.BizType.Value) : string.Empty;
            }
        }

        #endregion

        /// <summary>
        /// 查询条件：单据、往来单位、业务类型、现金银行、日期、经手人、收支项目
        /// </summary>
        private void IniFilterBar()
        {
            // The client ID and name fields are built for the customer client type and then
            // relabelled with the general counterpart captions.
            ViewFilterPara clientID = SearchBarHelper.NewTextClientID(EnumClientType.客户);
            clientID.ParaText = "往来单位编号";
            ViewFilterPara clientName = SearchBarHelper.NewTextClientName(EnumClientType.客户);
            clientName.ParaText = "往来单位名称";
            // The last entry is a plain text filter on the income/expense item name, with contains
            // as the default match.
            List<ViewFilterPara> paras = new List<ViewFilterPara>()
            {
                SearchBarHelper.NewBillID("InOutID", "InOutID"),
                clientID,
                clientName,
                SearchBarHelper.NewBizType(EnumBizType.其它收入, EnumBizType.费用支出),
                SearchBarHelper.NewAccountBank(),
                SearchBarHelper.NewBillCode(),
                SearchBarHelper.NewBeginDate(),
                SearchBarHelper.NewEndDate(),
                SearchBarHelper.NewHandler(),
                new ViewFilterPara
                {
                    ParaText = "收支项目",
                    ParaName = "InOutComeName",
                    Column = "InOutComeName",
                    DefaultOper = EnumFilterOper.Contain,
                    WithOpers = new[] { EnumFilterOper.Equal, EnumFilterOper.Contain, EnumFilterOper.StartsWith },
                    ValueType = TypeCode.String,
                    OrderNo = 7,
                    ControlType = "TextBox",
                },
            };
            // Set in the constructor, so the bar has its filter set before the first search.
            ctrlSearchBar1.UIFilterConfigs = paras;
        }
    }
}
