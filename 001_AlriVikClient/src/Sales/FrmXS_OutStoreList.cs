/*
 * A list window for sales out-store and sales-return bills, built on FrmBillListBase. The
 * constructor hands the grid, view, ID column, search bar and a default edit form to the base
 * class. Searches start from the search bar or the pager: Search reads the filter and fetches one
 * page into searchResult, then SearchInvoke binds that page to the grid and updates the pager.
 * Delete and DeleteInvoke pass results the same way through deleteResultList. The grid's
 * unbound-column and draw handlers derive the displayed amounts and flip the sign for return
 * bills.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;
using AlriVik.Model;
using AlriVik.Client.Utility;
using AlriVik.Model.Views;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace AlriVik.Client.Sales
{
    /// <summary>
    /// 销售出库单列表窗体
    /// </summary>
    [UIACModule("销售管理")]
    public partial class FrmXS_OutStoreList : FrmBillListBase
    {
        #region 初始化
        /// <summary>
        /// True once Delete has run in this window, or when the edit form currently assigned
        /// reports changes; EditForm is replaced on each open, so only the latest one is asked.
        /// </summary>
        public bool IsChanged
        {
            get
            {
                return isDelete || EditForm.IsChanged;
            }
        }

        public FrmXS_OutStoreList()
        {
            InitializeComponent();

            // The base class works through these members, so they must be set before any search,
            // open or delete runs.
            this.IDColumn = this.keyOutStoreID;
            this.EditForm = new FrmXS_OutStoreEdit();
            this.Grid = this.gridInfo;
            this.GridView = this.gridView1;
            this.SearchBar = this.ctrlSearchBar1;

            tbtnSearch.Visible = true;
            tbtnSearch.Checked = true;
            tbtnSearch.CheckOnClick = true;
            tbtnSearch.CheckState = CheckState.Checked;
            // Removing the search click handler turns the button into a toggle for the filter
            // panel; searches then come only from the search bar's ClickSearch and the pager.
            tbtnSearch.Click -= new EventHandler(tbtnSearch_ButtonClick);
            tbtnSearch.CheckStateChanged += new EventHandler(tbtnSearch_CheckStateChanged);

            IniBizTypeDropDownItems();
        }
        #endregion

        #region UI
        /// <summary>
        /// The Add button becomes a drop-down with its direct click removed, so a new bill is
        /// always started by choosing a business type; both items share menuBizType_Click, which
        /// tells them apart by their text.
        /// </summary>
        private void IniBizTypeDropDownItems()
        {
            this.tbtnAdd.ShowDropDownArrow = true;
            this.tbtnAdd.Click -= tbtnAdd_Click;
            this.tbtnAdd.DropDownItems.Clear();
            this.tbtnAdd.DropDownItems.AddRange(new ToolStripMenuItem[] {
                new ToolStripMenuItem(EnumBizType.销售出库.ToString(),null,menuBizType_Click),
                new ToolStripMenuItem(EnumBizType.销售退货.ToString(),null,menuBizType_Click),
            });
        }

        /// <summary>
        /// The item text is the enum name, and it picks the edit form before the base add runs;
        /// text that matches neither type keeps whatever EditForm was set before.
        /// </summary>
        private void menuBizType_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item == null)
                return;
            if (item.Text == EnumBizType.销售出库.ToString())
            {
                this.EditForm = new FrmXS_OutStoreEdit();
            }
            else if (item.Text == EnumBizType.销售退货.ToString())
            {
                this.EditForm = new FrmXS_OutStoreReturnEdit();
            }
            this.tbtnAdd_Click(sender, e);
        }

        /// <summary>
        /// The BizType column holds the enum name produced by the unbound-data handler. Appending
        /// string.Empty turns a null cell (no focused row) into "", so that case opens the
        /// out-store edit form.
        /// </summary>
        protected override void tbtnOpen_Click(object sender, EventArgs e)
        {
            string colBizTypeValue = (gridView1.GetFocusedRowCellValue(colBizType) + string.Empty);
            if (colBizTypeValue == EnumBizType.销售退货.ToString())
            {
                this.EditForm = new FrmXS_OutStoreReturnEdit();
            }
            else
            {
                this.EditForm = new FrmXS_OutStoreEdit();
            }
            base.tbtnOpen_Click(sender, e);
        }
        /// <summary>
        /// 加载时
        /// </summary>
        private void FrmXS_OutStoreList_Load(object sender, EventArgs e)
        {
            // Constant.PageSize replaces the designer's page size of 25 before the filter bar is
            // built.
            this.pager1.PageSize = Constant.PageSize;
            this.pager1.PageCurrent = 1;
            this.IniFilterBar();
        }
        /// <summary>
        /// 窗口事件：回车键打开选中单据
        /// </summary>
        private void FrmXS_OutStoreList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the bill only while the grid has focus, reusing the double-click path.
            if (e.KeyCode == Keys.Enter && gridInfo.IsFocused)
            {
                gridView1_DoubleClick(sender, e);
            }
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            // A new search always restarts at page 1, while a page change keeps the page the pager
            // moved to.
            pager1.PageCurrent = 1;
            this.tbtnSearch_ButtonClick(sender, e);
        }
        private void tbtnSearch_CheckStateChanged(object sender, EventArgs e)
        {
            this.splitContainer1.Panel1Collapsed = !this.tbtnSearch.Checked;
        }
        private void pager1_PageChanged(object sender, EventArgs e)
        {
            this.tbtnSearch_ButtonClick(sender, e);
        }
        #endregion

        #region 数据处理
        /// <summary>
        /// 查询过程
        /// </summary>
        protected override void Search()
        {
            // Results are cleared first, so a null filter leaves searchResult null when the base
            // search goes on to SearchInvoke.
            FilterInfo filter = null;
            this.searchResult = null;
            this.listGrid = null;
            // The filter is read inside Invoke, so the search bar is always accessed on its UI
            // thread.
            this.Invoke(new FrmBase.InvokeHandler(delegate
            {
                filter = this.ctrlSearchBar1.Filter;
            }));
            if (filter != null)
            {
                // PageIndex takes the pager's current page, which starts at 1.
                filter.PageSize = pager1.PageSize;
                filter.PageIndex = pager1.PageCurrent;
                searchResult = new AlriVikService().XS_OutStore_GetPageModelList(filter);
            }
            base.Search();
        }

        /// <summary>
        /// 查询过程 之 UI交互
        /// </summary>
        protected override void SearchInvoke()
        {
            // The grid and pager change only when ProcResultMsg accepts the result and it carries
            // a page; otherwise the previous rows stay bound.
            if (ProcResultMsg(this.searchResult))
            {
                PageInfo<XS_OutStore> pageRes = this.searchResult.DataExt;
                if (pageRes != null)
                {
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
            // Deletion needs at least one selected row and a No-free confirmation before the base
            // checks run.
            if (gridView1.SelectedRowsCount == 0)
            {
                this.Message("请选择要删除的行！", MessageBoxIcon.Warning);
                if (this.gridInfo.Enabled)
                {
                    this.gridInfo.Focus();
                }
                return false;
            }
            if ((this.Message("确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No))
            {
                return false;
            }

            return base.CheckDelProcess();
        }
        private List<XS_OutStore> listGrid;
        /// <summary>
        /// 删除过程
        /// </summary>
        protected override void Delete()
        {
            // Every row index up to RowCount is tested for selection, and each selected one
            // becomes a minimal model holding the login org and the bill ID; the ID cell must hold
            // a boxed long for the cast to succeed.
            List<XS_OutStore> deleteList = new List<XS_OutStore>();
            for (int i = 0; i < this.gridView1.RowCount; i++)
            {
                if (this.gridView1.IsRowSelected(i))
                {
                    XS_OutStore pd = new XS_OutStore()
                    {
                        OrgID = Constant.LoginUser.OrgID,
                        OutStoreID = (long)this.gridView1.GetRowCellValue(i, keyOutStoreID)
                    };
                    deleteList.Add(pd);
                }
            }

            deleteResultList = new AlriVikService().XS_OutStore_Delete(deleteList);
            base.Delete();
            // Set after the base delete so IsChanged reports that the list's data was changed.
            isDelete = true;
        }
        /// <summary>
        /// Set by Delete and read by IsChanged.
        /// </summary>
        private bool isDelete;
        /// <summary>
        /// Written by Search and read by SearchInvoke.
        /// </summary>
        private ResultInfoExt<PageInfo<XS_OutStore>> searchResult;
        /// <summary>
        /// Written by Delete and read by DeleteInvoke.
        /// </summary>
        private List<ResultInfoExt<XS_OutStore>> deleteResultList;
        /// <summary>
        /// 删除过程 之 UI交互
        /// </summary>
        protected override void DeleteInvoke()
        {
            // The base UI step runs only when ProcResultMsg accepts every delete result.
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
        /// <summary>
        /// Return bills paint the seven amount columns red, matching their negated values; a bill
        /// awaiting audit paints every cell red, whatever its type. Group and other negative row
        /// handles are skipped.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
                return;
            object row = this.gridView1.GetRow(e.RowHandle);
            XS_OutStore model = row as XS_OutStore;
            if (model == null)
                return;
            int bizType = model.BizType.Value;
            // -1 when BizType equals the sales-return value, otherwise 1; the unbound-data handler
            // uses the same rule.
            int symbol = ((int)EnumBizType.销售退货).Equals(model.BizType) ? -1 : 1;// 源单方向符号 若为负则为销售退货单，一般用来把负数标红
            if (symbol < 0) // 若为负则为销售退货单，一般用来把负数标红
            {
                if (e.Column == colQuantity
                    || e.Column == colAmount
                    || e.Column == colPaidAmount
                    || e.Column == colBalanceAmount
                    || e.Column == colReduceAmount
                    || e.Column == colReceivedAmount
                    || e.Column == colUnPaidAmount
                    )
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
            if (model.Status != null)
            {
                if (model.Status.Value == (int)EnumBillStatus.待审核)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }
        /// <summary>
        /// Fills the unbound columns for each data row. Quantity, amount and paid amount are
        /// multiplied by symbol, while balance and reduce amounts are shown unchanged.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.RowHandle < 0)
                return;
            object row = this.gridView1.GetRow(e.RowHandle);
            if (e.Column == clmSqNo)
            {
                // Row handle 0 shows "1."; this runs before the model check, so any data row gets
                // a number.
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
            XS_OutStore model = row as XS_OutStore;
            if (model == null)
                return;
            int bizType = model.BizType.Value;
            int symbol = ((int)EnumBizType.销售退货).Equals(model.BizType) ? -1 : 1;// 源单方向符号 若为负则为销售退货单，一般用来把负数标红
            if (e.Column == colBizType)
            {
                e.Value = Enum.GetName(typeof(EnumBizType), model.BizType);
            }

            if (e.Column == colQuantity)
            {
                if (model.Quantity != null)
                {
                    e.Value = model.Quantity.Value * symbol;
                }
            }
            if (e.Column == colAmount)
            {
                if (model.Amount != null)
                {
                    e.Value = model.Amount.Value * symbol;
                }
            }
            if (e.Column == colPaidAmount)
            {
                if (model.PaidAmount != null)
                {
                    e.Value = model.PaidAmount.Value * symbol;
                }
            }
            if (e.Column == colBalanceAmount)
            {
                if (model.BalanceAmount != null)
                {
                    e.Value = model.BalanceAmount;
                }
            }
            if (e.Column == colReduceAmount)
            {
                if (model.ReduceAmount != null)
                {
                    e.Value = model.ReduceAmount;
                }
            }
            if (e.Column == colReceivedAmount)
            {
                if (model.PaidAmount != null || model.BalanceAmount != null)
                {
                    // Received = paid × symbol + balance − reduce. For a return with paid 100,
                    // balance 20 and reduce 5, that gives −100 + 15 = −85.
                    e.Value = (model.PaidAmount ?? 0) * symbol +
                            ((model.BalanceAmount ?? 0) - (model.ReduceAmount ?? 0));
                }
            }
            if (e.Column == colUnPaidAmount)
            {
                // Only bills with a status above 0 get a value. For an out-store bill with amount
                // 500, paid 300 and balance 50, this gives (500 − 300) × 1 − 50 = 150; a result of
                // exactly 0 leaves the cell empty.
                if ((model.Status ?? 0) > 0)
                {
                    decimal unPaidAmount = ((model.Amount ?? 0) - (model.PaidAmount ?? 0)) * symbol
                        - (model.BalanceAmount ?? 0);
                    if (unPaidAmount != 0)
                    {
                        e.Value = unPaidAmount;
                    }
                }
            }
            if (e.Column == colStatus)
            {
                e.Value = Enum.GetName(typeof(EnumBillStatus), model.Status);
            }
        }
        #endregion

        #region SqlBar
        /// <summary>
        /// Builds the search bar's filter definitions when the form loads; the business-type filter
        /// offers only sales out-store and sales return, and the bill-ID and order-ID filters map
        /// to the OutStoreID and OrderID fields.
        /// </summary>
        private void IniFilterBar()
        {
            List<ViewFilterPara> listPara = new List<ViewFilterPara>();
            listPara.Add(SearchBarHelper.NewBillID("OutStoreID", "OutStoreID"));
            listPara.Add(SearchBarHelper.NewTextClientID(EnumClientType.客户));
            listPara.Add(SearchBarHelper.NewTextClientName(EnumClientType.客户));
            listPara.Add(SearchBarHelper.NewBizType(EnumBizType.销售出库, EnumBizType.销售退货));
            listPara.Add(SearchBarHelper.NewWH());
            listPara.Add(SearchBarHelper.NewBillCode());
            listPara.Add(SearchBarHelper.NewBeginDate());
            listPara.Add(SearchBarHelper.NewEndDate());
            listPara.Add(SearchBarHelper.NewPaymentType());
            listPara.Add(SearchBarHelper.NewAccountBank());
            listPara.Add(SearchBarHelper.NewInvoiceType());
            listPara.Add(SearchBarHelper.NewAuditor());
            listPara.Add(SearchBarHelper.NewHandler());
            listPara.Add(SearchBarHelper.NewBillMaker());
            listPara.Add(SearchBarHelper.NewBillID("OrderID", "OrderID"));
            listPara.Add(SearchBarHelper.NewBillStatus());
            this.ctrlSearchBar1.UIFilterConfigs = listPara;
        }
        #endregion

    }
}
