/*
 * Lists bank-account adjustment bills one page at a time, with a search panel that can be
 * collapsed. The constructor hands the grid, view, key column, search bar and edit form to
 * FrmBillListBase. Search and Delete store their service results in fields. SearchInvoke and
 * DeleteInvoke then read those fields to update the grid and pager, so each pair must run in that
 * order. A search-bar click goes back to page 1, while a pager change searches again at the chosen
 * page.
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
    /// 银行账户调整单据列表窗体
    /// </summary>
    [UIACModule("财务管理")]
    public partial class FrmZK_AdjustBankAccountList : FrmBillListBase
    {
        #region 初始化
        public FrmZK_AdjustBankAccountList()
        {
            InitializeComponent();

            // IDColumn tells the base which grid column holds the bill key (AdjBankID) used to
            // open or delete a row.
            this.IDColumn = this.keyAdjBankID;
            this.EditForm = new FrmZK_AdjustBankAccountEdit();
            this.Grid = this.gridInfo;
            this.GridView = this.gridView1;
            this.SearchBar = this.ctrlSearchBar1;

            // The button starts checked so the filter panel is shown. CheckOnClick makes each
            // click flip Checked, which tbtnSearch_CheckStateChanged turns into collapsing or
            // expanding the panel.
            tbtnSearch.Visible = true;
            tbtnSearch.Checked = true;
            tbtnSearch.CheckOnClick = true;
            tbtnSearch.CheckState = CheckState.Checked;
            // The search button toggles the filter panel; the search bar's own button searches.
            tbtnSearch.Click -= new EventHandler(tbtnSearch_ButtonClick);
            tbtnSearch.CheckStateChanged += new EventHandler(tbtnSearch_CheckStateChanged);
        }
        #endregion

        #region UI
        /// <summary>
        /// 加载时
        /// </summary>
        private void FrmZK_AdjustBankAccountList_Load(object sender, EventArgs e)
        {
            // Constant.PageSize replaces the designer's page size of 25 before any search reads
            // pager1.PageSize.
            this.pager1.PageSize = Constant.PageSize;
            this.pager1.PageCurrent = 1;
            this.IniFilterBar();
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            // A new search starts again at page 1.
            pager1.PageCurrent = 1;
            this.tbtnSearch_ButtonClick(sender, e);
        }
        private void tbtnSearch_CheckStateChanged(object sender, EventArgs e)
        {
            // Panel1 holds the search bar, so unchecking the button collapses it and the grid
            // takes the whole width.
            this.splitContainer1.Panel1Collapsed = !this.tbtnSearch.Checked;
        }
        private void pager1_PageChanged(object sender, EventArgs e)
        {
            // Searches again with the current filter and the new PageCurrent; unlike the
            // search-bar handler, it keeps the page number.
            this.tbtnSearch_ButtonClick(sender, e);
        }
        #endregion

        #region 数据处理
        private List<ZK_AdjustBankAccount> listGrid;
        private ResultInfoExt<PageInfo<ZK_AdjustBankAccount>> searchResult;
        private List<ResultInfoExt<ZK_AdjustBankAccount>> deleteResultList;

        /// <summary>
        /// 查询过程
        /// </summary>
        protected override void Search()
        {
            // Clearing the old results first means a run without a filter leaves nothing from the
            // previous search in these fields.
            FilterInfo filter = null;
            this.searchResult = null;
            this.listGrid = null;
            // Search runs off the UI thread, so the filter is read through Invoke.
            this.Invoke(new FrmBase.InvokeHandler(delegate
            {
                filter = this.ctrlSearchBar1.Filter;
            }));
            if (filter != null)
            {
                // PageIndex takes the pager's page number, which starts at 1.
                filter.PageSize = pager1.PageSize;
                filter.PageIndex = pager1.PageCurrent;
                searchResult = new AlriVikService().ZK_AdjustBankAccount_GetPageModelList(filter);
            }
            base.Search();
        }

        /// <summary>
        /// 查询过程 之 UI交互
        /// </summary>
        protected override void SearchInvoke()
        {
            // The pager and grid change only when ProcResultMsg returns true and a page came back.
            if (ProcResultMsg(this.searchResult))
            {
                PageInfo<ZK_AdjustBankAccount> pageRes = this.searchResult.DataExt;
                if (pageRes != null)
                {
                    // The totals are cast to int because the pager takes int values.
                    pager1.PageCount = (int)pageRes.TotalPages;
                    pager1.ItemCount = (int)pageRes.TotalItems;
                    this.listGrid = pageRes.Items;
                    gridInfo.DataSource = pageRes.Items;
                }
            }
            base.SearchInvoke();
        }

        /// <summary>
        /// 删除前确认过程
        /// </summary>
        protected override bool CheckDelProcess()
        {
            // An empty selection returns false before any question is asked, and a No answer also
            // cancels; only after both checks is the base check consulted.
            if (gridView1.SelectedRowsCount == 0)
            {
                this.Message("请选择要删除的行！", MessageBoxIcon.Warning);
                return false;
            }
            if ((this.Message("确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No))
            {
                return false;
            }
            return base.CheckDelProcess();
        }

        /// <summary>
        /// 删除过程
        /// </summary>
        protected override void Delete()
        {
            List<ZK_AdjustBankAccount> deleteList = new List<ZK_AdjustBankAccount>();
            // Walks the rows from 0 to RowCount-1 and keeps each selected one, since MultiSelect
            // allows several.
            for (int i = 0; i < this.gridView1.RowCount; i++)
            {
                if (this.gridView1.IsRowSelected(i))
                {
                    // Each delete request carries only the login org and the bill ID.
                    deleteList.Add(new ZK_AdjustBankAccount()
                    {
                        OrgID = Constant.LoginUser.OrgID,
                        AdjBankID = (long)this.gridView1.GetRowCellValue(i, keyAdjBankID)
                    });
                }
            }
            // All selected bills go in one call, and the list of results is kept for DeleteInvoke
            // to check.
            deleteResultList = new AlriVikService().ZK_AdjustBankAccount_Delete(deleteList);
            base.Delete();
        }

        /// <summary>
        /// 删除过程 之 UI交互
        /// </summary>
        protected override void DeleteInvoke()
        {
            // base.DeleteInvoke runs only when ProcResultMsg accepts the delete results.
            if (this.ProcResultMsg(this.deleteResultList))
            {
                base.DeleteInvoke();
            }
        }
        #endregion

        #region Grid
        /// <summary>
        /// Grid双击进行编辑
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            this.tbtnOpen_Click(sender, e);
        }

        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Negative row handles are not data rows, such as group rows, so they get no value.
            if (e.RowHandle < 0)
                return;
            // The value is the row handle plus one with a trailing dot, so handle 4 shows "5.".
            if (e.Column == clmSqNo)
            {
                // The sequence number restarts at 1 on every page.
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
            // The other columns are read from the bound ZK_AdjustBankAccount; a row of any other
            // type leaves them empty.
            ZK_AdjustBankAccount model = this.gridView1.GetRow(e.RowHandle) as ZK_AdjustBankAccount;
            if (model == null)
                return;
            if (e.Column == colBizType)
            {
                // Shows the enum member name for the stored value. Enum.GetName returns null for a
                // value with no member, which leaves the cell blank.
                e.Value = Enum.GetName(typeof(EnumBizType), model.BizType);
            }
            if (e.Column == colStatus)
            {
                e.Value = Enum.GetName(typeof(EnumBillStatus), model.Status);
            }
        }
        #endregion

        #region SqlBar
        private void IniFilterBar()
        {
            // Search fields appear in the order they are added; the business-type field offers
            // only the two account types listed.
            List<ViewFilterPara> listPara = new List<ViewFilterPara>();
            listPara.Add(SearchBarHelper.NewBillID("AdjBankID", "AdjBankID"));
            listPara.Add(SearchBarHelper.NewBizType(EnumBizType.账户初始化, EnumBizType.账户调整));
            listPara.Add(SearchBarHelper.NewBillCode());
            listPara.Add(SearchBarHelper.NewBeginDate());
            listPara.Add(SearchBarHelper.NewEndDate());
            listPara.Add(SearchBarHelper.NewAccountBank());
            listPara.Add(SearchBarHelper.NewHandler());
            listPara.Add(SearchBarHelper.NewBillMaker());
            listPara.Add(SearchBarHelper.NewAuditor());
            listPara.Add(SearchBarHelper.NewBillStatus());
            this.ctrlSearchBar1.UIFilterConfigs = listPara;
        }
        #endregion
    }
}
