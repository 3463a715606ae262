namespace AlriVik.Client
{
    partial class FrmAbout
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
            this.lblProductName = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.grpInfo = new System.Windows.Forms.GroupBox();
            this.lblOrgNameTitle = new System.Windows.Forms.Label();
            this.lblOrgName = new System.Windows.Forms.Label();
            this.lblOrgIDTitle = new System.Windows.Forms.Label();
            this.lblOrgID = new System.Windows.Forms.Label();
            this.lblSysVersionTitle = new System.Windows.Forms.Label();
            this.lblSysVersion = new System.Windows.Forms.Label();
            this.lblEndDateTitle = new System.Windows.Forms.Label();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lblUserTitle = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblContactTitle = new System.Windows.Forms.Label();
            this.lblContact = new System.Windows.Forms.Label();
            this.lblWebSiteTitle = new System.Windows.Forms.Label();
            this.lnkWebSite = new System.Windows.Forms.LinkLabel();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.grpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(148, 320);
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.Font = new System.Drawing.Font("SimSun", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblProductName.ForeColor = System.Drawing.Color.Navy;
            this.lblProductName.Location = new System.Drawing.Point(24, 20);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(69, 19);
            this.lblProductName.Text = "进销存";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(26, 50);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(23, 12);
            this.lblVersion.Text = "Ver";
            // 
            // grpInfo
            // 
            this.grpInfo.Controls.Add(this.lblContact);
            this.grpInfo.Controls.Add(this.lblContactTitle);
            this.grpInfo.Controls.Add(this.lblUser);
            this.grpInfo.Controls.Add(this.lblUserTitle);
            this.grpInfo.Controls.Add(this.lblEndDate);
            this.grpInfo.Controls.Add(this.lblEndDateTitle);
            this.grpInfo.Controls.Add(this.lblSysVersion);
            this.grpInfo.Controls.Add(this.lblSysVersionTitle);
            this.grpInfo.Controls.Add(this.lblOrgID);
            this.grpInfo.Controls.Add(this.lblOrgIDTitle);
            this.grpInfo.Controls.Add(this.lblOrgName);
            this.grpInfo.Controls.Add(this.lblOrgNameTitle);
            this.grpInfo.Location = new System.Drawing.Point(24, 76);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Size = new System.Drawing.Size(392, 178);
            this.grpInfo.TabIndex = 0;
            this.grpInfo.TabStop = false;
            this.grpInfo.Text = "使用信息";
            // 
            // lblOrgNameTitle
            // 
            this.lblOrgNameTitle.AutoSize = true;
            this.lblOrgNameTitle.Location = new System.Drawing.Point(16, 26);
            this.lblOrgNameTitle.Name = "lblOrgNameTitle";
            this.lblOrgNameTitle.Size = new System.Drawing.Size(59, 12);
            this.lblOrgNameTitle.Text = "组织名称:";
            // 
            // lblOrgName
            // 
            this.lblOrgName.AutoSize = true;
            this.lblOrgName.Location = new System.Drawing.Point(92, 26);
            this.lblOrgName.Name = "lblOrgName";
            this.lblOrgName.Size = new System.Drawing.Size(0, 12);
            this.lblOrgName.Text = "";
            // 
            // lblOrgIDTitle
            // 
            this.lblOrgIDTitle.AutoSize = true;
            this.lblOrgIDTitle.Location = new System.Drawing.Point(16, 50);
            this.lblOrgIDTitle.Name = "lblOrgIDTitle";
            this.lblOrgIDTitle.Size = new System.Drawing.Size(59, 12);
            this.lblOrgIDTitle.Text = "组织编号:";
            // 
            // lblOrgID
            // 
            this.lblOrgID.AutoSize = true;
            this.lblOrgID.Location = new System.Drawing.Point(92, 50);
            this.lblOrgID.Name = "lblOrgID";
            this.lblOrgID.Size = new System.Drawing.Size(0, 12);
            this.lblOrgID.Text = "";
            // 
            // lblSysVersionTitle
            // 
            this.lblSysVersionTitle.AutoSize = true;
            this.lblSysVersionTitle.Location = new System.Drawing.Point(16, 74);
            this.lblSysVersionTitle.Name = "lblSysVersionTitle";
            this.lblSysVersionTitle.Size = new System.Drawing.Size(59, 12);
            this.lblSysVersionTitle.Text = "系统版本:";
            // 
            // lblSysVersion
            // 
            this.lblSysVersion.AutoSize = true;
            this.lblSysVersion.Location = new System.Drawing.Point(92, 74);
            this.lblSysVersion.Name = "lblSysVersion";
            this.lblSysVersion.Size = new System.Drawing.Size(0, 12);
            this.lblSysVersion.Text = "";
            // 
            // lblEndDateTitle
            // 
            this.lblEndDateTitle.AutoSize = true;
            this.lblEndDateTitle.Location = new System.Drawing.Point(16, 98);
            this.lblEndDateTitle.Name = "lblEndDateTitle";
            this.lblEndDateTitle.Size = new System.Drawing.Size(59, 12);
            this.lblEndDateTitle.Text = "服务期限:";
            // 
            // lblEndDate
            // 
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Location = new System.Drawing.Point(92, 98);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(0, 12);
            this.lblEndDate.Text = "";
            // 
            // lblUserTitle
            // 
            this.lblUserTitle.AutoSize = true;
            this.lblUserTitle.Location = new System.Drawing.Point(16, 122);
            this.lblUserTitle.Name = "lblUserTitle";
            this.lblUserTitle.Size = new System.Drawing.Size(59, 12);
            this.lblUserTitle.Text = "当前用户:";
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(92, 122);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(0, 12);
            this.lblUser.Text = "";
            // 
            // lblContactTitle
            // 
            this.lblContactTitle.AutoSize = true;
            this.lblContactTitle.Location = new System.Drawing.Point(16, 146);
            this.lblContactTitle.Name = "lblContactTitle";
            this.lblContactTitle.Size = new System.Drawing.Size(59, 12);
            this.lblContactTitle.Text = "联系方式:";
            // 
            // lblContact
            // 
            this.lblContact.AutoSize = true;
            this.lblContact.Location = new System.Drawing.Point(92, 146);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(0, 12);
            this.lblContact.Text = "";
            // 
            // lblWebSiteTitle
            // 
            this.lblWebSiteTitle.AutoSize = true;
            this.lblWebSiteTitle.Location = new System.Drawing.Point(24, 268);
            this.lblWebSiteTitle.Name = "lblWebSiteTitle";
            this.lblWebSiteTitle.Size = new System.Drawing.Size(59, 12);
            this.lblWebSiteTitle.Text = "官方网站:";
            // 
            // lnkWebSite
            // 
            this.lnkWebSite.AutoSize = true;
            this.lnkWebSite.Location = new System.Drawing.Point(100, 268);
            this.lnkWebSite.Name = "lnkWebSite";
            this.lnkWebSite.Size = new System.Drawing.Size(0, 12);
            this.lnkWebSite.TabIndex = 2;
            this.lnkWebSite.TabStop = true;
            this.lnkWebSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWebSite_LinkClicked);
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Location = new System.Drawing.Point(24, 292);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(0, 12);
            this.lblCopyright.Text = "";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(343, 310);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(73, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 352);
            this.CancelButton = this.btnOK;
            this.AcceptButton = this.btnOK;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lnkWebSite);
            this.Controls.Add(this.lblWebSiteTitle);
            this.Controls.Add(this.grpInfo);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblProductName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "关于本系统";
            this.Text = "关于本系统";
            this.Load += new System.EventHandler(this.FrmAbout_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.lblProductName, 0);
            this.Controls.SetChildIndex(this.lblVersion, 0);
            this.Controls.SetChildIndex(this.grpInfo, 0);
            this.Controls.SetChildIndex(this.lblWebSiteTitle, 0);
            this.Controls.SetChildIndex(this.lnkWebSite, 0);
            this.Controls.SetChildIndex(this.lblCopyright, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.grpInfo.ResumeLayout(false);
            this.grpInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.GroupBox grpInfo;
        private System.Windows.Forms.Label lblOrgNameTitle;
        private System.Windows.Forms.Label lblOrgName;
        private System.Windows.Forms.Label lblOrgIDTitle;
        private System.Windows.Forms.Label lblOrgID;
        private System.Windows.Forms.Label lblSysVersionTitle;
        private System.Windows.Forms.Label lblSysVersion;
        private System.Windows.Forms.Label lblEndDateTitle;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Label lblUserTitle;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Label lblContactTitle;
        private System.Windows.Forms.Label lblContact;
        private System.Windows.Forms.Label lblWebSiteTitle;
        private System.Windows.Forms.LinkLabel lnkWebSite;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.Button btnOK;
    }
}
