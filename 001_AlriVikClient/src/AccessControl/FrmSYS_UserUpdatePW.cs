/*
 * Lets the logged-in user change their own password. The three fields are checked locally, then
 * the encrypted old and new passwords go to SystemService on a worker thread. On success the
 * cached login user and the password BaseWrapper sends are updated. btnOK_Click builds updateModel
 * and disables the inputs before starting SaveProcess. SaveProcess stores the answer in
 * updateResult, runs SaveInvoke on the UI thread, and re-enables the inputs in its finally block.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using AlriVik.ClientModel;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.RestWrapper;

namespace AlriVik.Client.AccessControl
{
    /// <summary>
    /// 修改当前登录用户的密码（原密码校验由服务器完成）
    /// </summary>
    public partial class FrmSYS_UserUpdatePW : AlriVik.Client.BaseUI.FrmBase
    {
        /// <summary>
        /// Built on the UI thread before the worker starts and then read by both threads; PassWord
        /// and NewPassWord hold the encrypted values.
        /// </summary>
        private SYS_User updateModel;
        /// <summary>
        /// Plain-text new password, needed when BaseWrapper holds its password unencrypted.
        /// </summary>
        private string newPassWord;
        /// <summary>
        /// Written by the worker thread and read by SaveInvoke through the synchronous Invoke.
        /// </summary>
        private int updateResult;

        public FrmSYS_UserUpdatePW()
        {
            InitializeComponent();
        }

        private void FrmSYS_UserUpdatePW_Load(object sender, EventArgs e)
        {
            if (Constant.LoginUser != null)
            {
                lblUserName.Text = string.Format("{0} ({1})", Constant.LoginUser.UserName, Constant.LoginUser.EmployName);
            }
        }

        /// <summary>
        /// Checks run in this order and stop at the first failure, with ordinal, case-sensitive
        /// comparisons. Example: new "abc" with confirmation "abd" fails the match check and
        /// focuses the confirmation box before the same-as-old check is reached.
        /// </summary>
        private bool CheckSaveProc()
        {
            if (Constant.LoginUser == null)
            {
                Message("当前没有登录用户!", MessageBoxIcon.Warning);
                return false;
            }
            if (string.IsNullOrEmpty(txtOldPW.Text))
            {
                return Fail(txtOldPW, "请输入原密码!");
            }
            if (string.IsNullOrEmpty(txtNewPW.Text))
            {
                return Fail(txtNewPW, "请输入新密码!");
            }
            if (txtNewPW.Text != txtNewPW2.Text)
            {
                return Fail(txtNewPW2, "两次输入的新密码不一致，请重新输入!");
            }
            if (txtNewPW.Text == txtOldPW.Text)
            {
                return Fail(txtNewPW, "新密码不能与原密码相同!");
            }
            return true;
        }

        private bool Fail(TextBox textBox, string message)
        {
            Message(message, MessageBoxIcon.Warning);
            // Enabled reads false while grpPassWord is disabled, so when SaveInvoke calls this
            // mid-save the message shows but focus stays put.
            if (textBox.Enabled)
            {
                textBox.Focus();
            }
            return false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!CheckSaveProc())
            {
                return;
            }
            newPassWord = txtNewPW.Text;
            // Passwords are stored DES-encrypted, so both the old and the new one are sent that way.
            updateModel = new SYS_User
            {
                OrgID = Constant.LoginUser.OrgID,
                UserName = Constant.LoginUser.UserName,
                PassWord = DESEncrypt.Encrypt(txtOldPW.Text),
                NewPassWord = DESEncrypt.Encrypt(newPassWord),
            };
            // Disabling first keeps a second click or Enter (AcceptButton) from starting another
            // save while the thread runs.
            EnabledControl(false);
            new Thread(SaveProcess).Start();
        }

        private void SaveProcess()
        {
            try
            {
                updateResult = new SystemService().SYS_User_UpdatePW(updateModel);
                // Invoke waits for SaveInvoke to finish, so the inputs are re-enabled only after
                // the result was handled.
                this.Invoke(new InvokeHandler(SaveInvoke));
            }
            catch (Exception ex)
            {
                // A failure of the service call or of the Invoke lands here; the result is not
                // acted on and the inputs are still re-enabled below.
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                // The dialog may have been closed while the call was running.
                if (!this.IsDisposed && this.IsHandleCreated)
                {
                    this.Invoke(new InvokeHandler<bool>(EnabledControl), true);
                }
            }
        }

        private void SaveInvoke()
        {
            // The server answers 1 when the old password matched and the new one is stored.
            if (updateResult <= 0)
            {
                Fail(txtOldPW, "原密码不正确，密码修改失败!");
                return;
            }

            // The session keeps working with the new password: the cached user and the
            // credentials every later call sends are brought up to date, in the form each was in.
            Constant.LoginUser.PassWord = updateModel.NewPassWord;
            // If the wrapper held the encrypted old password it gets the encrypted new one; any
            // other value is replaced by the plain new password.
            if (BaseWrapper.PassWord == updateModel.PassWord)
            {
                BaseWrapper.PassWord = updateModel.NewPassWord;
            }
            else
            {
                BaseWrapper.PassWord = newPassWord;
            }
            Message("密码修改成功，下次登录请使用新密码!", MessageBoxIcon.Information);
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void EnabledControl(bool value)
        {
            grpPassWord.Enabled = value;
            btnOK.Enabled = value;
            picProgress.Visible = !value;
        }
    }
}
