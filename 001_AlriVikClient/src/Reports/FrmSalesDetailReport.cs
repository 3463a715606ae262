/*
 * A paged sales-detail report. The search bar's filter and the pager's page settings go to
 * ReportsService().SalesDetail_GetPageModelList, and one page of SalesDetailReport rows is bound
 * to the grid. Search stores the result in searchResult, and SearchInvoke reads it to fill the
 * pager counts and the grid, so that field carries data between the two overrides. Grid events
 * number the rows, turn BizType into its enum name, split serial numbers onto separate lines and
 * paint negative amounts red. Opening a row picks the sales-return or sales edit form from that
 * enum name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using AlriVik.Client.UserControls;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.Model.Views;
using AlriVik.Client.BaseUI;
using AlriVik.Client.AccessControl;
using AlriVik.Client.Utility;
using AlriVik.Model.Reports;
using RestAPI.Wrapper;
using YCMIS.Controls;

namespace AlriVik.Client.Reports
{
    using Sales;
    
    [UIACModule("报表查询")]
    public partial class FrmSalesDetailReport : FrmSearchBase
    {
        /// <summary>
        /// Holds the items of the page now bound to the grid. Search resets it to an empty list
        /// before each query, and SearchInvoke replaces it with the page's items.
        /// </summary>
        private List<SalesDetailReport> listGrid;
        /// <summary>
        /// Written by Search and read by SearchInvoke. It stays null when the search bar returns no
        /// filter, because Search clears it before deciding whether to query.
        /// </summary>
        private ResultInfoExt<PageInfo<SalesDetailReport>> searchResult;
        /// <summary>
        /// Kept as a field so chkSN_CheckedChanged can make this serial-number filter box read-only
        /// whenever the serial checkbox is cleared.
        /// </summary>
        private YCTextBox txtFilterSNoList = new YCTextBox();

        /// <summary>
        /// Gives the base form its grid, view, ID column, search bar and a default edit form.
        /// tbtnOpen_Click replaces that edit form each time a row is opened.
        /// </summary>
        public FrmSalesDetailReport()
        {
            InitializeComponent();
            IDColumn = keyOutStoreID;
            Grid = gridInfo;
            GridView = gridView1;
            EditForm = new FrmXS_OutStoreEdit();
            SearchBar = ctrlSearchBar1;
            //采用聚合搜索
            tbtnSearch.Click -= tbtnSearch_ButtonClick;
            // With tbtnSearch_ButtonClick detached, the toolbar button only shows or hides the
            // search panel through its checked state. Queries are started by the search bar's
            // ClickSearch and by the pager.
            tbtnSearch.CheckStateChanged += tbtnSearch_CheckStateChanged;
        }

        private void FrmSalesDetailReport_Load(object sender, EventArgs e)
        {
            // The page size comes from Constant, not the designer's 25, so it is set before any
            // search runs.
            pager1.PageSize = Constant.PageSize;
            // Lets rows grow taller, so serial-number cells split onto several lines by the
            // unbound handler show every line.
            gridView1.OptionsView.RowAutoHeight = true;
            // With serial numbers disabled, the column is hidden here and IniFilterBar adds no
            // serial filter controls.
            if(!Constant.AllowSNo)
            {
                colSerialNoList.Visible = false;
            }
            IniFilterBar();
        }
        
        /// <summary>
        /// Chooses the edit form from the focused row's BizType text before calling the base, so
        /// the base opens the form that matches the row.
        /// </summary>
        protected override void tbtnOpen_Click(object sender, EventArgs e)
        {
            // With no focused row the cell value is null and the result is "", which falls to the
            // sales edit form. The same happens when Enum.GetName found no name for the BizType
            // value.
            var bizType = gridView1.GetFocusedRowCellValue(colBizType) + string.Empty;
            if (EnumBizType.销售退货.ToString()==bizType) 
            {
                EditForm = new FrmXS_OutStoreReturnEdit();
            }
            else 
            {
                EditForm = new FrmXS_OutStoreEdit();
            }
            base.tbtnOpen_Click(sender, e);
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            // Going back to page 1 keeps a new filter from asking for a page number left over from
            // an earlier, longer result.
            pager1.PageCurrent = 1;
            this.tbtnSearch_ButtonClick(sender, e);
        }

        private void tbtnSearch_CheckStateChanged(object sender, EventArgs e)
        {
            // A checked toolbar button shows the filter panel and an unchecked one collapses it.
            splitContainer1.Panel1Collapsed = !tbtnSearch.Checked;
        }

        private void pager1_PageChanged(object sender, EventArgs e)
        {
            // The pager has already changed its current page, so this search reads that page along
            // with the filter as the search bar holds it now.
            tbtnSearch_ButtonClick(sender, e);
        }
        
        /// <summary>
        /// Query step of the base search flow. The grid is not touched here; SearchInvoke binds the
        /// results afterwards.
        /// </summary>
        protected override void  Search()
        {
            FilterInfo filter = null;
            searchResult = null;
            listGrid = new List<SalesDetailReport>();
            //UI：界面数据处理
            this.Invoke(new InvokeHandler(() =>
                                              {
                                                  // Invoke reads ctrlSearchBar1.Filter on the thread
                                                  // that owns the control, even when Search is called
                                                  // from another thread.
                                                  filter = ctrlSearchBar1.Filter;
                                              }
                            ));
            
            if (filter != null)
            {     
                // PageIndex takes the pager's current page, which the designer starts at 1 and
                // ClickSearch resets to 1.
                filter.PageSize = pager1.PageSize;
                filter.PageIndex = pager1.PageCurrent;
                searchResult = new ReportsService().SalesDetail_GetPageModelList(filter);
            }
            base.Search();

        }

        protected override void SearchInvoke()
        {
            if (ProcResultMsg(searchResult))
            {
                // The pager receives TotalPages and TotalItems as int. Only this page's items
                // become the data source, so grid summaries and row numbers cover the current page
                // only.
                PageInfo<SalesDetailReport> listPage = searchResult.DataExt;
                if (listPage != null)
                {
                    pager1.PageCount = (int)listPage.TotalPages;
                    pager1.ItemCount = (int)listPage.TotalItems;
                    listGrid = listPage.Items;
                    gridInfo.DataSource = listPage.Items;
                    // Runs after the data source is set, so the helper works on the new page's
                    // rows.
                    GridViewHelper.BestFit(gridView1, colSerialNoList.Name);
                }
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            tbtnOpen_Click(sender, e);
        }

        /// <summary>
        /// Paints the six amount columns red when GridViewHelper.IsNegative returns true for the
        /// cell. Their values come from the designer expressions. For example, quantity 2, price 50
        /// and discount 0.9 give a sale amount of 90. A cost price of 30 gives a cost of 60 and a
        /// profit of 30. A tax rate of 0.13 gives tax of 11.70 and a total of 101.70.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative handles belong to group rows, since the view groups by one column, and have
            // no SalesDetailReport behind them.
            if (e.RowHandle < 0)
                return;

            var obj = gridView1.GetRow(e.RowHandle);
            SalesDetailReport item = obj as SalesDetailReport;
            if (item == null)
            {
                return;
            }

            if (e.Column == colQuantity || e.Column == colSaleAmount || e.Column == colCostAmount
                || e.Column == colTaxAmount || e.Column == colSaleProfit || e.Column == colAmount)
            {
                if (GridViewHelper.IsNegative(e.Column, e.CellValue))
                    e.Appearance.ForeColor = Color.Red;
            }
           
        }

        /// <summary>
        /// Fills the unbound columns for each data row: the sequence number, the BizType name and
        /// the serial-number text.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.RowHandle < 0)
                return;
            var obj = gridView1.GetRow(e.RowHandle);
            if (e.Column == clmSqNo) //序号
            {
                // The number comes from the row handle, so handle 0 shows "1.". It is set before
                // the item check and starts again at "1." on every page, because each page is a
                // separate data source.
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }

            SalesDetailReport item = obj as SalesDetailReport;
            if (item == null)
            {
                return;
            }

            // Shows the enum member name of BizType; tbtnOpen_Click compares this same text
            // against EnumBizType.销售退货.ToString(), so both sides must keep using the
            // enum name.
            if (e.Column == colBizType)
            {
                // Enum.GetName returns null when BizType matches no defined member, which leaves
                // the cell empty.
                e.Value = Enum.GetName(typeof(EnumBizType), item.BizType);
            }
            
            if(e.Column == colSerialNoList
                && !string.IsNullOrEmpty(item.SerialNoList))
            {
                // Each Constant.SerialNo_Flag separator becomes a line break; for example "A",
                // flag, "B" shows as A and B on two lines. A null or empty list leaves the cell
                // value unset.
                e.Value = item.SerialNoList.Replace(Constant.SerialNo_Flag, Environment.NewLine);
            }
        }

        /// <summary>
        /// Builds the search bar's filter definitions: bill, client, business type, warehouse and
        /// date helpers, optional serial-number controls, then product fields. The list is given to
        /// ctrlSearchBar1.UIFilterConfigs only at the end.
        /// </summary>
        private void IniFilterBar()
        {
            List<ViewFilterPara> paras = new List<ViewFilterPara>()
            {
                SearchBarHelper.NewBillID("OutStoreID","OutStoreID"),
                SearchBarHelper.NewTextClientID(EnumClientType.客户),
                SearchBarHelper.NewTextClientName(EnumClientType.客户),
                SearchBarHelper.NewBizType(EnumBizType.销售出库,EnumBizType.销售退货),
                SearchBarHelper.NewWH(),
                SearchBarHelper.NewBillCode(),
                SearchBarHelper.NewBeginDate(),
                SearchBarHelper.NewEndDate(),
                SearchBarHelper.NewHandler(),
            };

            if (Constant.AllowSNo)
            {
                // The checkbox starts checked to match the serial column, which Load leaves
                // visible when serial numbers are allowed. Checked is set before the handler is
                // attached, so chkSN_CheckedChanged does not run here.
                var chkSn = new YCCheckBox();
                chkSn.Checked = true;
                chkSn.CheckedChanged += new System.EventHandler(this.chkSN_CheckedChanged);
                paras.AddRange(new[]
                                   {
                                       new ViewFilterPara
                                           {
                                               // This entry has an empty ParaName and Column and
                                               // only the None operator. It carries the checkbox
                                               // that shows or hides the serial column, and the
                                               // next entry carries the serial text box under
                                               // ParaName SerialNoList.
                                               ParaText = "序 列 号", 
                                               ParaName = "",
                                               Column = "", 
                                               DefaultOper = EnumFilterOper.None,
                                               WithOpers = new[] {EnumFilterOper.None},
                                               ValueType = TypeCode.Boolean, 
                                               OrderNo = 8, 
                                               ControlType = "CheckBox",
                                               Control = chkSn
                                           },
                                       new ViewFilterPara
                                           {
                                               ParaText = "", 
                                               ParaName = "SerialNoList",
                                               Column = "", 
                                               DefaultOper = EnumFilterOper.None,
                                               WithOpers = new[] {EnumFilterOper.None},
                                               ValueType = TypeCode.String, 
                                               OrderNo = 9, 
                                               ControlType = "TextBox",
                                               Control = txtFilterSNoList
                                           },
                                   });
            }
            paras.AddRange(new[]
                               {
                                   new ViewFilterPara
                                       {
                                           ParaText = "商品编号", 
                                           ParaName = "ProductID",
                                           Column = "ProductID", 
                                           DefaultOper = EnumFilterOper.Contain,
                                           WithOpers = new[]
                                                           {
                                                               EnumFilterOper.None, EnumFilterOper.Equal,
                                                               EnumFilterOper.Contain, EnumFilterOper.StartsWith,
                                                               EnumFilterOper.EndsWith,
                                                           },
                                           ValueType = TypeCode.String, OrderNo = 1, 
                                           ControlType = "TextBox",
                                       },
                                   new ViewFilterPara
                                       {
                                           ParaText = "商品名称", 
                                           ParaName = "ProductName",
                                           Column = "ProductName", 
                                           DefaultOper = EnumFilterOper.Equal,
                                           WithOpers = new[]
                                                           {
                                                               EnumFilterOper.None, EnumFilterOper.Equal,
                                                               EnumFilterOper.Contain, EnumFilterOper.StartsWith,
                                                           },
                                           ValueType = TypeCode.String, 
                                           OrderNo = 2, 
                                           ControlType = "TextBox",
                                       },
                                   new ViewFilterPara
                                       {
                                           ParaText = "拼 音 码", 
                                           ParaName = "PYCode",
                                           Column = "PYCode", 
                                           DefaultOper = EnumFilterOper.Equal,
                                           WithOpers = new[]
                                                           {
                                                               EnumFilterOper.None, EnumFilterOper.Equal,
                                                               EnumFilterOper.Contain, EnumFilterOper.EndsWith
                                                           },
                                           ValueType = TypeCode.String, 
                                           OrderNo = 3, 
                                           ControlType = "TextBox",
                                       },
                                   SearchBarHelper.NewBrand(true),
                                   new ViewFilterPara
                                       {
                                           ParaText = "规    格", 
                                           ParaName = "Spec",
                                           Column = "Spec", 
                                           DefaultOper = EnumFilterOper.Equal,
                                           WithOpers = new[]
                                                           {
                                                               EnumFilterOper.None, EnumFilterOper.Equal,
                                                               EnumFilterOper.Contain, EnumFilterOper.StartsWith,
                                                           },
                                           ValueType = TypeCode.String, OrderNo = 5, 
                                           ControlType = "TextBox",
                                       },
                                   new ViewFilterPara
                                       {
                                           ParaText = "型    号", 
                                           ParaName = "ModelNo",
                                           Column = "ModelNo", 
                                           DefaultOper = EnumFilterOper.Equal,
                                           WithOpers = new[]
                                                           {
                                                               EnumFilterOper.None, EnumFilterOper.Equal,
                                                               EnumFilterOper.Contain, EnumFilterOper.StartsWith,
                                                           },
                                           ValueType = TypeCode.String, OrderNo = 6, 
                                           ControlType = "TextBox",
                                       },
                                   new ViewFilterPara
                                       {
                                           ParaText = "单    位", 
                                           ParaName = "Unit",
                                           Column = "Unit", 
                                           DefaultOper = EnumFilterOper.None,
                                           WithOpers = new[]
                                                           {
                                                               EnumFilterOper.None, EnumFilterOper.Equal,
                                                               EnumFilterOper.Contain, EnumFilterOper.StartsWith,
                                                           },
                                           ValueType = TypeCode.String, 
                                           OrderNo = 7, 
                                           ControlType = "TextBox",
                                       },
                                   new ViewFilterPara
                                       {
                                           ParaText = "商品条码", 
                                           ParaName = "BarCode",
                                           Column = "BarCode", 
                                           DefaultOper = EnumFilterOper.Contain,
                                           WithOpers = new[]
                                                           {
                                                               EnumFilterOper.None, EnumFilterOper.Equal,
                                                               EnumFilterOper.Contain, EnumFilterOper.StartsWith,
                                                           },
                                           ValueType = TypeCode.String, OrderNo = 8, 
                                           ControlType = "TextBox",
                                       },
                               });
            // Assigned once from Load, after every entry has been added.
            ctrlSearchBar1.UIFilterConfigs = paras;
        }
       
        /// <summary>
        /// Shows or hides the serial column and turns the serial filter box read-only while
        /// unchecked. A sender that is not a CheckBox is ignored.
        /// </summary>
        private void chkSN_CheckedChanged(object sender, EventArgs e)
        {
            var txtbox = sender as CheckBox;
            if (txtbox == null)
                return;
            colSerialNoList.Visible = txtbox.Checked;
            txtFilterSNoList.ReadOnly = !(txtbox.Checked);
            if(colSerialNoList.Visible)
            {
                // A column that is shown again is put back at visible index 14 explicitly.
                colSerialNoList.VisibleIndex = 14;
            }
        }

        /// <summary>
        /// When set to false, this access-controlled switch hides cost price, cost amount and
        /// profit. It also removes them from the customization form so users cannot add them back.
        /// The getter reports only the cost-amount column's visibility.
        /// </summary>
        [UIACFunction("成本金额", EnumUIACFunctionType.Operation)]
        public bool ACCostAmount
        {
            set
            {
                colCostAmount.Visible = value;
                colCostPrice.Visible = value;
                colSaleProfit.Visible = value;

                // Hiding a column leaves its unbound expression alone, so profit is still computed
                // from cost amount and is only not shown.
                colCostAmount.OptionsColumn.ShowInCustomizationForm = value; 
                colCostPrice.OptionsColumn.ShowInCustomizationForm = value; 
                colSaleProfit.OptionsColumn.ShowInCustomizationForm = value; 
            }
            get
            {
                return colCostAmount.Visible;
            }
        }
    }
}
