namespace AlriVik.Client.Points
{
    partial class FrmCM_PointExchangeEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblExChangeID;
        private YCMIS.Controls.YCTextBox txtExChangeID;
        private System.Windows.Forms.Label lblBillDate;
        private YCMIS.Controls.YCDateTimePicker dtpBillDate;
        private System.Windows.Forms.Label lblQuantity;
        private YCMIS.Controls.YCTextBox txtQuantity;
        private System.Windows.Forms.Label lblPointValue;
        private YCMIS.Controls.YCTextBox txtPointValue;
        private System.Windows.Forms.Label lblMemo;
        private YCMIS.Controls.YCTextBox txtMemo;
        private UserControls.ctrlClientSelector txtClientID;
        private System.Windows.Forms.Label label1;
        private YCMIS.Controls.YCComboBox cboHandler;
        private System.Windows.Forms.Label lblHandler;
        private System.Windows.Forms.Label label2;
        private YCMIS.Controls.YCComboBox cboWHID;
        private System.Windows.Forms.Button btnFind;
        private YCMIS.Controls.YCTextBox txtProductID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblProductName;
        private YCMIS.Controls.YCTextBox txtBrand;
        private YCMIS.Controls.YCTextBox txtProductName;
        private System.Windows.Forms.Label lblBrand;


        private YCMIS.Controls.YCTextBox txtUnit;
        private YCMIS.Controls.YCTextBox txtModelNo;
        private System.Windows.Forms.Label lblSpec;
        private System.Windows.Forms.Label lblModelNo;
        private System.Windows.Forms.Label lblUnit;
        private YCMIS.Controls.YCTextBox txtSpec;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSNo;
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
            this.lblExChangeID = new System.Windows.Forms.Label();
            this.txtExChangeID = new YCMIS.Controls.YCTextBox();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.dtpBillDate = new YCMIS.Controls.YCDateTimePicker();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.txtQuantity = new YCMIS.Controls.YCTextBox();
            this.lblPointValue = new System.Windows.Forms.Label();
            this.txtPointValue = new YCMIS.Controls.YCTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtMemo = new YCMIS.Controls.YCTextBox();
            this.txtClientID = new AlriVik.Client.UserControls.ctrlClientSelector();
            this.label1 = new System.Windows.Forms.Label();
            this.cboHandler = new YCMIS.Controls.YCComboBox();
            this.lblHandler = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboWHID = new YCMIS.Controls.YCComboBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.txtProductID = new YCMIS.Controls.YCTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblProductName = new System.Windows.Forms.Label();
            this.txtBrand = new YCMIS.Controls.YCTextBox();
            this.txtProductName = new YCMIS.Controls.YCTextBox();
            this.lblBrand = new System.Windows.Forms.Label();

