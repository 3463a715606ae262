/*
 * A paged report of receivable account-change lines, covering sales outbound bills and their
 * returns. The search bar and pager build a FilterInfo that Search sends to the service, and
 * SearchInvoke binds the returned page to the grid. The grid fills its unbound columns from each
 * row, shows the due date and signed quantities, and paints overdue and negative cells red. Users
 * tick rows by check box or double-click and start a sales return or a payment write-off from the
 * context menu. Search stores its result in searchResult and the current page's rows in listGrid;
 * SearchInvoke and the menu handlers read these fields, and the report searches again once an
 * opened form is audited.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using AlriVik.Model;
using AlriVik.Model.Views;
using AlriVik.RestWrapper;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Model.Enums;
using YCMIS.Controls;
using AlriVik.Client.Sales;
using AlriVik.Client.Purchase;
using AlriVik.Client.Finance;


namespace AlriVik.Client.Reports
{
    [UIACModule("报表查询")]
    public partial class FrmSalesBalanceDetailReport : FrmSearchBase
    {
        /// <summary>
        /// The rows of the current page only, replaced on every search. The context menu builds
        /// bills from the Checked flags on these objects, so ticks on one page are lost when the
        /// user moves to another page.
        /// </summary>
        private List<ZK_AccountChangesDetail> listGrid;
        public FrmSalesBalanceDetailReport()
        {
            InitializeComponent();

            // Passes the key column, grid, view, default edit form and search bar to the base
            // form. EditForm starts as the sales outbound editor and is chosen again per row in
            // tbtnOpen_Click.
            IDColumn = keyBillID;

            Grid = gridInfo;
            GridView = gridView1;

            EditForm = new FrmXS_OutStoreEdit();

            SearchBar = ctrlSearchBar1;

            // The toolbar search button no longer runs a search. It only shows or hides the left
            // panel that holds the search bar. Searches start from the bar's search button, the
            // pager, or an audited child form.
            this.tbtnSearch.Click -= tbtnSearch_ButtonClick;
            this.tbtnSearch.CheckStateChanged += new EventHandler(tbtnSearch_CheckStateChanged);
        }

        #region Events

        private void FrmReport_Load(object sender, EventArgs e)
        {
            // The pager must have its page size before the first search, because Search copies
            // PageSize into the filter.
            this.pager1.PageSize = Constant.PageSize;
            // Hides the serial-number column when serial numbers are disabled, matching
            // IniFilterBar, which then adds no serial-number filter.
            if (!Constant.AllowSNo)
            {
                this.colSerialNoList.Visible = false;
            }
            // Row auto height lets the memo cells in the serial columns show one serial number per
            // line. CustomUnboundColumnData puts a line break between the numbers.
            this.gridView1.OptionsView.RowAutoHeight = true;
            IniFilterBar();
        }

        /// <summary>
        /// 浏览单据
        /// </summary>
        protected override void tbtnOpen_Click(object sender, EventArgs e)
        {
            // colBizType is unbound and holds the enum name set by CustomUnboundColumnData, so it
            // is compared with the enum's ToString. Appending string.Empty turns a null cell into
            // "" so the comparison cannot throw.
            string s = this.gridView1.GetFocusedRowCellValue(colBizType) + string.Empty;
            if (s == EnumBizType.销售退货.ToString())
            {
                // Return lines open in the return editor and every other line opens in the
                // outbound editor, before the base class opens the bill.
                EditForm = new FrmXS_OutStoreReturnEdit();
            }
            else
            {
                EditForm = new FrmXS_OutStoreEdit();
            }
            base.tbtnOpen_Click(sender, e);
        }

        /// <summary>
        /// 开始检索
        /// </summary>
        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            // A new search from the bar starts again at page 1, so a narrower filter does not ask
            // for a page past its own page count.
            this.pager1.PageCurrent = 1;
            tbtnSearch_ButtonClick(sender, e);
        }

        private void tbtnSearch_CheckStateChanged(object sender, EventArgs e)
        {
            // Panel1 holds ctrlSearchBar1, so the button's checked state controls whether the bar
            // is visible.
            this.splitContainer1.Panel1Collapsed = !tbtnSearch.Checked;
        }

        private void pager1_PageChanged(object sender, EventArgs e)
        {
            // The pager has already updated PageCurrent, and Search reads it into
            // filter.PageIndex.
            tbtnSearch_ButtonClick(sender, e);
        }

        #region Search

        /// <summary>
        /// Search
        /// </summary>
        protected override void Search()
        {
            // Search and SearchInvoke share the searchResult field: Search fetches the data, and
            // SearchInvoke puts it on screen.
            FilterInfo filter = null;
            // Clearing the result and the row list first means a search that gets no filter from
            // the bar does not show the data of an earlier search again.
            searchResult = null;
            listGrid = new List<ZK_AccountChangesDetail>();
            // The filter is read inside Invoke so the search bar's controls are read on the thread
            // that owns them.
            Invoke(new InvokeHandler(() =>
            {
                filter = ctrlSearchBar1.Filter;
            }));
            if (filter != null)
            {
                // Paging comes from the pager, not the bar. The AccountType condition is always
                // added, so only receivable lines come back whatever the user picks.
                filter.PageSize = this.pager1.PageSize;
                filter.PageIndex = this.pager1.PageCurrent;
                // the sales side's report: the lines of the receivables' bills (sales and their returns) only
                filter.Paras.Add(new FilterPara { Column = "AccountType", Oper = EnumFilterOper.Equal, ParaName = "AccountType", Value = (short)EnumAccountType.应收款 });
                AlriVikService service = new AlriVikService();
                // The service call happens here, and base.Search runs after it has returned.
                searchResult = service.ZK_AccountChangesDetail_GetPageModelList(filter);
            }
            base.Search();
        }

        ResultInfoExt<PageInfo<ZK_AccountChangesDetail>> searchResult;
        protected override void SearchInvoke()
        {
            // The page is bound only when ProcResultMsg accepts the result.
            if (ProcResultMsg(searchResult))
            {
                PageInfo<ZK_AccountChangesDetail> page = searchResult.DataExt;
                if (page != null)
                {
                    // Total pages and total items arrive as wider numbers and are cast to int for
                    // the pager.
                    this.pager1.PageCount = (int)page.TotalPages;
                    this.pager1.ItemCount = (int)page.TotalItems;
                    // listGrid and the grid's DataSource point to the same list. Ticks made in the
                    // grid therefore change the objects the context menu handlers search.
                    listGrid = page.Items;
                    gridInfo.DataSource = page.Items;
                }

                // Widens the columns after binding and passes the names of the two serial-number
                // columns to the helper.
                GridViewHelper.BestFit(gridView1, colSerialNoList.Name, colBalancedSerialNoList.Name);
            }
        }

        #endregion Search

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            ZK_AccountChangesDetail row = this.gridView1.GetFocusedRow() as ZK_AccountChangesDetail;
            if (row == null)
            {
                return;
            }
            // Double-clicking a data row toggles its tick, like clicking the check box.
            // RefreshData repaints the check column. Clicks on non-data rows do nothing because
            // the focused row is not a ZK_AccountChangesDetail.
            row.Checked = !row.Checked;
            gridView1.RefreshData();
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles belong to group rows, which have no ZK_AccountChangesDetail behind
            // them.
            if (e.RowHandle < 0)
            {
                return;
            }
            object obj = this.gridView1.GetRow(e.RowHandle);
            ZK_AccountChangesDetail row = obj as ZK_AccountChangesDetail;
            if (row == null)
            {
                return;
            }

            // This is the amount still open, with a null treated as 0. For example, Amount 100 and
            // BalancedAmount 40 give 60, so the due-date check runs. With 100 and 100 the result
            // is 0, so a fully balanced bill is never marked overdue.
            decimal canBalancedAmount = (row.Amount ?? 0) - (row.BalancedAmount ?? 0);

            if (e.Column == this.colPaymentPeriod && canBalancedAmount != 0)
            {
                // The due date is BillDate plus PaymentPeriod days, compared by calendar date. A
                // bill dated 30 days ago with a 30-day period is due today and turns red. With a
                // 31-day period it would not turn red until tomorrow.
                if (row.PaymentPeriod != null
                    && row.BillDate != null
                    && row.BillDate.Value.AddDays(row.PaymentPeriod.Value).Date <= DateTime.Now.Date)
                {
                    e.Appearance.BackColor = Color.Red;
                }
            }
            // These are the numeric columns. Whether a value counts as negative is left to
            // GridViewHelper.IsNegative, which also receives the column. Several of these columns
            // carry the Tag "IsNegative" in the designer.
            if (e.Column == colQuantity || e.Column == colBalancedQuantity || e.Column == colAmount || e.Column == colBalancedAmount
                || e.Column == colReduceAmount || e.Column == colItemAmount || e.Column == colItemBalancedAmount || e.Column == colItemBalancedReduceAmount)
            {
                if (GridViewHelper.IsNegative(e.Column, e.CellValue))
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
            }
        }

        /// <summary>
        /// Fills the unbound columns set up in the designer: sequence number, business type name,
        /// due date, signed quantities and the serial-number lists.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }
            object obj = this.gridView1.GetRow(e.RowHandle);
            if (e.Column == clmSqNo)
            {
                // The sequence number is set before the row type check, so it comes only from the
                // row handle. Handle 0 shows "1.", and so on within the current page.
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
            ZK_AccountChangesDetail row = obj as ZK_AccountChangesDetail;
            if (row == null) return;

            // Return lines get factor -1, so their quantities show as negative. For example, in
            // one group a sale of 5 and a return of 3 show 5 and -3, and the group's Sum summary
            // gives 2.
            int isIn = (row.BizType == (int)EnumBizType.销售退货) ? -1 : 1;

            if (e.Column == colBizType)
            {
                // Turns the stored number back into the enum name. tbtnOpen_Click later compares
                // this text.
                e.Value = Enum.GetName(typeof(EnumBizType), row.BizType);
            }

            if(e.Column == colPaymentPeriod)
            {
                if (row.PaymentPeriod != null
                    && row.BillDate != null)
                {
                    // Shows the same due date that CustomDrawCell checks. The cell stays empty
                    // when either the bill date or the period is missing.
                    e.Value = row.BillDate.Value.AddDays(row.PaymentPeriod.Value);
                }
            }

            // Replaces the separator with line breaks so each serial number sits on its own line.
            // When the list is empty, none of the later branches match this column, so the cell
            // stays empty.
            if (e.Column == colSerialNoList && !string.IsNullOrEmpty(row.SerialNoList))
            {
                e.Value = row.SerialNoList.Replace(Constant.SerialNo_Flag, Environment.NewLine);
            }
            else if (e.Column == colQuantity)
            {
                if (row.Quantity != null)
                {
                    e.Value = row.Quantity.Value * isIn;
                }
            }
            else if (e.Column == colBalancedQuantity)
            {
                if (row.BalancedQuantity != null)
                {
                    e.Value = row.BalancedQuantity.Value * isIn;
                }
            }
            else if (e.Column == colBalancedSerialNoList && !string.IsNullOrEmpty(row.BalancedSerialNoList))
            {
                e.Value = row.BalancedSerialNoList.Replace(Constant.SerialNo_Flag, Environment.NewLine);
            }
        }

        #endregion Events

        #region Method

        /// <summary>
        /// Kept in a field so chkSN_CheckedChanged can make the serial-number text box read-only
        /// when serial columns are hidden.
        /// </summary>
        private YCTextBox txtFilterSNoList = new YCTextBox();
        private void IniFilterBar()
        {
            List<ViewFilterPara> list = new List<ViewFilterPara>();
            // The filter bar's entries are built in this order: bill identifiers, business type
            // limited to sales outbound and sales return, date range and client.
            list.Add(SearchBarHelper.NewBillID("BillID", "BillID"));// 单据编号

            // 业务类型
            list.Add(SearchBarHelper.NewBizType(EnumBizType.销售出库, EnumBizType.销售退货));

            list.Add(SearchBarHelper.NewBillCode());// 单据编号
            list.Add(SearchBarHelper.NewBeginDate());// 日期起始
            list.Add(SearchBarHelper.NewEndDate());// 日期截止
            list.Add(SearchBarHelper.NewTextClientID(EnumClientType.客户));// 客户编号
            list.Add(SearchBarHelper.NewTextClientName(EnumClientType.客户));// 客户名称            
            // The serial-number filter is a pair. The check box has no ParaName or Column and only
            // switches the serial display through chkSN_CheckedChanged. The text box beside it
            // supplies the SerialNoList parameter.
            if (Constant.AllowSNo)
            {
                YCCheckBox chk = new YCCheckBox();
                // The check box starts ticked, matching the serial columns, which are visible by
                // default when serial numbers are allowed.
                chk.Checked = true;
                chk.CheckedChanged += new EventHandler(chkSN_CheckedChanged);
                list.Add(new ViewFilterPara
                {
                    ParaText = "序 列 号",
                    ParaName = "",
                    Column = "",
                    DefaultOper = EnumFilterOper.Equal,
                    WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal },
                    ValueType = TypeCode.Boolean,
                    OrderNo = 8,
                    ControlType = "CheckBox",
                    Control = chk,
                });
                list.Add(new ViewFilterPara
                {
                    ParaText = "",
                    ParaName = "SerialNoList",
                    Column = "",
                    DefaultOper = EnumFilterOper.Equal,
                    WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal },

                    ValueType = TypeCode.String,
                    OrderNo = 8,
                    ControlType = "TextBox",
                    Control = txtFilterSNoList,
                });
            }
            // The product filters each map one parameter to a column of the same name. Their
            // OrderNo values and allowed operators differ from entry to entry.
            list.Add(new ViewFilterPara
            {
                ParaText = "商品编号",
                ParaName = "ProductID",
                Column = "ProductID",
                DefaultOper = EnumFilterOper.Contain,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.StartsWith, EnumFilterOper.Contain, EnumFilterOper.EndsWith, EnumFilterOper.NotContain },

                ValueType = TypeCode.String,
                OrderNo = 1,
                ControlType = "TextBox",
            });
            list.Add(new ViewFilterPara
            {
                ParaText = "商品名称",
                ParaName = "ProductName",
                Column = "ProductName",
                DefaultOper = EnumFilterOper.StartsWith,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.StartsWith, EnumFilterOper.Contain, EnumFilterOper.EndsWith },

                ValueType = TypeCode.String,
                OrderNo = 2,
                ControlType = "TextBox",
            });
            list.Add(new ViewFilterPara
            {
                ParaText = "拼 音 码",
                ParaName = "PYCode",
                Column = "PYCode",
                DefaultOper = EnumFilterOper.StartsWith,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.StartsWith, EnumFilterOper.NotEqual, EnumFilterOper.NotContain },

                ValueType = TypeCode.String,
                OrderNo = 3,
                ControlType = "TextBox",
            });
            list.Add(SearchBarHelper.NewBrand(true));
            list.Add(new ViewFilterPara
            {
                ParaText = "规    格",
                ParaName = "Spec",
                Column = "Spec",
                DefaultOper = EnumFilterOper.StartsWith,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.StartsWith, EnumFilterOper.Contain, EnumFilterOper.EndsWith },

                ValueType = TypeCode.String,
                OrderNo = 5,
                ControlType = "TextBox",
            });
            list.Add(new ViewFilterPara
            {
                ParaText = "型    号",
                ParaName = "ModelNo",
                Column = "ModelNo",
                DefaultOper = EnumFilterOper.StartsWith,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.StartsWith, EnumFilterOper.Contain, EnumFilterOper.EndsWith },

                ValueType = TypeCode.String,
                OrderNo = 6,
                ControlType = "TextBox",
            });
            list.Add(new ViewFilterPara
            {
                ParaText = "单    位",
                ParaName = "Unit",
                Column = "Unit",
                DefaultOper = EnumFilterOper.Equal,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.StartsWith, EnumFilterOper.Contain, EnumFilterOper.EndsWith },

                ValueType = TypeCode.String,
                OrderNo = 7,
                ControlType = "TextBox",
            });
            list.Add(new ViewFilterPara
            {
                ParaText = "商品条码",
                ParaName = "BarCode",
                Column = "BarCode",
                DefaultOper = EnumFilterOper.Contain,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.StartsWith, EnumFilterOper.Contain, EnumFilterOper.EndsWith },

                ValueType = TypeCode.String,
                OrderNo = 8,
                ControlType = "TextBox",
            });
            // The first entry has a null key and empty text, which places no restriction. True and
            // false choose unbalanced or balanced accounts. DefaultValue true preselects the
            // unbalanced ones.
            List<DictionaryEntry> dic = new List<DictionaryEntry>();
            dic.Add(new DictionaryEntry(null, string.Empty));
            dic.Add(new DictionaryEntry(true, "未核销账款"));
            dic.Add(new DictionaryEntry(false, "已核销账款"));
            YCComboBox cboOnly = new YCComboBox();
            cboOnly.ValueMember = "Key";
            cboOnly.DisplayMember = "Value";
            cboOnly.DropDownStyle = ComboBoxStyle.DropDownList;
            cboOnly.DataSource = dic;
            list.Add(new ViewFilterPara
            {
                ParaText = "账款数据",
                ParaName = "OnlyAccounts",
                Column = string.Empty,
                DefaultOper = EnumFilterOper.Equal,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal },

                ValueType = TypeCode.String,
                OrderNo = 4,
                ControlType = "YCComboBox",
                Control = cboOnly,
                DefaultValue = true
            });

            list.Add(SearchBarHelper.NewHandler());// 经手人

            // Hands the finished list to the search bar. FrmReport_Load calls this method once.
            this.ctrlSearchBar1.UIFilterConfigs = list;
        }

        private void chkSN_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            if (chk == null)
            {
                return;
            }
            // The check box hides or shows both serial-number columns together and locks the
            // serial-number text box while they are hidden.
            this.colSerialNoList.Visible = chk.Checked;
            this.txtFilterSNoList.ReadOnly = !chk.Checked;

            this.colBalancedSerialNoList.Visible = chk.Checked;
        }
        #region Context Menu

        private void menu销售退货_Click(object sender, EventArgs e)
        {
            if (listGrid == null)
            {
                return;
            }
            // Only ticked sales outbound lines can be returned. Ticked return lines are ignored
            // here.
            List<ZK_AccountChangesDetail> list = listGrid.FindAll(filter => (filter.Checked && filter.BizType == (int)EnumBizType.销售出库));
            if (list == null || list.Count == 0)
            {
                this.Message("请在表格中勾选要退货的商品！", MessageBoxIcon.Warning);
                return;
            }
            // Bills are made for one client only: the client of the first ticked line in listGrid
            // order. This is the order the service returned, not the grid's sort order. For
            // example, if lines are ticked for clients A, B and A, with A first, the two A lines
            // are used and the B line is dropped without a message.
            string sku = list[0].ClientID;
            list = list.FindAll(filter => string.Equals(filter.ClientID, sku));
            FrmXS_OutStoreReturnEdit frm = Program.frmMain.CreateForm<FrmXS_OutStoreReturnEdit>();
            if (frm == null)
            {
                return;
            }
            // Once the return bill is audited, frmTemp_Audited searches again so the report shows
            // the new return.
            frm.Audited += new EventHandler(frmTemp_Audited);
            XS_OutStore model = new XS_OutStore();
            model.OrgID = Constant.LoginUser.OrgID;
            model.User = Constant.LoginUser.UserName;
            model.Details = new System.Collections.Generic.List<XS_OutStoreDetail>();

            model.ClientID = list[0].ClientID;
            model.ClientName = list[0].ClientName;
            foreach (ZK_AccountChangesDetail filter in list)
            {
                XS_OutStoreDetail item = new XS_OutStoreDetail();
                // After the values are copied from the report line, ID and OutStoreID are cleared
                // so the new detail lines carry none of the source line's keys. Org and user are
                // taken from the logged-in user.
                Constant.ObjectSetValue(filter, item);
                item.Memo = string.Empty;
                item.ID = null;
                item.OutStoreID = null;
                item.OrgID = Constant.LoginUser.OrgID;
                item.User = Constant.LoginUser.UserName;
                model.Details.Add(item);
            }

            // The form is docked and shown before RefreshData loads the prepared bill into it.
            Program.frmMain.ShowDockForm(frm);
            frm.RefreshData(model);
        }

        private void menu收款核销_Click(object sender, EventArgs e)
        {
            if (listGrid == null)
            {
                return;
            }
            // Any ticked line may be balanced, sales or return. The lines are then narrowed to a
            // single client, the same way as for returns.
            List<ZK_AccountChangesDetail> list = listGrid.FindAll(filter => filter.Checked);
            if (list == null || list.Count == 0)
            {
                this.Message("请在表格中勾选要核销的商品！", MessageBoxIcon.Warning);
                return;
            }
            string sku = list[0].ClientID;
            list = list.FindAll(filter => string.Equals(filter.ClientID, sku));
            FrmZK_PaymentEdit frm = Program.frmMain.CreateForm<FrmZK_PaymentEdit>();
            if (frm == null)
            {
                return;
            }
            frm.Audited += new EventHandler(frmTemp_Audited);
            ZK_Payment model = new ZK_Payment();
            model.OrgID = Constant.LoginUser.OrgID;
            model.User = Constant.LoginUser.UserName;
            model.Details = new System.Collections.Generic.List<ZK_PaymentDetail>();

            model.BillDetails = new System.Collections.Generic.List<ZK_PaymentBillDetail>();
            model.ClientID = list[0].ClientID;
            model.ClientName = list[0].ClientName;
            foreach (ZK_AccountChangesDetail filter in list)
            {
                ZK_PaymentBillDetail item = new ZK_PaymentBillDetail();
                Constant.ObjectSetValue(filter, item);
                item.Memo = string.Empty;
                item.ID = null;
                item.PaymentID = null;
                item.OrgID = Constant.LoginUser.OrgID;
                item.User = Constant.LoginUser.UserName;

                // The line-level figures go into the Item and Balanced fields, which describe the
                // existing bill line. The entry fields (Price, Quantity, Amount, ReduceAmount,
                // SerialNoList, Memo) are cleared so the payment starts with nothing entered.
                item.ItemSerialNoList = filter.SerialNoList;
                item.ItemQuantity = filter.Quantity;
                item.ItemAmount = filter.ItemAmount;
                item.BalancedAmount = filter.ItemBalancedAmount;
                item.BalancedQuantity = filter.BalancedQuantity;
                item.BalancedSerialNoList = filter.BalancedSerialNoList;
                item.Price = null;
                item.Quantity = null;
                item.ReduceAmount = null;
                item.Amount = null;
                item.Memo = null;
                item.SerialNoList = null;
                model.BillDetails.Add(item);
            }

            Program.frmMain.ShowDockForm(frm);
            frm.RefreshData(model);
        }

        #endregion Context Menu

        void frmTemp_Audited(object sender, EventArgs e)
        {
            // Shared by both menu paths. It searches again with the current filter and page after
            // a child form reports it was audited.
            tbtnSearch_ButtonClick(sender, e);
        }

        #endregion Method
        #region

        private void chkChecked_CheckedChanged(object sender, EventArgs e)
        {
            // Posts the check box value to the row object as soon as it changes, instead of when
            // the cell loses focus. The menu handlers then see the current Checked state.
            this.gridView1.PostEditor();
        }

        #endregion


        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Clicking the balanced amount opens the payment detail report filtered to this bill.
            // Clicking the bill number opens the bill.
            if (e.Column == this.colBalancedAmount)
            {
                FrmPaymentDetailReport frmPaymentDetailReport = Program.frmMain.CreateForm<FrmPaymentDetailReport>();
                if (frmPaymentDetailReport == null)
                {
                    return;
                }
                this.gridView1.GetFocusedDataSourceRowIndex();


                Program.frmMain.ShowDockForm(frmPaymentDetailReport);

                // Takes the filter currently in the search bar, adds an exact-match BillID
                // condition with the focused row's bill number, and gives it to the opened report.
                FilterInfo filter = this.SearchBar.Filter;
                filter.Paras.Add(new FilterPara{ParaName = "BillID", Column = "", Oper = EnumFilterOper.Equal, Value = gridView1.GetFocusedRowCellValue(keyBillID), Text = "核销单号" });

                frmPaymentDetailReport.RefreshData(filter);
            }
            else if (e.Column == this.keyBillID)
            {
                // Uses the same routine as the toolbar's open button, so the editor is chosen by
                // the row's business type.
                this.tbtnOpen_Click(sender, e);
            }
        }

        private void gridView1_MouseMove(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi;

            hi = gridView1.CalcHitInfo(e.Location);
            // The hand cursor appears only over data cells of the two clickable columns, which the
            // designer styles as blue underlined links. Everywhere else it goes back to the
            // default cursor.
            if ((hi.Column == colBalancedAmount || hi.Column == keyBillID) && hi.InRowCell)
            {
                gridInfo.Cursor = Cursors.Hand;
            }
            else
            {
                gridInfo.Cursor = Cursors.Default;
            }
        }

    }
}
