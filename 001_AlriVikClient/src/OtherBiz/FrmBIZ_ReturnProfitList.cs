/*
 * Lists return-profit bills one page at a time and opens a sales or purchase editor for adding or
 * editing them. Search stores the service reply in searchResult, and SearchInvoke then reads it to
 * fill the pager and grid. Delete and DeleteInvoke pass deleteResultList between them in the same
 * way. EditForm is replaced before each add or open, so the editor type always matches the menu
 * item picked or the focused row's business type. The business-type text that the grid shows is
 * the same text that selects the editor.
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

namespace AlriVik.Client.OtherBiz
{
    /// <summary>
    /// 返利单列表窗体
    /// </summary>
    [UIACModule("其他业务")]
    public partial class FrmBIZ_ReturnProfitList : FrmBillListBase
    {
        #region 初始化
        public FrmBIZ_ReturnProfitList()
        {
            InitializeComponent();

            this.IDColumn = this.keyRetProfitID;
            // The sales editor is only the default. menuBizType_Click and tbtnOpen_Click replace
            // it before each add or open.
            this.EditForm = new FrmBIZ_ReturnProfitEdit();
            this.Grid = this.gridInfo;
            this.GridView = this.gridView1;
            this.SearchBar = this.ctrlSearchBar1;

            // The button starts checked, so the filter panel starts expanded. Unchecking it
            // collapses Panel1 through tbtnSearch_CheckStateChanged.
            tbtnSearch.Visible = true;
            tbtnSearch.Checked = true;
            tbtnSearch.CheckOnClick = true;
            tbtnSearch.CheckState = CheckState.Checked;
            // The search button toggles the filter panel; the search bar runs the search.
            tbtnSearch.Click -= new EventHandler(tbtnSearch_ButtonClick);
            tbtnSearch.CheckStateChanged += new EventHandler(tbtnSearch_CheckStateChanged);

            IniBizTypeDropDownItems();
        }
        #endregion

        #region UI
        private void IniBizTypeDropDownItems()
        {
            this.tbtnAdd.ShowDropDownArrow = true;
            // The Add button only opens its drop-down: a bill type is picked before an editor is made.
            this.tbtnAdd.Click -= tbtnAdd_Click;
            this.tbtnAdd.DropDownItems.Clear();
            // Each item's text is the enum name, and menuBizType_Click compares against that text
            // to pick the editor.
            this.tbtnAdd.DropDownItems.AddRange(new ToolStripMenuItem[] {
                new ToolStripMenuItem(EnumBizType.销售返利.ToString(),null,menuBizType_Click),
                new ToolStripMenuItem(EnumBizType.采购返利.ToString(),null,menuBizType_Click),
            });
        }

        private void menuBizType_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item == null)
                return;
            // Matching is on the exact text. An item that matches neither name keeps whatever
            // EditForm is already set.
            if (item.Text == EnumBizType.销售返利.ToString())
            {
                this.EditForm = new FrmBIZ_ReturnProfitEdit();
            }
            else if (item.Text == EnumBizType.采购返利.ToString())
            {
                this.EditForm = new FrmBIZ_ReturnProfit_CGEdit();
            }
            // Runs the normal add path with the editor just chosen, even though the button's own
            // Click handler was detached.
            this.tbtnAdd_Click(sender, e);
        }

        protected override void tbtnOpen_Click(object sender, EventArgs e)
        {
            // The editor is chosen by the focused row's business type.
            string colBizTypeValue = (gridView1.GetFocusedRowCellValue(colBizType) + string.Empty);
            if (colBizTypeValue == EnumBizType.采购返利.ToString())
            {
                this.EditForm = new FrmBIZ_ReturnProfit_CGEdit();
            }
            else
            {
                this.EditForm = new FrmBIZ_ReturnProfitEdit();
            }
            base.tbtnOpen_Click(sender, e);
        }
        /// <summary>
        /// 加载时
        /// </summary>
        private void FrmBIZ_ReturnProfitList_Load(object sender, EventArgs e)
        {
            // Paging resets to page 1 with the shared page size before the filter bar is built.
            this.pager1.PageSize = Constant.PageSize;
            this.pager1.PageCurrent = 1;
            this.IniFilterBar();
        }
        /// <summary>
        /// 窗口事件：回车键打开选中单据
        /// </summary>
        private void FrmBIZ_ReturnProfitList_KeyDown(object sender, KeyEventArgs e)
        {
            // The check applies only while the grid has focus, so Enter pressed in other controls
            // opens nothing here.
            if (e.KeyCode == Keys.Enter && gridInfo.IsFocused)
            {
                gridView1_DoubleClick(sender, e);
            }
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            // New criteria restart at page 1 instead of keeping the page number from the previous
            // result.
            pager1.PageCurrent = 1;
            this.tbtnSearch_ButtonClick(sender, e);
        }
        private void tbtnSearch_CheckStateChanged(object sender, EventArgs e)
        {
            this.splitContainer1.Panel1Collapsed = !this.tbtnSearch.Checked;
        }
        private void pager1_PageChanged(object sender, EventArgs e)
        {
            // A page change re-runs the search, and Search picks up the new pager1.PageCurrent.
            this.tbtnSearch_ButtonClick(sender, e);
        }
        #endregion

        #region 数据处理
        private ResultInfoExt<PageInfo<BIZ_ReturnProfit>> searchResult;
        private List<ResultInfoExt<BIZ_ReturnProfit>> deleteResultList;

        /// <summary>
        /// 查询过程
        /// </summary>
        protected override void Search()
        {
            FilterInfo filter = null;
            // Cleared first so that a null filter leaves no stale result for SearchInvoke to bind.
            this.searchResult = null;
            // The filter is read on the UI thread; Search runs off it.
            this.Invoke(new FrmBase.InvokeHandler(delegate
            {
                filter = this.ctrlSearchBar1.Filter;
            }));
            if (filter != null)
            {
                // Page values come from pager1, whose pages are numbered from 1. For example, the
                // second page of 25 is sent as PageIndex 2 and PageSize 25.
                filter.PageSize = pager1.PageSize;
                filter.PageIndex = pager1.PageCurrent;
                searchResult = new AlriVikService().BIZ_ReturnProfit_GetPageModelList(filter);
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
                PageInfo<BIZ_ReturnProfit> pageRes = this.searchResult.DataExt;
                if (pageRes != null)
                {
                    // TotalPages and TotalItems are narrowed to int for the pager.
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
            // Selection is checked before the confirmation, so an empty selection only warns and
            // never asks.
            if (gridView1.SelectedRowsCount == 0)
            {
                this.Message("请选择要删除的行！", MessageBoxIcon.Warning);
                return false;
            }
            // Only an explicit No cancels. Any other answer goes on to the base check.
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
            List<BIZ_ReturnProfit> deleteList = new List<BIZ_ReturnProfit>();
            // Each selected row becomes a minimal bill that carries only the login user's
            // organisation and the row's ID. The key cell is unboxed as long.
            for (int i = 0; i < this.gridView1.RowCount; i++)
            {
                if (this.gridView1.IsRowSelected(i))
                {
                    deleteList.Add(new BIZ_ReturnProfit()
                    {
                        OrgID = Constant.LoginUser.OrgID,
                        RetProfitID = (long)this.gridView1.GetRowCellValue(i, keyRetProfitID)
                    });
                }
            }
            deleteResultList = new AlriVikService().BIZ_ReturnProfit_Delete(deleteList);
            base.Delete();
        }

        /// <summary>
        /// 删除过程 之 UI交互
        /// </summary>
        protected override void DeleteInvoke()
        {
            // base.DeleteInvoke runs only when ProcResultMsg accepts the list of per-bill results.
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
            // Shares the open path, so the editor is still chosen by the focused row's business
            // type.
            this.tbtnOpen_Click(sender, e);
        }
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Negative handles are not data rows, so they get no values.
            if (e.RowHandle < 0)
                return;
            if (e.Column == clmSqNo)
            {
                // Numbers are 1-based and follow the row handle, so handle 0 shows "1.".
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
            BIZ_ReturnProfit model = this.gridView1.GetRow(e.RowHandle) as BIZ_ReturnProfit;
            if (model == null)
                return;
            if (e.Column == colBizType)
            {
                // A null BizType is looked up as -1 and a null Status as 0. A value with no enum
                // name gives null. The name produced here is what tbtnOpen_Click compares to
                // choose the editor.
                e.Value = Enum.GetName(typeof(EnumBizType), model.BizType ?? -1);
            }
            if (e.Column == colStatus)
            {
                e.Value = Enum.GetName(typeof(EnumBillStatus), model.Status ?? 0);
            }
        }
        #endregion

        #region SqlBar
        private void IniFilterBar()
        {
            List<ViewFilterPara> listPara = new List<ViewFilterPara>();
            listPara.Add(SearchBarHelper.NewBillID("RetProfitID", "RetProfitID"));
            // Offers the same two business types as the Add menu, so searches cover both editors'
            // bills.
            listPara.Add(SearchBarHelper.NewBizType(EnumBizType.销售返利, EnumBizType.采购返利));
            listPara.Add(SearchBarHelper.NewTextClientID(EnumClientType.客户));
            listPara.Add(SearchBarHelper.NewBillCode());
            listPara.Add(SearchBarHelper.NewBeginDate());
            listPara.Add(SearchBarHelper.NewEndDate());
            listPara.Add(SearchBarHelper.NewAuditor());
            listPara.Add(SearchBarHelper.NewHandler());
            listPara.Add(SearchBarHelper.NewBillMaker());
            listPara.Add(SearchBarHelper.NewBillStatus());
            // The filter fields are added in this order; the list is handed to the search bar in a
            // single assignment.
            this.ctrlSearchBar1.UIFilterConfigs = listPara;
        }
        #endregion
    }
}
