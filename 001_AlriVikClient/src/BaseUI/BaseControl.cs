/*
 * Base WinForms user control for derived screens, with shared helpers to report service results
 * and exceptions to the user, show message boxes on the control's UI thread, and reset input
 * fields. The ProcResultMsg overloads feed typed or single results into one check that shows a
 * warning and returns false when any result failed. MessageThread and InvokeIfOpen skip the UI
 * call once the control is disposed or has no window handle. Exceptions are logged through the
 * shared static logger before they are shown, and ClearUI walks a control tree recursively to
 * reset recognised input types.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using AlriVik.Client.UserControls;
using System.Net;
using System.Text;
using log4net;
using AlriVik.Model;

namespace AlriVik.Client.BaseUI
{
    public partial class BaseControl : UserControl
    {
        private static Object objFlg = new Object();
        /// <summary>
        /// Static, so every instance and every derived control logs through the one logger named
        /// after BaseControl.
        /// </summary>
        protected static log4net.ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void EnabledHandler<T>(T actionType, bool value);
        public delegate void InvokeHandler();
        public delegate void InvokeHandler<T>(T paramter);
        /// <summary>
        /// Its signature matches MessageInvoke, so Control.Invoke can call that method with the
        /// arguments packed in an object array.
        /// </summary>
        private delegate DialogResult MessageInvokeHandler(IWin32Window owner, string message, MessageBoxIcon messageboxicon);

        public BaseControl()
        {
            InitializeComponent();
        }

        private void BaseControl_Load(object sender, EventArgs e)
        {


        }

        public bool ProcResultMsg(ResultInfo result)
        {
            return this.ProcResultMsg(result, string.Empty);
        }

        /// <summary>
        /// A result counts as failed only when ID is nonzero and Msg is non-empty; a nonzero ID
        /// with an empty Msg returns true. Example: ID 5, Msg "x", title "Save" shows "Save", a
        /// newline, then "x", and returns false. A null result returns false without any message.
        /// </summary>
        public bool ProcResultMsg(ResultInfo result, string MsgTitle)
        {
            if (result == null) { return false; }
            if (result.ID != 0 && !string.IsNullOrEmpty(result.Msg))
            {
                this.MessageThread(this, string.IsNullOrEmpty(MsgTitle) ? result.Msg : MsgTitle + Environment.NewLine + result.Msg, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        public bool ProcResultMsg<T>(List<ResultInfoExt<T>> resultList)
        {
            return this.ProcResultMsg(resultList, string.Empty);
        }

        /// <summary>
        /// Each item is added to a List&lt;ResultInfo&gt; so the non-generic overload does the
        /// checking and builds the message.
        /// </summary>
        public bool ProcResultMsg<T>(List<ResultInfoExt<T>> resultList, string MsgTitle)
        {
            List<ResultInfo> resultInfoList = new List<ResultInfo>();
            foreach (ResultInfoExt<T> item in resultList)
            {
                resultInfoList.Add(item);
            }

            return ProcResultMsg(resultInfoList, MsgTitle);
        }

        public bool ProcResultMsg(List<ResultInfo> resultList)
        {
            return this.ProcResultMsg(resultList, string.Empty);
        }

        /// <summary>
        /// Null items are skipped. The Msg of every failed item is appended with its own trailing
        /// newline, so several failures appear in one message box. An empty list returns true.
        /// </summary>
        public bool ProcResultMsg(List<ResultInfo> resultList, string MsgTitle)
        {
            if (resultList == null) { return false; }
            bool Result = false;
            StringBuilder sbMsg = new StringBuilder();
            foreach (ResultInfo item in resultList)
            {
                if (item != null && item.ID != 0 && !string.IsNullOrEmpty(item.Msg))
                {
                    Result = true;
                    sbMsg.Append(item.Msg + Environment.NewLine);
                }
            }

            if (Result)
            {
                this.MessageThread(this, string.IsNullOrEmpty(MsgTitle) ? sbMsg.ToString() : MsgTitle + Environment.NewLine + sbMsg.ToString(), MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        /// <summary>
        /// A Question icon gets Yes/No buttons and any other icon gets OK, with the product name as
        /// caption. The box is shown on the calling thread with no owner window.
        /// </summary>
        public DialogResult Message(string message, MessageBoxIcon messageboxicon)
        {
            if (messageboxicon == MessageBoxIcon.Question)
                return MessageBox.Show(message, Application.ProductName, MessageBoxButtons.YesNo, messageboxicon);
            else
                return MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, messageboxicon);
        }

        public DialogResult MessageThread(IWin32Window owner, string message, MessageBoxIcon messageboxicon)
        {
            // Control.Invoke needs a live handle, so Cancel is returned without showing anything
            // once the control is disposed or not yet created.
            if (IsDisposed || !IsHandleCreated) { return DialogResult.Cancel; }
            // Invoke blocks until the user closes the box on the UI thread, so the caller gets the
            // button that was pressed.
            DialogResult dr = (DialogResult)this.Invoke(new MessageInvokeHandler(this.MessageInvoke), new object[] { owner, message, messageboxicon });
            return dr;
        }

        private DialogResult MessageInvoke(IWin32Window owner, string message, MessageBoxIcon messageboxicon)
        {
            if (messageboxicon == MessageBoxIcon.Question)
                return MessageBox.Show(owner, message, Application.ProductName, MessageBoxButtons.YesNo, messageboxicon);
            else
                return MessageBox.Show(owner, message, Application.ProductName, MessageBoxButtons.OK, messageboxicon);
        }

        public DialogResult Message(Exception exception, MessageBoxIcon messageboxicon)
        {
            // A null exception returns OK without logging or showing anything.
            if (exception == null) { return DialogResult.OK; }
            log.Error(exception.Message, exception);
            string Message = GetMessage(exception);
            if (messageboxicon == MessageBoxIcon.Question)
                return MessageBox.Show(Message, Application.ProductName, MessageBoxButtons.YesNo, messageboxicon);
            else
                return MessageBox.Show(Message, Application.ProductName, MessageBoxButtons.OK, messageboxicon);
        }

        protected string GetMessage(Exception ex)
        {
            string message = string.Empty;
            // A WebException shows one fixed text for a timeout and another for any other status,
            // in place of its technical message. Every other exception shows its own Message.
            if (ex is WebException)
            {
                WebException webEx = ex as WebException;
                message = webEx.Status == WebExceptionStatus.Timeout ? "链接服务器超时" : "链接服务器失败";
            }
            else
            {
                message = ex.Message;
            }

            return message;

        }

        public void LogError(Exception ex)
        {
            log.Error(ex.Message, ex);
        }

        public DialogResult MessageThread(IWin32Window owner, Exception exception, MessageBoxIcon messageboxicon)
        {
            // Logging comes before the disposal check, so the exception is still recorded when the
            // control is already closed.
            if (exception == null) { return DialogResult.OK; }
            log.Error(exception.Message, exception);
            if (IsDisposed || !IsHandleCreated) { return DialogResult.Cancel; }
            string Message = GetMessage(exception);
            DialogResult dr = (DialogResult)this.Invoke(new MessageInvokeHandler(this.MessageInvoke), new object[] { owner, Message, messageboxicon });
            return dr;
        }

        /// <summary>
        /// 在控件所在的界面线程执行；控件已关闭时不再执行
        /// </summary>
        public static void InvokeIfOpen(Control control, Delegate method, params object[] args)
        {
            // A closed or closing control is skipped quietly, so a late background callback does
            // not fail.
            if (control.IsDisposed || control.Disposing || !control.IsHandleCreated)
            {
                return;
            }

            // The control can still be disposed between the check above and the call below. Such
            // exceptions are swallowed only if the control is now disposed or closing, and
            // rethrown otherwise.
            try
            {
                control.Invoke(method, args);
            }
            catch (ObjectDisposedException)
            {
                if (!control.IsDisposed && !control.Disposing) throw;
            }
            catch (InvalidOperationException)
            {
                if (!control.IsDisposed && !control.Disposing && control.IsHandleCreated) throw;
            }
        }

        /// <summary>
        /// A control that has children is recursed into and is never reset itself. Matching uses
        /// the exact runtime type name, so a subclass of TextBox or another listed type falls to
        /// the default branch and keeps its value.
        /// </summary>
        protected void ClearUI(Control parContainer)
        {
            for (int i = 0; i < parContainer.Controls.Count; i++)
            {
                if (parContainer.Controls[i].HasChildren)
                {
                    ClearUI(parContainer.Controls[i]);
                    continue;
                }

                // The control named chkContainDetail keeps its state across a reset.
                if (parContainer.Controls[i].Name == "chkContainDetail")
                {
                    continue;
                }

                switch (parContainer.Controls[i].GetType().Name)
                {
                    case "TextBox":
                        parContainer.Controls[i].Text = string.Empty;
                        break;
                    case "RadioButton":
                        ((RadioButton)parContainer.Controls[i]).Checked = false;
                        break;
                    case "CheckBox":
                        ((CheckBox)parContainer.Controls[i]).Checked = false;
                        break;
                    case "ComboBox":
                        ((ComboBox)parContainer.Controls[i]).Text = string.Empty;
                        break;
                    case "ctrlClientSelector":
                        ctrlClientSelector cs = (ctrlClientSelector)parContainer.Controls[i];
                        cs.Text = string.Empty;
                        break;
                    case "DateTimePicker":
                        DateTimePicker dtp = (DateTimePicker)parContainer.Controls[i];
                        // The checkbox is cleared only when the picker shows one, and the value
                        // becomes today's date at midnight.
                        if (dtp.ShowCheckBox)
                        {
                            dtp.Checked = false;
                        }
                        dtp.Value = DateTime.Now.Date;
                        break;
                    default:
                        break;
                }
            }

        }
    }
}
