namespace AlriVik.Client.CommonUI
{
    partial class Frm客户选择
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pager1 = new AlriVik.Client.UserControls.Pager();
            this.gridInfo = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkChecked = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.clmSqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.keyOrgID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.keyClientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPYCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebsite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelephone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCTown = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCVillage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHandler = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsVIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsLocked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSearch = new System.Windows.Forms.Button();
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblProductClass = new System.Windows.Forms.Label();
            this.txtFuzzyValue = new YCMIS.Controls.YCTextBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ycTabControl1 = new YCMIS.Controls.YCTabControl();
            this.Client = new System.Windows.Forms.TabPage();
            this.ctrlClientClass = new AlriVik.Client.UserControls.ctrlCustomClass();
            this.Supply = new System.Windows.Forms.TabPage();
            this.ctrlSupplyClass = new AlriVik.Client.UserControls.ctrlCustomClass();
            this.btnAddNew = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChecked)).BeginInit();
            this.toolBar.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.ycTabControl1.SuspendLayout();
            this.Client.SuspendLayout();
            this.Supply.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Image = global::AlriVik.Client.Properties.Resources.Processing;
            this.picProgress.Location = new System.Drawing.Point(300, 207);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pager1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gridInfo, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(884, 441);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // pager1
            // 
            this.pager1.AutoSize = true;
            this.pager1.BackColor = System.Drawing.Color.Azure;
            this.pager1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pager1.ItemCount = 0;
            this.pager1.Location = new System.Drawing.Point(3, 413);
            this.pager1.Margin = new System.Windows.Forms.Padding(1);
            this.pager1.Name = "pager1";
            this.pager1.PageCount = 0;
            this.pager1.PageCurrent = 1;
            this.pager1.PageSize = 30;
            this.pager1.Size = new System.Drawing.Size(878, 25);
            this.pager1.TabIndex = 1;
            this.pager1.PageChanged += new System.EventHandler(this.pager1_PageChanged);
            // 
            // gridInfo
            // 
            this.gridInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInfo.Location = new System.Drawing.Point(2, 2);
            this.gridInfo.MainView = this.gridView1;
            this.gridInfo.Margin = new System.Windows.Forms.Padding(0);
            this.gridInfo.Name = "gridInfo";
            this.gridInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkChecked});
            this.gridInfo.Size = new System.Drawing.Size(880, 408);
            this.gridInfo.TabIndex = 0;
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
            this.gridView1.ColumnPanelRowHeight = 25;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colChecked,
            this.clmSqNo,
            this.keyOrgID,
            this.keyClientID,
            this.colClientType,
            this.colClientName,
            this.colPYCode,
            this.colWebsite,
            this.colAddress,
            this.colPostCode,
            this.colTelephone,
            this.colEmail,
            this.colFax,
            this.colCountry,
            this.colProvince,
            this.colCity,
            this.colCTown,
            this.colCVillage,
            this.colHandler,
            this.colInvoiceType,
            this.colBalance,
            this.colCreditMoney,
            this.colCreditDays,
            this.colBank,
            this.colAccountCode,
            this.colIsPoint,
            this.colIsVIP,
            this.colIsLocked,
            this.colDisabled});
            this.gridView1.GridControl = this.gridInfo;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gridView1.OptionsDetail.AllowZoomDetail = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsDetail.SmartDetailExpand = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.PaintStyleName = "Flat";
            this.gridView1.RowHeight = 25;
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colChecked
            // 
            this.colChecked.AppearanceHeader.Options.UseTextOptions = true;
            this.colChecked.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colChecked.Caption = "选择";
            this.colChecked.ColumnEdit = this.chkChecked;
            this.colChecked.FieldName = "Checked";
            this.colChecked.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colChecked.Name = "colChecked";
            this.colChecked.OptionsColumn.AllowSize = false;
            this.colChecked.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colChecked.OptionsFilter.AllowAutoFilter = false;
            this.colChecked.OptionsFilter.AllowFilter = false;
            this.colChecked.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colChecked.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colChecked.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colChecked.Visible = true;
            this.colChecked.VisibleIndex = 0;
            this.colChecked.Width = 36;
            // 
            // chkChecked
            // 
            this.chkChecked.AutoHeight = false;
            this.chkChecked.Name = "chkChecked";
            this.chkChecked.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.chkChecked.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkChecked_EditValueChanging);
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
            this.keyOrgID.Width = 52;
            // 
            // keyClientID
            // 
            this.keyClientID.Caption = "客户编号";
            this.keyClientID.FieldName = "ClientID";
            this.keyClientID.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.keyClientID.MinWidth = 15;
            this.keyClientID.Name = "keyClientID";
            this.keyClientID.OptionsColumn.AllowEdit = false;
            this.keyClientID.OptionsColumn.ReadOnly = true;
            this.keyClientID.Visible = true;
            this.keyClientID.VisibleIndex = 2;
            // 
            // colClientType
            // 
            this.colClientType.Caption = "客户类型";
            this.colClientType.FieldName = "ClientType;";
            this.colClientType.Name = "colClientType";
            this.colClientType.OptionsColumn.AllowEdit = false;
            this.colClientType.OptionsColumn.ReadOnly = true;
            this.colClientType.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colClientName
            // 
            this.colClientName.Caption = "客户名称";
            this.colClientName.FieldName = "ClientName";
            this.colClientName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colClientName.MinWidth = 15;
            this.colClientName.Name = "colClientName";
            this.colClientName.OptionsColumn.AllowEdit = false;
            this.colClientName.OptionsColumn.ReadOnly = true;
            this.colClientName.Visible = true;
            this.colClientName.VisibleIndex = 3;
            this.colClientName.Width = 76;
            // 
            // colPYCode
            // 
            this.colPYCode.Caption = "拼音码";
            this.colPYCode.FieldName = "PYCode";
            this.colPYCode.MinWidth = 15;
            this.colPYCode.Name = "colPYCode";
            this.colPYCode.OptionsColumn.AllowEdit = false;
            this.colPYCode.OptionsColumn.ReadOnly = true;
            this.colPYCode.Width = 52;
            // 
            // colWebsite
            // 
            this.colWebsite.Caption = "网址";
            this.colWebsite.FieldName = "Website";
            this.colWebsite.MinWidth = 15;
            this.colWebsite.Name = "colWebsite";
            this.colWebsite.OptionsColumn.AllowEdit = false;
            this.colWebsite.OptionsColumn.ReadOnly = true;
            this.colWebsite.Visible = true;
            this.colWebsite.VisibleIndex = 9;
            this.colWebsite.Width = 92;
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
            this.colAddress.VisibleIndex = 8;
            this.colAddress.Width = 89;
            // 
            // colPostCode
            // 
            this.colPostCode.Caption = "邮编";
            this.colPostCode.FieldName = "PostCode";
            this.colPostCode.MinWidth = 15;
            this.colPostCode.Name = "colPostCode";
            this.colPostCode.OptionsColumn.AllowEdit = false;
            this.colPostCode.OptionsColumn.ReadOnly = true;
            this.colPostCode.Visible = true;
            this.colPostCode.VisibleIndex = 11;
            this.colPostCode.Width = 81;
            // 
            // colTelephone
            // 
            this.colTelephone.Caption = "电话";
            this.colTelephone.FieldName = "Telephone";
            this.colTelephone.MinWidth = 15;
            this.colTelephone.Name = "colTelephone";
            this.colTelephone.OptionsColumn.AllowEdit = false;
            this.colTelephone.OptionsColumn.ReadOnly = true;
            this.colTelephone.Visible = true;
            this.colTelephone.VisibleIndex = 4;
            this.colTelephone.Width = 72;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "邮箱";
            this.colEmail.FieldName = "Email";
            this.colEmail.MinWidth = 15;
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowEdit = false;
            this.colEmail.OptionsColumn.ReadOnly = true;
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 10;
            this.colEmail.Width = 92;
            // 
            // colFax
            // 
            this.colFax.Caption = "传真";
            this.colFax.FieldName = "Fax";
            this.colFax.MinWidth = 15;
            this.colFax.Name = "colFax";
            this.colFax.OptionsColumn.AllowEdit = false;
            this.colFax.OptionsColumn.ReadOnly = true;
            this.colFax.Visible = true;
            this.colFax.VisibleIndex = 5;
            this.colFax.Width = 69;
            // 
            // colCountry
            // 
            this.colCountry.Caption = "国家";
            this.colCountry.FieldName = "Country";
            this.colCountry.MinWidth = 15;
            this.colCountry.Name = "colCountry";
            this.colCountry.OptionsColumn.AllowEdit = false;
            this.colCountry.OptionsColumn.ReadOnly = true;
            this.colCountry.Width = 52;
            // 
            // colProvince
            // 
            this.colProvince.Caption = "省份";
            this.colProvince.FieldName = "Province";
            this.colProvince.MinWidth = 15;
            this.colProvince.Name = "colProvince";
            this.colProvince.OptionsColumn.AllowEdit = false;
            this.colProvince.OptionsColumn.ReadOnly = true;
            this.colProvince.Width = 52;
            // 
            // colCity
            // 
            this.colCity.Caption = "城市";
            this.colCity.FieldName = "City";
            this.colCity.MinWidth = 15;
            this.colCity.Name = "colCity";
            this.colCity.OptionsColumn.AllowEdit = false;
            this.colCity.OptionsColumn.ReadOnly = true;
            this.colCity.Width = 52;
            // 
            // colCTown
            // 
            this.colCTown.Caption = "乡镇";
            this.colCTown.FieldName = "CTown";
            this.colCTown.MinWidth = 15;
            this.colCTown.Name = "colCTown";
            this.colCTown.OptionsColumn.AllowEdit = false;
            this.colCTown.OptionsColumn.ReadOnly = true;
            this.colCTown.Width = 52;
            // 
            // colCVillage
            // 
            this.colCVillage.Caption = "村";
            this.colCVillage.FieldName = "CVillage";
            this.colCVillage.MinWidth = 15;
            this.colCVillage.Name = "colCVillage";
            this.colCVillage.OptionsColumn.AllowEdit = false;
            this.colCVillage.OptionsColumn.ReadOnly = true;
            this.colCVillage.Width = 52;
            // 
            // colHandler
            // 
            this.colHandler.Caption = "管理人";
            this.colHandler.FieldName = "HandlerName";
            this.colHandler.MinWidth = 15;
            this.colHandler.Name = "colHandler";
            this.colHandler.OptionsColumn.AllowEdit = false;
            this.colHandler.OptionsColumn.ReadOnly = true;
            this.colHandler.Width = 62;
            // 
            // colInvoiceType
            // 
            this.colInvoiceType.Caption = "发票类型";
            this.colInvoiceType.FieldName = "InvoiceType";
            this.colInvoiceType.MinWidth = 15;
            this.colInvoiceType.Name = "colInvoiceType";
            this.colInvoiceType.OptionsColumn.AllowEdit = false;
            this.colInvoiceType.OptionsColumn.ReadOnly = true;
            this.colInvoiceType.Visible = true;
            this.colInvoiceType.VisibleIndex = 12;
            this.colInvoiceType.Width = 88;
            // 
            // colBalance
            // 
            this.colBalance.Caption = "期初帐款";
            this.colBalance.DisplayFormat.FormatString = "{0:C2}";
            this.colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBalance.FieldName = "Balance";
            this.colBalance.MinWidth = 15;
            this.colBalance.Name = "colBalance";
            this.colBalance.OptionsColumn.AllowEdit = false;
            this.colBalance.OptionsColumn.ReadOnly = true;
            this.colBalance.Width = 52;
            // 
            // colCreditMoney
            // 
            this.colCreditMoney.Caption = "信用额度";
            this.colCreditMoney.FieldName = "CreditMoney";
            this.colCreditMoney.MinWidth = 15;
            this.colCreditMoney.Name = "colCreditMoney";
            this.colCreditMoney.OptionsColumn.AllowEdit = false;
            this.colCreditMoney.OptionsColumn.ReadOnly = true;
            this.colCreditMoney.Visible = true;
            this.colCreditMoney.VisibleIndex = 6;
            // 
            // colCreditDays
            // 
            this.colCreditDays.Caption = "信用天数";
            this.colCreditDays.FieldName = "CreditDays";
            this.colCreditDays.MinWidth = 15;
            this.colCreditDays.Name = "colCreditDays";
            this.colCreditDays.OptionsColumn.AllowEdit = false;
            this.colCreditDays.OptionsColumn.ReadOnly = true;
            this.colCreditDays.Visible = true;
            this.colCreditDays.VisibleIndex = 7;
            // 
            // colBank
            // 
            this.colBank.Caption = "开户银行";
            this.colBank.FieldName = "Bank";
            this.colBank.MinWidth = 15;
            this.colBank.Name = "colBank";
            this.colBank.OptionsColumn.AllowEdit = false;
            this.colBank.OptionsColumn.ReadOnly = true;
            this.colBank.Visible = true;
            this.colBank.VisibleIndex = 13;
            this.colBank.Width = 69;
            // 
            // colAccountCode
            // 
            this.colAccountCode.Caption = "帐号";
            this.colAccountCode.FieldName = "AccountCode";
            this.colAccountCode.MinWidth = 15;
            this.colAccountCode.Name = "colAccountCode";
            this.colAccountCode.OptionsColumn.AllowEdit = false;
            this.colAccountCode.OptionsColumn.ReadOnly = true;
            this.colAccountCode.Visible = true;
            this.colAccountCode.VisibleIndex = 14;
            this.colAccountCode.Width = 68;
            // 
            // colIsPoint
            // 
            this.colIsPoint.AppearanceCell.Options.UseTextOptions = true;
            this.colIsPoint.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsPoint.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsPoint.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsPoint.Caption = "积分";
            this.colIsPoint.FieldName = "IsPoint;";
            this.colIsPoint.MinWidth = 15;
            this.colIsPoint.Name = "colIsPoint";
            this.colIsPoint.OptionsColumn.AllowEdit = false;
            this.colIsPoint.OptionsColumn.ReadOnly = true;
            this.colIsPoint.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colIsPoint.Width = 74;
            // 
            // colIsVIP
            // 
            this.colIsVIP.AppearanceCell.Options.UseTextOptions = true;
            this.colIsVIP.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsVIP.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsVIP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsVIP.Caption = "VIP";
            this.colIsVIP.FieldName = "IsVIP;";
            this.colIsVIP.MinWidth = 15;
            this.colIsVIP.Name = "colIsVIP";
            this.colIsVIP.OptionsColumn.AllowEdit = false;
            this.colIsVIP.OptionsColumn.ReadOnly = true;
            this.colIsVIP.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colIsVIP.Width = 52;
            // 
            // colIsLocked
            // 
            this.colIsLocked.AppearanceCell.Options.UseTextOptions = true;
            this.colIsLocked.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsLocked.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsLocked.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsLocked.Caption = "锁定";
            this.colIsLocked.FieldName = "IsLocked;";
            this.colIsLocked.MinWidth = 15;
            this.colIsLocked.Name = "colIsLocked";
            this.colIsLocked.OptionsColumn.AllowEdit = false;
            this.colIsLocked.OptionsColumn.ReadOnly = true;
            this.colIsLocked.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colIsLocked.Width = 52;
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
            this.colDisabled.Width = 52;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(562, 59);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(64, 27);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.tbtnSearch_Click);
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
            this.toolBar.Size = new System.Drawing.Size(1076, 34);
            this.toolBar.TabIndex = 2;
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblProductClass);
            this.groupBox1.Controls.Add(this.txtFuzzyValue);
            this.groupBox1.Location = new System.Drawing.Point(5, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(538, 66);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // lblProductClass
            // 
            this.lblProductClass.AutoSize = true;
            this.lblProductClass.BackColor = System.Drawing.Color.Transparent;
            this.lblProductClass.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblProductClass.ForeColor = System.Drawing.Color.Blue;
            this.lblProductClass.Location = new System.Drawing.Point(10, 17);
            this.lblProductClass.Name = "lblProductClass";
            this.lblProductClass.Size = new System.Drawing.Size(122, 12);
            this.lblProductClass.TabIndex = 25;
            this.lblProductClass.Text = "往来客户种类：全部";
            // 
            // txtFuzzyValue
            // 
            this.txtFuzzyValue.AllowNull = true;
            this.txtFuzzyValue.DataField = "";
            this.txtFuzzyValue.DataName = "";
            this.txtFuzzyValue.DataType = System.TypeCode.String;
            this.txtFuzzyValue.IsLock = false;
            this.txtFuzzyValue.IsPrimaryKey = false;
            this.txtFuzzyValue.Location = new System.Drawing.Point(11, 34);
            this.txtFuzzyValue.Name = "txtFuzzyValue";
            this.txtFuzzyValue.PlaceHolder = "模糊查询 客户编号/客户名称/拼音码/电话，关键字用空格分开";
            this.txtFuzzyValue.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtFuzzyValue.Size = new System.Drawing.Size(511, 21);
            this.txtFuzzyValue.TabIndex = 0;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(668, 59);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(69, 27);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "清除条件";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 107);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ycTabControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Size = new System.Drawing.Size(1077, 441);
            this.splitContainer1.SplitterDistance = 191;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 6;
            // 
            // ycTabControl1
            // 
            this.ycTabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.ycTabControl1.Controls.Add(this.Client);
            this.ycTabControl1.Controls.Add(this.Supply);
            this.ycTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ycTabControl1.ItemSize = new System.Drawing.Size(60, 25);
            this.ycTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ycTabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.ycTabControl1.Name = "ycTabControl1";
            this.ycTabControl1.SelectedIndex = 0;
            this.ycTabControl1.Size = new System.Drawing.Size(191, 441);
            this.ycTabControl1.TabIndex = 7;
            // 
            // Client
            // 
            this.Client.Controls.Add(this.ctrlClientClass);
            this.Client.Location = new System.Drawing.Point(0, 25);
            this.Client.Margin = new System.Windows.Forms.Padding(0);
            this.Client.Name = "Client";
            this.Client.Padding = new System.Windows.Forms.Padding(1);
            this.Client.Size = new System.Drawing.Size(191, 415);
            this.Client.TabIndex = 0;
            this.Client.Text = "客户";
            this.Client.UseVisualStyleBackColor = true;
            // 
            // ctrlClientClass
            // 
            this.ctrlClientClass.BackColor = System.Drawing.Color.Azure;
            this.ctrlClientClass.DataType = AlriVik.Model.Enums.EnumCustomClassType.Product;
            this.ctrlClientClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlClientClass.Location = new System.Drawing.Point(1, 1);
            this.ctrlClientClass.MultiCheck = true;
            this.ctrlClientClass.Name = "ctrlClientClass";
            this.ctrlClientClass.RootNodeID = "-1";
            this.ctrlClientClass.RootNodePathText = "全部";
            this.ctrlClientClass.RootNodeText = "全部";
            this.ctrlClientClass.ShowRoot = true;
            this.ctrlClientClass.Size = new System.Drawing.Size(189, 413);
            this.ctrlClientClass.TabIndex = 6;
            this.ctrlClientClass.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.ctrlCustomClass1_AfterSelect);
            // 
            // Supply
            // 
            this.Supply.Controls.Add(this.ctrlSupplyClass);
            this.Supply.Location = new System.Drawing.Point(0, 25);
            this.Supply.Margin = new System.Windows.Forms.Padding(0);
            this.Supply.Name = "Supply";
            this.Supply.Padding = new System.Windows.Forms.Padding(1);
            this.Supply.Size = new System.Drawing.Size(191, 415);
            this.Supply.TabIndex = 1;
            this.Supply.Text = "供应商";
            this.Supply.UseVisualStyleBackColor = true;
            // 
            // ctrlSupplyClass
            // 
            this.ctrlSupplyClass.BackColor = System.Drawing.Color.Azure;
            this.ctrlSupplyClass.DataType = AlriVik.Model.Enums.EnumCustomClassType.Product;
            this.ctrlSupplyClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlSupplyClass.Location = new System.Drawing.Point(1, 1);
            this.ctrlSupplyClass.MultiCheck = true;
            this.ctrlSupplyClass.Name = "ctrlSupplyClass";
            this.ctrlSupplyClass.RootNodeID = "-1";
            this.ctrlSupplyClass.RootNodePathText = "全部";
            this.ctrlSupplyClass.RootNodeText = "全部";
            this.ctrlSupplyClass.ShowRoot = true;
            this.ctrlSupplyClass.Size = new System.Drawing.Size(189, 413);
            this.ctrlSupplyClass.TabIndex = 7;
            this.ctrlSupplyClass.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.ctrlCustomClass1_AfterSelect);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(779, 59);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(91, 27);
            this.btnAddNew.TabIndex = 12;
            this.btnAddNew.Text = "添加新客户";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Visible = false;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // Frm客户选择
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1076, 548);
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.splitContainer1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm客户选择";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "往来客户选择";
            this.Text = "往来客户选择";
            this.Load += new System.EventHandler(this.Frm客户选择_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm客户选择_KeyDown);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.toolBar, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.btnClear, 0);
            this.Controls.SetChildIndex(this.btnAddNew, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChecked)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ycTabControl1.ResumeLayout(false);
            this.Client.ResumeLayout(false);
            this.Supply.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private AlriVik.Client.UserControls.Pager pager1;
        private System.Windows.Forms.Button btnSearch;
        private DevExpress.XtraGrid.GridControl gridInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn clmSqNo;
        private DevExpress.XtraGrid.Columns.GridColumn keyOrgID;
        private DevExpress.XtraGrid.Columns.GridColumn keyClientID;
        private DevExpress.XtraGrid.Columns.GridColumn colClientName;
        private DevExpress.XtraGrid.Columns.GridColumn colPYCode;
        private DevExpress.XtraGrid.Columns.GridColumn colWebsite;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colPostCode;
        private DevExpress.XtraGrid.Columns.GridColumn colTelephone;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colCountry;
        private DevExpress.XtraGrid.Columns.GridColumn colProvince;
        private DevExpress.XtraGrid.Columns.GridColumn colCity;
        private DevExpress.XtraGrid.Columns.GridColumn colCTown;
        private DevExpress.XtraGrid.Columns.GridColumn colCVillage;
        private DevExpress.XtraGrid.Columns.GridColumn colHandler;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceType;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditDays;
        private DevExpress.XtraGrid.Columns.GridColumn colBank;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountCode;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPoint;
        private DevExpress.XtraGrid.Columns.GridColumn colIsVIP;
        private DevExpress.XtraGrid.Columns.GridColumn colIsLocked;
        private DevExpress.XtraGrid.Columns.GridColumn colDisabled;
        private DevExpress.XtraGrid.Columns.GridColumn colChecked;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkChecked;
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
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colClientType;
        private System.Windows.Forms.Button btnClear;
        private YCMIS.Controls.YCTextBox txtFuzzyValue;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private AlriVik.Client.UserControls.ctrlCustomClass ctrlClientClass;
        private YCMIS.Controls.YCTabControl ycTabControl1;
        private System.Windows.Forms.TabPage Client;
        private System.Windows.Forms.TabPage Supply;
        private AlriVik.Client.UserControls.ctrlCustomClass ctrlSupplyClass;
        private System.Windows.Forms.Label lblProductClass;
        private System.Windows.Forms.Button btnAddNew;
    }
}
