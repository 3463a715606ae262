using AlriVik.Client.Utility;
using YCMIS.Controls;
namespace AlriVik.Client.AccessControl
{
    partial class FrmSYS_UserEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblUserName;
        private YCTextBox txtUserName;
        private System.Windows.Forms.Label lblPassWord;
        private YCTextBox txtPassWord;
        private System.Windows.Forms.Label lblEmployID;
        private YCCheckBox chkIsAdmin;
        private System.Windows.Forms.Label lblMemo;
        private YCTextBox txtMemo;
        private YCCheckBox chkDisabled;
        private System.Windows.Forms.Label label1;




        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUserName = new YCMIS.Controls.YCTextBox();
            this.lblPassWord = new System.Windows.Forms.Label();
            this.txtPassWord = new YCMIS.Controls.YCTextBox();
            this.lblEmployID = new System.Windows.Forms.Label();
            this.chkIsAdmin = new YCMIS.Controls.YCCheckBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtMemo = new YCMIS.Controls.YCTextBox();
            this.chkDisabled = new YCMIS.Controls.YCCheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPassword2 = new YCMIS.Controls.YCTextBox();
            this.cboEmployID = new YCMIS.Controls.YCComboBox();
            this.cboRole = new YCMIS.Controls.YCComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ycTabControl1 = new YCMIS.Controls.YCTabControl();
            this.tab基本信息 = new System.Windows.Forms.TabPage();
            this.tab业务数据权限 = new System.Windows.Forms.TabPage();
            this.ctrl业务数据权限1 = new AlriVik.Client.AccessControl.ctrl业务数据权限();
            this.tab仓库权限 = new System.Windows.Forms.TabPage();
            this.ctrl仓库权限1 = new ctrl仓库权限();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.ycTabControl1.SuspendLayout();
            this.tab基本信息.SuspendLayout();
            this.tab业务数据权限.SuspendLayout();
            this.tab仓库权限.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(165, 359);
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(99, 26);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(47, 12);
            this.lblUserName.TabIndex = 3;
            this.lblUserName.Text = "用户名:";
            // 
            // txtUserName
            // 
            this.txtUserName.AllowNull = false;
            this.txtUserName.DataField = "UserName";
            this.txtUserName.DataName = "用户名";
            this.txtUserName.DataType = System.TypeCode.String;
            this.txtUserName.IsLock = false;
            this.txtUserName.IsPrimaryKey = false;
            this.txtUserName.Location = new System.Drawing.Point(148, 23);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(246, 21);
            this.txtUserName.TabIndex = 0;
            // 
            // lblPassWord
            // 
            this.lblPassWord.AutoSize = true;
            this.lblPassWord.Location = new System.Drawing.Point(111, 65);
            this.lblPassWord.Name = "lblPassWord";
            this.lblPassWord.Size = new System.Drawing.Size(35, 12);
            this.lblPassWord.TabIndex = 4;
            this.lblPassWord.Text = "密码:";
            // 
            // txtPassWord
            // 
            this.txtPassWord.AllowNull = false;
            this.txtPassWord.DataField = "PassWord";
            this.txtPassWord.DataName = "密码";
            this.txtPassWord.DataType = System.TypeCode.String;
            this.txtPassWord.IsLock = false;
            this.txtPassWord.IsPrimaryKey = false;
            this.txtPassWord.Location = new System.Drawing.Point(148, 61);
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.PasswordChar = '*';
            this.txtPassWord.Size = new System.Drawing.Size(246, 21);
            this.txtPassWord.TabIndex = 1;
            // 
            // lblEmployID
            // 
            this.lblEmployID.AutoSize = true;
            this.lblEmployID.Location = new System.Drawing.Point(87, 140);
            this.lblEmployID.Name = "lblEmployID";
            this.lblEmployID.Size = new System.Drawing.Size(59, 12);
            this.lblEmployID.TabIndex = 5;
            this.lblEmployID.Text = "职员名称:";
            // 
            // chkIsAdmin
            // 
            this.chkIsAdmin.AllowNull = true;
            this.chkIsAdmin.AutoSize = true;
            this.chkIsAdmin.DataField = "IsAdmin";
            this.chkIsAdmin.DataName = "IsAdmin";
            this.chkIsAdmin.DataType = System.TypeCode.SByte;
            this.chkIsAdmin.IsLock = false;
            this.chkIsAdmin.IsPrimaryKey = false;
            this.chkIsAdmin.Location = new System.Drawing.Point(148, 296);
            this.chkIsAdmin.Name = "chkIsAdmin";
            this.chkIsAdmin.Size = new System.Drawing.Size(228, 16);
            this.chkIsAdmin.TabIndex = 6;
            this.chkIsAdmin.Text = "管理员  （拥有系统的全部操作权限）";
            this.chkIsAdmin.CheckedChanged +=new System.EventHandler(chkIsAdmin_CheckedChanged);
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(111, 238);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(35, 12);
            this.lblMemo.TabIndex = 8;
            this.lblMemo.Text = "备注:";
            // 
            // txtMemo
            // 
            this.txtMemo.AllowNull = true;
            this.txtMemo.DataField = "Memo";
            this.txtMemo.DataName = "Memo";
            this.txtMemo.DataType = System.TypeCode.String;
            this.txtMemo.IsLock = false;
            this.txtMemo.IsPrimaryKey = false;
            this.txtMemo.Location = new System.Drawing.Point(148, 211);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(246, 68);
            this.txtMemo.TabIndex = 5;
            // 
            // chkDisabled
            // 
            this.chkDisabled.AllowNull = true;
            this.chkDisabled.AutoSize = true;
            this.chkDisabled.DataField = "Disabled";
            this.chkDisabled.DataName = "Disabled";
            this.chkDisabled.DataType = System.TypeCode.SByte;
            this.chkDisabled.IsLock = false;
            this.chkDisabled.IsPrimaryKey = false;
            this.chkDisabled.Location = new System.Drawing.Point(148, 329);
            this.chkDisabled.Name = "chkDisabled";
            this.chkDisabled.Size = new System.Drawing.Size(108, 16);
            this.chkDisabled.TabIndex = 7;
            this.chkDisabled.Text = "停止使用该用户";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(63, 105);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "再次输入密码:";
            // 
            // txtPassword2
            // 
            this.txtPassword2.AllowNull = false;
            this.txtPassword2.DataField = "";
            this.txtPassword2.DataName = "";
            this.txtPassword2.DataType = System.TypeCode.String;
            this.txtPassword2.IsLock = false;
            this.txtPassword2.IsPrimaryKey = false;
            this.txtPassword2.Location = new System.Drawing.Point(148, 99);
            this.txtPassword2.Name = "txtPassword2";
            this.txtPassword2.PasswordChar = '*';
            this.txtPassword2.Size = new System.Drawing.Size(246, 21);
            this.txtPassword2.TabIndex = 2;
            // 
            // cboEmployID
            // 
            this.cboEmployID.AllowNull = false;
            this.cboEmployID.DataField = "EmployID";
            this.cboEmployID.DataName = "职员名称";
            this.cboEmployID.DataType = System.TypeCode.String;
            this.cboEmployID.DisplayMember = "Value";
            this.cboEmployID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmployID.IsLock = false;
            this.cboEmployID.IsPrimaryKey = false;
            this.cboEmployID.Location = new System.Drawing.Point(148, 137);
            this.cboEmployID.MaxLength = 100;
            this.cboEmployID.Name = "cboEmployID";
            this.cboEmployID.Size = new System.Drawing.Size(246, 20);
            this.cboEmployID.TabIndex = 3;
            this.cboEmployID.ValueMember = "Key";
            // 
            // cboRole
            // 
            this.cboRole.AllowNull = true;
            this.cboRole.DataField = "RoleID";
            this.cboRole.DataName = "用户角色";
            this.cboRole.DataType = System.TypeCode.Int64;
            this.cboRole.DisplayMember = "Value";
            this.cboRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRole.IsLock = false;
            this.cboRole.IsPrimaryKey = false;
            this.cboRole.Location = new System.Drawing.Point(148, 174);
            this.cboRole.MaxLength = 100;
            this.cboRole.Name = "cboRole";
            this.cboRole.Size = new System.Drawing.Size(246, 20);
            this.cboRole.TabIndex = 4;
            this.cboRole.ValueMember = "Key";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(87, 177);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "用户角色:";
            // 
            // ycTabControl1
            // 
            this.ycTabControl1.Controls.Add(this.tab基本信息);
            this.ycTabControl1.Controls.Add(this.tab业务数据权限);
            this.ycTabControl1.Controls.Add(this.tab仓库权限);
            this.ycTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ycTabControl1.ItemSize = new System.Drawing.Size(60, 23);
            this.ycTabControl1.Location = new System.Drawing.Point(0, 34);
            this.ycTabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.ycTabControl1.Name = "ycTabControl1";
            this.ycTabControl1.Padding = new System.Drawing.Point(0, 0);
            this.ycTabControl1.SelectedIndex = 0;
            this.ycTabControl1.Size = new System.Drawing.Size(518, 435);
            this.ycTabControl1.TabIndex = 0;
            // 
            // tab基本信息
            // 
            this.tab基本信息.BackColor = System.Drawing.Color.AliceBlue;
            this.tab基本信息.Controls.Add(this.cboRole);
            this.tab基本信息.Controls.Add(this.txtUserName);
            this.tab基本信息.Controls.Add(this.label2);
            this.tab基本信息.Controls.Add(this.lblPassWord);
            this.tab基本信息.Controls.Add(this.lblUserName);
            this.tab基本信息.Controls.Add(this.chkDisabled);
            this.tab基本信息.Controls.Add(this.txtPassWord);
            this.tab基本信息.Controls.Add(this.txtMemo);
            this.tab基本信息.Controls.Add(this.txtPassword2);
            this.tab基本信息.Controls.Add(this.lblMemo);
            this.tab基本信息.Controls.Add(this.lblEmployID);
            this.tab基本信息.Controls.Add(this.cboEmployID);
            this.tab基本信息.Controls.Add(this.label1);
            this.tab基本信息.Controls.Add(this.chkIsAdmin);
            this.tab基本信息.Location = new System.Drawing.Point(0, 23);
            this.tab基本信息.Name = "tab基本信息";
            this.tab基本信息.Padding = new System.Windows.Forms.Padding(3);
            this.tab基本信息.Size = new System.Drawing.Size(518, 411);
            this.tab基本信息.TabIndex = 0;
            this.tab基本信息.Text = "基本信息";
            // 
            // tab业务数据权限
            // 
            this.tab业务数据权限.BackColor =System.Drawing.Color.AliceBlue;
            this.tab业务数据权限.Controls.Add(this.ctrl业务数据权限1);
            this.tab业务数据权限.Location = new System.Drawing.Point(0, 23);
            this.tab业务数据权限.Margin = new System.Windows.Forms.Padding(0);
            this.tab业务数据权限.Name = "tab业务数据权限";
            this.tab业务数据权限.Size = new System.Drawing.Size(518, 418);
            this.tab业务数据权限.TabIndex = 1;
            this.tab业务数据权限.Text = "业务数据权限";
            // 
            // ctrl业务数据权限1
            // 
            this.ctrl业务数据权限1.BackColor = System.Drawing.Color.Azure;
            this.ctrl业务数据权限1.BizDataAC = ((short?)(0));
            this.ctrl业务数据权限1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrl业务数据权限1.Location = new System.Drawing.Point(0, 0);
            this.ctrl业务数据权限1.Name = "ctrl业务数据权限1";
            this.ctrl业务数据权限1.Size = new System.Drawing.Size(518, 418);
            this.ctrl业务数据权限1.TabIndex = 0;
            // 
            // tab仓库权限
            // 
            this.tab仓库权限.BackColor = System.Drawing.Color.AliceBlue;
            this.tab仓库权限.Controls.Add(this.ctrl仓库权限1);
            this.tab仓库权限.Location = new System.Drawing.Point(0, 23);
            this.tab仓库权限.Margin = new System.Windows.Forms.Padding(0);
            this.tab仓库权限.Name = "tab仓库权限";
            this.tab仓库权限.Size = new System.Drawing.Size(518, 418);
            this.tab仓库权限.TabIndex = 2;
            this.tab仓库权限.Text = "仓库权限";
            // 
            // ctrl仓库权限1
            // 
            this.ctrl仓库权限1.BackColor = System.Drawing.Color.Azure;
            this.ctrl仓库权限1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrl仓库权限1.Location = new System.Drawing.Point(0, 0);
            this.ctrl仓库权限1.Name = "ctrl仓库权限1";
            this.ctrl仓库权限1.User_WareHouseList = null;
            this.ctrl仓库权限1.WHAC = ((short?)(1));
            this.ctrl仓库权限1.Size = new System.Drawing.Size(518, 418);
            this.ctrl仓库权限1.TabIndex = 0;
            // 
            // FrmSYS_UserEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 494);
            this.Controls.Add(this.ycTabControl1);
            this.ModuleGroup = "系统设置";
            this.Name = "FrmSYS_UserEdit";
            this.TabText = "登录用户信息";
            this.Text = "登录用户信息";
            this.Load += new System.EventHandler(FrmSYS_UserEdit_Load);

            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.ycTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.ycTabControl1.ResumeLayout(false);
            this.tab基本信息.ResumeLayout(false);
            this.tab基本信息.PerformLayout();
            this.tab业务数据权限.ResumeLayout(false);
            this.tab仓库权限.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private YCTextBox txtPassword2;
        private YCComboBox cboEmployID;
        private YCComboBox cboRole;
        private System.Windows.Forms.Label label2;
        private YCTabControl ycTabControl1;
        private System.Windows.Forms.TabPage tab基本信息;
        private System.Windows.Forms.TabPage tab业务数据权限;
        private System.Windows.Forms.TabPage tab仓库权限;
        private ctrl仓库权限 ctrl仓库权限1;
        private ctrl业务数据权限 ctrl业务数据权限1;
    }
}
