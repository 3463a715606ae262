/*
 * Checks the report forms against bills written straight into the fixture server's store with a
 * save followed by an audit ("Check"), then opened through the report menus. Each test makes its
 * own product, partner, handler, month or far-back day, so a report filtered on it shows only that
 * test's rows. The Open helper types filter pairs into the search bar and waits for bound rows.
 * Row and Total then read single rows and column summaries, and the expected values are worked out
 * from the seeded quantities and prices.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using AlriVik.Client;
using AlriVik.Client.BaseUI;
using AlriVik.Model;
using AlriVik.Model.Reports;
using DevExpress.XtraGrid.Columns;
using Xunit;

namespace AlriVik.Tests
{
    /// <summary>The report forms, opened from their menu items, on bills saved and checked first.</summary>
    [Collection("ui")]
    public class ReportTests
    {
        /// <summary>
        /// The shared "ui" collection fixture, whose store every test writes to.
        /// </summary>
        readonly UiFixture fixture;

        public ReportTests(UiFixture fixture) { this.fixture = fixture; }

        /// <summary>Stores a row as the server's Add action does; returns the stored row.</summary>
        T Add<T>(string route, T model)
        {
            string error;
            // The store's "Add" action returns the row it stored. That row can carry values the
            // model lacked: NewProduct sets no ProductID and reads it from the result.
            object row = fixture.Server.Store.Save(route, model, "Add", "admin", out error);
            Assert.Null(error);
            // The cast requires the store to return the same type that was given.
            return (T)row;
        }

        /// <summary>Saves a bill and checks it, as its editor's save and check buttons do.</summary>
        void Checked(string route, object bill)
        {
            string error;
            // An audit acts on the saved row, so the bill is saved first and its result is what
            // gets audited.
            object row = fixture.Server.Store.Save(route, bill, "Save", "admin", out error);
            Assert.Null(error);
            // Only audited bills count in most of these reports. The profit test relies on this by
            // leaving one sale unaudited.
            fixture.Server.Store.Save(route, row, "Check", "admin", out error);
            Assert.Null(error);
        }

        string NewProduct()
        {
            // The name is unique through a fresh Guid prefix. The store supplies the ID.
            return Add("Product", new INFO_Product { OrgID = 1000, ProductName = "报表商品" + Guid.NewGuid().ToString("N").Substring(0, 8), Unit = "个" }).ProductID;
        }

        /// <summary>Opens the report by its menu item, types the filter values and searches; returns the form.</summary>
        static FrmSearchBase Open(FrmMain main, string menu, params string[] filters)
        {
            UiDriver.Click(main, menu);
            FrmSearchBase form = (FrmSearchBase)UiDriver.Active(main);
            // Filters come as pairs of field name and value. An odd count throws on the missing
            // value.
            for (int i = 0; i < filters.Length; i += 2)
            {
                System.Windows.Forms.Control value = form.SearchBar.Controls.Find("value_" + filters[i], true).Single();
                // Date fields are filled through Value. DateTime.Parse reads the "yyyy-MM-dd" text
                // the tests pass.
                if (value is System.Windows.Forms.DateTimePicker) ((System.Windows.Forms.DateTimePicker)value).Value = DateTime.Parse(filters[i + 1]);
                else value.Text = filters[i + 1];
            }
            UiDriver.Click(form.SearchBar, "btnSearch");
            // A bound DataSource marks the end of the search, even when no rows came back.
            UiDriver.WaitFor(() => form.Grid.DataSource != null, "the rows of " + form.Text);
            return form;
        }

        static IList Rows(FrmSearchBase form) { return (IList)form.Grid.DataSource; }

        static decimal Total(FrmSearchBase form, string column)
        {
            // Reads the grid footer summary of the named column, as the form computed it.
            return Convert.ToDecimal(UiDriver.Get<GridColumn>(form, column).SummaryItem.SummaryValue);
        }

        [Fact]
        public void PurchaseDetailShowsTheLinesOfTheProductsPurchasesAndTheirTotal()
        {
            string product = NewProduct();
            // Two bills of 5 and 2 at 8: quantity 7 and amount 40 + 16 = 56.
            foreach (decimal quantity in new[] { 5m, 2m })
                Checked("EnterStore", new CG_EnterStore
                {
                    OrgID = 1000, BizType = 0, SupplyID = "0001", WHID = "01", BillDate = DateTime.Today, Handler = "002,李销售",
                    Details = new List<CG_EnterStoreDetail> { new CG_EnterStoreDetail { ProductID = product, Quantity = quantity, Price = 8, Amount = quantity * 8 } }
                });
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmSearchBase form = Open(main, "采购明细报表ToolStripMenuItem", "ProductID", product);
                Assert.Equal(2, Rows(form).Count);
                Assert.Equal(7m, Total(form, "colQuantity"));
                Assert.Equal(56m, Total(form, "colAmount"));
                // Every row shows the supplier name the store holds for supplier 0001.
                Assert.All(Rows(form).Cast<PurchaseDetailReport>(), r => Assert.Equal("示例供应商", r.SupplyName));
                Assert.Empty(UiDriver.Errors);
            });
        }

        static T Row<T>(FrmSearchBase form, Func<T, bool> which)
        {
            // Single() fails on zero or on several matches, so each lookup also proves there is
            // exactly one row.
            return Rows(form).Cast<T>().Single(which);
        }

        /// <summary>
        /// bizType 0 is a purchase and 1 a return, as the sums test below shows by subtracting it.
        /// </summary>
        static CG_EnterStore Purchase(int bizType, string supply, string handler, string product, decimal quantity)
        {
            // 10 a piece with 25 % tax: the line amount holds the tax.
            return new CG_EnterStore
            {
                OrgID = 1000, BizType = bizType, SupplyID = supply, WHID = "01", BillDate = DateTime.Today, Handler = handler,
                Details = new List<CG_EnterStoreDetail> { new CG_EnterStoreDetail { ProductID = product, Quantity = quantity, Price = 10, Cess = 0.25m, Amount = quantity * 12.5m } }
            };
        }

        /// <summary>
        /// Each lookup key is new to this test, so every summary row holds only these three bills.
        /// </summary>
        [Fact]
        public void PurchaseSumsAddUpThePurchasesLessTheReturnPerSupplierHandlerAndProduct()
        {
            string supply = Add("Supply", new INFO_Supply { OrgID = 1000, SupplyName = "汇总供应商" + Guid.NewGuid().ToString("N").Substring(0, 8) }).SupplyID;
            string handler = "h" + Guid.NewGuid().ToString("N").Substring(0, 8) + ",采购员";
            string product = NewProduct();
            // Buying 5 and 3 and returning 1 nets 7 pieces.
            Checked("EnterStore", Purchase(0, supply, handler, product, 5));
            Checked("EnterStore", Purchase(0, supply, handler, product, 3));
            Checked("EnterStore", Purchase(1, supply, handler, product, 1));
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmSearchBase form = Open(main, "供应商采购汇总报表ToolStripMenuItem", "SupplyID", supply);
                PurchaseSupplySumReport bySupply = Row<PurchaseSupplySumReport>(form, r => r.SupplyID == supply);
                // Worked numbers: the amount with tax is 7 × 12.5 = 87.5, the tax is 7 × 2.5 =
                // 17.5, and the cost before tax is 7 × 10 = 70.
                Assert.Equal(new decimal?[] { 7, 87.5m, 17.5m, 70 }, new[] { bySupply.Quantity, bySupply.PurchaseAmount, bySupply.TaxAmount, bySupply.CostAmount });

                // This report is not filtered. The row is found by the test's unique handler
                // instead.
                form = Open(main, "业务员采购汇总报表ToolStripMenuItem");
                PurchaseHandlerSumReport byHandler = Row<PurchaseHandlerSumReport>(form, r => r.Handler == handler);
                Assert.Equal(new decimal?[] { 7, 87.5m }, new[] { byHandler.Quantity, byHandler.PurchaseAmount });

                form = Open(main, "商品采购汇总报表ToolStripMenuItem", "ProductID", product);
                // The product filter leaves a single row, so any row is the one.
                PurchaseProductSumReport byProduct = Row<PurchaseProductSumReport>(form, r => true);
                Assert.Equal(new decimal?[] { 7, 87.5m }, new[] { byProduct.Quantity, byProduct.PurchaseAmount });
                Assert.Equal(87.5m, Total(form, "colPurchaseAmount"));
                Assert.Empty(UiDriver.Errors);
            });
        }

        /// <summary>
        /// Sales at 10 with 25 % tax and a cost price of 6. The line amount includes the tax.
        /// </summary>
        static XS_OutStore Sale(int bizType, string client, string handler, string product, decimal quantity)
        {
            return new XS_OutStore
            {
                OrgID = 1000, BizType = bizType, ClientID = client, WHID = "01", BillDate = DateTime.Today, Handler = handler,
                Details = new List<XS_OutStoreDetail> { new XS_OutStoreDetail { ProductID = product, Quantity = quantity, Price = 10, Cess = 0.25m, CostPrice = 6, Amount = quantity * 12.5m } }
            };
        }

        [Fact]
        public void SalesSumsAddUpTheSalesLessTheReturnPerClientHandlerAndProduct()
        {
            string client = Add("Client", new INFO_Client { OrgID = 1000, ClientName = "汇总客户" + Guid.NewGuid().ToString("N").Substring(0, 8) }).ClientID;
            string handler = "s" + Guid.NewGuid().ToString("N").Substring(0, 8) + ",销售员";
            string product = NewProduct();
            // bizType 6 sales of 4 and 2, less a bizType 8 return of 1, net 5 pieces.
            Checked("OutStore", Sale(6, client, handler, product, 4));
            Checked("OutStore", Sale(6, client, handler, product, 2));
            Checked("OutStore", Sale(8, client, handler, product, 1));
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmSearchBase form = Open(main, "menu客户销售汇总报表", "ClientID", client);
                SalesClientSumReport byClient = Row<SalesClientSumReport>(form, r => r.ClientID == client);
                // This sale amount is before tax: 5 × 10 = 50. The tax is 5 × 2.5 = 12.5, and the
                // cost is 5 × 6 = 30.
                Assert.Equal(new decimal?[] { 5, 50, 12.5m, 30 }, new[] { byClient.Quantity, byClient.SaleAmount, byClient.TaxAmount, byClient.CostAmount });

                form = Open(main, "menu业务员销售汇总报表");
                SalesHandlerSumReport byHandler = Row<SalesHandlerSumReport>(form, r => r.Handler == handler);
                Assert.Equal(new decimal?[] { 5, 50 }, new[] { byHandler.Quantity, byHandler.SaleAmount });

                form = Open(main, "menu商品销售汇总报表", "ProductID", product);
                SalesProductSumReport byProduct = Row<SalesProductSumReport>(form, r => true);
                Assert.Equal(new decimal?[] { 5, 50 }, new[] { byProduct.Quantity, byProduct.SaleAmount });
                // The cost column total equals the one product's cost of 30.
                Assert.Equal(30m, Total(form, "colCostAmount"));
                Assert.Empty(UiDriver.Errors);
            });
        }

        static ZK_InOutCome Income(long? item, params decimal[] amounts)
        {
            // One detail line per amount, all on the same item. The bill amount is their sum.
            return new ZK_InOutCome
            {
                OrgID = 1000, BizType = 51, AccountID = "01", ClientID = "0001", BillDate = DateTime.Today, Handler = "001,张经理", Amount = amounts.Sum(),
                Details = amounts.Select(a => new ZK_InOutComeDetail { InOutItemID = item, Amount = a }).ToList()
            };
        }

        [Fact]
        public void InOutComeReportsShowTheItemsLinesAndTheirSumAndARowOpensItsBill()
        {
            // Filtering by the item's unique name keeps other tests' income lines out.
            BASE_InOutComeType item = Add("InOutComeType", new BASE_InOutComeType { OrgID = 1000, InOutCome = "租金" + Guid.NewGuid().ToString("N").Substring(0, 8), TypeName = "收入" });
            Checked("InOutCome", Income(item.ID, 300, 200));
            Checked("InOutCome", Income(item.ID, 150));
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmSearchBase form = Open(main, "其它收支明细报表ToolStripMenuItem", "InOutComeName", item.InOutCome);
                // Two bills give 300 + 200 and 150: three lines totalling 650.
                Assert.Equal(3, Rows(form).Count);
                Assert.Equal(650m, Total(form, "colAmount"));
                InOutComeDetailReport row = Row<InOutComeDetailReport>(form, r => r.Amount == 300);
                // The names the store holds for the type, for account 01 and for client 0001.
                Assert.Equal(new[] { "收入", "现金", "示例客户" }, new[] { row.TypeName, row.AccountName, row.ClientName });

                object opened = null;
                // Records the ID of the bill the editor opened with, then closes it so the
                // double-click call can return.
                UiDriver.WhenShown<AlriVik.Client.Finance.FrmZK_InOutComeEdit>(dlg => { opened = dlg.ModelID; dlg.Close(); });
                // The grid's double-click handler is called directly to open the focused row's
                // bill.
                UiDriver.Call(form, "gridView1_DoubleClick");
                Assert.Equal(row.InOutID, Convert.ToInt64(opened));

                form = Open(main, "其它收支汇总报表ToolStripMenuItem");
                // The summary puts the item's three lines into a single 650.
                Assert.Equal(650m, Row<InOutComeSumReport>(form, r => r.InOutItemID == item.ID).Amount);
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void StorageSumShowsTheOpeningStockTheMovesInThePeriodAndTheClosingStock()
        {
            string product = NewProduct();
            CG_EnterStore old = Purchase(0, "0001", "001,张经理", product, 5);
            // A year old, so it counts in the opening stock rather than the period.
            old.BillDate = DateTime.Today.AddYears(-1);
            Checked("EnterStore", old);
            CG_EnterStore dearer = Purchase(0, "0001", "001,张经理", product, 3);
            // The second purchase is dearer, which moves the average cost.
            dearer.Details[0].Price = 18;
            Checked("EnterStore", dearer);
            Checked("OutStore", Sale(6, "0001", "001,张经理", product, 2));
            CG_EnterStore later = Purchase(0, "0001", "001,张经理", product, 2);
            later.Details[0].Price = 21;
            Checked("EnterStore", later);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmSearchBase form = Open(main, "menu库存汇总报表", "ProductID", product);
                StorageChangesSumReport row = Row<StorageChangesSumReport>(form, r => true);
                // Opening 5, in 3 + 2 = 5, out 2, closing 5 + 5 − 2 = 8.
                Assert.Equal(new decimal?[] { 5, 5, 2, 8 }, new[] { row.Quantity, row.PeroidQuantityIn, row.PeroidQuantityOut, row.EndPeroidQuantity });
                // the moving weighted average, a day's bills in the order they were audited: 5 at 10 and 3 at 18 make 13, 2 go out, then 2 at 21
                Assert.Equal(15m, row.CostPrice);
                Assert.Equal(8m, Total(form, "colEndPeroidQuantity"));
                Assert.Empty(UiDriver.Errors);
            });
        }

        /// <summary>A day of its own, far back, so that a report over that one day shows only the test's bills.</summary>
        static DateTime OwnDay()
        {
            // Next's upper bound is exclusive, so this is 2000 to 8999 days back. Seeding from a
            // Guid keeps tests that run at the same moment from drawing the same day.
            return DateTime.Today.AddDays(-new Random(Guid.NewGuid().GetHashCode()).Next(2000, 9000));
        }

        [Fact]
        public void ProfitIsTheAuditedSalesLessTheirCostPlusIncomeLessExpensesOfThePeriod()
        {
            DateTime day = OwnDay();
            string product = NewProduct();
            // 3 bought at 6 and 1 at 10: the stock costs 7 a piece
            foreach (var buy in new[] { Tuple.Create(3m, 6m), Tuple.Create(1m, 10m) })
            {
                // Both purchases fall on the test's own day, so the report period holds nothing
                // else.
                CG_EnterStore purchase = Purchase(0, "0001", "001,张经理", product, buy.Item1);
                purchase.BillDate = day;
                purchase.Details[0].Price = buy.Item2;
                Checked("EnterStore", purchase);
            }
            foreach (XS_OutStore sale in new[] { Sale(6, "0001", "001,张经理", product, 4), Sale(8, "0001", "001,张经理", product, 1) })
            {
                sale.BillDate = day;
                Checked("OutStore", sale);
            }
            // A sale of 9 that is saved but never audited. It must not show in the profit, since
            // 12 would not hold otherwise.
            XS_OutStore unaudited = Sale(6, "0001", "001,张经理", product, 9);
            unaudited.BillDate = day;
            string error;
            fixture.Server.Store.Save("OutStore", unaudited, "Save", "admin", out error);
            // Both carry no item. BizType 51 is income, and 52, set below, is expense.
            ZK_InOutCome income = Income(null, 100), expense = Income(null, 30);
            expense.BizType = 52;
            foreach (ZK_InOutCome bill in new[] { income, expense })
            {
                bill.BillDate = day;
                Checked("InOutCome", bill);
            }
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                string date = day.ToString("yyyy-MM-dd");
                FrmSearchBase form = Open(main, "menu利润报表", "BeginBillDate", date, "EndBillDate", date);
                // 40 before tax less 4 x 7 (the stock cost at the audit); the return 10 less 7; income 100; expense 30
                Assert.Equal(new decimal?[] { 12, -3, 100, -30 }, new[] { 6, 8, 51, 52 }.Select(b => Row<ProfitReport>(form, r => r.BizType == b).Amount));
                // 12 − 3 + 100 − 30 = 79.
                Assert.Equal(79m, Total(form, "colAmount"));
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void BalanceSheetShowsWhatThePeriodsBillsChangedOfTheStockValueAndTheAccounts()
        {
            DateTime day = OwnDay();
            string product = NewProduct();
            CG_EnterStore purchase = Purchase(0, "0001", "001,张经理", product, 5);
            XS_OutStore sale = Sale(6, "0001", "001,张经理", product, 2);
            // Both bills share the test's day, which the report period below is set to.
            purchase.BillDate = sale.BillDate = day;
            Checked("EnterStore", purchase);
            Checked("OutStore", sale);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                string date = day.ToString("yyyy-MM-dd");
                FrmSearchBase form = Open(main, "menu资产负债报表", "BeginBillDate", date, "EndBillDate", date);
                // 5 in and 2 out at the purchase's cost of 10; the sale owed to us, the purchase owed by us
                Assert.Equal(30m, Row<BalanceSheetReport>(form, r => r.ItemType == "库存商品").PeroidAmount);
                // The sale owes 2 × 12.5 = 25 to us. The purchase shows as −(5 × 12.5) = −62.5.
                Assert.Equal(new decimal?[] { 25, -62.5m }, new[] { "应收款", "应付款" }.Select(n => Row<BalanceSheetReport>(form, r => r.ItemName == n).PeroidAmount));
                Assert.Empty(UiDriver.Errors);
            });
        }

        static HR_SalaryBalanceDetail SalaryLine(string employ, decimal basic, decimal commission)
        {
            HR_SalaryBalanceDetail line = new HR_SalaryBalanceDetail { OrgID = 1000, EmployID = employ, EmployName = "职员" + employ };
            // Each salary item is stored by its name and becomes one report column.
            line.SetSalaryValue("基本工资", basic);
            line.SetSalaryValue("提成", commission);
            line.SetSalaryValue("实发工资", basic + commission);
            return line;
        }

        [Fact]
        public void SalaryReportShowsTheMonthsSalariesOneColumnASalaryItemWithTheirTotals()
        {
            // A unique month text, "19xx-" plus four hex characters, so only this test's salary
            // bill matches.
            string month = (1900 + new Random(Guid.NewGuid().GetHashCode()).Next(0, 99)) + "-" + Guid.NewGuid().ToString("N").Substring(0, 4);
            Checked("SalaryBalance", new HR_SalaryBalance
            {
                OrgID = 1000, SalaryMonth = month, SalaryItemNames = "基本工资,提成,实发工资", BillDate = DateTime.Today,
                Details = new List<HR_SalaryBalanceDetail> { SalaryLine("e1", 3000, 250.5m), SalaryLine("e2", 2800, 0) }
            });
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmSearchBase form = Open(main, "menu职员工资报表", "SalaryMonth", month);
                Assert.Equal(2, Rows(form).Count);
                // Salary columns are found by caption, since they are made from item names.
                Func<string, decimal> total = item => Convert.ToDecimal(form.GridView.Columns.Cast<GridColumn>().Single(c => c.Caption == item).SummaryItem.SummaryValue);
                // Worked totals: 3000 + 2800 = 5800, 250.5 + 0 = 250.5, and 3250.5 + 2800 =
                // 6050.5.
                Assert.Equal(new[] { 5800m, 250.5m, 6050.5m }, new[] { "基本工资", "提成", "实发工资" }.Select(total));
                // The first row's status column shows the status text the report gives an audited
                // balance.
                Assert.Equal("已发放", form.GridView.GetRowCellValue(0, UiDriver.Get<GridColumn>(form, "colStatus")));
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void CommissionReportShowsTheMonthsCommissionsAndTheirTotals()
        {
            // The same unique month scheme as the salary test.
            string month = (1900 + new Random(Guid.NewGuid().GetHashCode()).Next(0, 99)) + "-" + Guid.NewGuid().ToString("N").Substring(0, 4);
            Checked("CommissionBalance", new HR_CommissionBalance
            {
                OrgID = 1000, Month = month, BillDate = DateTime.Today,
                Details = new List<HR_CommissionBalanceDetail>
                {
                    new HR_CommissionBalanceDetail { EmployID = "c1", EmployName = "提成甲", Quantity = 4, Amount = 400, ProfitAmount = 100, CommissionAmount = 20 },
                    new HR_CommissionBalanceDetail { EmployID = "c2", EmployName = "提成乙", Quantity = 1, Amount = 150, ProfitAmount = 50, CommissionAmount = 7.5m },
                }
            });
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmSearchBase form = Open(main, "menu职员销售提成报表", "Month", month);
                Assert.Equal(2, Rows(form).Count);
                // The totals of the two lines: 4 + 1, 400 + 150 and 20 + 7.5.
                Assert.Equal(new[] { 5m, 550m, 27.5m }, new[] { "colQuantity", "colAmount", "colCommissionAmount" }.Select(c => Total(form, c)));
                Assert.Equal("提成甲", Row<CommissionReport>(form, r => r.EmployID == "c1").EmployName);
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void PointReportsShowEachBillsPointsTheirSumOverThePeriodAndTheClientsPointsAndARowOpensItsBill()
        {
            // a point adjustment of 100 a year ago, and today one of 50 and an exchange of 30 points
            string client = Add("Client", new INFO_Client { OrgID = 1000, ClientName = "积分客户" + Guid.NewGuid().ToString("N").Substring(0, 8) }).ClientID;
            // bizType 92 is an adjustment. The one dated a year ago becomes the opening balance of
            // the summary below.
            foreach (var adjust in new[] { Tuple.Create(100m, DateTime.Today.AddYears(-1)), Tuple.Create(50m, DateTime.Today) })
                Checked("PointAdjust", new CM_PointAdjust { OrgID = 1000, BizType = 92, ClientID = client, BillDate = adjust.Item2, PointValue = adjust.Item1, Handler = "001,张经理" });
            // The exchange of 30 is bizType 90 and lowers the points.
            Checked("PointExchange", new CM_PointExchange { OrgID = 1000, BizType = 90, ClientID = client, BillDate = DateTime.Today, PointValue = 30, Handler = "001,张经理" });
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmSearchBase form = Open(main, "menu客户积分变动明细报表", "ClientID", client);
                // Only today's two bills fall in the report's default period.
                Assert.Equal(2, Rows(form).Count);
                // 50 − 30 = 20, so the exchange counts as negative.
                Assert.Equal(20m, Total(form, "colPointValue"));
                // Only the part of the handler after the comma is shown.
                Assert.Equal("张经理", form.GridView.GetRowCellValue(0, UiDriver.Get<GridColumn>(form, "colHandler")));

                object opened = null;
                CM_PointChanges exchange = Row<CM_PointChanges>(form, r => r.BizType == 90);
                // The double-click opens the focused row, so the exchange's row is focused first.
                form.GridView.FocusedRowHandle = Rows(form).IndexOf(exchange);
                UiDriver.WhenShown<AlriVik.Client.Points.FrmCM_PointExchangeEdit>(dlg => { opened = dlg.ModelID; dlg.Close(); });
                UiDriver.Call(form, "gridView1_DoubleClick");
                Assert.Equal(exchange.BillID, Convert.ToInt64(opened));

                form = Open(main, "menu客户积分变动汇总报表", "ClientID", client);
                PointChangesSumReport sum = Row<PointChangesSumReport>(form, r => r.ClientID == client);
                // Opening 100, in 50, out 30, closing 100 + 50 − 30 = 120.
                Assert.Equal(new decimal?[] { 100, 50, 30, 120 }, new[] { sum.PointValue, sum.PeroidPointIn, sum.PeroidPointOut, sum.EndPeroidPoint });

                form = Open(main, "menu客户积分汇总报表", "ClientID", client);
                CM_Points points = Row<CM_Points>(form, r => r.ClientID == client);
                Assert.Equal(120m, points.PointValue);
                Assert.StartsWith("积分客户", points.ClientName);
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void BankSumShowsEachAccountsOpeningItsIncomeAndOutgoOfThePeriodAndItsBalance()
        {
            Func<string> newAccount = () => Add("Bank", new INFO_BankAccount { OrgID = 1000, AccountName = "报表账户" + Guid.NewGuid().ToString("N").Substring(0, 8), AccountType = "银行" }).AccountID;
            // Two new accounts. The transfer goes from the first to the second.
            string from = newAccount(), to = newAccount();
            // Income of 500 a year ago is the opening balance. Income of 200 and expense of 80
            // fall today.
            foreach (var bill in new[] { Tuple.Create(51, 500m, DateTime.Today.AddYears(-1)), Tuple.Create(51, 200m, DateTime.Today), Tuple.Create(52, 80m, DateTime.Today) })
            {
                ZK_InOutCome io = Income(null, bill.Item2);
                io.BizType = bill.Item1;
                io.AccountID = from;
                io.BillDate = bill.Item3;
                Checked("InOutCome", io);
            }
            // The transfer of 150 is an outgo for the first account and an income for the second.
            Checked("TransBankAccount", new ZK_TransBankAccount { OrgID = 1000, BizType = 80, FromAccountID = from, ToAccountID = to, Amount = 150, BillDate = DateTime.Today, Handler = "001,张经理" });
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmSearchBase form = Open(main, "menu现金银行变动汇总表");
                BankChangesSumReport a = Row<BankChangesSumReport>(form, r => r.AccountID == from), b = Row<BankChangesSumReport>(form, r => r.AccountID == to);
                // Outgo is 80 + 150 = 230. Closing is 500 + 200 − 230 = 470.
                Assert.Equal(new decimal?[] { 500, 200, 230, 470 }, new[] { a.Amount, a.PeroidAmountIn, a.PeroidAmountOut, a.EndPeroidAmount });
                Assert.Equal(new decimal?[] { 0, 150, 0, 150 }, new[] { b.Amount, b.PeroidAmountIn, b.PeroidAmountOut, b.EndPeroidAmount });
                Assert.StartsWith("报表账户", a.AccountName);
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void AccountsSumShowsTheClientsOpeningReceivableWhatThePeriodAddedAndSettledAndItsBalance()
        {
            string client = Add("Client", new INFO_Client { OrgID = 1000, ClientName = "账款客户" + Guid.NewGuid().ToString("N").Substring(0, 8) }).ClientID;
            string product = NewProduct();
            XS_OutStore old = Sale(6, client, "001,张经理", product, 4);
            old.BillDate = DateTime.Today.AddYears(-1);
            Checked("OutStore", old);
            Checked("OutStore", Sale(6, client, "001,张经理", product, 2));
            // Payment bizType 40 settles 40 of the client's receivable today.
            Checked("Payment", new ZK_Payment { OrgID = 1000, BizType = 40, ClientID = client, AccountID = "01", PaidAmount = 40, BillDate = DateTime.Today, Handler = "001,张经理" });
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmSearchBase form = Open(main, "账款变动汇总报表ToolStripMenuItem", "ClientID", client);
                AccountChangesSumReport row = Row<AccountChangesSumReport>(form, r => true);
                // 4 x 12.5 a year ago; 2 x 12.5 and a receipt of 40 now
                Assert.Equal(new decimal?[] { 50, 25, 40, 35 }, new[] { row.Amount, row.PeroidAmount, row.PeroidAmountBalance, row.EndPeroidAmount });
                Assert.Equal("应收款", form.GridView.GetRowCellValue(0, UiDriver.Get<GridColumn>(form, "colAccountType")));
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void TheReportMenusGroupItemsOpenTheirSubmenusWithoutAMessage()
        {
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                // These are the menu names as the main form defines them, each a group that opens
                // a submenu.
                foreach (string group in new[] { "meun销售分析", "menu采购明细报表", "menu采购员报表", "menu客户积分" })
                    UiDriver.Click(main, group);
                // Lets any message raised by the clicks arrive before the check.
                UiDriver.Pump();
                Assert.Empty(UiDriver.Messages);
                Assert.Empty(UiDriver.Errors);
            });
        }
    }
}
