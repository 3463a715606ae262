/*
 * Shows cost-price adjustment bills in a paged grid, with a search bar in the left panel that can
 * be hidden. Search builds a FilterInfo from the search bar and the pager's page size and index,
 * limits it to the cost-adjustment business type and fetches one page from the service;
 * SearchInvoke then loads the page counts into the pager and the rows into the grid. A search
 * starts from the search bar's button, which first resets to page 1, or from a pager page change.
 * Delete sends an ID-only record for each selected row, and DeleteInvoke hands on to the base form
 * only when the result is accepted.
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
    /// 库存成本调价单据列表窗体
    /// </summary>
    [UIACModule("仓库管理")]
    public partial class FrmBIZ_AdjustCostPriceList : FrmBillListBase
    {
        #region 初始化
        public FrmBIZ_AdjustCostPriceList()
        {
            InitializeComponent();

            // Gives the base list form the key column, edit form, grid, view and search bar it
            // works with.
            this.IDColumn = this.keyAdjPriceID;
            this.EditForm = new FrmBIZ_AdjustCostPriceEdit();
            this.Grid = this.gridInfo;
            this.GridView = this.gridView1;
            this.SearchBar = this.ctrlSearchBar1;

            // The button starts checked, so the filter panel is shown when the form opens.
            tbtnSearch.Visible = true;
            tbtnSearch.Checked = true;
            tbtnSearch.CheckOnClick = true;
            tbtnSearch.CheckState = CheckState.Checked;
            // The search button toggles the filter panel; the search bar runs the search.
            tbtnSearch.Click -= new EventHandler(tbtnSearch_ButtonClick);
            tbtnSearch.CheckStateChanged += new EventHandler(tbtnSearch_CheckStateChanged);
        }
        #endregion

        #region UI
        /// <summary>
        /// 加载时
        /// </summary>
        private void FrmBIZ_AdjustCostPriceList_Load(object sender, EventArgs e)
        {
            // Replaces the designer's page size of 25 with the shared setting before any search.
            this.pager1.PageSize = Constant.PageSize;
            this.pager1.PageCurrent = 1;
            this.IniFilterBar();
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            // A new search starts from page 1; without this a search made from page 3 would ask
            // the server for page 3 of the new result.
            pager1.PageCurrent = 1;
            this.tbtnSearch_ButtonClick(sender, e);
        }

        /// <summary>
        /// Unchecked collapses the left panel holding the search bar; checked shows it again.
        /// </summary>
        private void tbtnSearch_CheckStateChanged(object sender, EventArgs e)
        {
            this.splitContainer1.Panel1Collapsed = !this.tbtnSearch.Checked;
        }

        private void pager1_PageChanged(object sender, EventArgs e)
        {
            // Keeps the pager's current page, so only the page index in the filter changes.
            this.tbtnSearch_ButtonClick(sender, e);
        }
        #endregion

        #region 数据处理
        /// <summary>
        /// Carries the fetched page from Search to SearchInvoke; it is reset to null first, so a
        /// null filter leaves no stale result.
        /// </summary>
        private ResultInfoExt<PageInfo<BIZ_AdjustPrice>> searchResult;
        /// <summary>
        /// Carries the per-bill delete results from Delete to DeleteInvoke.
        /// </summary>
        private List<ResultInfoExt<BIZ_AdjustPrice>> deleteResultList;

        /// <summary>
        /// 查询过程
        /// </summary>
        protected override void Search()
        {
            FilterInfo filter = null;
            this.searchResult = null;
            // Search runs off the UI thread, so the filter is read through Invoke.
            this.Invoke(new FrmBase.InvokeHandler(delegate
            {
                filter = this.ctrlSearchBar1.Filter;
            }));
            if (filter != null)
            {
                filter.PageSize = pager1.PageSize;
                filter.PageIndex = pager1.PageCurrent;
                // The same bill table holds other kinds too: only this list's kinds are asked for.
                filter.Paras.Add(new FilterPara { ParaName = "BizType", Column = "BizType", Oper = EnumFilterOper.In, Value = (int)EnumBizType.库存成本调价 });
                searchResult = new AlriVikService().BIZ_AdjustPrice_GetPageModelList(filter);
            }
            base.Search();
        }

        /// <summary>
        /// 查询过程 之 UI交互
        /// </summary>
        protected override void SearchInvoke()
        {
            if (ProcResultMsg(this.searchResult))
            {
                PageInfo<BIZ_AdjustPrice> pageRes = this.searchResult.DataExt;
                if (pageRes != null)
                {
                    // The totals are cast to int for the pager.
                    pager1.PageCount = (int)pageRes.TotalPages;
                    pager1.ItemCount = (int)pageRes.TotalItems;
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
            // With nothing selected the user is warned and the delete stops before the
            // confirmation prompt.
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
            List<BIZ_AdjustPrice> deleteList = new List<BIZ_AdjustPrice>();
            // Walks every row index and keeps the selected ones; each record carries only the
            // login organisation and the bill ID, which is all the delete call is given.
            for (int i = 0; i < this.gridView1.RowCount; i++)
            {
                if (this.gridView1.IsRowSelected(i))
                {
                    deleteList.Add(new BIZ_AdjustPrice()
                    {
                        OrgID = Constant.LoginUser.OrgID,
                        AdjPriceID = (long)this.gridView1.GetRowCellValue(i, keyAdjPriceID)
                    });
                }
            }
            deleteResultList = new AlriVikService().BIZ_AdjustPrice_Delete(deleteList);
            base.Delete();
        }

        /// <summary>
        /// 删除过程 之 UI交互
        /// </summary>
        protected override void DeleteInvoke()
        {
            if (this.ProcResultMsg(this.deleteResultList))
            {
                // The base delete handling runs only when the result check succeeds.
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

        /// <summary>
        /// Both columns are unbound, so their values come only from here.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Negative handles are not data rows, so they get no value.
            if (e.RowHandle < 0)
                return;
            if (e.Column == clmSqNo)
            {
                // Numbers rows from the handle, e.g. handle 0 shows "1."; the grid holds one page,
                // so numbering restarts at 1 on each page.
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
            BIZ_AdjustPrice model = this.gridView1.GetRow(e.RowHandle) as BIZ_AdjustPrice;
            if (model == null)
                return;
            if (e.Column == colStatus)
            {
                // Shows the status enum member's name; a value with no defined member yields null
                // and an empty cell.
                e.Value = Enum.GetName(typeof(EnumBillStatus), model.Status);
            }
        }
        #endregion

        #region SqlBar
        /// <summary>
        /// Lists the fields the search bar offers; the bill-ID field is tied to AdjPriceID.
        /// </summary>
        private void IniFilterBar()
        {
            List<ViewFilterPara> listPara = new List<ViewFilterPara>();
            listPara.Add(SearchBarHelper.NewBillID("AdjPriceID", "AdjPriceID"));
            listPara.Add(SearchBarHelper.NewWH());
            listPara.Add(SearchBarHelper.NewBillCode());
            listPara.Add(SearchBarHelper.NewBeginDate());
            listPara.Add(SearchBarHelper.NewEndDate());
            listPara.Add(SearchBarHelper.NewAuditor());
            listPara.Add(SearchBarHelper.NewHandler());
            listPara.Add(SearchBarHelper.NewBillMaker());
            listPara.Add(SearchBarHelper.NewBillStatus());
            this.ctrlSearchBar1.UIFilterConfigs = listPara;
        }
        #endregion
    }
}