            this.txtUnit = new YCMIS.Controls.YCTextBox();
            this.txtModelNo = new YCMIS.Controls.YCTextBox();
            this.lblSpec = new System.Windows.Forms.Label();
            this.lblModelNo = new System.Windows.Forms.Label();
            this.lblUnit = new System.Windows.Forms.Label();
            this.txtSpec = new YCMIS.Controls.YCTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSNo = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(456, 47);
            // 
            // lblExChangeID
            // 
            this.lblExChangeID.AutoSize = true;
            this.lblExChangeID.Location = new System.Drawing.Point(77, 67);
            this.lblExChangeID.Name = "lblExChangeID";
            this.lblExChangeID.Size = new System.Drawing.Size(59, 12);
            this.lblExChangeID.TabIndex = 3;
            this.lblExChangeID.Text = "单据编号:";
            // 
            // txtExChangeID
            // 
            this.txtExChangeID.AllowNull = true;
            this.txtExChangeID.DataField = "ExChangeID";
            this.txtExChangeID.DataName = "单据编号";
            this.txtExChangeID.DataType = System.TypeCode.Int64;
            this.txtExChangeID.IsLock = true;
            this.txtExChangeID.IsPrimaryKey = false;
            this.txtExChangeID.IsReadOnlyPlaceHolder = true;
            this.txtExChangeID.Location = new System.Drawing.Point(139, 62);
            this.txtExChangeID.Name = "txtExChangeID";
            this.txtExChangeID.PlaceHolder = "系统自动生成";
            this.txtExChangeID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtExChangeID.ReadOnly = true;
            this.txtExChangeID.Size = new System.Drawing.Size(140, 21);
            this.txtExChangeID.TabIndex = 1;
            this.txtExChangeID.TabStop = false;
            // 
            // lblBillDate
            // 
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.Location = new System.Drawing.Point(334, 234);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(59, 12);
            this.lblBillDate.TabIndex = 6;
            this.lblBillDate.Text = "单据日期:";
            // 
            // dtpBillDate
            // 
            this.dtpBillDate.AllowNull = true;
            this.dtpBillDate.DataField = "BillDate";
            this.dtpBillDate.DataName = "单据日期";
            this.dtpBillDate.DataType = System.TypeCode.DateTime;
            this.dtpBillDate.IsLock = false;
            this.dtpBillDate.IsPrimaryKey = false;
            this.dtpBillDate.Location = new System.Drawing.Point(396, 232);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.Size = new System.Drawing.Size(133, 21);
            this.dtpBillDate.TabIndex = 12;
            // 
            // lblQuantity
            // 
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Location = new System.Drawing.Point(101, 202);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(35, 12);
            this.lblQuantity.TabIndex = 9;
            this.lblQuantity.Text = "数量:";
            // 
            // txtQuantity
            // 
            this.txtQuantity.AllowNull = false;
            this.txtQuantity.DataField = "Quantity";
            this.txtQuantity.DataName = "数量";
            this.txtQuantity.DataType = System.TypeCode.Decimal;
            this.txtQuantity.IsLock = false;
            this.txtQuantity.IsPrimaryKey = false;
            this.txtQuantity.IsReadOnlyPlaceHolder = false;
            this.txtQuantity.Location = new System.Drawing.Point(139, 198);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.PlaceHolder = "积分兑换的商品数量";
            this.txtQuantity.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtQuantity.Size = new System.Drawing.Size(140, 21);
            this.txtQuantity.TabIndex = 9;
            this.txtQuantity.TextChanged += new System.EventHandler(this.txtQuantity_TextChanged);
            // 
            // lblPointValue
            // 
            this.lblPointValue.AutoSize = true;
            this.lblPointValue.Location = new System.Drawing.Point(334, 202);
            this.lblPointValue.Name = "lblPointValue";
            this.lblPointValue.Size = new System.Drawing.Size(59, 12);
            this.lblPointValue.TabIndex = 10;
            this.lblPointValue.Text = "消耗积分:";
            // 
            // txtPointValue
            // 
            this.txtPointValue.AllowNull = false;
            this.txtPointValue.DataField = "PointValue";
            this.txtPointValue.DataName = "消耗积分";
            this.txtPointValue.DataType = System.TypeCode.Decimal;
            this.txtPointValue.IsLock = true;
            this.txtPointValue.IsPrimaryKey = false;
            this.txtPointValue.IsReadOnlyPlaceHolder = false;
            this.txtPointValue.Location = new System.Drawing.Point(396, 198);
            this.txtPointValue.Name = "txtPointValue";
            this.txtPointValue.PlaceHolder = "";
            this.txtPointValue.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtPointValue.ReadOnly = true;
            this.txtPointValue.Size = new System.Drawing.Size(133, 21);
            this.txtPointValue.TabIndex = 10;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(101, 272);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(35, 12);
            this.lblMemo.TabIndex = 15;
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
            this.txtMemo.Location = new System.Drawing.Point(139, 265);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.PlaceHolder = "";
            this.txtMemo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtMemo.Size = new System.Drawing.Size(391, 59);
            this.txtMemo.TabIndex = 13;
            // 
            // txtClientID
            // 
            this.txtClientID.AllowNull = false;
            this.txtClientID.BackColor = System.Drawing.Color.Azure;
            this.txtClientID.ClientType = AlriVik.Model.Enums.EnumClientType.客户;
            this.txtClientID.Code = "";
            this.txtClientID.CodeTextVisible = true;
            this.txtClientID.CodeTextWidth = 140;
            this.txtClientID.DataField = "ClientID";
            this.txtClientID.DataName = "往来客户";
            this.txtClientID.DataTextField = null;
            this.txtClientID.DataType = System.TypeCode.String;
            this.txtClientID.IsLock = true;
            this.txtClientID.IsMultiSelect = false;
            this.txtClientID.IsPrimaryKey = false;
            this.txtClientID.Location = new System.Drawing.Point(139, 27);
            this.txtClientID.Name = "txtClientID";
            this.txtClientID.PlaceHolder = "输入名称/拼音码敲回车";
            this.txtClientID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtClientID.ReadOnly = true;
            this.txtClientID.Size = new System.Drawing.Size(391, 21);
            this.txtClientID.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(77, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 44;
            this.label1.Text = "往来客户:";
            // 
            // cboHandler
            // 
            this.cboHandler.AllowNull = false;
            this.cboHandler.DataField = "Handler";
            this.cboHandler.DataName = "经手人";
            this.cboHandler.DataType = System.TypeCode.String;
            this.cboHandler.DisplayMember = "Value";
            this.cboHandler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHandler.IsLock = false;
            this.cboHandler.IsPrimaryKey = false;
            this.cboHandler.Location = new System.Drawing.Point(139, 232);
            this.cboHandler.MaxLength = 100;
            this.cboHandler.Name = "cboHandler";
            this.cboHandler.Size = new System.Drawing.Size(140, 20);
            this.cboHandler.TabIndex = 11;
            this.cboHandler.ValueMember = "Key";
            // 
            // lblHandler
            // 
            this.lblHandler.AutoSize = true;
            this.lblHandler.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHandler.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHandler.ForeColor = System.Drawing.Color.Blue;
            this.lblHandler.Location = new System.Drawing.Point(89, 235);
            this.lblHandler.Name = "lblHandler";
            this.lblHandler.Size = new System.Drawing.Size(47, 12);
            this.lblHandler.TabIndex = 53;
            this.lblHandler.Text = "经手人:";
            this.lblHandler.Click += new System.EventHandler(this.lblHandler_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(328, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 55;
            this.label2.Text = "出货仓库:";
            this.label2.Click += new System.EventHandler(this.lblWHID_Click);
            // 
            // cboWHID
            // 
            this.cboWHID.AllowNull = false;
            this.cboWHID.DataField = "WHID";
            this.cboWHID.DataName = "出货仓库";
            this.cboWHID.DataType = System.TypeCode.String;
            this.cboWHID.DisplayMember = "Value";
            this.cboWHID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWHID.IsLock = false;
            this.cboWHID.IsPrimaryKey = false;
            this.cboWHID.Location = new System.Drawing.Point(390, 62);
            this.cboWHID.MaxLength = 100;
            this.cboWHID.Name = "cboWHID";
            this.cboWHID.Size = new System.Drawing.Size(140, 20);
            this.cboWHID.TabIndex = 2;
            this.cboWHID.ValueMember = "Key";
            // 
            // btnFind
            // 
            this.btnFind.BackgroundImage = global::AlriVik.Client.Properties.Resources.Search;
            this.btnFind.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnFind.Location = new System.Drawing.Point(280, 94);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(27, 24);
            this.btnFind.TabIndex = 6;
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // txtProductID
            // 
            this.txtProductID.AllowNull = false;
            this.txtProductID.DataField = "ProductID";
            this.txtProductID.DataName = "商品编号";
            this.txtProductID.DataType = System.TypeCode.String;
            this.txtProductID.IsLock = true;
            this.txtProductID.IsPrimaryKey = false;
            this.txtProductID.IsReadOnlyPlaceHolder = false;
            this.txtProductID.Location = new System.Drawing.Point(139, 96);
            this.txtProductID.Name = "txtProductID";
            this.txtProductID.PlaceHolder = "";
            this.txtProductID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtProductID.ReadOnly = true;
            this.txtProductID.Size = new System.Drawing.Size(140, 21);
            this.txtProductID.TabIndex = 3;
            this.txtProductID.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(77, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "商品编号:";
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.Location = new System.Drawing.Point(358, 97);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(35, 12);
            this.lblProductName.TabIndex = 26;
            this.lblProductName.Text = "品名:";
            // 
            // txtBrand
            // 
            this.txtBrand.AllowNull = true;
            this.txtBrand.DataField = "Brand";
            this.txtBrand.DataName = "Brand";
            this.txtBrand.DataType = System.TypeCode.String;
            this.txtBrand.IsLock = true;
            this.txtBrand.IsPrimaryKey = false;
            this.txtBrand.IsReadOnlyPlaceHolder = false;
            this.txtBrand.Location = new System.Drawing.Point(139, 164);
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.PlaceHolder = "";
            this.txtBrand.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBrand.ReadOnly = true;
            this.txtBrand.Size = new System.Drawing.Size(140, 21);
            this.txtBrand.TabIndex = 7;
            this.txtBrand.TabStop = false;
            // 
            // txtProductName
            // 
            this.txtProductName.AllowNull = false;
            this.txtProductName.DataField = "ProductName";
            this.txtProductName.DataName = "商品名称";
            this.txtProductName.DataType = System.TypeCode.String;
            this.txtProductName.IsLock = true;
            this.txtProductName.IsPrimaryKey = false;
            this.txtProductName.IsReadOnlyPlaceHolder = false;
            this.txtProductName.Location = new System.Drawing.Point(396, 96);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.PlaceHolder = "";
            this.txtProductName.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtProductName.ReadOnly = true;
            this.txtProductName.Size = new System.Drawing.Size(133, 21);
            this.txtProductName.TabIndex = 4;
            this.txtProductName.TabStop = false;
            // 
            // lblBrand
            // 
            this.lblBrand.AutoSize = true;
            this.lblBrand.Location = new System.Drawing.Point(101, 169);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(35, 12);
            this.lblBrand.TabIndex = 16;
            this.lblBrand.Text = "品牌:";
            // 
            // txtUnit
            // 
            this.txtUnit.AllowNull = true;
            this.txtUnit.DataField = "UnitBasic";
            this.txtUnit.DataName = "基本单位";
            this.txtUnit.DataType = System.TypeCode.String;
            this.txtUnit.IsLock = true;
            this.txtUnit.IsPrimaryKey = false;
            this.txtUnit.IsReadOnlyPlaceHolder = false;
            this.txtUnit.Location = new System.Drawing.Point(396, 164);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.PlaceHolder = "";
            this.txtUnit.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtUnit.ReadOnly = true;
            this.txtUnit.Size = new System.Drawing.Size(133, 21);
            this.txtUnit.TabIndex = 8;
            this.txtUnit.TabStop = false;
            // 
            // txtModelNo
            // 
            this.txtModelNo.AllowNull = true;
            this.txtModelNo.DataField = "ModelNo";
            this.txtModelNo.DataName = "ModelNo";
            this.txtModelNo.DataType = System.TypeCode.String;
            this.txtModelNo.IsLock = true;
            this.txtModelNo.IsPrimaryKey = false;
            this.txtModelNo.IsReadOnlyPlaceHolder = false;
            this.txtModelNo.Location = new System.Drawing.Point(396, 130);
            this.txtModelNo.Name = "txtModelNo";
            this.txtModelNo.PlaceHolder = "";
            this.txtModelNo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtModelNo.ReadOnly = true;
            this.txtModelNo.Size = new System.Drawing.Size(133, 21);
            this.txtModelNo.TabIndex = 6;
            this.txtModelNo.TabStop = false;
            // 
            // lblSpec
            // 
            this.lblSpec.AutoSize = true;
            this.lblSpec.Location = new System.Drawing.Point(101, 135);
            this.lblSpec.Name = "lblSpec";
            this.lblSpec.Size = new System.Drawing.Size(35, 12);
            this.lblSpec.TabIndex = 18;
            this.lblSpec.Text = "规格:";
            // 
            // lblModelNo
            // 
            this.lblModelNo.AutoSize = true;
            this.lblModelNo.Location = new System.Drawing.Point(358, 133);
            this.lblModelNo.Name = "lblModelNo";
            this.lblModelNo.Size = new System.Drawing.Size(35, 12);
            this.lblModelNo.TabIndex = 19;
            this.lblModelNo.Text = "型号:";
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(358, 166);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(35, 12);
            this.lblUnit.TabIndex = 20;
            this.lblUnit.Text = "单位:";
            // 
            // txtSpec
            // 
            this.txtSpec.AllowNull = true;
            this.txtSpec.DataField = "Spec";
            this.txtSpec.DataName = "Spec";
            this.txtSpec.DataType = System.TypeCode.String;
            this.txtSpec.IsLock = true;
            this.txtSpec.IsPrimaryKey = false;
            this.txtSpec.IsReadOnlyPlaceHolder = false;
            this.txtSpec.Location = new System.Drawing.Point(139, 130);
            this.txtSpec.Name = "txtSpec";
            this.txtSpec.PlaceHolder = "";
            this.txtSpec.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtSpec.ReadOnly = true;
            this.txtSpec.Size = new System.Drawing.Size(140, 21);
            this.txtSpec.TabIndex = 5;
            this.txtSpec.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSNo);
            this.groupBox1.Controls.Add(this.txtClientID);
            this.groupBox1.Controls.Add(this.lblProductName);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.btnFind);
            this.groupBox1.Controls.Add(this.cboHandler);
            this.groupBox1.Controls.Add(this.lblHandler);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.dtpBillDate);
            this.groupBox1.Controls.Add(this.txtProductName);
            this.groupBox1.Controls.Add(this.lblBillDate);
            this.groupBox1.Controls.Add(this.txtPointValue);
            this.groupBox1.Controls.Add(this.txtUnit);
            this.groupBox1.Controls.Add(this.lblPointValue);
            this.groupBox1.Controls.Add(this.txtProductID);
            this.groupBox1.Controls.Add(this.txtQuantity);
            this.groupBox1.Controls.Add(this.txtModelNo);
            this.groupBox1.Controls.Add(this.lblQuantity);
            this.groupBox1.Controls.Add(this.lblModelNo);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lblUnit);
            this.groupBox1.Controls.Add(this.txtSpec);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtExChangeID);
            this.groupBox1.Controls.Add(this.cboWHID);
            this.groupBox1.Controls.Add(this.lblExChangeID);
            this.groupBox1.Controls.Add(this.txtBrand);
            this.groupBox1.Controls.Add(this.lblSpec);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblBrand);
            this.groupBox1.Location = new System.Drawing.Point(51, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(606, 344);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "积分兑换信息";
          
            // 
            // btnSNo
            // 
            this.btnSNo.BackgroundImage = global::AlriVik.Client.Properties.Resources.Search;
            this.btnSNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSNo.Location = new System.Drawing.Point(280, 195);
            this.btnSNo.Name = "btnSNo";
            this.btnSNo.Size = new System.Drawing.Size(27, 24);
            this.btnSNo.TabIndex = 56;
            this.btnSNo.UseVisualStyleBackColor = true;
            this.btnSNo.Click += new System.EventHandler(this.btnSNo_Click);
            // 
            // FrmCM_PointExchangeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(709, 428);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmCM_PointExchangeEdit";
            this.TabText = "积分兑换";
            this.Text = "积分兑换";
            this.Load += new System.EventHandler(this.FrmCM_PointExchangeEdit_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
