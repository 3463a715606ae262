/*
 * Shows products one page at a time, filtered by a class tree and a search bar, and deletes the
 * selected rows. Search reads the bar's filter and the tree's class parameter, adds the pager's
 * page size and current page, and stores the service reply in searchResult. SearchInvoke then
 * moves the page count, item count and items into the pager and grid. Deleting is split the same
 * way: CheckDelProcess captures and confirms the rows, Delete sends them, and DeleteInvoke reports
 * the results. Searching and tree selection reset to page 1 before refreshing, while paging
 * refreshes in place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Views;
using AlriVik.RestWrapper;

namespace AlriVik.Client.BasicData
{
    /// <summary>
    /// 商品资料管理
    /// </summary>
    /// <remarks>
    /// 左边是商品分类树（选中分类时只显示该分类及其下级分类的商品，右击维护分类）和查询栏，右边是分页的商品列表。
    /// </remarks>
    [UIACModule("基本资料")]
    public partial class FrmINFO_ProductList : FrmBasicInfoList
    {
        /// <summary>
        /// Written by Search and read by SearchInvoke; it is cleared at the start of each Search,
        /// so a refused filter leaves no stale reply behind.
        /// </summary>
        private ResultInfoExt<PageInfo<INFO_Product>> searchResult = null;
        /// <summary>
        /// Holds the per-row replies from Delete for DeleteInvoke to report.
        /// </summary>
        private List<ResultInfoExt<INFO_Product>> deleteResultList = null;
        /// <summary>
        /// Starts as an empty list so Delete has nothing to send before CheckDelProcess has run.
        /// </summary>
        private List<INFO_Product> deleteRows = new List<INFO_Product>();

        public FrmINFO_ProductList()
        {
            InitializeComponent();
            this.ImportDataName = "ProductInfo";
            // The key column that the base list uses to identify the product in a row.
            this.IDColumn = keyProductID;
            this.EditForm = new FrmINFO_ProductEdit();
            this.Grid = this.gridInfo;
            this.GridView = this.gridView1;
            this.SearchBar = this.ctrlSearchBar1;
            this.tbtnImport.Visible = true;
            // In the list the tree picks one class to show rather than ticking classes.
            this.ctrlCustomClass1.TreeViewControl.CheckBoxes = false;
        }

        private void FrmINFO_ProductList_Load(object sender, EventArgs e)
        {
            // Set before the first search reads them on the UI thread (see Search).
            this.pager1.PageSize = Constant.PageSize;
            this.IniFilter();
            this.ctrlCustomClass1.RefreshData();
        }

        private void FrmINFO_ProductList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the focused product while the grid has focus, as a double-click does.
            if (e.KeyCode == Keys.Enter && this.gridInfo.ContainsFocus)
            {
                this.gridView1_DoubleClick(sender, e);
            }
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            // A new search starts again from page 1; paging keeps the current page.
            this.pager1.PageCurrent = 1;
            this.RefreshData();
        }

        private void ctrlCustomClass1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.pager1.PageCurrent = 1;
            this.RefreshData();
        }

        private void pager1_PageChanged(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        protected override void Search()
        {
            FilterInfo filter = null;
            FilterPara classPara = null;
            searchResult = null;
            // The search bar and the tree are read on the UI thread; Search runs on a worker.
            this.Invoke(new FrmBase.InvokeHandler(() =>
            {
                filter = this.ctrlSearchBar1.Filter;
                classPara = this.ctrlCustomClass1.SelectedClassPara();
            }));
            // A null filter means the search bar refused its input and has said why.
            if (filter != null)
            {
                // When the tree yields no class parameter, no class condition is added and
                // products of every class match.
                if (classPara != null) filter.Paras.Add(classPara);
                filter.PageSize = this.pager1.PageSize;
                // PageIndex takes the pager's 1-based current page, which is why new searches
                // reset it to 1.
                filter.PageIndex = this.pager1.PageCurrent;
                searchResult = new AlriVikService().INFO_Product_GetPageModelList(filter);
            }
            base.Search();
        }

        protected override void SearchInvoke()
        {
            // A null result from a refused filter, or one that ProcResultMsg does not accept,
            // skips the update and leaves the previous page in the grid.
            if (searchResult != null && this.ProcResultMsg(searchResult))
            {
                PageInfo<INFO_Product> pageInfo = searchResult.DataExt;
                if (pageInfo != null)
                {
                    // The service's page and item totals are cast to int for the pager.
                    this.pager1.PageCount = (int)pageInfo.TotalPages;
                    this.pager1.ItemCount = (int)pageInfo.TotalItems;
                    this.gridInfo.DataSource = pageInfo.Items;
                }
            }
            base.SearchInvoke();
        }

        protected override bool CheckDelProcess()
        {
            // The rows are taken here on the UI thread; Delete runs on a worker thread.
            deleteRows = SelectedRows<INFO_Product>();
            // Because && short-circuits, base.CheckDelProcess runs only after the user confirms
            // the count.
            return ConfirmDelete(deleteRows.Count) && base.CheckDelProcess();
        }

        protected override void Delete()
        {
            var list = new List<INFO_Product>();
            foreach (INFO_Product row in deleteRows)
            {
                // Each request carries only the product key, stamped with the login user's org and
                // user name, not the whole row.
                list.Add(new INFO_Product { OrgID = Constant.LoginUser.OrgID, User = Constant.LoginUser.UserName, ProductID = row.ProductID });
            }
            this.deleteResultList = new AlriVikService().INFO_Product_Delete(list);
            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            // When the replies are missing or not accepted, base.DeleteInvoke is skipped entirely.
            if (this.deleteResultList != null && this.ProcResultMsg<INFO_Product>(this.deleteResultList))
            {
                base.DeleteInvoke();
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Negative handles are not data rows, so a double-click that focuses no data row opens
            // nothing.
            if (this.gridView1.FocusedRowHandle >= 0) this.tbtnOpen_Click(sender, e);
        }

        private void IniFilter()
        {
            var configs = new List<ViewFilterPara>();
            // The last argument sets each field's position in the search bar; every field here
            // starts with the Contain operator.
            configs.Add(TextPara("商品编号", "ProductID", EnumFilterOper.Contain, 1));
            configs.Add(TextPara("商品名称", "ProductName", EnumFilterOper.Contain, 2));
            configs.Add(TextPara("拼 音 码", "PYCode", EnumFilterOper.Contain, 3));
            configs.Add(TextPara("品    牌", "Brand", EnumFilterOper.Contain, 4));
            configs.Add(TextPara("规    格", "Spec", EnumFilterOper.Contain, 5));
            configs.Add(TextPara("型    号", "ModelNo", EnumFilterOper.Contain, 6));
            configs.Add(TextPara("条 形 码", "BarCode", EnumFilterOper.Contain, 7));
            ctrlSearchBar1.UIFilterConfigs = configs;
        }

        /// <summary>
        /// 文本查询条件
        /// </summary>
        private static ViewFilterPara TextPara(string text, string column, EnumFilterOper oper, int orderNo)
        {
            // ParaName and Column share one column name, and every text field offers the same four
            // operators as string values in a text box.
            return new ViewFilterPara
            {
                ParaText = text,
                ParaName = column,
                Column = column,
                DefaultOper = oper,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.Contain, EnumFilterOper.NotContain, EnumFilterOper.StartsWith },
                ValueType = TypeCode.String,
                OrderNo = orderNo,
                ControlType = "TextBox"
            };
        }
    }
}
