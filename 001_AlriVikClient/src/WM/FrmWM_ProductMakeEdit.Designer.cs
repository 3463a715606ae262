namespace AlriVik.Client.WM
{
    partial class FrmWM_ProductMakeEdit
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
            this.lblMakeID = new System.Windows.Forms.Label();
            this.txtMakeID = new YCMIS.Controls.YCTextBox();
            this.lblWHID = new System.Windows.Forms.Label();
            this.cboWHID = new YCMIS.Controls.YCComboBox();
            this.lblBillCode = new System.Windows.Forms.Label();
            this.txtBillCode = new YCMIS.Controls.YCTextBox();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.txtQuantity = new YCMIS.Controls.YCTextBox();
            this.lblHandler = new System.Windows.Forms.Label();
            this.cboHandler = new YCMIS.Controls.YCComboBox();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.dtpBillDate = new YCMIS.Controls.YCDateTimePicker();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtMemo = new YCMIS.Controls.YCTextBox();
            this.grpMaster = new System.Windows.Forms.GroupBox();
            this.txtCostAmount = new YCMIS.Controls.YCTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCostPrice = new YCMIS.Controls.YCTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnFind = new System.Windows.Forms.Button();
            this.txtPrimaryProductID = new YCMIS.Controls.YCTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblProductName = new System.Windows.Forms.Label();
            this.txtBrand = new YCMIS.Controls.YCTextBox();
            this.txtProductName = new YCMIS.Controls.YCTextBox();
            this.lblBrand = new System.Windows.Forms.Label();
            this.txtSpec = new YCMIS.Controls.YCTextBox();
            this.txtUnit = new YCMIS.Controls.YCTextBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.txtModelNo = new YCMIS.Controls.YCTextBox();
            this.lblModelNo = new System.Windows.Forms.Label();
            this.lblSpec = new System.Windows.Forms.Label();
            this.gridInfoDetail = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSeqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCellCheckBox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colProductID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSN = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCostPriceFormat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpDetail = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.grpMaster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSN)).BeginInit();
            this.grpDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(348, 338);
            // 
            // lblMakeID
            // 
            this.lblMakeID.AutoSize = true;
            this.lblMakeID.Location = new System.Drawing.Point(586, 25);
            this.lblMakeID.Name = "lblMakeID";
            this.lblMakeID.Size = new System.Drawing.Size(59, 12);
            this.lblMakeID.TabIndex = 41;
            this.lblMakeID.Text = "单据编号:";
            // 
            // txtMakeID
            // 
            this.txtMakeID.AllowNull = true;
            this.txtMakeID.DataField = "MakeID";
            this.txtMakeID.DataName = "单据编号";
            this.txtMakeID.DataType = System.TypeCode.Int64;
            this.txtMakeID.IsLock = true;
            this.txtMakeID.IsPrimaryKey = false;
            this.txtMakeID.IsReadOnlyPlaceHolder = true;
            this.txtMakeID.Location = new System.Drawing.Point(648, 23);
            this.txtMakeID.Name = "txtMakeID";
            this.txtMakeID.PlaceHolder = "系统自动生成";
            this.txtMakeID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtMakeID.ReadOnly = true;
            this.txtMakeID.Size = new System.Drawing.Size(162, 21);
            this.txtMakeID.TabIndex = 2;
            this.txtMakeID.TabStop = false;
            // 
            // lblWHID
            // 
            this.lblWHID.AutoSize = true;
            this.lblWHID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWHID.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWHID.ForeColor = System.Drawing.Color.Blue;
            this.lblWHID.Location = new System.Drawing.Point(14, 27);
            this.lblWHID.Name = "lblWHID";
            this.lblWHID.Size = new System.Drawing.Size(59, 12);
            this.lblWHID.TabIndex = 43;
            this.lblWHID.Text = "所在仓库:";
            this.lblWHID.Click += new System.EventHandler(this.lblWHID_Click);
            // 
            // cboWHID
            // 
            this.cboWHID.AllowNull = false;
            this.cboWHID.DataField = "WHID";
            this.cboWHID.DataName = "仓库";
            this.cboWHID.DataType = System.TypeCode.String;
            this.cboWHID.DisplayMember = "Value";
            this.cboWHID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWHID.IsLock = false;
            this.cboWHID.IsPrimaryKey = false;
            this.cboWHID.Location = new System.Drawing.Point(77, 23);
            this.cboWHID.MaxLength = 100;
            this.cboWHID.Name = "cboWHID";
            this.cboWHID.Size = new System.Drawing.Size(177, 20);
            this.cboWHID.TabIndex = 0;
            this.cboWHID.ValueMember = "Key";
            // 
            // lblBillCode
            // 
            this.lblBillCode.AutoSize = true;
            this.lblBillCode.Location = new System.Drawing.Point(313, 26);
            this.lblBillCode.Name = "lblBillCode";
            this.lblBillCode.Size = new System.Drawing.Size(59, 12);
            this.lblBillCode.TabIndex = 45;
            this.lblBillCode.Text = "原始单号:";
            // 
            // txtBillCode
            // 
            this.txtBillCode.AllowNull = true;
            this.txtBillCode.DataField = "BillCode";
            this.txtBillCode.DataName = "原始单号";
            this.txtBillCode.DataType = System.TypeCode.String;
            this.txtBillCode.IsLock = false;
            this.txtBillCode.IsPrimaryKey = false;
            this.txtBillCode.IsReadOnlyPlaceHolder = false;
            this.txtBillCode.Location = new System.Drawing.Point(375, 23);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.PlaceHolder = "选填项，对应纸质单据编号";
            this.txtBillCode.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBillCode.Size = new System.Drawing.Size(164, 21);
            this.txtBillCode.TabIndex = 1;
            // 
            // lblQuantity
            // 
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Location = new System.Drawing.Point(38, 123);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(35, 12);
            this.lblQuantity.TabIndex = 46;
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
            this.txtQuantity.Location = new System.Drawing.Point(77, 118);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.PlaceHolder = "";
            this.txtQuantity.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtQuantity.Size = new System.Drawing.Size(177, 21);
            this.txtQuantity.TabIndex = 10;
            this.txtQuantity.TextChanged += new System.EventHandler(this.txtQuantity_TextChanged);
            // 
            // lblHandler
            // 
            this.lblHandler.AutoSize = true;
            this.lblHandler.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHandler.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHandler.ForeColor = System.Drawing.Color.Blue;
            this.lblHandler.Location = new System.Drawing.Point(26, 154);
            this.lblHandler.Name = "lblHandler";
            this.lblHandler.Size = new System.Drawing.Size(47, 12);
            this.lblHandler.TabIndex = 48;
            this.lblHandler.Text = "经手人:";
            this.lblHandler.Click += new System.EventHandler(this.lblHandler_Click);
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
            this.cboHandler.Location = new System.Drawing.Point(77, 150);
            this.cboHandler.MaxLength = 100;
            this.cboHandler.Name = "cboHandler";
            this.cboHandler.Size = new System.Drawing.Size(177, 20);
            this.cboHandler.TabIndex = 11;
            this.cboHandler.ValueMember = "Key";
            // 
            // lblBillDate
            // 
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.Location = new System.Drawing.Point(586, 156);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(59, 12);
            this.lblBillDate.TabIndex = 50;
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
            this.dtpBillDate.Location = new System.Drawing.Point(648, 152);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.ShowCheckBox = true;
            this.dtpBillDate.Size = new System.Drawing.Size(162, 21);
            this.dtpBillDate.TabIndex = 12;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(38, 184);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(35, 12);
            this.lblMemo.TabIndex = 52;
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
            this.txtMemo.Location = new System.Drawing.Point(77, 181);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.PlaceHolder = "";
            this.txtMemo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtMemo.Size = new System.Drawing.Size(733, 21);
            this.txtMemo.TabIndex = 13;
            // 
            // grpMaster
            // 
            this.grpMaster.Controls.Add(this.txtCostAmount);
            this.grpMaster.Controls.Add(this.label3);
            this.grpMaster.Controls.Add(this.txtCostPrice);
            this.grpMaster.Controls.Add(this.label2);
            this.grpMaster.Controls.Add(this.btnFind);
            this.grpMaster.Controls.Add(this.cboWHID);
            this.grpMaster.Controls.Add(this.txtMemo);
            this.grpMaster.Controls.Add(this.txtPrimaryProductID);
            this.grpMaster.Controls.Add(this.lblMemo);
            this.grpMaster.Controls.Add(this.dtpBillDate);
            this.grpMaster.Controls.Add(this.label1);
            this.grpMaster.Controls.Add(this.lblBillDate);
            this.grpMaster.Controls.Add(this.cboHandler);
            this.grpMaster.Controls.Add(this.lblProductName);
            this.grpMaster.Controls.Add(this.lblHandler);
            this.grpMaster.Controls.Add(this.txtQuantity);
            this.grpMaster.Controls.Add(this.txtBrand);
            this.grpMaster.Controls.Add(this.lblQuantity);
            this.grpMaster.Controls.Add(this.txtProductName);
            this.grpMaster.Controls.Add(this.txtBillCode);
            this.grpMaster.Controls.Add(this.lblBillCode);
            this.grpMaster.Controls.Add(this.lblBrand);
            this.grpMaster.Controls.Add(this.txtSpec);
            this.grpMaster.Controls.Add(this.lblWHID);
            this.grpMaster.Controls.Add(this.txtUnit);
            this.grpMaster.Controls.Add(this.lblUnit);
            this.grpMaster.Controls.Add(this.txtMakeID);
            this.grpMaster.Controls.Add(this.txtModelNo);
            this.grpMaster.Controls.Add(this.lblModelNo);
            this.grpMaster.Controls.Add(this.lblMakeID);
            this.grpMaster.Controls.Add(this.lblSpec);
            this.grpMaster.Location = new System.Drawing.Point(7, 40);
            this.grpMaster.Name = "grpMaster";
            this.grpMaster.Size = new System.Drawing.Size(836, 214);
            this.grpMaster.TabIndex = 0;
            this.grpMaster.TabStop = false;
            this.grpMaster.Text = "主信息";
            // 
            // txtCostAmount
            // 
            this.txtCostAmount.AllowNull = false;
            this.txtCostAmount.DataField = "";
            this.txtCostAmount.DataName = "";
            this.txtCostAmount.DataType = System.TypeCode.Empty;
            this.txtCostAmount.IsLock = true;
            this.txtCostAmount.IsPrimaryKey = false;
            this.txtCostAmount.IsReadOnlyPlaceHolder = false;
            this.txtCostAmount.Location = new System.Drawing.Point(648, 114);
            this.txtCostAmount.Name = "txtCostAmount";
            this.txtCostAmount.PlaceHolder = "";
            this.txtCostAmount.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtCostAmount.ReadOnly = true;
            this.txtCostAmount.Size = new System.Drawing.Size(162, 21);
            this.txtCostAmount.TabIndex = 55;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(586, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 56;
            this.label3.Text = "成本金额:";
            // 
            // txtCostPrice
            // 
            this.txtCostPrice.AllowNull = false;
            this.txtCostPrice.DataField = "CostPrice";
            this.txtCostPrice.DataName = "成本价格";
            this.txtCostPrice.DataType = System.TypeCode.Decimal;
            this.txtCostPrice.IsLock = false;
            this.txtCostPrice.IsPrimaryKey = false;
            this.txtCostPrice.IsReadOnlyPlaceHolder = false;
            this.txtCostPrice.Location = new System.Drawing.Point(375, 118);
            this.txtCostPrice.Name = "txtCostPrice";
            this.txtCostPrice.PlaceHolder = "";
            this.txtCostPrice.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtCostPrice.Size = new System.Drawing.Size(164, 21);
            this.txtCostPrice.TabIndex = 53;
            this.txtCostPrice.TextChanged += new System.EventHandler(this.txtCostPrice_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(313, 123);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 54;
            this.label2.Text = "成本价格:";
            // 
            // btnFind
            // 
            this.btnFind.BackgroundImage = global::AlriVik.Client.Properties.Resources.Find;
            this.btnFind.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnFind.Location = new System.Drawing.Point(256, 51);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(25, 25);
            this.btnFind.TabIndex = 4;
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // txtPrimaryProductID
            // 
            this.txtPrimaryProductID.AllowNull = false;
            this.txtPrimaryProductID.DataField = "PrimaryProductID";
            this.txtPrimaryProductID.DataName = "组装商品";
            this.txtPrimaryProductID.DataType = System.TypeCode.String;
            this.txtPrimaryProductID.IsLock = true;
            this.txtPrimaryProductID.IsPrimaryKey = false;
            this.txtPrimaryProductID.IsReadOnlyPlaceHolder = false;
            this.txtPrimaryProductID.Location = new System.Drawing.Point(77, 54);
            this.txtPrimaryProductID.Name = "txtPrimaryProductID";
            this.txtPrimaryProductID.PlaceHolder = "";
            this.txtPrimaryProductID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtPrimaryProductID.ReadOnly = true;
            this.txtPrimaryProductID.Size = new System.Drawing.Size(177, 21);
            this.txtPrimaryProductID.TabIndex = 3;
            this.txtPrimaryProductID.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "商品:";
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.Location = new System.Drawing.Point(337, 58);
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
            this.txtBrand.Location = new System.Drawing.Point(648, 54);
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.PlaceHolder = "";
            this.txtBrand.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBrand.ReadOnly = true;
            this.txtBrand.Size = new System.Drawing.Size(162, 21);
            this.txtBrand.TabIndex = 6;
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
            this.txtProductName.Location = new System.Drawing.Point(375, 54);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.PlaceHolder = "";
            this.txtProductName.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtProductName.ReadOnly = true;
            this.txtProductName.Size = new System.Drawing.Size(164, 21);
            this.txtProductName.TabIndex = 5;
            this.txtProductName.TabStop = false;
            // 
            // lblBrand
            // 
            this.lblBrand.AutoSize = true;
            this.lblBrand.Location = new System.Drawing.Point(610, 58);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(35, 12);
            this.lblBrand.TabIndex = 16;
            this.lblBrand.Text = "品牌:";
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
            this.txtSpec.Location = new System.Drawing.Point(77, 86);
            this.txtSpec.Name = "txtSpec";
            this.txtSpec.PlaceHolder = "";
            this.txtSpec.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtSpec.ReadOnly = true;
            this.txtSpec.Size = new System.Drawing.Size(177, 21);
            this.txtSpec.TabIndex = 7;
            this.txtSpec.TabStop = false;
            // 
            // txtUnit
            // 
            this.txtUnit.AllowNull = true;
            this.txtUnit.DataField = "Unit";
            this.txtUnit.DataName = "基本单位";
            this.txtUnit.DataType = System.TypeCode.String;
            this.txtUnit.IsLock = true;
            this.txtUnit.IsPrimaryKey = false;
            this.txtUnit.IsReadOnlyPlaceHolder = false;
            this.txtUnit.Location = new System.Drawing.Point(648, 86);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.PlaceHolder = "";
            this.txtUnit.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtUnit.ReadOnly = true;
            this.txtUnit.Size = new System.Drawing.Size(162, 21);
            this.txtUnit.TabIndex = 9;
            this.txtUnit.TabStop = false;
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(610, 88);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(35, 12);
            this.lblUnit.TabIndex = 20;
            this.lblUnit.Text = "单位:";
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
            this.txtModelNo.Location = new System.Drawing.Point(375, 86);
            this.txtModelNo.Name = "txtModelNo";
            this.txtModelNo.PlaceHolder = "";
            this.txtModelNo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtModelNo.ReadOnly = true;
            this.txtModelNo.Size = new System.Drawing.Size(164, 21);
            this.txtModelNo.TabIndex = 8;
            this.txtModelNo.TabStop = false;
            // 
            // lblModelNo
            // 
            this.lblModelNo.AutoSize = true;
            this.lblModelNo.Location = new System.Drawing.Point(337, 90);
            this.lblModelNo.Name = "lblModelNo";
            this.lblModelNo.Size = new System.Drawing.Size(35, 12);
            this.lblModelNo.TabIndex = 19;
            this.lblModelNo.Text = "型号:";
            // 
            // lblSpec
            // 
            this.lblSpec.AutoSize = true;
            this.lblSpec.Location = new System.Drawing.Point(38, 89);
            this.lblSpec.Name = "lblSpec";
            this.lblSpec.Size = new System.Drawing.Size(35, 12);
            this.lblSpec.TabIndex = 18;
            this.lblSpec.Text = "规格:";
            // 
            // gridInfoDetail
            // 
            this.gridInfoDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInfoDetail.Location = new System.Drawing.Point(3, 19);
            this.gridInfoDetail.MainView = this.gridViewDetail;
            this.gridInfoDetail.Name = "gridInfoDetail";
            this.gridInfoDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkCellCheckBox,
            this.btnSN});
            this.gridInfoDetail.Size = new System.Drawing.Size(998, 322);
            this.gridInfoDetail.TabIndex = 1;
            this.gridInfoDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetail});
            // 
            // gridViewDetail
            // 
            this.gridViewDetail.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridViewDetail.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridViewDetail.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(245)))));
            this.gridViewDetail.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(245)))));
            this.gridViewDetail.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridViewDetail.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridViewDetail.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(136)))), ((int)(((byte)(122)))));
            this.gridViewDetail.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(171)))), ((int)(((byte)(177)))));
            this.gridViewDetail.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridViewDetail.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridViewDetail.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(209)))), ((int)(((byte)(188)))));
            this.gridViewDetail.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(209)))), ((int)(((byte)(188)))));
            this.gridViewDetail.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(234)))), ((int)(((byte)(221)))));
            this.gridViewDetail.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(234)))), ((int)(((byte)(221)))));
            this.gridViewDetail.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(234)))), ((int)(((byte)(221)))));
            this.gridViewDetail.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(234)))), ((int)(((byte)(221)))));
            this.gridViewDetail.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.gridViewDetail.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.gridViewDetail.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(211)))), ((int)(((byte)(215)))));
            this.gridViewDetail.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(130)))), ((int)(((byte)(134)))));
            this.gridViewDetail.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(197)))), ((int)(((byte)(180)))));
            this.gridViewDetail.Appearance.HorzLine.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(136)))), ((int)(((byte)(122)))));
            this.gridViewDetail.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.HorzLine.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(240)))));
            this.gridViewDetail.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewDetail.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(130)))), ((int)(((byte)(134)))));
            this.gridViewDetail.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.Preview.Options.UseFont = true;
            this.gridViewDetail.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.Row.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.Row.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(201)))), ((int)(((byte)(207)))));
            this.gridViewDetail.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(197)))), ((int)(((byte)(180)))));
            this.gridViewDetail.Appearance.VertLine.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(136)))), ((int)(((byte)(122)))));
            this.gridViewDetail.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.VertLine.Options.UseBorderColor = true;
            this.gridViewDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.gridViewDetail.ColumnPanelRowHeight = 25;
            this.gridViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSeqNo,
            this.colCheckBox,
            this.colProductID,
            this.colProductName,
            this.colBrand,
            this.colSpec,
            this.colModelNo,
            this.colUnit,
            this.colQuantity,
            this.colCostPriceFormat,
            this.colDiscount,
            this.colAmount,
            this.colCess,
            this.colMemo});
            this.gridViewDetail.GridControl = this.gridInfoDetail;
            this.gridViewDetail.Name = "gridViewDetail";
            this.gridViewDetail.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewDetail.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewDetail.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gridViewDetail.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewDetail.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewDetail.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewDetail.OptionsSelection.MultiSelect = true;
            this.gridViewDetail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewDetail.OptionsView.ColumnAutoWidth = false;
            this.gridViewDetail.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDetail.OptionsView.ShowFooter = true;
            this.gridViewDetail.OptionsView.ShowGroupPanel = false;
            this.gridViewDetail.OptionsView.ShowIndicator = false;
            this.gridViewDetail.PaintStyleName = "MixedXP";
            this.gridViewDetail.RowHeight = 25;
            this.gridViewDetail.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridViewDetail.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridViewDetail_CustomDrawColumnHeader);
            this.gridViewDetail.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewDetail_CustomRowCellEdit);
            this.gridViewDetail.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewDetail_CustomUnboundColumnData);
            this.gridViewDetail.Click += new System.EventHandler(this.gridViewDetail_Click);
            // 
            // colSeqNo
            // 
            this.colSeqNo.AppearanceCell.Options.UseTextOptions = true;
            this.colSeqNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSeqNo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSeqNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colSeqNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSeqNo.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSeqNo.Caption = "序号";
            this.colSeqNo.FieldName = "SeqNo";
            this.colSeqNo.Name = "colSeqNo";
            this.colSeqNo.OptionsColumn.AllowEdit = false;
            this.colSeqNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSeqNo.OptionsColumn.AllowIncrementalSearch = false;
            this.colSeqNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSeqNo.OptionsColumn.ReadOnly = true;
            this.colSeqNo.OptionsColumn.ShowInCustomizationForm = false;
            this.colSeqNo.OptionsFilter.AllowAutoFilter = false;
            this.colSeqNo.OptionsFilter.AllowFilter = false;
            this.colSeqNo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colSeqNo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colSeqNo.Visible = true;
            this.colSeqNo.VisibleIndex = 0;
            this.colSeqNo.Width = 33;
            // 
            // colCheckBox
            // 
            this.colCheckBox.ColumnEdit = this.chkCellCheckBox;
            this.colCheckBox.FieldName = "Checked";
            this.colCheckBox.Name = "colCheckBox";
            this.colCheckBox.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCheckBox.OptionsColumn.ShowCaption = false;
            this.colCheckBox.OptionsFilter.AllowAutoFilter = false;
            this.colCheckBox.OptionsFilter.AllowFilter = false;
            this.colCheckBox.Width = 30;
            // 
            // chkCellCheckBox
            // 
            this.chkCellCheckBox.AutoHeight = false;
            this.chkCellCheckBox.Name = "chkCellCheckBox";
            this.chkCellCheckBox.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // colProductID
            // 
            this.colProductID.Caption = "编号";
            this.colProductID.FieldName = "ProductID";
            this.colProductID.MinWidth = 15;
            this.colProductID.Name = "colProductID";
            this.colProductID.OptionsColumn.AllowEdit = false;
            this.colProductID.OptionsColumn.ReadOnly = true;
            this.colProductID.Visible = true;
            this.colProductID.VisibleIndex = 1;
            this.colProductID.Width = 65;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "品名";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.MinWidth = 15;
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.OptionsColumn.ReadOnly = true;
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 2;
            this.colProductName.Width = 172;
            // 
            // colBrand
            // 
            this.colBrand.Caption = "品牌";
            this.colBrand.FieldName = "Brand";
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.AllowEdit = false;
            this.colBrand.OptionsColumn.ReadOnly = true;
            this.colBrand.Visible = true;
            this.colBrand.VisibleIndex = 3;
            this.colBrand.Width = 76;
            // 
            // colSpec
            // 
            this.colSpec.Caption = "规格";
            this.colSpec.FieldName = "Spec";
            this.colSpec.Name = "colSpec";
            this.colSpec.OptionsColumn.AllowEdit = false;
            this.colSpec.OptionsColumn.ReadOnly = true;
            this.colSpec.Visible = true;
            this.colSpec.VisibleIndex = 4;
            this.colSpec.Width = 83;
            // 
            // colModelNo
            // 
            this.colModelNo.Caption = "型号";
            this.colModelNo.FieldName = "ModelNo";
            this.colModelNo.Name = "colModelNo";
            this.colModelNo.OptionsColumn.AllowEdit = false;
            this.colModelNo.OptionsColumn.ReadOnly = true;
            this.colModelNo.Visible = true;
            this.colModelNo.VisibleIndex = 5;
            this.colModelNo.Width = 90;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowEdit = false;
            this.colUnit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.OptionsFilter.AllowAutoFilter = false;
            this.colUnit.OptionsFilter.AllowFilter = false;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 6;
            this.colUnit.Width = 59;
            // 
            // colQuantity
            // 
            this.colQuantity.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colQuantity.AppearanceCell.Options.UseBackColor = true;
            this.colQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colQuantity.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colQuantity.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colQuantity.AppearanceHeader.Options.UseFont = true;
            this.colQuantity.AppearanceHeader.Options.UseForeColor = true;
            this.colQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.btnSN;
            this.colQuantity.DisplayFormat.FormatString = "{0:N2}";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "QuantityFormat";
            this.colQuantity.MinWidth = 15;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.OptionsFilter.AllowAutoFilter = false;
            this.colQuantity.OptionsFilter.AllowFilter = false;
            this.colQuantity.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N2}";
            this.colQuantity.SummaryItem.FieldName = "Quantity";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 7;
            this.colQuantity.Width = 55;
            // 
            // btnSN
            // 
            this.btnSN.AutoHeight = false;
            this.btnSN.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSN.Name = "btnSN";
            this.btnSN.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnSNo_ButtonClick);
            // 
            // colCostPriceFormat
            // 
            this.colCostPriceFormat.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colCostPriceFormat.AppearanceCell.Options.UseBackColor = true;
            this.colCostPriceFormat.AppearanceCell.Options.UseTextOptions = true;
            this.colCostPriceFormat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCostPriceFormat.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colCostPriceFormat.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colCostPriceFormat.AppearanceHeader.Options.UseFont = true;
            this.colCostPriceFormat.AppearanceHeader.Options.UseForeColor = true;
            this.colCostPriceFormat.AppearanceHeader.Options.UseTextOptions = true;
            this.colCostPriceFormat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCostPriceFormat.Caption = "成本价格";
            this.colCostPriceFormat.DisplayFormat.FormatString = "{0:C2}";
            this.colCostPriceFormat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCostPriceFormat.FieldName = "CostPriceFormat";
            this.colCostPriceFormat.MinWidth = 15;
            this.colCostPriceFormat.Name = "colCostPriceFormat";
            this.colCostPriceFormat.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCostPriceFormat.OptionsFilter.AllowAutoFilter = false;
            this.colCostPriceFormat.OptionsFilter.AllowFilter = false;
            this.colCostPriceFormat.Visible = true;
            this.colCostPriceFormat.VisibleIndex = 8;
            this.colCostPriceFormat.Width = 74;
            // 
            // colDiscount
            // 
            this.colDiscount.AppearanceCell.Options.UseTextOptions = true;
            this.colDiscount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDiscount.AppearanceHeader.Options.UseTextOptions = true;
            this.colDiscount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDiscount.Caption = "折扣";
            this.colDiscount.FieldName = "DiscountFormat";
            this.colDiscount.Name = "colDiscount";
            // 
            // colAmount
            // 
            this.colAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount.Caption = "金额";
            this.colAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount;";
            this.colAmount.MinWidth = 15;
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.OptionsFilter.AllowAutoFilter = false;
            this.colAmount.OptionsFilter.AllowFilter = false;
            this.colAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.UnboundExpression = "[QuantityFormat] *Iif(IsNull( [CessFormat]), 1 , [CessFormat]+1)*Iif(IsNull( [DiscountFormat]), 1 , [DiscountFormat])  * [CostPriceFormat]";
            this.colAmount.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 9;
            this.colAmount.Width = 83;
            // 
            // colCess
            // 
            this.colCess.AppearanceCell.Options.UseTextOptions = true;
            this.colCess.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCess.AppearanceHeader.Options.UseTextOptions = true;
            this.colCess.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCess.Caption = "税率";
            this.colCess.DisplayFormat.FormatString = "{0:N2}";
            this.colCess.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCess.FieldName = "CessFormat";
            this.colCess.MinWidth = 15;
            this.colCess.Name = "colCess";
            this.colCess.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCess.OptionsFilter.AllowAutoFilter = false;
            this.colCess.OptionsFilter.AllowFilter = false;
            this.colCess.Width = 60;
            // 
            // colMemo
            // 
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "Memo";
            this.colMemo.MinWidth = 15;
            this.colMemo.Name = "colMemo";
            this.colMemo.OptionsColumn.AllowEdit = false;
            this.colMemo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMemo.OptionsColumn.ReadOnly = true;
            this.colMemo.OptionsFilter.AllowAutoFilter = false;
            this.colMemo.OptionsFilter.AllowFilter = false;
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 10;
            this.colMemo.Width = 183;
            // 
            // grpDetail
            // 
            this.grpDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDetail.Controls.Add(this.gridInfoDetail);
            this.grpDetail.Location = new System.Drawing.Point(4, 264);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Padding = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.grpDetail.Size = new System.Drawing.Size(1004, 344);
            this.grpDetail.TabIndex = 4;
            this.grpDetail.TabStop = false;
            this.grpDetail.Text = "组装明细";
            // 
            // FrmWM_ProductMakeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1011, 633);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grpMaster);
            this.Name = "FrmWM_ProductMakeEdit";
            this.TabText = "商品组装单";
            this.Text = "商品组装单";
            this.Load += new System.EventHandler(this.FrmWM_ProductMakeEdit_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.grpMaster, 0);
            this.Controls.SetChildIndex(this.grpDetail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.grpMaster.ResumeLayout(false);
            this.grpMaster.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSN)).EndInit();
            this.grpDetail.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMakeID;
        private YCMIS.Controls.YCTextBox txtMakeID;
        private System.Windows.Forms.Label lblWHID;
        private YCMIS.Controls.YCComboBox cboWHID;
        private System.Windows.Forms.Label lblBillCode;
        private YCMIS.Controls.YCTextBox txtBillCode;
        private System.Windows.Forms.Label lblQuantity;
        private YCMIS.Controls.YCTextBox txtQuantity;
        private System.Windows.Forms.Label lblHandler;
        private YCMIS.Controls.YCComboBox cboHandler;
        private System.Windows.Forms.Label lblBillDate;
        private YCMIS.Controls.YCDateTimePicker dtpBillDate;
        private System.Windows.Forms.Label lblMemo;
        private YCMIS.Controls.YCTextBox txtMemo;
        private System.Windows.Forms.GroupBox grpMaster;
        private System.Windows.Forms.Button btnFind;
        private YCMIS.Controls.YCTextBox txtPrimaryProductID;
        private System.Windows.Forms.Label label1;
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
        protected DevExpress.XtraGrid.GridControl gridInfoDetail;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colSeqNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCellCheckBox;
        private DevExpress.XtraGrid.Columns.GridColumn colProductID;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colModelNo;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        protected DevExpress.XtraGrid.Columns.GridColumn colCostPriceFormat;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCess;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private YCMIS.Controls.YCTextBox txtCostAmount;
        private System.Windows.Forms.Label label3;
        private YCMIS.Controls.YCTextBox txtCostPrice;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnSN;
        private System.Windows.Forms.GroupBox grpDetail;
    }
}
