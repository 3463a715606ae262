using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlriVik.Client;
using AlriVik.Client.BaseUI;
using AlriVik.Client.BasicData;
using AlriVik.Model;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace AlriVik.Tests
{
    /// <summary>The basic-data lists, opened from their menu items, with the editors they open.</summary>
    [Collection("ui")]
    public class BasicDataTests
    {
        readonly UiFixture fixture;

        public BasicDataTests(UiFixture fixture) { this.fixture = fixture; }

        [Fact]
        public void ClientListAddsFindsOpensChangesAndDeletes()
        {
            // The first eight hex digits of a new GUID. Searching for this tag returns only this
            // test's clients, whatever other rows the shared store already holds.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmINFO_ClientList list = OpenList<FrmINFO_ClientList>(main, "menu客户资料管理");

                Edit<FrmINFO_ClientEdit>(list, "tbtnAdd", edit =>
                {
                    Assert.Equal("ClientName不能为空！", Save(edit));
                    UiDriver.SetText(edit, "txtClientName", "甲客户" + tag);
                    Assert.Equal("保存成功!", Save(edit));
                    UiDriver.SetText(edit, "txtClientName", "乙客户" + tag);
                    Assert.Equal("保存成功!", Save(edit));
                });
                Search(list, "value_ClientName", tag);
                // Both sides are sorted, because the test does not depend on the order of the
                // grid.
                Assert.Equal(new[] { "乙客户" + tag, "甲客户" + tag }.OrderBy(n => n), Rows<INFO_Client>(list).Select(c => c.ClientName).OrderBy(n => n));

                // FindIndex gives -1 when the name is missing. Focus then fails with its own
                // message instead of focusing a row that does not exist.
                Focus(list, Rows<INFO_Client>(list).FindIndex(c => c.ClientName == "甲客户" + tag));
                Edit<FrmINFO_ClientEdit>(list, "tbtnOpen", edit =>
                {
                    Assert.Equal("甲客户" + tag, UiDriver.Get<Control>(edit, "txtClientName").Text);
                    UiDriver.SetText(edit, "txtTelephone", "010-" + tag);
                    Assert.Equal("保存成功!", Save(edit));
                });
                // Edit has already waited for the list to become idle, so the grid now holds the
                // reloaded row with the new telephone.
                Assert.Equal("010-" + tag, Rows<INFO_Client>(list).Single(c => c.ClientName == "甲客户" + tag).Telephone);

                // The row index is looked up again just before the delete, because each reload can
                // change the row order.
                Delete(list, Rows<INFO_Client>(list).FindIndex(c => c.ClientName == "乙客户" + tag));
                Assert.Equal(new[] { "甲客户" + tag }, Rows<INFO_Client>(list).Select(c => c.ClientName));
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void ClassTreeAddsAClassAndPickingItShowsOnlyItsClients()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmINFO_ClientList list = OpenList<FrmINFO_ClientList>(main, "menu客户资料管理");
                // The list's class tree control. TreeViewControl is the TreeView that the waits
                // and selections below work on.
                AlriVik.Client.UserControls.ctrlCustomClass classes = UiDriver.Get<AlriVik.Client.UserControls.ctrlCustomClass>(list, "ctrlCustomClass1");
                // The tree loads asynchronously; a single top-level node means it has loaded.
                UiDriver.WaitFor(() => classes.TreeViewControl.Nodes.Count == 1, "the class tree");
                // Selecting the top node makes the list reload. Idle waits for that reload so the
                // class menu acts on a list that has settled.
                classes.TreeViewControl.SelectedNode = classes.TreeViewControl.Nodes[0];
                Idle(list);

                // Right-click, 添加下级分类.
                Dialog<AlriVik.Client.UserControls.FrmCustomClass>(() => UiDriver.Call(classes, "menuAddChildClass_Click"), frm =>
                {
                    UiDriver.SetText(frm, "txtClassName", "类" + tag);
                    Assert.Equal("保存成功!", Save(frm));
                });
                // Looks the new class up by its text at any depth. It takes the tree as an
                // argument, so the same lookup serves both the list's tree and the editor's own
                // tree.
                Func<TreeView, TreeNode> added = tree => AllNodes(tree.Nodes).FirstOrDefault(n => n.Text == "类" + tag);
                UiDriver.WaitFor(() => added(classes.TreeViewControl) != null, "the new class in the tree");

                Edit<FrmINFO_ClientEdit>(list, "tbtnAdd", edit =>
                {
                    TreeView tree = UiDriver.Get<AlriVik.Client.UserControls.ctrlCustomClass>(edit, "ctrlCustomClass1").TreeViewControl;
                    // The editor loads its own copy of the class tree, so the new class must
                    // appear there before its node can be checked.
                    UiDriver.WaitFor(() => added(tree) != null, "the classes in the editor");
                    UiDriver.SetText(edit, "txtClientName", "有类" + tag);
                    added(tree).Checked = true;
                    Assert.Equal("保存成功!", Save(edit));
                    UiDriver.SetText(edit, "txtClientName", "无类" + tag);
                    Assert.Equal("保存成功!", Save(edit));
                });
                Search(list, "value_ClientName", tag);
                // With the top node still selected, the search finds both new clients, with the
                // class or without it.
                Assert.Equal(2, Rows<INFO_Client>(list).Count);

                // Picking the new class reloads the list with that class's clients only. The next
                // line waits for the reload to finish and the one after for its data to arrive.
                classes.TreeViewControl.SelectedNode = added(classes.TreeViewControl);
                Idle(list);
                UiDriver.WaitFor(() => list.Grid.DataSource != null, "the clients of the class");
                Assert.Equal(new[] { "有类" + tag }, Rows<INFO_Client>(list).Select(c => c.ClientName));
                Assert.Empty(UiDriver.Errors);
            });
        }

        /// <summary>
        /// Walks the tree depth-first and yields each node before its descendants. For a root whose
        /// child A has a child B, it yields root, A, B.
        /// </summary>
        static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in AllNodes(node.Nodes)) yield return child;
            }
        }

        [Fact]
        public void ImportedSheetOfEmployeesIsSavedAndListed()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            // A temporary .xls path carrying the tag, so parallel or earlier runs do not collide
            // on the file name.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "employees" + tag + ".xls");
            // An HSSF workbook writes the older binary Excel format, matching the .xls extension.
            NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("职员");
            // Codes are text: "1" and "2" are not the seed's 001 and 002.
            string[][] cells = { new[] { "EmployID", "EmployName", "Sex", "Tel" }, new[] { "1", "甲员" + tag, "男", "130" }, new[] { "2", "乙员" + tag, "女", "131" } };
            // Row 0 is the header row and rows 1 and 2 are the two employees. Every cell is
            // written as text.
            for (int r = 0; r < cells.Length; r++)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r);
                for (int c = 0; c < cells[r].Length; c++) row.CreateCell(c).SetCellValue(cells[r][c]);
            }
            // The stream is closed before the import reads the file, so the whole workbook is on
            // disk.
            using (System.IO.FileStream stream = System.IO.File.Create(file)) book.Write(stream);
            // The finally block removes the temporary file even when the UI steps fail.
            try
            {
                UiDriver.Run(() =>
                {
                    FrmMain main = UiDriver.LogInLoaded("admin");
                    FrmINFO_EmployeeList list = OpenList<FrmINFO_EmployeeList>(main, "menu职员资料管理");
                    // The file chosen in the import button's open dialog.
                    UiDriver.Call(list, "ImportProcess", file);
                    // The import reports its counts in a message; both rows must have succeeded.
                    Assert.Equal("导入完成：成功2条，失败0条。", UiDriver.Messages.Last());
                    Idle(list);
                    Search(list, "value_EmployName", tag);
                    Assert.Equal(new[] { "乙员" + tag, "甲员" + tag }.OrderBy(n => n), Rows<INFO_Employee>(list).Select(m => m.EmployName).OrderBy(n => n));
                    Assert.Equal("131", Rows<INFO_Employee>(list).Single(m => m.EmployName == "乙员" + tag).Tel);
                    // Reads the store directly: the seed employees 001 and 002 keep their names,
                    // so the imported codes 1 and 2 were stored as new employees and did not
                    // overwrite them.
                    Assert.Equal(new[] { "张经理", "李销售" }, new[] { "001", "002" }.Select(id => fixture.Server.Store.Org("Employee", 1000).Cast<INFO_Employee>().Single(m => m.EmployID == id).EmployName));
                    Assert.Empty(UiDriver.Errors);
                });
            }
            finally { System.IO.File.Delete(file); }
        }

        [Fact]
        public void EmployeeListShowsTheDepartmentsNameAsItIsNow()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8), error;
            // Adds the department through the store. The returned object carries the DeptID the
            // store assigned, and the employee below uses it.
            INFO_Department dept = (INFO_Department)fixture.Server.Store.Save("Department", new INFO_Department { OrgID = 1000, DeptName = "旧部" + tag }, "Add", "admin", out error);
            fixture.Server.Store.Save("Employee", new INFO_Employee { OrgID = 1000, EmployID = "e" + tag, EmployName = "部员" + tag, DepartID = dept.DeptID }, "Add", "admin", out error);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmINFO_EmployeeList list = OpenList<FrmINFO_EmployeeList>(main, "menu职员资料管理");
                Search(list, "value_EmployName", tag);
                // Single requires exactly one match. The department name shown is the one the
                // department had when it was saved.
                Assert.Equal("旧部" + tag, Rows<INFO_Employee>(list).Single().DeptName);
                // the department filter picks the department's employees
                ((ComboBox)list.SearchBar.Controls.Find("value_DepartID", true).Single()).SelectedValue = dept.DeptID;
                // An empty name leaves only the department filter, which must return exactly the
                // one employee added above.
                Search(list, "value_EmployName", "");
                Assert.Equal("e" + tag, Rows<INFO_Employee>(list).Single().EmployID);
                ((ComboBox)list.SearchBar.Controls.Find("value_DepartID", true).Single()).SelectedIndex = 0;
                // what the list looked up stays out of the stored employee: a renamed department shows its new name
                fixture.Server.Store.Save("Department", new INFO_Department { OrgID = 1000, DeptID = dept.DeptID, DeptName = "新部" + tag }, "Update", "admin", out error);
                // The department was renamed in the store after the first search. Searching again
                // must show the new name, so the name is looked up on each load and not copied
                // into the employee.
                Search(list, "value_EmployName", tag);
                Assert.Equal("新部" + tag, Rows<INFO_Employee>(list).Single().DeptName);
            });
        }

        [Fact]
        public void SeedsEmployeesSaveUnchanged()
        {
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmINFO_EmployeeList list = OpenList<FrmINFO_EmployeeList>(main, "menu职员资料管理");
                // Each seed employee is found, opened and saved without any change. Every save
                // must succeed with the seed data as it stands.
                foreach (string name in new[] { "张经理", "李销售" })
                {
                    Search(list, "value_EmployName", name);
                    Focus(list, Rows<INFO_Employee>(list).FindIndex(e => e.EmployName == name));
                    // the seed names the salary account and the commission plan as the editor lists and requires them
                    Edit<FrmINFO_EmployeeEdit>(list, "tbtnOpen", edit => Assert.Equal("保存成功!", Save(edit)));
                }
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void SupplyListAddsFindsOpensChangesAndDeletes()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmINFO_SupplyList list = OpenList<FrmINFO_SupplyList>(main, "menu供应商资料管理");

                Edit<FrmINFO_SupplyEdit>(list, "tbtnAdd", edit =>
                {
                    // StartsWith, because this validation message may carry more text after the
                    // first complaint.
                    Assert.StartsWith("SupplyName不能为空！", Save(edit));
                    foreach (string name in new[] { "甲供应", "乙供应" })
                    {
                        UiDriver.SetText(edit, "txtSupplyName", name + tag);
                        UiDriver.SetText(edit, "txtSimpleName", name);
                        Assert.Equal("保存成功!", Save(edit));
                    }
                });
                Search(list, "value_SupplyName", tag);
                Assert.Equal(new[] { "乙供应" + tag, "甲供应" + tag }.OrderBy(n => n), Rows<INFO_Supply>(list).Select(c => c.SupplyName).OrderBy(n => n));

                Focus(list, Rows<INFO_Supply>(list).FindIndex(c => c.SupplyName == "甲供应" + tag));
                Edit<FrmINFO_SupplyEdit>(list, "tbtnOpen", edit =>
                {
                    Assert.Equal("甲供应" + tag, UiDriver.Get<Control>(edit, "txtSupplyName").Text);
                    UiDriver.SetText(edit, "txtTel", "020-" + tag);
                    Assert.Equal("保存成功!", Save(edit));
                });
                Assert.Equal("020-" + tag, Rows<INFO_Supply>(list).Single(c => c.SupplyName == "甲供应" + tag).Tel);

                Delete(list, Rows<INFO_Supply>(list).FindIndex(c => c.SupplyName == "乙供应" + tag));
                Assert.Equal(new[] { "甲供应" + tag }, Rows<INFO_Supply>(list).Select(c => c.SupplyName));
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void ProductListAddsWithPricesFindsOpensChangesAndDeletes()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmINFO_ProductList list = OpenList<FrmINFO_ProductList>(main, "menu商品资料管理");

                Edit<FrmINFO_ProductEdit>(list, "tbtnAdd", edit =>
                {
                    Assert.StartsWith("商品名称不能为空！", Save(edit));
                    GridView prices = UiDriver.Get<GridView>(edit, "gridViewPrice");
                    foreach (string name in new[] { "甲商品", "乙商品" })
                    {
                        UiDriver.SetText(edit, "txtProductName", name + tag);
                        UiDriver.SetText(edit, "txtUnit", "台");
                        // Sets the price in row 0 of the price grid before each save, so both
                        // products are stored with a price of 88.
                        prices.SetRowCellValue(0, UiDriver.Get<DevExpress.XtraGrid.Columns.GridColumn>(edit, "colPriceValue"), 88m);
                        Assert.Equal("保存成功!", Save(edit));
                    }
                });
                Search(list, "value_ProductName", tag);
                Assert.Equal(new[] { "乙商品" + tag, "甲商品" + tag }.OrderBy(n => n), Rows<INFO_Product>(list).Select(c => c.ProductName).OrderBy(n => n));

                Focus(list, Rows<INFO_Product>(list).FindIndex(c => c.ProductName == "甲商品" + tag));
                Edit<FrmINFO_ProductEdit>(list, "tbtnOpen", edit =>
                {
                    Assert.Equal("甲商品" + tag, UiDriver.Get<Control>(edit, "txtProductName").Text);
                    // The reopened product must show the price saved with it, read as the
                    // INFO_Product_Price in row 0.
                    Assert.Equal(88m, ((INFO_Product_Price)UiDriver.Get<GridView>(edit, "gridViewPrice").GetRow(0)).PriceValue);
                    UiDriver.SetText(edit, "txtUnit", "箱");
                    Assert.Equal("保存成功!", Save(edit));
                });
                Assert.Equal("箱", Rows<INFO_Product>(list).Single(c => c.ProductName == "甲商品" + tag).Unit);

                Delete(list, Rows<INFO_Product>(list).FindIndex(c => c.ProductName == "乙商品" + tag));
                Assert.Equal(new[] { "甲商品" + tag }, Rows<INFO_Product>(list).Select(c => c.ProductName));
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void DepartmentListAddsUnderTheSelectedDepartmentFindsOpensChangesAndDeletes()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmINFO_DepartmentList list = OpenList<FrmINFO_DepartmentList>(main, "menu部门资料管理");
                TreeView tree = UiDriver.Get<AlriVik.Client.UserControls.ctrlDepartmentTree>(list, "ctrlDepartmentTree1").TreeViewControl;
                // Nodes.Find with true searches every level. The tree counts as loaded once
                // exactly one node has the key 01.
                UiDriver.WaitFor(() => tree.Nodes.Find("01", true).Length == 1, "the department tree");

                Edit<FrmINFO_DepartmentEdit>(list, "tbtnAdd", edit =>
                {
                    Assert.StartsWith("DeptName不能为空！", Save(edit));
                    UiDriver.SetText(edit, "txtDeptName", "甲部" + tag);
                    Assert.Equal("保存成功!", Save(edit));
                });
                // The second goes under the first, picked in the tree; picking it shows it and what lies below it.
                string first = Rows<INFO_Department>(list).Single(d => d.DeptName == "甲部" + tag).DeptID;
                // The tree reloads after the save, so the test waits for a node keyed with the new
                // DeptID before selecting it.
                UiDriver.WaitFor(() => tree.Nodes.Find(first, true).Length == 1, "the new department in the tree");
                // Selecting the first department makes it the parent of the next one added; Idle
                // waits for the reload this selection starts.
                tree.SelectedNode = tree.Nodes.Find(first, true)[0];
                Idle(list);
                Edit<FrmINFO_DepartmentEdit>(list, "tbtnAdd", edit =>
                {
                    // The new editor shows the selected department as its parent.
                    Assert.Equal("甲部" + tag, UiDriver.Get<Control>(edit, "txtParentDept").Text);
                    UiDriver.SetText(edit, "txtDeptName", "乙部" + tag);
                    Assert.Equal("保存成功!", Save(edit));
                });
                Assert.Equal(new[] { "乙部" + tag, "甲部" + tag }.OrderBy(n => n), Rows<INFO_Department>(list).Select(d => d.DeptName).OrderBy(n => n));
                // The stored ParentID of the second department is the first one's DeptID.
                Assert.Equal(first, Rows<INFO_Department>(list).Single(d => d.DeptName == "乙部" + tag).ParentID);

                // Selecting the top node again widens the list before searching by the second
                // department's full name.
                tree.SelectedNode = tree.Nodes[0];
                Idle(list);
                Search(list, "value_DeptName", "乙部" + tag);
                // Searching by the full tagged name leaves one row, so row 0 is the second
                // department.
                Focus(list, 0);
                Edit<FrmINFO_DepartmentEdit>(list, "tbtnOpen", edit =>
                {
                    Assert.Equal("乙部" + tag, UiDriver.Get<Control>(edit, "txtDeptName").Text);
                    UiDriver.SetText(edit, "txtManager", "王" + tag);
                    Assert.Equal("保存成功!", Save(edit));
                });
                INFO_Department second = Rows<INFO_Department>(list).Single();
                Assert.Equal("王" + tag, second.Manager);
                Assert.Equal(first, second.ParentID);

                // Deleting the only row leaves the search with no rows.
                Delete(list, 0);
                Assert.Empty(Rows<INFO_Department>(list));
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void ProductBOMListAddsAPickedProductsAssemblyFindsOpensChangesAndDeletes()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8), error;
            List<string> ids = new List<string>();
            foreach (string name in new[] { "甲组装", "乙组装", "零件" })
                ids.Add(((INFO_Product)fixture.Server.Store.Save("Product", new INFO_Product { OrgID = 1000, ProductName = name + tag, Unit = "个", Spec = name == "零件" ? "10cm" : null }, "Add", "admin", out error)).ProductID);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmINFO_ProductBOMList list = OpenList<FrmINFO_ProductBOMList>(main, "menu商品组装设置管理");

                for (int i = 0; i < 2; i++)
                {
                    string id = ids[i];
                    UiDriver.WhenShown<AlriVik.Client.CommonUI.Frm商品选择Only>(picker =>
                    {
                        // The products just made are on the last pages.
                        GridView products = UiDriver.Get<GridView>(picker, "griViewProduct");
                        AlriVik.Client.UserControls.Pager pager = UiDriver.Get<AlriVik.Client.UserControls.Pager>(picker, "pager1");
                        // Returns the row index of the wanted product on the page shown, or -1
                        // when that page does not hold it.
                        Func<int> found = () => Enumerable.Range(0, products.RowCount).Where(r => ((INFO_Product)products.GetRow(r)).ProductID == id).DefaultIfEmpty(-1).First();
                        UiDriver.WaitFor(() => products.GridControl.DataSource != null, "the products");
                        // Starts from the page already shown and steps back from the last page
                        // until the product appears. Each page change waits until DataSource is a
                        // new object. For example, with 3 pages the loop loads page 3 and stops
                        // there if the product is on it.
                        for (int page = pager.PageCount; found() < 0 && page > 0; page--)
                        {
                            object before = products.GridControl.DataSource;
                            pager.PageCurrent = page;
                            UiDriver.Call(picker, "pager1_PageChanged");
                            UiDriver.WaitFor(() => products.GridControl.DataSource != before, "page " + page);
                        }
                        // found() is read again here, so it gives the index on the page where the
                        // loop stopped.
                        products.FocusedRowHandle = found();
                        UiDriver.Click(picker, "tbtnCheck");
                    });
                    Edit<FrmINFO_ProductBOMEdit>(list, "tbtnAdd", edit =>
                    {
                        Assert.Equal(id, UiDriver.Get<Control>(edit, "txtProductID").Text);
                        // Only the first pass checks the empty-name message; the second goes
                        // straight to saving.
                        if (i == 0) Assert.StartsWith("组装清单名称不能为空！", Save(edit));
                        UiDriver.SetText(edit, "txtBOMName", "组装" + i + tag);
                        ((CheckBox)UiDriver.Get<Control>(edit, "chkIsBOM")).Checked = i == 0;
                        // The part line is added to the editor's view model, two of ids[2].
                        // RefreshData makes the detail grid show it before saving.
                        UiDriver.Get<INFO_ProductForBOM>(edit, "_ViewModel").BOMSettings.Add(new INFO_ProductBOM { ProductID = id, ChildrenID = ids[2], ProductName = "零件" + tag, Quantity = 2 });
                        UiDriver.Get<GridView>(edit, "gridViewDetail").RefreshData();
                        Assert.Equal("保存成功!", Save(edit));
                    });
                }
                // The assembly editor's picker (商品组装单) offers the product marked as assembled.
                using (AlriVik.Client.CommonUI.Frm商品选择Only picker = new AlriVik.Client.CommonUI.Frm商品选择Only { IsOnlyBOM = true })
                {
                    // The picker is opened directly with IsOnlyBOM set. It must offer the product
                    // saved with chkIsBOM ticked and not the one saved without it.
                    picker.Show();
                    GridView products = UiDriver.Get<GridView>(picker, "griViewProduct");
                    UiDriver.WaitFor(() => products.GridControl.DataSource != null, "the assembled products");
                    // The second Rows overload reads a grid view that does not belong to a
                    // basic-data list.
                    List<string> offered = Rows<INFO_Product>(products).Select(p => p.ProductID).ToList();
                    Assert.Contains(ids[0], offered);
                    Assert.DoesNotContain(ids[1], offered);
                }
                Search(list, "value_BOMName", tag);
                // The assembly list names each assembly by its own product, the first two products
                // made above.
                Assert.Equal(new[] { "甲组装" + tag, "乙组装" + tag }.OrderBy(n => n), Rows<INFO_ProductForBOM>(list).Select(b => b.ProductName).OrderBy(n => n));
                // an assembly shows its own product's 规格 (none), not its part's
                Assert.All(Rows<INFO_ProductForBOM>(list), b => Assert.Null(b.Spec));

                // Opens the assembly of ids[0] and checks that its saved part line came back.
                Focus(list, Rows<INFO_ProductForBOM>(list).FindIndex(b => b.ProductID == ids[0]));
                Edit<FrmINFO_ProductBOMEdit>(list, "tbtnOpen", edit =>
                {
                    Assert.Equal(ids[2], ((INFO_ProductBOM)UiDriver.Get<GridView>(edit, "gridViewDetail").GetRow(0)).ChildrenID);
                    UiDriver.SetText(edit, "txtBOMName", "改组装" + tag);
                    Assert.Equal("保存成功!", Save(edit));
                });
                // The rename is stored on the assembly of ids[0] and shown after the list reloads.
                Assert.Equal("改组装" + tag, Rows<INFO_ProductForBOM>(list).Single(b => b.ProductID == ids[0]).BOMName);

                // Deleting the assembly of ids[1] leaves only the one for ids[0] among the tagged
                // rows.
                Delete(list, Rows<INFO_ProductForBOM>(list).FindIndex(b => b.ProductID == ids[1]));
                Assert.Equal(new[] { ids[0] }, Rows<INFO_ProductForBOM>(list).Select(b => b.ProductID));
                Assert.Empty(UiDriver.Errors);
            });
        }

        /// <summary>
        /// Clicks the menu item, requires the active child window to be of type T (Assert.IsType
        /// throws otherwise) and waits for its first load to end.
        /// </summary>
        static T OpenList<T>(FrmMain main, string menu) where T : FrmBasicInfoList
        {
            UiDriver.Click(main, menu);
            T list = Assert.IsType<T>(UiDriver.Active(main));
            Idle(list);
            return list;
        }

        /// <summary>Waits until the list's search, delete or import has ended (the toolbar is enabled again).</summary>
        static void Idle(FrmBasicInfoList list)
        {
            // The list's caption serves as the description of what is being waited for.
            UiDriver.WaitFor(() => UiDriver.Get<ToolStripItem>(list, "tbtnAdd").Enabled, list.Text);
        }

        /// <summary>Clicks a list's button that opens its editor, acts in the editor once it has loaded, then closes it.</summary>
        static void Edit<T>(FrmBasicInfoList list, string button, Action<T> act) where T : FrmBasicInfo
        {
            // Idle runs after the editor has closed, because saving in the editor makes the list
            // reload.
            Dialog<T>(() => UiDriver.Click(list, button), act);
            Idle(list);
        }

        /// <summary>Opens an editor dialog, acts in it once it has loaded, then closes it.</summary>
        /// <remarks>
        /// The steps run from a timer of their own rather than inside WhenShown's action, so that the
        /// driver's timer is free to close the message boxes they raise.
        /// </remarks>
        static void Dialog<T>(Action open, Action<T> act) where T : FrmBasicInfo
        {
            // Exceptions from the steps are kept here and rethrown on the caller's side once open
            // returns.
            Exception error = null;
            bool shown = false;
            UiDriver.WhenShown<T>(edit =>
            {
                shown = true;
                // A one-millisecond timer that disposes itself on its first tick, so the steps run
                // exactly once.
                Timer steps = new Timer { Interval = 1 };
                steps.Tick += (s, e) =>
                {
                    steps.Dispose();
                    try
                    {
                        // The save button being enabled marks the editor as loaded; only then do
                        // the steps run.
                        UiDriver.WaitFor(() => UiDriver.Get<ToolStripItem>(edit, "tbtnSave").Enabled, edit.Text);
                        act(edit);
                    }
                    catch (Exception ex) { error = ex; }
                    finally { edit.Close(); }
                };
                steps.Start();
            });
            // Called only after the handler is registered, so the handler is in place before the
            // editor is shown.
            open();
            // When open returns, the handler must have run. The failure message adds the messages
            // and errors collected, to show why the editor did not appear.
            Assert.True(shown, typeof(T).Name + " shown; " + string.Join(" | ", UiDriver.Messages) + string.Join(" | ", UiDriver.Errors));
            // ExceptionDispatchInfo rethrows the step's exception with its original stack trace.
            if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Clicks the editor's save button; returns the message it ends with.</summary>
        static string Save(FrmBasicInfo edit)
        {
            // Counts the messages before the click and returns the first new one. If five were
            // already present, the result is Messages[5].
            int seen = UiDriver.Messages.Count;
            UiDriver.Click(edit, "tbtnSave");
            UiDriver.WaitFor(() => UiDriver.Messages.Count > seen, "the save");
            return UiDriver.Messages[seen];
        }

        /// <summary>Types a value into the search bar's field and searches.</summary>
        static void Search(FrmBasicInfoList list, string field, string text)
        {
            // Find searches child controls at every depth; Single requires exactly one field with
            // that name.
            list.SearchBar.Controls.Find(field, true).Single().Text = text;
            UiDriver.Click(list.SearchBar, "btnSearch");
            Idle(list);
        }

        static List<T> Rows<T>(FrmBasicInfoList list)
        {
            return Rows<T>(list.GridView);
        }

        static List<T> Rows<T>(GridView view)
        {
            // Row handles 0 to RowCount-1 are the visible data rows, each cast to T. A wrong T
            // throws an InvalidCastException.
            return Enumerable.Range(0, view.RowCount).Select(i => (T)view.GetRow(i)).ToList();
        }

        static void Focus(FrmBasicInfoList list, int row)
        {
            // Rejects -1, the value FindIndex gives for a missing row, with a readable message.
            Assert.True(row >= 0, "the row is in the list");
            list.GridView.FocusedRowHandle = row;
        }

        /// <summary>Deletes one row through the list's delete button (confirmed) and waits for the list to reload.</summary>
        static void Delete(FrmBasicInfoList list, int row)
        {
            Focus(list, row);
            // The delete reloads the list into a new data source, so the old reference is kept to
            // detect the change.
            object before = list.Grid.DataSource;
            UiDriver.Click(list, "tbtnDelete");
            // The toolbar comes back when the delete ends, while the search it starts may still run.
            UiDriver.WaitFor(() => list.Grid.DataSource != null && list.Grid.DataSource != before, "the list after the delete");
            // Idle then waits for the reload that the delete started to finish.
            Idle(list);
        }
    }
}
