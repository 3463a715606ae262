namespace AlriVik.Client
{
    partial class FrmOrgRegist
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpOrg = new System.Windows.Forms.GroupBox();
            this.lblOrgName = new System.Windows.Forms.Label();
            this.txtOrgName = new System.Windows.Forms.TextBox();
            this.lblOrgSimpleName = new System.Windows.Forms.Label();
            this.txtOrgSimpleName = new System.Windows.Forms.TextBox();
            this.lblIndustry = new System.Windows.Forms.Label();
            this.txtIndustry = new System.Windows.Forms.TextBox();
            this.lblLinkMan = new System.Windows.Forms.Label();
            this.txtLinkMan = new System.Windows.Forms.TextBox();
            this.lblMobilePhone = new System.Windows.Forms.Label();
            this.txtMobilePhone = new System.Windows.Forms.TextBox();
            this.lblTel = new System.Windows.Forms.Label();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.lblEMail = new System.Windows.Forms.Label();
            this.txtEMail = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.grpUser = new System.Windows.Forms.GroupBox();
            this.lblLoginName = new System.Windows.Forms.Label();
            this.txtLoginName = new System.Windows.Forms.TextBox();
            this.lblLoginTip = new System.Windows.Forms.Label();
            this.lblPassWord = new System.Windows.Forms.Label();
            this.txtPassWord = new System.Windows.Forms.TextBox();
            this.lblPassWord2 = new System.Windows.Forms.Label();
            this.txtPassWord2 = new System.Windows.Forms.TextBox();
            this.lblCheckCode = new System.Windows.Forms.Label();
            this.txtCheckCode = new System.Windows.Forms.TextBox();
            this.picCheckCode = new System.Windows.Forms.PictureBox();
            this.lnkRefreshCode = new System.Windows.Forms.LinkLabel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckCode)).BeginInit();
            this.grpOrg.SuspendLayout();
            this.grpUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(170, 352);
            // 
            // grpOrg
            // 
            this.grpOrg.Controls.Add(this.txtAddress);
            this.grpOrg.Controls.Add(this.lblAddress);
            this.grpOrg.Controls.Add(this.txtEMail);
            this.grpOrg.Controls.Add(this.lblEMail);
            this.grpOrg.Controls.Add(this.txtTel);
            this.grpOrg.Controls.Add(this.lblTel);
            this.grpOrg.Controls.Add(this.txtMobilePhone);
            this.grpOrg.Controls.Add(this.lblMobilePhone);
            this.grpOrg.Controls.Add(this.txtLinkMan);
            this.grpOrg.Controls.Add(this.lblLinkMan);
            this.grpOrg.Controls.Add(this.txtIndustry);
            this.grpOrg.Controls.Add(this.lblIndustry);
            this.grpOrg.Controls.Add(this.txtOrgSimpleName);
            this.grpOrg.Controls.Add(this.lblOrgSimpleName);
            this.grpOrg.Controls.Add(this.txtOrgName);
            this.grpOrg.Controls.Add(this.lblOrgName);
            this.grpOrg.Location = new System.Drawing.Point(16, 12);
            this.grpOrg.Name = "grpOrg";
            this.grpOrg.Size = new System.Drawing.Size(470, 170);
            this.grpOrg.TabIndex = 0;
            this.grpOrg.TabStop = false;
            this.grpOrg.Text = "组织信息";
            // 
            // lblOrgName
            // 
            this.lblOrgName.AutoSize = true;
            this.lblOrgName.Location = new System.Drawing.Point(16, 28);
            this.lblOrgName.Name = "lblOrgName";
            this.lblOrgName.Size = new System.Drawing.Size(59, 12);
            this.lblOrgName.Text = "组织名称:";
            // 
            // txtOrgName
            // 
            this.txtOrgName.Location = new System.Drawing.Point(92, 24);
            this.txtOrgName.Name = "txtOrgName";
            this.txtOrgName.Size = new System.Drawing.Size(362, 21);
            this.txtOrgName.TabIndex = 0;
            // 
            // lblOrgSimpleName
            // 
            this.lblOrgSimpleName.AutoSize = true;
            this.lblOrgSimpleName.Location = new System.Drawing.Point(16, 58);
            this.lblOrgSimpleName.Name = "lblOrgSimpleName";
            this.lblOrgSimpleName.Size = new System.Drawing.Size(59, 12);
            this.lblOrgSimpleName.Text = "组织简称:";
            // 
            // txtOrgSimpleName
            // 
            this.txtOrgSimpleName.Location = new System.Drawing.Point(92, 54);
            this.txtOrgSimpleName.Name = "txtOrgSimpleName";
            this.txtOrgSimpleName.Size = new System.Drawing.Size(140, 21);
            this.txtOrgSimpleName.TabIndex = 1;
            // 
            // lblIndustry
            // 
            this.lblIndustry.AutoSize = true;
            this.lblIndustry.Location = new System.Drawing.Point(248, 58);
            this.lblIndustry.Name = "lblIndustry";
            this.lblIndustry.Size = new System.Drawing.Size(59, 12);
            this.lblIndustry.Text = "所属行业:";
            // 
            // txtIndustry
            // 
            this.txtIndustry.Location = new System.Drawing.Point(314, 54);
            this.txtIndustry.Name = "txtIndustry";
            this.txtIndustry.Size = new System.Drawing.Size(140, 21);
            this.txtIndustry.TabIndex = 2;
            // 
            // lblLinkMan
            // 
            this.lblLinkMan.AutoSize = true;
            this.lblLinkMan.Location = new System.Drawing.Point(16, 88);
            this.lblLinkMan.Name = "lblLinkMan";
            this.lblLinkMan.Size = new System.Drawing.Size(59, 12);
            this.lblLinkMan.Text = "联 系 人:";
            // 
            // txtLinkMan
            // 
            this.txtLinkMan.Location = new System.Drawing.Point(92, 84);
            this.txtLinkMan.Name = "txtLinkMan";
            this.txtLinkMan.Size = new System.Drawing.Size(140, 21);
            this.txtLinkMan.TabIndex = 3;
            // 
            // lblMobilePhone
            // 
            this.lblMobilePhone.AutoSize = true;
            this.lblMobilePhone.Location = new System.Drawing.Point(248, 88);
            this.lblMobilePhone.Name = "lblMobilePhone";
            this.lblMobilePhone.Size = new System.Drawing.Size(59, 12);
            this.lblMobilePhone.Text = "手机号码:";
            // 
            // txtMobilePhone
            // 
            this.txtMobilePhone.Location = new System.Drawing.Point(314, 84);
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.Size = new System.Drawing.Size(140, 21);
            this.txtMobilePhone.TabIndex = 4;
            // 
            // lblTel
            // 
            this.lblTel.AutoSize = true;
            this.lblTel.Location = new System.Drawing.Point(16, 118);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(59, 12);
            this.lblTel.Text = "办公电话:";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(92, 114);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(140, 21);
            this.txtTel.TabIndex = 5;
            // 
            // lblEMail
            // 
            this.lblEMail.AutoSize = true;
            this.lblEMail.Location = new System.Drawing.Point(248, 118);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(59, 12);
            this.lblEMail.Text = "电子邮件:";
            // 
            // txtEMail
            // 
            this.txtEMail.Location = new System.Drawing.Point(314, 114);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Size = new System.Drawing.Size(140, 21);
            this.txtEMail.TabIndex = 6;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(16, 148);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(59, 12);
            this.lblAddress.Text = "联系地址:";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(92, 144);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(362, 21);
            this.txtAddress.TabIndex = 7;
            // 
            // grpUser
            // 
            this.grpUser.Controls.Add(this.lnkRefreshCode);
            this.grpUser.Controls.Add(this.picCheckCode);
            this.grpUser.Controls.Add(this.txtCheckCode);
            this.grpUser.Controls.Add(this.lblCheckCode);
            this.grpUser.Controls.Add(this.txtPassWord2);
            this.grpUser.Controls.Add(this.lblPassWord2);
            this.grpUser.Controls.Add(this.txtPassWord);
            this.grpUser.Controls.Add(this.lblPassWord);
            this.grpUser.Controls.Add(this.lblLoginTip);
            this.grpUser.Controls.Add(this.txtLoginName);
            this.grpUser.Controls.Add(this.lblLoginName);
            this.grpUser.Location = new System.Drawing.Point(16, 190);
            this.grpUser.Name = "grpUser";
            this.grpUser.Size = new System.Drawing.Size(470, 142);
            this.grpUser.TabIndex = 1;
            this.grpUser.TabStop = false;
            this.grpUser.Text = "管理员帐户";
            // 
            // lblLoginName
            // 
            this.lblLoginName.AutoSize = true;
            this.lblLoginName.Location = new System.Drawing.Point(16, 28);
            this.lblLoginName.Name = "lblLoginName";
            this.lblLoginName.Size = new System.Drawing.Size(59, 12);
            this.lblLoginName.Text = "登录用户:";
            // 
            // txtLoginName
            // 
            this.txtLoginName.Location = new System.Drawing.Point(92, 24);
            this.txtLoginName.Name = "txtLoginName";
            this.txtLoginName.Size = new System.Drawing.Size(140, 21);
            this.txtLoginName.TabIndex = 0;
            // 
            // lblLoginTip
            // 
            this.lblLoginTip.AutoSize = true;
            this.lblLoginTip.Location = new System.Drawing.Point(238, 28);
            this.lblLoginTip.Name = "lblLoginTip";
            this.lblLoginTip.Size = new System.Drawing.Size(0, 12);
            this.lblLoginTip.Text = "（字母或数字，注册后作为系统管理员登录）";
            // 
            // lblPassWord
            // 
            this.lblPassWord.AutoSize = true;
            this.lblPassWord.Location = new System.Drawing.Point(16, 58);
            this.lblPassWord.Name = "lblPassWord";
            this.lblPassWord.Size = new System.Drawing.Size(59, 12);
            this.lblPassWord.Text = "登录密码:";
            // 
            // txtPassWord
            // 
            this.txtPassWord.Location = new System.Drawing.Point(92, 54);
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.Size = new System.Drawing.Size(140, 21);
            this.txtPassWord.TabIndex = 1;
            this.txtPassWord.PasswordChar = '*';
            // 
            // lblPassWord2
            // 
            this.lblPassWord2.AutoSize = true;
            this.lblPassWord2.Location = new System.Drawing.Point(248, 58);
            this.lblPassWord2.Name = "lblPassWord2";
            this.lblPassWord2.Size = new System.Drawing.Size(59, 12);
            this.lblPassWord2.Text = "确认密码:";
            // 
            // txtPassWord2
            // 
            this.txtPassWord2.Location = new System.Drawing.Point(314, 54);
            this.txtPassWord2.Name = "txtPassWord2";
            this.txtPassWord2.Size = new System.Drawing.Size(140, 21);
            this.txtPassWord2.TabIndex = 2;
            this.txtPassWord2.PasswordChar = '*';
            // 
            // lblCheckCode
            // 
            this.lblCheckCode.AutoSize = true;
            this.lblCheckCode.Location = new System.Drawing.Point(16, 100);
            this.lblCheckCode.Name = "lblCheckCode";
            this.lblCheckCode.Size = new System.Drawing.Size(59, 12);
            this.lblCheckCode.Text = "验 证 码:";
            // 
            // txtCheckCode
            // 
            this.txtCheckCode.Location = new System.Drawing.Point(92, 96);
            this.txtCheckCode.Name = "txtCheckCode";
            this.txtCheckCode.Size = new System.Drawing.Size(80, 21);
            this.txtCheckCode.TabIndex = 3;
            // 
            // picCheckCode
            // 
            this.picCheckCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCheckCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCheckCode.Location = new System.Drawing.Point(180, 90);
            this.picCheckCode.Name = "picCheckCode";
            this.picCheckCode.Size = new System.Drawing.Size(82, 30);
            this.picCheckCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCheckCode.TabIndex = 4;
            this.picCheckCode.TabStop = false;
            this.picCheckCode.Click += new System.EventHandler(this.picCheckCode_Click);
            // 
            // lnkRefreshCode
            // 
            this.lnkRefreshCode.AutoSize = true;
            this.lnkRefreshCode.Location = new System.Drawing.Point(270, 100);
            this.lnkRefreshCode.Name = "lnkRefreshCode";
            this.lnkRefreshCode.Size = new System.Drawing.Size(89, 12);
            this.lnkRefreshCode.TabIndex = 5;
            this.lnkRefreshCode.TabStop = true;
            this.lnkRefreshCode.Text = "看不清，换一张";
            this.lnkRefreshCode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRefreshCode_LinkClicked);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(330, 344);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(73, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "注册";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(413, 344);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmOrgRegist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 386);
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpUser);
            this.Controls.Add(this.grpOrg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOrgRegist";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "注册新组织";
            this.Text = "注册新组织";
            this.Load += new System.EventHandler(this.FrmOrgRegist_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.grpOrg, 0);
            this.Controls.SetChildIndex(this.grpUser, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckCode)).EndInit();
            this.grpOrg.ResumeLayout(false);
            this.grpOrg.PerformLayout();
            this.grpUser.ResumeLayout(false);
            this.grpUser.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpOrg;
        private System.Windows.Forms.Label lblOrgName;
        private System.Windows.Forms.TextBox txtOrgName;
        private System.Windows.Forms.Label lblOrgSimpleName;
        private System.Windows.Forms.TextBox txtOrgSimpleName;
        private System.Windows.Forms.Label lblIndustry;
        private System.Windows.Forms.TextBox txtIndustry;
        private System.Windows.Forms.Label lblLinkMan;
        private System.Windows.Forms.TextBox txtLinkMan;
        private System.Windows.Forms.Label lblMobilePhone;
        private System.Windows.Forms.TextBox txtMobilePhone;
        private System.Windows.Forms.Label lblTel;
        private System.Windows.Forms.TextBox txtTel;
        private System.Windows.Forms.Label lblEMail;
        private System.Windows.Forms.TextBox txtEMail;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.GroupBox grpUser;
        private System.Windows.Forms.Label lblLoginName;
        private System.Windows.Forms.TextBox txtLoginName;
        private System.Windows.Forms.Label lblLoginTip;
        private System.Windows.Forms.Label lblPassWord;
        private System.Windows.Forms.TextBox txtPassWord;
        private System.Windows.Forms.Label lblPassWord2;
        private System.Windows.Forms.TextBox txtPassWord2;
        private System.Windows.Forms.Label lblCheckCode;
        private System.Windows.Forms.TextBox txtCheckCode;
        private System.Windows.Forms.PictureBox picCheckCode;
        private System.Windows.Forms.LinkLabel lnkRefreshCode;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
