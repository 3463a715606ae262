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
        readonly UiFixture fixture;

        public WarehouseTests(UiFixture fixture) { this.fixture = fixture; }

        /// <summary>A product of its own for one test (tests share the server).</summary>
        string NewProduct(decimal buyPrice = 10m)
        {
            string id = "W" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string error;
            fixture.Server.Store.Save("Product", new INFO_Product { OrgID = 1000, ProductID = id, ProductName = "仓" + id, Unit = "个", BuyPrice = buyPrice, IsSerialNo = false, Disabled = false }, "Add", "admin", out error);
            return id;
        }

        /// <summary>Picks the products in 商品选择 (opened by the editor's button), one search each, as a user ticks them.</summary>
        static void Pick(Form editor, string button, params string[] products)
        {
            UiDriver.WhenShown<Frm商品选择>(dlg =>
            {
                GridView view = UiDriver.Get<GridView>(dlg, "griViewProduct");
                foreach (string id in products)
                {
                    UiDriver.WaitFor(() => UiDriver.Get<Button>(dlg, "btnSearch").Enabled, "the picker's search");
                    UiDriver.SetText(dlg, "txtFuzzyValue", id);
                    UiDriver.Click(dlg, "btnSearch");
                    UiDriver.WaitFor(() => UiDriver.Get<Button>(dlg, "btnSearch").Enabled && view.RowCount == 1 && ((INFO_Product)view.GetRow(0)).ProductID == id, "product " + id);
                    view.FocusedRowHandle = 0;
                    UiDriver.Call(dlg, "chkChecked_EditValueChanging", new DevExpress.XtraEditors.CheckEdit(), new DevExpress.XtraEditors.Controls.ChangingEventArgs());
                }
                UiDriver.Click(dlg, "tbtnCheck");
            });
            UiDriver.Click(editor, button);
        }

        /// <summary>Types a detail cell, as a user edits the grid.</summary>
        static void SetCell(Form editor, int row, string column, object value)
        {
            GridView view = UiDriver.Get<GridView>(editor, "gridViewDetail");
            view.SetRowCellValue(row, UiDriver.Get<GridColumn>(editor, column), value);
        }

        /// <summary>Saves the bill and audits it (yes to the editor's questions); waits until the editor has started a new bill.</summary>
        static void SaveAndAudit(FrmBillEditBase editor)
        {
            UiDriver.Reply = DialogResult.Yes;
            UiDriver.Click(editor, "tbtnSave");
            UiDriver.WaitFor(() => UiDriver.Messages.Contains("草稿单据已经审核生效，是否继续添加新单据？") && UiDriver.Get<ToolStripItem>(editor, "tbtnSave").Enabled, "the audit");
        }

        /// <summary>The list opened from its menu item, once its rows have come.</summary>
        static T OpenList<T>(FrmMain main, string menu) where T : FrmBillListBase
        {
            UiDriver.Click(main, menu);
            T list = Assert.IsType<T>(UiDriver.Active(main));
            UiDriver.Click(UiDriver.Get<AlriVik.Client.UserControls.ctrlSearchBar>(list, "ctrlSearchBar1"), "btnSearch");
            UiDriver.WaitFor(() => UiDriver.Get<ToolStripItem>(list, "tbtnOpen").Enabled && UiDriver.Get<GridView>(list, "gridView1").RowCount > 0, "the list's rows");
            return list;
        }

        static int RowOf(Form form, string view, Func<object, bool> which)
        {
            GridView v = UiDriver.Get<GridView>(form, view);
            return Enumerable.Range(0, v.RowCount).First(i => which(v.GetRow(i)));
        }

        static List<T> Rows<T>(Form form)
        {
            GridView v = UiDriver.Get<GridView>(form, "gridView1");
            return Enumerable.Range(0, v.RowCount).Select(i => (T)v.GetRow(i)).ToList();
        }

        /// <summary>Types a value into a search bar field and searches; returns the rows once they have come.</summary>
        static List<T> Search<T>(FrmBase form, string para, string value)
        {
            AlriVik.Client.UserControls.ctrlSearchBar bar = UiDriver.Get<AlriVik.Client.UserControls.ctrlSearchBar>(form, "ctrlSearchBar1");
            bar.Controls.Find("value_" + para, true).Single().Text = value;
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
            return Search<WM_Storage>(view, "ProductID", product).ToDictionary(r => r.WHID, r => r.Quantity ?? 0);
        }

        /// <summary>An audited stock initialisation of the products (quantity each) in a warehouse, stored as the server keeps it.</summary>
        void Initial(string wh, decimal quantity, params string[] products)
        {
            string error;
            fixture.Server.Store.Save("AdjustStorage", new WM_AdjustStorage
            {
                OrgID = 1000, BizType = (int)EnumBizType.库存初始化, WHID = wh, BillDate = DateTime.Today, Status = (int)EnumBillStatus.已审核,
                Details = products.Select(p => new WM_AdjustStorageDetail { OrgID = 1000, ProductID = p, Quantity = quantity, Price = 10m }).ToList()
            }, "Add", "admin", out error);
        }

        [Fact]
        public void StockInitialisationIsSavedAuditedFoundInItsListAndOpened()
        {
            string a = NewProduct(), b = NewProduct();
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                UiDriver.Click(main, "menu库存初始化");
                FrmWM_AdjustStorageEdit edit = Assert.IsType<FrmWM_AdjustStorageEdit>(UiDriver.Active(main));
                UiDriver.Get<ComboBox>(edit, "cboWHID").SelectedValue = "01";
                Pick(edit, "btnAddDetail", a, b);
                SetCell(edit, 0, "colQuantity", 5m);
                SetCell(edit, 1, "colQuantity", 7m);
                SaveAndAudit(edit);

                FrmWM_AdjustStorageList list = OpenList<FrmWM_AdjustStorageList>(main, "menu库存调整单据列表");
                int row = RowOf(list, "gridView1", r => ((WM_AdjustStorage)r).Quantity == 12m && ((WM_AdjustStorage)r).Status == (int)EnumBillStatus.已审核);
                UiDriver.Get<GridView>(list, "gridView1").FocusedRowHandle = row;
                UiDriver.WhenShown<FrmWM_AdjustStorageEdit>(opened =>
                {
                    UiDriver.WaitFor(() => UiDriver.Get<GridView>(opened, "gridViewDetail").RowCount == 2, "the bill's lines");
                    opened.Close();
                });
                UiDriver.Click(list, "tbtnOpen");
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void TransferMovesStockOutOfOneWarehouseIntoTheOther()
        {
            string a = NewProduct(), b = NewProduct();
            Initial("01", 10m, a, b);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                UiDriver.Click(main, "menu仓库调拨单");
                FrmWM_TransWareHouseEdit edit = Assert.IsType<FrmWM_TransWareHouseEdit>(UiDriver.Active(main));
                UiDriver.Get<ComboBox>(edit, "cboOutWHID").SelectedValue = "01";
                UiDriver.Get<ComboBox>(edit, "cboInWHID").SelectedValue = "02";
                Pick(edit, "btnAddDetail", a, b);
                SetCell(edit, 0, "colQuantity", 4m);
                SetCell(edit, 0, "colPrice", 10m);
                SetCell(edit, 1, "colQuantity", 1m);
                SetCell(edit, 1, "colPrice", 10m);
                SaveAndAudit(edit);

                Assert.Equal(new Dictionary<string, decimal> { { "01", 6m }, { "02", 4m } }, Stock(main, a));
                Assert.Equal(new Dictionary<string, decimal> { { "01", 9m }, { "02", 1m } }, Stock(main, b));
                FrmWM_TransWareHouseList list = OpenList<FrmWM_TransWareHouseList>(main, "menu仓库调拨单据列表");
                Assert.Contains(Rows<WM_TransWareHouse>(list), r => r.OutWHID == "01" && r.InWHID == "02" && r.Quantity == 5m && r.Status == (int)EnumBillStatus.已审核);
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void StockTakingBooksTheDifferenceFromTheStockOnHand()
        {
            string a = NewProduct(), b = NewProduct();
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
                UiDriver.WaitFor(() => Enumerable.Range(0, 2).All(i => ((WM_StockTakingDetail)lines.GetRow(i)).OldQuantity == 10m), "the stock on hand");
                SetCell(edit, 0, "colQuantity", 7m);
                SetCell(edit, 1, "colQuantity", 12m);
                SaveAndAudit(edit);

                Assert.Equal(7m, Stock(main, a)["02"]);
                Assert.Equal(12m, Stock(main, b)["02"]);
                FrmWM_StockTakingList list = OpenList<FrmWM_StockTakingList>(main, "menu库存盘点单据列表");
                Assert.Contains(Rows<WM_StockTaking>(list), r => r.Quantity == 19m && r.Status == (int)EnumBillStatus.已审核);
                Assert.Empty(UiDriver.Errors);
            });
        }
    }
}
