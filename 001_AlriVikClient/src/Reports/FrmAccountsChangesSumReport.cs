/*
 * Shows a per-client summary of account balances for a date range. The filter bar collects dates,
 * client and account type, Search sends that filter to ReportsService, and SearchInvoke binds the
 * reply to the grid. searchResult carries the reply from Search to SearchInvoke, and listGrid
 * keeps the bound rows so the unbound account-type column can look them up.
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
    /// 账款变动汇总报表：各往来单位应收、应付账款的期初余额、本期增加、本期减少和期末余额
    /// </summary>
    [UIACModule("报表查询")]
    public partial class FrmAccountsChangesSumReport : FrmSearchBase
    {
        /// <summary>
        /// Same list instance as gridInfo.DataSource; the account-type column indexes it by
        /// ListSourceRowIndex, so replacing one without the other would show names from the wrong
        /// rows.
        /// </summary>
        private List<AccountChangesSumReport> listGrid;
        private ResultInfoExt<List<AccountChangesSumReport>> searchResult;

        public FrmAccountsChangesSumReport()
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
            // Unchecking the button collapses the filter panel so the grid fills the form.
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
            // Cleared first so a null filter leaves no earlier result for SearchInvoke to bind.
            searchResult = null;
            // The filter is read inside Invoke so the search bar control is touched on its UI
            // thread.
            this.Invoke(new InvokeHandler(() =>
            {
                filter = ctrlSearchBar1.Filter;
            }));
            if (filter != null)
            {
                searchResult = new ReportsService().AccountChangesSum_GetModelList(filter);
            }
            base.Search();
        }

        protected override void SearchInvoke()
        {
            if (ProcResultMsg(searchResult))
            {
                // A null payload becomes an empty list, which clears the grid and keeps listGrid
                // non-null for the column handler.
                listGrid = searchResult.DataExt ?? new List<AccountChangesSumReport>();
                gridInfo.DataSource = listGrid;
                GridViewHelper.BestFit(gridView1, null);
            }
        }

        #endregion

        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.RowHandle < 0 || listGrid == null)
                return;
            if (e.Column == clmSqNo)
            {
                // Numbers by row handle, not source index, so handle 0 shows "1." and numbering
                // follows the grid's current row order.
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
            else if (e.Column == colAccountType && e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < listGrid.Count)
            {
                short? accountType = listGrid[e.ListSourceRowIndex].AccountType;
                // A null AccountType shows empty; otherwise the short is cast to int and shown as
                // its EnumAccountType member name.
                e.Value = accountType.HasValue ? Enum.GetName(typeof(EnumAccountType), (int)accountType.Value) : string.Empty;
            }
        }

        /// <summary>
        /// 查询条件：日期（起始日期前为期初）、往来单位、账款种类
        /// </summary>
        private void IniFilterBar()
        {
            // The client ID and name filters are built for EnumClientType.客户, then their captions
            // are replaced.
            ViewFilterPara clientID = SearchBarHelper.NewTextClientID(EnumClientType.客户);
            clientID.ParaText = "单位编号";
            ViewFilterPara clientName = SearchBarHelper.NewTextClientName(EnumClientType.客户);
            clientName.ParaText = "单位名称";
            ctrlSearchBar1.UIFilterConfigs = new List<ViewFilterPara>()
            {
                SearchBarHelper.NewBeginDate(),
                SearchBarHelper.NewEndDate(),
                clientID,
                clientName,
                SearchBarHelper.NewAccountType(),
            };
        }
    }
}
