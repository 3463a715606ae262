namespace AlriVik.Client.BasicData
{
    partial class FrmINFO_BankAccountEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAccountID = new System.Windows.Forms.Label();
            this.txtAccountID = new YCMIS.Controls.YCTextBox();
            this.lblAccountName = new System.Windows.Forms.Label();
            this.txtAccountName = new YCMIS.Controls.YCTextBox();
            this.lblAccountType = new System.Windows.Forms.Label();
            this.cboAccountType = new YCMIS.Controls.YCComboBox();
            this.lblBankName = new System.Windows.Forms.Label();
            this.txtBankName = new YCMIS.Controls.YCTextBox();
            this.lblAccountNo = new System.Windows.Forms.Label();
            this.txtAccountNo = new YCMIS.Controls.YCTextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new YCMIS.Controls.YCTextBox();
            this.lblDisabled = new System.Windows.Forms.Label();
            this.chkDisabled = new YCMIS.Controls.YCCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(90, 186);
            // 
            // lblAccountID
            // 
            this.lblAccountID.AutoSize = true;
            this.lblAccountID.Location = new System.Drawing.Point(28, 49);
            this.lblAccountID.Name = "lblAccountID";
            this.lblAccountID.Size = new System.Drawing.Size(59, 12);
            this.lblAccountID.TabIndex = 3;
            this.lblAccountID.Text = "账户编号:";
            // 
            // txtAccountID
            // 
            this.txtAccountID.AllowNull = true;
            this.txtAccountID.DataField = "AccountID";
            this.txtAccountID.DataName = "编号";
            this.txtAccountID.DataType = System.TypeCode.String;
            this.txtAccountID.IsLock = true;
            this.txtAccountID.IsPrimaryKey = false;
            this.txtAccountID.IsReadOnlyPlaceHolder = true;
            this.txtAccountID.Location = new System.Drawing.Point(91, 44);
            this.txtAccountID.Name = "txtAccountID";
            this.txtAccountID.PlaceHolder = "系统自动生成";
            this.txtAccountID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtAccountID.ReadOnly = true;
            this.txtAccountID.Size = new System.Drawing.Size(166, 21);
            this.txtAccountID.TabIndex = 1;
            // 
            // lblAccountName
            // 
            this.lblAccountName.AutoSize = true;
            this.lblAccountName.Location = new System.Drawing.Point(294, 47);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Size = new System.Drawing.Size(59, 12);
            this.lblAccountName.TabIndex = 4;
            this.lblAccountName.Text = "账户名称:";
            // 
            // txtAccountName
            // 
            this.txtAccountName.AllowNull = false;
            this.txtAccountName.DataField = "AccountName";
            this.txtAccountName.DataName = "账户名称";
            this.txtAccountName.DataType = System.TypeCode.String;
            this.txtAccountName.IsLock = false;
            this.txtAccountName.IsPrimaryKey = false;
            this.txtAccountName.IsReadOnlyPlaceHolder = false;
            this.txtAccountName.Location = new System.Drawing.Point(357, 44);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.PlaceHolder = "必填项 例如：现金/建行深圳分行";
            this.txtAccountName.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtAccountName.Size = new System.Drawing.Size(208, 21);
            this.txtAccountName.TabIndex = 2;
            // 
            // lblAccountType
            // 
            this.lblAccountType.AutoSize = true;
            this.lblAccountType.Location = new System.Drawing.Point(28, 88);
            this.lblAccountType.Name = "lblAccountType";
            this.lblAccountType.Size = new System.Drawing.Size(59, 12);
            this.lblAccountType.TabIndex = 5;
            this.lblAccountType.Text = "账户种类:";
            // 
            // cboAccountType
            // 
            this.cboAccountType.AllowNull = false;
            this.cboAccountType.DataField = "";
            this.cboAccountType.DataName = "账户种类";
            this.cboAccountType.DataType = System.TypeCode.String;
            this.cboAccountType.IsLock = false;
            this.cboAccountType.IsPrimaryKey = false;
            this.cboAccountType.Items.AddRange( new object[] {
            "银行存款",
            "现金"} );
            this.cboAccountType.Location = new System.Drawing.Point(91, 85);
            this.cboAccountType.Name = "cboAccountType";
            this.cboAccountType.Size = new System.Drawing.Size(166, 20);
            this.cboAccountType.TabIndex = 3;
            // 
            // lblBankName
            // 
            this.lblBankName.AutoSize = true;
            this.lblBankName.Location = new System.Drawing.Point(294, 88);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(59, 12);
            this.lblBankName.TabIndex = 6;
            this.lblBankName.Text = "所属银行:";
            // 
            // txtBankName
            // 
            this.txtBankName.AllowNull = true;
            this.txtBankName.DataField = "BankName";
            this.txtBankName.DataName = "所属银行";
            this.txtBankName.DataType = System.TypeCode.String;
            this.txtBankName.IsLock = false;
            this.txtBankName.IsPrimaryKey = false;
            this.txtBankName.IsReadOnlyPlaceHolder = false;
            this.txtBankName.Location = new System.Drawing.Point(357, 85);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.PlaceHolder = "";
            this.txtBankName.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBankName.Size = new System.Drawing.Size(208, 21);
            this.txtBankName.TabIndex = 4;
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.AutoSize = true;
            this.lblAccountNo.Location = new System.Drawing.Point(320, 125);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(35, 12);
            this.lblAccountNo.TabIndex = 7;
            this.lblAccountNo.Text = "帐号:";
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.AllowNull = true;
            this.txtAccountNo.DataField = "AccountNo";
            this.txtAccountNo.DataName = "帐号";
            this.txtAccountNo.DataType = System.TypeCode.String;
            this.txtAccountNo.IsLock = false;
            this.txtAccountNo.IsPrimaryKey = false;
            this.txtAccountNo.IsReadOnlyPlaceHolder = false;
            this.txtAccountNo.Location = new System.Drawing.Point(357, 122);
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.PlaceHolder = "";
            this.txtAccountNo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtAccountNo.Size = new System.Drawing.Size(208, 21);
            this.txtAccountNo.TabIndex = 5;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(284, 169);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(35, 12);
            this.lblAmount.TabIndex = 8;
            this.lblAmount.Text = "金额:";
            this.lblAmount.Visible = false;
            // 
            // txtAmount
            // 
            this.txtAmount.AllowNull = true;
            this.txtAmount.DataField = "Amount";
            this.txtAmount.DataName = "金额";
            this.txtAmount.DataType = System.TypeCode.Decimal;
            this.txtAmount.IsLock = false;
            this.txtAmount.IsPrimaryKey = false;
            this.txtAmount.IsReadOnlyPlaceHolder = false;
            this.txtAmount.Location = new System.Drawing.Point(323, 166);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.PlaceHolder = "";
            this.txtAmount.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtAmount.Size = new System.Drawing.Size(166, 21);
            this.txtAmount.TabIndex = 6;
            this.txtAmount.Visible = false;
            // 
            // lblDisabled
            // 
            this.lblDisabled.AutoSize = true;
            this.lblDisabled.Location = new System.Drawing.Point(50, 125);
            this.lblDisabled.Name = "lblDisabled";
            this.lblDisabled.Size = new System.Drawing.Size(35, 12);
            this.lblDisabled.TabIndex = 9;
            this.lblDisabled.Text = "停用:";
            // 
            // chkDisabled
            // 
            this.chkDisabled.AllowNull = true;
            this.chkDisabled.DataField = "Disabled";
            this.chkDisabled.DataName = "Disabled";
            this.chkDisabled.DataType = System.TypeCode.SByte;
            this.chkDisabled.IsLock = false;
            this.chkDisabled.IsPrimaryKey = false;
            this.chkDisabled.Location = new System.Drawing.Point(91, 122);
            this.chkDisabled.Name = "chkDisabled";
            this.chkDisabled.Size = new System.Drawing.Size(64, 21);
            this.chkDisabled.TabIndex = 7;
            // 
            // FrmINFO_BankAccountEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 229);
            this.Controls.Add( this.lblAccountID );
            this.Controls.Add( this.txtAccountID );
            this.Controls.Add( this.lblAccountName );
            this.Controls.Add( this.txtAccountName );
            this.Controls.Add( this.lblAccountType );
            this.Controls.Add( this.cboAccountType );
            this.Controls.Add( this.lblBankName );
            this.Controls.Add( this.txtBankName );
            this.Controls.Add( this.lblAccountNo );
            this.Controls.Add( this.txtAccountNo );
            this.Controls.Add( this.lblAmount );
            this.Controls.Add( this.txtAmount );
            this.Controls.Add( this.lblDisabled );
            this.Controls.Add( this.chkDisabled );
            this.ModuleGroup = "基本资料";
            this.Name = "FrmINFO_BankAccountEdit";
            this.TabText = "银行账户";
            this.Text = "银行账户";
            this.Controls.SetChildIndex( this.chkDisabled, 0 );
            this.Controls.SetChildIndex( this.lblDisabled, 0 );
            this.Controls.SetChildIndex( this.txtAmount, 0 );
            this.Controls.SetChildIndex( this.lblAmount, 0 );
            this.Controls.SetChildIndex( this.txtAccountNo, 0 );
            this.Controls.SetChildIndex( this.lblAccountNo, 0 );
            this.Controls.SetChildIndex( this.txtBankName, 0 );
            this.Controls.SetChildIndex( this.lblBankName, 0 );
            this.Controls.SetChildIndex( this.cboAccountType, 0 );
            this.Controls.SetChildIndex( this.lblAccountType, 0 );
            this.Controls.SetChildIndex( this.txtAccountName, 0 );
            this.Controls.SetChildIndex( this.lblAccountName, 0 );
            this.Controls.SetChildIndex( this.txtAccountID, 0 );
            this.Controls.SetChildIndex( this.lblAccountID, 0 );
            this.Controls.SetChildIndex( this.picProgress, 0 );
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }


        #endregion

        private System.Windows.Forms.Label lblAccountID;
        private YCMIS.Controls.YCTextBox txtAccountID;
        private System.Windows.Forms.Label lblAccountName;
        private YCMIS.Controls.YCTextBox txtAccountName;
        private System.Windows.Forms.Label lblAccountType;
        private YCMIS.Controls.YCComboBox cboAccountType;
        private System.Windows.Forms.Label lblBankName;
        private YCMIS.Controls.YCTextBox txtBankName;
        private System.Windows.Forms.Label lblAccountNo;
        private YCMIS.Controls.YCTextBox txtAccountNo;
        private System.Windows.Forms.Label lblAmount;
        private YCMIS.Controls.YCTextBox txtAmount;
        private System.Windows.Forms.Label lblDisabled;
        private YCMIS.Controls.YCCheckBox chkDisabled;
    }
}
