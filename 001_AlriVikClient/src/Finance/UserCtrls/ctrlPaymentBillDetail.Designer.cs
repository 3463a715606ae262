namespace AlriVik.Client.Finance.UserCtrls
{
    partial class ctrlPaymentBillDetail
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridInfoDetail = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmSqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.keyOrgID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckBox = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colItemQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnItemSNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colItemAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalancedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnBalanceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReduceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colSerialNoList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnBalanceAll = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnShortcutPrice = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.picProgress = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChecked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnItemSNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBalanceAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShortcutPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // gridInfoDetail
            // 
            this.gridInfoDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInfoDetail.Location = new System.Drawing.Point(0, 0);
            this.gridInfoDetail.MainView = this.gridViewDetail;
            this.gridInfoDetail.Margin = new System.Windows.Forms.Padding(0);
            this.gridInfoDetail.Name = "gridInfoDetail";
            this.gridInfoDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkChecked,
            this.repositoryItemMemoEdit1,
            this.btnSNo,
            this.btnBalanceAll,
            this.btnItemSNo,
            this.btnShortcutPrice});
            this.gridInfoDetail.Size = new System.Drawing.Size(1062, 429);
            this.gridInfoDetail.TabIndex = 10;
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
            this.gridViewDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewDetail.ColumnPanelRowHeight = 25;
            this.gridViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmSqNo,
            this.keyOrgID,
            this.colCheckBox,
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
            this.colItemQuantity,
            this.colItemAmount,
            this.colBalancedAmount,
            this.colUnBalanceAmount,
            this.colPrice,
            this.colReduceAmount,
            this.colAmount,
            this.colQuantity,
            this.colSerialNoList,
            this.colMemo});
            this.gridViewDetail.GridControl = this.gridInfoDetail;
            this.gridViewDetail.GroupCount = 1;
            this.gridViewDetail.GroupRowHeight = 25;
            this.gridViewDetail.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ItemQuantity", this.colItemQuantity, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ItemAmount", this.colItemAmount, "{0:C2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BalancedAmount", this.colBalancedAmount, "{0:C2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ReduceAmount", this.colReduceAmount, "{0:C2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", this.colAmount, "{0:C2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", this.colQuantity, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UnBalanceAmount;", this.colUnBalanceAmount, "{0:C2}")});
            this.gridViewDetail.Name = "gridViewDetail";
            this.gridViewDetail.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewDetail.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gridViewDetail.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewDetail.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewDetail.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewDetail.OptionsSelection.MultiSelect = true;
            this.gridViewDetail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewDetail.OptionsView.ColumnAutoWidth = false;
            this.gridViewDetail.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDetail.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewDetail.OptionsView.RowAutoHeight = true;
            this.gridViewDetail.OptionsView.ShowFooter = true;
            this.gridViewDetail.OptionsView.ShowGroupPanel = false;
            this.gridViewDetail.OptionsView.ShowIndicator = false;
            this.gridViewDetail.PaintStyleName = "Flat";
            this.gridViewDetail.RowHeight = 25;
            this.gridViewDetail.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridViewDetail.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.keyBillID, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewDetail.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridViewDetail_CustomDrawColumnHeader);
            this.gridViewDetail.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewDetail_CustomRowCellEdit);
            this.gridViewDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewDetail_CellValueChanged);
            this.gridViewDetail.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewDetail_CustomUnboundColumnData);
            this.gridViewDetail.Click += new System.EventHandler(this.gridViewDetail_Click);
            // 
            // clmSqNo
            // 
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
            // colCheckBox
            // 
            this.colCheckBox.AppearanceHeader.Options.UseTextOptions = true;
            this.colCheckBox.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCheckBox.ColumnEdit = this.chkChecked;
            this.colCheckBox.FieldName = "Checked";
            this.colCheckBox.Name = "colCheckBox";
            this.colCheckBox.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCheckBox.OptionsColumn.AllowIncrementalSearch = false;
            this.colCheckBox.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCheckBox.OptionsColumn.AllowMove = false;
            this.colCheckBox.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCheckBox.OptionsColumn.ShowCaption = false;
            this.colCheckBox.OptionsFilter.AllowAutoFilter = false;
            this.colCheckBox.OptionsFilter.AllowFilter = false;
            this.colCheckBox.Visible = true;
            this.colCheckBox.VisibleIndex = 0;
            this.colCheckBox.Width = 39;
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
            this.colBizType.VisibleIndex = 2;
            // 
            // colBillDate
            // 
            this.colBillDate.Caption = "制单日期";
            this.colBillDate.FieldName = "BillDate";
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.OptionsColumn.AllowEdit = false;
            this.colBillDate.OptionsColumn.ReadOnly = true;
            this.colBillDate.Visible = true;
            this.colBillDate.VisibleIndex = 3;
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
            this.colProductName.VisibleIndex = 4;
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
            this.colSpec.VisibleIndex = 5;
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
            this.colModelNo.VisibleIndex = 6;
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
            this.colUnit.VisibleIndex = 7;
            this.colUnit.Width = 50;
            // 
            // colItemQuantity
            // 
            this.colItemQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colItemQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colItemQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colItemQuantity.Caption = "数量";
            this.colItemQuantity.ColumnEdit = this.btnItemSNo;
            this.colItemQuantity.DisplayFormat.FormatString = "{0:N2}";
            this.colItemQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colItemQuantity.FieldName = "ItemQuantity";
            this.colItemQuantity.Name = "colItemQuantity";
            this.colItemQuantity.OptionsColumn.ReadOnly = true;
            this.colItemQuantity.SummaryItem.DisplayFormat = "{0:N2}";
            this.colItemQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colItemQuantity.Visible = true;
            this.colItemQuantity.VisibleIndex = 8;
            this.colItemQuantity.Width = 63;
            // 
            // btnItemSNo
            // 
            this.btnItemSNo.AutoHeight = false;
            this.btnItemSNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnItemSNo.Name = "btnItemSNo";
            this.btnItemSNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnItemSNo_ButtonClick);
            // 
            // colItemAmount
            // 
            this.colItemAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colItemAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colItemAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colItemAmount.Caption = "金额";
            this.colItemAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colItemAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colItemAmount.FieldName = "ItemAmount";
            this.colItemAmount.Name = "colItemAmount";
            this.colItemAmount.OptionsColumn.AllowEdit = false;
            this.colItemAmount.OptionsColumn.ReadOnly = true;
            this.colItemAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colItemAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colItemAmount.Visible = true;
            this.colItemAmount.VisibleIndex = 9;
            this.colItemAmount.Width = 86;
            // 
            // colBalancedAmount
            // 
            this.colBalancedAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colBalancedAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBalancedAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colBalancedAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBalancedAmount.Caption = "已核销金额";
            this.colBalancedAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colBalancedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBalancedAmount.FieldName = "BalancedAmount";
            this.colBalancedAmount.Name = "colBalancedAmount";
            this.colBalancedAmount.OptionsColumn.AllowEdit = false;
            this.colBalancedAmount.OptionsColumn.ReadOnly = true;
            this.colBalancedAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colBalancedAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colUnBalanceAmount
            // 
            this.colUnBalanceAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colUnBalanceAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUnBalanceAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnBalanceAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUnBalanceAmount.Caption = "未核销金额";
            this.colUnBalanceAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colUnBalanceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colUnBalanceAmount.FieldName = "UnBalanceAmount;";
            this.colUnBalanceAmount.Name = "colUnBalanceAmount";
            this.colUnBalanceAmount.OptionsColumn.ReadOnly = true;
            this.colUnBalanceAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colUnBalanceAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colUnBalanceAmount.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colUnBalanceAmount.Visible = true;
            this.colUnBalanceAmount.VisibleIndex = 10;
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
            this.colPrice.Caption = "核销价格";
            this.colPrice.DisplayFormat.FormatString = "{0:C2}";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.colPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPrice.OptionsFilter.AllowAutoFilter = false;
            this.colPrice.OptionsFilter.AllowFilter = false;
            this.colPrice.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 13;
            this.colPrice.Width = 71;
            // 
            // colReduceAmount
            // 
            this.colReduceAmount.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colReduceAmount.AppearanceCell.Options.UseBackColor = true;
            this.colReduceAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colReduceAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colReduceAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colReduceAmount.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colReduceAmount.AppearanceHeader.Options.UseFont = true;
            this.colReduceAmount.AppearanceHeader.Options.UseForeColor = true;
            this.colReduceAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colReduceAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colReduceAmount.Caption = "优惠金额";
            this.colReduceAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colReduceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colReduceAmount.FieldName = "ReduceAmount";
            this.colReduceAmount.Name = "colReduceAmount";
            this.colReduceAmount.OptionsColumn.AllowIncrementalSearch = false;
            this.colReduceAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colReduceAmount.OptionsFilter.AllowAutoFilter = false;
            this.colReduceAmount.OptionsFilter.AllowFilter = false;
            this.colReduceAmount.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colReduceAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colReduceAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colReduceAmount.Visible = true;
            this.colReduceAmount.VisibleIndex = 12;
            this.colReduceAmount.Width = 66;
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
            this.colAmount.Caption = "核销金额";
            this.colAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmount.FieldName = "Amount";
            this.colAmount.MinWidth = 15;
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowIncrementalSearch = false;
            this.colAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAmount.OptionsFilter.AllowAutoFilter = false;
            this.colAmount.OptionsFilter.AllowFilter = false;
            this.colAmount.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 11;
            this.colAmount.Width = 81;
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
            this.colQuantity.Caption = "核销数量";
            this.colQuantity.ColumnEdit = this.btnSNo;
            this.colQuantity.DisplayFormat.FormatString = "{0:N2}";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 15;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowIncrementalSearch = false;
            this.colQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantity.OptionsFilter.AllowAutoFilter = false;
            this.colQuantity.OptionsFilter.AllowFilter = false;
            this.colQuantity.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N2}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 14;
            this.colQuantity.Width = 64;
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
            this.colSerialNoList.AppearanceCell.Options.UseTextOptions = true;
            this.colSerialNoList.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colSerialNoList.Caption = "核销序列号";
            this.colSerialNoList.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colSerialNoList.FieldName = "SerialNoList;";
            this.colSerialNoList.Name = "colSerialNoList";
            this.colSerialNoList.OptionsColumn.ReadOnly = true;
            this.colSerialNoList.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colSerialNoList.Visible = true;
            this.colSerialNoList.VisibleIndex = 15;
            this.colSerialNoList.Width = 123;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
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
            this.colMemo.OptionsColumn.AllowIncrementalSearch = false;
            this.colMemo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMemo.OptionsFilter.AllowAutoFilter = false;
            this.colMemo.OptionsFilter.AllowFilter = false;
            this.colMemo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 16;
            this.colMemo.Width = 145;
            // 
            // btnBalanceAll
            // 
            this.btnBalanceAll.AutoHeight = false;
            this.btnBalanceAll.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, ">", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnBalanceAll.Name = "btnBalanceAll";
            this.btnBalanceAll.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnBalanceAll_ButtonClick);
            // 
            // btnShortcutPrice
            // 
            this.btnShortcutPrice.AutoHeight = false;
            this.btnShortcutPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnShortcutPrice.Name = "btnShortcutPrice";
            this.btnShortcutPrice.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnShortcutPrice.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnShortcutPrice_ButtonClick);
            // 
            // picProgress
            // 
            this.picProgress.Image = global::AlriVik.Client.Properties.Resources.Processing;
            this.picProgress.Location = new System.Drawing.Point(459, 207);
            this.picProgress.Name = "picProgress";
            this.picProgress.Size = new System.Drawing.Size(145, 15);
            this.picProgress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picProgress.TabIndex = 11;
            this.picProgress.TabStop = false;
            this.picProgress.Visible = false;
            // 
            // ctrlPaymentBillDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picProgress);
            this.Controls.Add(this.gridInfoDetail);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ctrlPaymentBillDetail";
            this.Size = new System.Drawing.Size(1062, 429);
            this.Load += new System.EventHandler(this.ctrlPaymentBillDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChecked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnItemSNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBalanceAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShortcutPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridInfoDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn clmSqNo;
        private DevExpress.XtraGrid.Columns.GridColumn keyOrgID;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkChecked;
        private DevExpress.XtraGrid.Columns.GridColumn keyBillID;
        private DevExpress.XtraGrid.Columns.GridColumn colBizType;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillCode;
        private DevExpress.XtraGrid.Columns.GridColumn colClientID;
        private DevExpress.XtraGrid.Columns.GridColumn colClientName;
        private DevExpress.XtraGrid.Columns.GridColumn keyProductID;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colModelNo;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colItemQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNoList;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colItemAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBalancedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colReduceAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        protected System.Windows.Forms.PictureBox picProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnSNo;
        private DevExpress.XtraGrid.Columns.GridColumn colUnBalanceAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnBalanceAll;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnItemSNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnShortcutPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
    }
}
