/*
 * Lists stock-adjustment bills of two business kinds in a paged grid with a collapsible filter
 * panel, and picks the editor form that matches each bill's kind. Search builds a filter from the
 * search bar, the pager and a BizType restriction, calls the service and stores the result in a
 * field that SearchInvoke then reads to fill the pager counts and the grid. Delete works the same
 * way: it collects the selected rows' IDs, sends them to the service and keeps the results, and
 * DeleteInvoke passes those results to ProcResultMsg before the base step. The Add drop-down and
 * the Open action both set EditForm just before the base logic runs.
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
    /// 库存调整单据列表窗体: 库存初始化单和其它库存调整单
    /// </summary>
    [UIACModule("仓库管理")]
    public partial class FrmWM_AdjustStorageList : FrmBillListBase
    {
        #region 初始化
        public FrmWM_AdjustStorageList()
        {
            InitializeComponent();

            // These properties hand the designer's controls to the base list form. EditForm starts
            // as the initialization editor and is replaced before each add or open.
            this.IDColumn = this.keyAdjustID;
            this.EditForm = new FrmWM_AdjustStorageEdit();
            this.Grid = this.gridInfo;
            this.GridView = this.gridView1;
            this.SearchBar = this.ctrlSearchBar1;

            tbtnSearch.Visible = true;
            tbtnSearch.Checked = true;
            tbtnSearch.CheckOnClick = true;
            tbtnSearch.CheckState = CheckState.Checked;
            // The search button toggles the filter panel; the search bar runs the search.
            tbtnSearch.Click -= new EventHandler(tbtnSearch_ButtonClick);
            // Checked is set before this handler is attached, so the lines above do not change the
            // panel; it keeps its designed layout until the first toggle.
            tbtnSearch.CheckStateChanged += new EventHandler(tbtnSearch_CheckStateChanged);

            IniBizTypeDropDownItems();
        }
        #endregion

        #region UI
        /// <summary>
        /// Each menu item's text is the enum name, and NewEditForm compares against that same name,
        /// so the two stay in step through the enum.
        /// </summary>
        private void IniBizTypeDropDownItems()
        {
            this.tbtnAdd.ShowDropDownArrow = true;
            // Add only opens its drop-down: the bill type is picked before an editor is created.
            this.tbtnAdd.Click -= tbtnAdd_Click;
            this.tbtnAdd.DropDownItems.Clear();
            this.tbtnAdd.DropDownItems.AddRange(new ToolStripMenuItem[] {
                new ToolStripMenuItem(EnumBizType.库存初始化.ToString(),null,menuBizType_Click),
                new ToolStripMenuItem(EnumBizType.其它库存变动.ToString(),null,menuBizType_Click),
            });
        }

        private void menuBizType_Click(object sender, EventArgs e)
        {
            // Senders that are not menu items are ignored.
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item == null)
                return;
            // EditForm must be replaced before the base add runs so that the editor matches the
            // chosen kind.
            this.EditForm = NewEditForm(item.Text);
            this.tbtnAdd_Click(sender, e);
        }

        /// <summary>
        /// 按业务类型名称取编辑窗体
        /// </summary>
        private FrmBillEditBase NewEditForm(string bizTypeName)
        {
            // Any other text, an empty row included, opens the first kind's editor.
            if (bizTypeName == EnumBizType.其它库存变动.ToString())
            {
                return new FrmWM_AdjustOtherStorageEdit();
            }
            return new FrmWM_AdjustStorageEdit();
        }

        protected override void tbtnOpen_Click(object sender, EventArgs e)
        {
            // The bill-type cell holds the enum name that CustomUnboundColumnData put there.
            // Appending string.Empty turns a null cell into "". For example, a row of kind 其它库存变动
            // opens FrmWM_AdjustOtherStorageEdit.
            this.EditForm = NewEditForm(gridView1.GetFocusedRowCellValue(colBizType) + string.Empty);
            base.tbtnOpen_Click(sender, e);
        }

        /// <summary>
        /// 加载时
        /// </summary>
        private void FrmWM_AdjustStorageList_Load(object sender, EventArgs e)
        {
            // Load starts the pager on page 1 at the configured size, then fills the search bar's
            // filter fields.
            this.pager1.PageSize = Constant.PageSize;
            this.pager1.PageCurrent = 1;
            this.IniFilterBar();
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            // A new search restarts at page 1, so a search begun on page 5 does not ask for page 5
            // of a new, possibly shorter result.
            pager1.PageCurrent = 1;
            this.tbtnSearch_ButtonClick(sender, e);
        }

        private void tbtnSearch_CheckStateChanged(object sender, EventArgs e)
        {
            // Unchecking the button collapses the filter panel, and checking it shows the panel
            // again.
            this.splitContainer1.Panel1Collapsed = !this.tbtnSearch.Checked;
        }

        private void pager1_PageChanged(object sender, EventArgs e)
        {
            // Paging reruns the search, and Search copies the new PageCurrent into the filter.
            this.tbtnSearch_ButtonClick(sender, e);
        }
        #endregion

        #region 数据处理
        /// <summary>
        /// These fields carry results from Search to SearchInvoke and from Delete to DeleteInvoke.
        /// </summary>
        private ResultInfoExt<PageInfo<WM_AdjustStorage>> searchResult;
        private List<ResultInfoExt<WM_AdjustStorage>> deleteResultList;

        /// <summary>
        /// 查询过程
        /// </summary>
        protected override void Search()
        {
            FilterInfo filter = null;
            // Clearing the field first means an earlier result is not read again when no filter
            // comes back.
            this.searchResult = null;
            // Search runs off the UI thread, so the filter is read through Invoke.
            this.Invoke(new FrmBase.InvokeHandler(delegate
            {
                filter = this.ctrlSearchBar1.Filter;
            }));
            if (filter != null)
            {
                filter.PageSize = pager1.PageSize;
                // PageCurrent starts at 1, so PageIndex is sent 1-based. The BizType value below
                // joins the two kinds' integer values with commas for the In operator.
                filter.PageIndex = pager1.PageCurrent;
                // The same bill table holds other kinds too: only this list's kinds are asked for.
                filter.Paras.Add(new FilterPara { ParaName = "BizType", Column = "BizType", Oper = EnumFilterOper.In, Value = string.Join(",", new int[] { (int)EnumBizType.库存初始化, (int)EnumBizType.其它库存变动 }) });
                searchResult = new AlriVikService().WM_AdjustStorage_GetPageModelList(filter);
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
                PageInfo<WM_AdjustStorage> pageRes = this.searchResult.DataExt;
                if (pageRes != null)
                {
                    // The service's totals are cast down to int for the pager.
                    pager1.PageCount = (int)pageRes.TotalPages;
                    pager1.ItemCount = (int)pageRes.TotalItems;
                    // The grid holds only the current page's items.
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
            if (gridView1.SelectedRowsCount == 0)
            {
                this.Message("请选择要删除的行！", MessageBoxIcon.Warning);
                return false;
            }
            // Only an explicit No stops here; any other answer goes on to the base check.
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
            List<WM_AdjustStorage> deleteList = new List<WM_AdjustStorage>();
            // Each selected row handle becomes an entity that carries only the login organisation
            // and the AdjustID. That cell must hold a boxed long for the unboxing cast.
            for (int i = 0; i < this.gridView1.RowCount; i++)
            {
                if (this.gridView1.IsRowSelected(i))
                {
                    deleteList.Add(new WM_AdjustStorage()
                    {
                        OrgID = Constant.LoginUser.OrgID,
                        AdjustID = (long)this.gridView1.GetRowCellValue(i, keyAdjustID)
                    });
                }
            }
            deleteResultList = new AlriVikService().WM_AdjustStorage_Delete(deleteList);
            base.Delete();
        }

        /// <summary>
        /// 删除过程 之 UI交互
        /// </summary>
        protected override void DeleteInvoke()
        {
            // The base delete step runs only when ProcResultMsg accepts the results.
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
            // Negative handles are not data rows, so they get no value.
            if (e.RowHandle < 0)
                return;
            if (e.Column == clmSqNo)
            {
                // Handles count from 0 within the loaded page: handle 0 shows "1." and handle 24
                // shows "25.".
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
            WM_AdjustStorage model = this.gridView1.GetRow(e.RowHandle) as WM_AdjustStorage;
            if (model == null)
                return;
            if (e.Column == colBizType)
            {
                // Enum.GetName returns null for a number with no matching member.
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
            List<ViewFilterPara> listPara = new List<ViewFilterPara>();
            listPara.Add(SearchBarHelper.NewBillID("AdjustID", "AdjustID"));
            // The bill-type filter offers the same two kinds that Search always restricts to.
            listPara.Add(SearchBarHelper.NewBizType(EnumBizType.库存初始化, EnumBizType.其它库存变动));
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
