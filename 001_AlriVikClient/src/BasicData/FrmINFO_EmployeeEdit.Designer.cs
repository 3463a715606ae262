namespace AlriVik.Client.BasicData
{
    partial class FrmINFO_EmployeeEdit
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblEmployID = new System.Windows.Forms.Label();
            this.txtEmployID = new YCMIS.Controls.YCTextBox();
            this.lblEmployName = new System.Windows.Forms.Label();
            this.txtEmployName = new YCMIS.Controls.YCTextBox();
            this.lblEmployPhoto = new System.Windows.Forms.Label();
            this.lblSex = new System.Windows.Forms.Label();
            this.lblNation = new System.Windows.Forms.Label();
            this.txtNation = new YCMIS.Controls.YCTextBox();
            this.lblHealth = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new YCMIS.Controls.YCTextBox();
            this.lblHomeAddress = new System.Windows.Forms.Label();
            this.txtHomeAddress = new YCMIS.Controls.YCTextBox();
            this.lblTel = new System.Windows.Forms.Label();
            this.txtTel = new YCMIS.Controls.YCTextBox();
            this.lblOfficeTel = new System.Windows.Forms.Label();
            this.txtOfficeTel = new YCMIS.Controls.YCTextBox();
            this.lblQQ = new System.Windows.Forms.Label();
            this.txtQQ = new YCMIS.Controls.YCTextBox();
            this.lblSkype = new System.Windows.Forms.Label();
            this.txtSkype = new YCMIS.Controls.YCTextBox();
            this.lblEMail = new System.Windows.Forms.Label();
            this.txtEMail = new YCMIS.Controls.YCTextBox();
            this.lblEntryDate = new System.Windows.Forms.Label();
            this.dtpEntryDate = new YCMIS.Controls.YCDateTimePicker();
            this.lblGraduate = new System.Windows.Forms.Label();
            this.txtGraduate = new YCMIS.Controls.YCTextBox();
            this.lblMajor = new System.Windows.Forms.Label();
            this.txtMajor = new YCMIS.Controls.YCTextBox();
            this.lblEducation = new System.Windows.Forms.Label();
            this.lblMarriage = new System.Windows.Forms.Label();
            this.lblJobNo = new System.Windows.Forms.Label();
            this.txtJobNo = new YCMIS.Controls.YCTextBox();
            this.lblDuty = new System.Windows.Forms.Label();
            this.lblIDCardNo = new System.Windows.Forms.Label();
            this.txtIDCardNo = new YCMIS.Controls.YCTextBox();
            this.lblBirthday = new System.Windows.Forms.Label();
            this.dtpBirthday = new YCMIS.Controls.YCDateTimePicker();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtMemo = new YCMIS.Controls.YCTextBox();
            this.chkDimission = new YCMIS.Controls.YCCheckBox();
            this.lblDimissionDate = new System.Windows.Forms.Label();
            this.dtpDimissionDate = new YCMIS.Controls.YCDateTimePicker();
            this.lblDimissionMemo = new System.Windows.Forms.Label();
            this.txtDimissionMemo = new YCMIS.Controls.YCTextBox();
            this.chkIsSalary = new YCMIS.Controls.YCCheckBox();
            this.chkIsCommission = new YCMIS.Controls.YCCheckBox();
            this.chkDisabled = new YCMIS.Controls.YCCheckBox();
            this.cboSex = new YCMIS.Controls.YCComboBox();
            this.cboHealth = new YCMIS.Controls.YCComboBox();
            this.ycComboBox1 = new YCMIS.Controls.YCComboBox();
            this.cboEducation = new YCMIS.Controls.YCComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tab身份信息 = new System.Windows.Forms.TabPage();
            this.btnRemind = new System.Windows.Forms.Button();
            this.tab教育背景 = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.dtpGraduationDate = new YCMIS.Controls.YCDateTimePicker();
            this.tab离职设置 = new System.Windows.Forms.TabPage();
            this.tab工资设置 = new System.Windows.Forms.TabPage();
            this.panelSalary = new System.Windows.Forms.Panel();
            this.txtBankAccount = new YCMIS.Controls.YCTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cboSalaryAccount = new YCMIS.Controls.YCComboBox();
            this.txtBankName = new YCMIS.Controls.YCTextBox();
            this.lbl基本工资 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBasicSalary = new YCMIS.Controls.YCTextBox();
            this.tab提成设置 = new System.Windows.Forms.TabPage();
            this.lblTCSolution = new System.Windows.Forms.Label();
            this.cboCommissionPlan = new YCMIS.Controls.YCComboBox();
            this.panelCommission = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.rbtBasicSaleAmount = new YCMIS.Controls.YCRadioButton();
            this.txtBasicSaleQuantity = new YCMIS.Controls.YCTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBasicSaleAmount = new YCMIS.Controls.YCTextBox();
            this.rbtBasicSaleQuantity = new YCMIS.Controls.YCRadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ycComboBox3 = new YCMIS.Controls.YCComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ctrlDepartmentTree1 = new AlriVik.Client.UserControls.ctrlDepartmentTree();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tab身份信息.SuspendLayout();
            this.tab教育背景.SuspendLayout();
            this.tab离职设置.SuspendLayout();
            this.tab工资设置.SuspendLayout();
            this.panelSalary.SuspendLayout();
            this.tab提成设置.SuspendLayout();
            this.panelCommission.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(285, 308);
            // 
            // lblEmployID
            // 
            this.lblEmployID.AutoSize = true;
            this.lblEmployID.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblEmployID.Location = new System.Drawing.Point(33, 23);
            this.lblEmployID.Name = "lblEmployID";
            this.lblEmployID.Size = new System.Drawing.Size(64, 12);
            this.lblEmployID.TabIndex = 3;
            this.lblEmployID.Text = "职员编号:";
            // 
            // txtEmployID
            // 
            this.txtEmployID.AllowNull = true;
            this.txtEmployID.DataField = "EmployID";
            this.txtEmployID.DataName = "EmployID";
            this.txtEmployID.DataType = System.TypeCode.String;
            this.txtEmployID.IsLock = true;
            this.txtEmployID.IsPrimaryKey = false;
            this.txtEmployID.IsReadOnlyPlaceHolder = true;
            this.txtEmployID.Location = new System.Drawing.Point(100, 20);
            this.txtEmployID.Name = "txtEmployID";
            this.txtEmployID.PlaceHolder = "系统自动生成";
            this.txtEmployID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtEmployID.ReadOnly = true;
            this.txtEmployID.Size = new System.Drawing.Size(225, 21);
            this.txtEmployID.TabIndex = 0;
            // 
            // lblEmployName
            // 
            this.lblEmployName.AutoSize = true;
            this.lblEmployName.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblEmployName.Location = new System.Drawing.Point(33, 53);
            this.lblEmployName.Name = "lblEmployName";
            this.lblEmployName.Size = new System.Drawing.Size(64, 12);
            this.lblEmployName.TabIndex = 5;
            this.lblEmployName.Text = "职员名字:";
            // 
            // txtEmployName
            // 
            this.txtEmployName.AllowNull = true;
            this.txtEmployName.DataField = "EmployName";
            this.txtEmployName.DataName = "职员名字";
            this.txtEmployName.DataType = System.TypeCode.String;
            this.txtEmployName.IsLock = false;
            this.txtEmployName.IsPrimaryKey = false;
            this.txtEmployName.IsReadOnlyPlaceHolder = false;
            this.txtEmployName.Location = new System.Drawing.Point(100, 49);
            this.txtEmployName.Name = "txtEmployName";
            this.txtEmployName.PlaceHolder = "必填项";
            this.txtEmployName.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtEmployName.Size = new System.Drawing.Size(225, 21);
            this.txtEmployName.TabIndex = 1;
            // 
            // lblEmployPhoto
            // 
            this.lblEmployPhoto.AutoSize = true;
            this.lblEmployPhoto.Location = new System.Drawing.Point(373, 80);
            this.lblEmployPhoto.Name = "lblEmployPhoto";
            this.lblEmployPhoto.Size = new System.Drawing.Size(53, 12);
            this.lblEmployPhoto.TabIndex = 6;
            this.lblEmployPhoto.Text = "职员照片";
            this.lblEmployPhoto.Visible = false;
            // 
            // lblSex
            // 
            this.lblSex.AutoSize = true;
            this.lblSex.Location = new System.Drawing.Point(63, 81);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(35, 12);
            this.lblSex.TabIndex = 7;
            this.lblSex.Text = "性别:";
            // 
            // lblNation
            // 
            this.lblNation.AutoSize = true;
            this.lblNation.Location = new System.Drawing.Point(63, 108);
            this.lblNation.Name = "lblNation";
            this.lblNation.Size = new System.Drawing.Size(35, 12);
            this.lblNation.TabIndex = 8;
            this.lblNation.Text = "民族:";
            // 
            // txtNation
            // 
            this.txtNation.AllowNull = true;
            this.txtNation.DataField = "Nation";
            this.txtNation.DataName = "Nation";
            this.txtNation.DataType = System.TypeCode.String;
            this.txtNation.IsLock = false;
            this.txtNation.IsPrimaryKey = false;
            this.txtNation.IsReadOnlyPlaceHolder = false;
            this.txtNation.Location = new System.Drawing.Point(100, 106);
            this.txtNation.MaxLength = 20;
            this.txtNation.Name = "txtNation";
            this.txtNation.PlaceHolder = "";
            this.txtNation.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtNation.Size = new System.Drawing.Size(80, 21);
            this.txtNation.TabIndex = 4;
            // 
            // lblHealth
            // 
            this.lblHealth.AutoSize = true;
            this.lblHealth.Location = new System.Drawing.Point(208, 107);
            this.lblHealth.Name = "lblHealth";
            this.lblHealth.Size = new System.Drawing.Size(35, 12);
            this.lblHealth.TabIndex = 10;
            this.lblHealth.Text = "健康:";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(39, 196);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(59, 12);
            this.lblAddress.TabIndex = 11;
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
            this.txtAddress.Location = new System.Drawing.Point(100, 192);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.PlaceHolder = "";
            this.txtAddress.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtAddress.Size = new System.Drawing.Size(361, 21);
            this.txtAddress.TabIndex = 9;
            // 
            // lblHomeAddress
            // 
            this.lblHomeAddress.AutoSize = true;
            this.lblHomeAddress.Location = new System.Drawing.Point(39, 225);
            this.lblHomeAddress.Name = "lblHomeAddress";
            this.lblHomeAddress.Size = new System.Drawing.Size(59, 12);
            this.lblHomeAddress.TabIndex = 12;
            this.lblHomeAddress.Text = "家庭地址:";
            // 
            // txtHomeAddress
            // 
            this.txtHomeAddress.AllowNull = true;
            this.txtHomeAddress.DataField = "HomeAddress";
            this.txtHomeAddress.DataName = "家庭地址";
            this.txtHomeAddress.DataType = System.TypeCode.String;
            this.txtHomeAddress.IsLock = false;
            this.txtHomeAddress.IsPrimaryKey = false;
            this.txtHomeAddress.IsReadOnlyPlaceHolder = false;
            this.txtHomeAddress.Location = new System.Drawing.Point(100, 221);
            this.txtHomeAddress.Name = "txtHomeAddress";
            this.txtHomeAddress.PlaceHolder = "";
            this.txtHomeAddress.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtHomeAddress.Size = new System.Drawing.Size(361, 21);
            this.txtHomeAddress.TabIndex = 10;
            // 
            // lblTel
            // 
            this.lblTel.AutoSize = true;
            this.lblTel.Location = new System.Drawing.Point(63, 167);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(35, 12);
            this.lblTel.TabIndex = 13;
            this.lblTel.Text = "电话:";
            // 
            // txtTel
            // 
            this.txtTel.AllowNull = true;
            this.txtTel.DataField = "Tel";
            this.txtTel.DataName = "电话";
            this.txtTel.DataType = System.TypeCode.String;
            this.txtTel.IsLock = false;
            this.txtTel.IsPrimaryKey = false;
            this.txtTel.IsReadOnlyPlaceHolder = false;
            this.txtTel.Location = new System.Drawing.Point(100, 163);
            this.txtTel.Name = "txtTel";
            this.txtTel.PlaceHolder = "";
            this.txtTel.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtTel.Size = new System.Drawing.Size(142, 21);
            this.txtTel.TabIndex = 7;
            // 
            // lblOfficeTel
            // 
            this.lblOfficeTel.AutoSize = true;
            this.lblOfficeTel.Location = new System.Drawing.Point(258, 166);
            this.lblOfficeTel.Name = "lblOfficeTel";
            this.lblOfficeTel.Size = new System.Drawing.Size(59, 12);
            this.lblOfficeTel.TabIndex = 14;
            this.lblOfficeTel.Text = "办公电话:";
            // 
            // txtOfficeTel
            // 
            this.txtOfficeTel.AllowNull = true;
            this.txtOfficeTel.DataField = "OfficeTel";
            this.txtOfficeTel.DataName = "办公电话";
            this.txtOfficeTel.DataType = System.TypeCode.String;
            this.txtOfficeTel.IsLock = false;
            this.txtOfficeTel.IsPrimaryKey = false;
            this.txtOfficeTel.IsReadOnlyPlaceHolder = false;
            this.txtOfficeTel.Location = new System.Drawing.Point(319, 163);
            this.txtOfficeTel.Name = "txtOfficeTel";
            this.txtOfficeTel.PlaceHolder = "";
            this.txtOfficeTel.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtOfficeTel.Size = new System.Drawing.Size(142, 21);
            this.txtOfficeTel.TabIndex = 8;
            // 
            // lblQQ
            // 
            this.lblQQ.AutoSize = true;
            this.lblQQ.Location = new System.Drawing.Point(75, 254);
            this.lblQQ.Name = "lblQQ";
            this.lblQQ.Size = new System.Drawing.Size(23, 12);
            this.lblQQ.TabIndex = 15;
            this.lblQQ.Text = "QQ:";
            // 
            // txtQQ
            // 
            this.txtQQ.AllowNull = true;
            this.txtQQ.DataField = "QQ";
            this.txtQQ.DataName = "QQ";
            this.txtQQ.DataType = System.TypeCode.String;
            this.txtQQ.IsLock = false;
            this.txtQQ.IsPrimaryKey = false;
            this.txtQQ.IsReadOnlyPlaceHolder = false;
            this.txtQQ.Location = new System.Drawing.Point(100, 250);
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.PlaceHolder = "";
            this.txtQQ.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtQQ.Size = new System.Drawing.Size(142, 21);
            this.txtQQ.TabIndex = 11;
            // 
            // lblSkype
            // 
            this.lblSkype.AutoSize = true;
            this.lblSkype.Location = new System.Drawing.Point(276, 253);
            this.lblSkype.Name = "lblSkype";
            this.lblSkype.Size = new System.Drawing.Size(41, 12);
            this.lblSkype.TabIndex = 16;
            this.lblSkype.Text = "Skype:";
            // 
            // txtSkype
            // 
            this.txtSkype.AllowNull = true;
            this.txtSkype.DataField = "Skype";
            this.txtSkype.DataName = "Skype";
            this.txtSkype.DataType = System.TypeCode.String;
            this.txtSkype.IsLock = false;
            this.txtSkype.IsPrimaryKey = false;
            this.txtSkype.IsReadOnlyPlaceHolder = false;
            this.txtSkype.Location = new System.Drawing.Point(319, 250);
            this.txtSkype.Name = "txtSkype";
            this.txtSkype.PlaceHolder = "";
            this.txtSkype.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtSkype.Size = new System.Drawing.Size(142, 21);
            this.txtSkype.TabIndex = 12;
            // 
            // lblEMail
            // 
            this.lblEMail.AutoSize = true;
            this.lblEMail.Location = new System.Drawing.Point(39, 283);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(59, 12);
            this.lblEMail.TabIndex = 17;
            this.lblEMail.Text = "电子邮箱:";
            // 
            // txtEMail
            // 
            this.txtEMail.AllowNull = true;
            this.txtEMail.DataField = "EMail";
            this.txtEMail.DataName = "电子邮箱";
            this.txtEMail.DataType = System.TypeCode.String;
            this.txtEMail.IsLock = false;
            this.txtEMail.IsPrimaryKey = false;
            this.txtEMail.IsReadOnlyPlaceHolder = false;
            this.txtEMail.Location = new System.Drawing.Point(100, 279);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.PlaceHolder = "";
            this.txtEMail.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtEMail.Size = new System.Drawing.Size(361, 21);
            this.txtEMail.TabIndex = 13;
            // 
            // lblEntryDate
            // 
            this.lblEntryDate.AutoSize = true;
            this.lblEntryDate.Location = new System.Drawing.Point(39, 311);
            this.lblEntryDate.Name = "lblEntryDate";
            this.lblEntryDate.Size = new System.Drawing.Size(59, 12);
            this.lblEntryDate.TabIndex = 18;
            this.lblEntryDate.Text = "入职时间:";
            // 
            // dtpEntryDate
            // 
            this.dtpEntryDate.AllowNull = true;
            this.dtpEntryDate.DataField = "EntryDate";
            this.dtpEntryDate.DataName = "入职时间";
            this.dtpEntryDate.DataType = System.TypeCode.DateTime;
            this.dtpEntryDate.IsLock = false;
            this.dtpEntryDate.IsPrimaryKey = false;
            this.dtpEntryDate.Location = new System.Drawing.Point(100, 308);
            this.dtpEntryDate.Name = "dtpEntryDate";
            this.dtpEntryDate.ShowCheckBox = true;
            this.dtpEntryDate.Size = new System.Drawing.Size(140, 21);
            this.dtpEntryDate.TabIndex = 14;
            // 
            // lblGraduate
            // 
            this.lblGraduate.AutoSize = true;
            this.lblGraduate.Location = new System.Drawing.Point(22, 43);
            this.lblGraduate.Name = "lblGraduate";
            this.lblGraduate.Size = new System.Drawing.Size(59, 12);
            this.lblGraduate.TabIndex = 19;
            this.lblGraduate.Text = "毕业院校:";
            // 
            // txtGraduate
            // 
            this.txtGraduate.AllowNull = true;
            this.txtGraduate.DataField = "Graduate";
            this.txtGraduate.DataName = "毕业院校";
            this.txtGraduate.DataType = System.TypeCode.String;
            this.txtGraduate.IsLock = false;
            this.txtGraduate.IsPrimaryKey = false;
            this.txtGraduate.IsReadOnlyPlaceHolder = false;
            this.txtGraduate.Location = new System.Drawing.Point(87, 40);
            this.txtGraduate.Name = "txtGraduate";
            this.txtGraduate.PlaceHolder = "";
            this.txtGraduate.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtGraduate.Size = new System.Drawing.Size(140, 21);
            this.txtGraduate.TabIndex = 2;
            // 
            // lblMajor
            // 
            this.lblMajor.AutoSize = true;
            this.lblMajor.Location = new System.Drawing.Point(24, 16);
            this.lblMajor.Name = "lblMajor";
            this.lblMajor.Size = new System.Drawing.Size(59, 12);
            this.lblMajor.TabIndex = 20;
            this.lblMajor.Text = "所学专业:";
            // 
            // txtMajor
            // 
            this.txtMajor.AllowNull = true;
            this.txtMajor.DataField = "Major";
            this.txtMajor.DataName = "所学专业";
            this.txtMajor.DataType = System.TypeCode.String;
            this.txtMajor.IsLock = false;
            this.txtMajor.IsPrimaryKey = false;
            this.txtMajor.IsReadOnlyPlaceHolder = false;
            this.txtMajor.Location = new System.Drawing.Point(87, 13);
            this.txtMajor.Name = "txtMajor";
            this.txtMajor.PlaceHolder = "";
            this.txtMajor.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtMajor.Size = new System.Drawing.Size(142, 21);
            this.txtMajor.TabIndex = 0;
            // 
            // lblEducation
            // 
            this.lblEducation.AutoSize = true;
            this.lblEducation.Location = new System.Drawing.Point(269, 15);
            this.lblEducation.Name = "lblEducation";
            this.lblEducation.Size = new System.Drawing.Size(35, 12);
            this.lblEducation.TabIndex = 21;
            this.lblEducation.Text = "学历:";
            // 
            // lblMarriage
            // 
            this.lblMarriage.AutoSize = true;
            this.lblMarriage.Location = new System.Drawing.Point(208, 80);
            this.lblMarriage.Name = "lblMarriage";
            this.lblMarriage.Size = new System.Drawing.Size(35, 12);
            this.lblMarriage.TabIndex = 22;
            this.lblMarriage.Text = "婚姻:";
            // 
            // lblJobNo
            // 
            this.lblJobNo.AutoSize = true;
            this.lblJobNo.Location = new System.Drawing.Point(282, 312);
            this.lblJobNo.Name = "lblJobNo";
            this.lblJobNo.Size = new System.Drawing.Size(35, 12);
            this.lblJobNo.TabIndex = 23;
            this.lblJobNo.Text = "工号:";
            // 
            // txtJobNo
            // 
            this.txtJobNo.AllowNull = true;
            this.txtJobNo.DataField = "JobNo";
            this.txtJobNo.DataName = "工号";
            this.txtJobNo.DataType = System.TypeCode.String;
            this.txtJobNo.IsLock = false;
            this.txtJobNo.IsPrimaryKey = false;
            this.txtJobNo.IsReadOnlyPlaceHolder = false;
            this.txtJobNo.Location = new System.Drawing.Point(319, 308);
            this.txtJobNo.Name = "txtJobNo";
            this.txtJobNo.PlaceHolder = "";
            this.txtJobNo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtJobNo.Size = new System.Drawing.Size(142, 21);
            this.txtJobNo.TabIndex = 15;
            // 
            // lblDuty
            // 
            this.lblDuty.AutoSize = true;
            this.lblDuty.Location = new System.Drawing.Point(63, 138);
            this.lblDuty.Name = "lblDuty";
            this.lblDuty.Size = new System.Drawing.Size(35, 12);
            this.lblDuty.TabIndex = 24;
            this.lblDuty.Text = "职务:";
            // 
            // lblIDCardNo
            // 
            this.lblIDCardNo.AutoSize = true;
            this.lblIDCardNo.Location = new System.Drawing.Point(24, 17);
            this.lblIDCardNo.Name = "lblIDCardNo";
            this.lblIDCardNo.Size = new System.Drawing.Size(59, 12);
            this.lblIDCardNo.TabIndex = 25;
            this.lblIDCardNo.Text = "身份证号:";
            // 
            // txtIDCardNo
            // 
            this.txtIDCardNo.AllowNull = true;
            this.txtIDCardNo.DataField = "IDCardNo";
            this.txtIDCardNo.DataName = "IDCardNo";
            this.txtIDCardNo.DataType = System.TypeCode.String;
            this.txtIDCardNo.IsLock = false;
            this.txtIDCardNo.IsPrimaryKey = false;
            this.txtIDCardNo.IsReadOnlyPlaceHolder = false;
            this.txtIDCardNo.Location = new System.Drawing.Point(87, 14);
            this.txtIDCardNo.MaxLength = 20;
            this.txtIDCardNo.Name = "txtIDCardNo";
            this.txtIDCardNo.PlaceHolder = "";
            this.txtIDCardNo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtIDCardNo.Size = new System.Drawing.Size(309, 21);
            this.txtIDCardNo.TabIndex = 0;
            // 
            // lblBirthday
            // 
            this.lblBirthday.AutoSize = true;
            this.lblBirthday.Location = new System.Drawing.Point(24, 50);
            this.lblBirthday.Name = "lblBirthday";
            this.lblBirthday.Size = new System.Drawing.Size(59, 12);
            this.lblBirthday.TabIndex = 26;
            this.lblBirthday.Text = "出生日期:";
            // 
            // dtpBirthday
            // 
            this.dtpBirthday.AllowNull = true;
            this.dtpBirthday.DataField = "Birthday";
            this.dtpBirthday.DataName = "Birthday";
            this.dtpBirthday.DataType = System.TypeCode.DateTime;
            this.dtpBirthday.IsLock = false;
            this.dtpBirthday.IsPrimaryKey = false;
            this.dtpBirthday.Location = new System.Drawing.Point(85, 47);
            this.dtpBirthday.Name = "dtpBirthday";
            this.dtpBirthday.ShowCheckBox = true;
            this.dtpBirthday.Size = new System.Drawing.Size(148, 21);
            this.dtpBirthday.TabIndex = 1;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(63, 342);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(35, 12);
            this.lblMemo.TabIndex = 29;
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
            this.txtMemo.Location = new System.Drawing.Point(100, 339);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.PlaceHolder = "";
            this.txtMemo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtMemo.Size = new System.Drawing.Size(300, 36);
            this.txtMemo.TabIndex = 16;
            // 
            // chkDimission
            // 
            this.chkDimission.AllowNull = true;
            this.chkDimission.AutoSize = true;
            this.chkDimission.DataField = "Dimission";
            this.chkDimission.DataName = "Dimission";
            this.chkDimission.DataType = System.TypeCode.SByte;
            this.chkDimission.IsLock = false;
            this.chkDimission.IsPrimaryKey = false;
            this.chkDimission.Location = new System.Drawing.Point(17, 13);
            this.chkDimission.Name = "chkDimission";
            this.chkDimission.Size = new System.Drawing.Size(120, 16);
            this.chkDimission.TabIndex = 28;
            this.chkDimission.Text = "该职员是否离职？";
            // 
            // lblDimissionDate
            // 
            this.lblDimissionDate.AutoSize = true;
            this.lblDimissionDate.Location = new System.Drawing.Point(17, 42);
            this.lblDimissionDate.Name = "lblDimissionDate";
            this.lblDimissionDate.Size = new System.Drawing.Size(59, 12);
            this.lblDimissionDate.TabIndex = 31;
            this.lblDimissionDate.Text = "离职日期:";
            // 
            // dtpDimissionDate
            // 
            this.dtpDimissionDate.AllowNull = true;
            this.dtpDimissionDate.DataField = "DimissionDate";
            this.dtpDimissionDate.DataName = "离职日期";
            this.dtpDimissionDate.DataType = System.TypeCode.DateTime;
            this.dtpDimissionDate.IsLock = false;
            this.dtpDimissionDate.IsPrimaryKey = false;
            this.dtpDimissionDate.Location = new System.Drawing.Point(84, 38);
            this.dtpDimissionDate.Name = "dtpDimissionDate";
            this.dtpDimissionDate.ShowCheckBox = true;
            this.dtpDimissionDate.Size = new System.Drawing.Size(140, 21);
            this.dtpDimissionDate.TabIndex = 29;
            // 
            // lblDimissionMemo
            // 
            this.lblDimissionMemo.AutoSize = true;
            this.lblDimissionMemo.Location = new System.Drawing.Point(17, 73);
            this.lblDimissionMemo.Name = "lblDimissionMemo";
            this.lblDimissionMemo.Size = new System.Drawing.Size(59, 12);
            this.lblDimissionMemo.TabIndex = 32;
            this.lblDimissionMemo.Text = "离职说明:";
            // 
            // txtDimissionMemo
            // 
            this.txtDimissionMemo.AllowNull = true;
            this.txtDimissionMemo.DataField = "DimissionMemo";
            this.txtDimissionMemo.DataName = "离职说明";
            this.txtDimissionMemo.DataType = System.TypeCode.String;
            this.txtDimissionMemo.IsLock = false;
            this.txtDimissionMemo.IsPrimaryKey = false;
            this.txtDimissionMemo.IsReadOnlyPlaceHolder = false;
            this.txtDimissionMemo.Location = new System.Drawing.Point(84, 70);
            this.txtDimissionMemo.Multiline = true;
            this.txtDimissionMemo.Name = "txtDimissionMemo";
            this.txtDimissionMemo.PlaceHolder = "";
            this.txtDimissionMemo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtDimissionMemo.Size = new System.Drawing.Size(306, 57);
            this.txtDimissionMemo.TabIndex = 30;
            // 
            // chkIsSalary
            // 
            this.chkIsSalary.AllowNull = true;
            this.chkIsSalary.AutoSize = true;
            this.chkIsSalary.DataField = "IsSalary";
            this.chkIsSalary.DataName = "IsSalary";
            this.chkIsSalary.DataType = System.TypeCode.SByte;
            this.chkIsSalary.IsLock = false;
            this.chkIsSalary.IsPrimaryKey = false;
            this.chkIsSalary.Location = new System.Drawing.Point(17, 9);
            this.chkIsSalary.Name = "chkIsSalary";
            this.chkIsSalary.Size = new System.Drawing.Size(168, 16);
            this.chkIsSalary.TabIndex = 31;
            this.chkIsSalary.Text = "该职员是否参与计算工资？";
            this.chkIsSalary.CheckedChanged += new System.EventHandler(this.chkIsSalary_CheckedChanged);
            // 
            // chkIsCommission
            // 
            this.chkIsCommission.AllowNull = true;
            this.chkIsCommission.AutoSize = true;
            this.chkIsCommission.DataField = "IsCommission";
            this.chkIsCommission.DataName = "IsCommission";
            this.chkIsCommission.DataType = System.TypeCode.SByte;
            this.chkIsCommission.IsLock = false;
            this.chkIsCommission.IsPrimaryKey = false;
            this.chkIsCommission.Location = new System.Drawing.Point(17, 9);
            this.chkIsCommission.Name = "chkIsCommission";
            this.chkIsCommission.Size = new System.Drawing.Size(168, 16);
            this.chkIsCommission.TabIndex = 32;
            this.chkIsCommission.Text = "该职员是否参与计算提成？";
            this.chkIsCommission.CheckedChanged += new System.EventHandler(this.chkIsCommission_CheckedChanged);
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
            this.chkDisabled.Location = new System.Drawing.Point(413, 350);
            this.chkDisabled.Name = "chkDisabled";
            this.chkDisabled.Size = new System.Drawing.Size(48, 16);
            this.chkDisabled.TabIndex = 17;
            this.chkDisabled.Text = "停用";
            // 
            // cboSex
            // 
            this.cboSex.AllowNull = true;
            this.cboSex.DataField = "Sex";
            this.cboSex.DataName = "性别";
            this.cboSex.DataType = System.TypeCode.String;
            this.cboSex.FormattingEnabled = true;
            this.cboSex.IsLock = false;
            this.cboSex.IsPrimaryKey = false;
            this.cboSex.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cboSex.Location = new System.Drawing.Point(100, 78);
            this.cboSex.MaxLength = 5;
            this.cboSex.Name = "cboSex";
            this.cboSex.Size = new System.Drawing.Size(80, 20);
            this.cboSex.TabIndex = 2;
            // 
            // cboHealth
            // 
            this.cboHealth.AllowNull = true;
            this.cboHealth.DataField = "Health";
            this.cboHealth.DataName = "健康";
            this.cboHealth.DataType = System.TypeCode.String;
            this.cboHealth.FormattingEnabled = true;
            this.cboHealth.IsLock = false;
            this.cboHealth.IsPrimaryKey = false;
            this.cboHealth.Items.AddRange(new object[] {
            "健康 ",
            "不健康"});
            this.cboHealth.Location = new System.Drawing.Point(245, 103);
            this.cboHealth.MaxLength = 20;
            this.cboHealth.Name = "cboHealth";
            this.cboHealth.Size = new System.Drawing.Size(80, 20);
            this.cboHealth.TabIndex = 5;
            // 
            // ycComboBox1
            // 
            this.ycComboBox1.AllowNull = true;
            this.ycComboBox1.DataField = "Marriage";
            this.ycComboBox1.DataName = "婚姻";
            this.ycComboBox1.DataType = System.TypeCode.String;
            this.ycComboBox1.FormattingEnabled = true;
            this.ycComboBox1.IsLock = false;
            this.ycComboBox1.IsPrimaryKey = false;
            this.ycComboBox1.Items.AddRange(new object[] {
            "未婚",
            "已婚",
            "离婚"});
            this.ycComboBox1.Location = new System.Drawing.Point(245, 76);
            this.ycComboBox1.MaxLength = 8;
            this.ycComboBox1.Name = "ycComboBox1";
            this.ycComboBox1.Size = new System.Drawing.Size(80, 20);
            this.ycComboBox1.TabIndex = 3;
            // 
            // cboEducation
            // 
            this.cboEducation.AllowNull = true;
            this.cboEducation.DataField = "Education";
            this.cboEducation.DataName = "学历";
            this.cboEducation.DataType = System.TypeCode.String;
            this.cboEducation.FormattingEnabled = true;
            this.cboEducation.IsLock = false;
            this.cboEducation.IsPrimaryKey = false;
            this.cboEducation.Items.AddRange(new object[] {
            "高中",
            "专科",
            "本科",
            "硕士",
            "博士"});
            this.cboEducation.Location = new System.Drawing.Point(306, 12);
            this.cboEducation.MaxLength = 20;
            this.cboEducation.Name = "cboEducation";
            this.cboEducation.Size = new System.Drawing.Size(142, 20);
            this.cboEducation.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tab身份信息);
            this.tabControl1.Controls.Add(this.tab教育背景);
            this.tabControl1.Controls.Add(this.tab离职设置);
            this.tabControl1.Controls.Add(this.tab工资设置);
            this.tabControl1.Controls.Add(this.tab提成设置);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Location = new System.Drawing.Point(0, 393);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(493, 171);
            this.tabControl1.TabIndex = 1;
            // 
            // tab身份信息
            // 
            this.tab身份信息.BackColor = System.Drawing.Color.Azure;
            this.tab身份信息.Controls.Add(this.btnRemind);
            this.tab身份信息.Controls.Add(this.lblIDCardNo);
            this.tab身份信息.Controls.Add(this.txtIDCardNo);
            this.tab身份信息.Controls.Add(this.dtpBirthday);
            this.tab身份信息.Controls.Add(this.lblBirthday);
            this.tab身份信息.Location = new System.Drawing.Point(4, 25);
            this.tab身份信息.Margin = new System.Windows.Forms.Padding(0);
            this.tab身份信息.Name = "tab身份信息";
            this.tab身份信息.Size = new System.Drawing.Size(485, 142);
            this.tab身份信息.TabIndex = 4;
            this.tab身份信息.Text = "身份信息";
            // 
            // btnRemind
            // 
            this.btnRemind.Location = new System.Drawing.Point(85, 77);
            this.btnRemind.Name = "btnRemind";
            this.btnRemind.Size = new System.Drawing.Size(84, 26);
            this.btnRemind.TabIndex = 2;
            this.btnRemind.Text = "生日提醒";
            this.btnRemind.UseVisualStyleBackColor = true;
            this.btnRemind.Visible = false;
            // 
            // tab教育背景
            // 
            this.tab教育背景.BackColor = System.Drawing.Color.Azure;
            this.tab教育背景.Controls.Add(this.lblMajor);
            this.tab教育背景.Controls.Add(this.label8);
            this.tab教育背景.Controls.Add(this.lblEducation);
            this.tab教育背景.Controls.Add(this.dtpGraduationDate);
            this.tab教育背景.Controls.Add(this.txtMajor);
            this.tab教育背景.Controls.Add(this.txtGraduate);
            this.tab教育背景.Controls.Add(this.cboEducation);
            this.tab教育背景.Controls.Add(this.lblGraduate);
            this.tab教育背景.Location = new System.Drawing.Point(4, 25);
            this.tab教育背景.Margin = new System.Windows.Forms.Padding(0);
            this.tab教育背景.Name = "tab教育背景";
            this.tab教育背景.Size = new System.Drawing.Size(485, 142);
            this.tab教育背景.TabIndex = 3;
            this.tab教育背景.Text = "教育背景";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(26, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 43;
            this.label8.Text = "毕业时间:";
            // 
            // dtpGraduationDate
            // 
            this.dtpGraduationDate.AllowNull = true;
            this.dtpGraduationDate.DataField = "GraduationDate";
            this.dtpGraduationDate.DataName = "毕业时间";
            this.dtpGraduationDate.DataType = System.TypeCode.DateTime;
            this.dtpGraduationDate.IsLock = false;
            this.dtpGraduationDate.IsPrimaryKey = false;
            this.dtpGraduationDate.Location = new System.Drawing.Point(87, 67);
            this.dtpGraduationDate.Name = "dtpGraduationDate";
            this.dtpGraduationDate.ShowCheckBox = true;
            this.dtpGraduationDate.Size = new System.Drawing.Size(140, 21);
            this.dtpGraduationDate.TabIndex = 3;
            // 
            // tab离职设置
            // 
            this.tab离职设置.BackColor = System.Drawing.Color.Azure;
            this.tab离职设置.Controls.Add(this.chkDimission);
            this.tab离职设置.Controls.Add(this.dtpDimissionDate);
            this.tab离职设置.Controls.Add(this.lblDimissionDate);
            this.tab离职设置.Controls.Add(this.txtDimissionMemo);
            this.tab离职设置.Controls.Add(this.lblDimissionMemo);
            this.tab离职设置.Location = new System.Drawing.Point(4, 25);
            this.tab离职设置.Margin = new System.Windows.Forms.Padding(0);
            this.tab离职设置.Name = "tab离职设置";
            this.tab离职设置.Size = new System.Drawing.Size(485, 142);
            this.tab离职设置.TabIndex = 0;
            this.tab离职设置.Text = "离职设置";
            // 
            // tab工资设置
            // 
            this.tab工资设置.BackColor = System.Drawing.Color.Azure;
            this.tab工资设置.Controls.Add(this.panelSalary);
            this.tab工资设置.Controls.Add(this.chkIsSalary);
            this.tab工资设置.Location = new System.Drawing.Point(4, 25);
            this.tab工资设置.Margin = new System.Windows.Forms.Padding(0);
            this.tab工资设置.Name = "tab工资设置";
            this.tab工资设置.Size = new System.Drawing.Size(485, 142);
            this.tab工资设置.TabIndex = 1;
            this.tab工资设置.Text = "工资设置";
            // 
            // panelSalary
            // 
            this.panelSalary.Controls.Add(this.txtBankAccount);
            this.panelSalary.Controls.Add(this.label1);
            this.panelSalary.Controls.Add(this.label4);
            this.panelSalary.Controls.Add(this.cboSalaryAccount);
            this.panelSalary.Controls.Add(this.txtBankName);
            this.panelSalary.Controls.Add(this.lbl基本工资);
            this.panelSalary.Controls.Add(this.label3);
            this.panelSalary.Controls.Add(this.txtBasicSalary);
            this.panelSalary.Location = new System.Drawing.Point(15, 28);
            this.panelSalary.Name = "panelSalary";
            this.panelSalary.Size = new System.Drawing.Size(365, 113);
            this.panelSalary.TabIndex = 44;
            // 
            // txtBankAccount
            // 
            this.txtBankAccount.AllowNull = true;
            this.txtBankAccount.DataField = "";
            this.txtBankAccount.DataName = "";
            this.txtBankAccount.DataType = System.TypeCode.Empty;
            this.txtBankAccount.IsLock = false;
            this.txtBankAccount.IsPrimaryKey = false;
            this.txtBankAccount.IsReadOnlyPlaceHolder = false;
            this.txtBankAccount.Location = new System.Drawing.Point(67, 82);
            this.txtBankAccount.MaxLength = 30;
            this.txtBankAccount.Name = "txtBankAccount";
            this.txtBankAccount.PlaceHolder = "";
            this.txtBankAccount.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBankAccount.Size = new System.Drawing.Size(285, 21);
            this.txtBankAccount.TabIndex = 43;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 32;
            this.label1.Text = "工资帐套:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 42;
            this.label4.Text = "银行帐号:";
            // 
            // cboSalaryAccount
            // 
            this.cboSalaryAccount.AllowNull = true;
            this.cboSalaryAccount.DataField = "";
            this.cboSalaryAccount.DataName = "";
            this.cboSalaryAccount.DataType = System.TypeCode.Empty;
            this.cboSalaryAccount.DisplayMember = "Value";
            this.cboSalaryAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSalaryAccount.FormattingEnabled = true;
            this.cboSalaryAccount.IsLock = false;
            this.cboSalaryAccount.IsPrimaryKey = false;
            this.cboSalaryAccount.Items.AddRange(new object[] {
            "未婚",
            "已婚",
            "离婚"});
            this.cboSalaryAccount.Location = new System.Drawing.Point(67, 5);
            this.cboSalaryAccount.MaxLength = 40;
            this.cboSalaryAccount.Name = "cboSalaryAccount";
            this.cboSalaryAccount.Size = new System.Drawing.Size(157, 20);
            this.cboSalaryAccount.TabIndex = 37;
            this.cboSalaryAccount.ValueMember = "Key";
            // 
            // txtBankName
            // 
            this.txtBankName.AllowNull = true;
            this.txtBankName.DataField = "";
            this.txtBankName.DataName = "";
            this.txtBankName.DataType = System.TypeCode.Empty;
            this.txtBankName.IsLock = false;
            this.txtBankName.IsPrimaryKey = false;
            this.txtBankName.IsReadOnlyPlaceHolder = false;
            this.txtBankName.Location = new System.Drawing.Point(67, 56);
            this.txtBankName.MaxLength = 40;
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.PlaceHolder = "";
            this.txtBankName.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBankName.Size = new System.Drawing.Size(285, 21);
            this.txtBankName.TabIndex = 41;
            // 
            // lbl基本工资
            // 
            this.lbl基本工资.AutoSize = true;
            this.lbl基本工资.Location = new System.Drawing.Point(5, 36);
            this.lbl基本工资.Name = "lbl基本工资";
            this.lbl基本工资.Size = new System.Drawing.Size(59, 12);
            this.lbl基本工资.TabIndex = 38;
            this.lbl基本工资.Text = "基本工资:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 40;
            this.label3.Text = "开 户 行:";
            // 
            // txtBasicSalary
            // 
            this.txtBasicSalary.AllowNull = true;
            this.txtBasicSalary.DataField = "";
            this.txtBasicSalary.DataName = "";
            this.txtBasicSalary.DataType = System.TypeCode.Empty;
            this.txtBasicSalary.IsLock = false;
            this.txtBasicSalary.IsPrimaryKey = false;
            this.txtBasicSalary.IsReadOnlyPlaceHolder = false;
            this.txtBasicSalary.Location = new System.Drawing.Point(67, 30);
            this.txtBasicSalary.Name = "txtBasicSalary";
            this.txtBasicSalary.PlaceHolder = "";
            this.txtBasicSalary.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBasicSalary.Size = new System.Drawing.Size(154, 21);
            this.txtBasicSalary.TabIndex = 39;
            // 
            // tab提成设置
            // 
            this.tab提成设置.BackColor = System.Drawing.Color.Azure;
            this.tab提成设置.Controls.Add(this.lblTCSolution);
            this.tab提成设置.Controls.Add(this.cboCommissionPlan);
            this.tab提成设置.Controls.Add(this.panelCommission);
            this.tab提成设置.Controls.Add(this.chkIsCommission);
            this.tab提成设置.Location = new System.Drawing.Point(4, 25);
            this.tab提成设置.Margin = new System.Windows.Forms.Padding(0);
            this.tab提成设置.Name = "tab提成设置";
            this.tab提成设置.Size = new System.Drawing.Size(485, 142);
            this.tab提成设置.TabIndex = 2;
            this.tab提成设置.Text = "提成设置";
            // 
            // lblTCSolution
            // 
            this.lblTCSolution.AutoSize = true;
            this.lblTCSolution.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTCSolution.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline);
            this.lblTCSolution.ForeColor = System.Drawing.Color.Blue;
            this.lblTCSolution.Location = new System.Drawing.Point(199, 11);
            this.lblTCSolution.Name = "lblTCSolution";
            this.lblTCSolution.Size = new System.Drawing.Size(59, 12);
            this.lblTCSolution.TabIndex = 48;
            this.lblTCSolution.Text = "提成方案:";
            this.lblTCSolution.Click += new System.EventHandler(this.lblTCSolution_Click);
            // 
            // cboCommissionPlan
            // 
            this.cboCommissionPlan.AllowNull = true;
            this.cboCommissionPlan.DataField = "CommissionPlanID";
            this.cboCommissionPlan.DataName = "提成方案";
            this.cboCommissionPlan.DataType = System.TypeCode.Int32;
            this.cboCommissionPlan.DisplayMember = "Value";
            this.cboCommissionPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCommissionPlan.Enabled = false;
            this.cboCommissionPlan.FormattingEnabled = true;
            this.cboCommissionPlan.IsLock = false;
            this.cboCommissionPlan.IsPrimaryKey = false;
            this.cboCommissionPlan.Location = new System.Drawing.Point(261, 7);
            this.cboCommissionPlan.Name = "cboCommissionPlan";
            this.cboCommissionPlan.Size = new System.Drawing.Size(196, 20);
            this.cboCommissionPlan.TabIndex = 47;
            this.cboCommissionPlan.ValueMember = "Key";
            // 
            // panelCommission
            // 
            this.panelCommission.Controls.Add(this.label7);
            this.panelCommission.Controls.Add(this.rbtBasicSaleAmount);
            this.panelCommission.Controls.Add(this.txtBasicSaleQuantity);
            this.panelCommission.Controls.Add(this.label5);
            this.panelCommission.Controls.Add(this.label6);
            this.panelCommission.Controls.Add(this.txtBasicSaleAmount);
            this.panelCommission.Controls.Add(this.rbtBasicSaleQuantity);
            this.panelCommission.Location = new System.Drawing.Point(12, 31);
            this.panelCommission.Name = "panelCommission";
            this.panelCommission.Size = new System.Drawing.Size(359, 87);
            this.panelCommission.TabIndex = 46;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label7.Location = new System.Drawing.Point(5, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(269, 12);
            this.label7.TabIndex = 39;
            this.label7.Text = "注: 超出【基础量】的部分才能按照规则计算提成";
            // 
            // rbtBasicSaleAmount
            // 
            this.rbtBasicSaleAmount.AllowNull = true;
            this.rbtBasicSaleAmount.AutoSize = true;
            this.rbtBasicSaleAmount.DataField = null;
            this.rbtBasicSaleAmount.DataName = null;
            this.rbtBasicSaleAmount.DataType = System.TypeCode.Empty;
            this.rbtBasicSaleAmount.IsLock = false;
            this.rbtBasicSaleAmount.IsPrimaryKey = false;
            this.rbtBasicSaleAmount.Location = new System.Drawing.Point(5, 6);
            this.rbtBasicSaleAmount.Name = "rbtBasicSaleAmount";
            this.rbtBasicSaleAmount.Size = new System.Drawing.Size(95, 16);
            this.rbtBasicSaleAmount.TabIndex = 33;
            this.rbtBasicSaleAmount.TabStop = true;
            this.rbtBasicSaleAmount.Text = "基础销售额: ";
            this.rbtBasicSaleAmount.UseVisualStyleBackColor = true;
            // 
            // txtBasicSaleQuantity
            // 
            this.txtBasicSaleQuantity.AllowNull = true;
            this.txtBasicSaleQuantity.DataField = "";
            this.txtBasicSaleQuantity.DataName = "";
            this.txtBasicSaleQuantity.DataType = System.TypeCode.Empty;
            this.txtBasicSaleQuantity.IsLock = false;
            this.txtBasicSaleQuantity.IsPrimaryKey = false;
            this.txtBasicSaleQuantity.IsReadOnlyPlaceHolder = false;
            this.txtBasicSaleQuantity.Location = new System.Drawing.Point(101, 29);
            this.txtBasicSaleQuantity.Name = "txtBasicSaleQuantity";
            this.txtBasicSaleQuantity.PlaceHolder = "";
            this.txtBasicSaleQuantity.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBasicSaleQuantity.Size = new System.Drawing.Size(78, 21);
            this.txtBasicSaleQuantity.TabIndex = 38;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(182, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 34;
            this.label5.Text = "元/月";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(182, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 37;
            this.label6.Text = "单位量/月";
            // 
            // txtBasicSaleAmount
            // 
            this.txtBasicSaleAmount.AllowNull = true;
            this.txtBasicSaleAmount.DataField = "";
            this.txtBasicSaleAmount.DataName = "";
            this.txtBasicSaleAmount.DataType = System.TypeCode.Empty;
            this.txtBasicSaleAmount.IsLock = false;
            this.txtBasicSaleAmount.IsPrimaryKey = false;
            this.txtBasicSaleAmount.IsReadOnlyPlaceHolder = false;
            this.txtBasicSaleAmount.Location = new System.Drawing.Point(101, 4);
            this.txtBasicSaleAmount.Name = "txtBasicSaleAmount";
            this.txtBasicSaleAmount.PlaceHolder = "";
            this.txtBasicSaleAmount.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBasicSaleAmount.Size = new System.Drawing.Size(78, 21);
            this.txtBasicSaleAmount.TabIndex = 35;
            // 
            // rbtBasicSaleQuantity
            // 
            this.rbtBasicSaleQuantity.AllowNull = true;
            this.rbtBasicSaleQuantity.AutoSize = true;
            this.rbtBasicSaleQuantity.DataField = null;
            this.rbtBasicSaleQuantity.DataName = null;
            this.rbtBasicSaleQuantity.DataType = System.TypeCode.Empty;
            this.rbtBasicSaleQuantity.IsLock = false;
            this.rbtBasicSaleQuantity.IsPrimaryKey = false;
            this.rbtBasicSaleQuantity.Location = new System.Drawing.Point(5, 31);
            this.rbtBasicSaleQuantity.Name = "rbtBasicSaleQuantity";
            this.rbtBasicSaleQuantity.Size = new System.Drawing.Size(95, 16);
            this.rbtBasicSaleQuantity.TabIndex = 36;
            this.rbtBasicSaleQuantity.TabStop = true;
            this.rbtBasicSaleQuantity.Text = "基础销售量: ";
            this.rbtBasicSaleQuantity.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(340, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(121, 131);
            this.pictureBox1.TabIndex = 40;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // ycComboBox3
            // 
            this.ycComboBox3.AllowNull = true;
            this.ycComboBox3.DataField = "Duty";
            this.ycComboBox3.DataName = "职务";
            this.ycComboBox3.DataType = System.TypeCode.String;
            this.ycComboBox3.FormattingEnabled = true;
            this.ycComboBox3.IsLock = false;
            this.ycComboBox3.IsPrimaryKey = false;
            this.ycComboBox3.Location = new System.Drawing.Point(100, 135);
            this.ycComboBox3.MaxLength = 30;
            this.ycComboBox3.Name = "ycComboBox3";
            this.ycComboBox3.Size = new System.Drawing.Size(225, 20);
            this.ycComboBox3.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtEmployID);
            this.groupBox1.Controls.Add(this.chkDisabled);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.ycComboBox3);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.lblEmployPhoto);
            this.groupBox1.Controls.Add(this.lblDuty);
            this.groupBox1.Controls.Add(this.txtJobNo);
            this.groupBox1.Controls.Add(this.lblJobNo);
            this.groupBox1.Controls.Add(this.ycComboBox1);
            this.groupBox1.Controls.Add(this.lblMarriage);
            this.groupBox1.Controls.Add(this.cboHealth);
            this.groupBox1.Controls.Add(this.dtpEntryDate);
            this.groupBox1.Controls.Add(this.cboSex);
            this.groupBox1.Controls.Add(this.lblEntryDate);
            this.groupBox1.Controls.Add(this.txtEMail);
            this.groupBox1.Controls.Add(this.lblEmployID);
            this.groupBox1.Controls.Add(this.lblEMail);
            this.groupBox1.Controls.Add(this.txtSkype);
            this.groupBox1.Controls.Add(this.lblEmployName);
            this.groupBox1.Controls.Add(this.lblSkype);
            this.groupBox1.Controls.Add(this.txtEmployName);
            this.groupBox1.Controls.Add(this.txtQQ);
            this.groupBox1.Controls.Add(this.lblQQ);
            this.groupBox1.Controls.Add(this.txtOfficeTel);
            this.groupBox1.Controls.Add(this.lblSex);
            this.groupBox1.Controls.Add(this.lblOfficeTel);
            this.groupBox1.Controls.Add(this.lblNation);
            this.groupBox1.Controls.Add(this.txtTel);
            this.groupBox1.Controls.Add(this.txtNation);
            this.groupBox1.Controls.Add(this.lblTel);
            this.groupBox1.Controls.Add(this.lblHealth);
            this.groupBox1.Controls.Add(this.txtHomeAddress);
            this.groupBox1.Controls.Add(this.lblAddress);
            this.groupBox1.Controls.Add(this.lblHomeAddress);
            this.groupBox1.Controls.Add(this.txtAddress);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(493, 393);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 34);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ctrlDepartmentTree1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(718, 564);
            this.splitContainer1.SplitterDistance = 221;
            this.splitContainer1.TabIndex = 3;
            // 
            // ctrlDepartmentTree1
            // 
            this.ctrlDepartmentTree1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ctrlDepartmentTree1.DataType = null;
            this.ctrlDepartmentTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDepartmentTree1.Location = new System.Drawing.Point(0, 0);
            this.ctrlDepartmentTree1.MultiCheck = false;
            this.ctrlDepartmentTree1.Name = "ctrlDepartmentTree1";
            this.ctrlDepartmentTree1.RootNodeID = "-1";
            this.ctrlDepartmentTree1.RootNodePathText = "全部";
            this.ctrlDepartmentTree1.RootNodeText = "部门组织结构";
            this.ctrlDepartmentTree1.ShowRoot = true;
            this.ctrlDepartmentTree1.Size = new System.Drawing.Size(221, 564);
            this.ctrlDepartmentTree1.TabIndex = 0;
            // 
            // FrmINFO_EmployeeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 623);
            this.Controls.Add(this.splitContainer1);
            this.ModuleGroup = "基本资料";
            this.Name = "FrmINFO_EmployeeEdit";
            this.TabText = "职员资料";
            this.Text = "职员资料";
            this.Load += new System.EventHandler(this.FrmINFO_EmployeeEdit_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tab身份信息.ResumeLayout(false);
            this.tab身份信息.PerformLayout();
            this.tab教育背景.ResumeLayout(false);
            this.tab教育背景.PerformLayout();
            this.tab离职设置.ResumeLayout(false);
            this.tab离职设置.PerformLayout();
            this.tab工资设置.ResumeLayout(false);
            this.tab工资设置.PerformLayout();
            this.panelSalary.ResumeLayout(false);
            this.panelSalary.PerformLayout();
            this.tab提成设置.ResumeLayout(false);
            this.tab提成设置.PerformLayout();
            this.panelCommission.ResumeLayout(false);
            this.panelCommission.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblEmployID;
        private YCMIS.Controls.YCTextBox txtEmployID;
        private System.Windows.Forms.Label lblEmployName;
        private YCMIS.Controls.YCTextBox txtEmployName;
        private System.Windows.Forms.Label lblEmployPhoto;
        private System.Windows.Forms.Label lblSex;
        private System.Windows.Forms.Label lblNation;
        private YCMIS.Controls.YCTextBox txtNation;
        private System.Windows.Forms.Label lblHealth;
        private System.Windows.Forms.Label lblAddress;
        private YCMIS.Controls.YCTextBox txtAddress;
        private System.Windows.Forms.Label lblHomeAddress;
        private YCMIS.Controls.YCTextBox txtHomeAddress;
        private System.Windows.Forms.Label lblTel;
        private YCMIS.Controls.YCTextBox txtTel;
        private System.Windows.Forms.Label lblOfficeTel;
        private YCMIS.Controls.YCTextBox txtOfficeTel;
        private System.Windows.Forms.Label lblQQ;
        private YCMIS.Controls.YCTextBox txtQQ;
        private System.Windows.Forms.Label lblSkype;
        private YCMIS.Controls.YCTextBox txtSkype;
        private System.Windows.Forms.Label lblEMail;
        private YCMIS.Controls.YCTextBox txtEMail;
        private System.Windows.Forms.Label lblEntryDate;
        private YCMIS.Controls.YCDateTimePicker dtpEntryDate;
        private System.Windows.Forms.Label lblGraduate;
        private YCMIS.Controls.YCTextBox txtGraduate;
        private System.Windows.Forms.Label lblMajor;
        private YCMIS.Controls.YCTextBox txtMajor;
        private System.Windows.Forms.Label lblEducation;
        private System.Windows.Forms.Label lblMarriage;
        private System.Windows.Forms.Label lblJobNo;
        private YCMIS.Controls.YCTextBox txtJobNo;
        private System.Windows.Forms.Label lblDuty;
        private System.Windows.Forms.Label lblIDCardNo;
        private YCMIS.Controls.YCTextBox txtIDCardNo;
        private System.Windows.Forms.Label lblBirthday;
        private YCMIS.Controls.YCDateTimePicker dtpBirthday;
        private System.Windows.Forms.Label lblMemo;
        private YCMIS.Controls.YCTextBox txtMemo;
        private YCMIS.Controls.YCCheckBox chkDimission;
        private System.Windows.Forms.Label lblDimissionDate;
        private YCMIS.Controls.YCDateTimePicker dtpDimissionDate;
        private System.Windows.Forms.Label lblDimissionMemo;
        private YCMIS.Controls.YCTextBox txtDimissionMemo;
        private YCMIS.Controls.YCCheckBox chkIsSalary;
        private YCMIS.Controls.YCCheckBox chkIsCommission;
        private YCMIS.Controls.YCCheckBox chkDisabled;
        private YCMIS.Controls.YCComboBox cboSex;
        private YCMIS.Controls.YCComboBox cboHealth;
        private YCMIS.Controls.YCComboBox ycComboBox1;
        private YCMIS.Controls.YCComboBox cboEducation;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tab离职设置;
        private System.Windows.Forms.TabPage tab工资设置;
        private System.Windows.Forms.TabPage tab提成设置;
        private YCMIS.Controls.YCComboBox cboSalaryAccount;
        private System.Windows.Forms.Label label1;
        private YCMIS.Controls.YCTextBox txtBankAccount;
        private System.Windows.Forms.Label label4;
        private YCMIS.Controls.YCTextBox txtBankName;
        private System.Windows.Forms.Label label3;
        private YCMIS.Controls.YCTextBox txtBasicSalary;
        private System.Windows.Forms.Label lbl基本工资;
        private System.Windows.Forms.Label label5;
        private YCMIS.Controls.YCRadioButton rbtBasicSaleAmount;
        private YCMIS.Controls.YCTextBox txtBasicSaleAmount;
        private YCMIS.Controls.YCTextBox txtBasicSaleQuantity;
        private System.Windows.Forms.Label label6;
        private YCMIS.Controls.YCRadioButton rbtBasicSaleQuantity;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox1;
        private YCMIS.Controls.YCComboBox ycComboBox3;
        private System.Windows.Forms.Label label8;
        private YCMIS.Controls.YCDateTimePicker dtpGraduationDate;
        private System.Windows.Forms.TabPage tab教育背景;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabPage tab身份信息;
        private System.Windows.Forms.Button btnRemind;
        private System.Windows.Forms.Panel panelSalary;
        private System.Windows.Forms.Panel panelCommission;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private AlriVik.Client.UserControls.ctrlDepartmentTree ctrlDepartmentTree1;
        private System.Windows.Forms.Label lblTCSolution;
        private YCMIS.Controls.YCComboBox cboCommissionPlan;
    }
}
