namespace AlriVik.Client.BasicData
{
	partial class FrmINFO_EmployeeList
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
			this.gridInfo = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.clmSqNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.keyOrgID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.keyEmployID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEmployName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDepartID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDepartName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSex = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNation = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colHealth = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colHomeAddress = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOfficeTel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQQ = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSkype = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEMail = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEntryDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGraduate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMajor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEducation = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMarriage = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDuty = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIDCardNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBirthday = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLunBirthday = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDimission = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDimissionDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDimissionMemo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsSalary = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsCommission = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDisabled = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCreator = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colModifyTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colModifier = new DevExpress.XtraGrid.Columns.GridColumn();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.ctrlSearchBar1 = new AlriVik.Client.UserControls.ctrlSearchBar();
			this.pager1 = new AlriVik.Client.UserControls.Pager();
			this.lblDownLoad = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gridInfo
			// 
			this.gridInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridInfo.Location = new System.Drawing.Point(0, 0);
			this.gridInfo.MainView = this.gridView1;
			this.gridInfo.Name = "gridInfo";
			this.gridInfo.Size = new System.Drawing.Size(851, 437);
			this.gridInfo.TabIndex = 7;
			this.gridInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(202, 221, 208);
			this.gridView1.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(202, 221, 208);
			this.gridView1.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(211, 226, 216);
			this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(211, 226, 216);
			this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
			this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
			this.gridView1.Appearance.Empty.Options.UseBackColor = true;
			this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 227, 245);
			this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 227, 245);
			this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
			this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
			this.gridView1.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(202, 221, 208);
			this.gridView1.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(202, 221, 208);
			this.gridView1.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.gridView1.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
			this.gridView1.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
			this.gridView1.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
			this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
			this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(117, 136, 122);
			this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
			this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
			this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(129, 171, 177);
			this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridView1.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(202, 221, 208);
			this.gridView1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(202, 221, 208);
			this.gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
			this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
			this.gridView1.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(178, 209, 188);
			this.gridView1.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(178, 209, 188);
			this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
			this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
			this.gridView1.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(215, 234, 221);
			this.gridView1.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(215, 234, 221);
			this.gridView1.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
			this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
			this.gridView1.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
			this.gridView1.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
			this.gridView1.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
			this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
			this.gridView1.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(215, 234, 221);
			this.gridView1.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(215, 234, 221);
			this.gridView1.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
			this.gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
			this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(211, 226, 216);
			this.gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(211, 226, 216);
			this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(186, 211, 215);
			this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(104, 130, 134);
			this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(172, 197, 180);
			this.gridView1.Appearance.HorzLine.BorderColor = System.Drawing.Color.FromArgb(117, 136, 122);
			this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridView1.Appearance.HorzLine.Options.UseBorderColor = true;
			this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
			this.gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
			this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
			this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
			this.gridView1.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(250, 250, 240);
			this.gridView1.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
			this.gridView1.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(104, 130, 134);
			this.gridView1.Appearance.Preview.Options.UseBackColor = true;
			this.gridView1.Appearance.Preview.Options.UseFont = true;
			this.gridView1.Appearance.Preview.Options.UseForeColor = true;
			this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
			this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.Row.Options.UseBackColor = true;
			this.gridView1.Appearance.Row.Options.UseForeColor = true;
			this.gridView1.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
			this.gridView1.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
			this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
			this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(159, 201, 207);
			this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridView1.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
			this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
			this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(172, 197, 180);
			this.gridView1.Appearance.VertLine.BorderColor = System.Drawing.Color.FromArgb(117, 136, 122);
			this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
			this.gridView1.Appearance.VertLine.Options.UseBorderColor = true;
			this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.gridView1.ColumnPanelRowHeight = 23;
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmSqNo,
            this.keyOrgID,
            this.keyEmployID,
            this.colEmployName,
            this.colDepartID,
            this.colDepartName,
            this.colSex,
            this.colNation,
            this.colHealth,
            this.colAddress,
            this.colHomeAddress,
            this.colTel,
            this.colOfficeTel,
            this.colQQ,
            this.colSkype,
            this.colEMail,
            this.colEntryDate,
            this.colGraduate,
            this.colMajor,
            this.colEducation,
            this.colMarriage,
            this.colJobNo,
            this.colDuty,
            this.colIDCardNo,
            this.colBirthday,
            this.colLunBirthday,
            this.colMemo,
            this.colDimission,
            this.colDimissionDate,
            this.colDimissionMemo,
            this.colIsSalary,
            this.colIsCommission,
            this.colDisabled,
            this.colCreateTime,
            this.colCreator,
            this.colModifyTime,
            this.colModifier});
			this.gridView1.GridControl = this.gridInfo;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
			this.gridView1.OptionsDetail.EnableMasterViewMode = false;
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
			this.gridView1.OptionsView.EnableAppearanceOddRow = true;
			this.gridView1.PaintStyleName = "Flat";
			this.gridView1.RowHeight = 23;
			this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
			this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
			this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
			this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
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
			this.clmSqNo.VisibleIndex = 0;
			this.clmSqNo.Width = 58;
			// 
			// keyOrgID
			// 
			this.keyOrgID.Caption = "组织编号";
			this.keyOrgID.FieldName = "OrgID";
			this.keyOrgID.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.keyOrgID.MinWidth = 15;
			this.keyOrgID.Name = "keyOrgID";
			this.keyOrgID.OptionsColumn.AllowEdit = false;
			this.keyOrgID.OptionsColumn.ReadOnly = true;
			this.keyOrgID.Width = 52;
			// 
			// keyEmployID
			// 
			this.keyEmployID.Caption = "职员编号";
			this.keyEmployID.FieldName = "EmployID";
			this.keyEmployID.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.keyEmployID.MinWidth = 15;
			this.keyEmployID.Name = "keyEmployID";
			this.keyEmployID.OptionsColumn.AllowEdit = false;
			this.keyEmployID.OptionsColumn.ReadOnly = true;
			this.keyEmployID.Visible = true;
			this.keyEmployID.VisibleIndex = 1;
			this.keyEmployID.Width = 67;
			// 
			// colEmployName
			// 
			this.colEmployName.Caption = "职员名字";
			this.colEmployName.FieldName = "EmployName";
			this.colEmployName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.colEmployName.MinWidth = 15;
			this.colEmployName.Name = "colEmployName";
			this.colEmployName.OptionsColumn.AllowEdit = false;
			this.colEmployName.OptionsColumn.ReadOnly = true;
			this.colEmployName.Visible = true;
			this.colEmployName.VisibleIndex = 2;
			this.colEmployName.Width = 71;
			// 
			// colDepartID
			// 
			this.colDepartID.Caption = "部门编号";
			this.colDepartID.FieldName = "DepartID";
			this.colDepartID.MinWidth = 15;
			this.colDepartID.Name = "colDepartID";
			this.colDepartID.OptionsColumn.AllowEdit = false;
			this.colDepartID.OptionsColumn.ReadOnly = true;
			this.colDepartID.Width = 63;
			// 
			// colDepartName
			// 
			this.colDepartName.Caption = "部门";
			this.colDepartName.FieldName = "DeptName";
			this.colDepartName.Name = "colDepartName";
			this.colDepartName.OptionsColumn.AllowEdit = false;
			this.colDepartName.OptionsColumn.ReadOnly = true;
			this.colDepartName.Visible = true;
			this.colDepartName.VisibleIndex = 4;
			// 
			// colSex
			// 
			this.colSex.Caption = "性别";
			this.colSex.FieldName = "Sex";
			this.colSex.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.colSex.MinWidth = 15;
			this.colSex.Name = "colSex";
			this.colSex.OptionsColumn.AllowEdit = false;
			this.colSex.OptionsColumn.ReadOnly = true;
			this.colSex.Visible = true;
			this.colSex.VisibleIndex = 3;
			this.colSex.Width = 52;
			// 
			// colNation
			// 
			this.colNation.Caption = "民族";
			this.colNation.FieldName = "Nation";
			this.colNation.MinWidth = 15;
			this.colNation.Name = "colNation";
			this.colNation.OptionsColumn.AllowEdit = false;
			this.colNation.OptionsColumn.ReadOnly = true;
			this.colNation.Visible = true;
			this.colNation.VisibleIndex = 5;
			this.colNation.Width = 52;
			// 
			// colHealth
			// 
			this.colHealth.Caption = "健康状况";
			this.colHealth.FieldName = "Health";
			this.colHealth.MinWidth = 15;
			this.colHealth.Name = "colHealth";
			this.colHealth.OptionsColumn.AllowEdit = false;
			this.colHealth.OptionsColumn.ReadOnly = true;
			this.colHealth.Visible = true;
			this.colHealth.VisibleIndex = 6;
			this.colHealth.Width = 65;
			// 
			// colAddress
			// 
			this.colAddress.Caption = "地址";
			this.colAddress.FieldName = "Address";
			this.colAddress.MinWidth = 15;
			this.colAddress.Name = "colAddress";
			this.colAddress.OptionsColumn.AllowEdit = false;
			this.colAddress.OptionsColumn.ReadOnly = true;
			this.colAddress.Visible = true;
			this.colAddress.VisibleIndex = 7;
			this.colAddress.Width = 52;
			// 
			// colHomeAddress
			// 
			this.colHomeAddress.Caption = "家庭地址";
			this.colHomeAddress.FieldName = "HomeAddress";
			this.colHomeAddress.MinWidth = 15;
			this.colHomeAddress.Name = "colHomeAddress";
			this.colHomeAddress.OptionsColumn.AllowEdit = false;
			this.colHomeAddress.OptionsColumn.ReadOnly = true;
			this.colHomeAddress.Visible = true;
			this.colHomeAddress.VisibleIndex = 8;
			this.colHomeAddress.Width = 91;
			// 
			// colTel
			// 
			this.colTel.Caption = "电话";
			this.colTel.FieldName = "Tel";
			this.colTel.MinWidth = 15;
			this.colTel.Name = "colTel";
			this.colTel.OptionsColumn.AllowEdit = false;
			this.colTel.OptionsColumn.ReadOnly = true;
			this.colTel.Visible = true;
			this.colTel.VisibleIndex = 9;
			this.colTel.Width = 52;
			// 
			// colOfficeTel
			// 
			this.colOfficeTel.Caption = "办公电话";
			this.colOfficeTel.FieldName = "OfficeTel";
			this.colOfficeTel.MinWidth = 15;
			this.colOfficeTel.Name = "colOfficeTel";
			this.colOfficeTel.OptionsColumn.AllowEdit = false;
			this.colOfficeTel.OptionsColumn.ReadOnly = true;
			this.colOfficeTel.Visible = true;
			this.colOfficeTel.VisibleIndex = 10;
			this.colOfficeTel.Width = 72;
			// 
			// colQQ
			// 
			this.colQQ.Caption = "QQ";
			this.colQQ.FieldName = "QQ";
			this.colQQ.MinWidth = 15;
			this.colQQ.Name = "colQQ";
			this.colQQ.OptionsColumn.AllowEdit = false;
			this.colQQ.OptionsColumn.ReadOnly = true;
			this.colQQ.Visible = true;
			this.colQQ.VisibleIndex = 11;
			this.colQQ.Width = 52;
			// 
			// colSkype
			// 
			this.colSkype.Caption = "Skype";
			this.colSkype.FieldName = "Skype";
			this.colSkype.MinWidth = 15;
			this.colSkype.Name = "colSkype";
			this.colSkype.OptionsColumn.AllowEdit = false;
			this.colSkype.OptionsColumn.ReadOnly = true;
			this.colSkype.Visible = true;
			this.colSkype.VisibleIndex = 12;
			this.colSkype.Width = 64;
			// 
			// colEMail
			// 
			this.colEMail.Caption = "电子邮箱";
			this.colEMail.FieldName = "EMail";
			this.colEMail.MinWidth = 15;
			this.colEMail.Name = "colEMail";
			this.colEMail.OptionsColumn.AllowEdit = false;
			this.colEMail.OptionsColumn.ReadOnly = true;
			this.colEMail.Visible = true;
			this.colEMail.VisibleIndex = 13;
			this.colEMail.Width = 78;
			// 
			// colEntryDate
			// 
			this.colEntryDate.Caption = "入职日期";
			this.colEntryDate.DisplayFormat.FormatString = "yyyy-MM-dd";
			this.colEntryDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colEntryDate.FieldName = "EntryDate";
			this.colEntryDate.GroupFormat.FormatString = "yyyy-MM-dd";
			this.colEntryDate.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colEntryDate.MinWidth = 15;
			this.colEntryDate.Name = "colEntryDate";
			this.colEntryDate.OptionsColumn.AllowEdit = false;
			this.colEntryDate.OptionsColumn.ReadOnly = true;
			this.colEntryDate.Visible = true;
			this.colEntryDate.VisibleIndex = 14;
			this.colEntryDate.Width = 91;
			// 
			// colGraduate
			// 
			this.colGraduate.Caption = "毕业院校";
			this.colGraduate.FieldName = "Graduate";
			this.colGraduate.MinWidth = 15;
			this.colGraduate.Name = "colGraduate";
			this.colGraduate.OptionsColumn.AllowEdit = false;
			this.colGraduate.OptionsColumn.ReadOnly = true;
			this.colGraduate.Visible = true;
			this.colGraduate.VisibleIndex = 15;
			this.colGraduate.Width = 86;
			// 
			// colMajor
			// 
			this.colMajor.Caption = "所学专业";
			this.colMajor.FieldName = "Major";
			this.colMajor.MinWidth = 15;
			this.colMajor.Name = "colMajor";
			this.colMajor.OptionsColumn.AllowEdit = false;
			this.colMajor.OptionsColumn.ReadOnly = true;
			this.colMajor.Visible = true;
			this.colMajor.VisibleIndex = 16;
			this.colMajor.Width = 78;
			// 
			// colEducation
			// 
			this.colEducation.Caption = "学历";
			this.colEducation.FieldName = "Education";
			this.colEducation.MinWidth = 15;
			this.colEducation.Name = "colEducation";
			this.colEducation.OptionsColumn.AllowEdit = false;
			this.colEducation.OptionsColumn.ReadOnly = true;
			this.colEducation.Visible = true;
			this.colEducation.VisibleIndex = 17;
			this.colEducation.Width = 52;
			// 
			// colMarriage
			// 
			this.colMarriage.Caption = "婚否";
			this.colMarriage.FieldName = "Marriage";
			this.colMarriage.MinWidth = 15;
			this.colMarriage.Name = "colMarriage";
			this.colMarriage.OptionsColumn.AllowEdit = false;
			this.colMarriage.OptionsColumn.ReadOnly = true;
			this.colMarriage.Visible = true;
			this.colMarriage.VisibleIndex = 18;
			this.colMarriage.Width = 52;
			// 
			// colJobNo
			// 
			this.colJobNo.Caption = "工号";
			this.colJobNo.FieldName = "JobNo";
			this.colJobNo.MinWidth = 15;
			this.colJobNo.Name = "colJobNo";
			this.colJobNo.OptionsColumn.AllowEdit = false;
			this.colJobNo.OptionsColumn.ReadOnly = true;
			this.colJobNo.Visible = true;
			this.colJobNo.VisibleIndex = 19;
			this.colJobNo.Width = 69;
			// 
			// colDuty
			// 
			this.colDuty.Caption = "职位";
			this.colDuty.FieldName = "Duty";
			this.colDuty.MinWidth = 15;
			this.colDuty.Name = "colDuty";
			this.colDuty.OptionsColumn.AllowEdit = false;
			this.colDuty.OptionsColumn.ReadOnly = true;
			this.colDuty.Visible = true;
			this.colDuty.VisibleIndex = 20;
			this.colDuty.Width = 62;
			// 
			// colIDCardNo
			// 
			this.colIDCardNo.Caption = "身份证号";
			this.colIDCardNo.FieldName = "IDCardNo";
			this.colIDCardNo.MinWidth = 15;
			this.colIDCardNo.Name = "colIDCardNo";
			this.colIDCardNo.OptionsColumn.AllowEdit = false;
			this.colIDCardNo.OptionsColumn.ReadOnly = true;
			this.colIDCardNo.Visible = true;
			this.colIDCardNo.VisibleIndex = 21;
			this.colIDCardNo.Width = 87;
			// 
			// colBirthday
			// 
			this.colBirthday.Caption = "生日";
			this.colBirthday.FieldName = "Birthday";
			this.colBirthday.MinWidth = 15;
			this.colBirthday.Name = "colBirthday";
			this.colBirthday.OptionsColumn.AllowEdit = false;
			this.colBirthday.OptionsColumn.ReadOnly = true;
			this.colBirthday.Visible = true;
			this.colBirthday.VisibleIndex = 22;
			this.colBirthday.Width = 77;
			// 
			// colLunBirthday
			// 
			this.colLunBirthday.Caption = "农历生日";
			this.colLunBirthday.FieldName = "LunBirthday";
			this.colLunBirthday.MinWidth = 15;
			this.colLunBirthday.Name = "colLunBirthday";
			this.colLunBirthday.OptionsColumn.AllowEdit = false;
			this.colLunBirthday.OptionsColumn.ReadOnly = true;
			this.colLunBirthday.Visible = true;
			this.colLunBirthday.VisibleIndex = 23;
			this.colLunBirthday.Width = 95;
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
			this.colMemo.VisibleIndex = 24;
			this.colMemo.Width = 52;
			// 
			// colDimission
			// 
			this.colDimission.Caption = "是否离职 ";
			this.colDimission.FieldName = "Dimission";
			this.colDimission.MinWidth = 15;
			this.colDimission.Name = "colDimission";
			this.colDimission.OptionsColumn.AllowEdit = false;
			this.colDimission.OptionsColumn.ReadOnly = true;
			this.colDimission.Width = 68;
			// 
			// colDimissionDate
			// 
			this.colDimissionDate.Caption = "离职日期";
			this.colDimissionDate.DisplayFormat.FormatString = "yyyy-MM-dd";
			this.colDimissionDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colDimissionDate.FieldName = "DimissionDate";
			this.colDimissionDate.GroupFormat.FormatString = "yyyy-MM-dd";
			this.colDimissionDate.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colDimissionDate.MinWidth = 15;
			this.colDimissionDate.Name = "colDimissionDate";
			this.colDimissionDate.OptionsColumn.AllowEdit = false;
			this.colDimissionDate.OptionsColumn.ReadOnly = true;
			this.colDimissionDate.Width = 70;
			// 
			// colDimissionMemo
			// 
			this.colDimissionMemo.Caption = "离职描述";
			this.colDimissionMemo.FieldName = "DimissionMemo";
			this.colDimissionMemo.MinWidth = 15;
			this.colDimissionMemo.Name = "colDimissionMemo";
			this.colDimissionMemo.OptionsColumn.AllowEdit = false;
			this.colDimissionMemo.OptionsColumn.ReadOnly = true;
			// 
			// colIsSalary
			// 
			this.colIsSalary.Caption = "是否计算工资";
			this.colIsSalary.FieldName = "IsSalary";
			this.colIsSalary.MinWidth = 15;
			this.colIsSalary.Name = "colIsSalary";
			this.colIsSalary.OptionsColumn.AllowEdit = false;
			this.colIsSalary.OptionsColumn.ReadOnly = true;
			this.colIsSalary.Width = 52;
			// 
			// colIsCommission
			// 
			this.colIsCommission.Caption = "是否计算提成";
			this.colIsCommission.FieldName = "IsCommission";
			this.colIsCommission.MinWidth = 15;
			this.colIsCommission.Name = "colIsCommission";
			this.colIsCommission.OptionsColumn.AllowEdit = false;
			this.colIsCommission.OptionsColumn.ReadOnly = true;
			this.colIsCommission.Width = 52;
			// 
			// colDisabled
			// 
			this.colDisabled.Caption = "停用";
			this.colDisabled.FieldName = "Disabled;";
			this.colDisabled.MinWidth = 15;
			this.colDisabled.Name = "colDisabled";
			this.colDisabled.OptionsColumn.AllowEdit = false;
			this.colDisabled.OptionsColumn.ReadOnly = true;
			this.colDisabled.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.colDisabled.Visible = true;
			this.colDisabled.VisibleIndex = 25;
			this.colDisabled.Width = 52;
			// 
			// colCreateTime
			// 
			this.colCreateTime.Caption = "创建时间";
			this.colCreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.colCreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colCreateTime.FieldName = "CreateTime";
			this.colCreateTime.GroupFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.colCreateTime.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colCreateTime.MinWidth = 15;
			this.colCreateTime.Name = "colCreateTime";
			this.colCreateTime.OptionsColumn.AllowEdit = false;
			this.colCreateTime.OptionsColumn.ReadOnly = true;
			this.colCreateTime.Width = 77;
			// 
			// colCreator
			// 
			this.colCreator.Caption = "创建人";
			this.colCreator.FieldName = "Creator";
			this.colCreator.MinWidth = 15;
			this.colCreator.Name = "colCreator";
			this.colCreator.OptionsColumn.AllowEdit = false;
			this.colCreator.OptionsColumn.ReadOnly = true;
			this.colCreator.Width = 52;
			// 
			// colModifyTime
			// 
			this.colModifyTime.Caption = "修改时间";
			this.colModifyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.colModifyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colModifyTime.FieldName = "ModifyTime";
			this.colModifyTime.GroupFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.colModifyTime.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colModifyTime.MinWidth = 15;
			this.colModifyTime.Name = "colModifyTime";
			this.colModifyTime.OptionsColumn.AllowEdit = false;
			this.colModifyTime.OptionsColumn.ReadOnly = true;
			this.colModifyTime.Visible = true;
			this.colModifyTime.VisibleIndex = 26;
			// 
			// colModifier
			// 
			this.colModifier.Caption = "修改人";
			this.colModifier.FieldName = "Modifier";
			this.colModifier.MinWidth = 15;
			this.colModifier.Name = "colModifier";
			this.colModifier.OptionsColumn.AllowEdit = false;
			this.colModifier.OptionsColumn.ReadOnly = true;
			this.colModifier.Visible = true;
			this.colModifier.VisibleIndex = 27;
			this.colModifier.Width = 52;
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
			this.splitContainer1.Size = new System.Drawing.Size(1063, 462);
			this.splitContainer1.SplitterDistance = 210;
			this.splitContainer1.SplitterWidth = 2;
			this.splitContainer1.TabIndex = 103;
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
			this.ctrlSearchBar1.Size = new System.Drawing.Size(210, 462);
			this.ctrlSearchBar1.TabIndex = 0;
			this.ctrlSearchBar1.UIFilterConfigs = null;
			this.ctrlSearchBar1.ClickSearch += new System.EventHandler(this.ctrlSearchBar1_ClickSearch);
			// 
			// pager1
			// 
			this.pager1.AutoSize = true;
			this.pager1.BackColor = System.Drawing.Color.Azure;
			this.pager1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pager1.ItemCount = 0;
			this.pager1.Location = new System.Drawing.Point(0, 437);
			this.pager1.Name = "pager1";
			this.pager1.PageCount = 0;
			this.pager1.PageCurrent = 1;
			this.pager1.PageSize = 25;
			this.pager1.Size = new System.Drawing.Size(851, 25);
			this.pager1.TabIndex = 8;
			this.pager1.PageChanged += new System.EventHandler(this.pager1_PageChanged);
			// 
			// lblDownLoad
			// 
			this.lblDownLoad.AutoSize = true;
			this.lblDownLoad.BackColor = System.Drawing.Color.Transparent;
			this.lblDownLoad.Location = new System.Drawing.Point(879, 10);
			this.lblDownLoad.Name = "lblDownLoad";
			this.lblDownLoad.Size = new System.Drawing.Size(77, 12);
			this.lblDownLoad.TabIndex = 106;
			this.lblDownLoad.TabStop = true;
			this.lblDownLoad.Text = "下载导入模版";
			this.lblDownLoad.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDownLoad_LinkClicked);
			// 
			// FrmINFO_EmployeeList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1063, 518);
			this.Controls.Add(this.lblDownLoad);
			this.Controls.Add(this.splitContainer1);
			this.ModuleGroup = "基本资料";
			this.Name = "FrmINFO_EmployeeList";
			this.TabText = "职员资料管理";
			this.Text = "职员资料管理";
			this.Load += new System.EventHandler(this.FrmINFO_EmployeeList_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmINFO_EmployeeList_KeyDown);
			this.Controls.SetChildIndex(this.picProgress, 0);
			this.Controls.SetChildIndex(this.splitContainer1, 0);
			this.Controls.SetChildIndex(this.lblDownLoad, 0);
			((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private DevExpress.XtraGrid.GridControl gridInfo;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn keyOrgID;
		private DevExpress.XtraGrid.Columns.GridColumn keyEmployID;
		private DevExpress.XtraGrid.Columns.GridColumn colDepartID;
		private DevExpress.XtraGrid.Columns.GridColumn colEmployName;
		private DevExpress.XtraGrid.Columns.GridColumn colSex;
		private DevExpress.XtraGrid.Columns.GridColumn colNation;
		private DevExpress.XtraGrid.Columns.GridColumn colHealth;
		private DevExpress.XtraGrid.Columns.GridColumn colAddress;
		private DevExpress.XtraGrid.Columns.GridColumn colHomeAddress;
		private DevExpress.XtraGrid.Columns.GridColumn colTel;
		private DevExpress.XtraGrid.Columns.GridColumn colOfficeTel;
		private DevExpress.XtraGrid.Columns.GridColumn colQQ;
		private DevExpress.XtraGrid.Columns.GridColumn colSkype;
		private DevExpress.XtraGrid.Columns.GridColumn colEMail;
		private DevExpress.XtraGrid.Columns.GridColumn colEntryDate;
		private DevExpress.XtraGrid.Columns.GridColumn colGraduate;
		private DevExpress.XtraGrid.Columns.GridColumn colMajor;
		private DevExpress.XtraGrid.Columns.GridColumn colEducation;
		private DevExpress.XtraGrid.Columns.GridColumn colMarriage;
		private DevExpress.XtraGrid.Columns.GridColumn colJobNo;
		private DevExpress.XtraGrid.Columns.GridColumn colDuty;
		private DevExpress.XtraGrid.Columns.GridColumn colIDCardNo;
		private DevExpress.XtraGrid.Columns.GridColumn colBirthday;
		private DevExpress.XtraGrid.Columns.GridColumn colLunBirthday;
		private DevExpress.XtraGrid.Columns.GridColumn colMemo;
		private DevExpress.XtraGrid.Columns.GridColumn colDimission;
		private DevExpress.XtraGrid.Columns.GridColumn colDimissionDate;
		private DevExpress.XtraGrid.Columns.GridColumn colDimissionMemo;
		private DevExpress.XtraGrid.Columns.GridColumn colIsSalary;
		private DevExpress.XtraGrid.Columns.GridColumn colIsCommission;
		private DevExpress.XtraGrid.Columns.GridColumn colDisabled;
		private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
		private DevExpress.XtraGrid.Columns.GridColumn colCreator;
		private DevExpress.XtraGrid.Columns.GridColumn colModifyTime;
		private DevExpress.XtraGrid.Columns.GridColumn colModifier;
		private DevExpress.XtraGrid.Columns.GridColumn clmSqNo;
		protected System.Windows.Forms.SplitContainer splitContainer1;
		public AlriVik.Client.UserControls.ctrlSearchBar ctrlSearchBar1;
		private AlriVik.Client.UserControls.Pager pager1;
		private DevExpress.XtraGrid.Columns.GridColumn colDepartName;
		private System.Windows.Forms.LinkLabel lblDownLoad;
	}
}
