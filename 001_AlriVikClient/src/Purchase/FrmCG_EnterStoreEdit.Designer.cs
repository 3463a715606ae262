namespace AlriVik.Client.Purchase
{
	partial class FrmCG_EnterStoreEdit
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblEnterStoreID = new System.Windows.Forms.Label();
			this.txtEnterStoreID = new YCMIS.Controls.YCTextBox();
			this.lblSupplyID = new System.Windows.Forms.Label();
			this.txtSupplyID = new AlriVik.Client.UserControls.ctrlClientSelector();
			this.lblWHID = new System.Windows.Forms.Label();
			this.cboWHID = new YCMIS.Controls.YCComboBox();
			this.lblBillCode = new System.Windows.Forms.Label();
			this.txtBillCode = new YCMIS.Controls.YCTextBox();
			this.lblBillDate = new System.Windows.Forms.Label();
			this.dtpBillDate = new YCMIS.Controls.YCDateTimePicker();
			this.lblPaymentType = new System.Windows.Forms.Label();
			this.cboPaymentType = new YCMIS.Controls.YCComboBox();
			this.lblAccountID = new System.Windows.Forms.Label();
			this.cboAccountID = new YCMIS.Controls.YCComboBox();
			this.lblPaymentPeriod = new System.Windows.Forms.Label();
			this.txtPaymentPeriod = new YCMIS.Controls.YCTextBox();
			this.lblInvoiceType = new System.Windows.Forms.Label();
			this.cboInvoiceType = new YCMIS.Controls.YCComboBox();
			this.lblHandler = new System.Windows.Forms.Label();
			this.cboHandler = new YCMIS.Controls.YCComboBox();
			this.lblPaidAmount = new System.Windows.Forms.Label();
			this.txtPaidAmount = new YCMIS.Controls.YCTextBox();
			this.lblMemo = new System.Windows.Forms.Label();
			this.txtMemo = new YCMIS.Controls.YCTextBox();
			this.lblOrderID = new System.Windows.Forms.Label();
			this.txtOrderID = new YCMIS.Controls.YCTextBox();
			this.btnAddDetail = new System.Windows.Forms.Button();
			this.btnDelDetail = new System.Windows.Forms.Button();
			this.btnImportDetail = new System.Windows.Forms.Button();
			this.btnExportDetail = new System.Windows.Forms.Button();
			this.ctrlBarCodeTextBox1 = new AlriVik.Client.UserControls.ctrlBarCodeTextBox();
			this.lblBarCode = new System.Windows.Forms.Label();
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
			this.btnSNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.colSerialNoList = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tmemoSNoList = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCess = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnUnit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnSNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tmemoSNoList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnUnit)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// picProgress
			// 
			this.picProgress.Location = new System.Drawing.Point(394, 252);
			// 
			// lblEnterStoreID
			// 
			this.lblEnterStoreID.AutoSize = true;
			this.lblEnterStoreID.Location = new System.Drawing.Point(675, 29);
			this.lblEnterStoreID.Name = "lblEnterStoreID";
			this.lblEnterStoreID.Size = new System.Drawing.Size(59, 12);
			this.lblEnterStoreID.TabIndex = 41;
			this.lblEnterStoreID.Text = "单据编号:";
			// 
			// txtEnterStoreID
			// 
			this.txtEnterStoreID.AllowNull = true;
			this.txtEnterStoreID.DataField = "EnterStoreID";
			this.txtEnterStoreID.DataName = "EnterStoreID";
			this.txtEnterStoreID.DataType = System.TypeCode.Int64;
			this.txtEnterStoreID.IsLock = true;
			this.txtEnterStoreID.IsPrimaryKey = false;
			this.txtEnterStoreID.IsReadOnlyPlaceHolder = true;
			this.txtEnterStoreID.Location = new System.Drawing.Point(736, 24);
			this.txtEnterStoreID.Name = "txtEnterStoreID";
			this.txtEnterStoreID.PlaceHolder = "系统自动生成";
			this.txtEnterStoreID.PlaceHolderColor = System.Drawing.Color.Gray;
			this.txtEnterStoreID.ReadOnly = true;
			this.txtEnterStoreID.Size = new System.Drawing.Size(195, 21);
			this.txtEnterStoreID.TabIndex = 2;
			this.txtEnterStoreID.TabStop = false;
			// 
			// lblSupplyID
			// 
			this.lblSupplyID.AutoSize = true;
			this.lblSupplyID.Location = new System.Drawing.Point(32, 28);
			this.lblSupplyID.Name = "lblSupplyID";
			this.lblSupplyID.Size = new System.Drawing.Size(47, 12);
			this.lblSupplyID.TabIndex = 42;
			this.lblSupplyID.Text = "供应商:";
			// 
			// txtSupplyID
			// 
			this.txtSupplyID.AllowNull = false;
			this.txtSupplyID.BackColor = System.Drawing.Color.Azure;
			this.txtSupplyID.ClientType = AlriVik.Model.Enums.EnumClientType.供应商;
			this.txtSupplyID.Code = "";
			this.txtSupplyID.CodeTextVisible = true;
			this.txtSupplyID.CodeTextWidth = 63;
			this.txtSupplyID.DataField = "SupplyID";
			this.txtSupplyID.DataName = "供应商";
			this.txtSupplyID.DataTextField = null;
			this.txtSupplyID.DataType = System.TypeCode.String;
			this.txtSupplyID.IsLock = false;
			this.txtSupplyID.IsMultiSelect = false;
			this.txtSupplyID.IsPrimaryKey = false;
			this.txtSupplyID.Location = new System.Drawing.Point(82, 24);
			this.txtSupplyID.Name = "txtSupplyID";
			this.txtSupplyID.PlaceHolder = "输入名称/拼音码敲回车";
			this.txtSupplyID.PlaceHolderColor = System.Drawing.Color.Gray;
			this.txtSupplyID.ReadOnly = false;
			this.txtSupplyID.Size = new System.Drawing.Size(238, 21);
			this.txtSupplyID.TabIndex = 0;
			// 
			// lblWHID
			// 
			this.lblWHID.AutoSize = true;
			this.lblWHID.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblWHID.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblWHID.ForeColor = System.Drawing.Color.Blue;
			this.lblWHID.Location = new System.Drawing.Point(44, 59);
			this.lblWHID.Name = "lblWHID";
			this.lblWHID.Size = new System.Drawing.Size(35, 12);
			this.lblWHID.TabIndex = 44;
			this.lblWHID.Text = "仓库:";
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
			this.cboWHID.Location = new System.Drawing.Point(82, 54);
			this.cboWHID.MaxLength = 100;
			this.cboWHID.Name = "cboWHID";
			this.cboWHID.Size = new System.Drawing.Size(238, 20);
			this.cboWHID.TabIndex = 3;
			this.cboWHID.ValueMember = "Key";
			// 
			// lblBillCode
			// 
			this.lblBillCode.AutoSize = true;
			this.lblBillCode.Location = new System.Drawing.Point(369, 27);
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
			this.txtBillCode.Location = new System.Drawing.Point(431, 24);
			this.txtBillCode.Name = "txtBillCode";
			this.txtBillCode.PlaceHolder = "选填项，对应纸质单据编号";
			this.txtBillCode.PlaceHolderColor = System.Drawing.Color.Gray;
			this.txtBillCode.Size = new System.Drawing.Size(186, 21);
			this.txtBillCode.TabIndex = 1;
			// 
			// lblBillDate
			// 
			this.lblBillDate.AutoSize = true;
			this.lblBillDate.Location = new System.Drawing.Point(369, 58);
			this.lblBillDate.Name = "lblBillDate";
			this.lblBillDate.Size = new System.Drawing.Size(59, 12);
			this.lblBillDate.TabIndex = 46;
			this.lblBillDate.Text = "单据日期:";
			// 
			// dtpBillDate
			// 
			this.dtpBillDate.AllowNull = true;
			this.dtpBillDate.DataField = "BillDate";
			this.dtpBillDate.DataName = "BillDate";
			this.dtpBillDate.DataType = System.TypeCode.DateTime;
			this.dtpBillDate.IsLock = false;
			this.dtpBillDate.IsPrimaryKey = false;
			this.dtpBillDate.Location = new System.Drawing.Point(431, 54);
			this.dtpBillDate.Name = "dtpBillDate";
			this.dtpBillDate.ShowCheckBox = true;
			this.dtpBillDate.Size = new System.Drawing.Size(186, 21);
			this.dtpBillDate.TabIndex = 4;
			// 
			// lblPaymentType
			// 
			this.lblPaymentType.AutoSize = true;
			this.lblPaymentType.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblPaymentType.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblPaymentType.ForeColor = System.Drawing.Color.Blue;
			this.lblPaymentType.Location = new System.Drawing.Point(369, 87);
			this.lblPaymentType.Name = "lblPaymentType";
			this.lblPaymentType.Size = new System.Drawing.Size(59, 12);
			this.lblPaymentType.TabIndex = 47;
			this.lblPaymentType.Text = "付款方式:";
			this.lblPaymentType.Click += new System.EventHandler(this.lblPaymentType_Click);
			// 
			// cboPaymentType
			// 
			this.cboPaymentType.AllowNull = true;
			this.cboPaymentType.DataField = "PaymentType";
			this.cboPaymentType.DataName = "付款方式";
			this.cboPaymentType.DataType = System.TypeCode.String;
			this.cboPaymentType.DisplayMember = "Value";
			this.cboPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPaymentType.IsLock = false;
			this.cboPaymentType.IsPrimaryKey = false;
			this.cboPaymentType.Location = new System.Drawing.Point(431, 83);
			this.cboPaymentType.MaxLength = 100;
			this.cboPaymentType.Name = "cboPaymentType";
			this.cboPaymentType.Size = new System.Drawing.Size(186, 20);
			this.cboPaymentType.TabIndex = 7;
			this.cboPaymentType.ValueMember = "Key";
			// 
			// lblAccountID
			// 
			this.lblAccountID.AutoSize = true;
			this.lblAccountID.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblAccountID.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblAccountID.ForeColor = System.Drawing.Color.Blue;
			this.lblAccountID.Location = new System.Drawing.Point(675, 87);
			this.lblAccountID.Name = "lblAccountID";
			this.lblAccountID.Size = new System.Drawing.Size(59, 12);
			this.lblAccountID.TabIndex = 48;
			this.lblAccountID.Text = "付款账户:";
			this.lblAccountID.Click += new System.EventHandler(this.lblAccountID_Click);
			// 
			// cboAccountID
			// 
			this.cboAccountID.AllowNull = true;
			this.cboAccountID.DataField = "AccountID";
			this.cboAccountID.DataName = "银行账户";
			this.cboAccountID.DataType = System.TypeCode.String;
			this.cboAccountID.DisplayMember = "Value";
			this.cboAccountID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAccountID.IsLock = false;
			this.cboAccountID.IsPrimaryKey = false;
			this.cboAccountID.Location = new System.Drawing.Point(736, 83);
			this.cboAccountID.MaxLength = 100;
			this.cboAccountID.Name = "cboAccountID";
			this.cboAccountID.Size = new System.Drawing.Size(194, 20);
			this.cboAccountID.TabIndex = 8;
			this.cboAccountID.ValueMember = "Key";
			// 
			// lblPaymentPeriod
			// 
			this.lblPaymentPeriod.AutoSize = true;
			this.lblPaymentPeriod.Location = new System.Drawing.Point(393, 117);
			this.lblPaymentPeriod.Name = "lblPaymentPeriod";
			this.lblPaymentPeriod.Size = new System.Drawing.Size(35, 12);
			this.lblPaymentPeriod.TabIndex = 49;
			this.lblPaymentPeriod.Text = "账期:";
			// 
			// txtPaymentPeriod
			// 
			this.txtPaymentPeriod.AllowNull = true;
			this.txtPaymentPeriod.DataField = "PaymentPeriod";
			this.txtPaymentPeriod.DataName = "账期";
			this.txtPaymentPeriod.DataType = System.TypeCode.Int32;
			this.txtPaymentPeriod.IsLock = false;
			this.txtPaymentPeriod.IsPrimaryKey = false;
			this.txtPaymentPeriod.IsReadOnlyPlaceHolder = false;
			this.txtPaymentPeriod.Location = new System.Drawing.Point(431, 113);
			this.txtPaymentPeriod.Name = "txtPaymentPeriod";
			this.txtPaymentPeriod.PlaceHolder = "选填项，最大可赊账天数";
			this.txtPaymentPeriod.PlaceHolderColor = System.Drawing.Color.Gray;
			this.txtPaymentPeriod.Size = new System.Drawing.Size(186, 21);
			this.txtPaymentPeriod.TabIndex = 10;
			// 
			// lblInvoiceType
			// 
			this.lblInvoiceType.AutoSize = true;
			this.lblInvoiceType.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblInvoiceType.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblInvoiceType.ForeColor = System.Drawing.Color.Blue;
			this.lblInvoiceType.Location = new System.Drawing.Point(20, 117);
			this.lblInvoiceType.Name = "lblInvoiceType";
			this.lblInvoiceType.Size = new System.Drawing.Size(59, 12);
			this.lblInvoiceType.TabIndex = 50;
			this.lblInvoiceType.Text = "票据类型:";
			this.lblInvoiceType.Click += new System.EventHandler(this.lblInvoiceType_Click);
			// 
			// cboInvoiceType
			// 
			this.cboInvoiceType.AllowNull = true;
			this.cboInvoiceType.DataField = "InvoiceType";
			this.cboInvoiceType.DataName = "发票类型";
			this.cboInvoiceType.DataType = System.TypeCode.String;
			this.cboInvoiceType.DisplayMember = "Value";
			this.cboInvoiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboInvoiceType.IsLock = false;
			this.cboInvoiceType.IsPrimaryKey = false;
			this.cboInvoiceType.Location = new System.Drawing.Point(82, 113);
			this.cboInvoiceType.MaxLength = 100;
			this.cboInvoiceType.Name = "cboInvoiceType";
			this.cboInvoiceType.Size = new System.Drawing.Size(238, 20);
			this.cboInvoiceType.TabIndex = 9;
			this.cboInvoiceType.ValueMember = "Key";
			// 
			// lblHandler
			// 
			this.lblHandler.AutoSize = true;
			this.lblHandler.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblHandler.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblHandler.ForeColor = System.Drawing.Color.Blue;
			this.lblHandler.Location = new System.Drawing.Point(687, 58);
			this.lblHandler.Name = "lblHandler";
			this.lblHandler.Size = new System.Drawing.Size(47, 12);
			this.lblHandler.TabIndex = 52;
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
			this.cboHandler.Location = new System.Drawing.Point(736, 54);
			this.cboHandler.MaxLength = 100;
			this.cboHandler.Name = "cboHandler";
			this.cboHandler.Size = new System.Drawing.Size(195, 20);
			this.cboHandler.TabIndex = 5;
			this.cboHandler.ValueMember = "Key";
			// 
			// lblPaidAmount
			// 
			this.lblPaidAmount.AutoSize = true;
			this.lblPaidAmount.Location = new System.Drawing.Point(20, 90);
			this.lblPaidAmount.Name = "lblPaidAmount";
			this.lblPaidAmount.Size = new System.Drawing.Size(59, 12);
			this.lblPaidAmount.TabIndex = 56;
			this.lblPaidAmount.Text = "实付金额:";
			// 
			// txtPaidAmount
			// 
			this.txtPaidAmount.AllowNull = true;
			this.txtPaidAmount.DataField = "PaidAmount";
			this.txtPaidAmount.DataName = "实际金额";
			this.txtPaidAmount.DataType = System.TypeCode.Decimal;
			this.txtPaidAmount.IsLock = false;
			this.txtPaidAmount.IsPrimaryKey = false;
			this.txtPaidAmount.IsReadOnlyPlaceHolder = false;
			this.txtPaidAmount.Location = new System.Drawing.Point(82, 83);
			this.txtPaidAmount.Name = "txtPaidAmount";
			this.txtPaidAmount.PlaceHolder = "赊账采购时可不填或填写部分金额";
			this.txtPaidAmount.PlaceHolderColor = System.Drawing.Color.Gray;
			this.txtPaidAmount.Size = new System.Drawing.Size(238, 21);
			this.txtPaidAmount.TabIndex = 6;
			// 
			// lblMemo
			// 
			this.lblMemo.AutoSize = true;
			this.lblMemo.Location = new System.Drawing.Point(44, 146);
			this.lblMemo.Name = "lblMemo";
			this.lblMemo.Size = new System.Drawing.Size(35, 12);
			this.lblMemo.TabIndex = 57;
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
			this.txtMemo.Location = new System.Drawing.Point(82, 142);
			this.txtMemo.Name = "txtMemo";
			this.txtMemo.PlaceHolder = "";
			this.txtMemo.PlaceHolderColor = System.Drawing.Color.Gray;
			this.txtMemo.Size = new System.Drawing.Size(848, 21);
			this.txtMemo.TabIndex = 12;
			// 
			// lblOrderID
			// 
			this.lblOrderID.AutoSize = true;
			this.lblOrderID.Location = new System.Drawing.Point(675, 117);
			this.lblOrderID.Name = "lblOrderID";
			this.lblOrderID.Size = new System.Drawing.Size(59, 12);
			this.lblOrderID.TabIndex = 58;
			this.lblOrderID.Text = "订单编号:";
			// 
			// txtOrderID
			// 
			this.txtOrderID.AllowNull = true;
			this.txtOrderID.DataField = "OrderID";
			this.txtOrderID.DataName = "订单编号";
			this.txtOrderID.DataType = System.TypeCode.Int64;
			this.txtOrderID.IsLock = false;
			this.txtOrderID.IsPrimaryKey = false;
			this.txtOrderID.IsReadOnlyPlaceHolder = false;
			this.txtOrderID.Location = new System.Drawing.Point(736, 113);
			this.txtOrderID.Name = "txtOrderID";
			this.txtOrderID.PlaceHolder = "选填项，输入采购订单号敲回车";
			this.txtOrderID.PlaceHolderColor = System.Drawing.Color.Gray;
			this.txtOrderID.Size = new System.Drawing.Size(195, 21);
			this.txtOrderID.TabIndex = 11;
			this.toolTip1.SetToolTip(this.txtOrderID, "输入采购订单编号，然后敲回车键即可自动加载订单信息");
			this.txtOrderID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderID_KeyDown);
			// 
			// btnAddDetail
			// 
			this.btnAddDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnAddDetail.Location = new System.Drawing.Point(10, 224);
			this.btnAddDetail.Name = "btnAddDetail";
			this.btnAddDetail.Size = new System.Drawing.Size(75, 23);
			this.btnAddDetail.TabIndex = 1;
			this.btnAddDetail.Text = "添加明细";
			this.btnAddDetail.UseVisualStyleBackColor = true;
			this.btnAddDetail.Click += new System.EventHandler(this.btnAddDetail_Click);
			// 
			// btnDelDetail
			// 
			this.btnDelDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnDelDetail.Location = new System.Drawing.Point(131, 224);
			this.btnDelDetail.Name = "btnDelDetail";
			this.btnDelDetail.Size = new System.Drawing.Size(75, 23);
			this.btnDelDetail.TabIndex = 2;
			this.btnDelDetail.Text = "删除明细";
			this.btnDelDetail.UseVisualStyleBackColor = true;
			this.btnDelDetail.Click += new System.EventHandler(this.btnDelDetail_Click);
			// 
			// btnImportDetail
			// 
			this.btnImportDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnImportDetail.Location = new System.Drawing.Point(373, 224);
			this.btnImportDetail.Name = "btnImportDetail";
			this.btnImportDetail.Size = new System.Drawing.Size(75, 23);
			this.btnImportDetail.TabIndex = 3;
			this.btnImportDetail.Text = "导入明细";
			this.btnImportDetail.UseVisualStyleBackColor = true;
			this.btnImportDetail.Visible = false;
			this.btnImportDetail.Click += new System.EventHandler(this.btnImportDetail_Click);
			// 
			// btnExportDetail
			// 
			this.btnExportDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnExportDetail.Location = new System.Drawing.Point(252, 224);
			this.btnExportDetail.Name = "btnExportDetail";
			this.btnExportDetail.Size = new System.Drawing.Size(75, 23);
			this.btnExportDetail.TabIndex = 4;
			this.btnExportDetail.Text = "导出明细";
			this.btnExportDetail.UseVisualStyleBackColor = true;
			this.btnExportDetail.Click += new System.EventHandler(this.btnExportDetail_Click);
			// 
			// ctrlBarCodeTextBox1
			// 
			this.ctrlBarCodeTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ctrlBarCodeTextBox1.AutoSize = true;
			this.ctrlBarCodeTextBox1.BackColor = System.Drawing.Color.Azure;
			this.ctrlBarCodeTextBox1.BillDateBegin = null;
			this.ctrlBarCodeTextBox1.BillDateEnd = null;
			this.ctrlBarCodeTextBox1.ClientID = "";
			this.ctrlBarCodeTextBox1.ClientName = null;
			this.ctrlBarCodeTextBox1.CurProduct = null;
			this.ctrlBarCodeTextBox1.CurSNo = null;
			this.ctrlBarCodeTextBox1.Detail = null;
			this.ctrlBarCodeTextBox1.IsSearchSaledSNo = null;
			this.ctrlBarCodeTextBox1.IsSearchSNo = null;
			this.ctrlBarCodeTextBox1.Location = new System.Drawing.Point(909, 225);
			this.ctrlBarCodeTextBox1.Name = "ctrlBarCodeTextBox1";
			this.ctrlBarCodeTextBox1.NeedClient = null;
			this.ctrlBarCodeTextBox1.NeedWHID = null;
			this.ctrlBarCodeTextBox1.Size = new System.Drawing.Size(183, 19);
			this.ctrlBarCodeTextBox1.TabIndex = 5;
			this.ctrlBarCodeTextBox1.WHID = "";
			this.ctrlBarCodeTextBox1.GotBarCode += new System.EventHandler(this.ctrlBarCodeTextBox1_GotBarCode);
			// 
			// lblBarCode
			// 
			this.lblBarCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblBarCode.AutoSize = true;
			this.lblBarCode.Location = new System.Drawing.Point(678, 230);
			this.lblBarCode.Name = "lblBarCode";
			this.lblBarCode.Size = new System.Drawing.Size(227, 12);
			this.lblBarCode.TabIndex = 40;
			this.lblBarCode.Text = "快捷录入 商品编号/名称/拼音码/条码 >>";
			// 
			// gridInfoDetail
			// 
			this.gridInfoDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.gridInfoDetail.Location = new System.Drawing.Point(-1, 252);
			this.gridInfoDetail.MainView = this.gridViewDetail;
			this.gridInfoDetail.Name = "gridInfoDetail";
			this.gridInfoDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.chkCellCheckBox,
			this.btnSNo,
			this.btnUnit,
			this.tmemoSNoList});
			this.gridInfoDetail.Size = new System.Drawing.Size(1098, 398);
			this.gridInfoDetail.TabIndex = 6;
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
			this.gridViewDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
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
			this.colSerialNoList,
			this.colPrice,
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
			this.gridViewDetail.OptionsView.RowAutoHeight = true;
			this.gridViewDetail.OptionsView.ShowFooter = true;
			this.gridViewDetail.OptionsView.ShowGroupPanel = false;
			this.gridViewDetail.OptionsView.ShowIndicator = false;
			this.gridViewDetail.PaintStyleName = "MixedXP";
			this.gridViewDetail.RowHeight = 25;
			this.gridViewDetail.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
			this.gridViewDetail.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridViewDetail_CustomDrawColumnHeader);
			this.gridViewDetail.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewDetail_CustomRowCellEdit);
			this.gridViewDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewDetail_CellValueChanged);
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
			this.colSeqNo.VisibleIndex = 1;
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
			this.colCheckBox.Visible = true;
			this.colCheckBox.VisibleIndex = 0;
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
			this.colProductID.VisibleIndex = 2;
			this.colProductID.Width = 73;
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
			this.colProductName.VisibleIndex = 3;
			this.colProductName.Width = 133;
			// 
			// colBrand
			// 
			this.colBrand.Caption = "品牌";
			this.colBrand.FieldName = "Brand";
			this.colBrand.Name = "colBrand";
			this.colBrand.OptionsColumn.AllowEdit = false;
			this.colBrand.OptionsColumn.ReadOnly = true;
			this.colBrand.Width = 64;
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
			this.colSpec.Width = 77;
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
			this.colModelNo.Width = 79;
			// 
			// colUnit
			// 
			this.colUnit.Caption = "单位";
			this.colUnit.ColumnEdit = this.btnUnit;
			this.colUnit.FieldName = "Unit";
			this.colUnit.Name = "colUnit";
			this.colUnit.OptionsColumn.ReadOnly = true;
			this.colUnit.OptionsFilter.AllowAutoFilter = false;
			this.colUnit.OptionsFilter.AllowFilter = false;
			this.colUnit.Visible = true;
			this.colUnit.VisibleIndex = 6;
			this.colUnit.Width = 41;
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
			this.colQuantity.ColumnEdit = this.btnSNo;
			this.colQuantity.DisplayFormat.FormatString = "{0:N2}";
			this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colQuantity.FieldName = "QuantityFormat";
			this.colQuantity.MinWidth = 15;
			this.colQuantity.Name = "colQuantity";
			this.colQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colQuantity.OptionsFilter.AllowAutoFilter = false;
			this.colQuantity.OptionsFilter.AllowFilter = false;
			this.colQuantity.SummaryItem.DisplayFormat = "{0:N1}";
			this.colQuantity.SummaryItem.FieldName = "Quantity";
			this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colQuantity.Visible = true;
			this.colQuantity.VisibleIndex = 7;
			this.colQuantity.Width = 61;
			// 
			// btnSNo
			// 
			this.btnSNo.AutoHeight = false;
			this.btnSNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.btnSNo.Name = "btnSNo";
			this.btnSNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnSNo_ButtonClick);
			// 
			// colSerialNoList
			// 
			this.colSerialNoList.Caption = "序列号";
			this.colSerialNoList.ColumnEdit = this.tmemoSNoList;
			this.colSerialNoList.FieldName = "SerialNoList;";
			this.colSerialNoList.Name = "colSerialNoList";
			this.colSerialNoList.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colSerialNoList.OptionsColumn.ReadOnly = true;
			this.colSerialNoList.OptionsFilter.AllowAutoFilter = false;
			this.colSerialNoList.OptionsFilter.AllowFilter = false;
			this.colSerialNoList.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.colSerialNoList.Visible = true;
			this.colSerialNoList.VisibleIndex = 8;
			this.colSerialNoList.Width = 159;
			// 
			// tmemoSNoList
			// 
			this.tmemoSNoList.Name = "tmemoSNoList";
			// 
			// colPrice
			// 
			this.colPrice.AppearanceCell.BackColor = System.Drawing.Color.White;
			this.colPrice.AppearanceCell.Options.UseBackColor = true;
			this.colPrice.AppearanceCell.Options.UseTextOptions = true;
			this.colPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.colPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
			this.colPrice.AppearanceHeader.Options.UseFont = true;
			this.colPrice.AppearanceHeader.Options.UseForeColor = true;
			this.colPrice.AppearanceHeader.Options.UseTextOptions = true;
			this.colPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colPrice.Caption = "价格";
			this.colPrice.DisplayFormat.FormatString = "{0:C2}";
			this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colPrice.FieldName = "PriceFormat";
			this.colPrice.MinWidth = 15;
			this.colPrice.Name = "colPrice";
			this.colPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colPrice.OptionsFilter.AllowAutoFilter = false;
			this.colPrice.OptionsFilter.AllowFilter = false;
			this.colPrice.Visible = true;
			this.colPrice.VisibleIndex = 9;
			this.colPrice.Width = 80;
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
			this.colAmount.UnboundExpression = "[QuantityFormat] *Iif(IsNull( [CessFormat]), 1 , [CessFormat]+1)  * [PriceFormat]";
			this.colAmount.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
			this.colAmount.Visible = true;
			this.colAmount.VisibleIndex = 11;
			this.colAmount.Width = 83;
			// 
			// colCess
			// 
			this.colCess.AppearanceCell.BackColor = System.Drawing.Color.White;
			this.colCess.AppearanceCell.Options.UseBackColor = true;
			this.colCess.AppearanceCell.Options.UseTextOptions = true;
			this.colCess.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colCess.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.colCess.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
			this.colCess.AppearanceHeader.Options.UseFont = true;
			this.colCess.AppearanceHeader.Options.UseForeColor = true;
			this.colCess.AppearanceHeader.Options.UseTextOptions = true;
			this.colCess.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colCess.Caption = "税率(%)";
			this.colCess.DisplayFormat.FormatString = "{0:P1}";
			this.colCess.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colCess.FieldName = "CessFormat";
			this.colCess.MinWidth = 15;
			this.colCess.Name = "colCess";
			this.colCess.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colCess.OptionsFilter.AllowAutoFilter = false;
			this.colCess.OptionsFilter.AllowFilter = false;
			this.colCess.Visible = true;
			this.colCess.VisibleIndex = 10;
			this.colCess.Width = 65;
			// 
			// colMemo
			// 
			this.colMemo.AppearanceCell.BackColor = System.Drawing.Color.White;
			this.colMemo.AppearanceCell.Options.UseBackColor = true;
			this.colMemo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.colMemo.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
			this.colMemo.AppearanceHeader.Options.UseFont = true;
			this.colMemo.AppearanceHeader.Options.UseForeColor = true;
			this.colMemo.Caption = "备注";
			this.colMemo.FieldName = "Memo";
			this.colMemo.MinWidth = 15;
			this.colMemo.Name = "colMemo";
			this.colMemo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colMemo.OptionsFilter.AllowAutoFilter = false;
			this.colMemo.OptionsFilter.AllowFilter = false;
			this.colMemo.Visible = true;
			this.colMemo.VisibleIndex = 12;
			this.colMemo.Width = 145;
			// 
			// btnUnit
			// 
			this.btnUnit.AutoHeight = false;
			this.btnUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.btnUnit.Name = "btnUnit";
			this.btnUnit.ReadOnly = true;
			this.btnUnit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnUnit_ButtonClick);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtSupplyID);
			this.groupBox1.Controls.Add(this.txtOrderID);
			this.groupBox1.Controls.Add(this.lblOrderID);
			this.groupBox1.Controls.Add(this.txtMemo);
			this.groupBox1.Controls.Add(this.lblMemo);
			this.groupBox1.Controls.Add(this.txtPaidAmount);
			this.groupBox1.Controls.Add(this.lblPaidAmount);
			this.groupBox1.Controls.Add(this.cboHandler);
			this.groupBox1.Controls.Add(this.lblEnterStoreID);
			this.groupBox1.Controls.Add(this.lblHandler);
			this.groupBox1.Controls.Add(this.txtEnterStoreID);
			this.groupBox1.Controls.Add(this.cboInvoiceType);
			this.groupBox1.Controls.Add(this.lblSupplyID);
			this.groupBox1.Controls.Add(this.lblInvoiceType);
			this.groupBox1.Controls.Add(this.txtPaymentPeriod);
			this.groupBox1.Controls.Add(this.lblWHID);
			this.groupBox1.Controls.Add(this.lblPaymentPeriod);
			this.groupBox1.Controls.Add(this.cboWHID);
			this.groupBox1.Controls.Add(this.cboAccountID);
			this.groupBox1.Controls.Add(this.lblBillCode);
			this.groupBox1.Controls.Add(this.lblAccountID);
			this.groupBox1.Controls.Add(this.txtBillCode);
			this.groupBox1.Controls.Add(this.cboPaymentType);
			this.groupBox1.Controls.Add(this.lblBillDate);
			this.groupBox1.Controls.Add(this.lblPaymentType);
			this.groupBox1.Controls.Add(this.dtpBillDate);
			this.groupBox1.Location = new System.Drawing.Point(7, 40);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(956, 180);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "单据主信息";
			// 
			// FrmCG_EnterStoreEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1096, 675);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.ctrlBarCodeTextBox1);
			this.Controls.Add(this.btnExportDetail);
			this.Controls.Add(this.btnImportDetail);
			this.Controls.Add(this.btnDelDetail);
			this.Controls.Add(this.btnAddDetail);
			this.Controls.Add(this.lblBarCode);
			this.Controls.Add(this.gridInfoDetail);
			this.ModuleGroup = "采购管理";
			this.Name = "FrmCG_EnterStoreEdit";
			this.TabText = "采购入库单";
			this.Text = "采购入库单";
			this.Load += new System.EventHandler(this.FrmCG_EnterStoreEdit_Load);
			this.Controls.SetChildIndex(this.gridInfoDetail, 0);
			this.Controls.SetChildIndex(this.lblBarCode, 0);
			this.Controls.SetChildIndex(this.btnAddDetail, 0);
			this.Controls.SetChildIndex(this.btnDelDetail, 0);
			this.Controls.SetChildIndex(this.btnImportDetail, 0);
			this.Controls.SetChildIndex(this.btnExportDetail, 0);
			this.Controls.SetChildIndex(this.ctrlBarCodeTextBox1, 0);
			this.Controls.SetChildIndex(this.picProgress, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnSNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tmemoSNoList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnUnit)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblEnterStoreID;
		private YCMIS.Controls.YCTextBox txtEnterStoreID;
		private System.Windows.Forms.Label lblSupplyID;
		private AlriVik.Client.UserControls.ctrlClientSelector txtSupplyID;
		private System.Windows.Forms.Label lblWHID;
		private YCMIS.Controls.YCComboBox cboWHID;
		private System.Windows.Forms.Label lblBillCode;
		private YCMIS.Controls.YCTextBox txtBillCode;
		private System.Windows.Forms.Label lblBillDate;
		private YCMIS.Controls.YCDateTimePicker dtpBillDate;
		private System.Windows.Forms.Label lblPaymentType;
		private YCMIS.Controls.YCComboBox cboPaymentType;
		private System.Windows.Forms.Label lblAccountID;
		private YCMIS.Controls.YCComboBox cboAccountID;
		private System.Windows.Forms.Label lblPaymentPeriod;
		private YCMIS.Controls.YCTextBox txtPaymentPeriod;
		private System.Windows.Forms.Label lblInvoiceType;
		private YCMIS.Controls.YCComboBox cboInvoiceType;
		private System.Windows.Forms.Label lblHandler;
		private YCMIS.Controls.YCComboBox cboHandler;
		private System.Windows.Forms.Label lblPaidAmount;
		private YCMIS.Controls.YCTextBox txtPaidAmount;
		private System.Windows.Forms.Label lblMemo;
		private YCMIS.Controls.YCTextBox txtMemo;
		private System.Windows.Forms.Label lblOrderID;
		private YCMIS.Controls.YCTextBox txtOrderID;
		private System.Windows.Forms.Button btnAddDetail;
		private System.Windows.Forms.Button btnDelDetail;
		private System.Windows.Forms.Button btnImportDetail;
		private System.Windows.Forms.Button btnExportDetail;
		private AlriVik.Client.UserControls.ctrlBarCodeTextBox ctrlBarCodeTextBox1;
		private System.Windows.Forms.Label lblBarCode;
		private DevExpress.XtraGrid.GridControl gridInfoDetail;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
		private DevExpress.XtraGrid.Columns.GridColumn colCheckBox;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCellCheckBox;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnSNo;
		private DevExpress.XtraGrid.Columns.GridColumn colSeqNo;
		private DevExpress.XtraGrid.Columns.GridColumn colProductID;
		private DevExpress.XtraGrid.Columns.GridColumn colProductName;
		private DevExpress.XtraGrid.Columns.GridColumn colBrand;
		private DevExpress.XtraGrid.Columns.GridColumn colSpec;
		private DevExpress.XtraGrid.Columns.GridColumn colModelNo;
		private DevExpress.XtraGrid.Columns.GridColumn colUnit;
		private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
		private DevExpress.XtraGrid.Columns.GridColumn colPrice;
		private DevExpress.XtraGrid.Columns.GridColumn colAmount;
		private DevExpress.XtraGrid.Columns.GridColumn colCess;
		private DevExpress.XtraGrid.Columns.GridColumn colMemo;
		private System.Windows.Forms.GroupBox groupBox1;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnUnit;
		private System.Windows.Forms.ToolTip toolTip1;
		private DevExpress.XtraGrid.Columns.GridColumn colSerialNoList;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit tmemoSNoList;
	}
}
