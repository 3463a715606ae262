using System.Linq;
using System.Windows.Forms;
using AlriVik.Client;
using AlriVik.Client.Utility;
using Xunit;

namespace AlriVik.Tests
{
    /// <summary>The login window, driven from Program's start against the stand-in server.</summary>
    [Collection("ui")]
    public class LoginTests
    {
        /// <summary>
        /// Used only for the server's CheckCode in the registration test.
        /// </summary>
        readonly UiFixture fixture;

        public LoginTests(UiFixture fixture) { this.fixture = fixture; }

        /// <summary>
        /// Get throws or fails if the named control is absent, so a renamed control fails the test
        /// here.
        /// </summary>
        static string TextOf(object form, string control) { return UiDriver.Get<Control>(form, control).Text; }

        [Fact]
        public void RightPasswordShowsMainWindow()
        {
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogIn("admin");
                Assert.Equal("admin", Constant.LoginUser.UserName);
                // The status bar starts with the user name followed by " (".
                Assert.StartsWith("admin (", main.sbarUserName.Text);
                Assert.Empty(UiDriver.Messages);
            });
        }

        [Fact]
        public void WrongPasswordShowsServerRefusal()
        {
            UiDriver.Run(() =>
            {
                FrmLogin login = UiDriver.StartProgram();
                UiDriver.SetText(login, "txtUser", "admin");
                UiDriver.SetText(login, "txtOrgID", "1000");
                UiDriver.SetText(login, "txtPW", "654321");
                UiDriver.Click(login, "lblLogin");
                // WaitMessage is needed because the refusal comes from the server after the click
                // returns.
                Assert.Equal("用户名或密码错误!", UiDriver.WaitMessage());
                Assert.True(login.Visible);
                Assert.False(UiDriver.ProgramField<FrmMain>("frmMain").Visible);
            });
        }

        [Fact]
        public void EmptyOrgIdIsRefused()
        {
            UiDriver.Run(() =>
            {
                FrmLogin login = UiDriver.StartProgram();
                UiDriver.SetText(login, "txtUser", "admin");
                UiDriver.SetText(login, "txtOrgID", "");
                UiDriver.SetText(login, "txtPW", "123456");
                UiDriver.Click(login, "lblLogin");
                // The empty-org check answers on its own: it must be the only message, and the
                // window stays open.
                Assert.Equal("请输入组织编号!", Assert.Single(UiDriver.Messages));
                Assert.True(login.Visible);
            });
        }

        [Fact]
        public void RememberedUserComesBackAndDeleteForgetsIt()
        {
            UiDriver.Run(() =>
            {
                FrmLogin login = UiDriver.StartProgram();
                UiDriver.SetText(login, "txtUser", "clerk");
                UiDriver.SetText(login, "txtOrgID", "1000");
                UiDriver.SetText(login, "txtPW", "123456");
                UiDriver.Get<CheckBox>(login, "chkSavePw").Checked = true;
                UiDriver.Click(login, "lblLogin");
                UiDriver.WaitFor(() => UiDriver.ProgramField<FrmMain>("frmMain").Visible, "the main window");

                // The next start reads what this one saved.
                login = UiDriver.StartProgram();
                Assert.Equal("1000", TextOf(login, "txtOrgID"));
                Assert.Equal("clerk", TextOf(login, "txtUser"));
                // With chkSavePw checked, the password is restored along with the user and org.
                Assert.Equal("123456", TextOf(login, "txtPW"));
                Assert.True(UiDriver.Get<CheckBox>(login, "chkSavePw").Checked);
                ComboBox users = UiDriver.Get<ComboBox>(login, "txtUser");
                users.SelectedItem = "clerk";
                // Calls the KeyDown handler directly with Delete on the selected user, which
                // removes it from the saved list.
                UiDriver.Call(login, "txtUser_KeyDown", users, new KeyEventArgs(Keys.Delete));

                login = UiDriver.StartProgram();
                // A third start proves the deletion was saved, not only removed from the open
                // window.
                Assert.DoesNotContain("clerk", UiDriver.Get<ComboBox>(login, "txtUser").Items.Cast<object>());
                Assert.Equal("", TextOf(login, "txtUser"));
            });
        }

        [Fact]
        public void RegisteredOrganisationFillsLoginFields()
        {
            UiDriver.Run(() =>
            {
                FrmLogin login = UiDriver.StartProgram();
                UiDriver.WhenShown<FrmOrgRegist>(dlg =>
                {
                    UiDriver.WaitFor(() => UiDriver.Get<PictureBox>(dlg, "picCheckCode").Image != null, "the check code image");
                    UiDriver.SetText(dlg, "txtOrgName", "测试商行");
                    UiDriver.SetText(dlg, "txtLinkMan", "王老板");
                    UiDriver.SetText(dlg, "txtLoginName", "newboss");
                    UiDriver.SetText(dlg, "txtPassWord", "abc123");
                    UiDriver.SetText(dlg, "txtPassWord2", "abc123");
                    // The server computes the expected code from the dialog's orgToken, so no
                    // image is read.
                    UiDriver.SetText(dlg, "txtCheckCode", fixture.Server.CheckCode(UiDriver.Get<string>(dlg, "orgToken")));
                    UiDriver.Click(dlg, "btnOK");
                });
                UiDriver.Click(login, "lblRegist");
                // The login fields fill only after registration finishes, so the test polls for
                // the new user.
                UiDriver.WaitFor(() => TextOf(login, "txtUser") == "newboss", "the login fields");

                Assert.Contains(UiDriver.Messages, m => m.StartsWith("注册成功!"));
                long orgId = long.Parse(TextOf(login, "txtOrgID"));
                // The seed uses org 1000, so a newly registered organisation gets a larger id.
                Assert.True(orgId > 1000);
                Assert.Equal("abc123", TextOf(login, "txtPW"));
            });
        }
    }
}
