/*
 * Checks salaries, commissions, price adjustments, rebates and client points end to end. Each test
 * stores what it needs through fixture.Server.Store, drives the menus and editors through UiDriver
 * inside Run, and afterwards reads the stored bills back to check the amounts. The static helpers
 * cover the repeated sequences: WhenShownLater posts work onto a newly shown form; SaveAndClose
 * and AuditFromList answer prompts with No and wait for the editor to close; ListRows and OpenRow
 * read and open rows of a grid named gridView1. Keys get random suffixes from Unique, so tests
 * sharing one store find only their own rows with Single.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlriVik.Client;
using AlriVik.Client.BasicData;
using AlriVik.Client.HR;
using AlriVik.Client.OtherBiz;
using AlriVik.Client.Points;
using AlriVik.Client.Purchase;
using AlriVik.Client.Sales;
using AlriVik.Model;
using AlriVik.Model.Enums;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace AlriVik.Tests
{
    /// <summary>Salaries and commissions, price adjustments and rebates, client points: their lists and editors from the menus.</summary>
    [Collection("ui")]
    public class PayrollPointsTests
    {
        /// <summary>
        /// Shared by the whole collection. Tests write to its store, so every key a test creates is
        /// made unique.
        /// </summary>
        readonly UiFixture fixture;

        public PayrollPointsTests(UiFixture fixture) { this.fixture = fixture; }

        /// <summary>
        /// Appends the first six hex digits of a new Guid in "N" format, for example "P" plus
        /// "3f9a1c". Keys from different tests and runs therefore rarely collide.
        /// </summary>
        static string Unique(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 6); }

        /// <summary>
        /// Runs act on the form once it is shown, posted to its own message loop so that the dialogs
        /// it opens get their own WhenShown actions and its message boxes are answered; a failure is
        /// kept in Errors and closes the form.
        /// </summary>
        static void WhenShownLater<T>(Action<T> act) where T : Form
        {
            // The handler only posts the work with BeginInvoke and returns, so the form finishes
            // showing before act runs on the form's own thread.
            UiDriver.WhenShown<T>(f => f.BeginInvoke((Action)(() =>
            {
                // Catching here keeps a failed assertion off the message loop; the test sees it
                // later through Assert.Empty(UiDriver.Errors). Closing the form lets the code that
                // opened it carry on.
                try { act(f); }
                catch (Exception ex) { UiDriver.Errors.Add(ex); f.Close(); }
            })));
        }

        /// <summary>The rows a list shows.</summary>
        static List<T> ListRows<T>(Form list)
        {
            // Row handles 0 to RowCount - 1 are the grid's visible rows, and OfType drops any row
            // that is not a T. The result is a snapshot, so callers poll it again inside WaitFor.
            GridView view = UiDriver.Get<GridView>(list, "gridView1");
            return Enumerable.Range(0, view.RowCount).Select(i => view.GetRow(i)).OfType<T>().ToList();
        }

        /// <summary>Focuses the list's row that matches and opens it with a double click.</summary>
        static void OpenRow<T>(Form list, Func<T, bool> match)
        {
            GridView view = UiDriver.Get<GridView>(list, "gridView1");
            // First throws when no row matches, so a missing row fails the test here instead of
            // opening another bill.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => view.GetRow(i) is T && match((T)view.GetRow(i)));
            // The list's double-click handler is called directly by name and opens the focused
            // row.
            UiDriver.Call(list, "gridView1_DoubleClick");
        }

        /// <summary>Adds a salary item through the formula dialogs of the salary account editor.</summary>
        static void AddFormula(FrmHR_SalaryAccountEdit edit, string item, string formula)
        {
            // Registered before the add button is clicked, because that click opens the formula
            // edit dialog.
            WhenShownLater<FrmHR_SalaryFormulaEdit>(dlg =>
            {
                UiDriver.SetText(dlg, "txtSalaryItemName", item);
                UiDriver.WhenShown<FrmHR_SalaryFormulaAdd>(add =>
                {
                    UiDriver.SetText(add, "txtFormula", formula);
                    UiDriver.Click(add, "btnOK");
                });
                // The expression is edited first and only then confirmed. Bracketed item names in
                // the formula end up stored as bracketed expressions, as the stored formulas in
                // the tests show.
                UiDriver.Click(dlg, "btnEditExpress");
                UiDriver.Click(dlg, "btnOK");
            });
            UiDriver.Click(edit, "btnAddDetail");
        }

        /// <summary>Saves a bill editor and answers no to auditing it and to adding another, so that it closes.</summary>
        static void SaveAndClose(Form edit)
        {
            // No answers the questions asked after the save, about auditing the bill and adding
            // another.
            UiDriver.Reply = DialogResult.No;
            // The reply goes back to Yes even when the save or the wait throws, since later
            // prompts such as a delete confirmation expect Yes.
            try
            {
                UiDriver.Click(edit, "tbtnSave");
                // The test takes the editor hiding itself as the end of the save.
                UiDriver.WaitFor(() => !edit.Visible, "the save");
            }
            finally { UiDriver.Reply = DialogResult.Yes; }
        }

        /// <summary>
        /// Once the list shows the bill, opens it, audits it when it is loaded and answers no to adding
        /// another, so that the editor closes.
        /// </summary>
        static void AuditFromList<TEdit, TRow>(Form list, Func<TRow, bool> match) where TEdit : Form
        {
            // The editor is opened only after the list has refreshed with the saved bill.
            UiDriver.WaitFor(() => ListRows<TRow>(list).Any(match), "the bill in its list");
            // Registered before OpenRow, so the action is in place when the double click shows the
            // editor.
            WhenShownLater<TEdit>(edit =>
            {
                // Waits until the audit button is enabled, so the click is made on the loaded
                // bill.
                UiDriver.WaitFor(() => UiDriver.Get<ToolStripItem>(edit, "tbtnCheck").Enabled, "the opened bill");
                // No declines adding another bill after the audit, which lets the editor close.
                UiDriver.Reply = DialogResult.No;
                try
                {
                    UiDriver.Click(edit, "tbtnCheck");
                    UiDriver.WaitFor(() => !edit.Visible, "the audit");
                }
                finally { UiDriver.Reply = DialogResult.Yes; }
            });
            OpenRow(list, match);
            // Errors from the posted audit action surface here.
            Assert.Empty(UiDriver.Errors);
        }

        [Fact]
        public void SalaryAccountWithTwoFormulasIsSavedAndListed()
        {
            // A unique account name lets the test find its own account in the list and in the
            // store.
            string name = Unique("帐套");
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                UiDriver.Click(main, "menu工资帐套管理");
                FrmHR_SalaryAccountList list = Assert.IsType<FrmHR_SalaryAccountList>(UiDriver.Active(main));
                // All editor work runs in this posted action; the list's add button below opens
                // the editor.
                WhenShownLater<FrmHR_SalaryAccountEdit>(edit =>
                {
                    UiDriver.SetText(edit, "txtAccountName", name);
                    // The second item refers to the first by its bracketed name.
                    AddFormula(edit, "岗位津贴", "[基本工资]*0.1");
                    AddFormula(edit, "绩效奖金", "[岗位津贴]*2+100");
                    // an item edited into a later place refreshes the item that uses it, and the total with both
                    List<HR_SalaryFormula> items = UiDriver.Get<HR_SalaryAccount>(edit, "_ViewModel").Details;
                    GridView view = UiDriver.Get<GridView>(edit, "gridViewDetail");
                    // Converts the allowance's index in the view model's detail list into the
                    // grid's row handle.
                    view.FocusedRowHandle = view.GetRowHandle(items.FindIndex(d => d.SalaryItemName == "岗位津贴"));
                    WhenShownLater<FrmHR_SalaryFormulaEdit>(dlg =>
                    {
                        // Order number 50 moves the allowance after the bonus. The expected total
                        // below therefore has the bonus term before the allowance term.
                        UiDriver.SetText(dlg, "txtOrderNo", "50");
                        UiDriver.WhenShown<FrmHR_SalaryFormulaAdd>(add =>
                        {
                            UiDriver.SetText(add, "txtFormula", "[基本工资]*0.2");
                            UiDriver.Click(add, "btnOK");
                        });
                        UiDriver.Click(dlg, "btnEditExpress");
                        UiDriver.Click(dlg, "btnOK");
                    });
                    // Opens the focused item in the formula dialog registered just above.
                    UiDriver.Call(edit, "gridViewDetail_DoubleClick");
                    // a name that differs from an item's only by its spaces is that item's
                    WhenShownLater<FrmHR_SalaryFormulaEdit>(dlg =>
                    {
                        // A trailing space makes this the existing name. OK must be refused with
                        // the dialog left open, so it is then cancelled.
                        UiDriver.SetText(dlg, "txtSalaryItemName", "岗位津贴 ");
                        UiDriver.Click(dlg, "btnOK");
                        Assert.True(dlg.Visible);
                        UiDriver.Click(dlg, "btnCancel");
                    });
                    UiDriver.Click(edit, "btnAddDetail");
                    Assert.Contains("已经存在相同名字的工资项目！", UiDriver.Messages);
                    // a name check that can't reach the server says so and saves nothing
                    string host = AlriVik.RestWrapper.BaseWrapper.HostUrl;
                    int shown = UiDriver.Messages.Count;
                    AlriVik.RestWrapper.BaseWrapper.HostUrl = "http://127.0.0.1:1";
                    try { UiDriver.Click(edit, "tbtnSave"); }
                    finally { AlriVik.RestWrapper.BaseWrapper.HostUrl = host; }
                    // The unreachable check adds exactly one message and saves nothing.
                    Assert.Equal(shown + 1, UiDriver.Messages.Count);
                    // With the host restored, the same save succeeds.
                    UiDriver.Click(edit, "tbtnSave");
                    UiDriver.WaitFor(() => UiDriver.Messages.Contains("保存成功!"), "the save");
                    edit.Close();
                });
                UiDriver.Click(list, "tbtnAdd");
                Assert.Empty(UiDriver.Errors);
                UiDriver.WaitFor(() => ListRows<HR_SalaryAccount>(list).Any(a => a.AccountName == name), "the account in its list");
            });
            // Read straight from the store for organisation 1000. Single also proves the account
            // was saved exactly once.
            HR_SalaryAccount saved = fixture.Server.Store.Org("SalaryAccount", 1000).Cast<HR_SalaryAccount>().Single(a => a.AccountName == name);
            Dictionary<string, string> formulas = saved.Details.ToDictionary(d => d.SalaryItemName, d => d.Formula);
            // Each stored formula has the items it uses replaced by their own formulas in
            // brackets. After its edit the allowance is (BasicSalary)*0.2, and the bonus embeds
            // that text. The total adds base pay, Commission, then the bonus and the allowance in
            // their new order.
            Assert.Equal("(BasicSalary)*0.2", formulas["岗位津贴"]);
            Assert.Equal("((BasicSalary)*0.2)*2+100", formulas["绩效奖金"]);
            Assert.Equal("(BasicSalary)+(Commission)+(((BasicSalary)*0.2)*2+100)+((BasicSalary)*0.2)", formulas["应发工资"]);
        }

        /// <summary>Types a product code into an editor's bar code box and presses Enter; waits for the line.</summary>
        static void Scan(Form edit, string code)
        {
            Control bar = UiDriver.Get<Control>(edit, "ctrlBarCodeTextBox1");
            GridView detail = UiDriver.Get<GridView>(edit, "gridViewDetail");
            // The row count before the scan, so the wait below can tell that a line was added.
            int rows = detail.RowCount;
            Control txt = UiDriver.Get<Control>(bar, "txtCode");
            txt.Text = code;
            // The key-down handler is invoked directly with Enter, as if the code were typed and
            // confirmed.
            UiDriver.Call(bar, "txtCode_KeyDown", txt, new KeyEventArgs(Keys.Enter));
            // Done when a new line is in the grid and the code box is editable again. The cast
            // requires txtCode to be a TextBox.
            UiDriver.WaitFor(() => detail.RowCount > rows && !((TextBox)txt).ReadOnly, "the scanned product");
        }

        /// <summary>Puts a client (or supplier) into an editor's client box, as its picker does.</summary>
        static void PickClient(Form edit, string id, string name)
        {
            AlriVik.Client.UserControls.ctrlClientSelector client = UiDriver.Get<AlriVik.Client.UserControls.ctrlClientSelector>(edit, "txtClientID");
            // Sets the shown name first, then the ID through SetValue.
            client.Text = name;
            client.SetValue(id);
        }

        /// <summary>Stores a product of its own with a sale and a purchase price.</summary>
        string StoreProduct()
        {
            string error, product = Unique("P");
            // Sale price 100 and purchase price 60 are the old prices the adjustment tests start
            // from.
            fixture.Server.Store.Save("Product", new INFO_Product { OrgID = 1000, ProductID = product, ProductName = "调价商品" + product, Unit = "个", SalePrice = 100, BuyPrice = 60, IsSerialNo = false }, "Add", "admin", out error);
            return product;
        }

        [Fact]
        public void SalesAndPurchasePriceAdjustmentsAreSavedListedAndAuditedFromTheList()
        {
            string product = StoreProduct();
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                UiDriver.Click(main, "menu调价单管理");
                FrmBIZ_AdjustPriceList list = Assert.IsType<FrmBIZ_AdjustPriceList>(UiDriver.Active(main));
                // The add button is a drop-down: the test uses item 0 for a sales adjustment and
                // item 1 for a purchase one.
                ToolStripDropDownItem add = UiDriver.Get<ToolStripDropDownItem>(list, "tbtnAdd");
                // The foreach variable is fresh on each pass, so each posted action sees its own
                // kind.
                foreach (int kind in new[] { 0, 1 })
                {
                    WhenShownLater<FrmBIZ_AdjustPriceEdit>(edit =>
                    {
                        // Saving the empty bill must first report the missing client or supplier
                        // for that kind.
                        UiDriver.Click(edit, "tbtnSave");
                        Assert.Equal(kind == 0 ? "往来客户不能为空！" : "供应商不能为空！", UiDriver.Messages.Last());
                        PickClient(edit, "0001", kind == 0 ? "示例客户" : "示例供应商");
                        Scan(edit, product);
                        GridView detail = UiDriver.Get<GridView>(edit, "gridViewDetail");
                        // Old price 100 and new price 88 for sales; 60 and 55 for purchase.
                        detail.SetRowCellValue(0, UiDriver.Get<DevExpress.XtraGrid.Columns.GridColumn>(edit, "colOldPrice"), kind == 0 ? 100m : 60m);
                        detail.SetRowCellValue(0, UiDriver.Get<DevExpress.XtraGrid.Columns.GridColumn>(edit, "colNewPrice"), kind == 0 ? 88m : 55m);
                        SaveAndClose(edit);
                    });
                    add.DropDownItems[kind].PerformClick();
                    Assert.Empty(UiDriver.Errors);
                }
                // Finds a saved bill's ID by business type and product; the unique product leaves
                // one bill of each type.
                Func<EnumBizType, long?> bill = biz => fixture.Server.Store.Org("AdjustPrice", 1000).Cast<BIZ_AdjustPrice>()
                    .Single(b => b.BizType == (int)biz && b.Details.Any(d => d.ProductID == product)).AdjPriceID;
                // Each opens from the list in its own editor and is audited there.
                AuditFromList<FrmBIZ_AdjustPriceEdit, BIZ_AdjustPrice>(list, b => b.AdjPriceID == bill(EnumBizType.销售调价));
                // The purchase bill opens in its own editor type, FrmBIZ_AdjustPrice_CGEdit.
                AuditFromList<FrmBIZ_AdjustPrice_CGEdit, BIZ_AdjustPrice>(list, b => b.AdjPriceID == bill(EnumBizType.采购调价));
                // Both bills must show as audited in the list before Run ends.
                UiDriver.WaitFor(() => ListRows<BIZ_AdjustPrice>(list).Count(b => (b.AdjPriceID == bill(EnumBizType.销售调价) || b.AdjPriceID == bill(EnumBizType.采购调价))
                    && b.Status == (int)EnumBillStatus.已审核) == 2, "the audited bills in their list");
            });
            INFO_Product saved = (INFO_Product)fixture.Server.Store.Find("Product", new INFO_Product { OrgID = 1000, ProductID = product });
            // Auditing wrote the new prices into the product: 88 for sale and 55 for purchase.
            Assert.Equal(new decimal?[] { 88m, 55m }, new[] { saved.SalePrice, saved.BuyPrice });
        }

        [Fact]
        public void SalesAndPurchaseRebatesAreSavedListedAndAuditedFromTheList()
        {
            string product = StoreProduct();
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                UiDriver.Click(main, "menu返利单据列表");
                FrmBIZ_ReturnProfitList list = Assert.IsType<FrmBIZ_ReturnProfitList>(UiDriver.Active(main));
                // The bounds of each editor's detail grid, collected so the two kinds' layouts can
                // be compared.
                List<System.Drawing.Rectangle> grids = new List<System.Drawing.Rectangle>();
                foreach (int kind in new[] { 0, 1 })
                {
                    WhenShownLater<FrmBIZ_ReturnProfitEdit>(edit =>
                    {
                        grids.Add(UiDriver.Get<Control>(edit, "gridInfoDetail").Bounds);
                        PickClient(edit, "0001", kind == 0 ? "示例客户" : "示例供应商");
                        // A save with a client but no lines must be refused with the
                        // missing-details message.
                        UiDriver.Click(edit, "tbtnSave");
                        Assert.Equal("请添加单据明细数据", UiDriver.Messages.Last());
                        Scan(edit, product);
                        // Rebate price 5 for sales and 3 for purchase, set on the scanned line.
                        UiDriver.Get<GridView>(edit, "gridViewDetail").SetRowCellValue(0, UiDriver.Get<DevExpress.XtraGrid.Columns.GridColumn>(edit, "colProfitPrice"), kind == 0 ? 5m : 3m);
                        SaveAndClose(edit);
                    });
                    UiDriver.Get<ToolStripDropDownItem>(list, "tbtnAdd").DropDownItems[kind].PerformClick();
                    Assert.Empty(UiDriver.Errors);
                }
                // the purchase rebate is drawn like the sales rebate
                Assert.Equal(grids[0], grids[1]);
                Func<EnumBizType, long?> bill = biz => fixture.Server.Store.Org("ReturnProfit", 1000).Cast<BIZ_ReturnProfit>()
                    .Single(b => b.BizType == (int)biz && b.Details.Any(d => d.ProductID == product)).RetProfitID;
                AuditFromList<FrmBIZ_ReturnProfitEdit, BIZ_ReturnProfit>(list, b => b.RetProfitID == bill(EnumBizType.销售返利));
                AuditFromList<FrmBIZ_ReturnProfit_CGEdit, BIZ_ReturnProfit>(list, b => b.RetProfitID == bill(EnumBizType.采购返利));
                UiDriver.WaitFor(() => ListRows<BIZ_ReturnProfit>(list).Where(b => b.RetProfitID == bill(EnumBizType.销售返利) || b.RetProfitID == bill(EnumBizType.采购返利))
                    .Count(b => b.Status == (int)EnumBillStatus.已审核) == 2, "the audited bills in their list");
                // The test expects each listed amount to equal the rebate price on its single
                // line: 5 for sales and 3 for purchase.
                Assert.Equal(new decimal?[] { 5m, 3m }, new[] { EnumBizType.销售返利, EnumBizType.采购返利 }
                    .Select(biz => ListRows<BIZ_ReturnProfit>(list).Single(b => b.RetProfitID == bill(biz)).ProfitAmount));
            });
        }

        [Fact]
        public void AuditedPriceAdjustmentIsTheProductsPriceInTheBillEditors()
        {
            string error, product = StoreProduct();
            // Sales go from 100 to 120 and purchases from 60 to 70; the old prices match what
            // StoreProduct stored.
            foreach (var adjust in new[] { new { Biz = EnumBizType.销售调价, Old = 100m, New = 120m }, new { Biz = EnumBizType.采购调价, Old = 60m, New = 70m } })
            {
                BIZ_AdjustPrice bill = new BIZ_AdjustPrice
                {
                    OrgID = 1000, BizType = (int)adjust.Biz, BillDate = DateTime.Today,
                    Details = new List<BIZ_AdjustPriceDetail> { new BIZ_AdjustPriceDetail { OrgID = 1000, ProductID = product, Quantity = 1, OldPrice = adjust.Old, NewPrice = adjust.New } },
                };
                // Save returns the stored bill with its ID, which the Check save that audits it
                // needs.
                bill = (BIZ_AdjustPrice)fixture.Server.Store.Save("AdjustPrice", bill, "Add", "admin", out error);
                fixture.Server.Store.Save("AdjustPrice", bill, "Check", "admin", out error);
            }
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                UiDriver.Click(main, "menu销售出库单");
                FrmXS_OutStoreEdit sale = Assert.IsType<FrmXS_OutStoreEdit>(UiDriver.Active(main));
                UiDriver.Get<RadioButton>(sale, "rptProduct").Checked = true;
                Scan(sale, product);
                // The scanned line takes the audited sale price, 120, instead of the product's
                // 100.
                Assert.Equal(120m, UiDriver.Get<XS_OutStore>(sale, "_ViewModel").Details.Single().Price);

                UiDriver.Click(main, "menu采购入库单");
                FrmCG_EnterStoreEdit purchase = Assert.IsType<FrmCG_EnterStoreEdit>(UiDriver.Active(main));
                Scan(purchase, product);
                // Likewise the purchase line takes 70 instead of 60.
                Assert.Equal(70m, UiDriver.Get<CG_EnterStore>(purchase, "_ViewModel").Details.Single().Price);

                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void PointAdjustmentAndExchangeLeaveTheClientThePointsOfItsBills()
        {
            string error, client = Unique("C"), product = Unique("P");
            // IsPoint is set on both the client and the gift; each gift is worth 50 points.
            fixture.Server.Store.Save("Client", new INFO_Client { OrgID = 1000, ClientID = client, ClientName = "积分客户" + client, IsPoint = true }, "Add", "admin", out error);
            fixture.Server.Store.Save("Product", new INFO_Product { OrgID = 1000, ProductID = product, ProductName = "积分礼品" + product, Unit = "个", IsPoint = true, PointValue = 50 }, "Add", "admin", out error);
            // The seed's settings give one point a 100 of sales: 250 points, and none for the unaudited bill.
            StoreSale(client, "001,张经理", "0001", 25000, DateTime.Today, true);
            StoreSale(client, "001,张经理", "0001", 9000, DateTime.Today, false);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                UiDriver.Click(main, "menu客户积分调整");
                FrmCM_PointAdjustList adjustments = Assert.IsType<FrmCM_PointAdjustList>(UiDriver.Active(main));
                WhenShownLater<FrmCM_PointAdjustEdit>(edit =>
                {
                    UiDriver.Click(edit, "tbtnSave");
                    // All four missing fields come in one message. Carriage returns are removed so
                    // that only the line breaks are compared.
                    Assert.Equal("往来客户不能为空！\n业务种类不能为空！\n经手人不能为空！\n调整积分不能为空！", UiDriver.Messages.Last().Replace("\r", ""));
                    UiDriver.Get<ComboBox>(edit, "cboBizType").SelectedValue = (int)EnumBizType.积分调整;
                    UiDriver.Get<ComboBox>(edit, "cboHandler").SelectedValue = "001";
                    PickClient(edit, client, "积分客户" + client);
                    // An adjustment of 30 points.
                    UiDriver.SetText(edit, "txtPointValue", "30");
                    SaveAndClose(edit);
                });
                UiDriver.Click(adjustments, "tbtnAdd");
                Assert.Empty(UiDriver.Errors);
                AuditFromList<FrmCM_PointAdjustEdit, CM_PointAdjust>(adjustments, b => b.ClientID == client);

                UiDriver.Click(main, "menu客户积分兑换");
                FrmCM_PointExchangeList exchanges = Assert.IsType<FrmCM_PointExchangeList>(UiDriver.Active(main));
                WhenShownLater<FrmCM_PointExchangeEdit>(edit =>
                {
                    PickClient(edit, client, "积分客户" + client);
                    UiDriver.Get<ComboBox>(edit, "cboWHID").SelectedValue = "01";
                    UiDriver.Get<ComboBox>(edit, "cboHandler").SelectedValue = "001";
                    // Opened by btnFind below. The action is posted so the picker's own searches
                    // can run while it waits.
                    WhenShownLater<AlriVik.Client.CommonUI.Frm商品选择Only>(picker =>
                    {
                        ToolStripItem search = UiDriver.Get<ToolStripItem>(picker, "tbtnSearch");
                        // The picker runs a search when shown. The fuzzy search starts only after
                        // that search has ended and the button is enabled again.
                        UiDriver.WaitFor(() => search.Enabled, "the picker's first search");
                        UiDriver.SetText(picker, "txtFuzzyValue", product);
                        UiDriver.Click(picker, "tbtnSearch");
                        GridView found = UiDriver.Get<GridView>(picker, "griViewProduct");
                        // Exactly one row, the gift with the unique code.
                        UiDriver.WaitFor(() => search.Enabled && found.RowCount == 1, "the gift in the picker");
                        found.FocusedRowHandle = 0;
                        UiDriver.Click(picker, "tbtnCheck");
                    });
                    UiDriver.Click(edit, "btnFind");
                    UiDriver.SetText(edit, "txtQuantity", "2");
                    // Two gifts at 50 points each make 100 points.
                    Assert.Equal("100", UiDriver.Get<Control>(edit, "txtPointValue").Text);
                    SaveAndClose(edit);
                });
                UiDriver.Click(exchanges, "tbtnAdd");
                Assert.Empty(UiDriver.Errors);
                AuditFromList<FrmCM_PointExchangeEdit, CM_PointExchange>(exchanges, b => b.ClientID == client);
                UiDriver.WaitFor(() => ListRows<CM_PointExchange>(exchanges).Any(b => b.ClientID == client && b.Status == (int)EnumBillStatus.已审核), "the audited exchange in its list");
            });
            CM_Points points = fixture.Server.Store.Org("Points", 1000).Cast<CM_Points>().Single(p => p.ClientID == client);
            // 250 points from the audited 25000 sale, plus the 30-point adjustment, minus the 100
            // exchanged, gives 180. The unaudited 9000 sale adds nothing.
            Assert.Equal(250m + 30m - 100m, points.PointValue);
            // The two gifts left their warehouse.
            Assert.Equal(-2m, fixture.Server.Store.Org("Storage", 1000).Cast<WM_Storage>().Single(w => w.ProductID == product && w.WHID == "01").Quantity);
        }

        [Fact]
        public void UnauditedPointAdjustmentIsDeletedFromItsList()
        {
            string error, client = Unique("C");
            // Stored with Add only, so the bill is unaudited.
            CM_PointAdjust bill = (CM_PointAdjust)fixture.Server.Store.Save("PointAdjust", new CM_PointAdjust
            {
                OrgID = 1000, BizType = (int)EnumBizType.积分调整, ClientID = client, BillDate = DateTime.Today, PointValue = 5, Handler = "001,张经理",
            }, "Add", "admin", out error);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                UiDriver.Click(main, "menu客户积分调整");
                FrmCM_PointAdjustList list = Assert.IsType<FrmCM_PointAdjustList>(UiDriver.Active(main));
                UiDriver.WaitFor(() => ListRows<CM_PointAdjust>(list).Any(b => b.AdjustID == bill.AdjustID), "the bill in its list");
                GridView view = UiDriver.Get<GridView>(list, "gridView1");
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => ((CM_PointAdjust)view.GetRow(i)).AdjustID == bill.AdjustID);
                // The focused row must be the only selected row, so the delete acts on this bill
                // alone.
                Assert.Equal(new[] { view.FocusedRowHandle }, view.GetSelectedRows());
                // The default reply, Yes, confirms the deletion prompt asserted below.
                UiDriver.Click(list, "tbtnDelete");
                // The list has reloaded once Add is enabled again and the row is gone.
                UiDriver.WaitFor(() => UiDriver.Get<ToolStripItem>(list, "tbtnAdd").Enabled && !ListRows<CM_PointAdjust>(list).Any(b => b.AdjustID == bill.AdjustID), "the bill gone from its list");
                Assert.Contains("确信要删除吗？", UiDriver.Messages);
                Assert.Empty(UiDriver.Errors);
            });
            // The bill is gone from the store as well as from the grid.
            Assert.DoesNotContain(fixture.Server.Store.Org("PointAdjust", 1000).Cast<CM_PointAdjust>(), b => b.AdjustID == bill.AdjustID);
        }

        [Fact]
        public void SalaryItemUsedByAnotherFormulaCanNeitherBeDeletedNorReferToIt()
        {
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                UiDriver.Click(main, "menu工资帐套管理");
                FrmHR_SalaryAccountList list = Assert.IsType<FrmHR_SalaryAccountList>(UiDriver.Active(main));
                WhenShownLater<FrmHR_SalaryAccountEdit>(edit =>
                {
                    AddFormula(edit, "岗位津贴", "[基本工资]*0.1");
                    AddFormula(edit, "绩效奖金", "[岗位津贴]*2");
                    List<HR_SalaryFormula> items = UiDriver.Get<HR_SalaryAccount>(edit, "_ViewModel").Details;
                    HR_SalaryFormula allowance = items.Single(d => d.SalaryItemName == "岗位津贴");

                    // Ticking the item's Checked flag marks it for the delete button.
                    allowance.Checked = true;
                    UiDriver.Click(edit, "btnDelDetail");
                    Assert.Contains("工资项目【岗位津贴】已经被【绩效奖金】使用，不能继续删除！", UiDriver.Messages);
                    // The very same object is still in the list, so nothing was removed.
                    Assert.Contains(items, d => ReferenceEquals(d, allowance));

                    GridView view = UiDriver.Get<GridView>(edit, "gridViewDetail");
                    view.FocusedRowHandle = view.GetRowHandle(items.FindIndex(d => ReferenceEquals(d, allowance)));
                    WhenShownLater<FrmHR_SalaryFormulaEdit>(dlg =>
                    {
                        // This action is posted too, so its refusal happens on the dialog's own
                        // loop and its visibility can be checked afterwards.
                        WhenShownLater<FrmHR_SalaryFormulaAdd>(add =>
                        {
                            // Makes the allowance refer to the bonus, which already refers to the
                            // allowance.
                            UiDriver.SetText(add, "txtFormula", "[绩效奖金]+1");
                            UiDriver.Click(add, "btnOK");
                            // Refused: the expression dialog stays open and is then cancelled.
                            Assert.True(add.Visible);
                            UiDriver.Click(add, "btnCancel");
                        });
                        UiDriver.Click(dlg, "btnEditExpress");
                        UiDriver.Click(dlg, "btnCancel");
                    });
                    UiDriver.Call(edit, "gridViewDetail_DoubleClick");
                    Assert.Contains("公式错误：工资项目[绩效奖金]的公式引用了[岗位津贴]，不能相互引用!", UiDriver.Messages);
                    // The allowance keeps the formula stored by the first AddFormula.
                    Assert.Equal("(BasicSalary)*0.1", allowance.Formula);
                    edit.Close();
                });
                UiDriver.Click(list, "tbtnAdd");
                Assert.Empty(UiDriver.Errors);
            });
        }

        /// <summary>Stores a salary account (base pay, an allowance of a tenth, the total) and two employees paid by it.</summary>
        string StoreSalaryAccountWithTwoEmployees(out string[] employees)
        {
            string error, name = Unique("帐套");
            employees = new[] { Unique("E"), Unique("E") };
            // Three items: base pay with its variable name, an allowance of a tenth, and the total
            // with the highest order number, 999.
            fixture.Server.Store.Save("SalaryAccount", new HR_SalaryAccount
            {
                OrgID = 1000, AccountName = name, Details = new List<HR_SalaryFormula>
                {
                    new HR_SalaryFormula { OrgID = 1000, SalaryItemName = "基本工资", VariableName = "BasicSalary", FormulaDisplay = "[基本工资]", Formula = "BasicSalary", FormulaType = 1, OrderNo = 1 },
                    new HR_SalaryFormula { OrgID = 1000, SalaryItemName = "津贴", FormulaDisplay = "[基本工资]*0.1", Formula = "(BasicSalary)*0.1", FormulaType = 2, OrderNo = 2 },
                    new HR_SalaryFormula { OrgID = 1000, SalaryItemName = "应发工资", VariableName = "SumSalary", FormulaDisplay = "[基本工资]+[津贴]", Formula = "(BasicSalary)+((BasicSalary)*0.1)", FormulaType = 3, OrderNo = 999 },
                },
            }, "Add", "admin", out error);
            for (int i = 0; i < 2; i++)
            {
                fixture.Server.Store.Save("Employee", new INFO_Employee { OrgID = 1000, EmployID = employees[i], EmployName = "职员" + employees[i], IsSalary = true }, "Add", "admin", out error);
                // Base pay is 5000 for the first employee and 3000 for the second (5000 - 2000 *
                // i), and both are paid by this account.
                fixture.Server.Store.Save("EmployeeSalary", new HR_EmployeeSalary { OrgID = 1000, EmployID = employees[i], BasicSalary = 5000 - 2000 * i, SalaryAccount = name }, "Add", "admin", out error);
            }
            return name;
        }

        /// <summary>Stores a sales bill of one line (quantity 1), audited when asked.</summary>
        long StoreSale(string client, string handler, string product, decimal amount, DateTime date, bool audit)
        {
            string error;
            XS_OutStore bill = new XS_OutStore
            {
                OrgID = 1000, BizType = (int)EnumBizType.销售出库, ClientID = client, WHID = "01", BillDate = date, Handler = handler, Amount = amount,
                Details = new List<XS_OutStoreDetail> { new XS_OutStoreDetail { OrgID = 1000, ProductID = product, Quantity = 1, Price = amount, Amount = amount } },
            };
            // Save returns the bill with its ID assigned, which the Check save needs.
            bill = (XS_OutStore)fixture.Server.Store.Save("OutStore", bill, "Add", "admin", out error);
            // A failed add fails the test immediately.
            Assert.Null(error);
            if (audit) fixture.Server.Store.Save("OutStore", bill, "Check", "admin", out error);
            // Value throws if no ID was assigned.
            return bill.OutStoreID.Value;
        }

        [Fact]
        public void CommissionRuleKeepsItsTypeAndTiersWhenTheChangeIsRefused()
        {
            string error, product = Unique("P");
            fixture.Server.Store.Save("Product", new INFO_Product { OrgID = 1000, ProductID = product, ProductName = "提成商品" + product, IsCommission = true }, "Add", "admin", out error);
            // A single tier for plan 1: ten percent of sales for the product.
            fixture.Server.Store.Save("CommissionSettings", new INFO_ProductForCommission
            {
                OrgID = 1000, PlanID = 1, ProductID = product, IsCommission = true,
                CommissionSettings = new List<HR_CommissionSettings> { new HR_CommissionSettings { OrgID = 1000, ID = 1, ProductID = product, CommissionType = "销售额", CalaType = "%", CommissionValue = 10m } },
            }, "Add", "admin", out error);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                UiDriver.Click(main, "menu商品提成设置管理");
                Form list = UiDriver.Active(main);
                UiDriver.WaitFor(() => ListRows<INFO_ProductForCommission>(list).Any(r => r.ProductID == product), "the rule");
                WhenShownLater<FrmHR_CommissionSettingsEdit>(edit =>
                {
                    UiDriver.WaitFor(() => UiDriver.Get<GridView>(edit, "gridViewDetail").RowCount == 1, "the rule's tier");
                    UiDriver.Reply = DialogResult.No;
                    // Switching to the sale-profit rule asks whether to clear the tiers. The test
                    // answers No, and Yes is restored even if the setter throws.
                    try { UiDriver.Get<RadioButton>(edit, "rbtSaleProfit").Checked = true; }
                    finally { UiDriver.Reply = DialogResult.Yes; }
                    Assert.Contains("更改提成规则会清空表格里面的提成设置！" + Environment.NewLine + "是否继续呢？", UiDriver.Messages);
                    // The rule type and its single tier are unchanged after the refusal.
                    Assert.Equal("销售额", edit.CommissionType);
                    Assert.Equal(1, UiDriver.Get<GridView>(edit, "gridViewDetail").RowCount);
                    edit.Close();
                });
                OpenRow<INFO_ProductForCommission>(list, r => r.ProductID == product);
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void MonthsCommissionComesFromTwoAuditedSalesAndIsListed()
        {
            string error, product = Unique("P"), other = Unique("P");
            string[] employees = { Unique("E"), Unique("E") }, outside = { Unique("E") };
            // A random first of a month between 2001 and 2089, so the month's bill belongs to this
            // test alone.
            DateTime month = new DateTime(2000 + new Random().Next(1, 90), new Random().Next(1, 13), 1);
            // A random plan from 1000 upward; plan + 1 stands for another plan, so rules from
            // other tests do not mix in.
            long plan = new Random(Guid.NewGuid().GetHashCode()).Next(1000, int.MaxValue - 1);
            foreach (string p in new[] { product, other })
                fixture.Server.Store.Save("Product", new INFO_Product { OrgID = 1000, ProductID = p, ProductName = "提成商品" + p, IsCommission = true }, "Add", "admin", out error);
            // the salesmen's plan has 10 % for the product and 30 % for all products; another plan's 50 % for the product is not theirs
            foreach (var set in new[] { Tuple.Create(plan, product, 10m), Tuple.Create(plan, "-1", 30m), Tuple.Create(plan + 1, product, 50m) })
                fixture.Server.Store.Save("CommissionSettings", new INFO_ProductForCommission
                {
                    OrgID = 1000, PlanID = set.Item1, ProductID = set.Item2, IsCommission = true,
                    CommissionSettings = new List<HR_CommissionSettings> { new HR_CommissionSettings { OrgID = 1000, ID = 1, ProductID = set.Item2, CalaType = "%", CommissionValue = set.Item3 } },
                }, "Add", "admin", out error);
            foreach (string e in employees.Concat(outside))
            {
                // All three get the plan, but the outside employee has IsCommission off.
                fixture.Server.Store.Save("Employee", new INFO_Employee { OrgID = 1000, EmployID = e, EmployName = "职员" + e, IsCommission = e != outside[0] }, "Add", "admin", out error);
                fixture.Server.Store.Save("EmployeeCommission", new HR_EmployeeCommission { OrgID = 1000, EmployID = e, CommissionPlanID = plan }, "Add", "admin", out error);
            }
            // The outside employee's 400 sale must earn nothing.
            StoreSale("0001", outside[0] + ",职员" + outside[0], product, 400, month.AddDays(5), true);
            StoreSale("0001", employees[0] + ",职员" + employees[0], product, 1000, month.AddDays(3), true);
            StoreSale("0001", employees[1] + ",职员" + employees[1], product, 500, month.AddDays(9), true);
            StoreSale("0001", employees[1] + ",职员" + employees[1], other, 100, month.AddDays(9), true);
            // This sale is not audited, so its 9000 does not count.
            StoreSale("0001", employees[1] + ",职员" + employees[1], product, 9000, month.AddDays(9), false);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                // each plan's rules for the product are a row of their own
                UiDriver.Click(main, "menu商品提成设置管理");
                Form settings = UiDriver.Active(main);
                // Each plan's rules for the product appear as a separate row in the settings list,
                // two in all.
                UiDriver.WaitFor(() => ListRows<INFO_ProductForCommission>(settings).Count(r => r.ProductID == product) == 2, "both plans' rules for the product");
                UiDriver.Click(main, "menu提成月结");
                FrmHR_CommissionBalanceList list = Assert.IsType<FrmHR_CommissionBalanceList>(UiDriver.Active(main));
                WhenShownLater<FrmHR_CommissionBalanceEdit>(edit =>
                {
                    // Any day selects the month; the test uses the fifteenth.
                    UiDriver.Get<DateTimePicker>(edit, "dtpMonth").Value = month.AddDays(14);
                    GridView detail = UiDriver.Get<GridView>(edit, "gridViewDetail");
                    UiDriver.Click(edit, "btnAddDetail");
                    // Generation is done once rows exist and the button is enabled again.
                    UiDriver.WaitFor(() => detail.RowCount > 0 && UiDriver.Get<Button>(edit, "btnAddDetail").Enabled, "the generated commissions");
                    SaveAndClose(edit);
                });
                UiDriver.Click(list, "tbtnAdd");
                Assert.Empty(UiDriver.Errors);
                // The bill's Month is kept as yyyy-MM text.
                AuditFromList<FrmHR_CommissionBalanceEdit, HR_CommissionBalance>(list, b => b.Month == month.ToString("yyyy-MM"));
            });
            HR_CommissionBalance bill = fixture.Server.Store.Org("CommissionBalance", 1000).Cast<HR_CommissionBalance>().Single(b => b.Month == month.ToString("yyyy-MM"));
            Assert.Equal((int)EnumBillStatus.已审核, bill.Status);
            // First employee: 10% of 1000 = 100. Second: 10% of 500 plus 30% of the other
            // product's 100 = 50 + 30 = 80. The other plan's 50% and the unaudited sale are not
            // used.
            Assert.Equal(new[] { 100m, 80m }, employees.Select(e => bill.Details.Single(d => d.EmployID == e).CommissionAmount.Value));
            // 参与计算提成 unticked: no commission
            Assert.DoesNotContain(bill.Details, d => d.EmployID == outside[0]);
            // The bill's amount is the sum of its lines, here 180.
            Assert.Equal(bill.Details.Sum(d => d.CommissionAmount), bill.CommissionAmount);
        }

        [Fact]
        public void MonthsSalaryIsGeneratedForTwoEmployeesSavedAuditedAndListed()
        {
            string[] employees;
            string account = StoreSalaryAccountWithTwoEmployees(out employees);
            // A random month, as in the commission test, so Single finds this test's bill.
            DateTime month = new DateTime(2000 + new Random().Next(1, 90), new Random().Next(1, 13), 1);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                UiDriver.Click(main, "menu工资表管理");
                FrmHR_SalaryBalanceList list = Assert.IsType<FrmHR_SalaryBalanceList>(UiDriver.Active(main));
                WhenShownLater<FrmHR_SalaryBalanceEdit>(edit =>
                {
                    UiDriver.Get<DateTimePicker>(edit, "dtpSalaryMonth").Value = month;
                    UiDriver.Get<ComboBox>(edit, "cboSalaryAccount").SelectedValue = account;
                    GridView detail = UiDriver.Get<GridView>(edit, "gridViewDetail");
                    UiDriver.Click(edit, "btnAddDetail");
                    // One line for each of the two employees.
                    UiDriver.WaitFor(() => detail.RowCount == 2 && UiDriver.Get<Button>(edit, "btnAddDetail").Enabled, "the generated salaries");
                    SaveAndClose(edit);
                });
                UiDriver.Click(list, "tbtnAdd");
                Assert.Empty(UiDriver.Errors);
                AuditFromList<FrmHR_SalaryBalanceEdit, HR_SalaryBalance>(list, b => b.SalaryMonth == month.ToString("yyyy-MM"));
                UiDriver.WaitFor(() => ListRows<HR_SalaryBalance>(list).Any(b => b.SalaryMonth == month.ToString("yyyy-MM") && b.Status == (int)EnumBillStatus.已审核), "the audited bill in its list");

                // Opened from the list, it shows its lines, audited and read-only.
                WhenShownLater<FrmHR_SalaryBalanceEdit>(edit =>
                {
                    // Once audited, the opened bill keeps the generate button disabled.
                    UiDriver.WaitFor(() => UiDriver.Get<GridView>(edit, "gridViewDetail").RowCount == 2
                        && !UiDriver.Get<Button>(edit, "btnAddDetail").Enabled, "the opened bill, audited and read-only");
                    Assert.Equal(month.ToString("yyyy-MM"), UiDriver.Get<DateTimePicker>(edit, "dtpSalaryMonth").Value.ToString("yyyy-MM"));
                    // Its preview fills the template's month and a column for each salary item.
                    string template = System.IO.Path.GetTempFileName();
                    edit.CustomTemplate = template;
                    UiDriver.Call(edit, "tbtnPrintView_ButtonClick");
                    object report = UiDriver.Get<object>(edit, "Report");
                    // The report is held only as an object, so the parameter's Value is read
                    // through reflection.
                    object parameter = UiDriver.Call(report, "ParameterByName", "结算月份");
                    Assert.Equal(month.ToString("yyyy-MM"), parameter.GetType().GetProperty("Value").GetValue(parameter));
                    Assert.NotNull(UiDriver.Call(report, "ColumnByName", "应发工资"));
                    System.IO.File.Delete(template);
                    edit.Close();
                });
                OpenRow<HR_SalaryBalance>(list, b => b.SalaryMonth == month.ToString("yyyy-MM"));
                Assert.Empty(UiDriver.Errors);
            });
            HR_SalaryBalance bill = fixture.Server.Store.Org("SalaryBalance", 1000).Cast<HR_SalaryBalance>().Single(b => b.SalaryMonth == month.ToString("yyyy-MM"));
            Assert.Equal((int)EnumBillStatus.已审核, bill.Status);
            // 5000 + 500 = 5500 and 3000 + 300 = 3300, totalling the 8800 asserted next.
            Assert.Equal(new[] { 5500m, 3300m }, employees.Select(e => decimal.Parse(bill.Details.Single(d => d.EmployID == e).GetSalaryValue("应发工资"))));
            Assert.Equal(8800m, bill.Amount);
        }
    }
}
