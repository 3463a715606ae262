/*
 * Shows the login dialog, restores remembered logins from an encrypted file, checks the typed
 * organization ID, user and password, and signs in against the REST service. A login click runs
 * CheckLoginProc. It then runs either a blocking update check that can open the update dialog, or
 * a BackgroundWorker whose LoginProc calls the service and stores the credentials and token on
 * BaseWrapper for later calls. On success the completion handler saves the settings, hides this
 * form, passes the org ID and user to the main window and shows it. The loginSetting object is
 * created by LoadLoginSetting during Load, and the save, user-selection and Delete key handlers
 * all use it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AlriVik.RestWrapper;
using AlriVik.ClientModel;
using AlriVik.Client.Utility;
using System.IO;
using System.Threading;
using AlriVik.Model;

namespace AlriVik.Client
{
    /// <summary>
    /// 系统登陆窗体
    /// </summary>
    public partial class FrmLogin : AlriVik.Client.BaseUI.FrmBase
    {
        /// <summary>
        /// 窗体关闭并成功获取登录信息后调用委托
        /// </summary>
        private Func<long, string, bool> GetLoginInfoHandler;
        //登陆信息缓存
        private LoginSettings loginSetting;
        /// <summary>
        /// Name of the settings file, combined with Constant.AppTempPath. It holds the serialized
        /// LoginSettings encrypted with DESEncrypt, and both SaveLoginSetting and the Delete key
        /// handler rewrite it.
        /// </summary>
        readonly string settingConfigName = "LoginSettings.dat";
        //登陆服务配置窗体
        private FrmLoginSettings frmSettings;
        /// <summary>
        /// A one-element array because WaitHandle.WaitAll takes an array; AutoUpdate puts a fresh
        /// event in slot 0 on each call.
        /// </summary>
        private AutoResetEvent[] autoUpdateResetEvent = new AutoResetEvent[1];

        public FrmLogin()
        {
            InitializeComponent();
            // The delegate is bound to the main window's GetLoginInfo at construction, so
            // Program.frmMain must already exist when this form is created, or the binding throws.
            GetLoginInfoHandler = Program.frmMain.GetLoginInfo;
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            // The configured timeout is in seconds and the wrapper takes milliseconds: a setting
            // of 30 becomes 30000.
            RestWrapper.BaseWrapper.ServerTimeout = WinFormConfiguration.Settings.ServerTimeOut * 1000;
            RestWrapper.BaseWrapper.HostUrl = string.Format("http://{0}:{1}", WinFormConfiguration.Settings.ServerName, WinFormConfiguration.Settings.ServerPort);

            // Title and version label are taken from the assembly and replace the designer text.
            this.Text = Application.ProductName;
            lblVerInfo.Text = "Ver " + Application.ProductVersion;
            LoadLoginSetting();
        }

        #region LoginSettings 登录云服务配置

        private void lblSettings_Click(object sender, EventArgs e)
        {
            // A new settings dialog is created on each click and given the current loginSetting
            // object.
            frmSettings = new FrmLoginSettings();
            frmSettings.Settings = loginSetting;
            if (frmSettings.ShowDialog(this) == DialogResult.OK)
            {
                // Passing false means the typed org ID, user and password are also written into
                // loginSetting before saving, not only what the dialog changed.
                SaveLoginSetting(false);
            }
        }

        /// <summary>
        /// 保存登陆信息
        /// </summary>
        /// <param name="onlySettings">是否只保存设置登录信息</param>
        private void SaveLoginSetting(bool onlySettings)
        {
            // Any failure, such as an org ID box that does not parse as a long, is caught and
            // shown, and the file is then not written.
            try
            {
                if (!onlySettings)
                {
                    // The current form values become the remembered current user; the password is
                    // kept only when the checkbox is ticked and is stored as empty otherwise.
                    loginSetting.OrgID = long.Parse(txtOrgID.Text.Trim());
                    loginSetting.CurUser = txtUser.Text;
                    loginSetting.IsSavePW = chkSavePw.Checked;
                    loginSetting.CurPW = chkSavePw.Checked ? txtPW.Text : string.Empty;
                }
                if (loginSetting.UserList == null)
                    loginSetting.UserList = new List<LoginUser>();
                // User names are matched ignoring case, so "Admin" and "admin" share one entry; a
                // new name is appended, and a known one has its org ID and password updated in
                // place.
                int index = loginSetting.UserList.FindIndex(info => info.UserName.Equals(loginSetting.CurUser, StringComparison.CurrentCultureIgnoreCase));
                if (index < 0)
                {
                    loginSetting.UserList.Add(new LoginUser
                    {
                        OrgID = long.Parse(txtOrgID.Text.Trim()),
                        UserName = txtUser.Text,
                        PW = chkSavePw.Checked ? txtPW.Text : string.Empty
                    });
                }
                else
                {
                    loginSetting.UserList[index].OrgID = long.Parse(txtOrgID.Text.Trim());
                    loginSetting.UserList[index].PW = chkSavePw.Checked ? txtPW.Text : string.Empty;
                }
                // The whole settings object, with every remembered user, is serialized, encrypted
                // and overwrites the file each time.
                string strJson = Constant.Serialize<LoginSettings>(loginSetting);
                //config target
                string strContent = DESEncrypt.Encrypt(strJson);
                File.WriteAllText(System.IO.Path.Combine(Constant.AppTempPath, settingConfigName), strContent);
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Passing false locks the input controls and shows the progress picture while a login
        /// runs; passing true reverses this.
        /// </summary>
        private void EnabledControl(bool blnValue)
        {
            txtOrgID.Enabled = blnValue;
            lblLogin.Enabled = blnValue;
            txtUser.Enabled = blnValue;
            txtPW.Enabled = blnValue;
            lblSettings.Enabled = blnValue;
            picProgress.Visible = !blnValue;
        }

        /// <summary>
        /// Empties only the user and password boxes; the org ID and the remembered settings stay as
        /// they are.
        /// </summary>
        public void ClearData()
        {
            txtUser.Text = string.Empty;
            txtPW.Text = string.Empty;
        }

        #region 读取登录信息

        //读取登陆信息
        private void LoadLoginSetting()
        {
            // Reset so that a missing or unreadable file does not leave an older object in place.
            loginSetting = null;
            string strTarget = Path.Combine(Constant.AppTempPath, settingConfigName);
            try
            {
                if (File.Exists(strTarget))
                {
                    string content = File.ReadAllText(strTarget, System.Text.Encoding.Default);
                    //DES解密
                    string strContent = DESEncrypt.Decrypt(content);
                    // If decrypting or deserializing throws, the catch reports it and loginSetting
                    // stays null, so the user-list handlers return early.
                    loginSetting = Constant.DeSerialize<LoginSettings>(strContent);
                }
                //检测为空则新增
                if (loginSetting != null)
                {
                    // OrgID and IsSavePW are nullable; a missing org ID leaves the box unchanged
                    // and a missing IsSavePW leaves the checkbox unticked.
                    if (loginSetting.OrgID.HasValue)
                        txtOrgID.Text = loginSetting.OrgID.ToString();
                    txtUser.Text = loginSetting.CurUser;
                    txtPW.Text = loginSetting.CurPW;
                    chkSavePw.Checked = loginSetting.IsSavePW.HasValue ? loginSetting.IsSavePW.Value : false;
                    // The drop-down is rebuilt from UserList on each load; the combo box is
                    // Sorted, so names appear alphabetically whatever their stored order.
                    txtUser.Items.Clear();
                    if (loginSetting.UserList != null)
                    {
                        foreach (LoginUser user in loginSetting.UserList)
                        {
                            txtUser.Items.Add(user.UserName);
                        }
                    }
                }
                else
                    loginSetting = new LoginSettings();
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Exclamation);
            }
        }

        #endregion

        #endregion

        #region Login 用户登录

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Validation ends the click before any control is disabled, so a rejected entry leaves
            // the form usable.
            if (!CheckLoginProc()) return;

            EnabledControl(false);

            // A missing IsAutoUpdate setting counts as enabled. AutoUpdate blocks this UI thread
            // until the check ends, and only a "true" reply opens the update dialog instead of
            // logging in.
            if ((WinFormConfiguration.Settings.IsAutoUpdate ?? true) && AutoUpdate())
            {
                if (Program.frmMain != null)
                    Program.frmMain.Close();
                Program.frmUpdate = new FrmAutoUpdate();
                Program.frmUpdate.ShowDialog(this);
            }
            else//直接登录
            {
                // The network login runs off the UI thread; RunWorkerCompleted is raised back on
                // the UI thread, where the controls can be touched again.
                BackgroundWorker loginWorker = new BackgroundWorker();
                loginWorker.DoWork += new DoWorkEventHandler(loginWorker_DoWork);
                loginWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(loginWorker_RunWorkerCompleted);
                loginWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Checks org ID, then user, then password, and stops at the first problem, showing a
        /// message and focusing that box if it is enabled. The org ID must parse as a long:
        /// "150305001" passes, while "15a" or a value beyond the range of long fails.
        /// </summary>
        private bool CheckLoginProc()
        {
            if (string.IsNullOrEmpty(txtOrgID.Text.Trim()))
            {
                Message("请输入组织编号!", MessageBoxIcon.Exclamation);
                if (txtOrgID.Enabled)
                    txtOrgID.Focus();
                return false;
            }
            long iOrgID = 0;
            if (!long.TryParse(txtOrgID.Text, out iOrgID))
            {
                Message("组织编号数据类型不正确，必须为整数，例如:150305001!", MessageBoxIcon.Exclamation);
                if (txtOrgID.Enabled)
                    txtOrgID.Focus();
                return false;
            }
            // User and password are only checked for emptiness; a user name of spaces passes here
            // and is trimmed in LoginProc.
            if (string.IsNullOrEmpty(txtUser.Text))
            {
                Message("请输入用户名!", MessageBoxIcon.Exclamation);
                if (txtUser.Enabled)
                    txtUser.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtPW.Text))
            {
                Message("请输入密码!", MessageBoxIcon.Exclamation);
                if (txtPW.Enabled)
                    txtPW.Focus();
                return false;
            }
            return true;
        }

        private void loginWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Controls are re-enabled first, whatever the outcome.
            EnabledControl(true);
            if (e.Error != null)
            {
                // An exception thrown inside LoginProc, such as a failed service call, arrives
                // here as e.Error.
                Message(e.Error, MessageBoxIcon.Exclamation);
                return;
            }
            // A non-empty result is the message LoginProc built for a refused login.
            if (e.Result.ToString() != string.Empty)
            {
                Message(e.Result.ToString(), MessageBoxIcon.Exclamation);
                return;
            }
            // The settings are saved before the form is hidden, and then the org ID and trimmed
            // user name are handed to the main window.
            SaveLoginSetting(false);
            this.Visible = false;

            if (GetLoginInfoHandler != null)
                GetLoginInfoHandler(long.Parse(txtOrgID.Text.Trim()), txtUser.Text.Trim());

            // Creates the main window only if none exists, then shows it and puts the user name
            // and employee name from Constant.LoginUser into its status bar.
            if (Program.frmMain == null)
                Program.frmMain = new FrmMain();
            Program.frmMain.Show();
            Program.frmMain.sbarUserName.Text = string.Format("{0} ({1})", Constant.LoginUser.UserName, Constant.LoginUser.EmployName);
        }

        void loginWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The returned message becomes e.Result; an exception thrown here becomes e.Error
            // instead.
            e.Result = LoginProc();
        }

        /// <summary>
        /// 用户登录结果(LoginService.SYS_User_Login的返回值), 大于0为登录成功, 其值即访问令牌
        /// </summary>
        private enum EnumLoginResult : long
        {
            /// <summary>
            /// 用户名不存在或密码错误
            /// </summary>
            UserOrPassWordError = 0,
            /// <summary>
            /// 组织编号不存在或组织已停用
            /// </summary>
            OrgError = -1,
            /// <summary>
            /// 用户已停用
            /// </summary>
            UserDisabled = -2,
            /// <summary>
            /// 验证码错误
            /// </summary>
            CheckCodeError = -3
        }

        /// <summary>
        /// 用户登录处理(后台线程调用)
        /// </summary>
        /// <returns>需要提示的信息, 登录成功返回string.Empty</returns>
        private string LoginProc()
        {
            // Runs on the worker thread, so the typed values are read on the UI thread.
            long orgId = 0;
            string userName = null, passWord = null;
            // Invoke blocks this worker thread until the delegate has run on the UI thread, so all
            // three values are filled before they are used below.
            this.Invoke(new MethodInvoker(() =>
            {
                orgId = long.Parse(txtOrgID.Text.Trim());
                userName = txtUser.Text.Trim();
                // Passwords are stored and compared DES-encrypted, as the user editor saves them.
                passWord = DESEncrypt.Encrypt(txtPW.Text);
            }));

            LoginService wrapperProxy = new LoginService();
            // The session token travels in the Authorization header of the login call; the form
            // has no check code box, so the code segment stays empty.
            BaseWrapper.AccessToken = wrapperProxy.GenToken();
            // The returned long is the access token when positive and otherwise one of the
            // EnumLoginResult codes.
            long result = wrapperProxy.SYS_User_Login(new SYS_User { OrgID = orgId, UserName = userName, PassWord = passWord }, string.Empty);
            if (result > 0)
            {
                // Every later call authenticates with these values.
                BaseWrapper.OrgID = orgId;
                BaseWrapper.User = userName;
                BaseWrapper.PassWord = passWord;
                // The positive result replaces the token from GenToken; for example, a result of
                // 81234 is stored as "81234".
                BaseWrapper.AccessToken = result.ToString();
                return string.Empty;
            }

            // On failure the token from GenToken is cleared before the message is built.
            BaseWrapper.AccessToken = null;
            // The cast works for undefined values too: -2 gives the disabled-user message, while
            // -7 falls to default and gives the generic failure text with code -7.
            switch ((EnumLoginResult)result)
            {
                case EnumLoginResult.OrgError:
                    return string.Format("组织编号[{0}]不存在或已停用!", orgId);
                case EnumLoginResult.UserDisabled:
                    return string.Format("用户[{0}]已停用,请联系管理员!", userName);
                case EnumLoginResult.CheckCodeError:
                    return "验证码错误!";
                case EnumLoginResult.UserOrPassWordError:
                    return "用户名或密码错误!";
                default:
                    return string.Format("登录失败(错误代码:{0})!", result);
            }
        }

        #endregion

        #region AutoUpdate 登录之前进行自动更新检查

        /// <summary>
        /// 是否自动更新
        /// </summary>
        /// <returns></returns>
        private bool AutoUpdate()
        {
            // A new unsignalled event is made on each call; the thread below sets it whether the
            // check succeeded or threw.
            autoUpdateResetEvent[0] = new AutoResetEvent(false);
            string result = string.Empty;
            ThreadStart ts = () =>
            {
                try
                {
                    LoginService wrapperProxy = new LoginService();
                    // Any exception is swallowed and leaves result empty, so a failed check means
                    // no update and the login goes ahead.
                    result = wrapperProxy.CheckAutoUpdate(Constant.AppVersion, Constant.AppName);
                }
                catch { }
                autoUpdateResetEvent[0].Set();
            };
            Thread t = new Thread(ts);
            t.Start();

            // Waits with no timeout, so the calling UI thread stays blocked until the worker sets
            // the event.
            WaitHandle.WaitAll(autoUpdateResetEvent);
            // Only the text "true", in any letter case, starts an update; "false", an empty reply
            // or any other reply does not.
            return !string.IsNullOrEmpty(result) && result.Equals("true", StringComparison.CurrentCultureIgnoreCase);
        }

        #endregion

        #region Regist 注册新用户信息

        private void btnRegist_Click(object sender, EventArgs e)
        {
            FrmOrgRegist frm = new FrmOrgRegist();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // The selection handler is detached while the fields are filled, so that setting
                // the user text cannot replace the new password and org ID with a remembered entry
                // of the same name.
                txtUser.SelectedIndexChanged -= new EventHandler(txtUser_SelectedIndexChanged);
                if (frm.OrgID.HasValue)
                    txtOrgID.Text = frm.OrgID.Value.ToString();
                txtPW.Text = frm.PassWord;
                txtUser.Text = frm.UserName;
                txtUser.SelectedIndexChanged += new EventHandler(txtUser_SelectedIndexChanged); ;
                // Saving with the new values adds the user to UserList or updates an existing
                // entry of that name, so the registration is remembered at once.
                SaveLoginSetting(false);
            }
        }

        #endregion

        #region 关闭窗口

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Application.Exit with CancelEventArgs lets an open form cancel the exit by vetoing
            // its closing; the outcome is not checked here.
            System.ComponentModel.CancelEventArgs eCancel = new System.ComponentModel.CancelEventArgs();
            Application.Exit(eCancel);
        }

        #endregion

        #region 选择用户下拉框处理

        private void txtUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The picked name is matched exactly, with case, and that entry's saved password and,
            // if present, its org ID fill the boxes. A user saved without a remembered password
            // gets an empty password box.
            if (loginSetting == null || loginSetting.UserList == null) return;
            int index = loginSetting.UserList.FindIndex(info => info.UserName == txtUser.Text);
            if (index >= 0)
            {
                txtPW.Text = loginSetting.UserList[index].PW;
                if (loginSetting.UserList[index].OrgID.HasValue)
                    txtOrgID.Text = loginSetting.UserList[index].OrgID.Value.ToString();
            }
        }

        /// <summary>
        /// Delete on the user box forgets the selected user: it is removed from UserList and the
        /// drop-down, the current user and password are cleared if they belong to it, and the file
        /// is rewritten.
        /// </summary>
        private void txtUser_KeyDown(object sender, KeyEventArgs e)
        {
            //下拉用户列表Delete键时,则删除用户记录
            if (e.KeyCode != Keys.Delete) return;
            try
            {
                if (loginSetting == null || loginSetting.UserList == null) return;
                // With no selected item this throws, and the empty catch ends the handler before
                // anything is changed.
                string strItem = txtUser.SelectedItem.ToString();
                int index = loginSetting.UserList.FindIndex(info => info.UserName.Equals(strItem, StringComparison.CurrentCultureIgnoreCase));
                if (index >= 0)
                    loginSetting.UserList.RemoveAt(index);
                if (txtUser.Items.Contains(strItem))
                    txtUser.Items.Remove(strItem);
                // The current user is compared exactly here, with case, while the list lookup
                // above ignores case.
                if (loginSetting != null && loginSetting.CurUser.Equals(strItem))
                {
                    loginSetting.CurUser = string.Empty;
                    loginSetting.CurPW = string.Empty;
                }
                string strJson = Constant.Serialize<LoginSettings>(loginSetting);
                //config target
                string strContent = DESEncrypt.Encrypt(strJson);
                File.WriteAllText(System.IO.Path.Combine(Constant.AppTempPath, settingConfigName), strContent);
            }
            catch { }
        }

        #endregion

        #region 窗体事件处理

        protected override void WndProc(ref Message m)
        {
            // Message 0xA3 is dropped without any default handling.
            if (0xA3 == m.Msg) return;
            else if (0x84 == m.Msg)
            {
                // The default handler runs first so that its result can be inspected; a result of
                // 1 is changed to 2 before returning.
                base.DefWndProc(ref m);
                if (1 == m.Result.ToInt32())
                {
                    m.Result = new IntPtr(2);
                }
                return;
            }
            else if (0x14 == m.Msg) { base.WndProc(ref m); return; }
            else if (0x4E == m.Msg) { base.WndProc(ref m); return; }
            else if (0x0D == m.Msg) { base.WndProc(ref m); return; }
            else if (0x0E == m.Msg) { base.WndProc(ref m); return; }

            // Messages not singled out above also go to the base handler.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Any close that did not come from Application.Exit, such as the window's close button,
        /// ends the whole application.
        /// </summary>
        private void FrmLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            //直接退出程序
            // Closed by Application.Exit itself (e.g. from the main window): exiting again would
            // recurse under Mono, which has no guard against a nested Exit.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                Application.Exit();
        }

        private void FrmLogin_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts the same login as clicking the login label, validation included.
            if (e.KeyCode == Keys.Enter)
            {
                btnLogin_Click(sender, e);
            }
        }

        #endregion

    }
}
