namespace AlriVik.Client.Finance
{
    partial class FrmAccountsDetail
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private YCMIS.Controls.YCTextBox txtFuzzyValue;
        protected System.Windows.Forms.ToolStrip toolBar;
        protected System.Windows.Forms.ToolStripButton tbtnCheck;
        protected System.Windows.Forms.ToolStripButton tbtnSearch;
        protected System.Windows.Forms.ToolStripSeparator tseparator2;
        protected System.Windows.Forms.ToolStripButton tbtnAdd;
        protected System.Windows.Forms.ToolStripButton tbtnOpen;
        protected System.Windows.Forms.ToolStripButton tbtnDelete;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        protected System.Windows.Forms.ToolStripButton tbtnExit;
        protected System.Windows.Forms.ToolStripButton tbtnHelp;
        private DevExpress.XtraGrid.GridControl gridProductInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView griViewProduct;
        private DevExpress.XtraGrid.Columns.GridColumn clmSqNo;
        private DevExpress.XtraGrid.Columns.GridColumn keyOrgID;
        private DevExpress.XtraGrid.Columns.GridColumn colCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkChecked;
        private DevExpress.XtraGrid.Columns.GridColumn keyProductID;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colModelNo;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBalancedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBalanceAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBalanceQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraGrid.Columns.GridColumn keyBillID;
        private DevExpress.XtraGrid.Columns.GridColumn colBizType;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillCode;
        private DevExpress.XtraGrid.Columns.GridColumn colClientID;
        private DevExpress.XtraGrid.Columns.GridColumn colClientName;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNoList;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colReduceAmount;
        private System.Windows.Forms.CheckBox chkOnlyUnBalanced;
        private System.Windows.Forms.Label label1;
        private YCMIS.Controls.YCDateTimePicker dtpBillDateTo;
        private YCMIS.Controls.YCDateTimePicker dtpBillDateFrom;
        private System.Windows.Forms.Label lblBillDate;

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
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpBillDateTo = new YCMIS.Controls.YCDateTimePicker();
            this.dtpBillDateFrom = new YCMIS.Controls.YCDateTimePicker();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.chkOnlyUnBalanced = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFuzzyValue = new YCMIS.Controls.YCTextBox();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbtnCheck = new System.Windows.Forms.ToolStripButton();
            this.tbtnSearch = new System.Windows.Forms.ToolStripButton();
            this.tseparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tbtnOpen = new System.Windows.Forms.ToolStripButton();
            this.tbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.gridProductInfo = new DevExpress.XtraGrid.GridControl();
            this.griViewProduct = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmSqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.keyOrgID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkChecked = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.keyBillID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBizType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.keyProductID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialNoList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalancedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReduceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalanceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalanceQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.griViewProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChecked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(424, 320);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(704, 81);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(87, 27);
            this.btnClear.TabIndex = 8;
            this.btnClear.Text = "清除条件";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(704, 47);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(87, 27);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.tbtnSearch_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtpBillDateTo);
            this.groupBox1.Controls.Add(this.dtpBillDateFrom);
            this.groupBox1.Controls.Add(this.lblBillDate);
            this.groupBox1.Controls.Add(this.chkOnlyUnBalanced);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtFuzzyValue);
            this.groupBox1.Location = new System.Drawing.Point(4, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(682, 77);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(199, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 54;
            this.label1.Text = "～";
            // 
            // dtpBillDateTo
            // 
            this.dtpBillDateTo.AllowNull = true;
            this.dtpBillDateTo.DataField = "";
            this.dtpBillDateTo.DataName = "";
            this.dtpBillDateTo.DataType = System.TypeCode.DateTime;
            this.dtpBillDateTo.IsLock = false;
            this.dtpBillDateTo.IsPrimaryKey = false;
            this.dtpBillDateTo.Location = new System.Drawing.Point(216, 47);
            this.dtpBillDateTo.Name = "dtpBillDateTo";
            this.dtpBillDateTo.ShowCheckBox = true;
            this.dtpBillDateTo.Size = new System.Drawing.Size(125, 21);
            this.dtpBillDateTo.TabIndex = 53;
            // 
            // dtpBillDateFrom
            // 
            this.dtpBillDateFrom.AllowNull = true;
            this.dtpBillDateFrom.DataField = "";
            this.dtpBillDateFrom.DataName = "";
            this.dtpBillDateFrom.DataType = System.TypeCode.DateTime;
            this.dtpBillDateFrom.IsLock = false;
            this.dtpBillDateFrom.IsPrimaryKey = false;
            this.dtpBillDateFrom.Location = new System.Drawing.Point(72, 47);
            this.dtpBillDateFrom.Name = "dtpBillDateFrom";
            this.dtpBillDateFrom.ShowCheckBox = true;
            this.dtpBillDateFrom.Size = new System.Drawing.Size(125, 21);
            this.dtpBillDateFrom.TabIndex = 51;
            // 
            // lblBillDate
            // 
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.Location = new System.Drawing.Point(9, 50);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(59, 12);
            this.lblBillDate.TabIndex = 52;
            this.lblBillDate.Text = "单据日期:";
            // 
            // chkOnlyUnBalanced
            // 
            this.chkOnlyUnBalanced.AutoSize = true;
            this.chkOnlyUnBalanced.Checked = true;
            this.chkOnlyUnBalanced.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOnlyUnBalanced.Location = new System.Drawing.Point(372, 49);
            this.chkOnlyUnBalanced.Name = "chkOnlyUnBalanced";
            this.chkOnlyUnBalanced.Size = new System.Drawing.Size(144, 16);
            this.chkOnlyUnBalanced.TabIndex = 24;
            this.chkOnlyUnBalanced.Text = "仅显示未核销单据明细";
            this.chkOnlyUnBalanced.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label3.Location = new System.Drawing.Point(344, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(239, 12);
            this.label3.TabIndex = 23;
            this.label3.Text = "*模糊查询 商品编号/商品名称/拼音码/条码";
            // 
            // txtFuzzyValue
            // 
            this.txtFuzzyValue.AllowNull = true;
            this.txtFuzzyValue.DataField = "FuzzyValue";
            this.txtFuzzyValue.DataName = "查询条件";
            this.txtFuzzyValue.DataType = System.TypeCode.String;
            this.txtFuzzyValue.IsLock = false;
            this.txtFuzzyValue.IsPrimaryKey = false;
            this.txtFuzzyValue.Location = new System.Drawing.Point(8, 18);
            this.txtFuzzyValue.Name = "txtFuzzyValue";
            this.txtFuzzyValue.Size = new System.Drawing.Size(333, 21);
            this.txtFuzzyValue.TabIndex = 0;
            // 
            // toolBar
            // 
            this.toolBar.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(30, 30);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnCheck,
            this.tbtnSearch,
            this.tseparator2,
            this.tbtnExit,
            this.tbtnAdd,
            this.tbtnOpen,
            this.tbtnDelete,
            this.toolStripSeparator3,
            this.tbtnHelp});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(0);
            this.toolBar.Size = new System.Drawing.Size(1109, 34);
            this.toolBar.TabIndex = 6;
            // 
            // tbtnCheck
            // 
            this.tbtnCheck.Image = global::AlriVik.Client.Properties.Resources.Check;
            this.tbtnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnCheck.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbtnCheck.Name = "tbtnCheck";
            this.tbtnCheck.Size = new System.Drawing.Size(63, 34);
            this.tbtnCheck.Text = "选择";
            this.tbtnCheck.ToolTipText = "选择(Ctrl+Q)";
            this.tbtnCheck.Click += new System.EventHandler(this.tbtnCheck_Click);
            // 
            // tbtnSearch
            // 
            this.tbtnSearch.Image = global::AlriVik.Client.Properties.Resources.Search;
            this.tbtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSearch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbtnSearch.MergeIndex = 0;
            this.tbtnSearch.Name = "tbtnSearch";
            this.tbtnSearch.Size = new System.Drawing.Size(63, 34);
            this.tbtnSearch.Text = "查询";
            this.tbtnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbtnSearch.ToolTipText = "查询(Ctrl+F)";
            this.tbtnSearch.Click += new System.EventHandler(this.tbtnSearch_Click);
            // 
            // tseparator2
            // 
            this.tseparator2.Name = "tseparator2";
            this.tseparator2.Size = new System.Drawing.Size(6, 34);
            // 
            // tbtnExit
            // 
            this.tbtnExit.Image = global::AlriVik.Client.Properties.Resources.Exit;
            this.tbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnExit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbtnExit.Name = "tbtnExit";
            this.tbtnExit.Size = new System.Drawing.Size(63, 34);
            this.tbtnExit.Text = "退出";
            this.tbtnExit.ToolTipText = "退出(Esc)";
            this.tbtnExit.Click += new System.EventHandler(this.tbtnExit_Click);
            // 
            // tbtnAdd
            // 
            this.tbtnAdd.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbtnAdd.Image = global::AlriVik.Client.Properties.Resources.Add;
            this.tbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnAdd.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbtnAdd.MergeIndex = 0;
            this.tbtnAdd.Name = "tbtnAdd";
            this.tbtnAdd.Size = new System.Drawing.Size(63, 34);
            this.tbtnAdd.Text = "添加";
            this.tbtnAdd.ToolTipText = "添加(Ctrl+N)";
            this.tbtnAdd.Visible = false;
            // 
            // tbtnOpen
            // 
            this.tbtnOpen.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbtnOpen.Image = global::AlriVik.Client.Properties.Resources.Edit;
            this.tbtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnOpen.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbtnOpen.MergeIndex = 0;
            this.tbtnOpen.Name = "tbtnOpen";
            this.tbtnOpen.Size = new System.Drawing.Size(63, 34);
            this.tbtnOpen.Text = "打开";
            this.tbtnOpen.ToolTipText = "打开(Ctrl+O)";
            this.tbtnOpen.Visible = false;
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Image = global::AlriVik.Client.Properties.Resources.Delete;
            this.tbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDelete.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.Size = new System.Drawing.Size(63, 34);
            this.tbtnDelete.Text = "删除";
            this.tbtnDelete.ToolTipText = "删除(Ctrl+D)";
            this.tbtnDelete.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 34);
            // 
            // tbtnHelp
            // 
            this.tbtnHelp.Image = global::AlriVik.Client.Properties.Resources.Help;
            this.tbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnHelp.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbtnHelp.Name = "tbtnHelp";
            this.tbtnHelp.Size = new System.Drawing.Size(63, 34);
            this.tbtnHelp.Text = "帮助";
            this.tbtnHelp.ToolTipText = "帮助(F1)";
            this.tbtnHelp.Click += new System.EventHandler(this.tbtnHelp_Click);
            // 
            // gridProductInfo
            // 
            this.gridProductInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridProductInfo.Location = new System.Drawing.Point(2, 132);
            this.gridProductInfo.MainView = this.griViewProduct;
            this.gridProductInfo.Margin = new System.Windows.Forms.Padding(0);
            this.gridProductInfo.Name = "gridProductInfo";
            this.gridProductInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkChecked,
            this.repositoryItemMemoEdit1});
            this.gridProductInfo.Size = new System.Drawing.Size(1104, 426);
            this.gridProductInfo.TabIndex = 9;
            this.gridProductInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.griViewProduct});
            // 
            // griViewProduct
            // 
            this.griViewProduct.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.griViewProduct.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.griViewProduct.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.griViewProduct.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.griViewProduct.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.griViewProduct.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.griViewProduct.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.griViewProduct.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.griViewProduct.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.griViewProduct.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.griViewProduct.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.griViewProduct.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.griViewProduct.Appearance.Empty.Options.UseBackColor = true;
            this.griViewProduct.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(245)))));
            this.griViewProduct.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(245)))));
            this.griViewProduct.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.EvenRow.Options.UseBackColor = true;
            this.griViewProduct.Appearance.EvenRow.Options.UseBorderColor = true;
            this.griViewProduct.Appearance.EvenRow.Options.UseForeColor = true;
            this.griViewProduct.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.griViewProduct.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.griViewProduct.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.griViewProduct.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.griViewProduct.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.griViewProduct.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.griViewProduct.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.griViewProduct.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.FilterPanel.Options.UseBackColor = true;
            this.griViewProduct.Appearance.FilterPanel.Options.UseForeColor = true;
            this.griViewProduct.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(136)))), ((int)(((byte)(122)))));
            this.griViewProduct.Appearance.FixedLine.Options.UseBackColor = true;
            this.griViewProduct.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.griViewProduct.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.FocusedCell.Options.UseBackColor = true;
            this.griViewProduct.Appearance.FocusedCell.Options.UseForeColor = true;
            this.griViewProduct.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(171)))), ((int)(((byte)(177)))));
            this.griViewProduct.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.griViewProduct.Appearance.FocusedRow.Options.UseBackColor = true;
            this.griViewProduct.Appearance.FocusedRow.Options.UseForeColor = true;
            this.griViewProduct.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.griViewProduct.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.griViewProduct.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.FooterPanel.Options.UseBackColor = true;
            this.griViewProduct.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.griViewProduct.Appearance.FooterPanel.Options.UseForeColor = true;
            this.griViewProduct.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(209)))), ((int)(((byte)(188)))));
            this.griViewProduct.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(209)))), ((int)(((byte)(188)))));
            this.griViewProduct.Appearance.GroupButton.Options.UseBackColor = true;
            this.griViewProduct.Appearance.GroupButton.Options.UseBorderColor = true;
            this.griViewProduct.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(234)))), ((int)(((byte)(221)))));
            this.griViewProduct.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(234)))), ((int)(((byte)(221)))));
            this.griViewProduct.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.GroupFooter.Options.UseBackColor = true;
            this.griViewProduct.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.griViewProduct.Appearance.GroupFooter.Options.UseForeColor = true;
            this.griViewProduct.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.griViewProduct.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.griViewProduct.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.GroupPanel.Options.UseBackColor = true;
            this.griViewProduct.Appearance.GroupPanel.Options.UseForeColor = true;
            this.griViewProduct.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(234)))), ((int)(((byte)(221)))));
            this.griViewProduct.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(234)))), ((int)(((byte)(221)))));
            this.griViewProduct.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.GroupRow.Options.UseBackColor = true;
            this.griViewProduct.Appearance.GroupRow.Options.UseBorderColor = true;
            this.griViewProduct.Appearance.GroupRow.Options.UseForeColor = true;
            this.griViewProduct.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.griViewProduct.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.griViewProduct.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.griViewProduct.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.griViewProduct.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.griViewProduct.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(211)))), ((int)(((byte)(215)))));
            this.griViewProduct.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(130)))), ((int)(((byte)(134)))));
            this.griViewProduct.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.griViewProduct.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.griViewProduct.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(197)))), ((int)(((byte)(180)))));
            this.griViewProduct.Appearance.HorzLine.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(136)))), ((int)(((byte)(122)))));
            this.griViewProduct.Appearance.HorzLine.Options.UseBackColor = true;
            this.griViewProduct.Appearance.HorzLine.Options.UseBorderColor = true;
            this.griViewProduct.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.griViewProduct.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.griViewProduct.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.OddRow.Options.UseBackColor = true;
            this.griViewProduct.Appearance.OddRow.Options.UseBorderColor = true;
            this.griViewProduct.Appearance.OddRow.Options.UseForeColor = true;
            this.griViewProduct.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(240)))));
            this.griViewProduct.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.griViewProduct.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(130)))), ((int)(((byte)(134)))));
            this.griViewProduct.Appearance.Preview.Options.UseBackColor = true;
            this.griViewProduct.Appearance.Preview.Options.UseFont = true;
            this.griViewProduct.Appearance.Preview.Options.UseForeColor = true;
            this.griViewProduct.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.griViewProduct.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.Row.Options.UseBackColor = true;
            this.griViewProduct.Appearance.Row.Options.UseForeColor = true;
            this.griViewProduct.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.griViewProduct.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.griViewProduct.Appearance.RowSeparator.Options.UseBackColor = true;
            this.griViewProduct.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(201)))), ((int)(((byte)(207)))));
            this.griViewProduct.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.SelectedRow.Options.UseBackColor = true;
            this.griViewProduct.Appearance.SelectedRow.Options.UseForeColor = true;
            this.griViewProduct.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.griViewProduct.Appearance.TopNewRow.Options.UseBackColor = true;
            this.griViewProduct.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(197)))), ((int)(((byte)(180)))));
            this.griViewProduct.Appearance.VertLine.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(136)))), ((int)(((byte)(122)))));
            this.griViewProduct.Appearance.VertLine.Options.UseBackColor = true;
            this.griViewProduct.Appearance.VertLine.Options.UseBorderColor = true;
            this.griViewProduct.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.griViewProduct.ColumnPanelRowHeight = 25;
            this.griViewProduct.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmSqNo,
            this.keyOrgID,
            this.colCheck,
            this.keyBillID,
            this.colBizType,
            this.colBillDate,
            this.colBillCode,
            this.colClientID,
            this.colClientName,
            this.keyProductID,
            this.colProductName,
            this.colBrand,
            this.colSpec,
            this.colModelNo,
            this.colUnit,
            this.colQuantity,
            this.colSerialNoList,
            this.colAmount,
            this.colBalancedAmount,
            this.colReduceAmount,
            this.colBalanceAmount,
            this.colBalanceQuantity,
            this.colMemo});
            this.griViewProduct.GridControl = this.gridProductInfo;
            this.griViewProduct.GroupCount = 1;
            this.griViewProduct.GroupRowHeight = 25;
            this.griViewProduct.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", this.colQuantity, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", this.colAmount, "{0:C2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BalancedAmount", this.colBalancedAmount, "{0:C2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ReduceAmount", this.colReduceAmount, "{0:C2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BalanceAmount", this.colBalanceAmount, "{0:C2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BalanceQuantity", this.colBalanceQuantity, "{0:C2}")});
            this.griViewProduct.Name = "griViewProduct";
            this.griViewProduct.OptionsBehavior.AutoExpandAllGroups = true;
            this.griViewProduct.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.griViewProduct.OptionsDetail.EnableMasterViewMode = false;
            this.griViewProduct.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.griViewProduct.OptionsSelection.EnableAppearanceHideSelection = false;
            this.griViewProduct.OptionsSelection.MultiSelect = true;
            this.griViewProduct.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.griViewProduct.OptionsView.ColumnAutoWidth = false;
            this.griViewProduct.OptionsView.EnableAppearanceEvenRow = true;
            this.griViewProduct.OptionsView.EnableAppearanceOddRow = true;
            this.griViewProduct.OptionsView.ShowFooter = true;
            this.griViewProduct.OptionsView.ShowGroupPanel = false;
            this.griViewProduct.OptionsView.ShowIndicator = false;
            this.griViewProduct.PaintStyleName = "Flat";
            this.griViewProduct.RowHeight = 25;
            this.griViewProduct.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.griViewProduct.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.keyBillID, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.griViewProduct.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.griViewProduct.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.griViewProduct.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // clmSqNo
            // 
            this.clmSqNo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.clmSqNo.AppearanceCell.Options.UseFont = true;
            this.clmSqNo.AppearanceCell.Options.UseTextOptions = true;
            this.clmSqNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmSqNo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clmSqNo.AppearanceHeader.Options.UseTextOptions = true;
            this.clmSqNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmSqNo.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.clmSqNo.Caption = "序号";
            this.clmSqNo.FieldName = ";";
            this.clmSqNo.Name = "clmSqNo";
            this.clmSqNo.OptionsColumn.AllowEdit = false;
            this.clmSqNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmSqNo.OptionsColumn.ReadOnly = true;
            this.clmSqNo.OptionsFilter.AllowAutoFilter = false;
            this.clmSqNo.OptionsFilter.AllowFilter = false;
            this.clmSqNo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.clmSqNo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.clmSqNo.Width = 40;
            // 
            // keyOrgID
            // 
            this.keyOrgID.Caption = "组织编号";
            this.keyOrgID.FieldName = "OrgID";
            this.keyOrgID.MinWidth = 15;
            this.keyOrgID.Name = "keyOrgID";
            this.keyOrgID.OptionsColumn.AllowEdit = false;
            this.keyOrgID.OptionsColumn.ReadOnly = true;
            this.keyOrgID.Width = 47;
            // 
            // colCheck
            // 
            this.colCheck.AppearanceHeader.Options.UseTextOptions = true;
            this.colCheck.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCheck.Caption = "选择";
            this.colCheck.ColumnEdit = this.chkChecked;
            this.colCheck.FieldName = "Checked";
            this.colCheck.Name = "colCheck";
            this.colCheck.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCheck.OptionsColumn.AllowIncrementalSearch = false;
            this.colCheck.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCheck.OptionsColumn.AllowMove = false;
            this.colCheck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCheck.OptionsFilter.AllowAutoFilter = false;
            this.colCheck.OptionsFilter.AllowFilter = false;
            this.colCheck.Visible = true;
            this.colCheck.VisibleIndex = 0;
            this.colCheck.Width = 39;
            // 
            // chkChecked
            // 
            this.chkChecked.AutoHeight = false;
            this.chkChecked.Name = "chkChecked";
            this.chkChecked.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // keyBillID
            // 
            this.keyBillID.Caption = "单据编号";
            this.keyBillID.FieldName = "BillID";
            this.keyBillID.Name = "keyBillID";
            this.keyBillID.OptionsColumn.AllowEdit = false;
            this.keyBillID.OptionsColumn.ReadOnly = true;
            this.keyBillID.Visible = true;
            this.keyBillID.VisibleIndex = 2;
            // 
            // colBizType
            // 
            this.colBizType.Caption = "业务种类";
            this.colBizType.FieldName = "BizType;";
            this.colBizType.Name = "colBizType";
            this.colBizType.OptionsColumn.AllowEdit = false;
            this.colBizType.OptionsColumn.ReadOnly = true;
            this.colBizType.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colBizType.Visible = true;
            this.colBizType.VisibleIndex = 1;
            // 
            // colBillDate
            // 
            this.colBillDate.Caption = "制单日期";
            this.colBillDate.FieldName = "BillDate";
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.OptionsColumn.AllowEdit = false;
            this.colBillDate.OptionsColumn.ReadOnly = true;
            this.colBillDate.Visible = true;
            this.colBillDate.VisibleIndex = 2;
            // 
            // colBillCode
            // 
            this.colBillCode.Caption = "原始单号";
            this.colBillCode.FieldName = "BillCode";
            this.colBillCode.Name = "colBillCode";
            this.colBillCode.OptionsColumn.AllowEdit = false;
            this.colBillCode.OptionsColumn.ReadOnly = true;
            // 
            // colClientID
            // 
            this.colClientID.Caption = "客户编号";
            this.colClientID.FieldName = "ClientID";
            this.colClientID.Name = "colClientID";
            this.colClientID.OptionsColumn.AllowEdit = false;
            this.colClientID.OptionsColumn.ReadOnly = true;
            // 
            // colClientName
            // 
            this.colClientName.Caption = "客户名称";
            this.colClientName.FieldName = "ClientName";
            this.colClientName.Name = "colClientName";
            this.colClientName.OptionsColumn.AllowEdit = false;
            this.colClientName.OptionsColumn.ReadOnly = true;
            // 
            // keyProductID
            // 
            this.keyProductID.Caption = "商品编号";
            this.keyProductID.FieldName = "ProductID";
            this.keyProductID.MinWidth = 15;
            this.keyProductID.Name = "keyProductID";
            this.keyProductID.OptionsColumn.AllowEdit = false;
            this.keyProductID.OptionsColumn.ReadOnly = true;
            this.keyProductID.Width = 90;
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
            this.colProductName.Width = 71;
            // 
            // colBrand
            // 
            this.colBrand.Caption = "品牌";
            this.colBrand.FieldName = "Brand";
            this.colBrand.MinWidth = 15;
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.AllowEdit = false;
            this.colBrand.OptionsColumn.ReadOnly = true;
            this.colBrand.Width = 66;
            // 
            // colSpec
            // 
            this.colSpec.Caption = "规格";
            this.colSpec.FieldName = "Spec";
            this.colSpec.MinWidth = 15;
            this.colSpec.Name = "colSpec";
            this.colSpec.OptionsColumn.AllowEdit = false;
            this.colSpec.OptionsColumn.ReadOnly = true;
            this.colSpec.Visible = true;
            this.colSpec.VisibleIndex = 4;
            this.colSpec.Width = 73;
            // 
            // colModelNo
            // 
            this.colModelNo.Caption = "型号";
            this.colModelNo.FieldName = "ModelNo";
            this.colModelNo.MinWidth = 15;
            this.colModelNo.Name = "colModelNo";
            this.colModelNo.OptionsColumn.AllowEdit = false;
            this.colModelNo.OptionsColumn.ReadOnly = true;
            this.colModelNo.Visible = true;
            this.colModelNo.VisibleIndex = 5;
            this.colModelNo.Width = 77;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.MinWidth = 15;
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowEdit = false;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 6;
            this.colUnit.Width = 50;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.DisplayFormat.FormatString = "{0:N2}";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N2}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 7;
            this.colQuantity.Width = 63;
            // 
            // colSerialNoList
            // 
            this.colSerialNoList.Caption = "序列号";
            this.colSerialNoList.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colSerialNoList.Name = "colSerialNoList";
            this.colSerialNoList.OptionsColumn.AllowEdit = false;
            this.colSerialNoList.OptionsColumn.ReadOnly = true;
            this.colSerialNoList.Width = 103;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 8;
            this.colAmount.Width = 86;
            // 
            // colBalancedAmount
            // 
            this.colBalancedAmount.Caption = "已核销金额";
            this.colBalancedAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colBalancedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBalancedAmount.FieldName = "BalancedAmount";
            this.colBalancedAmount.Name = "colBalancedAmount";
            this.colBalancedAmount.OptionsColumn.AllowEdit = false;
            this.colBalancedAmount.OptionsColumn.ReadOnly = true;
            this.colBalancedAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colBalancedAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBalancedAmount.Visible = true;
            this.colBalancedAmount.VisibleIndex = 9;
            // 
            // colReduceAmount
            // 
            this.colReduceAmount.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colReduceAmount.AppearanceCell.Options.UseBackColor = true;
            this.colReduceAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colReduceAmount.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colReduceAmount.AppearanceHeader.Options.UseFont = true;
            this.colReduceAmount.AppearanceHeader.Options.UseForeColor = true;
            this.colReduceAmount.Caption = "优惠金额";
            this.colReduceAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colReduceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colReduceAmount.FieldName = "ReduceAmount";
            this.colReduceAmount.Name = "colReduceAmount";
            this.colReduceAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colReduceAmount.SummaryItem.FieldName = "BalanceReduceAmount";
            this.colReduceAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colReduceAmount.Visible = true;
            this.colReduceAmount.VisibleIndex = 11;
            this.colReduceAmount.Width = 71;
            // 
            // colBalanceAmount
            // 
            this.colBalanceAmount.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colBalanceAmount.AppearanceCell.Options.UseBackColor = true;
            this.colBalanceAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colBalanceAmount.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colBalanceAmount.AppearanceHeader.Options.UseFont = true;
            this.colBalanceAmount.AppearanceHeader.Options.UseForeColor = true;
            this.colBalanceAmount.Caption = "核销金额";
            this.colBalanceAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colBalanceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBalanceAmount.FieldName = "BalanceAmount";
            this.colBalanceAmount.MinWidth = 15;
            this.colBalanceAmount.Name = "colBalanceAmount";
            this.colBalanceAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colBalanceAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBalanceAmount.Visible = true;
            this.colBalanceAmount.VisibleIndex = 10;
            this.colBalanceAmount.Width = 82;
            // 
            // colBalanceQuantity
            // 
            this.colBalanceQuantity.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colBalanceQuantity.AppearanceCell.Options.UseBackColor = true;
            this.colBalanceQuantity.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colBalanceQuantity.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colBalanceQuantity.AppearanceHeader.Options.UseFont = true;
            this.colBalanceQuantity.AppearanceHeader.Options.UseForeColor = true;
            this.colBalanceQuantity.Caption = "核销数量";
            this.colBalanceQuantity.DisplayFormat.FormatString = "{0:N2}";
            this.colBalanceQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBalanceQuantity.FieldName = "BalanceQuantity";
            this.colBalanceQuantity.MinWidth = 15;
            this.colBalanceQuantity.Name = "colBalanceQuantity";
            this.colBalanceQuantity.SummaryItem.DisplayFormat = "{0:N2}";
            this.colBalanceQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBalanceQuantity.Visible = true;
            this.colBalanceQuantity.VisibleIndex = 12;
            this.colBalanceQuantity.Width = 70;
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
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 13;
            this.colMemo.Width = 145;
            // 
            // FrmAccountsDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1109, 560);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.gridProductInfo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAccountsDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "销售核销明细报表";
            this.Text = "销售核销明细报表";
            this.Load += new System.EventHandler(this.FrmAccountsDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmAccountsDetail_KeyDown);
            this.Controls.SetChildIndex(this.gridProductInfo, 0);
            this.Controls.SetChildIndex(this.toolBar, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.btnClear, 0);
            this.Controls.SetChildIndex(this.picProgress, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.griViewProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChecked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
