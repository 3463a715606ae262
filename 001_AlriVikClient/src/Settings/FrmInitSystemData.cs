/*
 * Clears the chosen kinds of data for the login user's organisation after checking the user's
 * password. The three check boxes are combined into EnumClearDataType flags, and chkAll is kept in
 * step with them through the isSyncChecks guard. When OK is pressed and the checks pass, the
 * request is built on the UI thread. The server call then runs on a new thread, and the result is
 * marshalled back with Invoke to ClearInvoke. The controls are disabled for the whole call and
 * enabled again at the end.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using AlriVik.ClientModel;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;

namespace AlriVik.Client.Settings
{
    /// <summary>
    /// 系统数据清理（初始化）：按所选类型清除当前组织的数据，需要系统管理员输入登录密码确认
    /// </summary>
    public partial class FrmInitSystemData : AlriVik.Client.BaseUI.FrmBase
    {
        /// <summary>
        /// Both fields are written before or during the worker thread and read on the UI thread
        /// afterwards.
        /// </summary>
        private InitSystemDataInfo clearInfo;
        private int clearResult;
        // Set while the check boxes are changed from code, so their handlers do not echo back.
        private bool isSyncChecks;

        public FrmInitSystemData()
        {
            InitializeComponent();
        }

        private void FrmInitSystemData_Load(object sender, EventArgs e)
        {
            // With no login user the form stays as designed, with a blank user name and its
            // controls enabled.
            if (Constant.LoginUser == null)
            {
                return;
            }
            lblUserName.Text = string.Format("{0} ({1})", Constant.LoginUser.UserName, Constant.LoginUser.EmployName);
            // The server refuses anyone but an administrator, so others are told at once.
            if (Constant.LoginUser.IsAdmin != true)
            {
                btnOK.Enabled = false;
                grpClearType.Enabled = false;
                grpConfirm.Enabled = false;
                lblWarning.Text = "只有系统管理员才能进行系统数据清理！";
            }
        }

        #region 清理内容选择

        /// <summary>
        /// 界面所选的清理类型
        /// </summary>
        private EnumClearDataType ClearDataType
        {
            get
            {
                // For example, ticking BizData and DictData gives BizData|DictData, and ticking
                // none gives None.
                EnumClearDataType type = EnumClearDataType.None;
                if (chkBizData.Checked) type |= EnumClearDataType.BizData;
                if (chkBasicData.Checked) type |= EnumClearDataType.BasicData;
                if (chkDictData.Checked) type |= EnumClearDataType.DictData;
                return type;
            }
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // Without the guard, each of the three assignments would fire chkItem_CheckedChanged,
            // which could untick chkAll halfway through.
            if (isSyncChecks) return;
            isSyncChecks = true;
            chkBizData.Checked = chkAll.Checked;
            chkBasicData.Checked = chkAll.Checked;
            chkDictData.Checked = chkAll.Checked;
            isSyncChecks = false;
        }

        private void chkItem_CheckedChanged(object sender, EventArgs e)
        {
            if (isSyncChecks) return;
            isSyncChecks = true;
            // For example, unticking chkBizData while all are ticked clears chkAll. chkAll's
            // handler then returns early, so the other two boxes stay ticked.
            chkAll.Checked = ClearDataType == EnumClearDataType.All;
            isSyncChecks = false;
        }

        #endregion

        #region 清理

        private bool CheckClearProc()
        {
            // The checks run in order: a selection, then a password, then a confirmation that
            // lists only the ticked items. Only Yes returns true.
            if (ClearDataType == EnumClearDataType.None)
            {
                Message("请选择要清理的数据!", MessageBoxIcon.Warning);
                return false;
            }
            if (string.IsNullOrEmpty(txtPassWord.Text))
            {
                Message("请输入当前登录用户的密码!", MessageBoxIcon.Warning);
                txtPassWord.Focus();
                return false;
            }
            string items = string.Empty;
            if (chkBizData.Checked) items += Environment.NewLine + "    " + chkBizData.Text;
            if (chkBasicData.Checked) items += Environment.NewLine + "    " + chkBasicData.Text;
            if (chkDictData.Checked) items += Environment.NewLine + "    " + chkDictData.Text;
            return Message("将永久删除以下数据，删除后不能恢复：" + items + Environment.NewLine + Environment.NewLine + "确信要继续吗？",
                MessageBoxIcon.Question) == DialogResult.Yes;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!CheckClearProc())
            {
                return;
            }
            // The request is built before the thread starts, so the worker never reads controls.
            clearInfo = new InitSystemDataInfo
            {
                OrgID = Constant.LoginUser.OrgID,
                UserName = Constant.LoginUser.UserName,
                // The password is checked against the stored one, which is DES-encrypted.
                PassWord = DESEncrypt.Encrypt(txtPassWord.Text),
                ClearDataType = ClearDataType,
            };
            // Disabling the controls also shows picProgress, and this blocks a second click while
            // the call runs.
            EnabledControl(false);
            new Thread(ClearProcess).Start();
        }

        private void ClearProcess()
        {
            try
            {
                clearResult = new SystemService().InitSystemData(clearInfo);
                this.Invoke(new InvokeHandler(ClearInvoke));
            }
            catch (Exception ex)
            {
                // A failed call skips ClearInvoke, and the finally block still enables the
                // controls again.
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

        private void ClearInvoke()
        {
            // The server answers 1 when the data was cleared, 0 when the password or the right
            // was refused.
            if (clearResult <= 0)
            {
                // The password is selected so it can be typed again at once.
                Message("密码错误或当前用户不是系统管理员，数据清理失败!", MessageBoxIcon.Warning);
                txtPassWord.Focus();
                txtPassWord.SelectAll();
                return;
            }
            Message("系统数据清理完成!" + Environment.NewLine + "已打开的界面和缓存的基础数据请重新登录后刷新。", MessageBoxIcon.Information);
            // Setting DialogResult ends the dialog when it is shown modally.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        private void EnabledControl(bool value)
        {
            // Each group, the OK button and the progress picture switch together. The picture is
            // visible only while the controls are disabled.
            grpClearType.Enabled = value;
            grpConfirm.Enabled = value;
            btnOK.Enabled = value;
            picProgress.Visible = !value;
        }
    }
}
