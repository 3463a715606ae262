/*
 * Collects organization and administrator details, checks them, and registers the organization on
 * the server with a check code tied to a server token. Loading the form, clicking the image or
 * clicking the link all call RefreshCheckCode, which runs CheckCodeProcess on a new thread to
 * fetch a token and its image and hand them to the UI thread. btnOK_Click validates with
 * CheckRegistProc, builds registModel and starts RegistProcess, which sends the model, typed code
 * and stored token; RegistInvoke then reads registResult on the UI thread. The threads share state
 * only through the private fields, and each background pass re-enables input in its finally block
 * while the form is still open.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using AlriVik.ClientModel;
using AlriVik.Model;
using AlriVik.RestWrapper;

namespace AlriVik.Client
{
    /// <summary>
    /// 注册新组织：填写组织信息和管理员帐户，输入验证码后在服务器开通组织
    /// </summary>
    public partial class FrmOrgRegist : AlriVik.Client.BaseUI.FrmBase
    {
        #region 注册结果

        /// <summary>
        /// 注册成功后服务器分配的组织编号
        /// </summary>
        public new long? OrgID { get; private set; }

        /// <summary>
        /// 管理员登录用户名
        /// </summary>
        public string UserName { get; private set; }

        /// <summary>
        /// 管理员登录密码（明文，登录窗体用它填写密码框）
        /// </summary>
        public string PassWord { get; private set; }

        #endregion

        // Token the check code image was drawn for; the server checks the code against it.
        private string orgToken;
        /// <summary>
        /// Written by the worker thread and handed to the picture box by CheckCodeInvoke, which
        /// then owns it.
        /// </summary>
        private Image checkCodeImage;
        /// <summary>
        /// The model and the typed code are captured on the UI thread before the worker starts, so
        /// the worker never reads controls.
        /// </summary>
        private SYS_OrgInfo registModel;
        private string registCheckCode;
        private ResultInfoExt<SYS_OrgInfo> registResult;

        public FrmOrgRegist()
        {
            InitializeComponent();
        }

        private void FrmOrgRegist_Load(object sender, EventArgs e)
        {
            RefreshCheckCode();
        }

        #region 验证码

        private void picCheckCode_Click(object sender, EventArgs e)
        {
            RefreshCheckCode();
        }

        private void lnkRefreshCode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RefreshCheckCode();
        }

        /// <summary>
        /// 重新申请令牌并下载验证码图片
        /// </summary>
        private void RefreshCheckCode()
        {
            // A code typed for the previous image no longer matches the new token, so it is
            // cleared.
            txtCheckCode.Text = string.Empty;
            EnabledControl(false);
            // The server calls run off the UI thread; input stays disabled until the worker's
            // finally block re-enables it.
            new Thread(CheckCodeProcess).Start();
        }

        private void CheckCodeProcess()
        {
            try
            {
                OrgService service = new OrgService();
                // The image is requested for this token, so the pair must stay together.
                string token = service.GenOrgToken();
                Image image = null;
                using (Stream stream = service.OrgCheckCodeImage(token))
                using (MemoryStream ms = new MemoryStream())
                {
                    // The response stream cannot seek, so it is copied before the image is read.
                    stream.CopyTo(ms);
                    ms.Position = 0;
                    using (Image source = Image.FromStream(ms))
                    {
                        // The image is copied because an image read with Image.FromStream needs
                        // its stream to stay open, and the MemoryStream is disposed when the using
                        // block ends.
                        image = new Bitmap(source);
                    }
                }
                // Both fields are set only after token and image succeed, so a failed download
                // keeps the previous token.
                orgToken = token;
                checkCodeImage = image;
                this.Invoke(new InvokeHandler(CheckCodeInvoke));
            }
            catch (Exception ex)
            {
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

        private void CheckCodeInvoke()
        {
            // The old image is disposed only after it has been replaced, so the picture box never
            // holds a disposed image.
            Image old = picCheckCode.Image;
            picCheckCode.Image = checkCodeImage;
            if (old != null)
            {
                old.Dispose();
            }
        }

        #endregion

        #region 注册

        /// <summary>
        /// 检查注册信息是否完整、合法
        /// </summary>
        private bool CheckRegistProc()
        {
            if (!CheckRequired(txtOrgName, "请输入组织名称!")) return false;
            if (!CheckRequired(txtLinkMan, "请输入联系人!")) return false;
            // Optional; when filled it must be 1 followed by 10 digits, so "13800138000" passes
            // and "2380013800" fails.
            if (txtMobilePhone.Text.Trim().Length > 0 && !Regex.IsMatch(txtMobilePhone.Text.Trim(), @"^1\d{10}$"))
            {
                return Fail(txtMobilePhone, "手机号码格式不正确，应为 11 位数字!");
            }
            if (txtEMail.Text.Trim().Length > 0 && !Regex.IsMatch(txtEMail.Text.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
            {
                return Fail(txtEMail, "电子邮件格式不正确!");
            }
            if (!CheckRequired(txtLoginName, "请输入登录用户名!")) return false;
            // "ab" passes; "a" is too short and "admin_1" fails on the underscore.
            if (!Regex.IsMatch(txtLoginName.Text.Trim(), @"^[A-Za-z0-9]{2,20}$"))
            {
                return Fail(txtLoginName, "登录用户名只能由 2 到 20 位字母或数字组成!");
            }
            // The password is not trimmed, so spaces count toward the six-character minimum.
            if (string.IsNullOrEmpty(txtPassWord.Text))
            {
                return Fail(txtPassWord, "请输入登录密码!");
            }
            if (txtPassWord.Text.Length < 6)
            {
                return Fail(txtPassWord, "登录密码不能少于 6 位!");
            }
            if (txtPassWord.Text != txtPassWord2.Text)
            {
                return Fail(txtPassWord2, "两次输入的密码不一致!");
            }
            if (!CheckRequired(txtCheckCode, "请输入验证码!")) return false;
            // orgToken stays null until the first image download succeeds.
            if (string.IsNullOrEmpty(orgToken))
            {
                Message("验证码没有下载成功，请点击图片重新获取!", MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private bool CheckRequired(TextBox textBox, string message)
        {
            if (textBox.Text.Trim().Length > 0)
            {
                return true;
            }
            return Fail(textBox, message);
        }

        /// <summary>
        /// Always returns false so callers can return its result directly; focus is skipped while
        /// the groups are disabled during a server call.
        /// </summary>
        private bool Fail(TextBox textBox, string message)
        {
            Message(message, MessageBoxIcon.Warning);
            if (textBox.Enabled)
            {
                textBox.Focus();
            }
            return false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!CheckRegistProc())
            {
                return;
            }
            // The login name is also recorded as the creator.
            string loginName = txtLoginName.Text.Trim();
            registModel = new SYS_OrgInfo
            {
                OrgName = txtOrgName.Text.Trim(),
                OrgSimpleName = txtOrgSimpleName.Text.Trim(),
                Industry = txtIndustry.Text.Trim(),
                LinkMan = txtLinkMan.Text.Trim(),
                MobilePhone = txtMobilePhone.Text.Trim(),
                Tel = txtTel.Text.Trim(),
                EMail = txtEMail.Text.Trim(),
                Address = txtAddress.Text.Trim(),
                LoginName = loginName,
                // Passwords travel and are stored DES-encrypted, the same as user passwords.
                LoginPassWord = DESEncrypt.Encrypt(txtPassWord.Text),
                Creator = loginName,
                CreateTime = DateTime.Now,
            };
            registCheckCode = txtCheckCode.Text.Trim();
            EnabledControl(false);
            new Thread(RegistProcess).Start();
        }

        private void RegistProcess()
        {
            try
            {
                // Cleared first so a result from an earlier attempt is not left in place during
                // this call.
                registResult = null;
                registResult = new OrgService().RegistOrg(registModel, registCheckCode, orgToken);
                this.Invoke(new InvokeHandler(RegistInvoke));
            }
            catch (Exception ex)
            {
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

        private void RegistInvoke()
        {
            // On failure the token is refreshed and a new image fetched before the user tries
            // again.
            if (!ProcResultMsg(registResult, "注册失败!"))
            {
                // A used or wrong code is not accepted again, so a new image is fetched.
                RefreshCheckCode();
                return;
            }
            if (registResult.DataExt == null || !registResult.DataExt.OrgID.HasValue)
            {
                Message("注册失败：服务器没有返回组织编号!", MessageBoxIcon.Warning);
                RefreshCheckCode();
                return;
            }
            OrgID = registResult.DataExt.OrgID;
            UserName = registModel.LoginName;
            // The plain password from the text box is kept, not the encrypted value sent in the
            // model.
            PassWord = txtPassWord.Text;
            Message(string.Format("注册成功!{0}组织编号：{1}{0}登录用户：{2}{0}请牢记组织编号，登录时需要输入。",
                Environment.NewLine, OrgID, UserName), MessageBoxIcon.Information);
            // Setting DialogResult closes the form when it is shown as a modal dialog.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        /// <summary>
        /// Shows the progress picture whenever input is disabled, and hides it when input is
        /// re-enabled.
        /// </summary>
        private void EnabledControl(bool value)
        {
            grpOrg.Enabled = value;
            grpUser.Enabled = value;
            btnOK.Enabled = value;
            picProgress.Visible = !value;
        }
    }
}
