namespace AlriVik.Client
{
    partial class FrmLogin
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.txtUser = new System.Windows.Forms.ComboBox();
            this.txtPW = new System.Windows.Forms.TextBox();
            this.chkSavePw = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblLogin = new System.Windows.Forms.Label();
            this.lblSettings = new System.Windows.Forms.Label();
            this.lblRegist = new System.Windows.Forms.Label();
            this.txtOrgID = new YCMIS.Controls.YCTextBox();
            this.lblVerInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(285, 251);
            this.picProgress.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            // 
            // txtUser
            // 
            this.txtUser.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUser.ForeColor = System.Drawing.Color.Black;
            this.txtUser.Location = new System.Drawing.Point(191, 172);
            this.txtUser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(242, 25);
            this.txtUser.Sorted = true;
            this.txtUser.TabIndex = 22;
            this.txtUser.SelectedIndexChanged += new System.EventHandler(this.txtUser_SelectedIndexChanged);
            this.txtUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUser_KeyDown);
            // 
            // txtPW
            // 
            this.txtPW.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPW.ForeColor = System.Drawing.Color.Black;
            this.txtPW.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtPW.Location = new System.Drawing.Point(191, 210);
            this.txtPW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPW.MaxLength = 20;
            this.txtPW.Name = "txtPW";
            this.txtPW.PasswordChar = '●';
            this.txtPW.Size = new System.Drawing.Size(242, 27);
            this.txtPW.TabIndex = 23;
            // 
            // chkSavePw
            // 
            this.chkSavePw.AutoSize = true;
            this.chkSavePw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSavePw.Font = new System.Drawing.Font("SimSun", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSavePw.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkSavePw.Location = new System.Drawing.Point(191, 250);
            this.chkSavePw.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSavePw.Name = "chkSavePw";
            this.chkSavePw.Size = new System.Drawing.Size(83, 19);
            this.chkSavePw.TabIndex = 40;
            this.chkSavePw.Text = "记住密码";
            this.chkSavePw.UseVisualStyleBackColor = true;
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
            // 
            // lblLogin
            // 
            this.lblLogin.BackColor = System.Drawing.Color.Transparent;
            this.lblLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLogin.Location = new System.Drawing.Point(186, 282);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(123, 31);
            this.lblLogin.TabIndex = 60;
            this.lblLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // lblSettings
            // 
            this.lblSettings.BackColor = System.Drawing.Color.Transparent;
            this.lblSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSettings.Location = new System.Drawing.Point(704, 348);
            this.lblSettings.Name = "lblSettings";
            this.lblSettings.Size = new System.Drawing.Size(83, 31);
            this.lblSettings.TabIndex = 61;
            this.lblSettings.Visible = false;
            this.lblSettings.Click += new System.EventHandler(this.lblSettings_Click);
            // 
            // lblRegist
            // 
            this.lblRegist.BackColor = System.Drawing.Color.Transparent;
            this.lblRegist.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRegist.Location = new System.Drawing.Point(520, 276);
            this.lblRegist.Name = "lblRegist";
            this.lblRegist.Size = new System.Drawing.Size(124, 36);
            this.lblRegist.TabIndex = 62;
            this.lblRegist.Click += new System.EventHandler(this.btnRegist_Click);
            // 
            // txtOrgID
            // 
            this.txtOrgID.AllowNull = true;
            this.txtOrgID.DataField = null;
            this.txtOrgID.DataName = null;
            this.txtOrgID.DataType = System.TypeCode.Empty;
            this.txtOrgID.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOrgID.ForeColor = System.Drawing.Color.Black;
            this.txtOrgID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtOrgID.IsLock = false;
            this.txtOrgID.IsPrimaryKey = false;
            this.txtOrgID.IsReadOnlyPlaceHolder = false;
            this.txtOrgID.Location = new System.Drawing.Point(191, 132);
            this.txtOrgID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOrgID.MaxLength = 20;
            this.txtOrgID.Name = "txtOrgID";
            this.txtOrgID.PlaceHolder = "注册后自动生成";
            this.txtOrgID.PlaceHolderColor = System.Drawing.Color.Silver;
            this.txtOrgID.Size = new System.Drawing.Size(242, 27);
            this.txtOrgID.TabIndex = 63;
            // 
            // lblVerInfo
            // 
            this.lblVerInfo.AutoSize = true;
            this.lblVerInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblVerInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblVerInfo.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblVerInfo.Location = new System.Drawing.Point(399, 58);
            this.lblVerInfo.Name = "lblVerInfo";
            this.lblVerInfo.Size = new System.Drawing.Size(77, 12);
            this.lblVerInfo.TabIndex = 64;
            this.lblVerInfo.Text = "Ver 1.1.7.24";
            // 
            // FrmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AlriVik.Client.Properties.Resources.LoginBg1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(799, 388);
            this.Controls.Add(this.lblVerInfo);
            this.Controls.Add(this.txtOrgID);
            this.Controls.Add(this.lblRegist);
            this.Controls.Add(this.lblSettings);
            this.Controls.Add(this.lblLogin);
            this.Controls.Add(this.chkSavePw);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.txtPW);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "进销存管理系统";
            this.Text = "进销存管理系统";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLogin_FormClosing);
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmLogin_KeyDown);
            this.Controls.SetChildIndex(this.txtPW, 0);
            this.Controls.SetChildIndex(this.txtUser, 0);
            this.Controls.SetChildIndex(this.chkSavePw, 0);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.lblLogin, 0);
            this.Controls.SetChildIndex(this.lblSettings, 0);
            this.Controls.SetChildIndex(this.lblRegist, 0);
            this.Controls.SetChildIndex(this.txtOrgID, 0);
            this.Controls.SetChildIndex(this.lblVerInfo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox txtUser;
        private System.Windows.Forms.TextBox txtPW;
        private System.Windows.Forms.CheckBox chkSavePw;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblLogin;
        private System.Windows.Forms.Label lblSettings;
        private System.Windows.Forms.Label lblRegist;
        private YCMIS.Controls.YCTextBox txtOrgID;
        private System.Windows.Forms.Label lblVerInfo;
    }
}
