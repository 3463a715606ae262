/*
 * Base docking window for the client's function forms. Before the form loads it checks the current
 * user's permission, and if that fails it warns and closes the form without raising Load. It gives
 * derived forms one way to show messages, either directly or passed to the UI thread through
 * Invoke, and it shows no dialog while the form is hidden. The ProcResultMsg overloads turn single
 * results, typed lists and plain lists into one list check that shows a combined warning.
 * Exceptions are logged through log4net and turned into user text by GetMessage; if that text asks
 * the user to log in again, the main window is locked after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text;
using DevExpress.XtraGrid.Columns;
using AlriVik.Client.AccessControl;
using AlriVik.Client.Utility;
using AlriVik.Model;
using WeifenLuo.WinFormsUI.Docking;
using YCMIS.Controls.GridControlEx2;
using Web = System.Web;
using System.Diagnostics;
using System.Net;
using System.Threading;

namespace AlriVik.Client.BaseUI
{
    /// <summary>
    /// 基类窗体
    /// </summary>
    public class FrmBase : DockContent
    {
        #region 定义

        /// <summary>
        /// Log4Net日志
        /// </summary>
        protected static log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        //处理嵌套MessageBox弹出的BUG 增加一个main锁
        private static object objFlg = new object();

        private string _Message = string.Empty;

        #endregion
 
        #region 属性
         
        /// <summary>
        /// 获取或设置机构标识
        /// </summary>
        public long OrgID
        { get; set; }
        /// <summary>
        /// 获取或设置模块功能组别
        /// </summary>
        public string ModuleGroup
        { get; set; }

        /// <summary>
        /// 功能入口键
        /// </summary>
        public string HashKey
        { get; set; }

        /// <summary>
        /// 获取表格布局文件保存路径
        /// </summary>
        public string GridLayoutFile
        {
            get
            {
                // The path depends on the form's Text, so changing the caption changes the layout
                // file, and forms with the same Text share one file. For example, Text "Orders"
                // gives GridLayoutDir\Orders.xml under AppTempPath.
                string fileName=string.Empty;
                fileName = this.Text + ".xml"; 
                return Path.Combine(Constant.AppTempPath, Constant.GridLayoutDir + "\\" + fileName);
            }
        }

        /// <summary>
        /// 帮助中心页面
        /// </summary>
        public static string HelpCenterUrl = "helpcenter.aspx";

        #endregion

        #region 构造函数
        public FrmBase()
        {
            InitializeComponent();
            // This setting is static, so creating any FrmBase turns off the cross-thread access
            // check for every control in the process, not just this form.
            Control.CheckForIllegalCrossThreadCalls = false;
        }
 
        #endregion

        /// <summary>
        /// 窗体载入事件
        /// </summary>
        private void FrmBase_Load(object sender, EventArgs e)
        {

            // Also runs in the designer, so it renders with the same styles.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// 没有权限时提示并关闭窗体；此时不再引发Load事件，派生窗体的载入处理（查询、取数线程）不会在已关闭的窗体上运行
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The DesignMode test keeps the permission check out of the designer. On failure,
            // base.OnLoad is skipped, so neither FrmBase_Load nor any handler a derived form
            // attaches to Load runs.
            if (!DesignMode && !UIACUtility.Permission(this))
            {
                Message("当前用户没有该功能的权限", MessageBoxIcon.Warning);
                this.Close();
                return;
            }
            base.OnLoad(e);
        }

        #region 是否显示进度条
         
        //关闭进度条
        protected delegate void EnabledHandler<T>(T actionType, bool value);
        //关闭进度条
        protected delegate void InvokeHandler();

        //执行委托参数
        protected delegate void InvokeHandler<T>(T paramter);

        /// <summary>
        /// 在界面线程执行；窗体已关闭时不再执行
        /// </summary>
        protected void InvokeIfOpen(Delegate method, params object[] args)
        {
            // Passes this form as the target, so the open or closed test applies to this form's
            // state.
            BaseControl.InvokeIfOpen(this, method, args);
        }

        #endregion

        #region 获取使用帮助中心的地址
        /// <summary>
        /// 获取使用帮助中心的地址
        /// </summary>
        /// <returns></returns>
        protected virtual string GetHelpCenterUrl()
        {
            // The product name and the form Name are URL-encoded but the version is not. For site
            // S and form FrmOrders the result is "S/helpcenter.aspx?app=<encoded
            // product>&ver=<version>&function=FrmOrders". HelpCenterUrl is a public static field,
            // so changing it affects every form.
            string SiteName = WinFormConfiguration.Settings.OfficalWebSite;
            return string.Format("{0}/{1}?app={2}&ver={3}&function={4}", SiteName, FrmBase.HelpCenterUrl,
                Web.HttpUtility.UrlEncode(Application.ProductName),
                Application.ProductVersion,
                Web.HttpUtility.UrlEncode(this.Name));
        }
        #endregion

        #region 校验资源返回结果集是否有误
        /// <summary>
        /// 校验资源返回结果集是否有误
        /// 设定：如果异常与提示msg都为NULL或空串，则表示无警告或错误信息
        /// </summary>
        /// <param name="result">执行结果集</param>
        public bool ProcResultMsg(ResultInfo result)
        {
            return this.ProcResultMsg(result, string.Empty);
        }

        /// <summary>
        /// 校验资源返回结果集是否有误且弹窗提示信息
        /// 设定：如果异常与提示msg都为NULL或空串，则表示无警告或错误信息
        /// </summary>
        /// <param name="result">执行结果集</param>
        public bool ProcResultMsg(ResultInfo result, string MsgTitle)
        {
            // A null result counts as a failure, but no dialog is shown.
            if (result == null)
            { return false; }

            // A result fails only when ID is nonzero and Msg is non-empty; a nonzero ID with an
            // empty Msg is treated as success. For example, ID=5, Msg="x" and title "Save" show
            // "Save" and "x" on two lines, then return false.
            if (result.ID != 0 && !string.IsNullOrEmpty(result.Msg))
            {

                // MessageThread shows the dialog on the UI thread, so this check can be called
                // from a worker thread.
                this.MessageThread(this, string.IsNullOrEmpty(MsgTitle) ? result.Msg : MsgTitle + Environment.NewLine + result.Msg, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 校验资源返回结果集是否有误（T为ResultInfo子类）
        /// </summary>
        /// <typeparam name="T">调用资源返回类型的子类</typeparam>
        /// <param name="result">调用资源返回对象集</param>
        public bool ProcResultMsg<T>(List<ResultInfoExt<T>> resultList)
        {
            return this.ProcResultMsg(resultList, string.Empty);
        }

        /// <summary>
        /// 校验资源返回结果集是否有误且弹窗提示信息（T为ResultInfo子类）
        /// </summary>
        /// <typeparam name="T">调用资源返回类型的子类</typeparam>
        /// <param name="result">调用资源返回对象集</param>
        public bool ProcResultMsg<T>(List<ResultInfoExt<T>> resultList, string MsgTitle)
        {
            if (resultList == null)
            { return false; }

            // A List<ResultInfoExt<T>> cannot be passed as a List<ResultInfo>, so each item is
            // copied into a new list typed as its ResultInfo base.
            List<ResultInfo> entityList = new List<ResultInfo>();
            foreach (ResultInfoExt<T> item in resultList)
            {
                entityList.Add(item);
            }

            return this.ProcResultMsg(entityList, MsgTitle);
        }

        /// <summary>
        /// 校验资源返回结果集是否有误
        /// </summary>
        /// <param name="result">调用资源返回的结果集</param>
        public bool ProcResultMsg(List<ResultInfo> resultList)
        {
            return this.ProcResultMsg(resultList, string.Empty);
        }

        /// <summary>
        /// 校验资源返回结果集是否有误且弹窗提示信息
        /// </summary>
        /// <param name="result">调用资源返回的结果集</param>
        public bool ProcResultMsg(List<ResultInfo> resultList, string MsgTitle)
        {
            if (resultList == null)
            { return false; }

            // All failing entries go into one dialog rather than one dialog each. For example,
            // items with IDs 0, 2 and 3 and messages "a", "b" and "c" show "b" and "c" on separate
            // lines and return false. An empty list, or one holding only null items, returns true.
            bool isShowYcMessageBox = false;
            StringBuilder errorMessage = new StringBuilder();

            foreach (ResultInfo item in resultList)
            {
                if (item != null && item.ID != 0 && !string.IsNullOrEmpty(item.Msg))
                {
                    isShowYcMessageBox = true;

                    errorMessage.Append(item.Msg + Environment.NewLine);
                }
            }

            if (isShowYcMessageBox)
            {
                this.MessageThread(this, string.IsNullOrEmpty(MsgTitle) ? errorMessage.ToString() : MsgTitle + Environment.NewLine + errorMessage.ToString(), MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 自定义显示MessageBox框如果当前窗体非Active，则不进行模式窗口
        /// </summary>
        /// <param name="message">显示信息</param>
        /// <param name="messageboxicon">MessageBoxIcon枚举区分Question或其它，如果是Question就显示MessageBoxButtons.YesNo,反之MessageBoxButtons.OK</param>
        /// <returns></returns>
        public DialogResult Message(string message, MessageBoxIcon messageboxicon = MessageBoxIcon.Warning)
        {
            // A hidden form returns Cancel without a dialog, so a caller checking for Yes gets
            // neither Yes nor No.
            if (!this.Visible)
            { return DialogResult.Cancel; }

            // Only the Question icon gets Yes/No buttons; every other icon gets a single OK
            // button.
            if (messageboxicon == MessageBoxIcon.Question)
            {
                return MessageBox.Show(message, Application.ProductName, MessageBoxButtons.YesNo, messageboxicon);
            }
            else
            {
                return MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, messageboxicon);
            }
        }
        /// <summary>
        ///跨线程显示MessageBox框.如果当前窗体非Active，则不进行模式窗口
        /// </summary>
        /// <param name="owner">显示MessageBox框的拥有者</param>
        /// <param name="message">显示信息</param>
        /// <param name="messageboxicon">MessageBro图标样式</param> 
        /// <returns></returns>
        public DialogResult MessageThread(IWin32Window owner, string message, MessageBoxIcon messageboxicon = MessageBoxIcon.Warning)
        {
            if (!this.Visible)
            {
                return DialogResult.Cancel;
            }
            // Invoke blocks the calling thread until the user closes the dialog on the UI thread,
            // then the boxed DialogResult is unboxed.
            DialogResult rt = (DialogResult)this.Invoke(new MessageInvokeHandler(MessageInvoke), new object[] { owner, message, messageboxicon });
            return rt;
        }

        private delegate DialogResult MessageInvokeHandler(IWin32Window owner, string message, MessageBoxIcon messageboxicon);

        private DialogResult MessageInvoke(IWin32Window owner, string message, MessageBoxIcon messageboxicon)
        {
            // Visibility is checked again because the form may have been hidden between the
            // caller's check and the UI thread running this delegate.
            if (!this.Visible)
            { return DialogResult.Cancel; }

            if (messageboxicon == MessageBoxIcon.Question)
            {
                return MessageBox.Show(owner, message, Application.ProductName, MessageBoxButtons.YesNo, messageboxicon);
            }
            else
            {
                return MessageBox.Show(owner, message, Application.ProductName, MessageBoxButtons.OK, messageboxicon);
            }
        }

        /// <summary>
        /// 自定义显示MessageBox框.如果当前窗体非Active，则不进行模式窗口
        /// </summary>
        /// <param name="exception">显示异常信息</param>
        /// <param name="messageboxicon">MessageBro图标样式</param> 
        /// <returns></returns>
        public DialogResult Message(System.Exception exception, MessageBoxIcon messageboxicon)
        {
            // A null exception returns OK and logs nothing. Any other exception is logged before
            // the Visible test, so it is still logged when the form is hidden.
            if (exception == null)
            { return System.Windows.Forms.DialogResult.OK; }

            log.Error(exception.Message, exception);

            if (!this.Visible)
            { return DialogResult.Cancel; }

            string msg = GetMessage(exception);

            // The Question path returns before the log-in test, so a Yes/No exception dialog never
            // locks the system.
            if (messageboxicon == MessageBoxIcon.Question)
            { return MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.YesNo, messageboxicon); }

            // The phrase matched here is the one GetMessage produces for an HTTP 401, which links
            // the two methods. LockSystem runs only after the user closes the OK dialog.
            bool isShowLogin = msg.Contains("请重新登录");
            DialogResult res = MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.OK, messageboxicon);
            if (isShowLogin)
            {
                Program.frmMain.LockSystem();
            }
            return res;
        }

        /// <summary>
        /// 处理异常信息
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        protected string GetMessage(System.Exception ex)
        {
            string txt = string.Empty;
            // Only WebException gets special text; any other exception, including one with a
            // WebException as its InnerException, shows its own Message.
            if (ex is System.Net.WebException)
            {
                System.Net.WebException webex = (ex as System.Net.WebException);
                HttpWebResponse resp = webex.Response as HttpWebResponse;

                // A 401 response becomes the log-in message that Message and MessageThread look
                // for, so changing this text changes whether the system gets locked.
                if (resp != null && resp.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    txt = "登录认证信息丢失，请重新登录！";
                }
                else
                {
                    // String concatenation binds tighter than the conditional operator, so a
                    // timeout shows only the short timeout text. Other statuses show the failure
                    // text, a new line, and the exception message.
                    txt = webex.Status == System.Net.WebExceptionStatus.Timeout ? "链接服务器超时" : "链接服务器失败" + Environment.NewLine + ex.Message;
                }
            }
            else
            {
                txt = ex.Message;
            }
            return txt;
        }

        /// <summary>
        /// 记录客户端异常日志
        /// </summary>
        /// <param name="ex"></param>
        public void LogError(Exception ex)
        {
            log.Error(ex.Message, ex);
        }

        /// <summary>
        /// 自定义显示MessageBox框.如果当前窗体非Active，则不进行模式窗口
        /// </summary>
        /// <param name="owner">MessageBox框的拥有者</param>  
        /// <param name="exception">显示异常信息</param>
        /// <param name="messageboxicon">MessageBro图标样式</param> 
        public DialogResult MessageThread(IWin32Window owner, System.Exception exception, MessageBoxIcon messageboxicon)
        {
            if (exception == null)
            { return System.Windows.Forms.DialogResult.OK; }

            log.Error(exception.Message, exception);

            if (!this.Visible)
            { return DialogResult.Cancel; }

            string message = GetMessage(exception);
            // The log-in test is done before the Invoke so its result is ready when the dialog
            // returns. The system is locked only after the user has closed the dialog.
            bool isShowLogin = message.Contains("请重新登录");

            DialogResult res = (DialogResult)this.Invoke(new MessageInvokeHandler(MessageInvoke), new object[] { owner, message, messageboxicon });

            if (isShowLogin)
            {
                Program.frmMain.LockSystem();
            }

            return res;
        }
         #endregion

        #region 异常信息输出TXT
        /// <summary>
        /// Walks the InnerException chain from the outermost exception inward, writing Message,
        /// StackTrace and Source for each, with a row of '=' between blocks. Every failure while
        /// building or writing the text is caught and ignored.
        /// </summary>
        private void WriteLog(System.Exception exception)
        {


            string text = string.Empty;

            try
            {
                while (exception != null)
                {
                    text = text + "Message:" + exception.Message + Environment.NewLine;
                    text = text + "StackTrace:" + exception.StackTrace + Environment.NewLine;
                    text = text + "Source:" + exception.Source + Environment.NewLine;
                    text = text + "==============================================================================" + Environment.NewLine;
                    exception = exception.InnerException;
                }

                // The file is the product name plus ".txt" in AppTempPath, shared with the string
                // overload below.
                string LogFile = Path.Combine(Constant.AppTempPath, Application.ProductName + ".txt");
                // FileMode.Append creates the file if it is missing and otherwise writes at its
                // end. The text is encoded with Encoding.Default, not UTF-8.
                FileStream fileStream = new FileStream(LogFile, FileMode.Append, FileAccess.Write);
                byte[] bytes = System.Text.Encoding.Default.GetBytes(text + Environment.NewLine);
                fileStream.Write(bytes, 0, bytes.Length);
                fileStream.Close();
            }
            catch
            { }

        }
        /// <summary>
        /// Appends the message as given, plus a new line, to the same file used by the exception
        /// overload, and ignores any error.
        /// </summary>
        private void WriteLog(string LogMessage)
        {


            try
            {
                string LogFile = Path.Combine(Constant.AppTempPath, Application.ProductName + ".txt");
                FileStream fileStream = new FileStream(LogFile, FileMode.Append, FileAccess.Write);
                byte[] bytes = System.Text.Encoding.Default.GetBytes(LogMessage + Environment.NewLine);
                fileStream.Write(bytes, 0, bytes.Length);
                fileStream.Close();
            }
            catch
            { }

        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 进度条控制
        /// </summary>
        protected PictureBox picProgress;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call; base.Dispose
            // runs in both cases so the docking and form resources are released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBase));
            this.picProgress = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Image = global::AlriVik.Client.Properties.Resources.Processing;
            this.picProgress.Location = new System.Drawing.Point(266, 174);
            this.picProgress.Name = "picProgress";
            this.picProgress.Size = new System.Drawing.Size(145, 15);
            this.picProgress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picProgress.TabIndex = 0;
            this.picProgress.TabStop = false;
            this.picProgress.Visible = false;
            // 
            // FrmBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.ClientSize = new System.Drawing.Size(693, 422);
            this.Controls.Add(this.picProgress);
            this.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmBase";
            this.TabText = "BaseForm";
            this.Text = "BaseForm";
            this.Load += new System.EventHandler(this.FrmBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
