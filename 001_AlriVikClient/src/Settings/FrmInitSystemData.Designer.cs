namespace AlriVik.Client.Settings
{
    partial class FrmInitSystemData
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
            this.lblWarning = new System.Windows.Forms.Label();
            this.grpClearType = new System.Windows.Forms.GroupBox();
            this.chkBizData = new System.Windows.Forms.CheckBox();
            this.chkBasicData = new System.Windows.Forms.CheckBox();
            this.chkDictData = new System.Windows.Forms.CheckBox();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.grpConfirm = new System.Windows.Forms.GroupBox();
            this.lblUserNameTitle = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblPassWord = new System.Windows.Forms.Label();
            this.txtPassWord = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.grpClearType.SuspendLayout();
            this.grpConfirm.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(40, 296);
            // 
            // lblWarning
            // 
            this.lblWarning.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWarning.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.Location = new System.Drawing.Point(16, 12);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(420, 32);
            this.lblWarning.Text = "警告：系统数据清理将永久删除所选的数据，删除后不能恢复！\r\n请在清理之前确认已经备份或导出需要保留的数据。";
            // 
            // grpClearType
            // 
            this.grpClearType.Controls.Add(this.chkAll);
            this.grpClearType.Controls.Add(this.chkDictData);
            this.grpClearType.Controls.Add(this.chkBasicData);
            this.grpClearType.Controls.Add(this.chkBizData);
            this.grpClearType.Location = new System.Drawing.Point(16, 52);
            this.grpClearType.Name = "grpClearType";
            this.grpClearType.Size = new System.Drawing.Size(420, 132);
            this.grpClearType.TabIndex = 0;
            this.grpClearType.TabStop = false;
            this.grpClearType.Text = "清理内容";
            // 
            // chkBizData
            // 
            this.chkBizData.AutoSize = true;
            this.chkBizData.Location = new System.Drawing.Point(20, 26);
            this.chkBizData.Name = "chkBizData";
            this.chkBizData.Size = new System.Drawing.Size(300, 16);
            this.chkBizData.TabIndex = 0;
            this.chkBizData.Text = "业务单据（进货、销售、库存、财务等单据及库存、账款、积分）";
            this.chkBizData.UseVisualStyleBackColor = true;
            this.chkBizData.CheckedChanged += new System.EventHandler(this.chkItem_CheckedChanged);
            // 
            // chkBasicData
            // 
            this.chkBasicData.AutoSize = true;
            this.chkBasicData.Location = new System.Drawing.Point(20, 52);
            this.chkBasicData.Name = "chkBasicData";
            this.chkBasicData.Size = new System.Drawing.Size(300, 16);
            this.chkBasicData.TabIndex = 1;
            this.chkBasicData.Text = "基础资料（商品、客户、供应商、仓库、部门、职员、工资提成）";
            this.chkBasicData.UseVisualStyleBackColor = true;
            this.chkBasicData.CheckedChanged += new System.EventHandler(this.chkItem_CheckedChanged);
            // 
            // chkDictData
            // 
            this.chkDictData.AutoSize = true;
            this.chkDictData.Location = new System.Drawing.Point(20, 78);
            this.chkDictData.Name = "chkDictData";
            this.chkDictData.Size = new System.Drawing.Size(300, 16);
            this.chkDictData.TabIndex = 2;
            this.chkDictData.Text = "基本信息（数据字典：价格类型、付款方式、发票类型等）";
            this.chkDictData.UseVisualStyleBackColor = true;
            this.chkDictData.CheckedChanged += new System.EventHandler(this.chkItem_CheckedChanged);
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(20, 104);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(300, 16);
            this.chkAll.TabIndex = 3;
            this.chkAll.Text = "全部数据";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // grpConfirm
            // 
            this.grpConfirm.Controls.Add(this.txtPassWord);
            this.grpConfirm.Controls.Add(this.lblPassWord);
            this.grpConfirm.Controls.Add(this.lblUserName);
            this.grpConfirm.Controls.Add(this.lblUserNameTitle);
            this.grpConfirm.Location = new System.Drawing.Point(16, 192);
            this.grpConfirm.Name = "grpConfirm";
            this.grpConfirm.Size = new System.Drawing.Size(420, 84);
            this.grpConfirm.TabIndex = 1;
            this.grpConfirm.TabStop = false;
            this.grpConfirm.Text = "身份验证";
            // 
            // lblUserNameTitle
            // 
            this.lblUserNameTitle.AutoSize = true;
            this.lblUserNameTitle.Location = new System.Drawing.Point(20, 26);
            this.lblUserNameTitle.Name = "lblUserNameTitle";
            this.lblUserNameTitle.Size = new System.Drawing.Size(59, 12);
            this.lblUserNameTitle.Text = "登录用户:";
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(96, 26);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(0, 12);
            this.lblUserName.Text = "";
            // 
            // lblPassWord
            // 
            this.lblPassWord.AutoSize = true;
            this.lblPassWord.Location = new System.Drawing.Point(20, 54);
            this.lblPassWord.Name = "lblPassWord";
            this.lblPassWord.Size = new System.Drawing.Size(59, 12);
            this.lblPassWord.Text = "登录密码:";
            // 
            // txtPassWord
            // 
            this.txtPassWord.Location = new System.Drawing.Point(96, 50);
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.Size = new System.Drawing.Size(200, 21);
            this.txtPassWord.TabIndex = 0;
            this.txtPassWord.PasswordChar = '*';
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(268, 288);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "开始清理";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(363, 288);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmInitSystemData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 330);
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpConfirm);
            this.Controls.Add(this.grpClearType);
            this.Controls.Add(this.lblWarning);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInitSystemData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "系统数据清理";
            this.Text = "系统数据清理";
            this.Load += new System.EventHandler(this.FrmInitSystemData_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.lblWarning, 0);
            this.Controls.SetChildIndex(this.grpClearType, 0);
            this.Controls.SetChildIndex(this.grpConfirm, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.grpClearType.ResumeLayout(false);
            this.grpClearType.PerformLayout();
            this.grpConfirm.ResumeLayout(false);
            this.grpConfirm.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.GroupBox grpClearType;
        private System.Windows.Forms.CheckBox chkBizData;
        private System.Windows.Forms.CheckBox chkBasicData;
        private System.Windows.Forms.CheckBox chkDictData;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.GroupBox grpConfirm;
        private System.Windows.Forms.Label lblUserNameTitle;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblPassWord;
        private System.Windows.Forms.TextBox txtPassWord;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
