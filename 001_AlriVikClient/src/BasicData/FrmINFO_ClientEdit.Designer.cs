namespace AlriVik.Client.BasicData
{
    partial class FrmINFO_ClientEdit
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
            if( disposing && ( components != null ) )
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
            this.lblClientID = new System.Windows.Forms.Label();
            this.lblClientName = new System.Windows.Forms.Label();
            this.lblPYCode = new System.Windows.Forms.Label();
            this.lblWebsite = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblPostCode = new System.Windows.Forms.Label();
            this.lblTelephone = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblFax = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.lblProvince = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblCTown = new System.Windows.Forms.Label();
            this.lblHandler = new System.Windows.Forms.Label();
            this.lblInvoiceType = new System.Windows.Forms.Label();
            this.lblBalance = new System.Windows.Forms.Label();
            this.lblBeginDate = new System.Windows.Forms.Label();
            this.lblCreditMoney = new System.Windows.Forms.Label();
            this.lblCreditDays = new System.Windows.Forms.Label();
            this.lblBank = new System.Windows.Forms.Label();
            this.lblAccountCode = new System.Windows.Forms.Label();
            this.lblOtherMemo = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkIsPoint = new YCMIS.Controls.YCCheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboCTown = new YCMIS.Controls.YCComboBox();
            this.cboCity = new YCMIS.Controls.YCComboBox();
            this.cboProvince = new YCMIS.Controls.YCComboBox();
            this.cboCountry = new YCMIS.Controls.YCComboBox();
            this.ycTextBox2 = new YCMIS.Controls.YCTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ycTextBox3 = new YCMIS.Controls.YCTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ycTextBox1 = new YCMIS.Controls.YCTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAccountName = new YCMIS.Controls.YCTextBox();
            this.txtClientID = new YCMIS.Controls.YCTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBank = new YCMIS.Controls.YCTextBox();
            this.txtPYCode = new YCMIS.Controls.YCTextBox();
            this.txtBalance = new YCMIS.Controls.YCTextBox();
            this.txtAccountCode = new YCMIS.Controls.YCTextBox();
            this.txtCreditDays = new YCMIS.Controls.YCTextBox();
            this.txtCreditMoney = new YCMIS.Controls.YCTextBox();
            this.txtClientName = new YCMIS.Controls.YCTextBox();
            this.chkIsLocked = new YCMIS.Controls.YCCheckBox();
            this.txtPostCode = new YCMIS.Controls.YCTextBox();
            this.chkIsVIP = new YCMIS.Controls.YCCheckBox();
            this.txtEmail = new YCMIS.Controls.YCTextBox();
            this.txtWebsite = new YCMIS.Controls.YCTextBox();
            this.txtFax = new YCMIS.Controls.YCTextBox();
            this.txtAddress = new YCMIS.Controls.YCTextBox();
            this.txtTelephone = new YCMIS.Controls.YCTextBox();
            this.txtOtherMemo = new YCMIS.Controls.YCTextBox();
            this.chkDisabled = new YCMIS.Controls.YCCheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cboHandler = new YCMIS.Controls.YCComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboOwnerID = new YCMIS.Controls.YCComboBox();
            this.dtpBeginDate = new YCMIS.Controls.YCDateTimePicker();
            this.cboInvoiceType = new YCMIS.Controls.YCComboBox();
            this.txtRichMemo = new YCMIS.Controls.YCTextBox();
            this.ycTabControl2 = new YCMIS.Controls.YCTabControl();
            this.tab基本信息 = new System.Windows.Forms.TabPage();
            this.tab详细描述 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ctrlCustomClass1 = new AlriVik.Client.UserControls.ctrlCustomClass();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.ycTabControl2.SuspendLayout();
            this.tab基本信息.SuspendLayout();
            this.tab详细描述.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(567, 28);
            // 
            // lblClientID
            // 
            this.lblClientID.AutoSize = true;
            this.lblClientID.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblClientID.Location = new System.Drawing.Point(22, 17);
            this.lblClientID.Name = "lblClientID";
            this.lblClientID.Size = new System.Drawing.Size(64, 12);
            this.lblClientID.TabIndex = 3;
            this.lblClientID.Text = "客户编号:";
            // 
            // lblClientName
            // 
            this.lblClientName.AutoSize = true;
            this.lblClientName.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblClientName.Location = new System.Drawing.Point(22, 46);
            this.lblClientName.Name = "lblClientName";
            this.lblClientName.Size = new System.Drawing.Size(64, 12);
            this.lblClientName.TabIndex = 4;
            this.lblClientName.Text = "客户名称:";
            // 
            // lblPYCode
            // 
            this.lblPYCode.AutoSize = true;
            this.lblPYCode.Location = new System.Drawing.Point(27, 73);
            this.lblPYCode.Name = "lblPYCode";
            this.lblPYCode.Size = new System.Drawing.Size(59, 12);
            this.lblPYCode.TabIndex = 5;
            this.lblPYCode.Text = "拼 音 码:";
            // 
            // lblWebsite
            // 
            this.lblWebsite.AutoSize = true;
            this.lblWebsite.Location = new System.Drawing.Point(27, 268);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size(59, 12);
            this.lblWebsite.TabIndex = 8;
            this.lblWebsite.Text = "网    址:";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(27, 214);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(59, 12);
            this.lblAddress.TabIndex = 9;
            this.lblAddress.Text = "联系地址:";
            // 
            // lblPostCode
            // 
            this.lblPostCode.AutoSize = true;
            this.lblPostCode.Location = new System.Drawing.Point(27, 188);
            this.lblPostCode.Name = "lblPostCode";
            this.lblPostCode.Size = new System.Drawing.Size(59, 12);
            this.lblPostCode.TabIndex = 10;
            this.lblPostCode.Text = "邮政编码:";
            // 
            // lblTelephone
            // 
            this.lblTelephone.AutoSize = true;
            this.lblTelephone.Location = new System.Drawing.Point(33, 158);
            this.lblTelephone.Name = "lblTelephone";
            this.lblTelephone.Size = new System.Drawing.Size(53, 12);
            this.lblTelephone.TabIndex = 11;
            this.lblTelephone.Text = "电   话:";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(27, 241);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(59, 12);
            this.lblEmail.TabIndex = 12;
            this.lblEmail.Text = "电子邮箱:";
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(296, 158);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(59, 12);
            this.lblFax.TabIndex = 13;
            this.lblFax.Text = "传    真:";
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(17, 28);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(35, 12);
            this.lblCountry.TabIndex = 14;
            this.lblCountry.Text = "国家:";
            // 
            // lblProvince
            // 
            this.lblProvince.AutoSize = true;
            this.lblProvince.Location = new System.Drawing.Point(17, 58);
            this.lblProvince.Name = "lblProvince";
            this.lblProvince.Size = new System.Drawing.Size(35, 12);
            this.lblProvince.TabIndex = 15;
            this.lblProvince.Text = "省份:";
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(17, 87);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(35, 12);
            this.lblCity.TabIndex = 16;
            this.lblCity.Text = "城市:";
            // 
            // lblCTown
            // 
            this.lblCTown.AutoSize = true;
            this.lblCTown.Location = new System.Drawing.Point(17, 114);
            this.lblCTown.Name = "lblCTown";
            this.lblCTown.Size = new System.Drawing.Size(35, 12);
            this.lblCTown.TabIndex = 17;
            this.lblCTown.Text = "区县:";
            // 
            // lblHandler
            // 
            this.lblHandler.AutoSize = true;
            this.lblHandler.Location = new System.Drawing.Point(39, 55);
            this.lblHandler.Name = "lblHandler";
            this.lblHandler.Size = new System.Drawing.Size(47, 12);
            this.lblHandler.TabIndex = 19;
            this.lblHandler.Text = "业务员:";
            // 
            // lblInvoiceType
            // 
            this.lblInvoiceType.AutoSize = true;
            this.lblInvoiceType.Location = new System.Drawing.Point(289, 26);
            this.lblInvoiceType.Name = "lblInvoiceType";
            this.lblInvoiceType.Size = new System.Drawing.Size(59, 12);
            this.lblInvoiceType.TabIndex = 20;
            this.lblInvoiceType.Text = "发票类型:";
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.Location = new System.Drawing.Point(27, 99);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(59, 12);
            this.lblBalance.TabIndex = 21;
            this.lblBalance.Text = "联 系 人:";
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.AutoSize = true;
            this.lblBeginDate.Location = new System.Drawing.Point(289, 55);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(59, 12);
            this.lblBeginDate.TabIndex = 22;
            this.lblBeginDate.Text = "接触时间:";
            // 
            // lblCreditMoney
            // 
            this.lblCreditMoney.AutoSize = true;
            this.lblCreditMoney.Location = new System.Drawing.Point(28, 353);
            this.lblCreditMoney.Name = "lblCreditMoney";
            this.lblCreditMoney.Size = new System.Drawing.Size(59, 12);
            this.lblCreditMoney.TabIndex = 24;
            this.lblCreditMoney.Text = "信用额度:";
            // 
            // lblCreditDays
            // 
            this.lblCreditDays.AutoSize = true;
            this.lblCreditDays.Location = new System.Drawing.Point(296, 353);
            this.lblCreditDays.Name = "lblCreditDays";
            this.lblCreditDays.Size = new System.Drawing.Size(59, 12);
            this.lblCreditDays.TabIndex = 25;
            this.lblCreditDays.Text = "信用天数:";
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.Location = new System.Drawing.Point(27, 297);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(59, 12);
            this.lblBank.TabIndex = 26;
            this.lblBank.Text = "开 户 行:";
            // 
            // lblAccountCode
            // 
            this.lblAccountCode.AutoSize = true;
            this.lblAccountCode.Location = new System.Drawing.Point(27, 325);
            this.lblAccountCode.Name = "lblAccountCode";
            this.lblAccountCode.Size = new System.Drawing.Size(59, 12);
            this.lblAccountCode.TabIndex = 27;
            this.lblAccountCode.Text = "银行账户:";
            // 
            // lblOtherMemo
            // 
            this.lblOtherMemo.AutoSize = true;
            this.lblOtherMemo.Location = new System.Drawing.Point(27, 394);
            this.lblOtherMemo.Name = "lblOtherMemo";
            this.lblOtherMemo.Size = new System.Drawing.Size(59, 12);
            this.lblOtherMemo.TabIndex = 28;
            this.lblOtherMemo.Text = "备    注:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkIsPoint);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.ycTextBox2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.ycTextBox3);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.ycTextBox1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtAccountName);
            this.panel1.Controls.Add(this.txtClientID);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblClientID);
            this.panel1.Controls.Add(this.txtBank);
            this.panel1.Controls.Add(this.txtPYCode);
            this.panel1.Controls.Add(this.txtBalance);
            this.panel1.Controls.Add(this.lblBalance);
            this.panel1.Controls.Add(this.lblBank);
            this.panel1.Controls.Add(this.txtAccountCode);
            this.panel1.Controls.Add(this.txtCreditDays);
            this.panel1.Controls.Add(this.lblCreditDays);
            this.panel1.Controls.Add(this.lblPYCode);
            this.panel1.Controls.Add(this.lblAccountCode);
            this.panel1.Controls.Add(this.txtCreditMoney);
            this.panel1.Controls.Add(this.lblCreditMoney);
            this.panel1.Controls.Add(this.lblClientName);
            this.panel1.Controls.Add(this.txtClientName);
            this.panel1.Controls.Add(this.lblPostCode);
            this.panel1.Controls.Add(this.lblWebsite);
            this.panel1.Controls.Add(this.chkIsLocked);
            this.panel1.Controls.Add(this.txtPostCode);
            this.panel1.Controls.Add(this.chkIsVIP);
            this.panel1.Controls.Add(this.txtEmail);
            this.panel1.Controls.Add(this.txtWebsite);
            this.panel1.Controls.Add(this.lblEmail);
            this.panel1.Controls.Add(this.lblAddress);
            this.panel1.Controls.Add(this.txtFax);
            this.panel1.Controls.Add(this.txtAddress);
            this.panel1.Controls.Add(this.lblFax);
            this.panel1.Controls.Add(this.txtTelephone);
            this.panel1.Controls.Add(this.lblTelephone);
            this.panel1.Controls.Add(this.txtOtherMemo);
            this.panel1.Controls.Add(this.lblOtherMemo);
            this.panel1.Controls.Add(this.chkDisabled);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(506, 461);
            this.panel1.TabIndex = 0;
            // 
            // chkIsPoint
            // 
            this.chkIsPoint.AllowNull = true;
            this.chkIsPoint.AutoSize = true;
            this.chkIsPoint.DataField = "IsPoint";
            this.chkIsPoint.DataName = "参与积分";
            this.chkIsPoint.DataType = System.TypeCode.SByte;
            this.chkIsPoint.IsLock = false;
            this.chkIsPoint.IsPrimaryKey = false;
            this.chkIsPoint.Location = new System.Drawing.Point(429, 71);
            this.chkIsPoint.Name = "chkIsPoint";
            this.chkIsPoint.Size = new System.Drawing.Size(72, 16);
            this.chkIsPoint.TabIndex = 3;
            this.chkIsPoint.Text = "参与积分";
            this.chkIsPoint.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboCTown);
            this.groupBox1.Controls.Add(this.lblCountry);
            this.groupBox1.Controls.Add(this.lblCTown);
            this.groupBox1.Controls.Add(this.cboCity);
            this.groupBox1.Controls.Add(this.lblCity);
            this.groupBox1.Controls.Add(this.lblProvince);
            this.groupBox1.Controls.Add(this.cboProvince);
            this.groupBox1.Controls.Add(this.cboCountry);
            this.groupBox1.Location = new System.Drawing.Point(155, 452);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(250, 38);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "区域设置";
            this.groupBox1.Visible = false;
            // 
            // cboCTown
            // 
            this.cboCTown.AllowNull = true;
            this.cboCTown.DataField = "CTown";
            this.cboCTown.DataName = "区县";
            this.cboCTown.DataType = System.TypeCode.Int32;
            this.cboCTown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCTown.FormattingEnabled = true;
            this.cboCTown.IsLock = false;
            this.cboCTown.IsPrimaryKey = false;
            this.cboCTown.Location = new System.Drawing.Point(55, 110);
            this.cboCTown.Name = "cboCTown";
            this.cboCTown.Size = new System.Drawing.Size(151, 20);
            this.cboCTown.TabIndex = 3;
            // 
            // cboCity
            // 
            this.cboCity.AllowNull = true;
            this.cboCity.DataField = "City";
            this.cboCity.DataName = "城市";
            this.cboCity.DataType = System.TypeCode.Int32;
            this.cboCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCity.FormattingEnabled = true;
            this.cboCity.IsLock = false;
            this.cboCity.IsPrimaryKey = false;
            this.cboCity.Location = new System.Drawing.Point(55, 81);
            this.cboCity.Name = "cboCity";
            this.cboCity.Size = new System.Drawing.Size(151, 20);
            this.cboCity.TabIndex = 2;
            // 
            // cboProvince
            // 
            this.cboProvince.AllowNull = true;
            this.cboProvince.DataField = "Province";
            this.cboProvince.DataName = "省份";
            this.cboProvince.DataType = System.TypeCode.Int32;
            this.cboProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProvince.FormattingEnabled = true;
            this.cboProvince.IsLock = false;
            this.cboProvince.IsPrimaryKey = false;
            this.cboProvince.Location = new System.Drawing.Point(55, 53);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.Size = new System.Drawing.Size(151, 20);
            this.cboProvince.TabIndex = 1;
            // 
            // cboCountry
            // 
            this.cboCountry.AllowNull = true;
            this.cboCountry.DataField = "Country";
            this.cboCountry.DataName = "国家";
            this.cboCountry.DataType = System.TypeCode.Int32;
            this.cboCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCountry.FormattingEnabled = true;
            this.cboCountry.IsLock = false;
            this.cboCountry.IsPrimaryKey = false;
            this.cboCountry.Location = new System.Drawing.Point(55, 23);
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.Size = new System.Drawing.Size(151, 20);
            this.cboCountry.TabIndex = 0;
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
            this.ycTextBox2.Location = new System.Drawing.Point(357, 125);
            this.ycTextBox2.Name = "ycTextBox2";
            this.ycTextBox2.PlaceHolder = "";
            this.ycTextBox2.PlaceHolderColor = System.Drawing.Color.Gray;
            this.ycTextBox2.Size = new System.Drawing.Size(137, 21);
            this.ycTextBox2.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(332, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 12);
            this.label4.TabIndex = 35;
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
            this.ycTextBox3.Location = new System.Drawing.Point(89, 125);
            this.ycTextBox3.Name = "ycTextBox3";
            this.ycTextBox3.PlaceHolder = "";
            this.ycTextBox3.PlaceHolderColor = System.Drawing.Color.Gray;
            this.ycTextBox3.Size = new System.Drawing.Size(168, 21);
            this.ycTextBox3.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(45, 128);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 33;
            this.label5.Text = "Skype:";
            // 
            // ycTextBox1
            // 
            this.ycTextBox1.AllowNull = true;
            this.ycTextBox1.DataField = "MobilePhone";
            this.ycTextBox1.DataName = "手机";
            this.ycTextBox1.DataType = System.TypeCode.String;
            this.ycTextBox1.IsLock = false;
            this.ycTextBox1.IsPrimaryKey = false;
            this.ycTextBox1.IsReadOnlyPlaceHolder = false;
            this.ycTextBox1.Location = new System.Drawing.Point(357, 96);
            this.ycTextBox1.Name = "ycTextBox1";
            this.ycTextBox1.PlaceHolder = "";
            this.ycTextBox1.PlaceHolderColor = System.Drawing.Color.Gray;
            this.ycTextBox1.Size = new System.Drawing.Size(137, 21);
            this.ycTextBox1.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(296, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 31;
            this.label3.Text = "手    机:";
            // 
            // txtAccountName
            // 
            this.txtAccountName.AllowNull = true;
            this.txtAccountName.DataField = "AccountName";
            this.txtAccountName.DataName = "账户名";
            this.txtAccountName.DataType = System.TypeCode.String;
            this.txtAccountName.IsLock = false;
            this.txtAccountName.IsPrimaryKey = false;
            this.txtAccountName.IsReadOnlyPlaceHolder = false;
            this.txtAccountName.Location = new System.Drawing.Point(357, 294);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.PlaceHolder = "";
            this.txtAccountName.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtAccountName.Size = new System.Drawing.Size(137, 21);
            this.txtAccountName.TabIndex = 15;
            // 
            // txtClientID
            // 
            this.txtClientID.AllowNull = true;
            this.txtClientID.DataField = "ClientID";
            this.txtClientID.DataName = "ClientID";
            this.txtClientID.DataType = System.TypeCode.String;
            this.txtClientID.IsLock = true;
            this.txtClientID.IsPrimaryKey = false;
            this.txtClientID.IsReadOnlyPlaceHolder = true;
            this.txtClientID.Location = new System.Drawing.Point(89, 13);
            this.txtClientID.Name = "txtClientID";
            this.txtClientID.PlaceHolder = "系统自动生成";
            this.txtClientID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtClientID.ReadOnly = true;
            this.txtClientID.Size = new System.Drawing.Size(405, 21);
            this.txtClientID.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(296, 296);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 29;
            this.label1.Text = "账 户 名:";
            // 
            // txtBank
            // 
            this.txtBank.AllowNull = true;
            this.txtBank.DataField = "Bank";
            this.txtBank.DataName = "Bank";
            this.txtBank.DataType = System.TypeCode.String;
            this.txtBank.IsLock = false;
            this.txtBank.IsPrimaryKey = false;
            this.txtBank.IsReadOnlyPlaceHolder = false;
            this.txtBank.Location = new System.Drawing.Point(89, 294);
            this.txtBank.Name = "txtBank";
            this.txtBank.PlaceHolder = "";
            this.txtBank.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBank.Size = new System.Drawing.Size(168, 21);
            this.txtBank.TabIndex = 14;
            // 
            // txtPYCode
            // 
            this.txtPYCode.AllowNull = true;
            this.txtPYCode.DataField = "PYCode";
            this.txtPYCode.DataName = "PYCode";
            this.txtPYCode.DataType = System.TypeCode.String;
            this.txtPYCode.IsLock = false;
            this.txtPYCode.IsPrimaryKey = false;
            this.txtPYCode.IsReadOnlyPlaceHolder = false;
            this.txtPYCode.Location = new System.Drawing.Point(89, 69);
            this.txtPYCode.Name = "txtPYCode";
            this.txtPYCode.PlaceHolder = "自动生成";
            this.txtPYCode.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtPYCode.Size = new System.Drawing.Size(169, 21);
            this.txtPYCode.TabIndex = 2;
            // 
            // txtBalance
            // 
            this.txtBalance.AllowNull = true;
            this.txtBalance.DataField = "LinkMan";
            this.txtBalance.DataName = "联系人";
            this.txtBalance.DataType = System.TypeCode.String;
            this.txtBalance.IsLock = false;
            this.txtBalance.IsPrimaryKey = false;
            this.txtBalance.IsReadOnlyPlaceHolder = false;
            this.txtBalance.Location = new System.Drawing.Point(89, 96);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.PlaceHolder = "";
            this.txtBalance.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBalance.Size = new System.Drawing.Size(168, 21);
            this.txtBalance.TabIndex = 4;
            // 
            // txtAccountCode
            // 
            this.txtAccountCode.AllowNull = true;
            this.txtAccountCode.DataField = "AccountCode";
            this.txtAccountCode.DataName = "AccountCode";
            this.txtAccountCode.DataType = System.TypeCode.String;
            this.txtAccountCode.IsLock = false;
            this.txtAccountCode.IsPrimaryKey = false;
            this.txtAccountCode.IsReadOnlyPlaceHolder = false;
            this.txtAccountCode.Location = new System.Drawing.Point(89, 322);
            this.txtAccountCode.Name = "txtAccountCode";
            this.txtAccountCode.PlaceHolder = "";
            this.txtAccountCode.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtAccountCode.Size = new System.Drawing.Size(404, 21);
            this.txtAccountCode.TabIndex = 16;
            // 
            // txtCreditDays
            // 
            this.txtCreditDays.AllowNull = true;
            this.txtCreditDays.DataField = "CreditDays";
            this.txtCreditDays.DataName = "CreditDays";
            this.txtCreditDays.DataType = System.TypeCode.Int32;
            this.txtCreditDays.IsLock = false;
            this.txtCreditDays.IsPrimaryKey = false;
            this.txtCreditDays.IsReadOnlyPlaceHolder = false;
            this.txtCreditDays.Location = new System.Drawing.Point(357, 350);
            this.txtCreditDays.Name = "txtCreditDays";
            this.txtCreditDays.PlaceHolder = "";
            this.txtCreditDays.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtCreditDays.Size = new System.Drawing.Size(137, 21);
            this.txtCreditDays.TabIndex = 18;
            // 
            // txtCreditMoney
            // 
            this.txtCreditMoney.AllowNull = true;
            this.txtCreditMoney.DataField = "CreditMoney";
            this.txtCreditMoney.DataName = "CreditMoney";
            this.txtCreditMoney.DataType = System.TypeCode.Decimal;
            this.txtCreditMoney.IsLock = false;
            this.txtCreditMoney.IsPrimaryKey = false;
            this.txtCreditMoney.IsReadOnlyPlaceHolder = false;
            this.txtCreditMoney.Location = new System.Drawing.Point(90, 350);
            this.txtCreditMoney.Name = "txtCreditMoney";
            this.txtCreditMoney.PlaceHolder = "";
            this.txtCreditMoney.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtCreditMoney.Size = new System.Drawing.Size(168, 21);
            this.txtCreditMoney.TabIndex = 17;
            // 
            // txtClientName
            // 
            this.txtClientName.AllowNull = false;
            this.txtClientName.DataField = "ClientName";
            this.txtClientName.DataName = "ClientName";
            this.txtClientName.DataType = System.TypeCode.String;
            this.txtClientName.IsLock = false;
            this.txtClientName.IsPrimaryKey = false;
            this.txtClientName.IsReadOnlyPlaceHolder = false;
            this.txtClientName.Location = new System.Drawing.Point(89, 41);
            this.txtClientName.Name = "txtClientName";
            this.txtClientName.PlaceHolder = "必填项";
            this.txtClientName.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtClientName.Size = new System.Drawing.Size(405, 21);
            this.txtClientName.TabIndex = 1;
            this.txtClientName.TextChanged += new System.EventHandler(this.txtClientName_TextChanged);
            // 
            // chkIsLocked
            // 
            this.chkIsLocked.AllowNull = true;
            this.chkIsLocked.AutoSize = true;
            this.chkIsLocked.DataField = "IsLocked";
            this.chkIsLocked.DataName = "锁定";
            this.chkIsLocked.DataType = System.TypeCode.SByte;
            this.chkIsLocked.IsLock = false;
            this.chkIsLocked.IsPrimaryKey = false;
            this.chkIsLocked.Location = new System.Drawing.Point(357, 438);
            this.chkIsLocked.Name = "chkIsLocked";
            this.chkIsLocked.Size = new System.Drawing.Size(48, 16);
            this.chkIsLocked.TabIndex = 21;
            this.chkIsLocked.Text = "锁定";
            // 
            // txtPostCode
            // 
            this.txtPostCode.AllowNull = true;
            this.txtPostCode.DataField = "PostCode";
            this.txtPostCode.DataName = "PostCode";
            this.txtPostCode.DataType = System.TypeCode.String;
            this.txtPostCode.IsLock = false;
            this.txtPostCode.IsPrimaryKey = false;
            this.txtPostCode.IsReadOnlyPlaceHolder = false;
            this.txtPostCode.Location = new System.Drawing.Point(89, 182);
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.PlaceHolder = "";
            this.txtPostCode.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtPostCode.Size = new System.Drawing.Size(405, 21);
            this.txtPostCode.TabIndex = 10;
            // 
            // chkIsVIP
            // 
            this.chkIsVIP.AllowNull = true;
            this.chkIsVIP.AutoSize = true;
            this.chkIsVIP.DataField = "IsVIP";
            this.chkIsVIP.DataName = "VIP客户";
            this.chkIsVIP.DataType = System.TypeCode.SByte;
            this.chkIsVIP.IsLock = false;
            this.chkIsVIP.IsPrimaryKey = false;
            this.chkIsVIP.Location = new System.Drawing.Point(357, 71);
            this.chkIsVIP.Name = "chkIsVIP";
            this.chkIsVIP.Size = new System.Drawing.Size(66, 16);
            this.chkIsVIP.TabIndex = 3;
            this.chkIsVIP.Text = "VIP客户";
            // 
            // txtEmail
            // 
            this.txtEmail.AllowNull = true;
            this.txtEmail.DataField = "Email";
            this.txtEmail.DataName = "Email";
            this.txtEmail.DataType = System.TypeCode.String;
            this.txtEmail.IsLock = false;
            this.txtEmail.IsPrimaryKey = false;
            this.txtEmail.IsReadOnlyPlaceHolder = false;
            this.txtEmail.Location = new System.Drawing.Point(89, 238);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.PlaceHolder = "";
            this.txtEmail.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtEmail.Size = new System.Drawing.Size(405, 21);
            this.txtEmail.TabIndex = 12;
            // 
            // txtWebsite
            // 
            this.txtWebsite.AllowNull = true;
            this.txtWebsite.DataField = "Website";
            this.txtWebsite.DataName = "Website";
            this.txtWebsite.DataType = System.TypeCode.String;
            this.txtWebsite.IsLock = false;
            this.txtWebsite.IsPrimaryKey = false;
            this.txtWebsite.IsReadOnlyPlaceHolder = false;
            this.txtWebsite.Location = new System.Drawing.Point(89, 266);
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.PlaceHolder = "";
            this.txtWebsite.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtWebsite.Size = new System.Drawing.Size(405, 21);
            this.txtWebsite.TabIndex = 13;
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
            this.txtFax.Location = new System.Drawing.Point(357, 154);
            this.txtFax.Name = "txtFax";
            this.txtFax.PlaceHolder = "";
            this.txtFax.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtFax.Size = new System.Drawing.Size(137, 21);
            this.txtFax.TabIndex = 9;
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
            this.txtAddress.Location = new System.Drawing.Point(89, 210);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.PlaceHolder = "";
            this.txtAddress.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtAddress.Size = new System.Drawing.Size(405, 21);
            this.txtAddress.TabIndex = 11;
            // 
            // txtTelephone
            // 
            this.txtTelephone.AllowNull = true;
            this.txtTelephone.DataField = "Telephone";
            this.txtTelephone.DataName = "Telephone";
            this.txtTelephone.DataType = System.TypeCode.String;
            this.txtTelephone.IsLock = false;
            this.txtTelephone.IsPrimaryKey = false;
            this.txtTelephone.IsReadOnlyPlaceHolder = false;
            this.txtTelephone.Location = new System.Drawing.Point(89, 154);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.PlaceHolder = "";
            this.txtTelephone.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtTelephone.Size = new System.Drawing.Size(169, 21);
            this.txtTelephone.TabIndex = 8;
            // 
            // txtOtherMemo
            // 
            this.txtOtherMemo.AllowNull = true;
            this.txtOtherMemo.DataField = "OtherMemo";
            this.txtOtherMemo.DataName = "OtherMemo";
            this.txtOtherMemo.DataType = System.TypeCode.String;
            this.txtOtherMemo.IsLock = false;
            this.txtOtherMemo.IsPrimaryKey = false;
            this.txtOtherMemo.IsReadOnlyPlaceHolder = false;
            this.txtOtherMemo.Location = new System.Drawing.Point(90, 380);
            this.txtOtherMemo.Multiline = true;
            this.txtOtherMemo.Name = "txtOtherMemo";
            this.txtOtherMemo.PlaceHolder = "";
            this.txtOtherMemo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtOtherMemo.Size = new System.Drawing.Size(404, 50);
            this.txtOtherMemo.TabIndex = 19;
            // 
            // chkDisabled
            // 
            this.chkDisabled.AllowNull = true;
            this.chkDisabled.AutoSize = true;
            this.chkDisabled.DataField = "Disabled";
            this.chkDisabled.DataName = "停用";
            this.chkDisabled.DataType = System.TypeCode.SByte;
            this.chkDisabled.IsLock = false;
            this.chkDisabled.IsPrimaryKey = false;
            this.chkDisabled.Location = new System.Drawing.Point(90, 438);
            this.chkDisabled.Name = "chkDisabled";
            this.chkDisabled.Size = new System.Drawing.Size(48, 16);
            this.chkDisabled.TabIndex = 20;
            this.chkDisabled.Text = "停用";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cboHandler);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.cboOwnerID);
            this.groupBox3.Controls.Add(this.dtpBeginDate);
            this.groupBox3.Controls.Add(this.lblBeginDate);
            this.groupBox3.Controls.Add(this.lblHandler);
            this.groupBox3.Controls.Add(this.cboInvoiceType);
            this.groupBox3.Controls.Add(this.lblInvoiceType);
            this.groupBox3.Location = new System.Drawing.Point(5, 467);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(495, 88);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "常用设置";
            // 
            // cboHandler
            // 
            this.cboHandler.AllowNull = true;
            this.cboHandler.DataField = "Handler";
            this.cboHandler.DataName = "业务员";
            this.cboHandler.DataType = System.TypeCode.String;
            this.cboHandler.DisplayMember = "Value";
            this.cboHandler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHandler.FormattingEnabled = true;
            this.cboHandler.IsLock = false;
            this.cboHandler.IsPrimaryKey = false;
            this.cboHandler.Location = new System.Drawing.Point(90, 51);
            this.cboHandler.Name = "cboHandler";
            this.cboHandler.Size = new System.Drawing.Size(129, 20);
            this.cboHandler.TabIndex = 2;
            this.cboHandler.ValueMember = "Key";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 24;
            this.label2.Text = "管理人:";
            // 
            // cboOwnerID
            // 
            this.cboOwnerID.AllowNull = true;
            this.cboOwnerID.DataField = "OwnerID";
            this.cboOwnerID.DataName = "管理人";
            this.cboOwnerID.DataType = System.TypeCode.Int32;
            this.cboOwnerID.DisplayMember = "Value";
            this.cboOwnerID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOwnerID.FormattingEnabled = true;
            this.cboOwnerID.IsLock = false;
            this.cboOwnerID.IsPrimaryKey = false;
            this.cboOwnerID.Location = new System.Drawing.Point(90, 23);
            this.cboOwnerID.Name = "cboOwnerID";
            this.cboOwnerID.Size = new System.Drawing.Size(129, 20);
            this.cboOwnerID.TabIndex = 0;
            this.cboOwnerID.ValueMember = "Key";
            // 
            // dtpBeginDate
            // 
            this.dtpBeginDate.AllowNull = true;
            this.dtpBeginDate.DataField = "BeginDate";
            this.dtpBeginDate.DataName = "BeginDate";
            this.dtpBeginDate.DataType = System.TypeCode.DateTime;
            this.dtpBeginDate.IsLock = false;
            this.dtpBeginDate.IsPrimaryKey = false;
            this.dtpBeginDate.Location = new System.Drawing.Point(352, 51);
            this.dtpBeginDate.Name = "dtpBeginDate";
            this.dtpBeginDate.ShowCheckBox = true;
            this.dtpBeginDate.Size = new System.Drawing.Size(129, 21);
            this.dtpBeginDate.TabIndex = 3;
            // 
            // cboInvoiceType
            // 
            this.cboInvoiceType.AllowNull = true;
            this.cboInvoiceType.DataField = "InvoiceType";
            this.cboInvoiceType.DataName = "InvoiceType";
            this.cboInvoiceType.DataType = System.TypeCode.String;
            this.cboInvoiceType.DisplayMember = "Value";
            this.cboInvoiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInvoiceType.IsLock = false;
            this.cboInvoiceType.IsPrimaryKey = false;
            this.cboInvoiceType.Location = new System.Drawing.Point(352, 23);
            this.cboInvoiceType.Name = "cboInvoiceType";
            this.cboInvoiceType.Size = new System.Drawing.Size(129, 20);
            this.cboInvoiceType.TabIndex = 1;
            this.cboInvoiceType.ValueMember = "Key";
            // 
            // txtRichMemo
            // 
            this.txtRichMemo.AllowNull = true;
            this.txtRichMemo.DataField = "RichMemo";
            this.txtRichMemo.DataName = "RichMemo";
            this.txtRichMemo.DataType = System.TypeCode.String;
            this.txtRichMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRichMemo.IsLock = false;
            this.txtRichMemo.IsPrimaryKey = false;
            this.txtRichMemo.IsReadOnlyPlaceHolder = false;
            this.txtRichMemo.Location = new System.Drawing.Point(3, 3);
            this.txtRichMemo.Multiline = true;
            this.txtRichMemo.Name = "txtRichMemo";
            this.txtRichMemo.PlaceHolder = "";
            this.txtRichMemo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtRichMemo.Size = new System.Drawing.Size(500, 554);
            this.txtRichMemo.TabIndex = 27;
            // 
            // ycTabControl2
            // 
            this.ycTabControl2.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.ycTabControl2.Controls.Add(this.tab基本信息);
            this.ycTabControl2.Controls.Add(this.tab详细描述);
            this.ycTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ycTabControl2.ItemSize = new System.Drawing.Size(60, 23);
            this.ycTabControl2.Location = new System.Drawing.Point(0, 0);
            this.ycTabControl2.Name = "ycTabControl2";
            this.ycTabControl2.SelectedIndex = 0;
            this.ycTabControl2.Size = new System.Drawing.Size(506, 584);
            this.ycTabControl2.TabIndex = 0;
            // 
            // tab基本信息
            // 
            this.tab基本信息.BackColor = System.Drawing.Color.Azure;
            this.tab基本信息.Controls.Add(this.groupBox3);
            this.tab基本信息.Controls.Add(this.panel1);
            this.tab基本信息.Location = new System.Drawing.Point(0, 23);
            this.tab基本信息.Margin = new System.Windows.Forms.Padding(0);
            this.tab基本信息.Name = "tab基本信息";
            this.tab基本信息.Size = new System.Drawing.Size(506, 560);
            this.tab基本信息.TabIndex = 0;
            this.tab基本信息.Text = "基本信息";
            // 
            // tab详细描述
            // 
            this.tab详细描述.BackColor = System.Drawing.Color.Azure;
            this.tab详细描述.Controls.Add(this.txtRichMemo);
            this.tab详细描述.Location = new System.Drawing.Point(0, 23);
            this.tab详细描述.Name = "tab详细描述";
            this.tab详细描述.Padding = new System.Windows.Forms.Padding(3);
            this.tab详细描述.Size = new System.Drawing.Size(506, 560);
            this.tab详细描述.TabIndex = 1;
            this.tab详细描述.Text = "详细描述";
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
            this.splitContainer1.Panel2.Controls.Add(this.ycTabControl2);
            this.splitContainer1.Size = new System.Drawing.Size(727, 584);
            this.splitContainer1.SplitterDistance = 218;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 55;
            // 
            // ctrlCustomClass1
            // 
            this.ctrlCustomClass1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ctrlCustomClass1.DataType = AlriVik.Model.Enums.EnumCustomClassType.None;
            this.ctrlCustomClass1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCustomClass1.Location = new System.Drawing.Point(0, 0);
            this.ctrlCustomClass1.MultiCheck = true;
            this.ctrlCustomClass1.Name = "ctrlCustomClass1";
            this.ctrlCustomClass1.RootNodeID = "-1";
            this.ctrlCustomClass1.RootNodePathText = "全部";
            this.ctrlCustomClass1.RootNodeText = "客户分类(右击鼠标编辑)";
            this.ctrlCustomClass1.ShowRoot = true;
            this.ctrlCustomClass1.Size = new System.Drawing.Size(218, 584);
            this.ctrlCustomClass1.TabIndex = 0;
            // 
            // FrmINFO_ClientEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 643);
            this.Controls.Add(this.splitContainer1);
            this.ModuleGroup = "基本资料";
            this.Name = "FrmINFO_ClientEdit";
            this.TabText = "客户资料";
            this.Text = "客户资料";
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ycTabControl2.ResumeLayout(false);
            this.tab基本信息.ResumeLayout(false);
            this.tab详细描述.ResumeLayout(false);
            this.tab详细描述.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblClientID;
        private YCMIS.Controls.YCTextBox txtClientID;
        private System.Windows.Forms.Label lblClientName;
        private YCMIS.Controls.YCTextBox txtClientName;
        private System.Windows.Forms.Label lblPYCode;
        private YCMIS.Controls.YCTextBox txtPYCode;
        private System.Windows.Forms.Label lblWebsite;
        private YCMIS.Controls.YCTextBox txtWebsite;
        private System.Windows.Forms.Label lblAddress;
        private YCMIS.Controls.YCTextBox txtAddress;
        private System.Windows.Forms.Label lblPostCode;
        private YCMIS.Controls.YCTextBox txtPostCode;
        private System.Windows.Forms.Label lblTelephone;
        private YCMIS.Controls.YCTextBox txtTelephone;
        private System.Windows.Forms.Label lblEmail;
        private YCMIS.Controls.YCTextBox txtEmail;
        private System.Windows.Forms.Label lblFax;
        private YCMIS.Controls.YCTextBox txtFax;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.Label lblProvince;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblCTown;
        private System.Windows.Forms.Label lblHandler;
        private System.Windows.Forms.Label lblInvoiceType;
        private YCMIS.Controls.YCComboBox cboInvoiceType;
        private System.Windows.Forms.Label lblBalance;
        private YCMIS.Controls.YCTextBox txtBalance;
        private System.Windows.Forms.Label lblBeginDate;
        private YCMIS.Controls.YCDateTimePicker dtpBeginDate;
        private System.Windows.Forms.Label lblCreditMoney;
        private YCMIS.Controls.YCTextBox txtCreditMoney;
        private System.Windows.Forms.Label lblCreditDays;
        private YCMIS.Controls.YCTextBox txtCreditDays;
        private System.Windows.Forms.Label lblBank;
        private YCMIS.Controls.YCTextBox txtBank;
        private System.Windows.Forms.Label lblAccountCode;
        private YCMIS.Controls.YCTextBox txtAccountCode;
        private System.Windows.Forms.Label lblOtherMemo;
        private YCMIS.Controls.YCTextBox txtOtherMemo;
        private YCMIS.Controls.YCTextBox txtRichMemo;
        private YCMIS.Controls.YCCheckBox chkIsVIP;
        private YCMIS.Controls.YCCheckBox chkIsLocked;
        private YCMIS.Controls.YCCheckBox chkDisabled;
        private System.Windows.Forms.Panel panel1;
        private YCMIS.Controls.YCComboBox cboCTown;
        private YCMIS.Controls.YCComboBox cboCity;
        private YCMIS.Controls.YCComboBox cboProvince;
        private YCMIS.Controls.YCComboBox cboCountry;
        private YCMIS.Controls.YCTextBox txtAccountName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label2;
        private YCMIS.Controls.YCComboBox cboOwnerID;
        private YCMIS.Controls.YCComboBox cboHandler;
        private System.Windows.Forms.GroupBox groupBox1;
        private YCMIS.Controls.YCTabControl ycTabControl2;
        private System.Windows.Forms.TabPage tab基本信息;
        private System.Windows.Forms.TabPage tab详细描述;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private UserControls.ctrlCustomClass ctrlCustomClass1;
        private YCMIS.Controls.YCTextBox ycTextBox2;
        private System.Windows.Forms.Label label4;
        private YCMIS.Controls.YCTextBox ycTextBox3;
        private System.Windows.Forms.Label label5;
        private YCMIS.Controls.YCTextBox ycTextBox1;
        private System.Windows.Forms.Label label3;
        private YCMIS.Controls.YCCheckBox chkIsPoint;


    }
}
