namespace AlriVik.Client.UserControls
{
    partial class ctrlProductList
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pager1 = new Pager();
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
            this.colStorageLowAlert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorageHighAlert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepairPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.griViewProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChecked)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pager1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gridProductInfo, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(810, 509);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pager1
            // 
            this.pager1.AutoSize = true;
            this.pager1.BackColor = System.Drawing.Color.Azure;
            this.pager1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pager1.ItemCount = 0;
            this.pager1.Location = new System.Drawing.Point(3, 481);
            this.pager1.Name = "pager1";
            this.pager1.PageCount = 0;
            this.pager1.PageCurrent = 1;
            this.pager1.PageSize = 30;
            this.pager1.Size = new System.Drawing.Size(804, 25);
            this.pager1.TabIndex = 3;
            this.pager1.PageChanged += new System.EventHandler(this.pager1_PageChanged);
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
            this.gridProductInfo.Size = new System.Drawing.Size(810, 478);
            this.gridProductInfo.TabIndex = 2;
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
            this.griViewProduct.ColumnPanelRowHeight = 23;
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
            this.colStorageLowAlert,
            this.colStorageHighAlert,
            this.colRepairPeriod,
            this.colMemo,
            this.colDisabled});
            this.griViewProduct.GridControl = this.gridProductInfo;
            this.griViewProduct.Name = "griViewProduct";
            this.griViewProduct.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.griViewProduct.OptionsDetail.EnableMasterViewMode = false;
            this.griViewProduct.OptionsSelection.MultiSelect = true;
            this.griViewProduct.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.griViewProduct.OptionsView.ColumnAutoWidth = false;
            this.griViewProduct.OptionsView.EnableAppearanceEvenRow = true;
            this.griViewProduct.OptionsView.EnableAppearanceOddRow = true;
            this.griViewProduct.OptionsView.ShowGroupPanel = false;
            this.griViewProduct.OptionsView.ShowIndicator = false;
            this.griViewProduct.PaintStyleName = "Flat";
            this.griViewProduct.RowHeight = 23;
            this.griViewProduct.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.griViewProduct.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.griViewProduct_CustomDrawCell);
            this.griViewProduct.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.griViewProduct_CustomUnboundColumnData);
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
            this.keyOrgID.Caption = "OrgID";
            this.keyOrgID.FieldName = "OrgID";
            this.keyOrgID.MinWidth = 15;
            this.keyOrgID.Name = "keyOrgID";
            this.keyOrgID.OptionsColumn.AllowEdit = false;
            this.keyOrgID.OptionsColumn.ReadOnly = true;
            this.keyOrgID.Width = 44;
            // 
            // colCheck
            // 
            this.colCheck.AppearanceHeader.Options.UseTextOptions = true;
            this.colCheck.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCheck.Caption = "选择";
            this.colCheck.ColumnEdit = this.chkChecked;
            this.colCheck.FieldName = "Checked";
            this.colCheck.Name = "colCheck";
            this.colCheck.OptionsColumn.AllowSize = false;
            this.colCheck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCheck.OptionsColumn.FixedWidth = true;
            this.colCheck.OptionsFilter.AllowAutoFilter = false;
            this.colCheck.OptionsFilter.AllowFilter = false;
            this.colCheck.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colCheck.Visible = true;
            this.colCheck.VisibleIndex = 0;
            this.colCheck.Width = 39;
            // 
            // chkChecked
            // 
            this.chkChecked.AutoHeight = false;
            this.chkChecked.Name = "chkChecked";
            this.chkChecked.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkChecked.CheckStateChanged += new System.EventHandler(this.chkChecked_CheckStateChanged);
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
            this.keyProductID.Width = 68;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "商品名称";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.MinWidth = 15;
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.OptionsColumn.ReadOnly = true;
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 3;
            this.colProductName.Width = 68;
            // 
            // colPYCode
            // 
            this.colPYCode.Caption = "拼音码";
            this.colPYCode.FieldName = "PYCode";
            this.colPYCode.MinWidth = 15;
            this.colPYCode.Name = "colPYCode";
            this.colPYCode.OptionsColumn.AllowEdit = false;
            this.colPYCode.OptionsColumn.ReadOnly = true;
            this.colPYCode.Visible = true;
            this.colPYCode.VisibleIndex = 4;
            this.colPYCode.Width = 52;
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
            this.colBrand.VisibleIndex = 5;
            this.colBrand.Width = 52;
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
            this.colSpec.VisibleIndex = 6;
            this.colSpec.Width = 52;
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
            this.colModelNo.VisibleIndex = 7;
            this.colModelNo.Width = 52;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "UnitBasic";
            this.colUnit.MinWidth = 15;
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowEdit = false;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 8;
            this.colUnit.Width = 52;
            // 
            // colBarCode
            // 
            this.colBarCode.Caption = "条码";
            this.colBarCode.FieldName = "BarCode";
            this.colBarCode.MinWidth = 15;
            this.colBarCode.Name = "colBarCode";
            this.colBarCode.OptionsColumn.AllowEdit = false;
            this.colBarCode.OptionsColumn.ReadOnly = true;
            this.colBarCode.Width = 81;
            // 
            // colStorageLowAlert
            // 
            this.colStorageLowAlert.Caption = "库存下限";
            this.colStorageLowAlert.FieldName = "StorageLowAlert";
            this.colStorageLowAlert.MinWidth = 15;
            this.colStorageLowAlert.Name = "colStorageLowAlert";
            this.colStorageLowAlert.OptionsColumn.AllowEdit = false;
            this.colStorageLowAlert.OptionsColumn.ReadOnly = true;
            this.colStorageLowAlert.Visible = true;
            this.colStorageLowAlert.VisibleIndex = 9;
            this.colStorageLowAlert.Width = 72;
            // 
            // colStorageHighAlert
            // 
            this.colStorageHighAlert.Caption = "库存上限";
            this.colStorageHighAlert.FieldName = "StorageHighAlert";
            this.colStorageHighAlert.MinWidth = 15;
            this.colStorageHighAlert.Name = "colStorageHighAlert";
            this.colStorageHighAlert.OptionsColumn.AllowEdit = false;
            this.colStorageHighAlert.OptionsColumn.ReadOnly = true;
            this.colStorageHighAlert.Visible = true;
            this.colStorageHighAlert.VisibleIndex = 10;
            this.colStorageHighAlert.Width = 84;
            // 
            // colRepairPeriod
            // 
            this.colRepairPeriod.Caption = "保修期";
            this.colRepairPeriod.FieldName = "RepairPeriod";
            this.colRepairPeriod.MinWidth = 15;
            this.colRepairPeriod.Name = "colRepairPeriod";
            this.colRepairPeriod.OptionsColumn.AllowEdit = false;
            this.colRepairPeriod.OptionsColumn.ReadOnly = true;
            this.colRepairPeriod.Visible = true;
            this.colRepairPeriod.VisibleIndex = 11;
            this.colRepairPeriod.Width = 52;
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
            this.colMemo.Width = 52;
            // 
            // colDisabled
            // 
            this.colDisabled.AppearanceCell.Options.UseTextOptions = true;
            this.colDisabled.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDisabled.AppearanceHeader.Options.UseTextOptions = true;
            this.colDisabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDisabled.Caption = "停用";
            this.colDisabled.FieldName = "Disabled;";
            this.colDisabled.MinWidth = 15;
            this.colDisabled.Name = "colDisabled";
            this.colDisabled.OptionsColumn.AllowEdit = false;
            this.colDisabled.OptionsColumn.ReadOnly = true;
            this.colDisabled.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colDisabled.Visible = true;
            this.colDisabled.VisibleIndex = 13;
            this.colDisabled.Width = 52;
            // 
            // ctrlProductList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctrlProductList";
            this.Size = new System.Drawing.Size(810, 509);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.griViewProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChecked)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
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
        private DevExpress.XtraGrid.Columns.GridColumn colStorageLowAlert;
        private DevExpress.XtraGrid.Columns.GridColumn colStorageHighAlert;
        private DevExpress.XtraGrid.Columns.GridColumn colRepairPeriod;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraGrid.Columns.GridColumn colDisabled;
        private Pager pager1;
    }
}
