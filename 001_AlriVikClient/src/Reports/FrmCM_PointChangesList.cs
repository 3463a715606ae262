/*
 * Lists point changes per bill one page at a time. Search reads the filter, adds the pager's page
 * size and current page, and asks AlriVikService for that page. SearchInvoke copies the totals
 * into the pager and binds the page's rows to gridInfo through listGrid. The unbound columns and
 * the open action look up rows in listGrid by data-source index, so it must hold what the grid
 * shows. Opening a row, by double-click or the open button, shows its source bill for the row's
 * business type.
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
using AlriVik.RestWrapper;
using RestAPI.Wrapper;

namespace AlriVik.Client.Reports
{
    /// <summary>
    /// 客户积分变动明细报表：每张单据给客户带来的积分收入（正）或支出（负）
    /// </summary>
    [UIACModule("报表查询")]
    public partial class FrmCM_PointChangesList : FrmSearchBase
    {
        /// <summary>
        /// Holds the rows of the current page; replaced with an empty list at the start of every
        /// search.
        /// </summary>
        private List<CM_PointChanges> listGrid;
        private ResultInfoExt<PageInfo<CM_PointChanges>> searchResult;

        public FrmCM_PointChangesList()
        {
            InitializeComponent();
            IDColumn = keyBillID;
            Grid = gridInfo;
            GridView = gridView1;
            SearchBar = ctrlSearchBar1;
            // The search button shows or hides the filter bar; the bar's own button searches.
            tbtnSearch.Click -= tbtnSearch_ButtonClick;
            tbtnSearch.CheckStateChanged += tbtnSearch_CheckStateChanged;
            IniFilterBar();
        }

        private void FrmCM_PointChangesList_Load(object sender, EventArgs e)
        {
            // Replaces the designer's page size of 25 with Constant.PageSize before any search
            // sends it.
            pager1.PageSize = Constant.PageSize;
        }

        private void tbtnSearch_CheckStateChanged(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = !tbtnSearch.Checked;
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            // A search from the bar starts again at page 1, so a page number from the old filter
            // is not sent with new filters.
            pager1.PageCurrent = 1;
            this.tbtnSearch_ButtonClick(sender, e);
        }

        private void pager1_PageChanged(object sender, EventArgs e)
        {
            // Runs the same search again; only PageCurrent has changed.
            tbtnSearch_ButtonClick(sender, e);
        }

        #region 查询

        protected override void Search()
        {
            FilterInfo filter = null;
            searchResult = null;
            listGrid = new List<CM_PointChanges>();
            this.Invoke(new InvokeHandler(() =>
            {
                filter = ctrlSearchBar1.Filter;
            }));
            if (filter != null)
            {
                filter.PageSize = pager1.PageSize;
                // The pager counts pages from 1, as its start value of 1 shows.
                filter.PageIndex = pager1.PageCurrent;
                searchResult = new AlriVikService().CM_PointChanges_GetPageModelList(filter);
            }
            base.Search();
        }

        protected override void SearchInvoke()
        {
            if (ProcResultMsg(searchResult))
            {
                PageInfo<CM_PointChanges> listPage = searchResult.DataExt;
                // If DataExt is null, the pager and the grid keep their previous state.
                if (listPage != null)
                {
                    pager1.PageCount = (int)listPage.TotalPages;
                    pager1.ItemCount = (int)listPage.TotalItems;
                    listGrid = listPage.Items ?? new List<CM_PointChanges>();
                    gridInfo.DataSource = listGrid;
                    GridViewHelper.BestFit(gridView1, null);
                }
            }
        }

        #endregion

        #region 表格

        /// <summary>
        /// 打开积分变动的来源单据：按行的业务类型打开
        /// </summary>
        protected override void tbtnOpen_Click(object sender, EventArgs e)
        {
            // Maps the focused view row, after any sorting, to its position in listGrid; it
            // returns a negative value when no data row is focused.
            int index = gridView1.GetFocusedDataSourceRowIndex();
            if (listGrid == null || index < 0 || index >= listGrid.Count)
            {
                MessageThread(this, "请在表格里选择编辑行!", MessageBoxIcon.Warning);
                return;
            }
            CM_PointChanges item = listGrid[index];
            // BizType chooses which bill form to open and BillID chooses which bill, so both are
            // needed.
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
            if (e.RowHandle < 0 || listGrid == null)
                return;
            if (e.Column == clmSqNo)
            {
                e.Value = string.Format("{0}.", e.RowHandle + 1);
                return;
            }
            // Search can empty listGrid while the grid is still bound to the old rows, so the
            // index is checked before it is used.
            if (e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= listGrid.Count)
                return;
            CM_PointChanges item = listGrid[e.ListSourceRowIndex];
            if (e.Column == colBizType)
            {
                // Shows the enum member's name; a value that matches no member of EnumBizType
                // gives null from Enum.GetName.
                e.Value = item.BizType.HasValue ? Enum.GetName(typeof(EnumBizType), item.BizType.Value) : string.Empty;
            }
            else if (e.Column == colPointValue)
            {
                // PointValue is the size of the change; InOutFlag -1 makes it an outgo.
                decimal value = item.PointValue ?? 0;
                // PointValue 30 with InOutFlag -1 gives -30, and so does -30. With any flag of 0
                // or more the value keeps its own sign. A null value gives 0.
                e.Value = item.InOutFlag < 0 ? -Math.Abs(value) : value;
            }
        }

        #endregion

        /// <summary>
        /// 查询条件：日期、客户、业务类型、经手人
        /// </summary>
        private void IniFilterBar()
        {
            // The business-type filter allows only four types: sales out, sales return, point
            // exchange and point adjustment.
            ctrlSearchBar1.UIFilterConfigs = new List<ViewFilterPara>()
            {
                SearchBarHelper.NewBeginDate(),
                SearchBarHelper.NewEndDate(),
                SearchBarHelper.NewTextClientID(EnumClientType.客户),
                SearchBarHelper.NewTextClientName(EnumClientType.客户),
                SearchBarHelper.NewBizType(EnumBizType.销售出库, EnumBizType.销售退货, EnumBizType.积分兑换, EnumBizType.积分调整),
                SearchBarHelper.NewHandler(),
            };
        }
    }
}
