using System;
using System.Windows.Forms;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.Client.Utility;

namespace AlriVik.Client
{
    /// <summary>
    /// 关于本系统：程序名称、版本、当前组织的使用信息和联系方式
    /// </summary>
    public partial class FrmAbout : AlriVik.Client.BaseUI.FrmBase
    {
        public FrmAbout()
        {
            InitializeComponent();
        }

        private void FrmAbout_Load(object sender, EventArgs e)
        {
            lblProductName.Text = Application.ProductName;
            // AppVersion is the version read from the update list, which is what the update
            // check compares; the assembly version is shown beside it when the two differ.
            string version = Constant.AppVersion;
            lblVersion.Text = version == Application.ProductVersion
                ? string.Format("Ver {0}", version)
                : string.Format("Ver {0}  (程序 {1})", version, Application.ProductVersion);

            // OrgInfo is downloaded in the background after login, so it may still be empty.
            SYS_OrgInfo org = Constant.OrgInfo;
            if (org != null)
            {
                lblOrgName.Text = org.OrgName;
                lblOrgID.Text = string.Format("{0}", org.OrgID);
                lblSysVersion.Text = ((EnumSystemType)(org.SysVersion ?? 0)).ToString();
                lblEndDate.Text = org.EndDate.HasValue
                    ? string.Format("{0:yyyy-MM-dd}{1}", org.EndDate.Value, (org.IsPay ?? false) ? string.Empty : "（试用）")
                    : "不限";
            }
            else
            {
                lblOrgName.Text = "（尚未取得组织信息）";
            }

            if (Constant.LoginUser != null)
            {
                lblUser.Text = string.Format("{0} ({1})", Constant.LoginUser.UserName, Constant.LoginUser.EmployName);
            }

            WinFormConfiguration settings = WinFormConfiguration.Settings;
            if (settings != null)
            {
                lblContact.Text = string.Format("QQ: {0}    E-Mail: {1}", settings.QQ, settings.EMail);
                lnkWebSite.Text = settings.OfficalWebSite;
            }
            lblCopyright.Text = string.Format("Copyright © {0} {1}", DateTime.Now.Year, Application.CompanyName);
        }

        private void lnkWebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (string.IsNullOrEmpty(lnkWebSite.Text))
            {
                return;
            }
            try
            {
                // Opened the same way as the main window's web site link.
                System.Diagnostics.Process.Start("iexplore.exe", lnkWebSite.Text);
            }
            catch (Exception ex)
            {
                Message(ex, MessageBoxIcon.Warning);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
