namespace AlriVik.Client.Finance.UserCtrls
{
    partial class ctrlPaymentDetails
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
            this.colSeqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCellCheckBox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.keyPaymentID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBizType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReduceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnpayment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnUnBalance = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colPaidAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.picProgress = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUnBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).BeginInit();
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
            this.chkCellCheckBox,
            this.btnSNo,
            this.btnUnBalance});
            this.gridInfoDetail.Size = new System.Drawing.Size(929, 416);
            this.gridInfoDetail.TabIndex = 3;
            this.gridInfoDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetail});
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
            this.colCheckBox,
            this.keyPaymentID,
            this.colBizType,
            this.colBillID,
            this.colBillDate,
            this.colBillCode,
            this.colAmount,
            this.colReduceAmount,
            this.colMemo,
            this.colBillAmount,
            this.colUnpayment,
            this.colPaidAmount});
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
            this.colSeqNo.Width = 41;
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
            // keyPaymentID
            // 
            this.keyPaymentID.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.keyPaymentID.AppearanceCell.Options.UseBackColor = true;
            this.keyPaymentID.Caption = "单据编号";
            this.keyPaymentID.FieldName = "PaymentID";
            this.keyPaymentID.MinWidth = 15;
            this.keyPaymentID.Name = "keyPaymentID";
            this.keyPaymentID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.keyPaymentID.OptionsFilter.AllowAutoFilter = false;
            this.keyPaymentID.OptionsFilter.AllowFilter = false;
            this.keyPaymentID.Width = 82;
            // 
            // colBizType
            // 
            this.colBizType.Caption = "业务类型";
            this.colBizType.FieldName = "BizType;";
            this.colBizType.MinWidth = 15;
            this.colBizType.Name = "colBizType";
            this.colBizType.OptionsColumn.AllowEdit = false;
            this.colBizType.OptionsColumn.ReadOnly = true;
            this.colBizType.OptionsFilter.AllowAutoFilter = false;
            this.colBizType.OptionsFilter.AllowFilter = false;
            this.colBizType.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colBizType.Visible = true;
            this.colBizType.VisibleIndex = 3;
            this.colBizType.Width = 81;
            // 
            // colBillID
            // 
            this.colBillID.Caption = "单据编号";
            this.colBillID.FieldName = "BillID";
            this.colBillID.MinWidth = 15;
            this.colBillID.Name = "colBillID";
            this.colBillID.OptionsColumn.AllowEdit = false;
            this.colBillID.OptionsColumn.ReadOnly = true;
            this.colBillID.OptionsFilter.AllowAutoFilter = false;
            this.colBillID.OptionsFilter.AllowFilter = false;
            this.colBillID.Visible = true;
            this.colBillID.VisibleIndex = 2;
            this.colBillID.Width = 105;
            // 
            // colBillDate
            // 
            this.colBillDate.Caption = "单据日期";
            this.colBillDate.FieldName = "BillDate";
            this.colBillDate.MinWidth = 15;
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.OptionsColumn.AllowEdit = false;
            this.colBillDate.OptionsColumn.ReadOnly = true;
            this.colBillDate.OptionsFilter.AllowAutoFilter = false;
            this.colBillDate.OptionsFilter.AllowFilter = false;
            this.colBillDate.Visible = true;
            this.colBillDate.VisibleIndex = 4;
            this.colBillDate.Width = 92;
            // 
            // colBillCode
            // 
            this.colBillCode.Caption = "原始单号";
            this.colBillCode.FieldName = "BillCode";
            this.colBillCode.MinWidth = 15;
            this.colBillCode.Name = "colBillCode";
            this.colBillCode.OptionsColumn.AllowEdit = false;
            this.colBillCode.OptionsColumn.ReadOnly = true;
            this.colBillCode.OptionsFilter.AllowAutoFilter = false;
            this.colBillCode.OptionsFilter.AllowFilter = false;
            this.colBillCode.Width = 94;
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
            this.colAmount.Caption = "本次核销金额";
            this.colAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.MinWidth = 15;
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsFilter.AllowAutoFilter = false;
            this.colAmount.OptionsFilter.AllowFilter = false;
            this.colAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 8;
            this.colAmount.Width = 89;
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
            this.colReduceAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colReduceAmount.Visible = true;
            this.colReduceAmount.VisibleIndex = 9;
            this.colReduceAmount.Width = 72;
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
            this.colMemo.VisibleIndex = 10;
            this.colMemo.Width = 149;
            // 
            // colBillAmount
            // 
            this.colBillAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colBillAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBillAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colBillAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBillAmount.Caption = "单据金额";
            this.colBillAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colBillAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBillAmount.FieldName = "BillAmount";
            this.colBillAmount.MinWidth = 15;
            this.colBillAmount.Name = "colBillAmount";
            this.colBillAmount.OptionsColumn.AllowEdit = false;
            this.colBillAmount.OptionsColumn.ReadOnly = true;
            this.colBillAmount.OptionsFilter.AllowAutoFilter = false;
            this.colBillAmount.OptionsFilter.AllowFilter = false;
            this.colBillAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colBillAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBillAmount.Visible = true;
            this.colBillAmount.VisibleIndex = 5;
            this.colBillAmount.Width = 81;
            // 
            // colUnpayment
            // 
            this.colUnpayment.AppearanceCell.Options.UseTextOptions = true;
            this.colUnpayment.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUnpayment.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnpayment.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUnpayment.Caption = "未收金额";
            this.colUnpayment.ColumnEdit = this.btnUnBalance;
            this.colUnpayment.DisplayFormat.FormatString = "{0:C2}";
            this.colUnpayment.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colUnpayment.FieldName = "Unpayment;";
            this.colUnpayment.MinWidth = 15;
            this.colUnpayment.Name = "colUnpayment";
            this.colUnpayment.OptionsColumn.ReadOnly = true;
            this.colUnpayment.OptionsFilter.AllowAutoFilter = false;
            this.colUnpayment.OptionsFilter.AllowFilter = false;
            this.colUnpayment.SummaryItem.DisplayFormat = "{0:C2}";
            this.colUnpayment.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colUnpayment.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colUnpayment.Visible = true;
            this.colUnpayment.VisibleIndex = 7;
            this.colUnpayment.Width = 83;
            // 
            // btnUnBalance
            // 
            this.btnUnBalance.AutoHeight = false;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Blue;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.btnUnBalance.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "明细核销", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnUnBalance.Name = "btnUnBalance";
            this.btnUnBalance.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnUnBalance_ButtonClick);
            // 
            // colPaidAmount
            // 
            this.colPaidAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colPaidAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPaidAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colPaidAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPaidAmount.Caption = "已收金额";
            this.colPaidAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colPaidAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaidAmount.FieldName = "BalanceAmount";
            this.colPaidAmount.MinWidth = 15;
            this.colPaidAmount.Name = "colPaidAmount";
            this.colPaidAmount.OptionsColumn.AllowEdit = false;
            this.colPaidAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPaidAmount.OptionsColumn.ReadOnly = true;
            this.colPaidAmount.OptionsFilter.AllowAutoFilter = false;
            this.colPaidAmount.OptionsFilter.AllowFilter = false;
            this.colPaidAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colPaidAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPaidAmount.Visible = true;
            this.colPaidAmount.VisibleIndex = 6;
            this.colPaidAmount.Width = 79;
            // 
            // btnSNo
            // 
            this.btnSNo.AutoHeight = false;
            this.btnSNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSNo.Name = "btnSNo";
            // 
            // picProgress
            // 
            this.picProgress.Image = global::AlriVik.Client.Properties.Resources.Processing;
            this.picProgress.Location = new System.Drawing.Point(424, 201);
            this.picProgress.Name = "picProgress";
            this.picProgress.Size = new System.Drawing.Size(145, 15);
            this.picProgress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picProgress.TabIndex = 4;
            this.picProgress.TabStop = false;
            this.picProgress.Visible = false;
            // 
            // ctrlPaymentDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picProgress);
            this.Controls.Add(this.gridInfoDetail);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ctrlPaymentDetails";
            this.Size = new System.Drawing.Size(929, 416);
            this.Load += new System.EventHandler(this.ctrlPaymentDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUnBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected DevExpress.XtraGrid.GridControl gridInfoDetail;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colSeqNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCellCheckBox;
        private DevExpress.XtraGrid.Columns.GridColumn keyPaymentID;
        private DevExpress.XtraGrid.Columns.GridColumn colBizType;
        private DevExpress.XtraGrid.Columns.GridColumn colBillID;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillCode;
        protected DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colReduceAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        protected DevExpress.XtraGrid.Columns.GridColumn colBillAmount;
        protected DevExpress.XtraGrid.Columns.GridColumn colUnpayment;
        protected DevExpress.XtraGrid.Columns.GridColumn colPaidAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnUnBalance;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnSNo;
        protected System.Windows.Forms.PictureBox picProgress;
    }
}
