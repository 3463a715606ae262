namespace AlriVik.Client.Finance
{
    partial class FrmZK_InOutComeEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.lblInOutID = new System.Windows.Forms.Label();
            this.txtInOutID = new YCMIS.Controls.YCTextBox();
            this.lblBillCode = new System.Windows.Forms.Label();
            this.txtBillCode = new YCMIS.Controls.YCTextBox();
            this.lblPaymentType = new System.Windows.Forms.Label();
            this.cboPaymentType = new YCMIS.Controls.YCComboBox();
            this.lblAccountID = new System.Windows.Forms.Label();
            this.cboAccountID = new YCMIS.Controls.YCComboBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtMemo = new YCMIS.Controls.YCTextBox();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.dtpBillDate = new YCMIS.Controls.YCDateTimePicker();
            this.lblHandler = new System.Windows.Forms.Label();
            this.cboHandler = new YCMIS.Controls.YCComboBox();
            this.btnAddDetail = new System.Windows.Forms.Button();
            this.btnDelDetail = new System.Windows.Forms.Button();
            this.btnExportDetail = new System.Windows.Forms.Button();
            this.gridInfoDetail = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSeqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCellCheckBox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colInOutComeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInOutItemID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtClientID = new AlriVik.Client.UserControls.ctrlClientSelector();
            this.lblClientID = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(445, 213);
            // 
            // lblInOutID
            // 
            this.lblInOutID.AutoSize = true;
            this.lblInOutID.Location = new System.Drawing.Point(19, 30);
            this.lblInOutID.Name = "lblInOutID";
            this.lblInOutID.Size = new System.Drawing.Size(59, 12);
            this.lblInOutID.TabIndex = 41;
            this.lblInOutID.Text = "单据编号:";
            // 
            // txtInOutID
            // 
            this.txtInOutID.AllowNull = true;
            this.txtInOutID.DataField = "InOutID";
            this.txtInOutID.DataName = "单据编号";
            this.txtInOutID.DataType = System.TypeCode.Int64;
            this.txtInOutID.IsLock = true;
            this.txtInOutID.IsPrimaryKey = false;
            this.txtInOutID.IsReadOnlyPlaceHolder = true;
            this.txtInOutID.Location = new System.Drawing.Point(81, 27);
            this.txtInOutID.Name = "txtInOutID";
            this.txtInOutID.PlaceHolder = "系统自动生成";
            this.txtInOutID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtInOutID.ReadOnly = true;
            this.txtInOutID.Size = new System.Drawing.Size(177, 21);
            this.txtInOutID.TabIndex = 0;
            this.txtInOutID.TabStop = false;
            // 
            // lblBillCode
            // 
            this.lblBillCode.AutoSize = true;
            this.lblBillCode.Location = new System.Drawing.Point(290, 30);
            this.lblBillCode.Name = "lblBillCode";
            this.lblBillCode.Size = new System.Drawing.Size(59, 12);
            this.lblBillCode.TabIndex = 43;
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
            this.txtBillCode.Location = new System.Drawing.Point(352, 27);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.PlaceHolder = "选填项，对应纸质单据编号";
            this.txtBillCode.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBillCode.Size = new System.Drawing.Size(163, 21);
            this.txtBillCode.TabIndex = 1;
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.AutoSize = true;
            this.lblPaymentType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPaymentType.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPaymentType.ForeColor = System.Drawing.Color.Blue;
            this.lblPaymentType.Location = new System.Drawing.Point(290, 63);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new System.Drawing.Size(59, 12);
            this.lblPaymentType.TabIndex = 44;
            this.lblPaymentType.Text = "收款方式:";
            this.lblPaymentType.Click += new System.EventHandler(this.lblPaymentType_Click);
            // 
            // cboPaymentType
            // 
            this.cboPaymentType.AllowNull = false;
            this.cboPaymentType.DataField = "PaymentType";
            this.cboPaymentType.DataName = "收款方式";
            this.cboPaymentType.DataType = System.TypeCode.String;
            this.cboPaymentType.DisplayMember = "Value";
            this.cboPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPaymentType.IsLock = false;
            this.cboPaymentType.IsPrimaryKey = false;
            this.cboPaymentType.Location = new System.Drawing.Point(352, 59);
            this.cboPaymentType.MaxLength = 100;
            this.cboPaymentType.Name = "cboPaymentType";
            this.cboPaymentType.Size = new System.Drawing.Size(163, 20);
            this.cboPaymentType.TabIndex = 4;
            this.cboPaymentType.ValueMember = "Key";
            // 
            // lblAccountID
            // 
            this.lblAccountID.AutoSize = true;
            this.lblAccountID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAccountID.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAccountID.ForeColor = System.Drawing.Color.Blue;
            this.lblAccountID.Location = new System.Drawing.Point(19, 63);
            this.lblAccountID.Name = "lblAccountID";
            this.lblAccountID.Size = new System.Drawing.Size(59, 12);
            this.lblAccountID.TabIndex = 45;
            this.lblAccountID.Text = "收款账户:";
            this.lblAccountID.Click += new System.EventHandler(this.lblAccountID_Click);
            // 
            // cboAccountID
            // 
            this.cboAccountID.AllowNull = false;
            this.cboAccountID.DataField = "AccountID";
            this.cboAccountID.DataName = "收款账户";
            this.cboAccountID.DataType = System.TypeCode.String;
            this.cboAccountID.DisplayMember = "Value";
            this.cboAccountID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccountID.IsLock = false;
            this.cboAccountID.IsPrimaryKey = false;
            this.cboAccountID.Location = new System.Drawing.Point(81, 60);
            this.cboAccountID.MaxLength = 100;
            this.cboAccountID.Name = "cboAccountID";
            this.cboAccountID.Size = new System.Drawing.Size(177, 20);
            this.cboAccountID.TabIndex = 3;
            this.cboAccountID.ValueMember = "Key";
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(43, 128);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(35, 12);
            this.lblMemo.TabIndex = 48;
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
            this.txtMemo.Location = new System.Drawing.Point(81, 125);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.PlaceHolder = "";
            this.txtMemo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtMemo.Size = new System.Drawing.Size(677, 21);
            this.txtMemo.TabIndex = 6;
            // 
            // lblBillDate
            // 
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.Location = new System.Drawing.Point(546, 30);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(59, 12);
            this.lblBillDate.TabIndex = 49;
            this.lblBillDate.Text = "单据日期:";
            // 
            // dtpBillDate
            // 
            this.dtpBillDate.AllowNull = false;
            this.dtpBillDate.DataField = "BillDate";
            this.dtpBillDate.DataName = "单据日期";
            this.dtpBillDate.DataType = System.TypeCode.DateTime;
            this.dtpBillDate.IsLock = false;
            this.dtpBillDate.IsPrimaryKey = false;
            this.dtpBillDate.Location = new System.Drawing.Point(608, 27);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.ShowCheckBox = true;
            this.dtpBillDate.Size = new System.Drawing.Size(150, 21);
            this.dtpBillDate.TabIndex = 2;
            // 
            // lblHandler
            // 
            this.lblHandler.AutoSize = true;
            this.lblHandler.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHandler.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHandler.ForeColor = System.Drawing.Color.Blue;
            this.lblHandler.Location = new System.Drawing.Point(558, 63);
            this.lblHandler.Name = "lblHandler";
            this.lblHandler.Size = new System.Drawing.Size(47, 12);
            this.lblHandler.TabIndex = 51;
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
            this.cboHandler.Location = new System.Drawing.Point(608, 59);
            this.cboHandler.MaxLength = 100;
            this.cboHandler.Name = "cboHandler";
            this.cboHandler.Size = new System.Drawing.Size(150, 20);
            this.cboHandler.TabIndex = 5;
            this.cboHandler.ValueMember = "Key";
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddDetail.Location = new System.Drawing.Point(6, 205);
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.Size = new System.Drawing.Size(75, 23);
            this.btnAddDetail.TabIndex = 2;
            this.btnAddDetail.Text = "添加明细";
            this.btnAddDetail.UseVisualStyleBackColor = true;
            this.btnAddDetail.Click += new System.EventHandler(this.btnAddDetail_Click);
            // 
            // btnDelDetail
            // 
            this.btnDelDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelDetail.Location = new System.Drawing.Point(151, 205);
            this.btnDelDetail.Name = "btnDelDetail";
            this.btnDelDetail.Size = new System.Drawing.Size(75, 23);
            this.btnDelDetail.TabIndex = 3;
            this.btnDelDetail.Text = "删除明细";
            this.btnDelDetail.UseVisualStyleBackColor = true;
            this.btnDelDetail.Click += new System.EventHandler(this.btnDelDetail_Click);
            // 
            // btnExportDetail
            // 
            this.btnExportDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExportDetail.Location = new System.Drawing.Point(296, 206);
            this.btnExportDetail.Name = "btnExportDetail";
            this.btnExportDetail.Size = new System.Drawing.Size(75, 23);
            this.btnExportDetail.TabIndex = 4;
            this.btnExportDetail.Text = "导出明细";
            this.btnExportDetail.UseVisualStyleBackColor = true;
            this.btnExportDetail.Click += new System.EventHandler(this.btnExportDetail_Click);
            // 
            // gridInfoDetail
            // 
            this.gridInfoDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridInfoDetail.Location = new System.Drawing.Point(0, 231);
            this.gridInfoDetail.MainView = this.gridViewDetail;
            this.gridInfoDetail.Name = "gridInfoDetail";
            this.gridInfoDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkCellCheckBox,
            this.btnSNo});
            this.gridInfoDetail.Size = new System.Drawing.Size(818, 320);
            this.gridInfoDetail.TabIndex = 5;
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
            this.colInOutComeName,
            this.colInOutItemID,
            this.colAmount,
            this.colSummary});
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
            this.colSeqNo.Width = 47;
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
            this.chkCellCheckBox.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            // 
            // colInOutComeName
            // 
            this.colInOutComeName.Caption = "收入名称";
            this.colInOutComeName.FieldName = "InOutComeName";
            this.colInOutComeName.MinWidth = 15;
            this.colInOutComeName.Name = "colInOutComeName";
            this.colInOutComeName.OptionsColumn.AllowEdit = false;
            this.colInOutComeName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colInOutComeName.OptionsColumn.ReadOnly = true;
            this.colInOutComeName.OptionsFilter.AllowAutoFilter = false;
            this.colInOutComeName.OptionsFilter.AllowFilter = false;
            this.colInOutComeName.Visible = true;
            this.colInOutComeName.VisibleIndex = 3;
            this.colInOutComeName.Width = 97;
            // 
            // colInOutItemID
            // 
            this.colInOutItemID.Caption = "项目编号";
            this.colInOutItemID.FieldName = "InOutItemID";
            this.colInOutItemID.MinWidth = 15;
            this.colInOutItemID.Name = "colInOutItemID";
            this.colInOutItemID.OptionsColumn.AllowEdit = false;
            this.colInOutItemID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colInOutItemID.OptionsColumn.ReadOnly = true;
            this.colInOutItemID.OptionsFilter.AllowAutoFilter = false;
            this.colInOutItemID.OptionsFilter.AllowFilter = false;
            this.colInOutItemID.Visible = true;
            this.colInOutItemID.VisibleIndex = 2;
            this.colInOutItemID.Width = 83;
            // 
            // colAmount
            // 
            this.colAmount.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colAmount.AppearanceCell.Options.UseBackColor = true;
            this.colAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colAmount.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colAmount.AppearanceHeader.Options.UseFont = true;
            this.colAmount.AppearanceHeader.Options.UseForeColor = true;
            this.colAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount.Caption = "金额";
            this.colAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "AmountFormat";
            this.colAmount.MinWidth = 15;
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsFilter.AllowAutoFilter = false;
            this.colAmount.OptionsFilter.AllowFilter = false;
            this.colAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colAmount.SummaryItem.FieldName = "Amount";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 4;
            this.colAmount.Width = 104;
            // 
            // colSummary
            // 
            this.colSummary.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colSummary.AppearanceCell.Options.UseBackColor = true;
            this.colSummary.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colSummary.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colSummary.AppearanceHeader.Options.UseFont = true;
            this.colSummary.AppearanceHeader.Options.UseForeColor = true;
            this.colSummary.Caption = "摘要";
            this.colSummary.FieldName = "Summary";
            this.colSummary.MinWidth = 15;
            this.colSummary.Name = "colSummary";
            this.colSummary.OptionsFilter.AllowAutoFilter = false;
            this.colSummary.OptionsFilter.AllowFilter = false;
            this.colSummary.Visible = true;
            this.colSummary.VisibleIndex = 5;
            this.colSummary.Width = 317;
            // 
            // btnSNo
            // 
            this.btnSNo.AutoHeight = false;
            this.btnSNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSNo.Name = "btnSNo";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtClientID);
            this.groupBox1.Controls.Add(this.lblClientID);
            this.groupBox1.Controls.Add(this.txtInOutID);
            this.groupBox1.Controls.Add(this.cboHandler);
            this.groupBox1.Controls.Add(this.lblHandler);
            this.groupBox1.Controls.Add(this.dtpBillDate);
            this.groupBox1.Controls.Add(this.lblBillDate);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.lblInOutID);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.cboAccountID);
            this.groupBox1.Controls.Add(this.lblBillCode);
            this.groupBox1.Controls.Add(this.lblAccountID);
            this.groupBox1.Controls.Add(this.txtBillCode);
            this.groupBox1.Controls.Add(this.cboPaymentType);
            this.groupBox1.Controls.Add(this.lblPaymentType);
            this.groupBox1.Location = new System.Drawing.Point(7, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(779, 159);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "单据主信息";
            // 
            // txtClientID
            // 
            this.txtClientID.AllowNull = false;
            this.txtClientID.BackColor = System.Drawing.Color.Azure;
            this.txtClientID.ClientType = AlriVik.Model.Enums.EnumClientType.客户;
            this.txtClientID.Code = "";
            this.txtClientID.CodeTextVisible = true;
            this.txtClientID.CodeTextWidth = 63;
            this.txtClientID.DataField = "ClientID";
            this.txtClientID.DataName = "往来客户";
            this.txtClientID.DataTextField = null;
            this.txtClientID.DataType = System.TypeCode.String;
            this.txtClientID.IsLock = true;
            this.txtClientID.IsMultiSelect = false;
            this.txtClientID.IsPrimaryKey = false;
            this.txtClientID.Location = new System.Drawing.Point(81, 92);
            this.txtClientID.Name = "txtClientID";
            this.txtClientID.PlaceHolder = "输入名称/拼音码敲回车";
            this.txtClientID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtClientID.ReadOnly = true;
            this.txtClientID.Size = new System.Drawing.Size(677, 21);
            this.txtClientID.TabIndex = 52;
            // 
            // lblClientID
            // 
            this.lblClientID.AutoSize = true;
            this.lblClientID.Location = new System.Drawing.Point(19, 97);
            this.lblClientID.Name = "lblClientID";
            this.lblClientID.Size = new System.Drawing.Size(59, 12);
            this.lblClientID.TabIndex = 53;
            this.lblClientID.Text = "往来客户:";
            // 
            // FrmZK_InOutComeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 575);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnExportDetail);
            this.Controls.Add(this.btnDelDetail);
            this.Controls.Add(this.btnAddDetail);
            this.Controls.Add(this.gridInfoDetail);
            this.ModuleGroup = "财务管理";
            this.Name = "FrmZK_InOutComeEdit";
            this.TabText = "其它收入";
            this.Text = "其它收入";
            this.Load += new System.EventHandler(this.FrmZK_InOutComeEdit_Load);
            this.Controls.SetChildIndex(this.gridInfoDetail, 0);
            this.Controls.SetChildIndex(this.btnAddDetail, 0);
            this.Controls.SetChildIndex(this.btnDelDetail, 0);
            this.Controls.SetChildIndex(this.btnExportDetail, 0);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblInOutID;
        private YCMIS.Controls.YCTextBox txtInOutID;
        private System.Windows.Forms.Label lblBillCode;
        private YCMIS.Controls.YCTextBox txtBillCode;
        private System.Windows.Forms.Label lblMemo;
        private YCMIS.Controls.YCTextBox txtMemo;
        private System.Windows.Forms.Label lblBillDate;
        private YCMIS.Controls.YCDateTimePicker dtpBillDate;
        private System.Windows.Forms.Label lblHandler;
        private YCMIS.Controls.YCComboBox cboHandler;
        private System.Windows.Forms.Button btnAddDetail;
        private System.Windows.Forms.Button btnDelDetail;
        private System.Windows.Forms.Button btnExportDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCellCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnSNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSeqNo;
        private DevExpress.XtraGrid.Columns.GridColumn colInOutItemID;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colSummary;
        private System.Windows.Forms.GroupBox groupBox1;
        protected System.Windows.Forms.Label lblPaymentType;
        protected YCMIS.Controls.YCComboBox cboPaymentType;
        protected System.Windows.Forms.Label lblAccountID;
        protected YCMIS.Controls.YCComboBox cboAccountID;
        protected DevExpress.XtraGrid.GridControl gridInfoDetail;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        protected DevExpress.XtraGrid.Columns.GridColumn colInOutComeName;
        protected AlriVik.Client.UserControls.ctrlClientSelector txtClientID;
        protected System.Windows.Forms.Label lblClientID;
    }
}
