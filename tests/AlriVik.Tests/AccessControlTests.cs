/*
 * Drives the branch, user and role screens end to end through UiDriver. Each test logs in, opens a
 * docked list from the main menu, and registers work with InEditor for the editor dialog that the
 * next toolbar click shows. It then checks the list's rows or the server's Store. The helpers keep
 * one order: register the editor's work, click through ClickThrough, which rethrows errors caught
 * in the dialog, then wait for the list's search button before reading rows. Names carry a random
 * suffix from Unique, so rows added by one run stay apart from those of other runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlriVik.Client;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.BasicData;
using AlriVik.Client.Reports;
using AlriVik.Client.Utility;
using AlriVik.Model;
using DevExpress.XtraGrid.Views.Grid;
using RestService;
using Xunit;

namespace AlriVik.Tests
{
    /// <summary>The branch, user and role lists of 系统设置 and their editors, opened from the main window's menu.</summary>
    [Collection("ui")]
    public class AccessControlTests
    {
        /// <summary>
        /// The answer Save returns when the server accepts an editor's save; each test asserts it
        /// once the required field is filled.
        /// </summary>
        const string Saved = "保存成功!";
        /// <summary>
        /// Gives access to fixture.Server.Store, so tests can read stored rows directly instead of
        /// only through the grid.
        /// </summary>
        readonly UiFixture fixture;

        public AccessControlTests(UiFixture fixture) { this.fixture = fixture; }

        /// <summary>
        /// Takes the first 8 of the Guid's 32 hex digits, for example "3f2a9c1e"; this suffix is
        /// what the searches by part of a name match on.
        /// </summary>
        static string Unique() { return Guid.NewGuid().ToString("N").Substring(0, 8); }

        /// <summary>Clicks the menu item and waits for the docked list's first search.</summary>
        static T OpenList<T>(FrmMain main, string menu) where T : FrmBasicInfoList
        {
            UiDriver.Click(main, menu);
            // Fails the test at once if the menu item docks a different form than T.
            T list = Assert.IsType<T>(UiDriver.Active(main));
            WaitSearched(list);
            return list;
        }

        static void WaitSearched(FrmBasicInfoList list)
        {
            // Polls until tbtnSearch is enabled again, which the helpers take as the list having
            // finished a search; rows read before that could be stale or empty.
            UiDriver.WaitFor(() => UiDriver.Get<ToolStripItem>(list, "tbtnSearch").Enabled, "the list's search");
        }

        static List<T> Rows<T>(FrmBasicInfoList list)
        {
            GridView view = list.GridView;
            // Reads row handles 0 to RowCount-1 in the grid's current order and casts each to T; a
            // wrong T throws InvalidCastException.
            return Enumerable.Range(0, view.RowCount).Select(i => (T)view.GetRow(i)).ToList();
        }

        /// <summary>Types a value into the search bar's field and searches.</summary>
        static void Search(FrmBasicInfoList list, string paraName, string text)
        {
            // Looks up the field named value_ plus the parameter name among nested controls; [0]
            // throws if the search bar has no such field. The tests pass an empty text to list all
            // rows again.
            list.SearchBar.Controls.Find("value_" + paraName, true)[0].Text = text;
            UiDriver.Click(list.SearchBar, "btnSearch");
            WaitSearched(list);
        }

        /// <summary>Focuses the first row that matches and runs a toolbar button of the list.</summary>
        static void OnRow<T>(FrmBasicInfoList list, Func<T, bool> match, string button)
        {
            // The index in Rows is the grid's row handle, because Rows reads handles from 0
            // upward; it is -1 when nothing matches.
            int handle = Rows<T>(list).FindIndex(r => match(r));
            Assert.True(handle >= 0, "no such row");
            // The toolbar button acts on the focused row, so focus must be set before the click.
            list.GridView.FocusedRowHandle = handle;
            ClickThrough(list, button);
        }

        /// <summary>Saves the editor and waits for its answer (a check's message comes at once, the server's later).</summary>
        static string Save(FrmBasicInfo editor)
        {
            // Counting messages first makes the answer the first message added after the click,
            // even when earlier messages are still in the list.
            int seen = UiDriver.Messages.Count;
            UiDriver.Click(editor, "tbtnSave");
            // Waits, because a check's message arrives at once but the server's answer arrives
            // later.
            UiDriver.WaitFor(() => UiDriver.Messages.Count > seen, "the editor's answer");
            return UiDriver.Messages[seen];
        }

        /// <summary>
        /// Once the editor of type T is shown by the next click, works in it and closes it. The work is posted
        /// to the dialog's own loop, so that the message boxes it raises are answered meanwhile.
        /// </summary>
        static void InEditor<T>(Action<T> body) where T : Form
        {
            // WhenShown must be registered before the click that shows the dialog, or the callback
            // would miss it.
            UiDriver.WhenShown<T>(dlg => dlg.BeginInvoke(new Action(() =>
            {
                // Failed asserts inside the dialog are kept in UiDriver.Errors instead of escaping
                // its loop, and the finally always closes the dialog so that the click can return.
                try { body(dlg); }
                catch (Exception ex) { UiDriver.Errors.Add(ex); }
                finally { dlg.Close(); }
            })));
        }

        /// <summary>Clicks a button of the list that shows the editor, and waits for the list to search again.</summary>
        static void ClickThrough(FrmBasicInfoList list, string button)
        {
            UiDriver.Click(list, button);
            // Checked as soon as the click returns with the editor closed; the first error is
            // passed as the inner exception so its message and stack survive.
            if (UiDriver.Errors.Count > 0) throw new Exception("In the editor: " + UiDriver.Errors[0], UiDriver.Errors[0]);
            WaitSearched(list);
        }

        [Fact]
        public void SubOrgListAddsFindsOpensAndDeletesBranches()
        {
            // Prefix plus suffix: "分店A" is 3 characters, so Substring(3) later yields just the
            // 8-character suffix.
            string a = "分店A" + Unique(), b = "分店B" + Unique();
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmSYS_SubOrgInfoList list = OpenList<FrmSYS_SubOrgInfoList>(main, "menu分店管理");

                // One editor session stores two branches. An empty name is refused first, and
                // since both a and b exist afterwards, the second save adds another branch rather
                // than renaming a.
                InEditor<FrmSYS_SubOrgInfoEdit>(dlg =>
                {
                    Assert.Equal("分店名称不能为空！", Save(dlg));
                    UiDriver.SetText(dlg, "txtSubOrgName", a);
                    Assert.Equal(Saved, Save(dlg));
                    UiDriver.SetText(dlg, "txtSubOrgName", b);
                    UiDriver.SetText(dlg, "txtLinkMan", "王店长");
                    Assert.Equal(Saved, Save(dlg));
                });
                ClickThrough(list, "tbtnAdd");
                // Searching by the random suffix alone, for example "3f2a9c1e", matches by part of
                // the name and finds only a.
                Search(list, "SubOrgName", a.Substring(3));
                Assert.Equal(new[] { a }, Rows<SYS_SubOrgInfo>(list).Select(r => r.SubOrgName));
                Search(list, "SubOrgName", "");
                Assert.Contains(b, Rows<SYS_SubOrgInfo>(list).Select(r => r.SubOrgName));

                InEditor<FrmSYS_SubOrgInfoEdit>(dlg =>
                {
                    // The editor shows the focused branch only after it has loaded, so the test
                    // waits for the name before reading the other fields.
                    UiDriver.WaitFor(() => UiDriver.Get<Control>(dlg, "txtSubOrgName").Text == b, "the branch");
                    Assert.Equal("王店长", UiDriver.Get<Control>(dlg, "txtLinkMan").Text);
                    UiDriver.SetText(dlg, "txtTel", "020-123");
                    Assert.Equal(Saved, Save(dlg));
                });
                OnRow<SYS_SubOrgInfo>(list, r => r.SubOrgName == b, "tbtnOpen");
                // The list searched again after the editor closed, so the grid shows the Tel saved
                // in the dialog.
                Assert.Equal("020-123", Rows<SYS_SubOrgInfo>(list).Single(r => r.SubOrgName == b).Tel);

                OnRow<SYS_SubOrgInfo>(list, r => r.SubOrgName == a, "tbtnDelete");
                // Polls instead of asserting once, because the grid reflects the deletion only
                // after its next search; b must remain, which shows that only the focused row
                // went.
                UiDriver.WaitFor(() => Rows<SYS_SubOrgInfo>(list).Any(r => r.SubOrgName == b)
                    && !Rows<SYS_SubOrgInfo>(list).Any(r => r.SubOrgName == a), "the list without the deleted branch");
                Assert.Empty(UiDriver.Errors);
            });
        }
        [Fact]
        public void RoleEditorShowsTheStoredRoleFunctionsTickedInItsUnboundColumns()
        {
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmSYS_RoleList list = OpenList<FrmSYS_RoleList>(main, "menu用户角色管理");
                // Filled inside the dialog and read after it closes, since asserting in the dialog
                // would only collect errors.
                Dictionary<string, bool?> ticks = new Dictionary<string, bool?>();
                InEditor<FrmSYS_RoleEdit>(dlg =>
                {
                    // Waits until the editor has loaded the seeded role before reading its grid.
                    UiDriver.WaitFor(() => UiDriver.Get<Control>(dlg, "txtRoleName").Text == "销售员", "the seeded role");
                    GridView view = UiDriver.Get<GridView>(dlg, "gridView1");
                    for (int i = 0; i < view.RowCount; i++)
                        ticks[((SYS_Modules)view.GetRow(i)).ModuleName] = (bool?)view.GetRowCellValue(i, view.Columns.ColumnByName("fun1"));
                    // each function's name shows beside its box
                    int widest = Enumerable.Range(0, view.RowCount).Select(i => ((SYS_Modules)view.GetRow(i)).FunctionList.Find(f => f.OrderNo == 1)).Where(f => f != null)
                        .Max(f => TextRenderer.MeasureText(f.FunctionText, System.Drawing.SystemFonts.DefaultFont).Width);
                    // The width must exceed the widest first-function text measured in the default
                    // font; Max throws if no module has a function with OrderNo 1.
                    Assert.True(view.Columns.ColumnByName("fun1").Width > widest);
                });
                // RoleID 2 is the role whose name the editor waits for above.
                OnRow<SYS_Role>(list, r => r.RoleID == 2, "tbtnOpen");
                // The seed gives the clerk's role the functions of its areas' modules but the costs (the sales detail report's first), none of finance or system settings.
                Assert.True(ticks["XS_OutStoreEdit"]);
                Assert.True(ticks["INFO_ClientList"]);
                // A module missing from the grid makes this lookup throw KeyNotFoundException
                // rather than fail the assert.
                Assert.False(ticks["SalesDetailReport"]);
                Assert.False(ticks["ZK_PaymentList"]);
                Assert.False(ticks["SYS_UserEdit"]);
                Assert.False(ticks["SYS_RoleEdit"]);
            });
        }

        /// <summary>Picks the entry of a combo box by the text it shows.</summary>
        static void Pick(object form, string combo, string text)
        {
            ComboBox box = UiDriver.Get<ComboBox>(form, combo);
            // FindStringExact returns -1 when no entry matches, ignoring case; setting -1 clears
            // the selection, and the assert then names the missing text.
            box.SelectedIndex = box.FindStringExact(text);
            Assert.True(box.SelectedIndex >= 0, text);
        }

        [Fact]
        public void UserListAddsFindsOpensAndDeletesUsersWithTheirRights()
        {
            string a = "ua" + Unique(), b = "ub" + Unique();
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmSYS_UserList list = OpenList<FrmSYS_UserList>(main, "menu用户中心");

                InEditor<FrmSYS_UserEdit>(dlg =>
                {
                    // StartsWith, because the message can continue after the empty-name check's
                    // sentence.
                    Assert.StartsWith("用户名不能为空！", Save(dlg));
                    // Each pass refills every field and saves, so one editor session stores both
                    // users.
                    foreach (string user in new[] { a, b })
                    {
                        UiDriver.SetText(dlg, "txtUserName", user);
                        UiDriver.SetText(dlg, "txtPassWord", "123456");
                        UiDriver.SetText(dlg, "txtPassword2", "123456");
                        Pick(dlg, "cboEmployID", "李销售");
                        Pick(dlg, "cboRole", "销售员");
                        // Only the warehouse 01, where this user may take goods in.
                        UiDriver.Get<TabControl>(dlg, "ycTabControl1").SelectedTab = UiDriver.Get<TabPage>(dlg, "tab仓库权限");
                        ctrl仓库权限 rights = UiDriver.Get<ctrl仓库权限>(dlg, "ctrl仓库权限1");
                        UiDriver.Get<RadioButton>(rights, "rdoPart").Checked = true;
                        GridView view = UiDriver.Get<GridView>(rights, "gridView1");
                        // First throws if the grid lists no warehouse "01".
                        int row = Enumerable.Range(0, view.RowCount).First(i => ((SYS_User_WareHouse)view.GetRow(i)).WHID == "01");
                        view.SetRowCellValue(row, view.Columns.ColumnByFieldName("InStore"), true);
                        Assert.Equal(Saved, Save(dlg));
                    }
                });
                ClickThrough(list, "tbtnAdd");
                // Single proves exactly one warehouse right was stored for a, the one row ticked.
                SYS_User_WareHouse right = fixture.Server.Store.Rows("User_WareHouse").Cast<SYS_User_WareHouse>().Single(w => w.UserName == a);
                Assert.Equal("01", right.WHID);
                Assert.True(right.InStore);
                Search(list, "UserName", a);
                SYS_User found = Assert.Single(Rows<SYS_User>(list));
                // The four values are compared as one array, so a failure shows all of them
                // together.
                Assert.Equal(new object[] { a, "销售员", "李销售", "销售部" }, new object[] { found.UserName, found.RoleName, found.EmployName, found.DepartName });
                // Clears the filter so that b is in the grid for the open below.
                Search(list, "UserName", "");

                InEditor<FrmSYS_UserEdit>(dlg =>
                {
                    UiDriver.WaitFor(() => UiDriver.Get<Control>(dlg, "txtUserName").Text == b, "the user");
                    // The editor shows the stored password, the one typed when b was added.
                    Assert.Equal("123456", UiDriver.Get<Control>(dlg, "txtPassWord").Text);
                    UiDriver.SetText(dlg, "txtMemo", "门市");
                    Assert.Equal(Saved, Save(dlg));
                });
                OnRow<SYS_User>(list, r => r.UserName == b, "tbtnOpen");
                Assert.Equal("门市", Rows<SYS_User>(list).Single(r => r.UserName == b).Memo);

                OnRow<SYS_User>(list, r => r.UserName == a, "tbtnDelete");
                UiDriver.WaitFor(() => Rows<SYS_User>(list).Any(r => r.UserName == b)
                    && !Rows<SYS_User>(list).Any(r => r.UserName == a), "the list without the deleted user");
                Assert.Empty(UiDriver.Errors);
            });
        }

        /// <summary>The ids of a module's functions in the seed's catalogue.</summary>
        static IEnumerable<long> FunctionIDs(Store store, string module, string function = null)
        {
            // function null selects all functions of the module. ToList returns a fixed list, and
            // FunctionID.Value throws for an entry without an id.
            return store.Org("Functions", 1000).Cast<SYS_Functions>().Where(f => f.ModuleName == module && (function == null || f.FunctionName == function)).Select(f => f.FunctionID.Value).ToList();
        }

        [Fact]
        public void UserSeesOnlyTheWarehousesAndFormsOfTheirRights()
        {
            string error, user = "ur" + Unique();
            Store store = fixture.Server.Store;
            // Rows are written straight to the Store before the UI starts; Save returns the stored
            // row, whose RoleID the later rows use.
            SYS_Role role = (SYS_Role)store.Save("Role", new SYS_Role { OrgID = 1000, RoleName = "报表员" + user }, "Add", "admin", out error);
            // The role may use the sales detail report.
            foreach (long id in FunctionIDs(store, "SalesDetailReport"))
                store.Save("Role_Function", new SYS_Role_Function { OrgID = 1000, RoleID = role.RoleID, FunctionID = id, Enable = true }, "Add", "admin", out error);
            store.Save("User", new SYS_User { OrgID = 1000, UserName = user, PassWord = ServerFixture.Password, EmployID = "002", RoleID = role.RoleID, IsAdmin = false, WHAC = 1 }, "Add", "admin", out error);
            // The user's only warehouse right is "02", with SearchStore set.
            store.Save("User_WareHouse", new SYS_User_WareHouse { OrgID = 1000, UserName = user, WHID = "02", SearchStore = true }, "Add", "admin", out error);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded(user);
                // After login the client's warehouse list holds only the warehouse granted above.
                Assert.Equal(new[] { "02" }, DictionaryBind.WareHouseList.Select(w => w.WHID));
                UiDriver.Click(main, "销售明细报表ToolStripMenuItem");
                Assert.IsType<FrmSalesDetailReport>(UiDriver.Active(main));
                UiDriver.Click(main, "menu客户资料管理");
                // The refused menu adds exactly this one message and opens no form.
                Assert.Equal(new[] { "当前用户没有该功能的权限" }, UiDriver.Messages);

                // The role gains the client list of the catalogue; its user may open it at the next login.
                foreach (long id in FunctionIDs(store, "INFO_ClientList"))
                    store.Save("Role_Function", new SYS_Role_Function { OrgID = 1000, RoleID = role.RoleID, FunctionID = id, Enable = true }, "Add", "admin", out error);
                // Logging in again reloads the role's functions, so the new grant takes effect.
                main = UiDriver.LogInLoaded(user);
                UiDriver.Click(main, "menu客户资料管理");
                Assert.IsType<FrmINFO_ClientList>(UiDriver.Active(main));
                // Still only the earlier refusal; opening the client list added no message.
                Assert.Single(UiDriver.Messages);
                Assert.Empty(UiDriver.Errors);
            });
        }

        /// <summary>Ticks, in the role editor's function grid, the function of the module at its place (its fun column), by the space key.</summary>
        static void TickFunction(FrmSYS_RoleEdit dlg, string module, string function)
        {
            GridView view = UiDriver.Get<GridView>(dlg, "gridView1");
            int handle = Enumerable.Range(0, view.RowCount).First(i => ((SYS_Modules)view.GetRow(i)).ModuleName == module);
            // The place is the function's index plus one, so index 0 maps to fun1; for example, a
            // function at index 2 is ticked in fun3.
            int place = ((SYS_Modules)view.GetRow(handle)).FunctionList.FindIndex(f => f.FunctionName == function) + 1;
            view.FocusedRowHandle = handle;
            view.FocusedColumn = view.Columns.ColumnByName("fun" + place);
            // Sends the space key through the view's OnKeyDown, as a user's key press on the
            // focused cell would.
            UiDriver.Call(view, "OnKeyDown", new KeyEventArgs(Keys.Space));
        }

        [Fact]
        public void RoleListAddsFindsOpensAndDeletesRoles()
        {
            string a = "角色A" + Unique(), b = "角色B" + Unique();
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmSYS_RoleList list = OpenList<FrmSYS_RoleList>(main, "menu用户角色管理");

                InEditor<FrmSYS_RoleEdit>(dlg =>
                {
                    // The empty-name check refuses the save before anything is ticked.
                    Assert.Equal("角色名称不能为空！", Save(dlg));
                    UiDriver.SetText(dlg, "txtRoleName", a);
                    // Only role a gets the tick; b is saved afterwards in the same session.
                    TickFunction(dlg, "SalesDetailReport", "ACSearch");
                    Assert.Equal(Saved, Save(dlg));
                    UiDriver.SetText(dlg, "txtRoleName", b);
                    UiDriver.SetText(dlg, "txtMemo", "只看报表");
                    Assert.Equal(Saved, Save(dlg));
                });
                ClickThrough(list, "tbtnAdd");
                Search(list, "RoleName", a.Substring(3));
                Assert.Equal(new[] { a }, Rows<SYS_Role>(list).Select(r => r.RoleName));
                Search(list, "RoleName", "");
                Assert.Contains(b, Rows<SYS_Role>(list).Select(r => r.RoleName));

                InEditor<FrmSYS_RoleEdit>(dlg =>
                {
                    UiDriver.WaitFor(() => UiDriver.Get<Control>(dlg, "txtRoleName").Text == a, "the role");
                    UiDriver.SetText(dlg, "txtMemo", "报表和销售单据");
                    Assert.Equal(Saved, Save(dlg));
                });
                OnRow<SYS_Role>(list, r => r.RoleName == a, "tbtnOpen");
                Assert.Equal("报表和销售单据", Rows<SYS_Role>(list).Single(r => r.RoleName == a).Memo);
                long id = Rows<SYS_Role>(list).Single(r => r.RoleName == a).RoleID.Value;
                // The stored Role_Function rows of a must equal the ids of exactly the ticked
                // function, in the same order, so the later memo save added or dropped none.
                Assert.Equal(FunctionIDs(fixture.Server.Store, "SalesDetailReport", "ACSearch"), fixture.Server.Store.Rows("Role_Function").Cast<SYS_Role_Function>()
                    .Where(f => f.RoleID == id).Select(f => f.FunctionID.Value));

                OnRow<SYS_Role>(list, r => r.RoleName == b, "tbtnDelete");
                // b is deleted while a must remain; the poll waits for the list's next search.
                UiDriver.WaitFor(() => Rows<SYS_Role>(list).Any(r => r.RoleName == a)
                    && !Rows<SYS_Role>(list).Any(r => r.RoleName == b), "the list without the deleted role");
                Assert.Empty(UiDriver.Errors);
            });
        }
    }
}
