/*
 * Drives the client's bill editors through their menus the way a user would, then checks what the
 * fixture server's store holds and what lists, pickers and reports show. Suppliers, clients,
 * products and starting stock are written straight into the store while holding its Sync lock.
 * Everything else goes through UiDriver, whose Messages, Reply and Errors are shared by all the
 * steps of a test. A typical test picks a partner, adds products through the picker, types
 * quantities and prices, saves and audits, and then reopens the bill from its list. Every partner
 * and product carries a per-instance tag, so one test's rows can be told apart from rows left by
 * other tests.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using AlriVik.Client;
using AlriVik.Client.BaseUI;
using AlriVik.Client.CommonUI;
using AlriVik.Client.Purchase;
using AlriVik.Client.Sales;
using AlriVik.Client.UserControls;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.Model.Reports;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace AlriVik.Tests
{
    /// <summary>Purchase and sales bills made from the menus as a user makes them, against the stand-in server.</summary>
    [Collection("ui")]
    public class PurchaseSalesTests
    {
        /// <summary>
        /// Shared through the "ui" collection, so these tests and other tests in that collection
        /// use the same server and store.
        /// </summary>
        readonly UiFixture fixture;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own 8 hex characters.
        /// Product IDs, partner IDs and names embed them, and searching by the tag finds only this
        /// test's rows.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        public PurchaseSalesTests(UiFixture fixture) { this.fixture = fixture; }

        #region data and steps

        /// <summary>
        /// Writes master data through the store's "Add" action under its Sync lock, so the write
        /// cannot interleave with other code that locks the same object. It returns the model it
        /// was given, not the stored row.
        /// </summary>
        T Saved<T>(string route, T model)
        {
            string error;
            lock (fixture.Server.Store.Sync) fixture.Server.Store.Save(route, model, "Add", "admin", out error);
            // Any error text from the store fails the test at once.
            Assert.Null(error);
            return model;
        }

        INFO_Product Product(string suffix)
        {
            // Product IDs are the tag plus a suffix ("a", "b"), so a picker search for the tag
            // matches both products. Buy price 6 and sale price 10 are the values the tests type
            // or expect.
            return Saved("Product", new INFO_Product { OrgID = 1000, ProductID = tag + suffix, ProductName = "商品" + tag + suffix, Unit = "个", BuyPrice = 6, SalePrice = 10, IsSerialNo = false, Disabled = false });
        }

        /// <summary>Types the text into the bill's quick-entry box (快捷录入) and presses Enter.</summary>
        static void Scan(Form edit, string text)
        {
            // The quick-entry control and its inner txtCode box are found by their designer names.
            ctrlBarCodeTextBox box = UiDriver.Get<ctrlBarCodeTextBox>(edit, "ctrlBarCodeTextBox1");
            Control code = UiDriver.Get<Control>(box, "txtCode");
            code.Text = text;
            // Counting messages first lets the wait below notice a message raised by this entry
            // alone.
            int seen = UiDriver.Messages.Count;
            // Calls the KeyDown handler directly with Enter, as if the key had been pressed in the
            // box.
            UiDriver.Call(box, "txtCode_KeyDown", code, new KeyEventArgs(Keys.Enter));
            // the box takes the next entry only once its search has ended
            UiDriver.WaitFor(() => (code.Text == "" || UiDriver.Messages.Count > seen) && !((TextBox)code).ReadOnly, "the quick entry of " + text);
        }

        string Supplier()
        {
            // The supplier ID is "S" plus the tag. Account() and Bills() rely on IDs that end in
            // the tag.
            return Saved("Supply", new INFO_Supply { OrgID = 1000, SupplyID = "S" + tag, SupplyName = "供应商" + tag, Disabled = false }).SupplyName;
        }

        string Client()
        {
            // The client ID is "C" plus the tag, mirroring Supplier().
            return Saved("Client", new INFO_Client { OrgID = 1000, ClientID = "C" + tag, ClientName = "客户" + tag, Disabled = false }).ClientName;
        }

        /// <summary>Puts stock into warehouse 01 with an audited enter-store bill, as its editor's save and audit do.</summary>
        void Stock(params INFO_Product[] products)
        {
            string error;
            // Every product gets 10 pieces at 6 in warehouse 01 from supplier 0001. A later sale
            // of 3 should leave 7.
            CG_EnterStore bill = new CG_EnterStore
            {
                OrgID = 1000, BizType = (int)EnumBizType.采购入库, SupplyID = "0001", WHID = "01", BillDate = DateTime.Today,
                Details = products.Select(p => new CG_EnterStoreDetail { ProductID = p.ProductID, Quantity = 10, Price = 6 }).ToList()
            };
            // Both actions run under one lock, so no other locked store access can fall between
            // the save and the audit.
            lock (fixture.Server.Store.Sync)
            {
                // Save returns the stored row, and the audit must act on that row rather than on
                // the unsaved model.
                object row = fixture.Server.Store.Save("EnterStore", bill, "Save", "admin", out error);
                fixture.Server.Store.Save("EnterStore", row, "Check", "admin", out error);
            }
            Assert.Null(error);
        }

        /// <summary>The stock of this test's products in the bill's warehouse, as the product picker (显示库存) shows it.</summary>
        decimal[] StockInPicker(Form edit)
        {
            // This stays null unless the picker handler below runs.
            decimal[] stock = null;
            // The handler is registered before the click that opens the picker, because the click
            // does not return until the dialog closes.
            UiDriver.WhenShown<Frm商品选择>(dlg =>
            {
                ToolStripItem search = UiDriver.Get<ToolStripItem>(dlg, "tbtnSearch");
                // The picker runs its own search on opening. Searching again before that search
                // ends could be overtaken by it.
                UiDriver.WaitFor(() => search.Enabled, "the product picker's first search");
                UiDriver.SetText(dlg, "txtFuzzyValue", tag);
                UiDriver.Click(dlg, "tbtnSearch");
                GridView view = UiDriver.Get<GridView>(dlg, "griViewProduct");
                // This waits for the tag search to finish with at least one row. Unlike
                // AddProducts, it does not require an exact count.
                UiDriver.WaitFor(() => search.Enabled && view.RowCount > 0, "this test's products");
                // Reads the colQuantity cell row by row, in grid order. The unboxing cast requires
                // each cell to hold a decimal, so an empty cell would throw.
                stock = Enumerable.Range(0, view.RowCount).Select(i => (decimal)view.GetRowCellValue(i, UiDriver.Get<GridColumn>(dlg, "colQuantity"))).ToArray();
                // Closes the picker without choosing anything, so the bill gets no lines.
                UiDriver.Click(dlg, "tbtnExit");
            });
            UiDriver.Click(edit, "btnAddDetail");
            return stock;
        }

        /// <summary>The stored bills of a route whose supplier or client is this test's.</summary>
        T[] Bills<T>(string route) where T : BillInfo
        {
            // Filters on ClientID ending in the tag. A null ClientID is taken as "" and never
            // matches. The lock keeps the enumeration from racing other locked writers.
            lock (fixture.Server.Store.Sync)
                return fixture.Server.Store.Rows(route).Cast<T>().Where(b => (b.ClientID ?? "").EndsWith(tag)).ToArray();
        }

        /// <summary>
        /// Logs in as admin and returns the main form with its data loaded.
        /// </summary>
        static FrmMain Start() { return UiDriver.LogInLoaded("admin"); }

        static T Open<T>(FrmMain main, string menu) where T : FrmBase
        {
            UiDriver.Click(main, menu);
            // Fails the test if the menu item opened a form of another type.
            return Assert.IsAssignableFrom<T>(UiDriver.Active(main));
        }

        /// <summary>Types the name into the supplier/client box and presses Enter; the one match is taken.</summary>
        static void PickClient(Form edit, string selector, string name)
        {
            ctrlClientSelector box = UiDriver.Get<ctrlClientSelector>(edit, selector);
            // Typing into the selector works like a search box. Enter then resolves the text.
            box.Text = name;
            UiDriver.Call(box, "txtName_KeyDown", box, new KeyEventArgs(Keys.Enter));
            // GetValue() stays null until a single match has been taken. The ReadOnly check waits
            // for the selector's lookup to end.
            UiDriver.WaitFor(() => box.GetValue() != null && !box.ReadOnly, "the picked " + name);
        }

        static void Toggle(GridView view, int row, GridColumn column)
        {
            // Focusing the cell first makes the Space key act on that row's column.
            view.FocusedRowHandle = row;
            view.FocusedColumn = column;
            // Space toggles the check box in the focused cell, as a user pressing it would.
            UiDriver.Call(view, "OnKeyDown", new KeyEventArgs(Keys.Space));
        }

        /// <summary>添加明细: in the product picker, searches this test's products, ticks them and chooses them.</summary>
        void AddProducts(Form edit, int count)
        {
            // Registered before the click that opens the modal picker, as in StockInPicker.
            UiDriver.WhenShown<Frm商品选择>(dlg =>
            {
                ToolStripItem search = UiDriver.Get<ToolStripItem>(dlg, "tbtnSearch");
                UiDriver.WaitFor(() => search.Enabled, "the product picker's first search");
                UiDriver.SetText(dlg, "txtFuzzyValue", tag);
                UiDriver.Click(dlg, "tbtnSearch");
                GridView view = UiDriver.Get<GridView>(dlg, "griViewProduct");
                // Requires exactly count rows. A leftover product sharing the tag, or a search
                // still running, keeps the wait from ending.
                UiDriver.WaitFor(() => search.Enabled && view.RowCount == count, "this test's products");
                // Ticks rows 0 to count-1 through the colCheck column. Toggling a ticked row would
                // untick it, so every row here must start unticked.
                for (int i = 0; i < count; i++) Toggle(view, i, UiDriver.Get<GridColumn>(dlg, "colCheck"));
                // tbtnCheck hands the ticked products to the editor and closes the picker.
                UiDriver.Click(dlg, "tbtnCheck");
            });
            UiDriver.Click(edit, "btnAddDetail");
            // Each chosen product becomes one detail line, so the line count must reach count.
            UiDriver.WaitFor(() => UiDriver.Get<GridView>(edit, "gridViewDetail").RowCount == count, "the picked lines");
        }

        /// <summary>Types quantity and price into each detail line, as [quantity, price, quantity, price…].</summary>
        static void TypeLines(Form edit, params decimal[] values)
        {
            GridView view = UiDriver.Get<GridView>(edit, "gridViewDetail");
            // Integer division drops a trailing odd value. For example, (3, 6, 4, 5) sets row 0 to
            // quantity 3 at price 6 and row 1 to 4 at 5, so the amounts are 18 and 20.
            for (int i = 0; i < values.Length / 2; i++)
            {
                view.SetRowCellValue(i, UiDriver.Get<GridColumn>(edit, "colQuantity"), values[2 * i]);
                view.SetRowCellValue(i, UiDriver.Get<GridColumn>(edit, "colPrice"), values[2 * i + 1]);
            }
        }

        /// <summary>Saves, answers yes to audit it and to start the next bill, and waits until that new bill is shown.</summary>
        static void SaveAndAudit(FrmBillEditBase edit)
        {
            // Yes answers both prompts: the audit after saving, and starting a new bill after the
            // audit.
            UiDriver.Reply = DialogResult.Yes;
            // Only messages raised after this point are looked at, so an earlier run of the same
            // prompt cannot satisfy the wait.
            int seen = UiDriver.Messages.Count;
            UiDriver.Click(edit, "tbtnSave");
            // This matches the prompt raised after a successful audit. The enabled Save button
            // shows that the next blank bill is in place.
            UiDriver.WaitFor(() => UiDriver.Messages.Skip(seen).Contains("草稿单据已经审核生效，是否继续添加新单据？")
                && UiDriver.Get<ToolStripItem>(edit, "tbtnSave").Enabled, "the bill saved and audited");
        }

        /// <summary>Opens the list from its menu, searches the bill by its number and returns the grid.</summary>
        static GridView Find(FrmMain main, string menu, string idPara, long id)
        {
            // Fails if the menu item opened something other than a bill list.
            FrmBillListBase list = Open<FrmBillListBase>(main, menu);
            GridView view = list.GridView;
            ToolStripItem open = UiDriver.Get<ToolStripItem>(list, "tbtnOpen");
            // Open becomes enabled when the list's first search has ended. Typing before then
            // could be overwritten by that search.
            UiDriver.WaitFor(() => open.Enabled, "the list's first search");
            // Each search field is named "value_" plus its parameter. Single() fails unless
            // exactly one such control exists.
            list.SearchBar.Controls.Find("value_" + idPara, true).Single().Text = id.ToString();
            UiDriver.Click(list.SearchBar, "btnSearch");
            // One row means the number matched just this bill. The search must also have ended.
            UiDriver.WaitFor(() => open.Enabled && view.RowCount == 1, "the bill in its list");
            return view;
        }

        /// <summary>The supplier's or client's balance as 账款汇总 shows it.</summary>
        static decimal Account(FrmMain main, string clientId)
        {
            // Opens the account summary report from the main menu.
            UiDriver.Click(main, "menu账款汇总报表");
            FrmSearchBase accounts = (FrmSearchBase)UiDriver.Active(main);
            // Filters by ID, such as "S"+tag or "C"+tag, so only this test's partner is listed.
            accounts.SearchBar.Controls.Find("value_ClientID", true).Single().Text = clientId;
            UiDriver.Click(accounts.SearchBar, "btnSearch");
            // The DataSource check waits until a list is bound with exactly the one row.
            UiDriver.WaitFor(() => accounts.Grid.DataSource is IList && ((IList)accounts.Grid.DataSource).Count == 1, "the account of " + clientId);
            // Amount.Value throws if the report left the balance null.
            return ((ZK_Account)((IList)accounts.Grid.DataSource)[0]).Amount.Value;
        }

        /// <summary>Opens the found bill from the list (打开) and checks it in its editor, which then closes.</summary>
        static void OpenFromList<T>(FrmMain main, int lines, Action<T> check) where T : FrmBillEditBase
        {
            // The list must be the active form, which Find() leaves it as.
            FrmBillListBase list = (FrmBillListBase)UiDriver.Active(main);
            // Becomes true only if the check ran to its end without throwing.
            bool seen = false;
            // The check runs from the dialog's own loop, so that the message boxes it raises are answered.
            UiDriver.WhenShown<T>(dlg => dlg.BeginInvoke(new Action(() =>
            {
                try
                {
                    // Waits until the bill has loaded: its line count matches and Print is
                    // enabled.
                    UiDriver.WaitFor(() => UiDriver.Get<GridView>(dlg, "gridViewDetail").RowCount == lines
                        && UiDriver.Get<ToolStripItem>(dlg, "tbtnPrint").Enabled, "the bill opened from its list");
                    check(dlg);
                    seen = true;
                }
                finally { dlg.Close(); }
            })));
            // Opens the single found row. The click returns after the editor above has closed.
            UiDriver.Click(list, "tbtnOpen");
            // An error in the editor is checked before seen, so a failure shows its cause rather
            // than only a false flag.
            Assert.Empty(UiDriver.Errors);
            Assert.True(seen);
        }

        #endregion

        [Fact]
        public void PurchaseOrderIsSavedAuditedAndFoundInItsList()
        {
            // Data is made outside UiDriver.Run, straight in the store, before any form is opened.
            string supplier = Supplier();
            Product("a");
            Product("b");
            UiDriver.Run(() =>
            {
                FrmMain main = Start();
                // The purchase order menu item opens its editor directly.
                FrmCG_PurOrderEdit edit = Open<FrmCG_PurOrderEdit>(main, "采购订货单ToolStripMenuItem");
                PickClient(edit, "txtSupplyID", supplier);
                AddProducts(edit, 2);
                // Worked example: 3 at 6 and 4 at 5 give line amounts 18 and 20, which are checked
                // below.
                TypeLines(edit, 3, 6, 4, 5);
                SaveAndAudit(edit);

                // Single() also proves that saving made just one order for this supplier.
                CG_PurOrder order = Bills<CG_PurOrder>("PurOrder").Single();
                Assert.Equal((int)EnumBillStatus.已审核, order.Status);
                Assert.Equal(new[] { 18m, 20m }, order.Details.Select(d => d.Amount.Value));

                // Closes the editor, which after the audit is showing a new blank bill.
                edit.Close();
                GridView view = Find(main, "采购订货单据列表ToolStripMenuItem", "OrderID", order.OrderID.Value);
                // The list row carries the supplier name, not only its ID.
                Assert.Equal(supplier, ((CG_PurOrder)view.GetRow(0)).SupplyName);
                OpenFromList<FrmCG_PurOrderEdit>(main, 2, dlg =>
                {
                    Assert.Equal(EnumBillStatus.已审核, dlg.BillStatus);
                    // Undoing the audit from the reopened editor must move the bill back to
                    // waiting for audit.
                    UiDriver.Click(dlg, "tbtnUnCheck");
                    UiDriver.WaitFor(() => UiDriver.Messages.Contains("反审核完毕!"), "the order unaudited");
                    Assert.Equal(EnumBillStatus.待审核, dlg.BillStatus);
                });
                // The store must agree with the editor after the undo.
                Assert.Equal((int)EnumBillStatus.待审核, Bills<CG_PurOrder>("PurOrder").Single().Status);
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void SalesOrderIsSavedAuditedAndFoundInItsList()
        {
            string client = Client();
            Product("a");
            Product("b");
            UiDriver.Run(() =>
            {
                FrmMain main = Start();
                // The sales order editor follows the same steps as the purchase order above.
                FrmXS_SaleOrderEdit edit = Open<FrmXS_SaleOrderEdit>(main, "menu销售订货单");
                PickClient(edit, "txtClientID", client);
                AddProducts(edit, 2);
                // 2 at 10 and 1 at 12 give amounts 20 and 12.
                TypeLines(edit, 2, 10, 1, 12);
                SaveAndAudit(edit);

                XS_SaleOrder order = Bills<XS_SaleOrder>("SaleOrder").Single();
                Assert.Equal((int)EnumBillStatus.已审核, order.Status);
                Assert.Equal(new[] { 20m, 12m }, order.Details.Select(d => d.Amount.Value));

                edit.Close();
                GridView view = Find(main, "menu销售订货单管理", "OrderID", order.OrderID.Value);
                Assert.Equal(client, ((XS_SaleOrder)view.GetRow(0)).ClientName);
                // Reopening only checks that the audited status came back.
                OpenFromList<FrmXS_SaleOrderEdit>(main, 2, dlg => Assert.Equal(EnumBillStatus.已审核, dlg.BillStatus));
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void AuditedPurchaseOrderIsTakenIntoAnEnterStoreBillByItsNumber()
        {
            string supplier = Supplier();
            Product("a");
            Product("b");
            UiDriver.Run(() =>
            {
                FrmMain main = Start();
                // The order is made through the UI first, so it is audited before the enter-store
                // bill uses it.
                FrmCG_PurOrderEdit order = Open<FrmCG_PurOrderEdit>(main, "采购订货单ToolStripMenuItem");
                PickClient(order, "txtSupplyID", supplier);
                AddProducts(order, 2);
                // 5 at 6 and 2 at 7. The enter-store bill must take these quantities and prices:
                // 30 and 14.
                TypeLines(order, 5, 6, 2, 7);
                SaveAndAudit(order);
                // The number the editor's order box is given below.
                long orderId = Bills<CG_PurOrder>("PurOrder").Single().OrderID.Value;

                FrmCG_EnterStoreEdit edit = Open<FrmCG_EnterStoreEdit>(main, "menu采购入库单");
                Control txtOrderID = UiDriver.Get<Control>(edit, "txtOrderID");
                txtOrderID.Text = orderId.ToString();
                // Enter in the order box loads the order's lines and its supplier into the new
                // bill.
                UiDriver.Call(edit, "txtOrderID_KeyDown", txtOrderID, new KeyEventArgs(Keys.Enter));
                // txtOrderID is disabled while the lookup runs, so waiting for it to be enabled
                // again also waits for the lookup to end.
                UiDriver.WaitFor(() => UiDriver.Get<GridView>(edit, "gridViewDetail").RowCount == 2 && txtOrderID.Enabled, "the order's lines");
                Assert.Equal(supplier, UiDriver.Get<ctrlClientSelector>(edit, "txtSupplyID").Text);
                // The warehouse is not part of the order, so it is chosen here.
                UiDriver.Get<ComboBox>(edit, "cboWHID").SelectedValue = "01";
                SaveAndAudit(edit);

                CG_EnterStore bill = Bills<CG_EnterStore>("EnterStore").Single();
                // The bill keeps a link to its order.
                Assert.Equal(orderId, bill.OrderID);
                Assert.Equal((int)EnumBizType.采购入库, bill.BizType);
                Assert.Equal((int)EnumBillStatus.已审核, bill.Status);
                Assert.Equal(new[] { 5m, 2m }, bill.Details.Select(d => d.Quantity.Value));
                // Amounts are quantity times the order's price: 5 × 6 = 30 and 2 × 7 = 14.
                Assert.Equal(new[] { 30m, 14m }, bill.Details.Select(d => d.Amount.Value));

                edit.Close();
                Find(main, "menu入库出库单管理", "EnterStoreID", bill.EnterStoreID.Value);
                // The reopened editor shows the linked order number.
                OpenFromList<FrmCG_EnterStoreEdit>(main, 2, dlg => Assert.Equal(orderId.ToString(), UiDriver.Get<Control>(dlg, "txtOrderID").Text));

                UiDriver.Click(main, "采购明细报表ToolStripMenuItem");
                FrmSearchBase report = (FrmSearchBase)UiDriver.Active(main);
                // Filtered by this bill's number, so the report lists only its two lines.
                report.SearchBar.Controls.Find("value_EnterStoreID", true).Single().Text = bill.EnterStoreID.ToString();
                UiDriver.Click(report.SearchBar, "btnSearch");
                UiDriver.WaitFor(() => report.Grid.DataSource != null, "the purchase detail report");
                Assert.Equal(new[] { 30m, 14m }, ((IList)report.Grid.DataSource).Cast<object>().Select(r => ((PurchaseDetailReport)r).Amount.Value));
                // The supplier's balance is the audited bill's total, 30 + 14 = 44.
                Assert.Equal(44m, Account(main, "S" + tag));
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void PurchaseOrderNotYetAuditedIsNotTakenIntoAnEnterStoreBill()
        {
            string error;
            // An order with no lines, saved but not audited. Only its number matters here.
            CG_PurOrder draft = new CG_PurOrder { OrgID = 1000, SupplyID = "0001", BillDate = DateTime.Today, Details = new System.Collections.Generic.List<CG_PurOrderDetail>() };
            // The stored row carries the OrderID the store assigned, so it replaces draft.
            lock (fixture.Server.Store.Sync) draft = (CG_PurOrder)fixture.Server.Store.Save("PurOrder", draft, "Save", "admin", out error);
            Assert.Null(error);
            UiDriver.Run(() =>
            {
                FrmMain main = Start();
                FrmCG_EnterStoreEdit edit = Open<FrmCG_EnterStoreEdit>(main, "menu采购入库单");
                Control txtOrderID = UiDriver.Get<Control>(edit, "txtOrderID");
                txtOrderID.Text = draft.OrderID.ToString();
                UiDriver.Call(edit, "txtOrderID_KeyDown", txtOrderID, new KeyEventArgs(Keys.Enter));
                // WaitMessage returns the editor's refusal of an order that is not audited.
                Assert.Equal("采购订单没有审核通过，不能使用！", UiDriver.WaitMessage());
                // A refused order adds no lines.
                Assert.Equal(0, UiDriver.Get<GridView>(edit, "gridViewDetail").RowCount);
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void PurchaseReturnIsSavedAuditedAndOpensInItsOwnEditor()
        {
            string supplier = Supplier();
            Product("a");
            Product("b");
            UiDriver.Run(() =>
            {
                FrmMain main = Start();
                FrmCG_EnterStoreReturnEdit edit = Open<FrmCG_EnterStoreReturnEdit>(main, "menu采购退货出库单");
                PickClient(edit, "txtSupplyID", supplier);
                // The warehouse is set before products are added. Here it is chosen before
                // AddProducts, unlike the order editors.
                UiDriver.Get<ComboBox>(edit, "cboWHID").SelectedValue = "01";
                AddProducts(edit, 2);
                TypeLines(edit, 1, 6, 2, 5);
                SaveAndAudit(edit);

                CG_EnterStore bill = Bills<CG_EnterStore>("EnterStore").Single();
                // The return is stored as an enter-store bill, told apart by its BizType.
                Assert.Equal((int)EnumBizType.采购退货, bill.BizType);
                Assert.Equal((int)EnumBillStatus.已审核, bill.Status);

                edit.Close();
                Find(main, "menu入库出库单管理", "EnterStoreID", bill.EnterStoreID.Value);
                // The same list opens the return in the return editor type, which OpenFromList
                // checks.
                OpenFromList<FrmCG_EnterStoreReturnEdit>(main, 2, dlg => Assert.Equal(EnumBillStatus.已审核, dlg.BillStatus));
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void BillWithoutSupplierWarehouseOrLinesIsRefusedWithTheEditorsMessages()
        {
            string supplier = Supplier();
            Product("a");
            UiDriver.Run(() =>
            {
                FrmMain main = Start();
                FrmCG_EnterStoreEdit edit = Open<FrmCG_EnterStoreEdit>(main, "menu采购入库单");
                // Each Save below fills one more required part. The expected messages follow in
                // that order.
                ComboBox warehouse = UiDriver.Get<ComboBox>(edit, "cboWHID");
                // Index 0 is chosen so that no warehouse is picked yet.
                warehouse.SelectedIndex = 0;
                // With neither supplier nor warehouse set, both refusals come in a single message.
                UiDriver.Click(edit, "tbtnSave");
                PickClient(edit, "txtSupplyID", supplier);
                UiDriver.Click(edit, "tbtnSave");
                warehouse.SelectedValue = "01";
                UiDriver.Click(edit, "tbtnSave");
                // A product line but no price triggers the last refusal.
                AddProducts(edit, 1);
                // Clears the price that AddProducts left on the one line.
                UiDriver.Get<GridView>(edit, "gridViewDetail").SetRowCellValue(0, UiDriver.Get<GridColumn>(edit, "colPrice"), null);
                UiDriver.Click(edit, "tbtnSave");
                // Pump handles what is still queued, so the last message is in place before the
                // compare.
                UiDriver.Pump();
                // Lists the exact messages in order. An extra message or a different wording fails
                // the test.
                Assert.Equal(new[] { "供应商不能为空！\n仓库不能为空！", "仓库不能为空！", "请添加单据明细数据", "请输入商品采购价格！" }, UiDriver.Messages);
                // None of the refused saves stored a bill.
                Assert.Empty(Bills<CG_EnterStore>("EnterStore"));
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void UnsavedBillIsNotAuditedAndAnUnauditedOneIsDeletedFromItsList()
        {
            string client = Client();
            Product("a");
            UiDriver.Run(() =>
            {
                FrmMain main = Start();
                FrmXS_SaleOrderEdit edit = Open<FrmXS_SaleOrderEdit>(main, "menu销售订货单");
                PickClient(edit, "txtClientID", client);
                AddProducts(edit, 1);
                TypeLines(edit, 1, 10);
                // Auditing before the first save is refused with a message and no audit.
                UiDriver.Click(edit, "tbtnCheck");
                Assert.Equal(new[] { "没保存的单据是不能被审核的!" }, UiDriver.Messages);

                // Saved, not audited, no next bill: the editor closes.
                UiDriver.Reply = DialogResult.No;
                UiDriver.Click(edit, "tbtnSave");
                // With No to the audit prompt, the editor closes instead of showing a new bill.
                UiDriver.WaitFor(() => edit.IsDisposed || !edit.Visible, "the editor closed after saving");
                XS_SaleOrder order = Bills<XS_SaleOrder>("SaleOrder").Single();
                Assert.Equal((int)EnumBillStatus.待审核, order.Status);

                Find(main, "menu销售订货单管理", "OrderID", order.OrderID.Value);
                UiDriver.Reply = DialogResult.Yes;
                // Yes answers the delete confirmation in the list found just above.
                UiDriver.Click(UiDriver.Active(main), "tbtnDelete");
                // The store drops a bill that was never audited.
                UiDriver.WaitFor(() => Bills<XS_SaleOrder>("SaleOrder").Length == 0, "the order deleted");
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void SalesOutStoreTakesStockAndShowsInTheSalesReport()
        {
            string client = Client();
            // Stock gives each product 10 pieces in warehouse 01 before the sale.
            Stock(Product("a"), Product("b"));
            UiDriver.Run(() =>
            {
                FrmMain main = Start();
                FrmXS_OutStoreEdit edit = Open<FrmXS_OutStoreEdit>(main, "menu销售出库单");
                PickClient(edit, "txtClientID", client);
                UiDriver.Get<ComboBox>(edit, "cboWHID").SelectedValue = "01";
                AddProducts(edit, 2);
                // 3 at 10 plus 4 at 12 is 30 + 48 = 78.
                TypeLines(edit, 3, 10, 4, 12);
                SaveAndAudit(edit);

                XS_OutStore bill = Bills<XS_OutStore>("OutStore").Single();
                Assert.Equal((int)EnumBizType.销售出库, bill.BizType);
                Assert.Equal((int)EnumBillStatus.已审核, bill.Status);
                Assert.Equal(78m, bill.Amount);
                // The new blank bill needs warehouse 01 again for the picker to show that
                // warehouse's stock.
                UiDriver.Get<ComboBox>(edit, "cboWHID").SelectedValue = "01";
                // Stock after the sale: 10 − 3 = 7 and 10 − 4 = 6.
                Assert.Equal(new[] { 7m, 6m }, StockInPicker(edit));

                edit.Close();
                Find(main, "menu销售业务单据管理", "OutStoreID", bill.OutStoreID.Value);
                // The bill must open in the sales editor itself, not in the return editor it
                // shares a list with.
                OpenFromList<FrmXS_OutStoreEdit>(main, 2, dlg => Assert.IsNotType<FrmXS_OutStoreReturnEdit>(dlg));

                UiDriver.Click(main, "销售明细报表ToolStripMenuItem");
                FrmSearchBase report = (FrmSearchBase)UiDriver.Active(main);
                // Filtered by client name, so the report shows this test's two lines, 30 and 48.
                report.SearchBar.Controls.Find("value_ClientName", true).Single().Text = client;
                UiDriver.Click(report.SearchBar, "btnSearch");
                UiDriver.WaitFor(() => report.Grid.DataSource != null, "the sales detail report");
                Assert.Equal(new[] { 30m, 48m }, ((IList)report.Grid.DataSource).Cast<object>().Select(r => ((SalesDetailReport)r).Amount.Value));
                // The client owes the bill's total of 78.
                Assert.Equal(78m, Account(main, "C" + tag));
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void SalesReturnPutsStockBackAndOpensInItsOwnEditorFromTheList()
        {
            string client = Client();
            Stock(Product("a"), Product("b"));
            UiDriver.Run(() =>
            {
                FrmMain main = Start();
                FrmXS_OutStoreReturnEdit edit = Open<FrmXS_OutStoreReturnEdit>(main, "menu销售退货单");
                PickClient(edit, "txtClientID", client);
                UiDriver.Get<ComboBox>(edit, "cboWHID").SelectedValue = "01";
                // Quick entry by product: the text matches both products, each is chosen in the quick picker.
                UiDriver.Get<RadioButton>(edit, "rptProduct").Checked = true;
                // Two passes: the first picks row 0 of the quick picker, the second picks row 1.
                foreach (int pick in new[] { 0, 1 })
                {
                    // Registered before Scan, which opens the quick picker for a text that matches
                    // more than one product.
                    UiDriver.WhenShown<Frm商品快捷选择>(dlg =>
                    {
                        GridView choices = UiDriver.Get<GridView>(dlg, "gridView1");
                        // Both tagged products must be offered before one is picked.
                        UiDriver.WaitFor(() => choices.RowCount == 2, "both products to choose from");
                        choices.FocusedRowHandle = pick;
                        UiDriver.Click(dlg, "btnOK");
                    });
                    Scan(edit, tag);
                }
                Assert.Equal(2, UiDriver.Get<GridView>(edit, "gridViewDetail").RowCount);
                // Returning 1 and 2 puts stock back.
                TypeLines(edit, 1, 10, 2, 12);
                SaveAndAudit(edit);

                XS_OutStore bill = Bills<XS_OutStore>("OutStore").Single();
                // The return is stored as an OutStore with the return BizType.
                Assert.Equal((int)EnumBizType.销售退货, bill.BizType);
                Assert.Equal((int)EnumBillStatus.已审核, bill.Status);
                UiDriver.Get<ComboBox>(edit, "cboWHID").SelectedValue = "01";
                // Stock after the return: 10 + 1 = 11 and 10 + 2 = 12.
                Assert.Equal(new[] { 11m, 12m }, StockInPicker(edit));

                edit.Close();
                Find(main, "menu销售业务单据管理", "OutStoreID", bill.OutStoreID.Value);
                OpenFromList<FrmXS_OutStoreReturnEdit>(main, 2, dlg => Assert.Equal(EnumBillStatus.已审核, dlg.BillStatus));
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void SerialNumbersEnteredOnAnEnterStoreAreSoldByScanningThem()
        {
            string supplier = Supplier(), client = Client();
            // IsSerialNo makes scanning this product open the serial entry dialog registered
            // below.
            INFO_Product product = Saved("Product", new INFO_Product { OrgID = 1000, ProductID = tag + "sn", ProductName = "串号商品" + tag, Unit = "台", BuyPrice = 60, SalePrice = 100, IsSerialNo = true, Disabled = false });
            // Two distinct serials, each embedding the tag.
            string sn1 = "SN" + tag + "1", sn2 = "SN" + tag + "2";
            UiDriver.Run(() =>
            {
                FrmMain main = Start();
                FrmCG_EnterStoreEdit enter = Open<FrmCG_EnterStoreEdit>(main, "menu采购入库单");
                PickClient(enter, "txtSupplyID", supplier);
                UiDriver.Get<ComboBox>(enter, "cboWHID").SelectedValue = "01";
                // Enters both serials and confirms, so the line gets quantity 2.
                UiDriver.WhenShown<Frm商品串号>(dlg =>
                {
                    foreach (string sn in new[] { sn1, sn2 })
                    {
                        UiDriver.SetText(dlg, "txtSNo", sn);
                        UiDriver.Click(dlg, "btnAdd");
                    }
                    UiDriver.Click(dlg, "btnOK");
                });
                // Scanning the product ID, not a serial, opens the serial dialog.
                Scan(enter, product.ProductID);
                SaveAndAudit(enter);
                CG_EnterStore bought = Bills<CG_EnterStore>("EnterStore").Single();
                Assert.Equal(2m, bought.Details.Single().Quantity);
                // The stored line joins the serials with a comma, in the order they were typed.
                Assert.Equal(sn1 + "," + sn2, bought.Details.Single().SerialNoList);

                FrmXS_OutStoreEdit sell = Open<FrmXS_OutStoreEdit>(main, "menu销售出库单");
                PickClient(sell, "txtClientID", client);
                UiDriver.Get<ComboBox>(sell, "cboWHID").SelectedValue = "01";
                // Scanning a serial finds its product and adds one piece of it.
                Scan(sell, sn1);
                SaveAndAudit(sell);
                XS_OutStoreDetail line = Bills<XS_OutStore>("OutStore").Single().Details.Single();
                // One piece of the scanned serial, at the product's sale price of 100.
                Assert.Equal(new object[] { product.ProductID, sn1, 1m, 100m }, new object[] { line.ProductID, line.SerialNoList, line.Quantity, line.Price });

                // The serial sold is no longer in stock; the other one still is.
                UiDriver.Messages.Clear();
                // sn1 is no longer in stock after the audited sale, so scanning it adds nothing
                // and raises a message.
                Scan(sell, sn1);
                Assert.Equal(new[] { "没有查询到序列号的库存！" }, UiDriver.Messages);
                Scan(sell, sn2);
                // sn2 is still in stock and adds the one line on the new bill.
                Assert.Equal(1, UiDriver.Get<GridView>(sell, "gridViewDetail").RowCount);
                Assert.Empty(UiDriver.Errors);
            });
        }
    }
}
