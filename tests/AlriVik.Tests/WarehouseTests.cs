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
    }
}
