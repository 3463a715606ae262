/*
 * Lists sales receipts and advance receipts in a paged grid and lets the user add, open and delete
 * them. The constructor hands the base list form its key column, grid, view and search bar, and
 * `EditForm` is the shared state that the add menu, open and double-click overwrite just before
 * the base opens it. A search starts from the search bar or the pager and reaches the base search
 * button handler. That handler drives `Search`, which fetches one page into `searchResult`, and
 * then `SearchInvoke`, which binds that page to the grid. Deleting follows the same pattern:
 * `CheckDelProcess` confirms, `Delete` sends the selected IDs and keeps `deleteResultList`, and
 * `DeleteInvoke` reports the outcome.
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
    /// 销售收款单据列表窗体
    /// </summary>
    [UIACModule("财务管理")]
    public partial class FrmZK_PaymentList : FrmBillListBase
    {
        #region 初始化
        public FrmZK_PaymentList()
        {
            InitializeComponent();

            this.IDColumn = this.keyPaymentID;
            this.EditForm = new FrmZK_PaymentEdit();
            this.Grid = this.gridInfo;
            this.GridView = this.gridView1;
            this.SearchBar = this.ctrlSearchBar1;

            // The button starts checked, so the filter panel is shown at first. With
            // `CheckOnClick`, each click flips the checked state, and
            // `tbtnSearch_CheckStateChanged` collapses or shows the panel to match.
            tbtnSearch.Visible = true;
            tbtnSearch.Checked = true;
            tbtnSearch.CheckOnClick = true;
            tbtnSearch.CheckState = CheckState.Checked;
            // The search button toggles the filter panel; the search bar's own button searches.
            tbtnSearch.Click -= new EventHandler(tbtnSearch_ButtonClick);
            tbtnSearch.CheckStateChanged += new EventHandler(tbtnSearch_CheckStateChanged);

            IniBizTypeDropDownItems();
        }
        #endregion

        #region UI
        /// <summary>
        /// 新增按钮下拉: 先选业务类型再打开对应的编辑窗体
        /// </summary>
        private void IniBizTypeDropDownItems()
        {
            this.tbtnAdd.ShowDropDownArrow = true;
            // The plain Add click is unhooked so the button only opens its drop-down.
            this.tbtnAdd.Click -= tbtnAdd_Click;
            // Any existing items are cleared first, so the drop-down holds exactly these two biz
            // types.
            this.tbtnAdd.DropDownItems.Clear();
            this.tbtnAdd.DropDownItems.AddRange(new ToolStripMenuItem[] {
                new ToolStripMenuItem(EnumBizType.销售收款.ToString(),null,menuBizType_Click),
                new ToolStripMenuItem(EnumBizType.预收款.ToString(),null,menuBizType_Click),
            });
        }

        /// <summary>
        /// Matches the clicked menu text against the enum names. Text matching neither name leaves
        /// the current `EditForm` as it was.
        /// </summary>
        private void menuBizType_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item == null)
                return;
            if (item.Text == EnumBizType.销售收款.ToString())
            {
                this.EditForm = new FrmZK_PaymentEdit();
            }
            else if (item.Text == EnumBizType.预收款.ToString())
            {
                this.EditForm = new FrmZK_PaymentPreEdit();
            }
            // The edit form is swapped in before the base add handler opens it.
            this.tbtnAdd_Click(sender, e);
        }

        protected override void tbtnOpen_Click(object sender, EventArgs e)
        {
            // The edit form is chosen from the focused row's biz type text.
            string colBizTypeValue = (gridView1.GetFocusedRowCellValue(colBizType) + string.Empty);
            if (colBizTypeValue == EnumBizType.预收款.ToString())
            {
                this.EditForm = new FrmZK_PaymentPreEdit();
            }
            else
            {
                this.EditForm = new FrmZK_PaymentEdit();
            }
            base.tbtnOpen_Click(sender, e);
        }

        /// <summary>
        /// 加载时
        /// </summary>
        private void FrmZK_PaymentList_Load(object sender, EventArgs e)
        {
            // Paging is reset to page 1 at the configured page size before the filter bar is
            // built.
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
            this.splitContainer1.Panel1Collapsed = !this.tbtnSearch.Checked;
        }
        /// <summary>
        /// Unlike a search-bar click, this keeps the page the pager just moved to.
        /// </summary>
        private void pager1_PageChanged(object sender, EventArgs e)
        {
            this.tbtnSearch_ButtonClick(sender, e);
        }
        #endregion

        #region 数据处理
        /// <summary>
        /// These fields are filled by the off-thread step and read by the matching UI-thread step:
        /// `Search` with `SearchInvoke`, `Delete` with `DeleteInvoke`.
        /// </summary>
        private List<ZK_Payment> listGrid;
        private ResultInfoExt<PageInfo<ZK_Payment>> searchResult;
        private List<ResultInfoExt<ZK_Payment>> deleteResultList;

        /// <summary>
        /// 查询过程
        /// </summary>
        protected override void Search()
        {
            FilterInfo filter = null;
            // The results are cleared first, so a result from an earlier search is never shown
            // again if this one makes no request.
            this.searchResult = null;
            this.listGrid = null;
            // Search runs off the UI thread, so the filter is read through Invoke.
            this.Invoke(new FrmBase.InvokeHandler(delegate
            {
                filter = this.ctrlSearchBar1.Filter;
            }));
            // With no filter from the search bar, no request is sent and `searchResult` stays
            // null.
            if (filter != null)
            {
                filter.PageSize = pager1.PageSize;
                filter.PageIndex = pager1.PageCurrent;
                // The table holds other kinds of bills too; only this list's kinds are asked for.
                filter.Paras.Add(new FilterPara() { Column = "BizType", ParaName = "BizType", Oper = EnumFilterOper.In, Value = string.Join(",", new int[] { (int)EnumBizType.销售收款, (int)EnumBizType.预收款 }) });
                searchResult = new AlriVikService().ZK_Payment_GetPageModelList(filter);
            }
            base.Search();
        }

        /// <summary>
        /// 查询过程 之 UI交互
        /// </summary>
        protected override void SearchInvoke()
        {
            // The grid and pager change only when `ProcResultMsg` accepts the result and a page is
            // present. Otherwise the previous rows stay on screen.
            if (ProcResultMsg(this.searchResult))
            {
                PageInfo<ZK_Payment> pageRes = this.searchResult.DataExt;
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
            // Nothing selected gives a warning and cancels. Answering No to the confirmation also
            // cancels, and the base check decides only after both pass.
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
            List<ZK_Payment> deleteList = new List<ZK_Payment>();
            // Walks every row handle in the view and keeps the selected ones. The `(long)` cast
            // expects the key cell to hold a boxed long.
            for (int i = 0; i < this.gridView1.RowCount; i++)
            {
                if (this.gridView1.IsRowSelected(i))
                {
                    // Each delete request carries only the login org and the bill ID.
                    deleteList.Add(new ZK_Payment()
                    {
                        OrgID = Constant.LoginUser.OrgID,
                        PaymentID = (long)this.gridView1.GetRowCellValue(i, keyPaymentID)
                    });
                }
            }
            // All selected bills go to the service in one call, and the per-bill results are kept
            // for `DeleteInvoke`.
            deleteResultList = new AlriVikService().ZK_Payment_Delete(deleteList);
            base.Delete();
        }

        /// <summary>
        /// 删除过程 之 UI交互
        /// </summary>
        protected override void DeleteInvoke()
        {
            // The base follow-up runs only when `ProcResultMsg` accepts the delete results.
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
            // Double-click goes through `tbtnOpen_Click`, so the edit form is chosen by the row's
            // biz type.
            this.tbtnOpen_Click(sender, e);
        }

        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Negative row handles are not data rows, so nothing is computed for them. For the
            // sequence column, row handle 0 becomes "1." and handle 24 becomes "25.".
            if (e.RowHandle < 0)
                return;
            if (e.Column == clmSqNo)
            {
                // The sequence number restarts at 1 on every page.
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
            ZK_Payment model = this.gridView1.GetRow(e.RowHandle) as ZK_Payment;
            if (model == null)
                return;
            if (e.Column == colBizType)
            {
                // `Enum.GetName` returns null for a value with no enum name, which leaves the cell
                // blank.
                e.Value = Enum.GetName(typeof(EnumBizType), model.BizType);
            }
            if (e.Column == colStatus)
            {
                e.Value = Enum.GetName(typeof(EnumBillStatus), model.Status);
            }
        }
        #endregion

        #region SqlBar
        /// <summary>
        /// Defines the search bar's filter fields. The biz type choice is limited to the same two
        /// types that `Search` requests.
        /// </summary>
        private void IniFilterBar()
        {
            List<ViewFilterPara> listPara = new List<ViewFilterPara>();
            listPara.Add(SearchBarHelper.NewBillID("PaymentID", "PaymentID"));
            listPara.Add(SearchBarHelper.NewTextClientID(EnumClientType.客户));
            listPara.Add(SearchBarHelper.NewTextClientName(EnumClientType.客户));
            listPara.Add(SearchBarHelper.NewBizType(EnumBizType.销售收款, EnumBizType.预收款));
            listPara.Add(SearchBarHelper.NewBillCode());
            listPara.Add(SearchBarHelper.NewBeginDate());
            listPara.Add(SearchBarHelper.NewEndDate());
            listPara.Add(SearchBarHelper.NewPaymentType());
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
