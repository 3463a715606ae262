namespace AlriVik.Client.BasicData
{
    partial class FrmINFO_ProductBOMEdit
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
            this.lblProductID = new System.Windows.Forms.Label();
            this.txtProductID = new YCMIS.Controls.YCTextBox();
            this.chkIsBOM = new YCMIS.Controls.YCCheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBOMName = new YCMIS.Controls.YCTextBox();
            this.txtUnit = new YCMIS.Controls.YCTextBox();
            this.lblBrand = new System.Windows.Forms.Label();
            this.txtBrand = new YCMIS.Controls.YCTextBox();
            this.lblSpec = new System.Windows.Forms.Label();
            this.lblUnit = new System.Windows.Forms.Label();
            this.txtSpec = new YCMIS.Controls.YCTextBox();
            this.txtModelNo = new YCMIS.Controls.YCTextBox();
            this.lblModelNo = new System.Windows.Forms.Label();
            this.btnExportDetail = new System.Windows.Forms.Button();
            this.btnImportDetail = new System.Windows.Forms.Button();
            this.btnDelDetail = new System.Windows.Forms.Button();
            this.btnAddDetail = new System.Windows.Forms.Button();
            this.lblProductName = new System.Windows.Forms.Label();
            this.txtProductName = new YCMIS.Controls.YCTextBox();
            this.gridInfoDetail = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSeqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.keyOrgID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCellCheckBox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colChildrenID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoss = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFees = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkDetailDisabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnSNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDetailDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(266, 212);
            // 
            // lblProductID
            // 
            this.lblProductID.AutoSize = true;
            this.lblProductID.Location = new System.Drawing.Point(14, 28);
            this.lblProductID.Name = "lblProductID";
            this.lblProductID.Size = new System.Drawing.Size(59, 12);
            this.lblProductID.TabIndex = 3;
            this.lblProductID.Text = "商品编号:";
            // 
            // txtProductID
            // 
            this.txtProductID.AllowNull = false;
            this.txtProductID.DataField = "ProductID";
            this.txtProductID.DataName = "ProductID";
            this.txtProductID.DataType = System.TypeCode.String;
            this.txtProductID.IsLock = true;
            this.txtProductID.IsPrimaryKey = false;
            this.txtProductID.IsReadOnlyPlaceHolder = false;
            this.txtProductID.Location = new System.Drawing.Point(74, 24);
            this.txtProductID.Name = "txtProductID";
            this.txtProductID.PlaceHolder = "";
            this.txtProductID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtProductID.ReadOnly = true;
            this.txtProductID.Size = new System.Drawing.Size(196, 21);
            this.txtProductID.TabIndex = 0;
            // 
            // chkIsBOM
            // 
            this.chkIsBOM.AllowNull = true;
            this.chkIsBOM.AutoSize = true;
            this.chkIsBOM.DataField = "IsBOM";
            this.chkIsBOM.DataName = "组装商品";
            this.chkIsBOM.DataType = System.TypeCode.SByte;
            this.chkIsBOM.IsLock = false;
            this.chkIsBOM.IsPrimaryKey = false;
            this.chkIsBOM.Location = new System.Drawing.Point(588, 87);
            this.chkIsBOM.Name = "chkIsBOM";
            this.chkIsBOM.Size = new System.Drawing.Size(108, 16);
            this.chkIsBOM.TabIndex = 7;
            this.chkIsBOM.Text = "是否组装该商品";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "清单名称:";
            // 
            // txtBOMName
            // 
            this.txtBOMName.AllowNull = false;
            this.txtBOMName.DataField = "BOMName";
            this.txtBOMName.DataName = "组装清单名称";
            this.txtBOMName.DataType = System.TypeCode.String;
            this.txtBOMName.IsLock = false;
            this.txtBOMName.IsPrimaryKey = false;
            this.txtBOMName.IsReadOnlyPlaceHolder = false;
            this.txtBOMName.Location = new System.Drawing.Point(74, 84);
            this.txtBOMName.Name = "txtBOMName";
            this.txtBOMName.PlaceHolder = "";
            this.txtBOMName.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBOMName.Size = new System.Drawing.Size(473, 21);
            this.txtBOMName.TabIndex = 6;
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
            this.txtUnit.Location = new System.Drawing.Point(624, 56);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.PlaceHolder = "";
            this.txtUnit.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtUnit.ReadOnly = true;
            this.txtUnit.Size = new System.Drawing.Size(196, 21);
            this.txtUnit.TabIndex = 5;
            // 
            // lblBrand
            // 
            this.lblBrand.AutoSize = true;
            this.lblBrand.Location = new System.Drawing.Point(586, 28);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(35, 12);
            this.lblBrand.TabIndex = 16;
            this.lblBrand.Text = "品牌:";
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
            this.txtBrand.Location = new System.Drawing.Point(624, 24);
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.PlaceHolder = "";
            this.txtBrand.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBrand.ReadOnly = true;
            this.txtBrand.Size = new System.Drawing.Size(196, 21);
            this.txtBrand.TabIndex = 2;
            // 
            // lblSpec
            // 
            this.lblSpec.AutoSize = true;
            this.lblSpec.Location = new System.Drawing.Point(315, 58);
            this.lblSpec.Name = "lblSpec";
            this.lblSpec.Size = new System.Drawing.Size(35, 12);
            this.lblSpec.TabIndex = 18;
            this.lblSpec.Text = "规格:";
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(586, 58);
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
            this.txtSpec.Location = new System.Drawing.Point(351, 56);
            this.txtSpec.Name = "txtSpec";
            this.txtSpec.PlaceHolder = "";
            this.txtSpec.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtSpec.ReadOnly = true;
            this.txtSpec.Size = new System.Drawing.Size(196, 21);
            this.txtSpec.TabIndex = 4;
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
            this.txtModelNo.Location = new System.Drawing.Point(74, 54);
            this.txtModelNo.Name = "txtModelNo";
            this.txtModelNo.PlaceHolder = "";
            this.txtModelNo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtModelNo.ReadOnly = true;
            this.txtModelNo.Size = new System.Drawing.Size(196, 21);
            this.txtModelNo.TabIndex = 3;
            // 
            // lblModelNo
            // 
            this.lblModelNo.AutoSize = true;
            this.lblModelNo.Location = new System.Drawing.Point(38, 58);
            this.lblModelNo.Name = "lblModelNo";
            this.lblModelNo.Size = new System.Drawing.Size(35, 12);
            this.lblModelNo.TabIndex = 19;
            this.lblModelNo.Text = "型号:";
            // 
            // btnExportDetail
            // 
            this.btnExportDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExportDetail.Location = new System.Drawing.Point(243, 179);
            this.btnExportDetail.Name = "btnExportDetail";
            this.btnExportDetail.Size = new System.Drawing.Size(75, 23);
            this.btnExportDetail.TabIndex = 2;
            this.btnExportDetail.Text = "导出明细";
            this.btnExportDetail.UseVisualStyleBackColor = true;
            this.btnExportDetail.Click += new System.EventHandler(this.btnExportDetail_Click);
            // 
            // btnImportDetail
            // 
            this.btnImportDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImportDetail.Location = new System.Drawing.Point(752, 179);
            this.btnImportDetail.Name = "btnImportDetail";
            this.btnImportDetail.Size = new System.Drawing.Size(75, 23);
            this.btnImportDetail.TabIndex = 23;
            this.btnImportDetail.Text = "导入明细";
            this.btnImportDetail.UseVisualStyleBackColor = true;
            this.btnImportDetail.Visible = false;
            this.btnImportDetail.Click += new System.EventHandler(this.btnImportDetail_Click);
            // 
            // btnDelDetail
            // 
            this.btnDelDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelDetail.Location = new System.Drawing.Point(123, 179);
            this.btnDelDetail.Name = "btnDelDetail";
            this.btnDelDetail.Size = new System.Drawing.Size(75, 23);
            this.btnDelDetail.TabIndex = 1;
            this.btnDelDetail.Text = "删除明细";
            this.btnDelDetail.UseVisualStyleBackColor = true;
            this.btnDelDetail.Click += new System.EventHandler(this.btnDelDetail_Click);
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddDetail.Location = new System.Drawing.Point(3, 179);
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.Size = new System.Drawing.Size(75, 23);
            this.btnAddDetail.TabIndex = 0;
            this.btnAddDetail.Text = "添加明细";
            this.btnAddDetail.UseVisualStyleBackColor = true;
            this.btnAddDetail.Click += new System.EventHandler(this.btnAddDetail_Click);
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.Location = new System.Drawing.Point(315, 28);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(35, 12);
            this.lblProductName.TabIndex = 26;
            this.lblProductName.Text = "品名:";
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
            this.txtProductName.Location = new System.Drawing.Point(351, 25);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.PlaceHolder = "";
            this.txtProductName.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtProductName.ReadOnly = true;
            this.txtProductName.Size = new System.Drawing.Size(196, 21);
            this.txtProductName.TabIndex = 1;
            // 
            // gridInfoDetail
            // 
            this.gridInfoDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInfoDetail.Location = new System.Drawing.Point(3, 17);
            this.gridInfoDetail.MainView = this.gridViewDetail;
            this.gridInfoDetail.Name = "gridInfoDetail";
            this.gridInfoDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkCellCheckBox,
            this.btnSNo,
            this.chkDetailDisabled});
            this.gridInfoDetail.Size = new System.Drawing.Size(852, 303);
            this.gridInfoDetail.TabIndex = 0;
            this.gridInfoDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetail});
            this.gridInfoDetail.Click += new System.EventHandler(this.gridViewDetail_Click);
            // 
            // gridViewDetail
            // 
            this.gridViewDetail.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gridViewDetail.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gridViewDetail.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewDetail.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 227, 245);
            this.gridViewDetail.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 227, 245);
            this.gridViewDetail.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gridViewDetail.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gridViewDetail.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewDetail.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(117, 136, 122);
            this.gridViewDetail.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(129, 171, 177);
            this.gridViewDetail.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gridViewDetail.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gridViewDetail.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(178, 209, 188);
            this.gridViewDetail.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(178, 209, 188);
            this.gridViewDetail.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(215, 234, 221);
            this.gridViewDetail.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(215, 234, 221);
            this.gridViewDetail.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewDetail.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(215, 234, 221);
            this.gridViewDetail.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(215, 234, 221);
            this.gridViewDetail.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.gridViewDetail.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.gridViewDetail.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(186, 211, 215);
            this.gridViewDetail.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(104, 130, 134);
            this.gridViewDetail.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(172, 197, 180);
            this.gridViewDetail.Appearance.HorzLine.BorderColor = System.Drawing.Color.FromArgb(117, 136, 122);
            this.gridViewDetail.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.HorzLine.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewDetail.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewDetail.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(250, 250, 240);
            this.gridViewDetail.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewDetail.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(104, 130, 134);
            this.gridViewDetail.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.Preview.Options.UseFont = true;
            this.gridViewDetail.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewDetail.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.Row.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.Row.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewDetail.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(159, 201, 207);
            this.gridViewDetail.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(172, 197, 180);
            this.gridViewDetail.Appearance.VertLine.BorderColor = System.Drawing.Color.FromArgb(117, 136, 122);
            this.gridViewDetail.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.VertLine.Options.UseBorderColor = true;
            this.gridViewDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.gridViewDetail.ColumnPanelRowHeight = 25;
            this.gridViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSeqNo,
            this.keyOrgID,
            this.colCheckBox,
            this.colChildrenID,
            this.colProductName,
            this.colBrand,
            this.colSpec,
            this.colModelNo,
            this.colQuantity,
            this.colUnit,
            this.colLoss,
            this.colFees,
            this.colMemo,
            this.colDisabled});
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
            this.gridViewDetail.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewDetail_CustomDrawCell);
            this.gridViewDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewDetail_CellValueChanged);
            this.gridViewDetail.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewDetail_CustomUnboundColumnData);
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
            this.colSeqNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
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
            // keyOrgID
            // 
            this.keyOrgID.Caption = "OrgID";
            this.keyOrgID.FieldName = "OrgID";
            this.keyOrgID.MinWidth = 15;
            this.keyOrgID.Name = "keyOrgID";
            this.keyOrgID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.keyOrgID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.keyOrgID.OptionsFilter.AllowAutoFilter = false;
            this.keyOrgID.OptionsFilter.AllowFilter = false;
            this.keyOrgID.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.keyOrgID.Width = 52;
            // 
            // colCheckBox
            // 
            this.colCheckBox.ColumnEdit = this.chkCellCheckBox;
            this.colCheckBox.FieldName = "Checked";
            this.colCheckBox.Name = "colCheckBox";
            this.colCheckBox.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCheckBox.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCheckBox.OptionsColumn.ShowCaption = false;
            this.colCheckBox.OptionsFilter.AllowAutoFilter = false;
            this.colCheckBox.OptionsFilter.AllowFilter = false;
            this.colCheckBox.OptionsFilter.ImmediateUpdateAutoFilter = false;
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
            // colChildrenID
            // 
            this.colChildrenID.Caption = "商品编号";
            this.colChildrenID.FieldName = "ChildrenID";
            this.colChildrenID.MinWidth = 15;
            this.colChildrenID.Name = "colChildrenID";
            this.colChildrenID.OptionsColumn.AllowEdit = false;
            this.colChildrenID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colChildrenID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colChildrenID.OptionsColumn.ReadOnly = true;
            this.colChildrenID.OptionsFilter.AllowAutoFilter = false;
            this.colChildrenID.OptionsFilter.AllowFilter = false;
            this.colChildrenID.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colChildrenID.Visible = true;
            this.colChildrenID.VisibleIndex = 2;
            this.colChildrenID.Width = 81;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "品名";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.MinWidth = 15;
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProductName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProductName.OptionsColumn.ReadOnly = true;
            this.colProductName.OptionsFilter.AllowAutoFilter = false;
            this.colProductName.OptionsFilter.AllowFilter = false;
            this.colProductName.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 3;
            this.colProductName.Width = 70;
            // 
            // colBrand
            // 
            this.colBrand.Caption = "品牌";
            this.colBrand.FieldName = "Brand";
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.AllowEdit = false;
            this.colBrand.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBrand.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colBrand.OptionsColumn.ReadOnly = true;
            this.colBrand.OptionsFilter.AllowAutoFilter = false;
            this.colBrand.OptionsFilter.AllowFilter = false;
            this.colBrand.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colBrand.Visible = true;
            this.colBrand.VisibleIndex = 4;
            this.colBrand.Width = 64;
            // 
            // colSpec
            // 
            this.colSpec.Caption = "规格";
            this.colSpec.FieldName = "Spec";
            this.colSpec.Name = "colSpec";
            this.colSpec.OptionsColumn.AllowEdit = false;
            this.colSpec.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSpec.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSpec.OptionsColumn.ReadOnly = true;
            this.colSpec.OptionsFilter.AllowAutoFilter = false;
            this.colSpec.OptionsFilter.AllowFilter = false;
            this.colSpec.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colSpec.Visible = true;
            this.colSpec.VisibleIndex = 5;
            this.colSpec.Width = 80;
            // 
            // colModelNo
            // 
            this.colModelNo.Caption = "型号";
            this.colModelNo.FieldName = "ModelNo";
            this.colModelNo.Name = "colModelNo";
            this.colModelNo.OptionsColumn.AllowEdit = false;
            this.colModelNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colModelNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colModelNo.OptionsColumn.ReadOnly = true;
            this.colModelNo.OptionsFilter.AllowAutoFilter = false;
            this.colModelNo.OptionsFilter.AllowFilter = false;
            this.colModelNo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colModelNo.Visible = true;
            this.colModelNo.VisibleIndex = 6;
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
            this.colQuantity.DisplayFormat.FormatString = "{0:N2}";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 15;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantity.OptionsFilter.AllowAutoFilter = false;
            this.colQuantity.OptionsFilter.AllowFilter = false;
            this.colQuantity.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N2}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 7;
            this.colQuantity.Width = 78;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowEdit = false;
            this.colUnit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colUnit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.OptionsFilter.AllowAutoFilter = false;
            this.colUnit.OptionsFilter.AllowFilter = false;
            this.colUnit.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 8;
            this.colUnit.Width = 46;
            // 
            // colLoss
            // 
            this.colLoss.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colLoss.AppearanceCell.Options.UseBackColor = true;
            this.colLoss.AppearanceCell.Options.UseTextOptions = true;
            this.colLoss.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colLoss.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colLoss.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colLoss.AppearanceHeader.Options.UseFont = true;
            this.colLoss.AppearanceHeader.Options.UseForeColor = true;
            this.colLoss.AppearanceHeader.Options.UseTextOptions = true;
            this.colLoss.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colLoss.Caption = "损耗";
            this.colLoss.DisplayFormat.FormatString = "{0:N2}";
            this.colLoss.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLoss.FieldName = "Loss";
            this.colLoss.MinWidth = 15;
            this.colLoss.Name = "colLoss";
            this.colLoss.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colLoss.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colLoss.OptionsFilter.AllowAutoFilter = false;
            this.colLoss.OptionsFilter.AllowFilter = false;
            this.colLoss.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colLoss.Visible = true;
            this.colLoss.VisibleIndex = 9;
            this.colLoss.Width = 59;
            // 
            // colFees
            // 
            this.colFees.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.colFees.AppearanceCell.Options.UseBackColor = true;
            this.colFees.AppearanceCell.Options.UseTextOptions = true;
            this.colFees.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colFees.AppearanceHeader.Options.UseTextOptions = true;
            this.colFees.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colFees.Caption = "费用";
            this.colFees.DisplayFormat.FormatString = "{0:N2}";
            this.colFees.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFees.FieldName = "Fees";
            this.colFees.MinWidth = 15;
            this.colFees.Name = "colFees";
            this.colFees.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colFees.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colFees.OptionsFilter.AllowAutoFilter = false;
            this.colFees.OptionsFilter.AllowFilter = false;
            this.colFees.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colFees.Width = 50;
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
            this.colMemo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colMemo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMemo.OptionsFilter.AllowAutoFilter = false;
            this.colMemo.OptionsFilter.AllowFilter = false;
            this.colMemo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 10;
            this.colMemo.Width = 142;
            // 
            // colDisabled
            // 
            this.colDisabled.AppearanceCell.Options.UseTextOptions = true;
            this.colDisabled.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDisabled.AppearanceHeader.Options.UseTextOptions = true;
            this.colDisabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDisabled.Caption = "停用";
            this.colDisabled.ColumnEdit = this.chkDetailDisabled;
            this.colDisabled.FieldName = "Disabled";
            this.colDisabled.MinWidth = 15;
            this.colDisabled.Name = "colDisabled";
            this.colDisabled.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDisabled.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDisabled.OptionsFilter.AllowAutoFilter = false;
            this.colDisabled.OptionsFilter.AllowFilter = false;
            this.colDisabled.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colDisabled.SummaryItem.DisplayFormat = "{0:C2}";
            this.colDisabled.SummaryItem.FieldName = "Amount";
            this.colDisabled.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDisabled.Width = 54;
            // 
            // chkDetailDisabled
            // 
            this.chkDetailDisabled.AutoHeight = false;
            this.chkDetailDisabled.Name = "chkDetailDisabled";
            this.chkDetailDisabled.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkDetailDisabled.CheckedChanged += new System.EventHandler(this.chkDetailDisabled_CheckedChanged);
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
            this.groupBox1.Controls.Add(this.txtProductID);
            this.groupBox1.Controls.Add(this.lblProductID);
            this.groupBox1.Controls.Add(this.lblProductName);
            this.groupBox1.Controls.Add(this.txtBrand);
            this.groupBox1.Controls.Add(this.txtProductName);
            this.groupBox1.Controls.Add(this.lblBrand);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.chkIsBOM);
            this.groupBox1.Controls.Add(this.txtUnit);
            this.groupBox1.Controls.Add(this.txtBOMName);
            this.groupBox1.Controls.Add(this.txtModelNo);
            this.groupBox1.Controls.Add(this.lblSpec);
            this.groupBox1.Controls.Add(this.lblModelNo);
            this.groupBox1.Controls.Add(this.lblUnit);
            this.groupBox1.Controls.Add(this.txtSpec);
            this.groupBox1.Location = new System.Drawing.Point(7, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(843, 123);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "组装商品信息";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gridInfoDetail);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 212);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(858, 323);
            this.groupBox2.TabIndex = 29;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "组装明细商品";
            // 
            // FrmINFO_ProductBOMEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 560);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnExportDetail);
            this.Controls.Add(this.btnImportDetail);
            this.Controls.Add(this.btnDelDetail);
            this.Controls.Add(this.btnAddDetail);
            this.ModuleGroup = "基本资料";
            this.Name = "FrmINFO_ProductBOMEdit";
            this.TabText = "商品组装设置";
            this.Text = "商品组装设置";
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.btnAddDetail, 0);
            this.Controls.SetChildIndex(this.btnDelDetail, 0);
            this.Controls.SetChildIndex(this.btnImportDetail, 0);
            this.Controls.SetChildIndex(this.btnExportDetail, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDetailDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblProductID;
        private YCMIS.Controls.YCTextBox txtProductID;
        private YCMIS.Controls.YCCheckBox chkIsBOM;
        private System.Windows.Forms.Label label1;
        private YCMIS.Controls.YCTextBox txtBOMName;
        private YCMIS.Controls.YCTextBox txtUnit;
        private System.Windows.Forms.Label lblBrand;
        private YCMIS.Controls.YCTextBox txtBrand;
        private System.Windows.Forms.Label lblSpec;
        private System.Windows.Forms.Label lblUnit;
        private YCMIS.Controls.YCTextBox txtSpec;
        private YCMIS.Controls.YCTextBox txtModelNo;
        private System.Windows.Forms.Label lblModelNo;
        private System.Windows.Forms.Button btnExportDetail;
        private System.Windows.Forms.Button btnImportDetail;
        private System.Windows.Forms.Button btnDelDetail;
        private System.Windows.Forms.Button btnAddDetail;
        private System.Windows.Forms.Label lblProductName;
        private YCMIS.Controls.YCTextBox txtProductName;
        private DevExpress.XtraGrid.GridControl gridInfoDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colSeqNo;
        private DevExpress.XtraGrid.Columns.GridColumn keyOrgID;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCellCheckBox;
        private DevExpress.XtraGrid.Columns.GridColumn colChildrenID;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colModelNo;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnSNo;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colLoss;
        private DevExpress.XtraGrid.Columns.GridColumn colFees;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraGrid.Columns.GridColumn colDisabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkDetailDisabled;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
