namespace AlriVik.Client.Reports
{
    partial class FrmSalesBalanceDetailReport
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkChecked = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.clmSqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.keyOrgID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.keyBillID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHandlerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHandlerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBizType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalancedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReduceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialNoList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colItemAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemBalancedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemBalancedReduceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalancedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalancedSerialNoList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pager1 = new AlriVik.Client.UserControls.Pager();
            this.ctrlSearchBar1 = new AlriVik.Client.UserControls.ctrlSearchBar();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu销售退货 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu收款核销 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridInfo = new DevExpress.XtraGrid.GridControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChecked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfo)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridView1.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridView1.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(245)))));
            this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(245)))));
            this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridView1.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridView1.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridView1.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(136)))), ((int)(((byte)(122)))));
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(171)))), ((int)(((byte)(177)))));
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridView1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(209)))), ((int)(((byte)(188)))));
            this.gridView1.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(209)))), ((int)(((byte)(188)))));
            this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(234)))), ((int)(((byte)(221)))));
            this.gridView1.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(234)))), ((int)(((byte)(221)))));
            this.gridView1.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridView1.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(234)))), ((int)(((byte)(221)))));
            this.gridView1.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(234)))), ((int)(((byte)(221)))));
            this.gridView1.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(211)))), ((int)(((byte)(215)))));
            this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(130)))), ((int)(((byte)(134)))));
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(197)))), ((int)(((byte)(180)))));
            this.gridView1.Appearance.HorzLine.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(136)))), ((int)(((byte)(122)))));
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.HorzLine.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(240)))));
            this.gridView1.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridView1.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(130)))), ((int)(((byte)(134)))));
            this.gridView1.Appearance.Preview.Options.UseBackColor = true;
            this.gridView1.Appearance.Preview.Options.UseFont = true;
            this.gridView1.Appearance.Preview.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridView1.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(201)))), ((int)(((byte)(207)))));
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(197)))), ((int)(((byte)(180)))));
            this.gridView1.Appearance.VertLine.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(136)))), ((int)(((byte)(122)))));
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView1.Appearance.VertLine.Options.UseBorderColor = true;
            this.gridView1.ColumnPanelRowHeight = 25;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colChecked,
            this.clmSqNo,
            this.keyOrgID,
            this.keyBillID,
            this.colBillDate,
            this.colPaymentPeriod,
            this.colClientID,
            this.colClientName,
            this.colHandlerID,
            this.colHandlerName,
            this.colBizType,
            this.colAmount,
            this.colBalancedAmount,
            this.colReduceAmount,
            this.colProductID,
            this.colProductName,
            this.colBrand,
            this.colSpec,
            this.colModelNo,
            this.colUnit,
            this.colQuantity,
            this.colSerialNoList,
            this.colItemAmount,
            this.colItemBalancedAmount,
            this.colItemBalancedReduceAmount,
            this.colBalancedQuantity,
            this.colBalancedSerialNoList,
            this.colMemo});
            this.gridView1.GridControl = this.gridInfo;
            this.gridView1.GroupCount = 1;
            this.gridView1.GroupRowHeight = 25;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity;", this.colQuantity, "{0:N2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ItemAmount", this.colItemAmount, "{0:C2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ItemBalancedAmount", this.colItemBalancedAmount, "{0:C2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ItemBalancedReduceAmount", this.colItemBalancedReduceAmount, "{0:C2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BalancedQuantity;", this.colBalancedQuantity, "{0:N2}")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.PaintStyleName = "Flat";
            this.gridView1.RowHeight = 25;
            this.gridView1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colClientName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseMove);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colChecked
            // 
            this.colChecked.Caption = "勾选";
            this.colChecked.ColumnEdit = this.chkChecked;
            this.colChecked.FieldName = "Checked";
            this.colChecked.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colChecked.Name = "colChecked";
            this.colChecked.OptionsColumn.AllowIncrementalSearch = false;
            this.colChecked.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colChecked.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colChecked.OptionsColumn.ShowCaption = false;
            this.colChecked.OptionsFilter.AllowAutoFilter = false;
            this.colChecked.OptionsFilter.AllowFilter = false;
            this.colChecked.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colChecked.Visible = true;
            this.colChecked.VisibleIndex = 0;
            this.colChecked.Width = 48;
            // 
            // chkChecked
            // 
            this.chkChecked.AutoHeight = false;
            this.chkChecked.Name = "chkChecked";
            this.chkChecked.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkChecked.CheckedChanged += new System.EventHandler(this.chkChecked_CheckedChanged);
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
            this.clmSqNo.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.clmSqNo.Name = "clmSqNo";
            this.clmSqNo.OptionsColumn.AllowEdit = false;
            this.clmSqNo.OptionsColumn.ReadOnly = true;
            this.clmSqNo.OptionsFilter.AllowAutoFilter = false;
            this.clmSqNo.OptionsFilter.AllowFilter = false;
            this.clmSqNo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.clmSqNo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.clmSqNo.Visible = true;
            this.clmSqNo.VisibleIndex = 1;
            this.clmSqNo.Width = 50;
            // 
            // keyOrgID
            // 
            this.keyOrgID.Caption = "组织编号";
            this.keyOrgID.FieldName = "OrgID";
            this.keyOrgID.MinWidth = 15;
            this.keyOrgID.Name = "keyOrgID";
            this.keyOrgID.OptionsColumn.AllowEdit = false;
            this.keyOrgID.OptionsColumn.ReadOnly = true;
            this.keyOrgID.Width = 52;
            // 
            // keyBillID
            // 
            this.keyBillID.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.keyBillID.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.keyBillID.AppearanceCell.Options.UseFont = true;
            this.keyBillID.AppearanceCell.Options.UseForeColor = true;
            this.keyBillID.Caption = "单据编号";
            this.keyBillID.FieldName = "BillID";
            this.keyBillID.MinWidth = 15;
            this.keyBillID.Name = "keyBillID";
            this.keyBillID.OptionsColumn.AllowEdit = false;
            this.keyBillID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.keyBillID.OptionsColumn.ReadOnly = true;
            this.keyBillID.Visible = true;
            this.keyBillID.VisibleIndex = 2;
            this.keyBillID.Width = 79;
            // 
            // colBillDate
            // 
            this.colBillDate.Caption = "单据日期";
            this.colBillDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colBillDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colBillDate.FieldName = "BillDate";
            this.colBillDate.GroupFormat.FormatString = "yyyy-MM-dd";
            this.colBillDate.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colBillDate.MinWidth = 15;
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.OptionsColumn.AllowEdit = false;
            this.colBillDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBillDate.OptionsColumn.ReadOnly = true;
            this.colBillDate.Visible = true;
            this.colBillDate.VisibleIndex = 4;
            this.colBillDate.Width = 83;
            // 
            // colPaymentPeriod
            // 
            this.colPaymentPeriod.Caption = "账期";
            this.colPaymentPeriod.FieldName = "PaymentPeriod;";
            this.colPaymentPeriod.Name = "colPaymentPeriod";
            this.colPaymentPeriod.OptionsColumn.AllowEdit = false;
            this.colPaymentPeriod.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPaymentPeriod.OptionsColumn.ReadOnly = true;
            this.colPaymentPeriod.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.colPaymentPeriod.Visible = true;
            this.colPaymentPeriod.VisibleIndex = 5;
            // 
            // colClientID
            // 
            this.colClientID.Caption = "客户编号";
            this.colClientID.FieldName = "ClientID";
            this.colClientID.MinWidth = 15;
            this.colClientID.Name = "colClientID";
            this.colClientID.OptionsColumn.AllowEdit = false;
            this.colClientID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colClientID.OptionsColumn.ReadOnly = true;
            this.colClientID.Width = 52;
            // 
            // colClientName
            // 
            this.colClientName.Caption = "客户名称";
            this.colClientName.FieldName = "ClientName";
            this.colClientName.Name = "colClientName";
            this.colClientName.OptionsColumn.AllowEdit = false;
            this.colClientName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colClientName.OptionsColumn.ReadOnly = true;
            // 
            // colHandlerID
            // 
            this.colHandlerID.Caption = "经手人编号";
            this.colHandlerID.FieldName = "HandlerID";
            this.colHandlerID.MinWidth = 15;
            this.colHandlerID.Name = "colHandlerID";
            this.colHandlerID.OptionsColumn.AllowEdit = false;
            this.colHandlerID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colHandlerID.OptionsColumn.ReadOnly = true;
            this.colHandlerID.Width = 89;
            // 
            // colHandlerName
            // 
            this.colHandlerName.Caption = "经手人";
            this.colHandlerName.FieldName = "HandlerName";
            this.colHandlerName.Name = "colHandlerName";
            this.colHandlerName.OptionsColumn.AllowEdit = false;
            this.colHandlerName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colHandlerName.OptionsColumn.ReadOnly = true;
            this.colHandlerName.Visible = true;
            this.colHandlerName.VisibleIndex = 23;
            // 
            // colBizType
            // 
            this.colBizType.Caption = "业务类型";
            this.colBizType.FieldName = "BizType;";
            this.colBizType.MinWidth = 15;
            this.colBizType.Name = "colBizType";
            this.colBizType.OptionsColumn.AllowEdit = false;
            this.colBizType.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBizType.OptionsColumn.ReadOnly = true;
            this.colBizType.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colBizType.Visible = true;
            this.colBizType.VisibleIndex = 3;
            this.colBizType.Width = 79;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "应收金额";
            this.colAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.MinWidth = 15;
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Tag = "IsNegative";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 6;
            this.colAmount.Width = 78;
            // 
            // colBalancedAmount
            // 
            this.colBalancedAmount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.colBalancedAmount.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.colBalancedAmount.AppearanceCell.Options.UseFont = true;
            this.colBalancedAmount.AppearanceCell.Options.UseForeColor = true;
            this.colBalancedAmount.Caption = "已核销金额";
            this.colBalancedAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colBalancedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBalancedAmount.FieldName = "BalancedAmount";
            this.colBalancedAmount.MinWidth = 15;
            this.colBalancedAmount.Name = "colBalancedAmount";
            this.colBalancedAmount.OptionsColumn.AllowEdit = false;
            this.colBalancedAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colBalancedAmount.OptionsColumn.ReadOnly = true;
            this.colBalancedAmount.Tag = "IsNegative";
            this.colBalancedAmount.Visible = true;
            this.colBalancedAmount.VisibleIndex = 7;
            this.colBalancedAmount.Width = 98;
            // 
            // colReduceAmount
            // 
            this.colReduceAmount.Caption = "优惠金额";
            this.colReduceAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colReduceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colReduceAmount.FieldName = "ReduceAmount";
            this.colReduceAmount.MinWidth = 15;
            this.colReduceAmount.Name = "colReduceAmount";
            this.colReduceAmount.OptionsColumn.AllowEdit = false;
            this.colReduceAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colReduceAmount.OptionsColumn.ReadOnly = true;
            this.colReduceAmount.Tag = "IsNegative";
            this.colReduceAmount.Visible = true;
            this.colReduceAmount.VisibleIndex = 8;
            this.colReduceAmount.Width = 76;
            // 
            // colProductID
            // 
            this.colProductID.Caption = "商品编号";
            this.colProductID.FieldName = "ProductID";
            this.colProductID.MinWidth = 15;
            this.colProductID.Name = "colProductID";
            this.colProductID.OptionsColumn.AllowEdit = false;
            this.colProductID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProductID.OptionsColumn.ReadOnly = true;
            this.colProductID.Visible = true;
            this.colProductID.VisibleIndex = 9;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "品名";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.MinWidth = 15;
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProductName.OptionsColumn.ReadOnly = true;
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 10;
            this.colProductName.Width = 52;
            // 
            // colBrand
            // 
            this.colBrand.Caption = "品牌";
            this.colBrand.FieldName = "Brand";
            this.colBrand.MinWidth = 15;
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.AllowEdit = false;
            this.colBrand.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBrand.OptionsColumn.ReadOnly = true;
            this.colBrand.Visible = true;
            this.colBrand.VisibleIndex = 11;
            this.colBrand.Width = 80;
            // 
            // colSpec
            // 
            this.colSpec.Caption = "规格";
            this.colSpec.FieldName = "Spec";
            this.colSpec.MinWidth = 15;
            this.colSpec.Name = "colSpec";
            this.colSpec.OptionsColumn.AllowEdit = false;
            this.colSpec.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSpec.OptionsColumn.ReadOnly = true;
            this.colSpec.Visible = true;
            this.colSpec.VisibleIndex = 12;
            this.colSpec.Width = 70;
            // 
            // colModelNo
            // 
            this.colModelNo.Caption = "型号";
            this.colModelNo.FieldName = "ModelNo";
            this.colModelNo.MinWidth = 15;
            this.colModelNo.Name = "colModelNo";
            this.colModelNo.OptionsColumn.AllowEdit = false;
            this.colModelNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colModelNo.OptionsColumn.ReadOnly = true;
            this.colModelNo.Visible = true;
            this.colModelNo.VisibleIndex = 13;
            this.colModelNo.Width = 85;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.MinWidth = 15;
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowEdit = false;
            this.colUnit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 14;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.DisplayFormat.FormatString = "{0:N2}";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity;";
            this.colQuantity.MinWidth = 15;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N2}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 16;
            this.colQuantity.Width = 62;
            // 
            // colSerialNoList
            // 
            this.colSerialNoList.AppearanceCell.Options.UseTextOptions = true;
            this.colSerialNoList.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colSerialNoList.Caption = "序列号";
            this.colSerialNoList.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colSerialNoList.FieldName = "SerialNoList;";
            this.colSerialNoList.Name = "colSerialNoList";
            this.colSerialNoList.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSerialNoList.OptionsColumn.ReadOnly = true;
            this.colSerialNoList.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colSerialNoList.Visible = true;
            this.colSerialNoList.VisibleIndex = 15;
            this.colSerialNoList.Width = 151;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colItemAmount
            // 
            this.colItemAmount.Caption = "明细金额";
            this.colItemAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colItemAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colItemAmount.FieldName = "ItemAmount";
            this.colItemAmount.Name = "colItemAmount";
            this.colItemAmount.OptionsColumn.AllowEdit = false;
            this.colItemAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colItemAmount.OptionsColumn.ReadOnly = true;
            this.colItemAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colItemAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colItemAmount.Visible = true;
            this.colItemAmount.VisibleIndex = 17;
            this.colItemAmount.Width = 83;
            // 
            // colItemBalancedAmount
            // 
            this.colItemBalancedAmount.Caption = "明细核销金额";
            this.colItemBalancedAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colItemBalancedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colItemBalancedAmount.FieldName = "ItemBalancedAmount";
            this.colItemBalancedAmount.MinWidth = 15;
            this.colItemBalancedAmount.Name = "colItemBalancedAmount";
            this.colItemBalancedAmount.OptionsColumn.AllowEdit = false;
            this.colItemBalancedAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colItemBalancedAmount.OptionsColumn.ReadOnly = true;
            this.colItemBalancedAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colItemBalancedAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colItemBalancedAmount.Visible = true;
            this.colItemBalancedAmount.VisibleIndex = 18;
            this.colItemBalancedAmount.Width = 91;
            // 
            // colItemBalancedReduceAmount
            // 
            this.colItemBalancedReduceAmount.Caption = "明细优惠金额";
            this.colItemBalancedReduceAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colItemBalancedReduceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colItemBalancedReduceAmount.FieldName = "ItemBalancedReduceAmount";
            this.colItemBalancedReduceAmount.MinWidth = 15;
            this.colItemBalancedReduceAmount.Name = "colItemBalancedReduceAmount";
            this.colItemBalancedReduceAmount.OptionsColumn.AllowEdit = false;
            this.colItemBalancedReduceAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colItemBalancedReduceAmount.OptionsColumn.ReadOnly = true;
            this.colItemBalancedReduceAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colItemBalancedReduceAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colItemBalancedReduceAmount.Visible = true;
            this.colItemBalancedReduceAmount.VisibleIndex = 19;
            this.colItemBalancedReduceAmount.Width = 98;
            // 
            // colBalancedQuantity
            // 
            this.colBalancedQuantity.Caption = "核销数量";
            this.colBalancedQuantity.DisplayFormat.FormatString = "{0:N2}";
            this.colBalancedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBalancedQuantity.FieldName = "BalancedQuantity;";
            this.colBalancedQuantity.MinWidth = 15;
            this.colBalancedQuantity.Name = "colBalancedQuantity";
            this.colBalancedQuantity.OptionsColumn.AllowEdit = false;
            this.colBalancedQuantity.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBalancedQuantity.OptionsColumn.ReadOnly = true;
            this.colBalancedQuantity.SummaryItem.DisplayFormat = "{0:N2}";
            this.colBalancedQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBalancedQuantity.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colBalancedQuantity.Visible = true;
            this.colBalancedQuantity.VisibleIndex = 21;
            this.colBalancedQuantity.Width = 73;
            // 
            // colBalancedSerialNoList
            // 
            this.colBalancedSerialNoList.Caption = "核销序列号";
            this.colBalancedSerialNoList.ColumnEdit = this.repositoryItemMemoEdit2;
            this.colBalancedSerialNoList.FieldName = "BalancedSerialNoList;";
            this.colBalancedSerialNoList.MinWidth = 15;
            this.colBalancedSerialNoList.Name = "colBalancedSerialNoList";
            this.colBalancedSerialNoList.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBalancedSerialNoList.OptionsColumn.ReadOnly = true;
            this.colBalancedSerialNoList.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colBalancedSerialNoList.Visible = true;
            this.colBalancedSerialNoList.VisibleIndex = 20;
            this.colBalancedSerialNoList.Width = 143;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // colMemo
            // 
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "Memo";
            this.colMemo.MinWidth = 15;
            this.colMemo.Name = "colMemo";
            this.colMemo.OptionsColumn.AllowEdit = false;
            this.colMemo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colMemo.OptionsColumn.ReadOnly = true;
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 22;
            this.colMemo.Width = 98;
            // 
            // pager1
            // 
            this.pager1.AutoSize = true;
            this.pager1.BackColor = System.Drawing.Color.Azure;
            this.pager1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pager1.ItemCount = 0;
            this.pager1.Location = new System.Drawing.Point(0, 385);
            this.pager1.Name = "pager1";
            this.pager1.PageCount = 0;
            this.pager1.PageCurrent = 1;
            this.pager1.PageSize = 25;
            this.pager1.Size = new System.Drawing.Size(882, 25);
            this.pager1.TabIndex = 8;
            this.pager1.PageChanged += new System.EventHandler(this.pager1_PageChanged);
            // 
            // ctrlSearchBar1
            // 
            this.ctrlSearchBar1.AutoScroll = true;
            this.ctrlSearchBar1.BackColor = System.Drawing.Color.Azure;
            this.ctrlSearchBar1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlSearchBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlSearchBar1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctrlSearchBar1.Location = new System.Drawing.Point(0, 0);
            this.ctrlSearchBar1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlSearchBar1.Name = "ctrlSearchBar1";
            this.ctrlSearchBar1.Size = new System.Drawing.Size(210, 410);
            this.ctrlSearchBar1.TabIndex = 0;
            this.ctrlSearchBar1.UIFilterConfigs = null;
            this.ctrlSearchBar1.ClickSearch += new System.EventHandler(this.ctrlSearchBar1_ClickSearch);
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu销售退货,
            this.menu收款核销});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(119, 48);
            // 
            // menu销售退货
            // 
            this.menu销售退货.Name = "menu销售退货";
            this.menu销售退货.Size = new System.Drawing.Size(118, 22);
            this.menu销售退货.Text = "销售退货";
            this.menu销售退货.Click += new System.EventHandler(this.menu销售退货_Click);
            // 
            // menu收款核销
            // 
            this.menu收款核销.Name = "menu收款核销";
            this.menu收款核销.Size = new System.Drawing.Size(118, 22);
            this.menu收款核销.Text = "收款核销";
            this.menu收款核销.Click += new System.EventHandler(this.menu收款核销_Click);
            // 
            // gridInfo
            // 
            this.gridInfo.ContextMenuStrip = this.contextMenu;
            this.gridInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInfo.Location = new System.Drawing.Point(0, 0);
            this.gridInfo.MainView = this.gridView1;
            this.gridInfo.Name = "gridInfo";
            this.gridInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.chkChecked});
            this.gridInfo.Size = new System.Drawing.Size(882, 385);
            this.gridInfo.TabIndex = 7;
            this.gridInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 34);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ctrlSearchBar1);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridInfo);
            this.splitContainer1.Panel2.Controls.Add(this.pager1);
            this.splitContainer1.Panel2MinSize = 20;
            this.splitContainer1.Size = new System.Drawing.Size(1094, 410);
            this.splitContainer1.SplitterDistance = 210;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 105;
            // 
            // FrmSalesBalanceDetailReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1094, 466);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FrmSalesBalanceDetailReport";
            this.TabText = "销售核销明细报表";
            this.Text = "销售核销明细报表";
            this.Load += new System.EventHandler(this.FrmReport_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChecked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInfo)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.SplitContainer splitContainer1;
        public AlriVik.Client.UserControls.ctrlSearchBar ctrlSearchBar1;
        private DevExpress.XtraGrid.GridControl gridInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn clmSqNo;
        private DevExpress.XtraGrid.Columns.GridColumn keyOrgID;
        private DevExpress.XtraGrid.Columns.GridColumn keyBillID;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colClientID;
        private DevExpress.XtraGrid.Columns.GridColumn colClientName;
        private DevExpress.XtraGrid.Columns.GridColumn colHandlerID;
        private DevExpress.XtraGrid.Columns.GridColumn colHandlerName;
        private DevExpress.XtraGrid.Columns.GridColumn colBizType;
        private DevExpress.XtraGrid.Columns.GridColumn colProductID;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colModelNo;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNoList;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colItemBalancedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colItemBalancedReduceAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBalancedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colBalancedSerialNoList;
        private DevExpress.XtraGrid.Columns.GridColumn colBalancedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colReduceAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private AlriVik.Client.UserControls.Pager pager1;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentPeriod;
        private DevExpress.XtraGrid.Columns.GridColumn colItemAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem menu销售退货;
        private System.Windows.Forms.ToolStripMenuItem menu收款核销;
        private DevExpress.XtraGrid.Columns.GridColumn colChecked;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkChecked;
    }
}
