/*
 * Lists purchase enter-store and purchase return bills for the login organisation in a paged
 * DevExpress grid, and fills in the base bill-list form's search, open, add and delete hooks. A
 * search reads the filter from the side search bar and asks the service for one page, storing the
 * result in a field. The matching Invoke override then shows that result on the grid and pager;
 * delete works the same way with its own result field. The two bill kinds share one grid, so the
 * biz type of a row chooses the edit form and the signs and colours of the money columns.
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

namespace AlriVik.Client.Purchase
{
    /// <summary>
    /// 采购入库单列表窗体
    /// </summary>
    [UIACModule("采购管理")]
    public partial class FrmCG_EnterStoreList : FrmBillListBase
    {
        #region 初始化
        /// <summary>
        /// Wires the designer controls into the base class and swaps the search and add buttons'
        /// default click handlers for this form's own toggle and menu.
        /// </summary>
        public FrmCG_EnterStoreList()
        {
            InitializeComponent();

            // IDColumn, EditForm, Grid, GridView and SearchBar must be set before the form is
            // used, since the base list logic works through them.
            this.IDColumn = this.keyEnterStoreID;
            this.EditForm = new FrmCG_EnterStoreEdit();
            this.Grid = this.gridInfo;
            this.GridView = this.gridView1;
            this.SearchBar = this.ctrlSearchBar1;

            // The filter panel starts open because the button starts checked, and CheckOnClick
            // makes every click flip that state.
            tbtnSearch.Visible = true;
            tbtnSearch.Checked = true;
            tbtnSearch.CheckOnClick = true;
            tbtnSearch.CheckState = CheckState.Checked;
            // The search button toggles the filter panel, as on the other bill lists.
            tbtnSearch.Click -= new EventHandler(tbtnSearch_ButtonClick);
            // Collapsing or showing the panel follows the checked state, whatever changed it.
            tbtnSearch.CheckStateChanged += new EventHandler(tbtnSearch_CheckStateChanged);

            IniBizTypeDropDownItems();
        }
        #endregion

        #region UI
        /// <summary>
        /// Builds the Add drop-down with one item per bill kind, all sharing menuBizType_Click.
        /// </summary>
        private void IniBizTypeDropDownItems()
        {
            this.tbtnAdd.ShowDropDownArrow = true;
            // Add opens a drop-down of the two bill kinds.
            this.tbtnAdd.Click -= tbtnAdd_Click;
            // Clearing first means calling this again leaves two items, not four.
            this.tbtnAdd.DropDownItems.Clear();
            this.tbtnAdd.DropDownItems.AddRange(new ToolStripMenuItem[] {
                new ToolStripMenuItem(EnumBizType.采购入库.ToString(),null,menuBizType_Click),
                new ToolStripMenuItem(EnumBizType.采购退货.ToString(),null,menuBizType_Click),
            });
        }

        /// <summary>
        /// Swaps in the edit form for the clicked kind, then runs the base add flow with it.
        /// </summary>
        private void menuBizType_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item == null)
                return;
            // The item is matched by its caption, which was built from the same enum ToString, so
            // the two stay in step.
            if (item.Text == EnumBizType.采购入库.ToString())
            {
                this.EditForm = new FrmCG_EnterStoreEdit();
            }
            else if (item.Text == EnumBizType.采购退货.ToString())
            {
                this.EditForm = new FrmCG_EnterStoreReturnEdit();
            }
            // A caption matching neither kind keeps the current EditForm.
            this.tbtnAdd_Click(sender, e);
        }

        /// <summary>
        /// Appending string.Empty turns a missing focused value into an empty string, and any value
        /// other than the return name opens the enter-store editor.
        /// </summary>
        protected override void tbtnOpen_Click(object sender, EventArgs e)
        {
            // The editor is chosen by the focused row's biz type: returns open the return editor.
            string colBizTypeValue = (gridView1.GetFocusedRowCellValue(colBizType) + string.Empty);
            if (colBizTypeValue == EnumBizType.采购退货.ToString())
            {
                this.EditForm = new FrmCG_EnterStoreReturnEdit();
            }
            else
            {
                this.EditForm = new FrmCG_EnterStoreEdit();
            }
            base.tbtnOpen_Click(sender, e);
        }
        /// <summary>
        /// 加载时
        /// </summary>
        private void FrmCG_EnterStoreList_Load(object sender, EventArgs e)
        {
            // Starts on page 1 at the shared page size; the filter bar is configured here, after
            // the designer has built the controls.
            this.pager1.PageSize = Constant.PageSize;
            this.pager1.PageCurrent = 1;
            this.IniFilterBar();
        }
        /// <summary>
        /// 窗口事件：回车键打开选中单据
        /// </summary>
        private void FrmCG_EnterStoreList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the focused bill only while the grid has focus, so Enter typed in the
            // search bar does not open a bill.
            if (e.KeyCode == Keys.Enter && gridInfo.IsFocused)
            {
                gridView1_DoubleClick(sender, e);
            }
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            // A new filter always restarts at page 1, so it is never applied to a page number left
            // from an earlier search.
            pager1.PageCurrent = 1;
            this.tbtnSearch_ButtonClick(sender, e);
        }
        private void tbtnSearch_CheckStateChanged(object sender, EventArgs e)
        {
            this.splitContainer1.Panel1Collapsed = !this.tbtnSearch.Checked;
        }
        private void pager1_PageChanged(object sender, EventArgs e)
        {
            // Paging runs the same search with the filter as the bar shows it now and the page the
            // pager holds.
            this.tbtnSearch_ButtonClick(sender, e);
        }
        #endregion

        #region 数据处理
        /// <summary>
        /// 查询过程
        /// </summary>
        protected override void Search()
        {
            FilterInfo filter = null;
            // Clearing the old result means a refused filter leaves null for SearchInvoke, not the
            // previous page.
            this.searchResult = null;
            // The filter is read on the UI thread; a filter the bar refuses sends no request.
            this.Invoke(new FrmBase.InvokeHandler(delegate
            {
                filter = this.ctrlSearchBar1.Filter;
            }));
            if (filter != null)
            {
                filter.PageSize = pager1.PageSize;
                filter.PageIndex = pager1.PageCurrent;
                // The page size and number ride on the filter, so the service returns only that
                // page together with totals.
                searchResult = new AlriVikService().CG_EnterStore_GetPageModelList(filter);
            }
            base.Search();
        }

        /// <summary>
        /// 查询过程 之 UI交互
        /// </summary>
        protected override void SearchInvoke()
        {
            // The grid and pager change only when ProcResultMsg accepts the result; a null page
            // body leaves them unchanged.
            if (ProcResultMsg(this.searchResult))
            {
                PageInfo<CG_EnterStore> pageRes = this.searchResult.DataExt;
                if (pageRes != null)
                {
                    // Totals come back as wider numbers and are cast to int for the pager.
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
            // With nothing selected the user is warned and the grid gets focus again if enabled,
            // and no delete is started.
            if (gridView1.SelectedRowsCount == 0)
            {
                this.Message("请选择要删除的行！", MessageBoxIcon.Warning);
                if (this.gridInfo.Enabled)
                {
                    this.gridInfo.Focus();
                }
                return false;
            }
            // Answering No to the confirm cancels; any other answer goes on to the base check.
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
            // Each selected row becomes a model that carries only the login organisation and its
            // bill key, which is all the delete call is given.
            List<CG_EnterStore> deleteList = new List<CG_EnterStore>();
            for (int i = 0; i < this.gridView1.RowCount; i++)
            {
                if (this.gridView1.IsRowSelected(i))
                {
                    CG_EnterStore pd = new CG_EnterStore()
                    {
                        OrgID = Constant.LoginUser.OrgID,
                        EnterStoreID = (long)this.gridView1.GetRowCellValue(i, keyEnterStoreID)
                    };
                    deleteList.Add(pd);
                }
            }

            // One call deletes the whole batch; its per-bill results are kept for DeleteInvoke.
            deleteResultList = new AlriVikService().CG_EnterStore_Delete(deleteList);
            base.Delete();
        }
        /// <summary>
        /// Set by Search and read by SearchInvoke.
        /// </summary>
        private ResultInfoExt<PageInfo<CG_EnterStore>> searchResult;
        /// <summary>
        /// Set by Delete and read by DeleteInvoke.
        /// </summary>
        private List<ResultInfoExt<CG_EnterStore>> deleteResultList;
        /// <summary>
        /// 删除过程 之 UI交互
        /// </summary>
        protected override void DeleteInvoke()
        {
            // The base delete UI step runs only if every message check passes.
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
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative handles are not data rows, so they have no bill to read.
            if (e.RowHandle < 0)
                return;
            object row = this.gridView1.GetRow(e.RowHandle);
            CG_EnterStore model = row as CG_EnterStore;
            if (model == null)
                return;
            // Return bills show their quantities and amounts negative, in red.
            int symbol = ((int)EnumBizType.采购退货).Equals(model.BizType) ? -1 : 1;
            if (symbol < 0)
            {
                if (e.Column == colQuantity
                    || e.Column == colAmount
                    || e.Column == colPaidAmount
                    || e.Column == colBalanceAmount
                    || e.Column == colReduceAmount
                    || e.Column == colPaidTotal
                    || e.Column == colUnPaidAmount
                    )
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
            // Bills waiting for audit are red in every column.
            if (model.Status != null)
            {
                // This runs after the return check, so a pending bill of either kind is red in
                // every column.
                if (model.Status.Value == (int)EnumBillStatus.待审核)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.RowHandle < 0)
                return;
            object row = this.gridView1.GetRow(e.RowHandle);
            // The row number is set before the model check: handle 0 shows "1.", handle 4 shows
            // "5.".
            if (e.Column == clmSqNo)
            {
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
            CG_EnterStore model = row as CG_EnterStore;
            if (model == null)
                return;
            // -1 for a return bill, 1 for anything else, as in CustomDrawCell.
            int symbol = ((int)EnumBizType.采购退货).Equals(model.BizType) ? -1 : 1;
            if (e.Column == colBizType)
            {
                // This text is what tbtnOpen_Click compares against the return name.
                e.Value = Enum.GetName(typeof(EnumBizType), model.BizType);
            }

            if (e.Column == colQuantity)
            {
                if (model.Quantity != null)
                {
                    // Returns count negative, so the footer nets them against the enter-store bills.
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
                    // Balance and reduce are shown as stored, without the sign.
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
            if (e.Column == colPaidTotal)
            {
                if (model.PaidAmount != null || model.BalanceAmount != null)
                {
                    // Paid = paid × symbol + (balance − reduce).
                    e.Value = (model.PaidAmount ?? 0) * symbol +
                            ((model.BalanceAmount ?? 0) - (model.ReduceAmount ?? 0));
                }
            }
            if (e.Column == colUnPaidAmount)
            {
                if ((model.Status ?? 0) > 0)
                {
                    // Unpaid = (amount − paid) × symbol − balance, shown on audited bills only.
                    decimal unPaidAmount = ((model.Amount ?? 0) - (model.PaidAmount ?? 0)) * symbol
                        - (model.BalanceAmount ?? 0);
                    // Enter-store with amount 500, paid 300, balance 50 gives 150; return with
                    // amount 200, paid 50, balance 0 gives -150; a result of 0 leaves the cell
                    // blank.
                    if (unPaidAmount != 0)
                    {
                        e.Value = unPaidAmount;
                    }
                }
            }
            if (e.Column == colStatus)
            {
                // The stored status number is shown as its enum name.
                e.Value = Enum.GetName(typeof(EnumBillStatus), model.Status);
            }
        }
        #endregion

        #region SqlBar
        /// <summary>
        /// Sets the fields the search bar offers, in this order; the bar builds the filter that
        /// Search reads from them.
        /// </summary>
        private void IniFilterBar()
        {
            List<ViewFilterPara> listPara = new List<ViewFilterPara>();
            listPara.Add(SearchBarHelper.NewBillID("EnterStoreID", "EnterStoreID"));
            listPara.Add(SearchBarHelper.NewTextClientID(EnumClientType.供应商));
            listPara.Add(SearchBarHelper.NewTextClientName(EnumClientType.供应商));
            // Offers only the two bill kinds this list shows.
            listPara.Add(SearchBarHelper.NewBizType(EnumBizType.采购入库, EnumBizType.采购退货));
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
