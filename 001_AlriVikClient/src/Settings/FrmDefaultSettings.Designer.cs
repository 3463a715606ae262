namespace AlriVik.Client.Settings
{
    partial class FrmDefaultSettings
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
            this.ycTabControl1 = new YCMIS.Controls.YCTabControl();
            this.tab采购业务 = new System.Windows.Forms.TabPage();
            this.cboCGInvoiceType = new YCMIS.Controls.YCComboBox();
            this.lblPaymentType = new System.Windows.Forms.Label();
            this.cboCGPaymentType = new YCMIS.Controls.YCComboBox();
            this.lblInvoiceType = new System.Windows.Forms.Label();
            this.lblWHID = new System.Windows.Forms.Label();
            this.cboCGAccountID = new YCMIS.Controls.YCComboBox();
            this.cboCGWHID = new YCMIS.Controls.YCComboBox();
            this.lblAccountID = new System.Windows.Forms.Label();
            this.tab销售业务 = new System.Windows.Forms.TabPage();
            this.cboXSInvoiceType = new YCMIS.Controls.YCComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboXSPaymentType = new YCMIS.Controls.YCComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cboXSAccountID = new YCMIS.Controls.YCComboBox();
            this.cboXSWHID = new YCMIS.Controls.YCComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tab仓库管理 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.cboCKWHID = new YCMIS.Controls.YCComboBox();
            this.tab财务收支 = new System.Windows.Forms.TabPage();
            this.cboCWInvoiceType = new YCMIS.Controls.YCComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cboCWPaymentType = new YCMIS.Controls.YCComboBox();
            this.cboCWAccountID = new YCMIS.Controls.YCComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.ycTabControl1.SuspendLayout();
            this.tab采购业务.SuspendLayout();
            this.tab销售业务.SuspendLayout();
            this.tab仓库管理.SuspendLayout();
            this.tab财务收支.SuspendLayout();
            this.SuspendLayout();
            // 
            // ycTabControl1
            // 
            this.ycTabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.ycTabControl1.Controls.Add(this.tab采购业务);
            this.ycTabControl1.Controls.Add(this.tab销售业务);
            this.ycTabControl1.Controls.Add(this.tab仓库管理);
            this.ycTabControl1.Controls.Add(this.tab财务收支);
            this.ycTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ycTabControl1.ItemSize = new System.Drawing.Size(60, 25);
            this.ycTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ycTabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.ycTabControl1.Name = "ycTabControl1";
            this.ycTabControl1.Padding = new System.Drawing.Point(0, 0);
            this.ycTabControl1.SelectedIndex = 0;
            this.ycTabControl1.Size = new System.Drawing.Size(413, 221);
            this.ycTabControl1.TabIndex = 0;
            // 
            // tab采购业务
            // 
            this.tab采购业务.BackColor = System.Drawing.Color.Azure;
            this.tab采购业务.Controls.Add(this.cboCGInvoiceType);
            this.tab采购业务.Controls.Add(this.lblPaymentType);
            this.tab采购业务.Controls.Add(this.cboCGPaymentType);
            this.tab采购业务.Controls.Add(this.lblInvoiceType);
            this.tab采购业务.Controls.Add(this.lblWHID);
            this.tab采购业务.Controls.Add(this.cboCGAccountID);
            this.tab采购业务.Controls.Add(this.cboCGWHID);
            this.tab采购业务.Controls.Add(this.lblAccountID);
            this.tab采购业务.Location = new System.Drawing.Point(0, 25);
            this.tab采购业务.Margin = new System.Windows.Forms.Padding(0);
            this.tab采购业务.Name = "tab采购业务";
            this.tab采购业务.Size = new System.Drawing.Size(413, 195);
            this.tab采购业务.TabIndex = 0;
            this.tab采购业务.Text = "采购业务";
            // 
            // cboCGInvoiceType
            // 
            this.cboCGInvoiceType.AllowNull = true;
            this.cboCGInvoiceType.DataField = "";
            this.cboCGInvoiceType.DataName = "";
            this.cboCGInvoiceType.DataType = System.TypeCode.String;
            this.cboCGInvoiceType.DisplayMember = "Value";
            this.cboCGInvoiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCGInvoiceType.IsLock = false;
            this.cboCGInvoiceType.IsPrimaryKey = false;
            this.cboCGInvoiceType.Location = new System.Drawing.Point(129, 147);
            this.cboCGInvoiceType.MaxLength = 100;
            this.cboCGInvoiceType.Name = "cboCGInvoiceType";
            this.cboCGInvoiceType.Size = new System.Drawing.Size(216, 20);
            this.cboCGInvoiceType.TabIndex = 3;
            this.cboCGInvoiceType.Tag = "InvoiceType";
            this.cboCGInvoiceType.ValueMember = "Key";
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.AutoSize = true;
            this.lblPaymentType.Location = new System.Drawing.Point(67, 71);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new System.Drawing.Size(59, 12);
            this.lblPaymentType.TabIndex = 56;
            this.lblPaymentType.Text = "付款方式:";
            // 
            // cboCGPaymentType
            // 
            this.cboCGPaymentType.AllowNull = true;
            this.cboCGPaymentType.DataField = "";
            this.cboCGPaymentType.DataName = "";
            this.cboCGPaymentType.DataType = System.TypeCode.Empty;
            this.cboCGPaymentType.DisplayMember = "Value";
            this.cboCGPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCGPaymentType.IsLock = false;
            this.cboCGPaymentType.IsPrimaryKey = false;
            this.cboCGPaymentType.Location = new System.Drawing.Point(129, 68);
            this.cboCGPaymentType.MaxLength = 100;
            this.cboCGPaymentType.Name = "cboCGPaymentType";
            this.cboCGPaymentType.Size = new System.Drawing.Size(216, 20);
            this.cboCGPaymentType.TabIndex = 1;
            this.cboCGPaymentType.Tag = "PaymentType";
            this.cboCGPaymentType.ValueMember = "Key";
            // 
            // lblInvoiceType
            // 
            this.lblInvoiceType.AutoSize = true;
            this.lblInvoiceType.Location = new System.Drawing.Point(67, 151);
            this.lblInvoiceType.Name = "lblInvoiceType";
            this.lblInvoiceType.Size = new System.Drawing.Size(59, 12);
            this.lblInvoiceType.TabIndex = 58;
            this.lblInvoiceType.Text = "发票类型:";
            // 
            // lblWHID
            // 
            this.lblWHID.AutoSize = true;
            this.lblWHID.Location = new System.Drawing.Point(67, 31);
            this.lblWHID.Name = "lblWHID";
            this.lblWHID.Size = new System.Drawing.Size(59, 12);
            this.lblWHID.TabIndex = 55;
            this.lblWHID.Text = "采购仓库:";
            // 
            // cboCGAccountID
            // 
            this.cboCGAccountID.AllowNull = true;
            this.cboCGAccountID.DataField = "";
            this.cboCGAccountID.DataName = "";
            this.cboCGAccountID.DataType = System.TypeCode.Empty;
            this.cboCGAccountID.DisplayMember = "Value";
            this.cboCGAccountID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCGAccountID.IsLock = false;
            this.cboCGAccountID.IsPrimaryKey = false;
            this.cboCGAccountID.Location = new System.Drawing.Point(129, 106);
            this.cboCGAccountID.MaxLength = 100;
            this.cboCGAccountID.Name = "cboCGAccountID";
            this.cboCGAccountID.Size = new System.Drawing.Size(216, 20);
            this.cboCGAccountID.TabIndex = 2;
            this.cboCGAccountID.Tag = "AccountID";
            this.cboCGAccountID.ValueMember = "Key";
            // 
            // cboCGWHID
            // 
            this.cboCGWHID.AllowNull = false;
            this.cboCGWHID.DataField = "";
            this.cboCGWHID.DataName = "";
            this.cboCGWHID.DataType = System.TypeCode.Empty;
            this.cboCGWHID.DisplayMember = "Value";
            this.cboCGWHID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCGWHID.IsLock = false;
            this.cboCGWHID.IsPrimaryKey = false;
            this.cboCGWHID.Location = new System.Drawing.Point(129, 27);
            this.cboCGWHID.MaxLength = 100;
            this.cboCGWHID.Name = "cboCGWHID";
            this.cboCGWHID.Size = new System.Drawing.Size(216, 20);
            this.cboCGWHID.TabIndex = 0;
            this.cboCGWHID.Tag = "WHID";
            this.cboCGWHID.ValueMember = "Key";
            // 
            // lblAccountID
            // 
            this.lblAccountID.AutoSize = true;
            this.lblAccountID.Location = new System.Drawing.Point(67, 110);
            this.lblAccountID.Name = "lblAccountID";
            this.lblAccountID.Size = new System.Drawing.Size(59, 12);
            this.lblAccountID.TabIndex = 57;
            this.lblAccountID.Text = "现金银行:";
            // 
            // tab销售业务
            // 
            this.tab销售业务.BackColor = System.Drawing.Color.Azure;
            this.tab销售业务.Controls.Add(this.cboXSInvoiceType);
            this.tab销售业务.Controls.Add(this.label1);
            this.tab销售业务.Controls.Add(this.cboXSPaymentType);
            this.tab销售业务.Controls.Add(this.label2);
            this.tab销售业务.Controls.Add(this.label3);
            this.tab销售业务.Controls.Add(this.cboXSAccountID);
            this.tab销售业务.Controls.Add(this.cboXSWHID);
            this.tab销售业务.Controls.Add(this.label4);
            this.tab销售业务.Location = new System.Drawing.Point(0, 25);
            this.tab销售业务.Margin = new System.Windows.Forms.Padding(0);
            this.tab销售业务.Name = "tab销售业务";
            this.tab销售业务.Size = new System.Drawing.Size(413, 195);
            this.tab销售业务.TabIndex = 1;
            this.tab销售业务.Text = "销售业务";
            // 
            // cboXSInvoiceType
            // 
            this.cboXSInvoiceType.AllowNull = true;
            this.cboXSInvoiceType.DataField = "";
            this.cboXSInvoiceType.DataName = "";
            this.cboXSInvoiceType.DataType = System.TypeCode.String;
            this.cboXSInvoiceType.DisplayMember = "Value";
            this.cboXSInvoiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboXSInvoiceType.IsLock = false;
            this.cboXSInvoiceType.IsPrimaryKey = false;
            this.cboXSInvoiceType.Location = new System.Drawing.Point(129, 147);
            this.cboXSInvoiceType.MaxLength = 100;
            this.cboXSInvoiceType.Name = "cboXSInvoiceType";
            this.cboXSInvoiceType.Size = new System.Drawing.Size(216, 20);
            this.cboXSInvoiceType.TabIndex = 3;
            this.cboXSInvoiceType.Tag = "InvoiceType";
            this.cboXSInvoiceType.ValueMember = "Key";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(67, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 64;
            this.label1.Text = "收款方式:";
            // 
            // cboXSPaymentType
            // 
            this.cboXSPaymentType.AllowNull = true;
            this.cboXSPaymentType.DataField = "";
            this.cboXSPaymentType.DataName = "";
            this.cboXSPaymentType.DataType = System.TypeCode.Empty;
            this.cboXSPaymentType.DisplayMember = "Value";
            this.cboXSPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboXSPaymentType.IsLock = false;
            this.cboXSPaymentType.IsPrimaryKey = false;
            this.cboXSPaymentType.Location = new System.Drawing.Point(129, 68);
            this.cboXSPaymentType.MaxLength = 100;
            this.cboXSPaymentType.Name = "cboXSPaymentType";
            this.cboXSPaymentType.Size = new System.Drawing.Size(216, 20);
            this.cboXSPaymentType.TabIndex = 1;
            this.cboXSPaymentType.Tag = "PaymentType";
            this.cboXSPaymentType.ValueMember = "Key";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(67, 151);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 66;
            this.label2.Text = "发票类型:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(67, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 63;
            this.label3.Text = "销售仓库:";
            // 
            // cboXSAccountID
            // 
            this.cboXSAccountID.AllowNull = true;
            this.cboXSAccountID.DataField = "";
            this.cboXSAccountID.DataName = "";
            this.cboXSAccountID.DataType = System.TypeCode.Empty;
            this.cboXSAccountID.DisplayMember = "Value";
            this.cboXSAccountID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboXSAccountID.IsLock = false;
            this.cboXSAccountID.IsPrimaryKey = false;
            this.cboXSAccountID.Location = new System.Drawing.Point(129, 106);
            this.cboXSAccountID.MaxLength = 100;
            this.cboXSAccountID.Name = "cboXSAccountID";
            this.cboXSAccountID.Size = new System.Drawing.Size(216, 20);
            this.cboXSAccountID.TabIndex = 2;
            this.cboXSAccountID.Tag = "AccountID";
            this.cboXSAccountID.ValueMember = "Key";
            // 
            // cboXSWHID
            // 
            this.cboXSWHID.AllowNull = false;
            this.cboXSWHID.DataField = "";
            this.cboXSWHID.DataName = "";
            this.cboXSWHID.DataType = System.TypeCode.Empty;
            this.cboXSWHID.DisplayMember = "Value";
            this.cboXSWHID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboXSWHID.IsLock = false;
            this.cboXSWHID.IsPrimaryKey = false;
            this.cboXSWHID.Location = new System.Drawing.Point(129, 27);
            this.cboXSWHID.MaxLength = 100;
            this.cboXSWHID.Name = "cboXSWHID";
            this.cboXSWHID.Size = new System.Drawing.Size(216, 20);
            this.cboXSWHID.TabIndex = 0;
            this.cboXSWHID.Tag = "WHID";
            this.cboXSWHID.ValueMember = "Key";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(67, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 65;
            this.label4.Text = "现金银行:";
            // 
            // tab仓库管理
            // 
            this.tab仓库管理.BackColor = System.Drawing.Color.Azure;
            this.tab仓库管理.Controls.Add(this.label5);
            this.tab仓库管理.Controls.Add(this.cboCKWHID);
            this.tab仓库管理.Location = new System.Drawing.Point(0, 25);
            this.tab仓库管理.Margin = new System.Windows.Forms.Padding(0);
            this.tab仓库管理.Name = "tab仓库管理";
            this.tab仓库管理.Size = new System.Drawing.Size(413, 195);
            this.tab仓库管理.TabIndex = 2;
            this.tab仓库管理.Text = "仓库管理";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(67, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 57;
            this.label5.Text = "仓    库:";
            // 
            // cboCKWHID
            // 
            this.cboCKWHID.AllowNull = false;
            this.cboCKWHID.DataField = "";
            this.cboCKWHID.DataName = "";
            this.cboCKWHID.DataType = System.TypeCode.Empty;
            this.cboCKWHID.DisplayMember = "Value";
            this.cboCKWHID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCKWHID.IsLock = false;
            this.cboCKWHID.IsPrimaryKey = false;
            this.cboCKWHID.Location = new System.Drawing.Point(129, 27);
            this.cboCKWHID.MaxLength = 100;
            this.cboCKWHID.Name = "cboCKWHID";
            this.cboCKWHID.Size = new System.Drawing.Size(216, 20);
            this.cboCKWHID.TabIndex = 56;
            this.cboCKWHID.Tag = "WHID";
            this.cboCKWHID.ValueMember = "Key";
            // 
            // tab财务收支
            // 
            this.tab财务收支.BackColor = System.Drawing.Color.Azure;
            this.tab财务收支.Controls.Add(this.cboCWInvoiceType);
            this.tab财务收支.Controls.Add(this.label8);
            this.tab财务收支.Controls.Add(this.label6);
            this.tab财务收支.Controls.Add(this.cboCWPaymentType);
            this.tab财务收支.Controls.Add(this.cboCWAccountID);
            this.tab财务收支.Controls.Add(this.label7);
            this.tab财务收支.Location = new System.Drawing.Point(0, 25);
            this.tab财务收支.Margin = new System.Windows.Forms.Padding(0);
            this.tab财务收支.Name = "tab财务收支";
            this.tab财务收支.Size = new System.Drawing.Size(413, 195);
            this.tab财务收支.TabIndex = 3;
            this.tab财务收支.Text = "财务收支";
            // 
            // cboCWInvoiceType
            // 
            this.cboCWInvoiceType.AllowNull = true;
            this.cboCWInvoiceType.DataField = "";
            this.cboCWInvoiceType.DataName = "";
            this.cboCWInvoiceType.DataType = System.TypeCode.String;
            this.cboCWInvoiceType.DisplayMember = "Value";
            this.cboCWInvoiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCWInvoiceType.IsLock = false;
            this.cboCWInvoiceType.IsPrimaryKey = false;
            this.cboCWInvoiceType.Location = new System.Drawing.Point(129, 107);
            this.cboCWInvoiceType.MaxLength = 100;
            this.cboCWInvoiceType.Name = "cboCWInvoiceType";
            this.cboCWInvoiceType.Size = new System.Drawing.Size(216, 20);
            this.cboCWInvoiceType.TabIndex = 2;
            this.cboCWInvoiceType.Tag = "InvoiceType";
            this.cboCWInvoiceType.ValueMember = "Key";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(67, 111);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 71;
            this.label8.Text = "发票类型:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(67, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 68;
            this.label6.Text = "收支方式:";
            // 
            // cboCWPaymentType
            // 
            this.cboCWPaymentType.AllowNull = true;
            this.cboCWPaymentType.DataField = "";
            this.cboCWPaymentType.DataName = "";
            this.cboCWPaymentType.DataType = System.TypeCode.Empty;
            this.cboCWPaymentType.DisplayMember = "Value";
            this.cboCWPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCWPaymentType.IsLock = false;
            this.cboCWPaymentType.IsPrimaryKey = false;
            this.cboCWPaymentType.Location = new System.Drawing.Point(129, 27);
            this.cboCWPaymentType.MaxLength = 100;
            this.cboCWPaymentType.Name = "cboCWPaymentType";
            this.cboCWPaymentType.Size = new System.Drawing.Size(216, 20);
            this.cboCWPaymentType.TabIndex = 0;
            this.cboCWPaymentType.Tag = "PaymentType";
            this.cboCWPaymentType.ValueMember = "Key";
            // 
            // cboCWAccountID
            // 
            this.cboCWAccountID.AllowNull = true;
            this.cboCWAccountID.DataField = "";
            this.cboCWAccountID.DataName = "";
            this.cboCWAccountID.DataType = System.TypeCode.Empty;
            this.cboCWAccountID.DisplayMember = "Value";
            this.cboCWAccountID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCWAccountID.IsLock = false;
            this.cboCWAccountID.IsPrimaryKey = false;
            this.cboCWAccountID.Location = new System.Drawing.Point(129, 65);
            this.cboCWAccountID.MaxLength = 100;
            this.cboCWAccountID.Name = "cboCWAccountID";
            this.cboCWAccountID.Size = new System.Drawing.Size(216, 20);
            this.cboCWAccountID.TabIndex = 1;
            this.cboCWAccountID.Tag = "AccountID";
            this.cboCWAccountID.ValueMember = "Key";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(67, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 69;
            this.label7.Text = "现金银行:";
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(202, 247);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(65, 24);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "确定";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(308, 247);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(67, 225);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(209, 12);
            this.label9.TabIndex = 7;
            this.label9.Text = "备注：当前设置只对当前登录用户有效";
            // 
            // FrmDefaultSettings
            // 
            this.AcceptButton = this.btnSubmit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(413, 283);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.ycTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDefaultSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "单据默认值设置";
            this.Text = "单据默认值设置";
            this.Load += new System.EventHandler(this.FrmDefaultSettings_Load);
            this.Controls.SetChildIndex(this.ycTabControl1, 0);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSubmit, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.ycTabControl1.ResumeLayout(false);
            this.tab采购业务.ResumeLayout(false);
            this.tab采购业务.PerformLayout();
            this.tab销售业务.ResumeLayout(false);
            this.tab销售业务.PerformLayout();
            this.tab仓库管理.ResumeLayout(false);
            this.tab仓库管理.PerformLayout();
            this.tab财务收支.ResumeLayout(false);
            this.tab财务收支.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private YCMIS.Controls.YCTabControl ycTabControl1;
        private System.Windows.Forms.TabPage tab采购业务;
        private System.Windows.Forms.TabPage tab销售业务;
        private System.Windows.Forms.TabPage tab仓库管理;
        private System.Windows.Forms.TabPage tab财务收支;
        private YCMIS.Controls.YCComboBox cboCGInvoiceType;
        private System.Windows.Forms.Label lblPaymentType;
        private YCMIS.Controls.YCComboBox cboCGPaymentType;
        private System.Windows.Forms.Label lblInvoiceType;
        private System.Windows.Forms.Label lblWHID;
        private YCMIS.Controls.YCComboBox cboCGAccountID;
        private YCMIS.Controls.YCComboBox cboCGWHID;
        private System.Windows.Forms.Label lblAccountID;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Button btnCancel;
        private YCMIS.Controls.YCComboBox cboXSInvoiceType;
        private System.Windows.Forms.Label label1;
        private YCMIS.Controls.YCComboBox cboXSPaymentType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private YCMIS.Controls.YCComboBox cboXSAccountID;
        private YCMIS.Controls.YCComboBox cboXSWHID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private YCMIS.Controls.YCComboBox cboCKWHID;
        private System.Windows.Forms.Label label6;
        private YCMIS.Controls.YCComboBox cboCWPaymentType;
        private YCMIS.Controls.YCComboBox cboCWAccountID;
        private System.Windows.Forms.Label label7;
        private YCMIS.Controls.YCComboBox cboCWInvoiceType;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
    }
}
