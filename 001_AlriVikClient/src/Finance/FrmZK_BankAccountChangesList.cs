/*
 * Lists the receipts and payments that bills post to cash and bank accounts, one page at a time,
 * and opens the bill behind a chosen row. Search reads the search bar's filter, adds the pager's
 * page size and page, and asks the service for that page. SearchInvoke then takes the result from
 * searchResult and moves it into the pager and the grid. Clicking search in the search bar
 * restarts at page 1, while a page change searches again with the pager's new page.
 * Double-clicking a row does the same as the open button.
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

namespace AlriVik.Client.Finance
{
    /// <summary>
    /// 银行账户变动明细: 单据在现金银行账户上的收支
    /// </summary>
    [UIACModule("财务管理")]
    public partial class FrmZK_BankAccountChangesList : FrmSearchBase
    {
        /// <summary>
        /// Reset to an empty list at the start of each Search and replaced by the items of each
        /// page that loads.
        /// </summary>
        private List<ZK_BankAccountChanges> listGrid;
        /// <summary>
        /// Carries the service result from Search to SearchInvoke; it is null when no filter was
        /// available.
        /// </summary>
        private ResultInfoExt<PageInfo<ZK_BankAccountChanges>> searchResult;

        public FrmZK_BankAccountChangesList()
        {
            InitializeComponent();
            // The bill ID column is the form's ID column, so rows are keyed by their bill.
            IDColumn = keyBillID;
            Grid = gridInfo;
            GridView = gridView1;
            SearchBar = ctrlSearchBar1;
            // The search button toggles the filter panel; the search bar's own button searches.
            tbtnSearch.Click -= tbtnSearch_ButtonClick;
            tbtnSearch.CheckStateChanged += tbtnSearch_CheckStateChanged;
        }

        private void FrmZK_BankAccountChangesList_Load(object sender, EventArgs e)
        {
            // Replaces the page size set on the pager with the shared constant before any search
            // is run.
            pager1.PageSize = Constant.PageSize;
            IniFilterBar();
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            // A new search starts again at page 1.
            pager1.PageCurrent = 1;
            // Uses the base search handler that the constructor detached from the toolbar button.
            this.tbtnSearch_ButtonClick(sender, e);
        }

        private void tbtnSearch_CheckStateChanged(object sender, EventArgs e)
        {
            // The filter panel is shown while the button is checked and collapsed when it is not.
            splitContainer1.Panel1Collapsed = !tbtnSearch.Checked;
        }

        private void pager1_PageChanged(object sender, EventArgs e)
        {
            // PageCurrent is not reset here, so the request asks for the page the pager has just
            // moved to.
            tbtnSearch_ButtonClick(sender, e);
        }

        /// <summary>
        /// 查询过程
        /// </summary>
        protected override void Search()
        {
            FilterInfo filter = null;
            searchResult = null;
            listGrid = new List<ZK_BankAccountChanges>();
            // Search runs off the UI thread, so the filter is read through Invoke.
            this.Invoke(new InvokeHandler(() =>
            {
                filter = ctrlSearchBar1.Filter;
            }));
            // With no filter nothing is requested, and SearchInvoke passes the null searchResult
            // on to ProcResultMsg.
            if (filter != null)
            {
                filter.PageSize = pager1.PageSize;
                // Pages count from 1, as the reset to 1 shows; page 3 with size 25 asks for the
                // third block of 25 rows.
                filter.PageIndex = pager1.PageCurrent;
                searchResult = new AlriVikService().ZK_BankAccountChanges_GetPageModelList(filter);
            }
            base.Search();
        }

        /// <summary>
        /// 查询过程 之 UI交互
        /// </summary>
        protected override void SearchInvoke()
        {
            // The grid and pager change only when ProcResultMsg returns true, so a failed search
            // leaves the previous page on screen.
            if (ProcResultMsg(searchResult))
            {
                PageInfo<ZK_BankAccountChanges> listPage = searchResult.DataExt;
                if (listPage != null)
                {
                    pager1.PageCount = (int)listPage.TotalPages;
                    pager1.ItemCount = (int)listPage.TotalItems;
                    listGrid = listPage.Items;
                    gridInfo.DataSource = listPage.Items;
                }
            }
            base.SearchInvoke();
        }

        /// <summary>
        /// 打开变动所属的单据
        /// </summary>
        protected override void tbtnOpen_Click(object sender, EventArgs e)
        {
            ZK_BankAccountChanges model = gridView1.GetFocusedRow() as ZK_BankAccountChanges;
            if (model == null)
            {
                MessageThread(this, "请在表格里选择编辑行!", MessageBoxIcon.Warning);
                return;
            }
            // Each movement belongs to a bill of its own kind; the main window opens its editor.
            EnumBizType bizType = (EnumBizType)(model.BizType ?? -1);
            Program.frmMain.ShowBillForm(this, bizType, model.BillID);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            tbtnOpen_Click(sender, e);
        }

        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Negative handles do not point at data rows, such as group rows, so they get no
            // values.
            if (e.RowHandle < 0)
                return;
            if (e.Column == clmSqNo)
            {
                // Numbers count within the current page: handle 0 shows "1.", and every page
                // starts again at "1.".
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
            ZK_BankAccountChanges model = gridView1.GetRow(e.RowHandle) as ZK_BankAccountChanges;
            if (model == null)
                return;
            if (e.Column == colBizType)
            {
                // Shows the enum member's name; a number with no matching member gives null and an
                // empty cell.
                e.Value = Enum.GetName(typeof(EnumBizType), model.BizType);
            }
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        private void IniFilterBar()
        {
            // Fields appear in the search bar in this order: account, business type, bill code,
            // date range and handler.
            List<ViewFilterPara> paras = new List<ViewFilterPara>()
            {
                SearchBarHelper.NewAccountBank(),
                SearchBarHelper.NewBizType(null),
                SearchBarHelper.NewBillCode(),
                SearchBarHelper.NewBeginDate(),
                SearchBarHelper.NewEndDate(),
                SearchBarHelper.NewHandler(),
            };
            ctrlSearchBar1.UIFilterConfigs = paras;
        }
    }
}
