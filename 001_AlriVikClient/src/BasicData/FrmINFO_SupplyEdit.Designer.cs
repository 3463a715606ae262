namespace AlriVik.Client.BasicData
{
    partial class FrmINFO_SupplyEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// 设计器支持所需的方法。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSupplyID = new System.Windows.Forms.Label();
            this.txtSupplyID = new YCMIS.Controls.YCTextBox();
            this.lblSupplyName = new System.Windows.Forms.Label();
            this.txtSupplyName = new YCMIS.Controls.YCTextBox();
            this.lblSimpleName = new System.Windows.Forms.Label();
            this.txtSimpleName = new YCMIS.Controls.YCTextBox();
            this.lblLinker = new System.Windows.Forms.Label();
            this.txtLinker = new YCMIS.Controls.YCTextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new YCMIS.Controls.YCTextBox();
            this.lblOtherAddress = new System.Windows.Forms.Label();
            this.txtOtherAddress = new YCMIS.Controls.YCTextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtFax = new YCMIS.Controls.YCTextBox();
            this.lblTel = new System.Windows.Forms.Label();
            this.txtTel = new YCMIS.Controls.YCTextBox();
            this.lblMobilePhone = new System.Windows.Forms.Label();
            this.txtMobilePhone = new YCMIS.Controls.YCTextBox();
            this.lblEMail = new System.Windows.Forms.Label();
            this.txtEMail = new YCMIS.Controls.YCTextBox();
            this.lblWebSite = new System.Windows.Forms.Label();
            this.txtWebSite = new YCMIS.Controls.YCTextBox();
            this.lblOfficeTel = new System.Windows.Forms.Label();
            this.txtOfficeTel = new YCMIS.Controls.YCTextBox();
            this.lblBankName = new System.Windows.Forms.Label();
            this.txtBankName = new YCMIS.Controls.YCTextBox();
            this.lblAccountNo = new System.Windows.Forms.Label();
            this.txtAccountNo = new YCMIS.Controls.YCTextBox();
            this.lblTaxNo = new System.Windows.Forms.Label();
            this.txtTaxNo = new YCMIS.Controls.YCTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtMemo = new YCMIS.Controls.YCTextBox();
            this.lblDisabled = new System.Windows.Forms.Label();
            this.chkDisabled = new YCMIS.Controls.YCCheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPYCode = new YCMIS.Controls.YCTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ycTextBox2 = new YCMIS.Controls.YCTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ycTextBox3 = new YCMIS.Controls.YCTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ctrlCustomClass1 = new AlriVik.Client.UserControls.ctrlCustomClass();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(378, 175);
            // 
            // lblSupplyID
            // 
            this.lblSupplyID.AutoSize = true;
            this.lblSupplyID.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSupplyID.Location = new System.Drawing.Point(14, 27);
            this.lblSupplyID.Name = "lblSupplyID";
            this.lblSupplyID.Size = new System.Drawing.Size(77, 12);
            this.lblSupplyID.TabIndex = 3;
            this.lblSupplyID.Text = "供应商编号:";
            // 
            // txtSupplyID
            // 
            this.txtSupplyID.AllowNull = true;
            this.txtSupplyID.DataField = "SupplyID";
            this.txtSupplyID.DataName = "SupplyID";
            this.txtSupplyID.DataType = System.TypeCode.String;
            this.txtSupplyID.IsLock = true;
            this.txtSupplyID.IsPrimaryKey = false;
            this.txtSupplyID.IsReadOnlyPlaceHolder = true;
            this.txtSupplyID.Location = new System.Drawing.Point(96, 22);
            this.txtSupplyID.Name = "txtSupplyID";
            this.txtSupplyID.PlaceHolder = "系统自动生成编号";
            this.txtSupplyID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtSupplyID.ReadOnly = true;
            this.txtSupplyID.Size = new System.Drawing.Size(380, 21);
            this.txtSupplyID.TabIndex = 0;
            // 
            // lblSupplyName
            // 
            this.lblSupplyName.AutoSize = true;
            this.lblSupplyName.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSupplyName.Location = new System.Drawing.Point(15, 50);
            this.lblSupplyName.Name = "lblSupplyName";
            this.lblSupplyName.Size = new System.Drawing.Size(77, 12);
            this.lblSupplyName.TabIndex = 4;
            this.lblSupplyName.Text = "供应商名称:";
            // 
            // txtSupplyName
            // 
            this.txtSupplyName.AllowNull = false;
            this.txtSupplyName.DataField = "SupplyName";
            this.txtSupplyName.DataName = "SupplyName";
            this.txtSupplyName.DataType = System.TypeCode.String;
            this.txtSupplyName.IsLock = false;
            this.txtSupplyName.IsPrimaryKey = false;
            this.txtSupplyName.IsReadOnlyPlaceHolder = false;
            this.txtSupplyName.Location = new System.Drawing.Point(96, 46);
            this.txtSupplyName.Name = "txtSupplyName";
            this.txtSupplyName.PlaceHolder = "必填项";
            this.txtSupplyName.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtSupplyName.Size = new System.Drawing.Size(380, 21);
            this.txtSupplyName.TabIndex = 1;
            // 
            // lblSimpleName
            // 
            this.lblSimpleName.AutoSize = true;
            this.lblSimpleName.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSimpleName.Location = new System.Drawing.Point(54, 74);
            this.lblSimpleName.Name = "lblSimpleName";
            this.lblSimpleName.Size = new System.Drawing.Size(38, 12);
            this.lblSimpleName.TabIndex = 5;
            this.lblSimpleName.Text = "简称:";
            // 
            // txtSimpleName
            // 
            this.txtSimpleName.AllowNull = false;
            this.txtSimpleName.DataField = "SimpleName";
            this.txtSimpleName.DataName = "SimpleName";
            this.txtSimpleName.DataType = System.TypeCode.String;
            this.txtSimpleName.IsLock = false;
            this.txtSimpleName.IsPrimaryKey = false;
            this.txtSimpleName.IsReadOnlyPlaceHolder = false;
            this.txtSimpleName.Location = new System.Drawing.Point(96, 70);
            this.txtSimpleName.Name = "txtSimpleName";
            this.txtSimpleName.PlaceHolder = "必填项";
            this.txtSimpleName.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtSimpleName.Size = new System.Drawing.Size(187, 21);
            this.txtSimpleName.TabIndex = 2;
            this.txtSimpleName.TextChanged += new System.EventHandler(this.txtSupplyName_TextChanged);
            // 
            // lblLinker
            // 
            this.lblLinker.AutoSize = true;
            this.lblLinker.Location = new System.Drawing.Point(45, 148);
            this.lblLinker.Name = "lblLinker";
            this.lblLinker.Size = new System.Drawing.Size(47, 12);
            this.lblLinker.TabIndex = 6;
            this.lblLinker.Text = "联系人:";
            // 
            // txtLinker
            // 
            this.txtLinker.AllowNull = true;
            this.txtLinker.DataField = "Linker";
            this.txtLinker.DataName = "Linker";
            this.txtLinker.DataType = System.TypeCode.String;
            this.txtLinker.IsLock = false;
            this.txtLinker.IsPrimaryKey = false;
            this.txtLinker.IsReadOnlyPlaceHolder = false;
            this.txtLinker.Location = new System.Drawing.Point(96, 144);
            this.txtLinker.Name = "txtLinker";
            this.txtLinker.PlaceHolder = "";
            this.txtLinker.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtLinker.Size = new System.Drawing.Size(140, 21);
            this.txtLinker.TabIndex = 6;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(57, 98);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(35, 12);
            this.lblAddress.TabIndex = 7;
            this.lblAddress.Text = "地址:";
            // 
            // txtAddress
            // 
            this.txtAddress.AllowNull = true;
            this.txtAddress.DataField = "Address";
            this.txtAddress.DataName = "Address";
            this.txtAddress.DataType = System.TypeCode.String;
            this.txtAddress.IsLock = false;
            this.txtAddress.IsPrimaryKey = false;
            this.txtAddress.IsReadOnlyPlaceHolder = false;
            this.txtAddress.Location = new System.Drawing.Point(96, 94);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.PlaceHolder = "";
            this.txtAddress.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtAddress.Size = new System.Drawing.Size(380, 21);
            this.txtAddress.TabIndex = 4;
            // 
            // lblOtherAddress
            // 
            this.lblOtherAddress.AutoSize = true;
            this.lblOtherAddress.Location = new System.Drawing.Point(33, 122);
            this.lblOtherAddress.Name = "lblOtherAddress";
            this.lblOtherAddress.Size = new System.Drawing.Size(59, 12);
            this.lblOtherAddress.TabIndex = 8;
            this.lblOtherAddress.Text = "其他地址:";
            // 
            // txtOtherAddress
            // 
            this.txtOtherAddress.AllowNull = true;
            this.txtOtherAddress.DataField = "OtherAddress";
            this.txtOtherAddress.DataName = "OtherAddress";
            this.txtOtherAddress.DataType = System.TypeCode.String;
            this.txtOtherAddress.IsLock = false;
            this.txtOtherAddress.IsPrimaryKey = false;
            this.txtOtherAddress.IsReadOnlyPlaceHolder = false;
            this.txtOtherAddress.Location = new System.Drawing.Point(96, 118);
            this.txtOtherAddress.Name = "txtOtherAddress";
            this.txtOtherAddress.PlaceHolder = "";
            this.txtOtherAddress.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtOtherAddress.Size = new System.Drawing.Size(380, 21);
            this.txtOtherAddress.TabIndex = 5;
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(298, 201);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(35, 12);
            this.lblFax.TabIndex = 9;
            this.lblFax.Text = "传真:";
            // 
            // txtFax
            // 
            this.txtFax.AllowNull = true;
            this.txtFax.DataField = "Fax";
            this.txtFax.DataName = "Fax";
            this.txtFax.DataType = System.TypeCode.String;
            this.txtFax.IsLock = false;
            this.txtFax.IsPrimaryKey = false;
            this.txtFax.IsReadOnlyPlaceHolder = false;
            this.txtFax.Location = new System.Drawing.Point(333, 196);
            this.txtFax.Name = "txtFax";
            this.txtFax.PlaceHolder = "";
            this.txtFax.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtFax.Size = new System.Drawing.Size(143, 21);
            this.txtFax.TabIndex = 11;
            // 
            // lblTel
            // 
            this.lblTel.AutoSize = true;
            this.lblTel.Location = new System.Drawing.Point(57, 225);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(35, 12);
            this.lblTel.TabIndex = 10;
            this.lblTel.Text = "电话:";
            // 
            // txtTel
            // 
            this.txtTel.AllowNull = true;
            this.txtTel.DataField = "Tel";
            this.txtTel.DataName = "Tel";
            this.txtTel.DataType = System.TypeCode.String;
            this.txtTel.IsLock = false;
            this.txtTel.IsPrimaryKey = false;
            this.txtTel.IsReadOnlyPlaceHolder = false;
            this.txtTel.Location = new System.Drawing.Point(96, 220);
            this.txtTel.Name = "txtTel";
            this.txtTel.PlaceHolder = "";
            this.txtTel.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtTel.Size = new System.Drawing.Size(380, 21);
            this.txtTel.TabIndex = 12;
            // 
            // lblMobilePhone
            // 
            this.lblMobilePhone.AutoSize = true;
            this.lblMobilePhone.Location = new System.Drawing.Point(298, 147);
            this.lblMobilePhone.Name = "lblMobilePhone";
            this.lblMobilePhone.Size = new System.Drawing.Size(35, 12);
            this.lblMobilePhone.TabIndex = 11;
            this.lblMobilePhone.Text = "手机:";
            // 
            // txtMobilePhone
            // 
            this.txtMobilePhone.AllowNull = true;
            this.txtMobilePhone.DataField = "MobilePhone";
            this.txtMobilePhone.DataName = "MobilePhone";
            this.txtMobilePhone.DataType = System.TypeCode.String;
            this.txtMobilePhone.IsLock = false;
            this.txtMobilePhone.IsPrimaryKey = false;
            this.txtMobilePhone.IsReadOnlyPlaceHolder = false;
            this.txtMobilePhone.Location = new System.Drawing.Point(333, 142);
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.PlaceHolder = "";
            this.txtMobilePhone.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtMobilePhone.Size = new System.Drawing.Size(143, 21);
            this.txtMobilePhone.TabIndex = 7;
            // 
            // lblEMail
            // 
            this.lblEMail.AutoSize = true;
            this.lblEMail.Location = new System.Drawing.Point(33, 248);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(59, 12);
            this.lblEMail.TabIndex = 12;
            this.lblEMail.Text = "电子邮箱:";
            // 
            // txtEMail
            // 
            this.txtEMail.AllowNull = true;
            this.txtEMail.DataField = "EMail";
            this.txtEMail.DataName = "EMail";
            this.txtEMail.DataType = System.TypeCode.String;
            this.txtEMail.IsLock = false;
            this.txtEMail.IsPrimaryKey = false;
            this.txtEMail.IsReadOnlyPlaceHolder = false;
            this.txtEMail.Location = new System.Drawing.Point(96, 244);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.PlaceHolder = "";
            this.txtEMail.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtEMail.Size = new System.Drawing.Size(380, 21);
            this.txtEMail.TabIndex = 13;
            // 
            // lblWebSite
            // 
            this.lblWebSite.AutoSize = true;
            this.lblWebSite.Location = new System.Drawing.Point(57, 271);
            this.lblWebSite.Name = "lblWebSite";
            this.lblWebSite.Size = new System.Drawing.Size(35, 12);
            this.lblWebSite.TabIndex = 13;
            this.lblWebSite.Text = "网站:";
            // 
            // txtWebSite
            // 
            this.txtWebSite.AllowNull = true;
            this.txtWebSite.DataField = "WebSite";
            this.txtWebSite.DataName = "WebSite";
            this.txtWebSite.DataType = System.TypeCode.String;
            this.txtWebSite.IsLock = false;
            this.txtWebSite.IsPrimaryKey = false;
            this.txtWebSite.IsReadOnlyPlaceHolder = false;
            this.txtWebSite.Location = new System.Drawing.Point(96, 268);
            this.txtWebSite.Name = "txtWebSite";
            this.txtWebSite.PlaceHolder = "";
            this.txtWebSite.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtWebSite.Size = new System.Drawing.Size(380, 21);
            this.txtWebSite.TabIndex = 14;
            // 
            // lblOfficeTel
            // 
            this.lblOfficeTel.AutoSize = true;
            this.lblOfficeTel.Location = new System.Drawing.Point(33, 201);
            this.lblOfficeTel.Name = "lblOfficeTel";
            this.lblOfficeTel.Size = new System.Drawing.Size(59, 12);
            this.lblOfficeTel.TabIndex = 14;
            this.lblOfficeTel.Text = "办公电话:";
            // 
            // txtOfficeTel
            // 
            this.txtOfficeTel.AllowNull = true;
            this.txtOfficeTel.DataField = "OfficeTel";
            this.txtOfficeTel.DataName = "OfficeTel";
            this.txtOfficeTel.DataType = System.TypeCode.String;
            this.txtOfficeTel.IsLock = false;
            this.txtOfficeTel.IsPrimaryKey = false;
            this.txtOfficeTel.IsReadOnlyPlaceHolder = false;
            this.txtOfficeTel.Location = new System.Drawing.Point(96, 196);
            this.txtOfficeTel.Name = "txtOfficeTel";
            this.txtOfficeTel.PlaceHolder = "";
            this.txtOfficeTel.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtOfficeTel.Size = new System.Drawing.Size(140, 21);
            this.txtOfficeTel.TabIndex = 10;
            // 
            // lblBankName
            // 
            this.lblBankName.AutoSize = true;
            this.lblBankName.Location = new System.Drawing.Point(45, 296);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(47, 12);
            this.lblBankName.TabIndex = 15;
            this.lblBankName.Text = "开户行:";
            // 
            // txtBankName
            // 
            this.txtBankName.AllowNull = true;
            this.txtBankName.DataField = "BankName";
            this.txtBankName.DataName = "BankName";
            this.txtBankName.DataType = System.TypeCode.String;
            this.txtBankName.IsLock = false;
            this.txtBankName.IsPrimaryKey = false;
            this.txtBankName.IsReadOnlyPlaceHolder = false;
            this.txtBankName.Location = new System.Drawing.Point(96, 292);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.PlaceHolder = "";
            this.txtBankName.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBankName.Size = new System.Drawing.Size(380, 21);
            this.txtBankName.TabIndex = 15;
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.AutoSize = true;
            this.lblAccountNo.Location = new System.Drawing.Point(33, 320);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(59, 12);
            this.lblAccountNo.TabIndex = 16;
            this.lblAccountNo.Text = "银行帐号:";
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.AllowNull = true;
            this.txtAccountNo.DataField = "AccountNo";
            this.txtAccountNo.DataName = "AccountNo";
            this.txtAccountNo.DataType = System.TypeCode.String;
            this.txtAccountNo.IsLock = false;
            this.txtAccountNo.IsPrimaryKey = false;
            this.txtAccountNo.IsReadOnlyPlaceHolder = false;
            this.txtAccountNo.Location = new System.Drawing.Point(96, 316);
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.PlaceHolder = "";
            this.txtAccountNo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtAccountNo.Size = new System.Drawing.Size(380, 21);
            this.txtAccountNo.TabIndex = 16;
            // 
            // lblTaxNo
            // 
            this.lblTaxNo.AutoSize = true;
            this.lblTaxNo.Location = new System.Drawing.Point(57, 345);
            this.lblTaxNo.Name = "lblTaxNo";
            this.lblTaxNo.Size = new System.Drawing.Size(35, 12);
            this.lblTaxNo.TabIndex = 17;
            this.lblTaxNo.Text = "税号:";
            // 
            // txtTaxNo
            // 
            this.txtTaxNo.AllowNull = true;
            this.txtTaxNo.DataField = "TaxNo";
            this.txtTaxNo.DataName = "TaxNo";
            this.txtTaxNo.DataType = System.TypeCode.String;
            this.txtTaxNo.IsLock = false;
            this.txtTaxNo.IsPrimaryKey = false;
            this.txtTaxNo.IsReadOnlyPlaceHolder = false;
            this.txtTaxNo.Location = new System.Drawing.Point(96, 340);
            this.txtTaxNo.Name = "txtTaxNo";
            this.txtTaxNo.PlaceHolder = "";
            this.txtTaxNo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtTaxNo.Size = new System.Drawing.Size(380, 21);
            this.txtTaxNo.TabIndex = 17;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(57, 368);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(35, 12);
            this.lblMemo.TabIndex = 19;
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
            this.txtMemo.IsReadOnlyPlaceHolder = false;
            this.txtMemo.Location = new System.Drawing.Point(96, 364);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.PlaceHolder = "";
            this.txtMemo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtMemo.Size = new System.Drawing.Size(380, 60);
            this.txtMemo.TabIndex = 19;
            // 
            // lblDisabled
            // 
            this.lblDisabled.AutoSize = true;
            this.lblDisabled.Location = new System.Drawing.Point(57, 431);
            this.lblDisabled.Name = "lblDisabled";
            this.lblDisabled.Size = new System.Drawing.Size(35, 12);
            this.lblDisabled.TabIndex = 21;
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
            this.chkDisabled.Location = new System.Drawing.Point(96, 429);
            this.chkDisabled.Name = "chkDisabled";
            this.chkDisabled.Size = new System.Drawing.Size(140, 21);
            this.chkDisabled.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(320, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 30;
            this.label1.Text = "拼音码:";
            // 
            // txtPYCode
            // 
            this.txtPYCode.AllowNull = false;
            this.txtPYCode.DataField = "PYCode";
            this.txtPYCode.DataName = "拼音码";
            this.txtPYCode.DataType = System.TypeCode.String;
            this.txtPYCode.IsLock = false;
            this.txtPYCode.IsPrimaryKey = false;
            this.txtPYCode.IsReadOnlyPlaceHolder = false;
            this.txtPYCode.Location = new System.Drawing.Point(370, 70);
            this.txtPYCode.MaxLength = 20;
            this.txtPYCode.Name = "txtPYCode";
            this.txtPYCode.PlaceHolder = "自动生成";
            this.txtPYCode.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtPYCode.Size = new System.Drawing.Size(106, 21);
            this.txtPYCode.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ycTextBox2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.ycTextBox3);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lblSupplyID);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.chkDisabled);
            this.groupBox1.Controls.Add(this.txtPYCode);
            this.groupBox1.Controls.Add(this.lblDisabled);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.txtSupplyID);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.lblSupplyName);
            this.groupBox1.Controls.Add(this.txtSupplyName);
            this.groupBox1.Controls.Add(this.lblSimpleName);
            this.groupBox1.Controls.Add(this.txtTaxNo);
            this.groupBox1.Controls.Add(this.txtSimpleName);
            this.groupBox1.Controls.Add(this.lblTaxNo);
            this.groupBox1.Controls.Add(this.lblLinker);
            this.groupBox1.Controls.Add(this.txtAccountNo);
            this.groupBox1.Controls.Add(this.txtLinker);
            this.groupBox1.Controls.Add(this.lblAccountNo);
            this.groupBox1.Controls.Add(this.lblAddress);
            this.groupBox1.Controls.Add(this.txtBankName);
            this.groupBox1.Controls.Add(this.txtAddress);
            this.groupBox1.Controls.Add(this.lblBankName);
            this.groupBox1.Controls.Add(this.lblOtherAddress);
            this.groupBox1.Controls.Add(this.txtOfficeTel);
            this.groupBox1.Controls.Add(this.txtOtherAddress);
            this.groupBox1.Controls.Add(this.lblOfficeTel);
            this.groupBox1.Controls.Add(this.lblFax);
            this.groupBox1.Controls.Add(this.txtWebSite);
            this.groupBox1.Controls.Add(this.txtFax);
            this.groupBox1.Controls.Add(this.lblWebSite);
            this.groupBox1.Controls.Add(this.lblTel);
            this.groupBox1.Controls.Add(this.txtEMail);
            this.groupBox1.Controls.Add(this.txtTel);
            this.groupBox1.Controls.Add(this.lblEMail);
            this.groupBox1.Controls.Add(this.lblMobilePhone);
            this.groupBox1.Controls.Add(this.txtMobilePhone);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(486, 462);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "供应商基础信息";
            // 
            // ycTextBox2
            // 
            this.ycTextBox2.AllowNull = true;
            this.ycTextBox2.DataField = "QQ";
            this.ycTextBox2.DataName = "QQ";
            this.ycTextBox2.DataType = System.TypeCode.String;
            this.ycTextBox2.IsLock = false;
            this.ycTextBox2.IsPrimaryKey = false;
            this.ycTextBox2.IsReadOnlyPlaceHolder = false;
            this.ycTextBox2.Location = new System.Drawing.Point(333, 169);
            this.ycTextBox2.Name = "ycTextBox2";
            this.ycTextBox2.PlaceHolder = "";
            this.ycTextBox2.PlaceHolderColor = System.Drawing.Color.Gray;
            this.ycTextBox2.Size = new System.Drawing.Size(143, 21);
            this.ycTextBox2.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(310, 174);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 12);
            this.label4.TabIndex = 39;
            this.label4.Text = "QQ:";
            // 
            // ycTextBox3
            // 
            this.ycTextBox3.AllowNull = true;
            this.ycTextBox3.DataField = "Skype";
            this.ycTextBox3.DataName = "Skype";
            this.ycTextBox3.DataType = System.TypeCode.String;
            this.ycTextBox3.IsLock = false;
            this.ycTextBox3.IsPrimaryKey = false;
            this.ycTextBox3.IsReadOnlyPlaceHolder = false;
            this.ycTextBox3.Location = new System.Drawing.Point(96, 169);
            this.ycTextBox3.Name = "ycTextBox3";
            this.ycTextBox3.PlaceHolder = "";
            this.ycTextBox3.PlaceHolderColor = System.Drawing.Color.Gray;
            this.ycTextBox3.Size = new System.Drawing.Size(140, 21);
            this.ycTextBox3.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(51, 172);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 38;
            this.label5.Text = "Skype:";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 34);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ctrlCustomClass1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(719, 462);
            this.splitContainer1.SplitterDistance = 229;
            this.splitContainer1.TabIndex = 32;
            // 
            // ctrlCustomClass1
            // 
            this.ctrlCustomClass1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ctrlCustomClass1.DataType = default(AlriVik.Model.Enums.EnumCustomClassType);
            this.ctrlCustomClass1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCustomClass1.Location = new System.Drawing.Point(0, 0);
            this.ctrlCustomClass1.MultiCheck = true;
            this.ctrlCustomClass1.Name = "ctrlCustomClass1";
            this.ctrlCustomClass1.RootNodeID = "-1";
            this.ctrlCustomClass1.RootNodePathText = "全部";
            this.ctrlCustomClass1.RootNodeText = "供应商分类(右击鼠标编辑分类)";
            this.ctrlCustomClass1.ShowRoot = true;
            this.ctrlCustomClass1.Size = new System.Drawing.Size(229, 462);
            this.ctrlCustomClass1.TabIndex = 0;
            // 
            // FrmINFO_SupplyEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 521);
            this.Controls.Add(this.splitContainer1);
            this.ModuleGroup = "基本资料";
            this.Name = "FrmINFO_SupplyEdit";
            this.TabText = "供应商资料";
            this.Text = "供应商资料";
            this.Load += new System.EventHandler(this.FrmINFO_SupplyEdit_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSupplyID;
        private YCMIS.Controls.YCTextBox txtSupplyID;
        private System.Windows.Forms.Label lblSupplyName;
        private YCMIS.Controls.YCTextBox txtSupplyName;
        private System.Windows.Forms.Label lblSimpleName;
        private YCMIS.Controls.YCTextBox txtSimpleName;
        private System.Windows.Forms.Label lblLinker;
        private YCMIS.Controls.YCTextBox txtLinker;
        private System.Windows.Forms.Label lblAddress;
        private YCMIS.Controls.YCTextBox txtAddress;
        private System.Windows.Forms.Label lblOtherAddress;
        private YCMIS.Controls.YCTextBox txtOtherAddress;
        private System.Windows.Forms.Label lblFax;
        private YCMIS.Controls.YCTextBox txtFax;
        private System.Windows.Forms.Label lblTel;
        private YCMIS.Controls.YCTextBox txtTel;
        private System.Windows.Forms.Label lblMobilePhone;
        private YCMIS.Controls.YCTextBox txtMobilePhone;
        private System.Windows.Forms.Label lblEMail;
        private YCMIS.Controls.YCTextBox txtEMail;
        private System.Windows.Forms.Label lblWebSite;
        private YCMIS.Controls.YCTextBox txtWebSite;
        private System.Windows.Forms.Label lblOfficeTel;
        private YCMIS.Controls.YCTextBox txtOfficeTel;
        private System.Windows.Forms.Label lblBankName;
        private YCMIS.Controls.YCTextBox txtBankName;
        private System.Windows.Forms.Label lblAccountNo;
        private YCMIS.Controls.YCTextBox txtAccountNo;
        private System.Windows.Forms.Label lblTaxNo;
        private YCMIS.Controls.YCTextBox txtTaxNo;
        private System.Windows.Forms.Label lblMemo;
        private YCMIS.Controls.YCTextBox txtMemo;
        private System.Windows.Forms.Label lblDisabled;
        private YCMIS.Controls.YCCheckBox chkDisabled;
        private System.Windows.Forms.Label label1;
        private YCMIS.Controls.YCTextBox txtPYCode;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private AlriVik.Client.UserControls.ctrlCustomClass ctrlCustomClass1;
        private YCMIS.Controls.YCTextBox ycTextBox2;
        private System.Windows.Forms.Label label4;
        private YCMIS.Controls.YCTextBox ycTextBox3;
        private System.Windows.Forms.Label label5;
    }
}
