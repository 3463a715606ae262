/*
 * Lists customer point adjustment bills in a paged grid, with a collapsible filter bar, opening
 * and multi-row deletion built on the FrmBillListBase hooks. A search-bar click and a pager change
 * both call the base search handler. Search reads the bar's filter through Invoke, adds paging and
 * stores the fetched page in searchResult, which SearchInvoke then pushes into the pager and grid.
 * Deletion runs CheckDelProcess first; Delete then sends the selected keys and keeps the replies
 * in deleteResultList for DeleteInvoke. The grid fills its row number, business type and status
 * columns from each row's model.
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

namespace AlriVik.Client.Points
{
    /// <summary>
    /// 客户积分调整单列表窗体
    /// </summary>
    [UIACModule("其他业务")]
    public partial class FrmCM_PointAdjustList : FrmBillListBase
    {
        #region 初始化
        /// <summary>
        /// Hands the grid, key column, edit form and search bar to the base list form, then makes
        /// the search button a checkable toggle that starts checked, so the filter panel is shown
        /// on open.
        /// </summary>
        public FrmCM_PointAdjustList()
        {
            InitializeComponent();

            this.IDColumn = this.keyAdjustID;
            this.EditForm = new FrmCM_PointAdjustEdit();
            this.Grid = this.gridInfo;
            this.GridView = this.gridView1;
            this.SearchBar = this.ctrlSearchBar1;

            tbtnSearch.Visible = true;
            tbtnSearch.Checked = true;
            tbtnSearch.CheckOnClick = true;
            tbtnSearch.CheckState = CheckState.Checked;
            // The search button toggles the filter panel; the search bar runs the search.
            tbtnSearch.Click -= new EventHandler(tbtnSearch_ButtonClick);
            // Checking or unchecking the button now only changes panel visibility.
            tbtnSearch.CheckStateChanged += new EventHandler(tbtnSearch_CheckStateChanged);
        }
        #endregion

        #region UI
        /// <summary>
        /// 加载时
        /// </summary>
        private void FrmCM_PointAdjustList_Load(object sender, EventArgs e)
        {
            // Constant.PageSize replaces the designer's page size, and the view starts on page 1.
            this.pager1.PageSize = Constant.PageSize;
            this.pager1.PageCurrent = 1;
            this.IniFilterBar();
        }
        /// <summary>
        /// 窗口事件：回车键打开选中单据
        /// </summary>
        private void FrmCM_PointAdjustList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens a bill only while the grid has focus, and it uses the double-click path,
            // so both end in tbtnOpen_Click.
            if (e.KeyCode == Keys.Enter && gridInfo.IsFocused)
            {
                gridView1_DoubleClick(sender, e);
            }
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            // A search from the bar always restarts at page 1, so a changed filter is not applied
            // to the page left over from the previous search.
            pager1.PageCurrent = 1;
            this.tbtnSearch_ButtonClick(sender, e);
        }
        private void tbtnSearch_CheckStateChanged(object sender, EventArgs e)
        {
            // Unchecking the button collapses the split container's first panel; checking it
            // restores the panel.
            this.splitContainer1.Panel1Collapsed = !this.tbtnSearch.Checked;
        }
        private void pager1_PageChanged(object sender, EventArgs e)
        {
            // Unlike a search-bar click, paging keeps PageCurrent, so the search asks for the page
            // the pager moved to.
            this.tbtnSearch_ButtonClick(sender, e);
        }
        #endregion

        #region 数据处理
        /// <summary>
        /// Search fills this field and SearchInvoke reads it; it is reset at the start of each
        /// search so no earlier result carries over.
        /// </summary>
        private ResultInfoExt<PageInfo<CM_PointAdjust>> searchResult;
        /// <summary>
        /// Replies from the delete call, handed from Delete to DeleteInvoke.
        /// </summary>
        private List<ResultInfoExt<CM_PointAdjust>> deleteResultList;

        /// <summary>
        /// 查询过程
        /// </summary>
        protected override void Search()
        {
            FilterInfo filter = null;
            this.searchResult = null;
            // The filter is read on the UI thread; Search runs off it.
            this.Invoke(new FrmBase.InvokeHandler(delegate
            {
                filter = this.ctrlSearchBar1.Filter;
            }));
            if (filter != null)
            {
                // Pager state is copied into the filter on every call, so one object carries both
                // the criteria and the page position.
                filter.PageSize = pager1.PageSize;
                filter.PageIndex = pager1.PageCurrent;
                searchResult = new AlriVikService().CM_PointAdjust_GetPageModelList(filter);
            }
            // The base Search runs only after searchResult is set.
            base.Search();
        }

        /// <summary>
        /// 查询过程 之 UI交互
        /// </summary>
        protected override void SearchInvoke()
        {
            // The grid and pager change only when ProcResultMsg accepts the result and the result
            // holds a page; otherwise the previous rows stay on screen.
            if (ProcResultMsg(this.searchResult))
            {
                PageInfo<CM_PointAdjust> pageRes = this.searchResult.DataExt;
                if (pageRes != null)
                {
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
            // With no rows selected, the warning stops the delete before the confirmation prompt
            // appears.
            if (gridView1.SelectedRowsCount == 0)
            {
                this.Message("请选择要删除的行！", MessageBoxIcon.Warning);
                return false;
            }
            // Only an explicit No cancels; any other dialog result falls through to the base
            // check.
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
            List<CM_PointAdjust> deleteList = new List<CM_PointAdjust>();
            // Walks row handles 0 to RowCount-1 and keeps the selected ones; each stub carries
            // only the logged-in user's OrgID and the key from keyAdjustID.
            for (int i = 0; i < this.gridView1.RowCount; i++)
            {
                if (this.gridView1.IsRowSelected(i))
                {
                    deleteList.Add(new CM_PointAdjust()
                    {
                        OrgID = Constant.LoginUser.OrgID,
                        AdjustID = (long)this.gridView1.GetRowCellValue(i, keyAdjustID)
                    });
                }
            }
            deleteResultList = new AlriVikService().CM_PointAdjust_Delete(deleteList);
            base.Delete();
        }

        /// <summary>
        /// 删除过程 之 UI交互
        /// </summary>
        protected override void DeleteInvoke()
        {
            // The base DeleteInvoke is skipped when ProcResultMsg rejects the replies.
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
            // Negative handles are not data rows, so no value is supplied for them.
            if (e.RowHandle < 0)
                return;
            if (e.Column == clmSqNo)
            {
                // Row numbers are 1-based: handle 0 shows "1." and handle 4 shows "5.".
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
            // The cast yields null for anything that is not a CM_PointAdjust, which ends the
            // handler.
            CM_PointAdjust model = this.gridView1.GetRow(e.RowHandle) as CM_PointAdjust;
            if (model == null)
                return;
            if (e.Column == colBizType)
            {
                // A null BizType is looked up as -1 and a null Status as 0; when no enum member
                // has that value, GetName returns null and the cell stays blank.
                e.Value = Enum.GetName(typeof(EnumBizType), model.BizType ?? -1);
            }
            if (e.Column == colStatus)
            {
                e.Value = Enum.GetName(typeof(EnumBillStatus), model.Status ?? 0);
            }
        }
        #endregion

        #region SqlBar
        /// <summary>
        /// Sets the search bar's fields: bill key, customer ID and name, date range, auditor,
        /// handler, bill maker and status; Search later reads the resulting Filter.
        /// </summary>
        private void IniFilterBar()
        {
            List<ViewFilterPara> listPara = new List<ViewFilterPara>();
            listPara.Add(SearchBarHelper.NewBillID("AdjustID", "AdjustID"));
            listPara.Add(SearchBarHelper.NewTextClientID(EnumClientType.客户));
            listPara.Add(SearchBarHelper.NewTextClientName(EnumClientType.客户));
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
