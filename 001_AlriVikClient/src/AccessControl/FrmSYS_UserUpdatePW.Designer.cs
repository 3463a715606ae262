namespace AlriVik.Client.AccessControl
{
    partial class FrmSYS_UserUpdatePW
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
            this.grpPassWord = new System.Windows.Forms.GroupBox();
            this.lblUserNameTitle = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblOldPW = new System.Windows.Forms.Label();
            this.txtOldPW = new System.Windows.Forms.TextBox();
            this.lblNewPW = new System.Windows.Forms.Label();
            this.txtNewPW = new System.Windows.Forms.TextBox();
            this.lblNewPW2 = new System.Windows.Forms.Label();
            this.txtNewPW2 = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.grpPassWord.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(30, 180);
            // 
            // grpPassWord
            // 
            this.grpPassWord.Controls.Add(this.txtNewPW2);
            this.grpPassWord.Controls.Add(this.lblNewPW2);
            this.grpPassWord.Controls.Add(this.txtNewPW);
            this.grpPassWord.Controls.Add(this.lblNewPW);
            this.grpPassWord.Controls.Add(this.txtOldPW);
            this.grpPassWord.Controls.Add(this.lblOldPW);
            this.grpPassWord.Controls.Add(this.lblUserName);
            this.grpPassWord.Controls.Add(this.lblUserNameTitle);
            this.grpPassWord.Location = new System.Drawing.Point(16, 12);
            this.grpPassWord.Name = "grpPassWord";
            this.grpPassWord.Size = new System.Drawing.Size(330, 150);
            this.grpPassWord.TabIndex = 0;
            this.grpPassWord.TabStop = false;
            this.grpPassWord.Text = "修改登录密码";
            // 
            // lblUserNameTitle
            // 
            this.lblUserNameTitle.AutoSize = true;
            this.lblUserNameTitle.Location = new System.Drawing.Point(20, 28);
            this.lblUserNameTitle.Name = "lblUserNameTitle";
            this.lblUserNameTitle.Size = new System.Drawing.Size(59, 12);
            this.lblUserNameTitle.Text = "登录用户:";
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(96, 28);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(0, 12);
            this.lblUserName.Text = "";
            // 
            // lblOldPW
            // 
            this.lblOldPW.AutoSize = true;
            this.lblOldPW.Location = new System.Drawing.Point(20, 58);
            this.lblOldPW.Name = "lblOldPW";
            this.lblOldPW.Size = new System.Drawing.Size(59, 12);
            this.lblOldPW.Text = "原 密 码:";
            // 
            // txtOldPW
            // 
            this.txtOldPW.Location = new System.Drawing.Point(96, 54);
            this.txtOldPW.Name = "txtOldPW";
            this.txtOldPW.Size = new System.Drawing.Size(210, 21);
            this.txtOldPW.TabIndex = 0;
            this.txtOldPW.PasswordChar = '*';
            // 
            // lblNewPW
            // 
            this.lblNewPW.AutoSize = true;
            this.lblNewPW.Location = new System.Drawing.Point(20, 88);
            this.lblNewPW.Name = "lblNewPW";
            this.lblNewPW.Size = new System.Drawing.Size(59, 12);
            this.lblNewPW.Text = "新 密 码:";
            // 
            // txtNewPW
            // 
            this.txtNewPW.Location = new System.Drawing.Point(96, 84);
            this.txtNewPW.Name = "txtNewPW";
            this.txtNewPW.Size = new System.Drawing.Size(210, 21);
            this.txtNewPW.TabIndex = 1;
            this.txtNewPW.PasswordChar = '*';
            // 
            // lblNewPW2
            // 
            this.lblNewPW2.AutoSize = true;
            this.lblNewPW2.Location = new System.Drawing.Point(20, 118);
            this.lblNewPW2.Name = "lblNewPW2";
            this.lblNewPW2.Size = new System.Drawing.Size(59, 12);
            this.lblNewPW2.Text = "确认密码:";
            // 
            // txtNewPW2
            // 
            this.txtNewPW2.Location = new System.Drawing.Point(96, 114);
            this.txtNewPW2.Name = "txtNewPW2";
            this.txtNewPW2.Size = new System.Drawing.Size(210, 21);
            this.txtNewPW2.TabIndex = 2;
            this.txtNewPW2.PasswordChar = '*';
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(190, 174);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(73, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(273, 174);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmSYS_UserUpdatePW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 216);
            this.CancelButton = this.btnCancel;
            this.AcceptButton = this.btnOK;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpPassWord);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSYS_UserUpdatePW";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "修改密码";
            this.Text = "修改密码";
            this.Load += new System.EventHandler(this.FrmSYS_UserUpdatePW_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.grpPassWord, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.grpPassWord.ResumeLayout(false);
            this.grpPassWord.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpPassWord;
        private System.Windows.Forms.Label lblUserNameTitle;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblOldPW;
        private System.Windows.Forms.TextBox txtOldPW;
        private System.Windows.Forms.Label lblNewPW;
        private System.Windows.Forms.TextBox txtNewPW;
        private System.Windows.Forms.Label lblNewPW2;
        private System.Windows.Forms.TextBox txtNewPW2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
