/*
 * Shows a paged staff salary report in which each salary item gets its own grid column. Search
 * reads the filter bar through Invoke, adds the pager's page size and page number, and stores the
 * service result in searchResult. SearchInvoke then reads that field, updates the pager, keeps the
 * page's rows in listGrid and rebuilds the item columns from them. The item columns are unbound,
 * so gridView1_CustomUnboundColumnData fills each cell from the matching row in listGrid.
 * Searching from the filter bar goes back to page 1, while changing the page reruns the search on
 * the page chosen.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.Model.Reports;
using AlriVik.Model.Views;
using RestAPI.Wrapper;

namespace AlriVik.Client.Reports
{
    /// <summary>
    /// 职员工资报表：工资月结单据的职员工资，每个工资项目一列
    /// </summary>
    [UIACModule("报表查询")]
    public partial class FrmSalaryReport : FrmSearchBase
    {
        /// <summary>
        /// 工资项列名前缀
        /// </summary>
        private const string COL_PREFIX = "colItem_";
        /// <summary>
        /// Holds the rows of the current page only; the column rebuild and the unbound-cell
        /// callback both read from it.
        /// </summary>
        private List<SalaryReport> listGrid;
        /// <summary>
        /// Search writes it and SearchInvoke reads it; it is cleared first so that a missing filter
        /// leaves no result from an earlier search.
        /// </summary>
        private ResultInfoExt<PageInfo<SalaryReport>> searchResult;

        public FrmSalaryReport()
        {
            InitializeComponent();
            Grid = gridInfo;
            GridView = gridView1;
            SearchBar = ctrlSearchBar1;
            // The search button shows or hides the filter bar; the bar's own button searches.
            tbtnSearch.Click -= tbtnSearch_ButtonClick;
            tbtnSearch.CheckStateChanged += tbtnSearch_CheckStateChanged;
            IniFilterBar();
        }

        private void FrmSalaryReport_Load(object sender, EventArgs e)
        {
            // The page size is set here on load and copied into the filter on each search.
            pager1.PageSize = Constant.PageSize;
        }

        private void tbtnSearch_CheckStateChanged(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = !tbtnSearch.Checked;
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            // A new search starts from the first page; a page change alone keeps the page the user
            // chose.
            pager1.PageCurrent = 1;
            this.tbtnSearch_ButtonClick(sender, e);
        }

        private void pager1_PageChanged(object sender, EventArgs e)
        {
            tbtnSearch_ButtonClick(sender, e);
        }

        #region 查询

        protected override void Search()
        {
            FilterInfo filter = null;
            searchResult = null;
            this.Invoke(new InvokeHandler(() =>
            {
                filter = ctrlSearchBar1.Filter;
            }));
            if (filter != null)
            {
                filter.PageSize = pager1.PageSize;
                filter.PageIndex = pager1.PageCurrent;
                searchResult = new ReportsService().SalaryReport_GetPageModelList(filter);
            }
            base.Search();
        }

        protected override void SearchInvoke()
        {
            if (ProcResultMsg(searchResult))
            {
                PageInfo<SalaryReport> listPage = searchResult.DataExt;
                if (listPage != null)
                {
                    pager1.PageCount = (int)listPage.TotalPages;
                    pager1.ItemCount = (int)listPage.TotalItems;
                    // A null item list becomes an empty one, so the column rebuild and the cell
                    // callback never see null.
                    listGrid = listPage.Items ?? new List<SalaryReport>();
                    // The columns are built from listGrid, so it must be assigned first. The item
                    // columns therefore follow only the rows on this page, and another page can
                    // show a different set.
                    IniItemColumns();
                    gridInfo.DataSource = listGrid;
                    GridViewHelper.BestFit(gridView1, null);
                }
            }
        }

        #endregion

        #region 表格

        /// <summary>
        /// 按查询结果的工资项目重建工资项列（各月结单据的项目合并，按出现顺序），放在职员姓名之后
        /// </summary>
        private void IniItemColumns()
        {
            // Walks backwards so that RemoveAt does not shift the indices still to be visited;
            // only prefixed columns, the ones this method adds, are removed.
            for (int i = gridView1.Columns.Count - 1; i >= 0; i--)
            {
                if (gridView1.Columns[i].Name.StartsWith(COL_PREFIX))
                {
                    gridView1.Columns.RemoveAt(i);
                }
            }
            // Merges names in first-seen order and skips duplicates and empty entries: rows
            // holding "A,B" and "B,,C" give the columns A, B, C.
            List<string> names = new List<string>();
            foreach (SalaryReport item in listGrid)
            {
                foreach (string name in (item.SalaryItemNames ?? string.Empty).Split(','))
                {
                    if (name.Length > 0 && !names.Contains(name))
                        names.Add(name);
                }
            }
            for (int i = 0; i < names.Count; i++)
            {
                GridColumn col = new GridColumn();
                col.Caption = names[i];
                // FieldName carries the item name that the cell callback passes to GetSalaryValue.
                col.FieldName = names[i];
                col.Name = COL_PREFIX + names[i];
                col.DisplayFormat.FormatString = "{0:C2}";
                col.DisplayFormat.FormatType = FormatType.Numeric;
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.ReadOnly = true;
                col.SummaryItem.DisplayFormat = "{0:C2}";
                col.SummaryItem.SummaryType = SummaryItemType.Sum;
                // The column is unbound decimal, so the footer Sum adds up the values the callback
                // supplies.
                col.UnboundType = UnboundColumnType.Decimal;
                col.Width = 80;
                col.Visible = true;
                // Puts the items straight after the staff name: with that column at index 2, the
                // items go to 3, 4, 5.
                col.VisibleIndex = colEmployName.VisibleIndex + i + 1;
                gridView1.Columns.Add(col);
            }
        }

        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Negative row handles are not data rows, and there is nothing to look up before the
            // first result arrives.
            if (e.RowHandle < 0 || listGrid == null)
                return;
            if (e.Column == clmSqNo)
            {
                // The number comes from the view's row handle, so it starts again at "1." on each
                // page.
                e.Value = string.Format("{0}.", e.RowHandle + 1);
                return;
            }
            if (e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= listGrid.Count)
                return;
            SalaryReport item = listGrid[e.ListSourceRowIndex];
            if (e.Column == colStatus)
            {
                // Status: 0 not paid, 1 paid (the month's balance audited)
                e.Value = item.Status == (int)EnumBillStatus.已审核 ? "已发放" : "未发放";
            }
            else if (e.Column.Name.StartsWith(COL_PREFIX))
            {
                decimal value;
                // A value that is missing or does not parse leaves the cell empty. A value that
                // parses is rounded to two places, for example 12.345 becomes 12.34 under the
                // default round-half-to-even.
                if (decimal.TryParse(item.GetSalaryValue(e.Column.FieldName), out value))
                    e.Value = Math.Round(value, 2);
            }
        }

        #endregion

        /// <summary>
        /// 查询条件：工资月份、职员
        /// </summary>
        private void IniFilterBar()
        {
            ctrlSearchBar1.UIFilterConfigs = new List<ViewFilterPara>()
            {
                new ViewFilterPara
                {
                    // The month is matched as text, either exactly or by its leading characters.
                    ParaText = "工资月份",
                    ParaName = "SalaryMonth",
                    Column = "SalaryMonth",
                    DefaultOper = EnumFilterOper.Equal,
                    WithOpers = new[] { EnumFilterOper.Equal, EnumFilterOper.StartsWith },
                    ValueType = TypeCode.String,
                    OrderNo = 1,
                    ControlType = "TextBox",
                },
                new ViewFilterPara
                {
                    ParaText = "职员姓名",
                    ParaName = "EmployName",
                    Column = "EmployName",
                    DefaultOper = EnumFilterOper.Contain,
                    WithOpers = new[] { EnumFilterOper.Equal, EnumFilterOper.Contain, EnumFilterOper.StartsWith },
                    ValueType = TypeCode.String,
                    OrderNo = 2,
                    ControlType = "TextBox",
                },
            };
        }
    }
}
