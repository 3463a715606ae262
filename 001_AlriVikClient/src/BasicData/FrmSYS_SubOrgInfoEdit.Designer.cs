namespace AlriVik.Client.BasicData
{
    partial class FrmSYS_SubOrgInfoEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblSubOrgID = new System.Windows.Forms.Label();
            this.txtSubOrgID = new YCMIS.Controls.YCTextBox();
            this.lblSubOrgName = new System.Windows.Forms.Label();
            this.txtSubOrgName = new YCMIS.Controls.YCTextBox();
            this.lblLinkMan = new System.Windows.Forms.Label();
            this.txtLinkMan = new YCMIS.Controls.YCTextBox();
            this.lblTel = new System.Windows.Forms.Label();
            this.txtTel = new YCMIS.Controls.YCTextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtFax = new YCMIS.Controls.YCTextBox();
            this.lblEMail = new System.Windows.Forms.Label();
            this.txtEMail = new YCMIS.Controls.YCTextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new YCMIS.Controls.YCTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtMemo = new YCMIS.Controls.YCTextBox();
            this.chkDisabled = new YCMIS.Controls.YCCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lblSubOrgID);
            this.pnlMain.Controls.Add(this.txtSubOrgID);
            this.pnlMain.Controls.Add(this.lblSubOrgName);
            this.pnlMain.Controls.Add(this.txtSubOrgName);
            this.pnlMain.Controls.Add(this.lblLinkMan);
            this.pnlMain.Controls.Add(this.txtLinkMan);
            this.pnlMain.Controls.Add(this.lblTel);
            this.pnlMain.Controls.Add(this.txtTel);
            this.pnlMain.Controls.Add(this.lblFax);
            this.pnlMain.Controls.Add(this.txtFax);
            this.pnlMain.Controls.Add(this.lblEMail);
            this.pnlMain.Controls.Add(this.txtEMail);
            this.pnlMain.Controls.Add(this.lblAddress);
            this.pnlMain.Controls.Add(this.txtAddress);
            this.pnlMain.Controls.Add(this.lblMemo);
            this.pnlMain.Controls.Add(this.txtMemo);
            this.pnlMain.Controls.Add(this.chkDisabled);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 34);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(560, 336);
            this.pnlMain.TabIndex = 0;
            // 
            // lblSubOrgID
            // 
            this.lblSubOrgID.AutoSize = true;
            this.lblSubOrgID.Location = new System.Drawing.Point(20, 24);
            this.lblSubOrgID.Name = "lblSubOrgID";
            this.lblSubOrgID.Text = "分店编号:";
            // 
            // txtSubOrgID
            // 
            this.txtSubOrgID.AllowNull = true;
            this.txtSubOrgID.DataField = "SubOrgID";
            this.txtSubOrgID.DataName = "分店编号";
            this.txtSubOrgID.DataType = System.TypeCode.Int64;
            this.txtSubOrgID.IsLock = true;
            this.txtSubOrgID.IsPrimaryKey = false;
            this.txtSubOrgID.IsReadOnlyPlaceHolder = true;
            this.txtSubOrgID.Location = new System.Drawing.Point(95, 20);
            this.txtSubOrgID.Name = "txtSubOrgID";
            this.txtSubOrgID.PlaceHolder = "系统自动生成编号";
            this.txtSubOrgID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtSubOrgID.ReadOnly = true;
            this.txtSubOrgID.Size = new System.Drawing.Size(260, 21);
            this.txtSubOrgID.TabIndex = 0;
            this.txtSubOrgID.TabStop = false;
            // 
            // lblSubOrgName
            // 
            this.lblSubOrgName.AutoSize = true;
            this.lblSubOrgName.Location = new System.Drawing.Point(20, 55);
            this.lblSubOrgName.Name = "lblSubOrgName";
            this.lblSubOrgName.Text = "分店名称:";
            // 
            // txtSubOrgName
            // 
            this.txtSubOrgName.AllowNull = false;
            this.txtSubOrgName.DataField = "SubOrgName";
            this.txtSubOrgName.DataName = "分店名称";
            this.txtSubOrgName.DataType = System.TypeCode.String;
            this.txtSubOrgName.IsLock = false;
            this.txtSubOrgName.IsPrimaryKey = false;
            this.txtSubOrgName.IsReadOnlyPlaceHolder = false;
            this.txtSubOrgName.Location = new System.Drawing.Point(95, 51);
            this.txtSubOrgName.Name = "txtSubOrgName";
            this.txtSubOrgName.PlaceHolder = "必填项";
            this.txtSubOrgName.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtSubOrgName.Size = new System.Drawing.Size(260, 21);
            this.txtSubOrgName.TabIndex = 1;
            // 
            // lblLinkMan
            // 
            this.lblLinkMan.AutoSize = true;
            this.lblLinkMan.Location = new System.Drawing.Point(20, 86);
            this.lblLinkMan.Name = "lblLinkMan";
            this.lblLinkMan.Text = "联系人:";
            // 
            // txtLinkMan
            // 
            this.txtLinkMan.AllowNull = true;
            this.txtLinkMan.DataField = "LinkMan";
            this.txtLinkMan.DataName = "联系人";
            this.txtLinkMan.DataType = System.TypeCode.String;
            this.txtLinkMan.IsLock = false;
            this.txtLinkMan.IsPrimaryKey = false;
            this.txtLinkMan.IsReadOnlyPlaceHolder = false;
            this.txtLinkMan.Location = new System.Drawing.Point(95, 82);
            this.txtLinkMan.Name = "txtLinkMan";
            this.txtLinkMan.PlaceHolder = "";
            this.txtLinkMan.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtLinkMan.Size = new System.Drawing.Size(260, 21);
            this.txtLinkMan.TabIndex = 2;
            // 
            // lblTel
            // 
            this.lblTel.AutoSize = true;
            this.lblTel.Location = new System.Drawing.Point(20, 117);
            this.lblTel.Name = "lblTel";
            this.lblTel.Text = "联系电话:";
            // 
            // txtTel
            // 
            this.txtTel.AllowNull = true;
            this.txtTel.DataField = "Tel";
            this.txtTel.DataName = "联系电话";
            this.txtTel.DataType = System.TypeCode.String;
            this.txtTel.IsLock = false;
            this.txtTel.IsPrimaryKey = false;
            this.txtTel.IsReadOnlyPlaceHolder = false;
            this.txtTel.Location = new System.Drawing.Point(95, 113);
            this.txtTel.Name = "txtTel";
            this.txtTel.PlaceHolder = "";
            this.txtTel.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtTel.Size = new System.Drawing.Size(260, 21);
            this.txtTel.TabIndex = 3;
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(20, 148);
            this.lblFax.Name = "lblFax";
            this.lblFax.Text = "传真:";
            // 
            // txtFax
            // 
            this.txtFax.AllowNull = true;
            this.txtFax.DataField = "Fax";
            this.txtFax.DataName = "传真";
            this.txtFax.DataType = System.TypeCode.String;
            this.txtFax.IsLock = false;
            this.txtFax.IsPrimaryKey = false;
            this.txtFax.IsReadOnlyPlaceHolder = false;
            this.txtFax.Location = new System.Drawing.Point(95, 144);
            this.txtFax.Name = "txtFax";
            this.txtFax.PlaceHolder = "";
            this.txtFax.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtFax.Size = new System.Drawing.Size(260, 21);
            this.txtFax.TabIndex = 4;
            // 
            // lblEMail
            // 
            this.lblEMail.AutoSize = true;
            this.lblEMail.Location = new System.Drawing.Point(20, 179);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Text = "电子邮件:";
            // 
            // txtEMail
            // 
            this.txtEMail.AllowNull = true;
            this.txtEMail.DataField = "EMail";
            this.txtEMail.DataName = "电子邮件";
            this.txtEMail.DataType = System.TypeCode.String;
            this.txtEMail.IsLock = false;
            this.txtEMail.IsPrimaryKey = false;
            this.txtEMail.IsReadOnlyPlaceHolder = false;
            this.txtEMail.Location = new System.Drawing.Point(95, 175);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.PlaceHolder = "";
            this.txtEMail.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtEMail.Size = new System.Drawing.Size(260, 21);
            this.txtEMail.TabIndex = 5;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(20, 210);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Text = "联系地址:";
            // 
            // txtAddress
            // 
            this.txtAddress.AllowNull = true;
            this.txtAddress.DataField = "Address";
            this.txtAddress.DataName = "联系地址";
            this.txtAddress.DataType = System.TypeCode.String;
            this.txtAddress.IsLock = false;
            this.txtAddress.IsPrimaryKey = false;
            this.txtAddress.IsReadOnlyPlaceHolder = false;
            this.txtAddress.Location = new System.Drawing.Point(95, 206);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.PlaceHolder = "";
            this.txtAddress.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtAddress.Size = new System.Drawing.Size(260, 21);
            this.txtAddress.TabIndex = 6;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(20, 241);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Text = "备注:";
            // 
            // txtMemo
            // 
            this.txtMemo.AllowNull = true;
            this.txtMemo.DataField = "Memo";
            this.txtMemo.DataName = "备注";
            this.txtMemo.DataType = System.TypeCode.String;
            this.txtMemo.IsLock = false;
            this.txtMemo.IsPrimaryKey = false;
            this.txtMemo.IsReadOnlyPlaceHolder = false;
            this.txtMemo.Location = new System.Drawing.Point(95, 237);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.PlaceHolder = "";
            this.txtMemo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtMemo.Size = new System.Drawing.Size(260, 58);
            this.txtMemo.TabIndex = 7;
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
            this.chkDisabled.Location = new System.Drawing.Point(95, 303);
            this.chkDisabled.Name = "chkDisabled";
            this.chkDisabled.TabIndex = 8;
            this.chkDisabled.Text = "停用";
            // 
            // FrmSYS_SubOrgInfoEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 395);
            this.Controls.Add(this.pnlMain);
            this.ModuleGroup = "系统设置";
            this.Name = "FrmSYS_SubOrgInfoEdit";
            this.TabText = "分店信息";
            this.Text = "分店信息";
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblSubOrgID;
        private YCMIS.Controls.YCTextBox txtSubOrgID;
        private System.Windows.Forms.Label lblSubOrgName;
        private YCMIS.Controls.YCTextBox txtSubOrgName;
        private System.Windows.Forms.Label lblLinkMan;
        private YCMIS.Controls.YCTextBox txtLinkMan;
        private System.Windows.Forms.Label lblTel;
        private YCMIS.Controls.YCTextBox txtTel;
        private System.Windows.Forms.Label lblFax;
        private YCMIS.Controls.YCTextBox txtFax;
        private System.Windows.Forms.Label lblEMail;
        private YCMIS.Controls.YCTextBox txtEMail;
        private System.Windows.Forms.Label lblAddress;
        private YCMIS.Controls.YCTextBox txtAddress;
        private System.Windows.Forms.Label lblMemo;
        private YCMIS.Controls.YCTextBox txtMemo;
        private YCMIS.Controls.YCCheckBox chkDisabled;
    }
}
