using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlriVik.Client;
using AlriVik.Client.BasicData;
using AlriVik.Client.CommonUI;
using AlriVik.Client.Sales;
using AlriVik.Model;
using AlriVik.Model.Enums;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace AlriVik.Tests
{
    /// <summary>What the editors and pickers need from the stand-in server, driven through the forms from the menus.</summary>
    [Collection("ui")]
    public class ServerAnswersTests
    {
        readonly UiFixture fixture;

        public ServerAnswersTests(UiFixture fixture) { this.fixture = fixture; }

        /// <summary>
        /// Casts each grid row in display order to T. A row of another type throws.
        /// </summary>
        static List<T> Rows<T>(GridView view) { return Enumerable.Range(0, view.RowCount).Select(i => (T)view.GetRow(i)).ToList(); }

        /// <summary>Types a name into a picker's search box and searches, once its first search has ended.</summary>
        static void Find(Form picker, GridView view, string text, Func<bool> found)
        {
            // Waiting for the button first keeps the picker's initial search from overwriting this
            // one's results.
            Button search = UiDriver.Get<Button>(picker, "btnSearch");
            UiDriver.WaitFor(() => search.Enabled, "the picker's first search");
            UiDriver.SetText(picker, "txtFuzzyValue", text);
            UiDriver.Click(picker, "btnSearch");
            // RowCount > 0 alone could still be the old rows. found() confirms the new search has
            // finished.
            UiDriver.WaitFor(() => search.Enabled && view.RowCount > 0 && found(), text);
        }

        [Fact]
        public void EditedWarehouseIsSavedAndShowsInItsList()
        {
            // A tel value that varies per run keeps the final assert from passing on a value left
            // by an earlier run.
            string tel = "0571-" + DateTime.Now.Ticks % 10000000;
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                UiDriver.Click(main, "menu仓库资料管理");
                FrmINFO_WareHouseList list = Assert.IsType<FrmINFO_WareHouseList>(UiDriver.Active(main));
                GridView view = UiDriver.Get<GridView>(list, "gridView1");
                // Search must be enabled too, so a list that is still refreshing is not taken as
                // loaded.
                Func<bool> loaded = () => view.RowCount > 0 && UiDriver.Get<ToolStripItem>(list, "tbtnSearch").Enabled;
                UiDriver.WaitFor(loaded, "the warehouses");
                view.FocusedRowHandle = Rows<INFO_WareHouse>(view).FindIndex(r => r.WHID == "01");
                UiDriver.WhenShown<FrmINFO_WareHouseEdit>(dlg =>
                {
                    UiDriver.WaitFor(() => UiDriver.Get<Control>(dlg, "txtWHName").Text == "总仓库", "the warehouse");
                    UiDriver.SetText(dlg, "txtTel", tel);
                    // saved after this handler returns, so that the save's message box is answered
                    dlg.BeginInvoke((Action)(() =>
                    {
                        UiDriver.Click(dlg, "tbtnSave");
                        UiDriver.WaitFor(() => UiDriver.Messages.Count > 0, "the save");
                        dlg.Close();
                    }));
                });
                // The edit dialog is modal. Click returns only after it closes, so the messages
                // can be checked right away.
                UiDriver.Click(list, "tbtnOpen");
                Assert.Equal(new[] { "保存成功!" }, UiDriver.Messages);
                UiDriver.WaitFor(loaded, "the list again");
                Assert.Equal(tel, Rows<INFO_WareHouse>(view).Single(r => r.WHID == "01").Tel);
                Assert.Empty(UiDriver.Errors);
            });
        }
        [Fact]
        public void SalesBillPicksCustomersAndProductsWithTheirStock()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6), error;
            // These rows are written straight into the server store under org 1000, the org the
            // client logs into.
            INFO_Product product = (INFO_Product)fixture.Server.Store.Save("Product", new INFO_Product { OrgID = 1000, ProductName = "库存商品" + tag, Unit = "个", SalePrice = 80 }, "Add", "admin", out error);
            INFO_Client client = (INFO_Client)fixture.Server.Store.Save("Client", new INFO_Client { OrgID = 1000, ClientName = "新客户" + tag }, "Add", "admin", out error);
            CG_EnterStore bought = new CG_EnterStore { OrgID = 1000, BizType = (int)EnumBizType.采购入库, BillDate = DateTime.Today, SupplyID = "0001", WHID = "01",
                Details = new List<CG_EnterStoreDetail> { new CG_EnterStoreDetail { ProductID = product.ProductID, Quantity = 5, Price = 50 } } };
            // Saved, then checked, so warehouse "01" holds 5 units, which the product picker must
            // report as Quantity.
            fixture.Server.Store.Save("EnterStore", fixture.Server.Store.Save("EnterStore", bought, "Add", "admin", out error), "Check", "admin", out error);
            // sold once (from the other warehouse) at 95: the product's latest sale price
            XS_OutStore sold = new XS_OutStore { OrgID = 1000, BizType = (int)EnumBizType.销售出库, BillDate = DateTime.Today, ClientID = "0001", WHID = "02",
                Details = new List<XS_OutStoreDetail> { new XS_OutStoreDetail { ProductID = product.ProductID, Quantity = 1, Price = 95 } } };
            // The sale comes from warehouse "02", so stock in "01" stays 5 while 95 becomes the
            // latest sale price.
            fixture.Server.Store.Save("OutStore", fixture.Server.Store.Save("OutStore", sold, "Add", "admin", out error), "Check", "admin", out error);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                UiDriver.Click(main, "menu销售出库单");
                FrmXS_OutStoreEdit bill = Assert.IsType<FrmXS_OutStoreEdit>(UiDriver.Active(main));
                // The warehouse is set before picking products, so the picker shows stock for
                // "01".
                UiDriver.Get<ComboBox>(bill, "cboWHID").SelectedValue = "01";

                List<VIEW_Client> clients = null;
                // The handler is registered before OnSelect, because the picker opens modally and
                // blocks the call.
                UiDriver.WhenShown<Frm客户选择>(dlg =>
                {
                    GridView view = UiDriver.Get<GridView>(dlg, "gridView1");
                    UiDriver.WaitFor(() => view.RowCount > 0, "the customers");
                    clients = Rows<VIEW_Client>(view);
                    Find(dlg, view, client.ClientName, () => ((VIEW_Client)view.GetRow(0)).ClientID == client.ClientID);
                    UiDriver.Click(dlg, "tbtnCheck");
                });
                UiDriver.Call(UiDriver.Get<object>(bill, "txtClientID"), "OnSelect");
                Assert.Empty(UiDriver.Errors);
                Assert.Contains(clients, c => c.ClientName == "示例客户" && c.ClientType == (long)EnumClientType.客户);
                // The customer picker must list only rows of type 客户.
                Assert.DoesNotContain(clients, c => c.ClientType != (long)EnumClientType.客户);
                Assert.Equal(client.ClientName, UiDriver.Get<Control>(bill, "txtClientID").Text);

                List<INFO_Product> products = new List<INFO_Product>();
                UiDriver.WhenShown<Frm商品选择>(dlg =>
                {
                    GridView view = UiDriver.Get<GridView>(dlg, "griViewProduct");
                    // Two products are ticked, the first product in the store and the new one, so
                    // the bill gets two detail lines.
                    foreach (INFO_Product p in new[] { (INFO_Product)fixture.Server.Store.Rows("Product")[0], product })
                    {
                        Find(dlg, view, p.ProductName, () => Rows<INFO_Product>(view).Any(r => r.ProductID == p.ProductID));
                        products.AddRange(Rows<INFO_Product>(view));
                        view.FocusedRowHandle = Rows<INFO_Product>(view).FindIndex(r => r.ProductID == p.ProductID);
                        // Calls the check handler directly with a fresh CheckEdit and default args
                        // to tick the focused row.
                        UiDriver.Call(dlg, "chkChecked_EditValueChanging", new DevExpress.XtraEditors.CheckEdit(), new DevExpress.XtraEditors.Controls.ChangingEventArgs());
                    }
                    UiDriver.Click(dlg, "tbtnCheck");
                });
                UiDriver.Click(bill, "btnAddDetail");
                Assert.Equal(5m, products.First(p => p.ProductID == product.ProductID).Quantity);
                Assert.Equal(2, bill._ViewModel.Details.Count);
                // The price defaults to the product's latest sale price, 95, not its SalePrice of
                // 80.
                Assert.Equal(95m, bill._ViewModel.Details.Single(d => d.ProductID == product.ProductID).Price);
                bill._ViewModel.Details.ForEach(d => d.Price = 90);

                UiDriver.Click(bill, "tbtnSave");
                UiDriver.WaitMessage();
                // The store keeps every bill, so the match is on the new client's ID.
                Assert.Contains(fixture.Server.Store.Rows("OutStore").Cast<XS_OutStore>(), b => b.ClientID == client.ClientID && b.Details.Count == 2);
                Assert.Empty(UiDriver.Errors);
            });
        }
    }
}
