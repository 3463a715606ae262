/*
 * Lets the user set the server host, port, timeout and auto-update flag, filling the boxes from
 * the shared WinFormConfiguration object on load. Test and OK both validate through CheckInputProc
 * first. Test copies the checked values into the test fields and runs TestProcess on a worker
 * thread, which briefly points the static BaseWrapper at the new server, asks LoginService for a
 * token, and reports back through Invoke to TestInvoke. OK writes the values into the
 * configuration object and BaseWrapper at once, then persists them with SaveConfigFile and
 * SetConfigValue.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using AlriVik.ClientModel;
using AlriVik.Client.Utility;
using AlriVik.RestWrapper;

namespace AlriVik.Client
{
    /// <summary>
    /// 登录云服务配置：服务器地址、端口、超时和自动更新开关，确定后立即生效并写回程序配置文件
    /// </summary>
    public partial class FrmLoginSettings : AlriVik.Client.BaseUI.FrmBase
    {
        /// <summary>
        /// 登录信息缓存（由登录窗体传入，确定后由登录窗体保存）
        /// </summary>
        public LoginSettings Settings { get; set; }

        /// <summary>
        /// btnTest_Click writes these on the UI thread and TestProcess reads them on the worker;
        /// testResult stays null on success and holds the failure text otherwise.
        /// </summary>
        private string testServerName;
        private int testServerPort;
        private int testTimeOut;
        private string testResult;

        public FrmLoginSettings()
        {
            InitializeComponent();
        }

        private void FrmLoginSettings_Load(object sender, EventArgs e)
        {
            // A caller that did not set Settings gets a fresh LoginSettings, so the property is
            // never null after load.
            if (Settings == null)
            {
                Settings = new LoginSettings();
            }
            WinFormConfiguration config = WinFormConfiguration.Settings;
            if (config != null)
            {
                txtServerName.Text = config.ServerName;
                txtServerPort.Text = config.ServerPort;
                txtServerTimeOut.Text = config.ServerTimeOut.ToString();
                // IsAutoUpdate is nullable, and a missing value shows as checked.
                chkAutoUpdate.Checked = config.IsAutoUpdate ?? true;
            }
        }

        #region 输入检查

        /// <summary>
        /// 检查界面输入，合法时输出服务器地址、端口和超时秒数
        /// </summary>
        private bool CheckInputProc(out string serverName, out int serverPort, out int timeOut)
        {
            serverName = txtServerName.Text.Trim();
            serverPort = 0;
            timeOut = 0;
            // A pasted "http://host/" is reduced to the host, because the URL is built from it.
            if (serverName.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
            {
                serverName = serverName.Substring("http://".Length);
            }
            serverName = serverName.TrimEnd('/');
            // The URL is built by adding ':' and the port, so "host:8080" would carry two ports.
            if (string.IsNullOrEmpty(serverName) || serverName.IndexOfAny(new char[] { ' ', '/', ':' }) >= 0)
            {
                Message("请输入正确的服务器地址，例如：127.0.0.1 或 www.example.com!", MessageBoxIcon.Warning);
                txtServerName.Focus();
                return false;
            }
            // Only 1 to 65535 passes; "0", "70000" and "80a" are all rejected.
            if (!int.TryParse(txtServerPort.Text.Trim(), out serverPort) || serverPort <= 0 || serverPort > 65535)
            {
                Message("服务器端口必须是 1 到 65535 之间的整数!", MessageBoxIcon.Warning);
                txtServerPort.Focus();
                return false;
            }
            // The timeout is in seconds and must be positive; it becomes milliseconds when used.
            if (!int.TryParse(txtServerTimeOut.Text.Trim(), out timeOut) || timeOut <= 0)
            {
                Message("连接超时必须是大于 0 的整数（秒）!", MessageBoxIcon.Warning);
                txtServerTimeOut.Focus();
                return false;
            }
            return true;
        }

        #endregion

        #region 测试连接

        private void btnTest_Click(object sender, EventArgs e)
        {
            if (!CheckInputProc(out testServerName, out testServerPort, out testTimeOut))
            {
                return;
            }
            // Controls are disabled before the thread starts, so no second test or OK can run
            // while the static host is swapped.
            EnabledControl(false);
            new Thread(TestProcess).Start();
        }

        private void TestProcess()
        {
            testResult = null;
            // The wrapper's host and timeout are static, so they are switched only for the test
            // call and put back afterwards.
            string oldHost = BaseWrapper.HostUrl;
            int? oldTimeout = BaseWrapper.ServerTimeout;
            try
            {
                BaseWrapper.HostUrl = string.Format("http://{0}:{1}", testServerName, testServerPort);
                BaseWrapper.ServerTimeout = testTimeOut * 1000;
                // An empty token counts as a failure, while exceptions are caught below.
                string token = new LoginService().GenToken();
                if (string.IsNullOrEmpty(token))
                {
                    testResult = "服务器没有返回有效的应答，请检查地址和端口!";
                }
            }
            catch (Exception ex)
            {
                // The exception's text, from GetMessage, becomes the failure reason.
                testResult = GetMessage(ex);
            }
            finally
            {
                BaseWrapper.HostUrl = oldHost;
                BaseWrapper.ServerTimeout = oldTimeout;
            }
            // If the form was closed during the test, the result is dropped rather than invoked on
            // a dead handle.
            if (!this.IsDisposed && this.IsHandleCreated)
            {
                // Invoke runs TestInvoke on the UI thread and blocks the worker until it returns.
                this.Invoke(new InvokeHandler(TestInvoke));
            }
        }

        private void TestInvoke()
        {
            // Controls come back before the message box, whatever the result.
            EnabledControl(true);
            if (string.IsNullOrEmpty(testResult))
            {
                Message("连接服务器成功!", MessageBoxIcon.Information);
            }
            else
            {
                Message("连接服务器失败!" + Environment.NewLine + testResult, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region 保存

        private void btnOK_Click(object sender, EventArgs e)
        {
            string serverName;
            int serverPort, timeOut;
            if (!CheckInputProc(out serverName, out serverPort, out timeOut))
            {
                return;
            }

            // The running session uses the new values at once: the wrapper's host and timeout are
            // what every service call reads, and the login form reads the configuration object.
            WinFormConfiguration config = WinFormConfiguration.Settings;
            // With no configuration object, only the wrapper and the file get the new values.
            if (config != null)
            {
                config.ServerName = serverName;
                config.ServerPort = serverPort.ToString();
                config.ServerTimeOut = timeOut;
                config.IsAutoUpdate = chkAutoUpdate.Checked;
            }
            BaseWrapper.HostUrl = string.Format("http://{0}:{1}", serverName, serverPort);
            // Seconds become milliseconds: 30 gives 30000.
            BaseWrapper.ServerTimeout = timeOut * 1000;

            try
            {
                // The flag is written as lowercase "true" or "false".
                SaveConfigFile(serverName, serverPort.ToString(), timeOut.ToString(), chkAutoUpdate.Checked ? "true" : "false");
            }
            catch (Exception ex)
            {
                // A read-only program folder still leaves the settings in force for this run.
                LogError(ex);
                Message("设置已生效，但无法写入程序配置文件，下次启动需要重新设置。" + Environment.NewLine + ex.Message, MessageBoxIcon.Warning);
            }
            // Setting DialogResult closes the modal dialog, even when writing the file failed.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 把服务器设置写回程序配置文件的 WinFormConfiguration 节
        /// </summary>
        private void SaveConfigFile(string serverName, string serverPort, string timeOut, string autoUpdate)
        {
            // This is the running program's .config file; load and save errors reach the catch in
            // btnOK_Click.
            string configFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            XmlDocument doc = new XmlDocument();
            // With no resolver, loading fetches no external DTDs or entities.
            doc.XmlResolver = null;
            doc.Load(configFile);
            XmlNode section = doc.SelectSingleNode("/configuration/WinFormConfiguration");
            if (section == null)
            {
                // The message is shown to the user through the warning in btnOK_Click.
                throw new Exception("配置文件中没有 WinFormConfiguration 节");
            }
            SetConfigValue(doc, section, "ServerName", serverName);
            SetConfigValue(doc, section, "ServerPort", serverPort);
            SetConfigValue(doc, section, "ServerTimeOut", timeOut);
            SetConfigValue(doc, section, "IsAutoUpdate", autoUpdate);
            doc.Save(configFile);
        }

        private static void SetConfigValue(XmlDocument doc, XmlNode section, string key, string value)
        {
            // The first add element whose key matches is updated in place; if there is none, one
            // is appended. Other entries and attributes are left alone.
            XmlElement item = section.SelectSingleNode(string.Format("add[@key='{0}']", key)) as XmlElement;
            if (item == null)
            {
                item = doc.CreateElement("add");
                item.SetAttribute("key", key);
                section.AppendChild(item);
            }
            item.SetAttribute("value", value);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves the configuration, the wrapper and the file untouched.
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        /// <summary>
        /// False means busy: the inputs and buttons are disabled and picProgress is shown. True
        /// reverses this.
        /// </summary>
        private void EnabledControl(bool value)
        {
            grpServer.Enabled = value;
            btnTest.Enabled = value;
            btnOK.Enabled = value;
            picProgress.Visible = !value;
        }
    }
}
