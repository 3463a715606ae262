namespace AlriVik.Client.CommonUI
{
    partial class Frm商品选择Only
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbtnCheck = new System.Windows.Forms.ToolStripButton();
            this.tbtnSearch = new System.Windows.Forms.ToolStripButton();
            this.tseparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tbtnOpen = new System.Windows.Forms.ToolStripButton();
            this.tbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblProductClass = new System.Windows.Forms.Label();
            this.txtFuzzyValue = new YCMIS.Controls.YCTextBox();
            this.gridProductInfo = new DevExpress.XtraGrid.GridControl();
            this.griViewProduct = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmSqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.keyOrgID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkChecked = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.keyProductID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPYCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLatestSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSerialNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPointValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pager1 = new AlriVik.Client.UserControls.Pager();
            this.btnAddNew = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ctrlCustomClass1 = new AlriVik.Client.UserControls.ctrlCustomClass();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.toolBar.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.griViewProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChecked)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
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
            this.tbtnAdd,
            this.tbtnOpen,
            this.tbtnDelete,
            this.toolStripSeparator3,
            this.tbtnExit,
            this.tbtnHelp});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(0);
            this.toolBar.Size = new System.Drawing.Size(980, 34);
            this.toolBar.TabIndex = 1;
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
            this.tbtnSearch.Visible = false;
            this.tbtnSearch.Click += new System.EventHandler(this.tbtnSearch_Click);
            // 
            // tseparator2
            // 
            this.tseparator2.Name = "tseparator2";
            this.tseparator2.Size = new System.Drawing.Size(6, 34);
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
            this.tbtnAdd.Click += new System.EventHandler(this.tbtnAdd_Click);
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
            this.tbtnOpen.Click += new System.EventHandler(this.tbtnOpen_Click);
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
            this.tbtnDelete.Click += new System.EventHandler(this.tbtnDelete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 34);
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
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(635, 57);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(73, 28);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "清除条件";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(550, 57);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(66, 28);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.tbtnSearch_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblProductClass);
            this.groupBox1.Controls.Add(this.txtFuzzyValue);
            this.groupBox1.Location = new System.Drawing.Point(3, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(521, 60);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // lblProductClass
            // 
            this.lblProductClass.AutoSize = true;
            this.lblProductClass.BackColor = System.Drawing.Color.Transparent;
            this.lblProductClass.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblProductClass.ForeColor = System.Drawing.Color.Blue;
            this.lblProductClass.Location = new System.Drawing.Point(68, 12);
            this.lblProductClass.Name = "lblProductClass";
            this.lblProductClass.Size = new System.Drawing.Size(96, 12);
            this.lblProductClass.TabIndex = 26;
            this.lblProductClass.Text = "商品种类：全部";
            // 
            // txtFuzzyValue
            // 
            this.txtFuzzyValue.AllowNull = true;
            this.txtFuzzyValue.DataField = "FuzzyValue";
            this.txtFuzzyValue.DataName = "查询条件";
            this.txtFuzzyValue.DataType = System.TypeCode.String;
            this.txtFuzzyValue.IsLock = false;
            this.txtFuzzyValue.IsPrimaryKey = false;
            this.txtFuzzyValue.Location = new System.Drawing.Point(10, 29);
            this.txtFuzzyValue.Name = "txtFuzzyValue";
            this.txtFuzzyValue.PlaceHolder = "模糊查询 商品名称/规格/型号/拼音码/条码，关键字用空格分开";
            this.txtFuzzyValue.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtFuzzyValue.Size = new System.Drawing.Size(498, 21);
            this.txtFuzzyValue.TabIndex = 24;
            // 
            // gridProductInfo
            // 
            this.gridProductInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProductInfo.Location = new System.Drawing.Point(0, 0);
            this.gridProductInfo.MainView = this.griViewProduct;
            this.gridProductInfo.Margin = new System.Windows.Forms.Padding(0);
            this.gridProductInfo.Name = "gridProductInfo";
            this.gridProductInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkChecked});
            this.gridProductInfo.Size = new System.Drawing.Size(776, 440);
            this.gridProductInfo.TabIndex = 8;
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
            this.keyProductID,
            this.colProductName,
            this.colPYCode,
            this.colBrand,
            this.colSpec,
            this.colModelNo,
            this.colUnit,
            this.colBarCode,
            this.colBuyPrice,
            this.colSalePrice,
            this.colLatestSalePrice,
            this.colIsSerialNo,
            this.colIsPoint,
            this.colPointValue,
            this.colMemo});
            this.griViewProduct.GridControl = this.gridProductInfo;
            this.griViewProduct.Name = "griViewProduct";
            this.griViewProduct.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.griViewProduct.OptionsDetail.EnableMasterViewMode = false;
            this.griViewProduct.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.griViewProduct.OptionsSelection.EnableAppearanceHideSelection = false;
            this.griViewProduct.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.griViewProduct.OptionsView.ColumnAutoWidth = false;
            this.griViewProduct.OptionsView.EnableAppearanceEvenRow = true;
            this.griViewProduct.OptionsView.EnableAppearanceOddRow = true;
            this.griViewProduct.OptionsView.ShowGroupPanel = false;
            this.griViewProduct.OptionsView.ShowIndicator = false;
            this.griViewProduct.PaintStyleName = "Flat";
            this.griViewProduct.RowHeight = 25;
            this.griViewProduct.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.griViewProduct.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.griViewProduct_CustomDrawCell);
            this.griViewProduct.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.griViewProduct_CustomUnboundColumnData);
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
            this.clmSqNo.Visible = true;
            this.clmSqNo.VisibleIndex = 1;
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
            // keyProductID
            // 
            this.keyProductID.Caption = "商品编号";
            this.keyProductID.FieldName = "ProductID";
            this.keyProductID.MinWidth = 15;
            this.keyProductID.Name = "keyProductID";
            this.keyProductID.OptionsColumn.AllowEdit = false;
            this.keyProductID.OptionsColumn.ReadOnly = true;
            this.keyProductID.Visible = true;
            this.keyProductID.VisibleIndex = 2;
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
            // colPYCode
            // 
            this.colPYCode.Caption = "拼音码";
            this.colPYCode.FieldName = "PYCode";
            this.colPYCode.MinWidth = 15;
            this.colPYCode.Name = "colPYCode";
            this.colPYCode.OptionsColumn.AllowEdit = false;
            this.colPYCode.OptionsColumn.ReadOnly = true;
            this.colPYCode.Width = 74;
            // 
            // colBrand
            // 
            this.colBrand.Caption = "品牌";
            this.colBrand.FieldName = "Brand";
            this.colBrand.MinWidth = 15;
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.AllowEdit = false;
            this.colBrand.OptionsColumn.ReadOnly = true;
            this.colBrand.Visible = true;
            this.colBrand.VisibleIndex = 4;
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
            this.colSpec.VisibleIndex = 5;
            this.colSpec.Width = 81;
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
            this.colModelNo.VisibleIndex = 6;
            this.colModelNo.Width = 90;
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
            this.colUnit.VisibleIndex = 7;
            this.colUnit.Width = 77;
            // 
            // colBarCode
            // 
            this.colBarCode.Caption = "条码";
            this.colBarCode.FieldName = "BarCode";
            this.colBarCode.MinWidth = 15;
            this.colBarCode.Name = "colBarCode";
            this.colBarCode.OptionsColumn.AllowEdit = false;
            this.colBarCode.OptionsColumn.ReadOnly = true;
            this.colBarCode.Visible = true;
            this.colBarCode.VisibleIndex = 8;
            this.colBarCode.Width = 101;
            // 
            // colBuyPrice
            // 
            this.colBuyPrice.Caption = "采购参考价格";
            this.colBuyPrice.FieldName = "BuyPrice";
            this.colBuyPrice.MinWidth = 15;
            this.colBuyPrice.Name = "colBuyPrice";
            this.colBuyPrice.OptionsColumn.AllowEdit = false;
            this.colBuyPrice.OptionsColumn.ReadOnly = true;
            this.colBuyPrice.Visible = true;
            this.colBuyPrice.VisibleIndex = 9;
            this.colBuyPrice.Width = 92;
            // 
            // colSalePrice
            // 
            this.colSalePrice.Caption = "销售参考价格";
            this.colSalePrice.FieldName = "SalePrice";
            this.colSalePrice.MinWidth = 15;
            this.colSalePrice.Name = "colSalePrice";
            this.colSalePrice.OptionsColumn.AllowEdit = false;
            this.colSalePrice.OptionsColumn.ReadOnly = true;
            this.colSalePrice.Visible = true;
            this.colSalePrice.VisibleIndex = 10;
            this.colSalePrice.Width = 98;
            // 
            // colLatestSalePrice
            // 
            this.colLatestSalePrice.Caption = "最近销售价格";
            this.colLatestSalePrice.FieldName = "LatestSalePrice";
            this.colLatestSalePrice.MinWidth = 15;
            this.colLatestSalePrice.Name = "colLatestSalePrice";
            this.colLatestSalePrice.OptionsColumn.AllowEdit = false;
            this.colLatestSalePrice.OptionsColumn.ReadOnly = true;
            this.colLatestSalePrice.Visible = true;
            this.colLatestSalePrice.VisibleIndex = 11;
            this.colLatestSalePrice.Width = 101;
            // 
            // colIsSerialNo
            // 
            this.colIsSerialNo.AppearanceCell.Options.UseTextOptions = true;
            this.colIsSerialNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsSerialNo.Caption = "序列号";
            this.colIsSerialNo.FieldName = "IsSerialNo;";
            this.colIsSerialNo.MinWidth = 15;
            this.colIsSerialNo.Name = "colIsSerialNo";
            this.colIsSerialNo.OptionsColumn.AllowEdit = false;
            this.colIsSerialNo.OptionsColumn.ReadOnly = true;
            this.colIsSerialNo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colIsSerialNo.Visible = true;
            this.colIsSerialNo.VisibleIndex = 13;
            this.colIsSerialNo.Width = 73;
            // 
            // colIsPoint
            // 
            this.colIsPoint.Caption = "积分兑换";
            this.colIsPoint.FieldName = "IsPoint;";
            this.colIsPoint.Name = "colIsPoint";
            this.colIsPoint.OptionsColumn.AllowEdit = false;
            this.colIsPoint.OptionsColumn.ReadOnly = true;
            this.colIsPoint.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colIsPoint.Visible = true;
            this.colIsPoint.VisibleIndex = 14;
            this.colIsPoint.Width = 102;
            // 
            // colPointValue
            // 
            this.colPointValue.Caption = "消耗积分";
            this.colPointValue.DisplayFormat.FormatString = "{0:N2}";
            this.colPointValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPointValue.FieldName = "PointValue";
            this.colPointValue.Name = "colPointValue";
            this.colPointValue.OptionsColumn.AllowEdit = false;
            this.colPointValue.OptionsColumn.ReadOnly = true;
            this.colPointValue.Visible = true;
            this.colPointValue.VisibleIndex = 15;
            // 
            // colMemo
            // 
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "Memo";
            this.colMemo.MinWidth = 15;
            this.colMemo.Name = "colMemo";
            this.colMemo.OptionsColumn.AllowEdit = false;
            this.colMemo.OptionsColumn.ReadOnly = true;
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 12;
            this.colMemo.Width = 89;
            // 
            // pager1
            // 
            this.pager1.AutoSize = true;
            this.pager1.BackColor = System.Drawing.Color.Azure;
            this.pager1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pager1.ItemCount = 0;
            this.pager1.Location = new System.Drawing.Point(0, 546);
            this.pager1.Name = "pager1";
            this.pager1.PageCount = 0;
            this.pager1.PageCurrent = 1;
            this.pager1.PageSize = 30;
            this.pager1.Size = new System.Drawing.Size(980, 25);
            this.pager1.TabIndex = 9;
            this.pager1.PageChanged += new System.EventHandler(this.pager1_PageChanged);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(727, 57);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(84, 28);
            this.btnAddNew.TabIndex = 10;
            this.btnAddNew.Text = "添加新商品";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 103);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ctrlCustomClass1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridProductInfo);
            this.splitContainer1.Size = new System.Drawing.Size(980, 440);
            this.splitContainer1.SplitterDistance = 201;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 11;
            // 
            // ctrlCustomClass1
            // 
            this.ctrlCustomClass1.BackColor = System.Drawing.Color.Azure;
            this.ctrlCustomClass1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ctrlCustomClass1.DataType = default(AlriVik.Model.Enums.EnumCustomClassType);
            this.ctrlCustomClass1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCustomClass1.Location = new System.Drawing.Point(0, 0);
            this.ctrlCustomClass1.MultiCheck = true;
            this.ctrlCustomClass1.Name = "ctrlCustomClass1";
            this.ctrlCustomClass1.RootNodeID = "-1";
            this.ctrlCustomClass1.RootNodePathText = "全部";
            this.ctrlCustomClass1.RootNodeText = "全部";
            this.ctrlCustomClass1.ShowRoot = true;
            this.ctrlCustomClass1.Size = new System.Drawing.Size(201, 440);
            this.ctrlCustomClass1.TabIndex = 6;
            this.ctrlCustomClass1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.ctrlCustomClass1_AfterSelect);
            // 
            // Frm商品选择Only
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 571);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.pager1);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolBar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm商品选择Only";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "商品选择";
            this.Text = "商品选择";
            this.Load += new System.EventHandler(this.Frm商品选择Only_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.toolBar, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.btnClear, 0);
            this.Controls.SetChildIndex(this.pager1, 0);
            this.Controls.SetChildIndex(this.btnAddNew, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.griViewProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChecked)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridProductInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView griViewProduct;
        private DevExpress.XtraGrid.Columns.GridColumn clmSqNo;
        private DevExpress.XtraGrid.Columns.GridColumn keyOrgID;
        private DevExpress.XtraGrid.Columns.GridColumn colCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkChecked;
        private DevExpress.XtraGrid.Columns.GridColumn keyProductID;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colPYCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colModelNo;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colBarCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colLatestSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSerialNo;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private AlriVik.Client.UserControls.Pager pager1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPoint;
        private DevExpress.XtraGrid.Columns.GridColumn colPointValue;
        private YCMIS.Controls.YCTextBox txtFuzzyValue;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private AlriVik.Client.UserControls.ctrlCustomClass ctrlCustomClass1;
        private System.Windows.Forms.Label lblProductClass;
    }
}
