namespace AlriVik.Client.Points
{
    partial class FrmCM_PointSettingsEdit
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

        private void InitializeComponent()
        {
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new YCMIS.Controls.YCTextBox();
            this.lblIsEnabled = new System.Windows.Forms.Label();
            this.chkIsEnabled = new YCMIS.Controls.YCCheckBox();
            this.chkIsRemainingAmount = new YCMIS.Controls.YCCheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gridProductInfo = new DevExpress.XtraGrid.GridControl();
            this.griViewProduct = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmSqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.keyOrgID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkChecked = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.keyProductID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPointValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.griViewProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChecked)).BeginInit();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(514, 48);
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(256, 25);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(65, 12);
            this.lblAmount.TabIndex = 3;
            this.lblAmount.Text = "积分设置：";
            // 
            // txtAmount
            // 
            this.txtAmount.AllowNull = false;
            this.txtAmount.DataField = "Amount";
            this.txtAmount.DataName = "1个积分所需金额";
            this.txtAmount.DataType = System.TypeCode.Decimal;
            this.txtAmount.IsLock = false;
            this.txtAmount.IsPrimaryKey = false;
            this.txtAmount.Location = new System.Drawing.Point(318, 21);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(69, 21);
            this.txtAmount.TabIndex = 1;
            // 
            // lblIsEnabled
            // 
            this.lblIsEnabled.AutoSize = true;
            this.lblIsEnabled.Location = new System.Drawing.Point(391, 25);
            this.lblIsEnabled.Name = "lblIsEnabled";
            this.lblIsEnabled.Size = new System.Drawing.Size(47, 12);
            this.lblIsEnabled.TabIndex = 4;
            this.lblIsEnabled.Text = "元积1分";
            // 
            // chkIsEnabled
            // 
            this.chkIsEnabled.AllowNull = true;
            this.chkIsEnabled.AutoSize = true;
            this.chkIsEnabled.Checked = true;
            this.chkIsEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsEnabled.DataField = "IsEnabled";
            this.chkIsEnabled.DataName = "IsEnabled";
            this.chkIsEnabled.DataType = System.TypeCode.SByte;
            this.chkIsEnabled.IsLock = false;
            this.chkIsEnabled.IsPrimaryKey = false;
            this.chkIsEnabled.Location = new System.Drawing.Point(31, 25);
            this.chkIsEnabled.Name = "chkIsEnabled";
            this.chkIsEnabled.Size = new System.Drawing.Size(120, 16);
            this.chkIsEnabled.TabIndex = 2;
            this.chkIsEnabled.Text = "开启客户积分功能";
            this.chkIsEnabled.CheckedChanged += new System.EventHandler(this.chkIsEnabled_CheckedChanged);
            // 
            // chkIsRemainingAmount
            // 
            this.chkIsRemainingAmount.AllowNull = true;
            this.chkIsRemainingAmount.AutoSize = true;
            this.chkIsRemainingAmount.DataField = "IsRemainingAmount";
            this.chkIsRemainingAmount.DataName = "IsRemainingAmount";
            this.chkIsRemainingAmount.DataType = System.TypeCode.SByte;
            this.chkIsRemainingAmount.IsLock = false;
            this.chkIsRemainingAmount.IsPrimaryKey = false;
            this.chkIsRemainingAmount.Location = new System.Drawing.Point(31, 53);
            this.chkIsRemainingAmount.Name = "chkIsRemainingAmount";
            this.chkIsRemainingAmount.Size = new System.Drawing.Size(180, 16);
            this.chkIsRemainingAmount.TabIndex = 3;
            this.chkIsRemainingAmount.Text = "积分剩余金额累计到下次积分";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkIsEnabled);
            this.groupBox1.Controls.Add(this.chkIsRemainingAmount);
            this.groupBox1.Controls.Add(this.lblIsEnabled);
            this.groupBox1.Controls.Add(this.txtAmount);
            this.groupBox1.Controls.Add(this.lblAmount);
            this.groupBox1.Location = new System.Drawing.Point(3, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(484, 82);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "常规积分设置";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.gridProductInfo);
            this.groupBox2.Location = new System.Drawing.Point(4, 128);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(795, 398);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "特殊商品积分设置 （按件计算）";
            // 
            // gridProductInfo
            // 
            this.gridProductInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProductInfo.Location = new System.Drawing.Point(3, 17);
            this.gridProductInfo.MainView = this.griViewProduct;
            this.gridProductInfo.Margin = new System.Windows.Forms.Padding(0);
            this.gridProductInfo.Name = "gridProductInfo";
            this.gridProductInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkChecked});
            this.gridProductInfo.Size = new System.Drawing.Size(789, 378);
            this.gridProductInfo.TabIndex = 9;
            this.gridProductInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.griViewProduct});
            // 
            // griViewProduct
            // 
            this.griViewProduct.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.griViewProduct.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.griViewProduct.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.griViewProduct.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.griViewProduct.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.griViewProduct.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.griViewProduct.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.griViewProduct.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.griViewProduct.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.griViewProduct.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.griViewProduct.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.griViewProduct.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.griViewProduct.Appearance.Empty.Options.UseBackColor = true;
            this.griViewProduct.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 227, 245);
            this.griViewProduct.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 227, 245);
            this.griViewProduct.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.EvenRow.Options.UseBackColor = true;
            this.griViewProduct.Appearance.EvenRow.Options.UseBorderColor = true;
            this.griViewProduct.Appearance.EvenRow.Options.UseForeColor = true;
            this.griViewProduct.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.griViewProduct.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.griViewProduct.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.griViewProduct.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.griViewProduct.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.griViewProduct.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.griViewProduct.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.griViewProduct.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.FilterPanel.Options.UseBackColor = true;
            this.griViewProduct.Appearance.FilterPanel.Options.UseForeColor = true;
            this.griViewProduct.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(117, 136, 122);
            this.griViewProduct.Appearance.FixedLine.Options.UseBackColor = true;
            this.griViewProduct.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.griViewProduct.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.FocusedCell.Options.UseBackColor = true;
            this.griViewProduct.Appearance.FocusedCell.Options.UseForeColor = true;
            this.griViewProduct.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(129, 171, 177);
            this.griViewProduct.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.griViewProduct.Appearance.FocusedRow.Options.UseBackColor = true;
            this.griViewProduct.Appearance.FocusedRow.Options.UseForeColor = true;
            this.griViewProduct.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.griViewProduct.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.griViewProduct.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.FooterPanel.Options.UseBackColor = true;
            this.griViewProduct.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.griViewProduct.Appearance.FooterPanel.Options.UseForeColor = true;
            this.griViewProduct.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(178, 209, 188);
            this.griViewProduct.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(178, 209, 188);
            this.griViewProduct.Appearance.GroupButton.Options.UseBackColor = true;
            this.griViewProduct.Appearance.GroupButton.Options.UseBorderColor = true;
            this.griViewProduct.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(215, 234, 221);
            this.griViewProduct.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(215, 234, 221);
            this.griViewProduct.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.GroupFooter.Options.UseBackColor = true;
            this.griViewProduct.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.griViewProduct.Appearance.GroupFooter.Options.UseForeColor = true;
            this.griViewProduct.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.griViewProduct.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.griViewProduct.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.GroupPanel.Options.UseBackColor = true;
            this.griViewProduct.Appearance.GroupPanel.Options.UseForeColor = true;
            this.griViewProduct.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(215, 234, 221);
            this.griViewProduct.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(215, 234, 221);
            this.griViewProduct.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.GroupRow.Options.UseBackColor = true;
            this.griViewProduct.Appearance.GroupRow.Options.UseBorderColor = true;
            this.griViewProduct.Appearance.GroupRow.Options.UseForeColor = true;
            this.griViewProduct.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.griViewProduct.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.griViewProduct.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.griViewProduct.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.griViewProduct.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.griViewProduct.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(186, 211, 215);
            this.griViewProduct.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(104, 130, 134);
            this.griViewProduct.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.griViewProduct.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.griViewProduct.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(172, 197, 180);
            this.griViewProduct.Appearance.HorzLine.BorderColor = System.Drawing.Color.FromArgb(117, 136, 122);
            this.griViewProduct.Appearance.HorzLine.Options.UseBackColor = true;
            this.griViewProduct.Appearance.HorzLine.Options.UseBorderColor = true;
            this.griViewProduct.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.griViewProduct.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.griViewProduct.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.OddRow.Options.UseBackColor = true;
            this.griViewProduct.Appearance.OddRow.Options.UseBorderColor = true;
            this.griViewProduct.Appearance.OddRow.Options.UseForeColor = true;
            this.griViewProduct.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(250, 250, 240);
            this.griViewProduct.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.griViewProduct.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(104, 130, 134);
            this.griViewProduct.Appearance.Preview.Options.UseBackColor = true;
            this.griViewProduct.Appearance.Preview.Options.UseFont = true;
            this.griViewProduct.Appearance.Preview.Options.UseForeColor = true;
            this.griViewProduct.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.griViewProduct.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.Row.Options.UseBackColor = true;
            this.griViewProduct.Appearance.Row.Options.UseForeColor = true;
            this.griViewProduct.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.griViewProduct.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.griViewProduct.Appearance.RowSeparator.Options.UseBackColor = true;
            this.griViewProduct.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(159, 201, 207);
            this.griViewProduct.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.griViewProduct.Appearance.SelectedRow.Options.UseBackColor = true;
            this.griViewProduct.Appearance.SelectedRow.Options.UseForeColor = true;
            this.griViewProduct.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.griViewProduct.Appearance.TopNewRow.Options.UseBackColor = true;
            this.griViewProduct.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(172, 197, 180);
            this.griViewProduct.Appearance.VertLine.BorderColor = System.Drawing.Color.FromArgb(117, 136, 122);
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
            this.colBrand,
            this.colSpec,
            this.colModelNo,
            this.colUnit,
            this.colPointValue});
            this.griViewProduct.GridControl = this.gridProductInfo;
            this.griViewProduct.Name = "griViewProduct";
            this.griViewProduct.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.griViewProduct.OptionsDetail.EnableMasterViewMode = false;
            this.griViewProduct.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.griViewProduct.OptionsSelection.EnableAppearanceHideSelection = false;
            this.griViewProduct.OptionsSelection.MultiSelect = true;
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
            this.griViewProduct.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.griViewProduct_CellValueChanged);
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
            this.colProductName.Width = 129;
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
            this.colSpec.Width = 100;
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
            this.colModelNo.Width = 105;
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
            this.colUnit.Width = 54;
            // 
            // colPointValue
            // 
            this.colPointValue.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPointValue.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.colPointValue.AppearanceCell.Options.UseBackColor = true;
            this.colPointValue.AppearanceCell.Options.UseForeColor = true;
            this.colPointValue.AppearanceCell.Options.UseTextOptions = true;
            this.colPointValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPointValue.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colPointValue.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colPointValue.AppearanceHeader.Options.UseFont = true;
            this.colPointValue.AppearanceHeader.Options.UseForeColor = true;
            this.colPointValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colPointValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPointValue.Caption = "单件消费积分";
            this.colPointValue.DisplayFormat.FormatString = "{0:N2}";
            this.colPointValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPointValue.FieldName = "PointValueFormat";
            this.colPointValue.MinWidth = 15;
            this.colPointValue.Name = "colPointValue";
            this.colPointValue.ToolTip = "消费1件商品所积分值";
            this.colPointValue.Visible = true;
            this.colPointValue.VisibleIndex = 8;
            this.colPointValue.Width = 86;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(583, 99);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(118, 27);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = "添加特殊积分商品";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(722, 99);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(68, 27);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // FrmCM_PointSettingsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 553);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmCM_PointSettingsEdit";
            this.TabText = "客户积分设置";
            this.Text = "客户积分设置";
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridProductInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.griViewProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChecked)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblAmount;
        private YCMIS.Controls.YCTextBox txtAmount;
        private System.Windows.Forms.Label lblIsEnabled;
        private YCMIS.Controls.YCCheckBox chkIsEnabled;
        private YCMIS.Controls.YCCheckBox chkIsRemainingAmount;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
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
        private DevExpress.XtraGrid.Columns.GridColumn colPointValue;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
    }
}
