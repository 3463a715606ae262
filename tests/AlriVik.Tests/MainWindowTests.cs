/*
 * Drives the client from login through its main window, one xUnit fact per scenario: changing a
 * password, locking and logging in as another user, saving bill defaults, opening a list from a
 * menu, and refusing a form without rights. Each test runs inside UiDriver.Run, reaches the main
 * window with LogInLoaded and clicks controls by name. It then checks the message boxes recorded
 * in UiDriver.Messages and the exceptions in UiDriver.Errors. A dialog's WhenShown action must be
 * registered before the click that opens it.
 */
using System.Linq;
using System.Windows.Forms;
using AlriVik.Client;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BasicData;
using AlriVik.Client.Utility;
using AlriVik.Model;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace AlriVik.Tests
{
    /// <summary>The main window after login, driven from Program's start against the stand-in server.</summary>
    [Collection("ui")]
    public class MainWindowTests
    {
        /// <summary>
        /// The refusal message that two tests expect as the only message box when the user's role
        /// lacks the right to a form.
        /// </summary>
        const string NoRight = "当前用户没有该功能的权限";
        readonly UiFixture fixture;

        /// <summary>
        /// xUnit passes in the shared fixture; its Server.Store lets a test write rows to the
        /// server's data before the UI starts.
        /// </summary>
        public MainWindowTests(UiFixture fixture) { this.fixture = fixture; }

        [Fact]
        public void ChangedPasswordLogsInAndTheOldOneIsRefused()
        {
            string error;
            // The user is written straight to the store for organisation 1000. The test then types
            // 123456 as this user's current password.
            fixture.Server.Store.Save("User", new SYS_User { OrgID = 1000, UserName = "pwuser", PassWord = ServerFixture.Password, EmployID = "002", RoleID = 2, IsAdmin = false }, "Add", "admin", out error);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("pwuser");
                // Registered before the menu click below, because that click opens the dialog. The
                // action gives the old password once and the new one twice, then confirms.
                UiDriver.WhenShown<FrmSYS_UserUpdatePW>(dlg =>
                {
                    UiDriver.SetText(dlg, "txtOldPW", "123456");
                    UiDriver.SetText(dlg, "txtNewPW", "654321");
                    UiDriver.SetText(dlg, "txtNewPW2", "654321");
                    UiDriver.Click(dlg, "btnOK");
                });
                UiDriver.Click(main, "menu修改密码");
                // Exactly one message is expected, the success notice, with no error box before
                // it.
                Assert.Equal(new[] { "密码修改成功，下次登录请使用新密码!" }, UiDriver.Messages);

                // A fresh program start shows the login window again, where the old password must
                // now be refused.
                FrmLogin login = UiDriver.StartProgram();
                UiDriver.SetText(login, "txtUser", "pwuser");
                UiDriver.SetText(login, "txtOrgID", "1000");
                UiDriver.SetText(login, "txtPW", "123456");
                UiDriver.Click(login, "lblLogin");
                Assert.Equal("用户名或密码错误!", UiDriver.WaitMessage());

                // The new password logs in, and Constant.LoginUser is now the changed user.
                UiDriver.LogInLoaded("pwuser", "654321");
                Assert.Equal("pwuser", Constant.LoginUser.UserName);
            });
        }

        [Fact]
        public void LockShowsLoginAndTheNextUserGetsOnlyTheirRights()
        {
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                // Locking hides the main window and shows the login window kept by Program, with
                // its password box emptied.
                UiDriver.Click(main, "menu系统锁定");
                FrmLogin login = UiDriver.ProgramField<FrmLogin>("frmLogin");
                Assert.True(login.Visible);
                Assert.False(main.Visible);
                Assert.Equal("", UiDriver.Get<Control>(login, "txtPW").Text);

                // The cached function list is cleared before the next login, so the refusal
                // asserted below reflects the clerk's own rights.
                UIACUtility.Role_FunctionList = null;
                UiDriver.SetText(login, "txtUser", "clerk");
                UiDriver.SetText(login, "txtPW", "123456");
                UiDriver.Click(login, "lblLogin");
                UiDriver.WaitFor(() => main.Visible, "the main window");
                UiDriver.WaitLoaded(main);
                // The status bar shows the user name followed by the employee name in brackets.
                Assert.Equal("clerk (李销售)", main.sbarUserName.Text);

                // The administrator's rights to system settings went with him.
                main.ShowChildForm("AlriVik.Client.AccessControl.FrmSYS_UserEdit");
                Assert.Equal(new[] { NoRight }, UiDriver.Messages);
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void DefaultsAreSavedAndTakeEffect()
        {
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                UiDriver.WhenShown<AlriVik.Client.Settings.FrmDefaultSettings>(dlg =>
                {
                    // Waits for the submit button to be enabled before choosing a warehouse, so
                    // the choice is made on loaded defaults.
                    UiDriver.WaitFor(() => UiDriver.Get<Button>(dlg, "btnSubmit").Enabled, "the defaults");
                    UiDriver.Get<ComboBox>(dlg, "cboCGWHID").SelectedValue = "02";
                    UiDriver.Click(dlg, "btnSubmit");
                    UiDriver.WaitFor(() => UiDriver.Messages.Contains("保存完毕！"), "the save");
                    dlg.Close();
                });
                UiDriver.Click(main, "menu单据默认值设置");
                // After the dialog closes, the saved choice is read back through DefaultSettings
                // for the purchase group's warehouse item.
                Assert.Equal("02", DefaultSettings.GetValue(EnumDefaultSettingsGroup.Purchase, EnumDefaultSettingsItem.WHID));
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void MenuTagOpensItsFormDockedWithStoredRows()
        {
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                UiDriver.Click(main, "menu职员资料管理");
                FrmINFO_EmployeeList list = Assert.IsType<FrmINFO_EmployeeList>(UiDriver.Active(main));
                DevExpress.XtraGrid.Views.Grid.GridView view = UiDriver.Get<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1");
                // Waits for both rows and an enabled search button, so the assertion is not made
                // on a half-loaded list.
                UiDriver.WaitFor(() => view.RowCount > 0 && UiDriver.Get<ToolStripItem>(list, "tbtnSearch").Enabled, "the employees");
                Assert.Contains(Enumerable.Range(0, view.RowCount).Select(i => (INFO_Employee)view.GetRow(i)), r => r.EmployName == "李销售" && r.DeptName == "销售部");
                Assert.Empty(UiDriver.Messages);
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void ClerkIsRefusedTheFormsOfModulesWithoutRights()
        {
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("clerk");
                UiDriver.Click(main, "menu现金银行转账单列表");
                Assert.Equal(new[] { NoRight }, UiDriver.Messages);
                // No visible transfer list of that type may be left open.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is AlriVik.Client.Finance.FrmZK_TransBankAccountList && f.Visible);
                Assert.Empty(UiDriver.Errors);
            });
        }
    }
}
