/*
 * Drives the warehouse screens of the client end to end through UiDriver, against the server kept
 * by the shared fixture. Test data is written straight into the server store: NewProduct adds a
 * product with a unique id, and Initial adds stock that is already audited. Each test then logs
 * in, opens a bill editor from its menu, picks products in the picker dialog and types grid cells.
 * It saves and audits the bill, and checks the result in the stock views and the bill lists. Any
 * dialog a click will open gets its WhenShown handler registered before that click. Tests in the
 * "ui" collection don't run in parallel with each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlriVik.Client;
using AlriVik.Client.BaseUI;
using AlriVik.Client.CommonUI;
using AlriVik.Client.WM;
using AlriVik.Model;
using AlriVik.Model.Enums;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace AlriVik.Tests
{
    /// <summary>仓库管理: the stock bills typed in from their menus, their lists, and the stock views they change.</summary>
    [Collection("ui")]
    public class WarehouseTests
    {
        /// <summary>
        /// Gives access to fixture.Server.Store, the data store behind the server; every test in
        /// the class shares it, so the tests tell their own rows apart by unique product ids.
        /// </summary>
        readonly UiFixture fixture;

        /// <summary>
        /// xUnit passes in the fixture shared by the "ui" collection.
        /// </summary>
        public WarehouseTests(UiFixture fixture) { this.fixture = fixture; }

        /// <summary>A product of its own for one test (tests share the server).</summary>
        string NewProduct(decimal buyPrice = 10m)
        {
            // The id is "W" plus the first 8 hex digits of a fresh GUID, 9 characters in all. A
            // fuzzy search for it in the picker is then expected to match exactly one product.
            string id = "W" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string error;
            // The product is saved with "Add" as admin, enabled and without serial numbers, so the
            // picker lists it and its bills need no serial entry; the error text is not read.
            fixture.Server.Store.Save("Product", new INFO_Product { OrgID = 1000, ProductID = id, ProductName = "仓" + id, Unit = "个", BuyPrice = buyPrice, IsSerialNo = false, Disabled = false }, "Add", "admin", out error);
            return id;
        }

        /// <summary>Picks the products in 商品选择 (opened by the editor's button), one search each, as a user ticks them.</summary>
        static void Pick(Form editor, string button, params string[] products)
        {
            // The handler is registered first because the click on the editor's button at the end
            // is what shows the picker.
            UiDriver.WhenShown<Frm商品选择>(dlg =>
            {
                GridView view = UiDriver.Get<GridView>(dlg, "griViewProduct");
                foreach (string id in products)
                {
                    // Each search starts only once the search button is enabled again, so a second
                    // product's search is not typed while the first is still running.
                    UiDriver.WaitFor(() => UiDriver.Get<Button>(dlg, "btnSearch").Enabled, "the picker's search");
                    UiDriver.SetText(dlg, "txtFuzzyValue", id);
                    UiDriver.Click(dlg, "btnSearch");
                    // The wait ends only when the single row found is this product, so the focus
                    // and tick that follow land on the right row.
                    UiDriver.WaitFor(() => UiDriver.Get<Button>(dlg, "btnSearch").Enabled && view.RowCount == 1 && ((INFO_Product)view.GetRow(0)).ProductID == id, "product " + id);
                    view.FocusedRowHandle = 0;
                    // Calls the tick box's changing handler directly, with a new CheckEdit and
                    // empty event args, to tick the focused row as a click on the box would.
                    UiDriver.Call(dlg, "chkChecked_EditValueChanging", new DevExpress.XtraEditors.CheckEdit(), new DevExpress.XtraEditors.Controls.ChangingEventArgs());
                }
                // Confirms the ticked products, which hands them back to the editor as detail
                // lines in the order they were picked.
                UiDriver.Click(dlg, "tbtnCheck");
            });
            UiDriver.Click(editor, button);
        }

        /// <summary>Types a detail cell, as a user edits the grid.</summary>
        static void SetCell(Form editor, int row, string column, object value)
        {
            // The column is found by its field name on the editor. SetRowCellValue raises the
            // grid's own cell-changed events, so the editor recomputes its totals as it would
            // after a typed value.
            GridView view = UiDriver.Get<GridView>(editor, "gridViewDetail");
            view.SetRowCellValue(row, UiDriver.Get<GridColumn>(editor, column), value);
        }

        /// <summary>Saves the bill and audits it (yes to the editor's questions); waits until the editor has started a new bill.</summary>
        static void SaveAndAudit(FrmBillEditBase editor)
        {
            // Yes answers every question the save brings, both the audit question and the question
            // about adding a new bill.
            UiDriver.Reply = DialogResult.Yes;
            UiDriver.Click(editor, "tbtnSave");
            // Both conditions are needed: the message shows the audit went through, and an enabled
            // Save shows the editor has finished and started a fresh bill.
            UiDriver.WaitFor(() => UiDriver.Messages.Contains("草稿单据已经审核生效，是否继续添加新单据？") && UiDriver.Get<ToolStripItem>(editor, "tbtnSave").Enabled, "the audit");
        }

        /// <summary>The list opened from its menu item, once its rows have come.</summary>
        static T OpenList<T>(FrmMain main, string menu) where T : FrmBillListBase
        {
            // The menu opens the list as the active child form; Assert.IsType fails the test if a
            // different form came up.
            UiDriver.Click(main, menu);
            T list = Assert.IsType<T>(UiDriver.Active(main));
            UiDriver.Click(UiDriver.Get<AlriVik.Client.UserControls.ctrlSearchBar>(list, "ctrlSearchBar1"), "btnSearch");
            // Waits for at least one row, so a list with no rows at all makes this wait time out.
            UiDriver.WaitFor(() => UiDriver.Get<ToolStripItem>(list, "tbtnOpen").Enabled && UiDriver.Get<GridView>(list, "gridView1").RowCount > 0, "the list's rows");
            return list;
        }

        /// <summary>
        /// Returns the index of the first row that matches. First throws if no row matches, which
        /// fails the test at that point. The shared server may hold matching rows from other tests,
        /// so the conditions use totals unique to the test.
        /// </summary>
        static int RowOf(Form form, string view, Func<object, bool> which)
        {
            GridView v = UiDriver.Get<GridView>(form, view);
            return Enumerable.Range(0, v.RowCount).First(i => which(v.GetRow(i)));
        }

        /// <summary>
        /// Reads every row of the form's "gridView1" and casts it to T. A row of another type
        /// throws InvalidCastException.
        /// </summary>
        static List<T> Rows<T>(Form form)
        {
            GridView v = UiDriver.Get<GridView>(form, "gridView1");
            return Enumerable.Range(0, v.RowCount).Select(i => (T)v.GetRow(i)).ToList();
        }

        /// <summary>Types a value into a search bar field and searches; returns the rows once they have come.</summary>
        static List<T> Search<T>(FrmBase form, string para, string value)
        {
            // The field's control is named "value_" plus the search parameter. Single requires
            // exactly one such control anywhere under the bar.
            AlriVik.Client.UserControls.ctrlSearchBar bar = UiDriver.Get<AlriVik.Client.UserControls.ctrlSearchBar>(form, "ctrlSearchBar1");
            bar.Controls.Find("value_" + para, true).Single().Text = value;
            // The grid's data source is cleared before searching, so the wait below can only end
            // once the new result is bound and not on the rows already shown.
            UiDriver.Get<GridControl>(form, "gridInfo").DataSource = null;
            UiDriver.Click(bar, "btnSearch");
            UiDriver.WaitFor(() => UiDriver.Get<GridControl>(form, "gridInfo").DataSource != null, "the rows of " + form.Text);
            return Rows<T>(form);
        }

        /// <summary>The product's stock by warehouse, as 库存查询 shows it.</summary>
        static Dictionary<string, decimal> Stock(FrmMain main, string product)
        {
            UiDriver.Click(main, "menu当前库存查询");
            FrmWM_Storage view = Assert.IsType<FrmWM_Storage>(UiDriver.Active(main));
            // Maps warehouse id to quantity, with a null quantity read as 0. The tests compare
            // whole dictionaries, so a warehouse with an unexpected row fails them too.
            // ToDictionary throws if one warehouse shows up twice.
            return Search<WM_Storage>(view, "ProductID", product).ToDictionary(r => r.WHID, r => r.Quantity ?? 0);
        }

        /// <summary>An audited stock initialisation of the products (quantity each) in a warehouse, stored as the server keeps it.</summary>
        void Initial(string wh, decimal quantity, params string[] products)
        {
            string error;
            // Saves the initialisation straight into the store as already audited, without going
            // through the editor. Every product gets the same quantity at a price of 10 in the one
            // warehouse.
            fixture.Server.Store.Save("AdjustStorage", new WM_AdjustStorage
            {
                OrgID = 1000, BizType = (int)EnumBizType.库存初始化, WHID = wh, BillDate = DateTime.Today, Status = (int)EnumBillStatus.已审核,
                Details = products.Select(p => new WM_AdjustStorageDetail { OrgID = 1000, ProductID = p, Quantity = quantity, Price = 10m }).ToList()
            }, "Add", "admin", out error);
        }

        [Fact]
        public void StockInitialisationIsSavedAuditedFoundInItsListAndOpened()
        {
            // Two fresh products, so the bill's total of 5 + 7 = 12 picks it out among bills from
            // other tests.
            string a = NewProduct(), b = NewProduct();
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                UiDriver.Click(main, "menu库存初始化");
                FrmWM_AdjustStorageEdit edit = Assert.IsType<FrmWM_AdjustStorageEdit>(UiDriver.Active(main));
                // Warehouse "01" is chosen before the products are picked.
                UiDriver.Get<ComboBox>(edit, "cboWHID").SelectedValue = "01";
                Pick(edit, "btnAddDetail", a, b);
                SetCell(edit, 0, "colQuantity", 5m);
                SetCell(edit, 1, "colQuantity", 7m);
                SaveAndAudit(edit);

                FrmWM_AdjustStorageList list = OpenList<FrmWM_AdjustStorageList>(main, "menu库存调整单据列表");
                // The first audited bill with total 12 is focused. The handler below checks the
                // editor that tbtnOpen opens for it.
                int row = RowOf(list, "gridView1", r => ((WM_AdjustStorage)r).Quantity == 12m && ((WM_AdjustStorage)r).Status == (int)EnumBillStatus.已审核);
                UiDriver.Get<GridView>(list, "gridView1").FocusedRowHandle = row;
                UiDriver.WhenShown<FrmWM_AdjustStorageEdit>(opened =>
                {
                    // Waits for both lines and for the preview button, which is enabled once the
                    // bill has loaded.
                    UiDriver.WaitFor(() => UiDriver.Get<GridView>(opened, "gridViewDetail").RowCount == 2 && UiDriver.Get<ToolStripItem>(opened, "tbtnPrintView").Enabled, "the bill's lines");
                    // printed and previewed with the template shipped for its title (beside the program, which
                    // here is the test host): the bill's values and lines go to the report
                    opened.CustomTemplate = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RtpTemplates", opened.Text + ".grf");
                    // Cast to the report class, so its parameters and records can be read after
                    // printing.
                    grproLib.GridppReportClass report = (grproLib.GridppReportClass)UiDriver.Get<grproLib.GridppReport>(opened, "Report");
                    UiDriver.Click(opened, "tbtnPrint");
                    // Printing fills 单据编号 with the bill number shown in the editor and 业务种类 with
                    // the business type name.
                    Assert.Equal(UiDriver.Get<Control>(opened, "txtAdjustID").Text, report.ParameterByName("单据编号").Value);
                    Assert.Equal("库存初始化", report.ParameterByName("业务种类").Value);
                    Assert.Equal(2, report.Records.Count);
                    // The records are cleared, so the count of 2 after the preview shows the
                    // preview filled them again and the print's records were not simply left
                    // behind.
                    report.Records.Clear();
                    UiDriver.Get<ToolStripSplitButton>(opened, "tbtnPrintView").PerformButtonClick();
                    Assert.Equal(2, report.Records.Count);
                    opened.Close();
                });
                UiDriver.Click(list, "tbtnOpen");
                // Only the audit questions may have been shown; any other message box in the test
                // fails it.
                Assert.Empty(UiDriver.Messages.Where(m => !m.Contains("审核")));
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void TransferMovesStockOutOfOneWarehouseIntoTheOther()
        {
            string a = NewProduct(), b = NewProduct();
            // Each product starts with 10 in warehouse "01".
            Initial("01", 10m, a, b);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                UiDriver.Click(main, "menu仓库调拨单");
                FrmWM_TransWareHouseEdit edit = Assert.IsType<FrmWM_TransWareHouseEdit>(UiDriver.Active(main));
                // Out of "01" and into "02". A bill with the same warehouse on both sides is
                // refused, as the validation test shows.
                UiDriver.Get<ComboBox>(edit, "cboOutWHID").SelectedValue = "01";
                UiDriver.Get<ComboBox>(edit, "cboInWHID").SelectedValue = "02";
                Pick(edit, "btnAddDetail", a, b);
                SetCell(edit, 0, "colQuantity", 4m);
                SetCell(edit, 0, "colPrice", 10m);
                SetCell(edit, 1, "colQuantity", 1m);
                SetCell(edit, 1, "colPrice", 10m);
                SaveAndAudit(edit);

                // 4 of product a moved leaves 10 − 4 = 6 in "01" and 4 in "02"; 1 of product b
                // leaves 9 and 1.
                Assert.Equal(new Dictionary<string, decimal> { { "01", 6m }, { "02", 4m } }, Stock(main, a));
                Assert.Equal(new Dictionary<string, decimal> { { "01", 9m }, { "02", 1m } }, Stock(main, b));
                FrmWM_TransWareHouseList list = OpenList<FrmWM_TransWareHouseList>(main, "menu仓库调拨单据列表");
                // The bill's total 4 + 1 = 5 and its two warehouses pick out this transfer.
                Assert.Contains(Rows<WM_TransWareHouse>(list), r => r.OutWHID == "01" && r.InWHID == "02" && r.Quantity == 5m && r.Status == (int)EnumBillStatus.已审核);
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void StockTakingBooksTheDifferenceFromTheStockOnHand()
        {
            string a = NewProduct(), b = NewProduct();
            // 10 of each product are on hand in warehouse "02", which the editor loads as each
            // line's old quantity.
            Initial("02", 10m, a, b);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                UiDriver.Click(main, "menu库存盘点");
                FrmWM_StockTakingEdit edit = Assert.IsType<FrmWM_StockTakingEdit>(UiDriver.Active(main));
                UiDriver.Get<ComboBox>(edit, "cboWHID").SelectedValue = "02";
                Pick(edit, "btnAddDetail", a, b);
                // the stock on hand comes with the products, as the counted quantity's start
                GridView lines = UiDriver.Get<GridView>(edit, "gridViewDetail");
                // Waits for both lines to show 10 on hand before typing, so a late load can't
                // overwrite the counted quantities.
                UiDriver.WaitFor(() => Enumerable.Range(0, 2).All(i => ((WM_StockTakingDetail)lines.GetRow(i)).OldQuantity == 10m), "the stock on hand");
                SetCell(edit, 0, "colQuantity", 7m);
                SetCell(edit, 1, "colQuantity", 12m);
                // a product picked again keeps its counted quantity
                Pick(edit, "btnAddDetail", a);
                // Waits for the add button to be enabled again, meaning the re-pick and its stock
                // lookup are done before the line is checked.
                UiDriver.WaitFor(() => UiDriver.Get<Button>(edit, "btnAddDetail").Enabled, "the stock on hand");
                Assert.Equal(7m, ((WM_StockTakingDetail)lines.GetRow(0)).Quantity);
                // The difference column sums (7 − 10) + (12 − 10) = −3 + 2 = −1.
                Assert.Equal(-1m, Convert.ToDecimal(UiDriver.Get<GridColumn>(edit, "colCaluQuantity").SummaryItem.SummaryValue));
                SaveAndAudit(edit);

                // After the audit, stock is set to the counted quantities and not changed by the
                // difference.
                Assert.Equal(7m, Stock(main, a)["02"]);
                Assert.Equal(12m, Stock(main, b)["02"]);
                FrmWM_StockTakingList list = OpenList<FrmWM_StockTakingList>(main, "menu库存盘点单据列表");
                // The list shows the bill's counted total 7 + 12 = 19.
                Assert.Contains(Rows<WM_StockTaking>(list), r => r.Quantity == 19m && r.Status == (int)EnumBillStatus.已审核);
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void OtherAdjustmentOfAnOutgoingTypeTakesStockAndOpensFromTheAdjustmentList()
        {
            string a = NewProduct(), b = NewProduct();
            // 10 of each product are on hand in "01" to be taken out.
            Initial("01", 10m, a, b);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                UiDriver.Click(main, "menu其它库存调整单");
                FrmWM_AdjustOtherStorageEdit edit = Assert.IsType<FrmWM_AdjustOtherStorageEdit>(UiDriver.Active(main));
                UiDriver.Get<ComboBox>(edit, "cboWHID").SelectedValue = "01";
                // Choosing the adjustment name "报损" fills in its type, which is asserted to be the
                // outgoing "出库".
                UiDriver.Get<ComboBox>(edit, "cboAdjustName").SelectedValue = "报损";
                Assert.Equal("出库", UiDriver.Get<Control>(edit, "txtAdjustTypeName").Text);
                Pick(edit, "btnAddDetail", a, b);
                SetCell(edit, 0, "colQuantity", 2m);
                SetCell(edit, 0, "colPrice", 10m);
                SetCell(edit, 1, "colQuantity", 3m);
                SetCell(edit, 1, "colPrice", 10m);
                SaveAndAudit(edit);

                // Outgoing 2 and 3 leave 10 − 2 = 8 and 10 − 3 = 7.
                Assert.Equal(8m, Stock(main, a)["01"]);
                Assert.Equal(7m, Stock(main, b)["01"]);
                FrmWM_AdjustStorageList list = OpenList<FrmWM_AdjustStorageList>(main, "menu库存调整单据列表");
                // The row is found by its name "报损" and total 2 + 3 = 5. Opening it from the
                // general adjustment list has to bring up the other-adjustment editor, which the
                // handler checks.
                UiDriver.Get<GridView>(list, "gridView1").FocusedRowHandle = RowOf(list, "gridView1", r => ((WM_AdjustStorage)r).AdjustName == "报损" && ((WM_AdjustStorage)r).Quantity == 5m);
                UiDriver.WhenShown<FrmWM_AdjustOtherStorageEdit>(opened =>
                {
                    UiDriver.WaitFor(() => UiDriver.Get<GridView>(opened, "gridViewDetail").RowCount == 2, "the bill's lines");
                    // The reopened bill still shows the outgoing type derived from its name.
                    Assert.Equal("出库", UiDriver.Get<Control>(opened, "txtAdjustTypeName").Text);
                    opened.Close();
                });
                UiDriver.Click(list, "tbtnOpen");
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void RequisitionAndReturnOpenTheirOwnEditorFromTheListAndAnUnauditedOneIsDeleted()
        {
            string a = NewProduct(), b = NewProduct();
            // 10 of each product are on hand in "01" for the requisition to take.
            Initial("01", 10m, a, b);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                UiDriver.Click(main, "menu库存领料单");
                FrmWM_AdjustRequisitionEdit edit = Assert.IsType<FrmWM_AdjustRequisitionEdit>(UiDriver.Active(main));
                UiDriver.Get<ComboBox>(edit, "cboWHID").SelectedValue = "01";
                Pick(edit, "btnAddDetail", a, b);
                SetCell(edit, 0, "colQuantity", 3m);
                SetCell(edit, 1, "colQuantity", 3m);
                // The requisition of 3 each is audited, so each product is left with 10 − 3 = 7.
                SaveAndAudit(edit);

                // the return is added from the list's own menu and saved without its audit
                FrmWM_AdjustRequisitionList list = OpenList<FrmWM_AdjustRequisitionList>(main, "menu仓库领料单据列表");
                // The return editor is opened by the dropdown item clicked after this, so its
                // handler is registered first.
                UiDriver.WhenShown<FrmWM_AdjustReturnEdit>(ret =>
                {
                    UiDriver.Get<ComboBox>(ret, "cboWHID").SelectedValue = "01";
                    Pick(ret, "btnAddDetail", a);
                    SetCell(ret, 0, "colQuantity", 1m);
                    // No declines the audit question, so the return is only saved. The unchanged
                    // stock of 7 for product a below bears this out.
                    UiDriver.Reply = DialogResult.No;
                    UiDriver.Click(ret, "tbtnSave");
                    // Waits until the return editor has been hidden after the save.
                    UiDriver.WaitFor(() => !ret.Visible, "the saved return");
                });
                UiDriver.Get<ToolStripDropDownItem>(list, "tbtnAdd").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "仓库退料").PerformClick();
                // Waits for the return to reach the list with its lines loaded, because the rows
                // are searched by their details below.
                UiDriver.WaitFor(() => UiDriver.Get<ToolStripItem>(list, "tbtnOpen").Enabled && Rows<WM_AdjustStorage>(list).Any(r => r.BizType == (int)EnumBizType.仓库退料 && r.Details != null), "the return in the list");
                Assert.Equal(7m, Stock(main, a)["01"]);

                // Clicking the menu again brings the requisition list forward before its rows are
                // focused and opened.
                UiDriver.Click(main, "menu仓库领料单据列表");
                GridView view = UiDriver.Get<GridView>(list, "gridView1");
                // The requisition row is the one whose total is 3 + 3 = 6.
                view.FocusedRowHandle = RowOf(list, "gridView1", r => ((WM_AdjustStorage)r).BizType == (int)EnumBizType.仓库领料 && ((WM_AdjustStorage)r).Quantity == 6m);
                UiDriver.WhenShown<FrmWM_AdjustRequisitionEdit>(opened =>
                {
                    UiDriver.WaitFor(() => UiDriver.Get<GridView>(opened, "gridViewDetail").RowCount == 2, "the requisition's lines");
                    opened.Close();
                });
                UiDriver.Click(list, "tbtnOpen");

                // Only one return holds product a, since the product was made for this test.
                // Single would throw if there were none or several.
                long returnId = Rows<WM_AdjustStorage>(list).Single(r => r.BizType == (int)EnumBizType.仓库退料 && r.Details.Any(d => d.ProductID == a)).AdjustID.Value;
                view.FocusedRowHandle = RowOf(list, "gridView1", r => ((WM_AdjustStorage)r).AdjustID == returnId);
                UiDriver.Reply = DialogResult.Yes;
                // Yes confirms the delete. An unaudited bill can be deleted, and the wait below
                // checks that the list has reloaded without it.
                UiDriver.Click(list, "tbtnDelete");
                UiDriver.WaitFor(() => UiDriver.Get<ToolStripItem>(list, "tbtnOpen").Enabled && UiDriver.Get<GridControl>(list, "gridInfo").DataSource != null
                    && Rows<WM_AdjustStorage>(list).All(r => r.AdjustID != returnId), "the deleted return gone");
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void ABillWithoutWarehouseOrLinesIsRefusedWithTheEditorsMessage()
        {
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                UiDriver.Click(main, "menu库存初始化");
                FrmWM_AdjustStorageEdit edit = Assert.IsType<FrmWM_AdjustStorageEdit>(UiDriver.Active(main));
                // An empty value leaves no warehouse selected. The editor's message is trimmed
                // because it may carry whitespace around the text.
                UiDriver.Get<ComboBox>(edit, "cboWHID").SelectedValue = "";
                Assert.Equal("仓库不能为空！", Said(edit, "tbtnSave").Trim());
                UiDriver.Get<ComboBox>(edit, "cboWHID").SelectedValue = "01";
                // With a warehouse but no lines, the save is refused with the missing-details
                // message.
                Assert.Equal("请添加单据明细数据", Said(edit, "tbtnSave"));

                UiDriver.Click(main, "menu仓库调拨单");
                FrmWM_TransWareHouseEdit transfer = Assert.IsType<FrmWM_TransWareHouseEdit>(UiDriver.Active(main));
                UiDriver.Get<ComboBox>(transfer, "cboOutWHID").SelectedValue = "01";
                // The same warehouse on both sides of a transfer is refused.
                UiDriver.Get<ComboBox>(transfer, "cboInWHID").SelectedValue = "01";
                Assert.Equal("调入仓库和调出仓库不可以相同!", Said(transfer, "tbtnSave"));
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void MakeAndUnmakeExpandTheProductsBomAndMoveItsParts()
        {
            string made = NewProduct(), a = NewProduct(), b = NewProduct();
            string error;
            // The stored product row is changed in place to mark it as assembled from parts. This
            // relies on Rows returning the store's own objects.
            INFO_Product product = (INFO_Product)fixture.Server.Store.Rows("Product").Single(p => ((INFO_Product)p).ProductID == made);
            product.IsBOM = true;
            // One made product needs 2 of part a and 1 of part b.
            fixture.Server.Store.Save("ProductBOM", new INFO_ProductForBOM { OrgID = 1000, ProductID = made, IsBOM = true, BOMSettings = new List<INFO_ProductBOM>
            {
                new INFO_ProductBOM { OrgID = 1000, ProductID = made, ChildrenID = a, Quantity = 2m },
                new INFO_ProductBOM { OrgID = 1000, ProductID = made, ChildrenID = b, Quantity = 1m },
            } }, "Add", "admin", out error);
            // The parts start at 10 each in "01", at price 10.
            Initial("01", 10m, a, b);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                UiDriver.Click(main, "menu商品组装单");
                FrmWM_ProductMakeEdit make = Assert.IsType<FrmWM_ProductMakeEdit>(UiDriver.Active(main));
                FindMade(make, made);
                // Making 2 expands the parts list to 2 × 2 = 4 of a and 2 × 1 = 2 of b.
                UiDriver.SetText(make, "txtQuantity", "2");
                UiDriver.SetText(make, "txtCostPrice", "30");
                Assert.Equal(new decimal?[] { 4m, 2m }, Lines<WM_ProductMakeDetail>(make).Select(l => l.Quantity));
                // the parts come at their stock cost in the warehouse
                Assert.Equal(new decimal?[] { 10m, 10m }, Lines<WM_ProductMakeDetail>(make).Select(l => l.CostPrice));
                // After the audit, product a is down to 10 − 4 = 6, product b to 10 − 2 = 8, and 2
                // made products are on hand.
                SaveAndAudit(make);

                UiDriver.Click(main, "menu商品拆卸单");
                FrmWM_ProductUnMakeEdit unmake = Assert.IsType<FrmWM_ProductUnMakeEdit>(UiDriver.Active(main));
                // The same warehouse "01" is chosen by FindMade, so the disassembly finds the 2
                // made products on hand.
                FindMade(unmake, made);
                // a disassembly starts from the stock on hand
                Assert.Equal("2", UiDriver.Get<Control>(unmake, "txtQuantity").Text);
                UiDriver.SetText(unmake, "txtQuantity", "1");
                // Taking 1 apart returns 2 of a at cost 16 and 1 of b at cost 10.
                SetCell(unmake, 0, "colCostPriceFormat", 16m);
                SetCell(unmake, 1, "colCostPriceFormat", 10m);
                SaveAndAudit(unmake);

                // 2 − 1 = 1 made product is left. Product a has 6 + 2 = 8 and product b has 8 + 1
                // = 9.
                Assert.Equal(1m, Stock(main, made)["01"]);
                Assert.Equal(8m, Stock(main, a)["01"]);
                // 6 left at 10 and 2 back at 16
                Assert.Equal(11.5m, Search<WM_Storage>((FrmBase)UiDriver.Active(main), "ProductID", a).Single().CostPrice);
                Assert.Equal(9m, Stock(main, b)["01"]);
                FrmWM_ProductMakeList list = OpenList<FrmWM_ProductMakeList>(main, "menu商品拆装单据列表");
                // The disassembly row of this made product has to open in the unmake editor, as
                // the handler checks.
                UiDriver.Get<GridView>(list, "gridView1").FocusedRowHandle = RowOf(list, "gridView1", r => ((WM_ProductMake)r).PrimaryProductID == made && ((WM_ProductMake)r).BizType == (int)EnumBizType.商品拆卸);
                UiDriver.WhenShown<FrmWM_ProductUnMakeEdit>(opened =>
                {
                    UiDriver.WaitFor(() => UiDriver.Get<GridView>(opened, "gridViewDetail").RowCount == 2, "the unmake's parts");
                    opened.Close();
                });
                UiDriver.Click(list, "tbtnOpen");
                Assert.Empty(UiDriver.Errors);
            });
        }

        /// <summary>Picks the made product in 商品选择Only (the editor's find button) and waits for its BOM's parts.</summary>
        static void FindMade(FrmWM_ProductMakeEdit editor, string product)
        {
            // The warehouse is set before the product, so the parts load with their stock cost in
            // that warehouse.
            UiDriver.Get<ComboBox>(editor, "cboWHID").SelectedValue = "01";
            // This picker chooses a single product: the focused row is confirmed with no tick box.
            UiDriver.WhenShown<Frm商品选择Only>(dlg =>
            {
                GridView view = UiDriver.Get<GridView>(dlg, "griViewProduct");
                UiDriver.WaitFor(() => UiDriver.Get<Button>(dlg, "btnSearch").Enabled, "the picker's search");
                UiDriver.SetText(dlg, "txtFuzzyValue", product);
                UiDriver.Click(dlg, "btnSearch");
                UiDriver.WaitFor(() => UiDriver.Get<Button>(dlg, "btnSearch").Enabled && view.RowCount == 1 && ((INFO_Product)view.GetRow(0)).ProductID == product, "product " + product);
                view.FocusedRowHandle = 0;
                UiDriver.Click(dlg, "tbtnCheck");
            });
            UiDriver.Click(editor, "btnFind");
            // Waits for exactly two part lines, matching the two-part BOMs set up here, and for
            // the made product field to be enabled again.
            UiDriver.WaitFor(() => UiDriver.Get<GridView>(editor, "gridViewDetail").RowCount == 2 && UiDriver.Get<Control>(editor, "txtPrimaryProductID").Enabled, "the BOM's parts");
        }

        /// <summary>Clicks and returns the message box it brings (shown there and then, or from the worker thread).</summary>
        static string Said(Form form, string button)
        {
            // The count before the click marks where the new message will appear. The wait covers
            // a message box raised later from a worker thread.
            int seen = UiDriver.Messages.Count;
            UiDriver.Click(form, button);
            UiDriver.WaitFor(() => UiDriver.Messages.Count > seen, "a message box");
            // Returns the first message after the click. Any later ones are not looked at.
            return UiDriver.Messages[seen];
        }

        static List<T> Lines<T>(Form editor)
        {
            // Reads every detail line of the editor as T, in grid order.
            GridView v = UiDriver.Get<GridView>(editor, "gridViewDetail");
            return Enumerable.Range(0, v.RowCount).Select(i => (T)v.GetRow(i)).ToList();
        }

        [Fact]
        public void CostPriceAdjustmentGivesTheStockItsNewCost()
        {
            string a = NewProduct(), b = NewProduct();
            // 5 of each product are on hand in "02" at price 10.
            Initial("02", 5m, a, b);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                UiDriver.Click(main, "menu库存成本调价单");
                FrmBIZ_AdjustCostPriceList list = Assert.IsType<FrmBIZ_AdjustCostPriceList>(UiDriver.Active(main));
                // In this menu the list opens first. The editor comes from its add button below,
                // so the handler is registered before that click.
                UiDriver.WhenShown<FrmBIZ_AdjustCostPriceEdit>(edit =>
                {
                    UiDriver.Get<ComboBox>(edit, "cboWHID").SelectedValue = "02";
                    Pick(edit, "btnAddDetail", a, b);
                    // Each line starts at the stock's present cost of 10.
                    Assert.Equal(new decimal?[] { 10m, 10m }, Lines<BIZ_AdjustPriceDetail>(edit).Select(l => l.OldPrice));
                    SetCell(edit, 0, "colNewPrice", 12m);
                    SetCell(edit, 1, "colNewPrice", 8m);
                    UiDriver.Reply = DialogResult.Yes;
                    UiDriver.Click(edit, "tbtnSave");
                    // As in SaveAndAudit, which takes a FrmBillEditBase: waits for the audit
                    // message and for Save to be enabled again before closing.
                    UiDriver.WaitFor(() => UiDriver.Messages.Contains("草稿单据已经审核生效，是否继续添加新单据？") && UiDriver.Get<ToolStripItem>(edit, "tbtnSave").Enabled, "the audit");
                    edit.Close();
                });
                UiDriver.Click(list, "tbtnAdd");
                // Waits until the list has reloaded with this bill's lines, found by product a.
                UiDriver.WaitFor(() => UiDriver.Get<ToolStripItem>(list, "tbtnOpen").Enabled && Rows<BIZ_AdjustPrice>(list).Any(r => r.Details != null && r.Details.Any(d => d.ProductID == a)), "the bill in its list");
                // Every row in this list must be a cost price adjustment, so the list shows no
                // other bill types.
                Assert.All(Rows<BIZ_AdjustPrice>(list), r => Assert.Equal((int)EnumBizType.库存成本调价, r.BizType));

                UiDriver.Click(main, "menu当前库存查询");
                FrmWM_Storage view = Assert.IsType<FrmWM_Storage>(UiDriver.Active(main));
                Assert.Equal(12m, Search<WM_Storage>(view, "ProductID", a).Single().CostPrice);
                Assert.Equal(8m, Search<WM_Storage>(view, "ProductID", b).Single().CostPrice);
                // The grid holds only product b's row after the last search, so the cost amount
                // sums 5 × 8 = 40.
                Assert.Equal(40m, Convert.ToDecimal(UiDriver.Get<GridColumn>(view, "colCostAmount").SummaryItem.SummaryValue));
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void SerialNumbersEnteredOnABillAreTracedAndItsStockChangeOpensTheBill()
        {
            // A fresh serial prefix of "SN" plus 8 hex digits keeps this test's serial numbers
            // from matching any others on the shared server.
            string a = NewProduct(), sno = "SN" + Guid.NewGuid().ToString("N").Substring(0, 8);
            ((INFO_Product)fixture.Server.Store.Rows("Product").Single(p => ((INFO_Product)p).ProductID == a)).IsSerialNo = true;
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                UiDriver.Click(main, "menu库存初始化");
                FrmWM_AdjustStorageEdit edit = Assert.IsType<FrmWM_AdjustStorageEdit>(UiDriver.Active(main));
                UiDriver.Get<ComboBox>(edit, "cboWHID").SelectedValue = "02";
                Pick(edit, "btnAddDetail", a);
                SetCell(edit, 0, "colQuantity", 2m);
                // The serial dialog is opened by the button handler called below. Both numbers are
                // typed comma-separated and added before OK.
                UiDriver.WhenShown<Frm商品串号>(dlg =>
                {
                    UiDriver.SetText(dlg, "txtSNo", sno + "-1," + sno + "-2");
                    UiDriver.Click(dlg, "btnAdd");
                    UiDriver.Click(dlg, "btnOK");
                });
                UiDriver.Get<GridView>(edit, "gridViewDetail").FocusedRowHandle = 0;
                // The row is focused first because the handler enters serials for the focused
                // line. It is called directly with the button editor and null event args.
                UiDriver.Call(edit, "btnSNo_ButtonClick", UiDriver.Get<object>(edit, "btnSNo"), null);
                // The line keeps the serials joined by a comma, two for a quantity of 2.
                Assert.Equal(sno + "-1," + sno + "-2", Lines<WM_AdjustStorageDetail>(edit).Single().SerialNoList);
                SaveAndAudit(edit);

                UiDriver.Click(main, "menu序列号跟踪");
                FrmWM_TraceSNo trace = Assert.IsType<FrmWM_TraceSNo>(UiDriver.Active(main));
                // Searching for the second serial finds one trace row. Its product, warehouse "02"
                // and business type show which bill brought it in.
                WM_TraceSNo traced = Search<WM_TraceSNo>(trace, "SerialNo", sno + "-2").Single();
                Assert.Equal(new object[] { a, "02", (int)EnumBizType.库存初始化 }, new object[] { traced.ProductID, traced.WHID, traced.BizType });
                Assert.Equal("张经理", UiDriver.Get<GridView>(trace, "gridView1").GetRowCellValue(0, UiDriver.Get<GridColumn>(trace, "colHandler")));

                UiDriver.Click(main, "menu库存明细查询");
                FrmWM_StorageDetail detail = Assert.IsType<FrmWM_StorageDetail>(UiDriver.Active(main));
                // Stock detail has one row per serial number. They are sorted before comparing,
                // since the grid order is not fixed.
                Assert.Equal(new[] { sno + "-1", sno + "-2" }, Search<WM_StorageDetail>(detail, "ProductID", a).Select(r => r.SerialNo).OrderBy(x => x));

                UiDriver.Click(main, "menu库存变动明细");
                FrmWM_StorageChangesList changes = Assert.IsType<FrmWM_StorageChangesList>(UiDriver.Active(main));
                // One change row for product a, for the 2 brought in by the initialisation. Its
                // BillID is used to check the bill that opens.
                WM_StorageChanges change = Search<WM_StorageChanges>(changes, "ProductID", a).Single();
                Assert.Equal(2m, change.Quantity);
                UiDriver.Get<GridView>(changes, "gridView1").FocusedRowHandle = 0;
                UiDriver.WhenShown<FrmWM_AdjustStorageEdit>(opened =>
                {
                    // The opened editor must show the bill number from the change row and its
                    // single line.
                    UiDriver.WaitFor(() => UiDriver.Get<Control>(opened, "txtAdjustID").Text == change.BillID.ToString() && UiDriver.Get<GridView>(opened, "gridViewDetail").RowCount == 1, "the bill");
                    opened.Close();
                });
                UiDriver.Click(changes, "tbtnOpen");
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void EveryWarehouseFormOfTheWarehouseMenuOpens()
        {
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                List<ToolStripMenuItem> items = new List<ToolStripMenuItem>();
                Action<ToolStripItemCollection> walk = null;
                // The walk is declared as null first so the lambda can call itself. It goes into
                // every item's dropdown, and collects only items whose Tag names a type in the WM
                // namespace.
                walk = list => { foreach (ToolStripMenuItem i in list.OfType<ToolStripMenuItem>()) { if ((i.Tag as string ?? "").StartsWith("AlriVik.Client.WM.")) items.Add(i); walk(i.DropDownItems); } };
                walk(UiDriver.Get<ToolStripMenuItem>(main, "menu仓库管理").DropDownItems);
                // At least 15 such items must exist, so a menu that loses its tags doesn't pass by
                // testing nothing.
                Assert.True(items.Count >= 15);
                foreach (ToolStripMenuItem item in items)
                {
                    item.PerformClick();
                    string shown = UiDriver.Active(main).GetType().FullName;
                    // The Tag's text before the first '|' is the full type name of the form the
                    // item should open, and it must match the active form after the click.
                    Assert.Equal(((string)item.Tag).Split('|')[0], shown);
                }
                // Pumps pending window messages, so any message box or error raised while the
                // forms load is recorded before the checks below.
                UiDriver.Pump();
                Assert.Empty(UiDriver.Messages);
                Assert.Empty(UiDriver.Errors);
            });
        }
    }
}
