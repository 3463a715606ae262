namespace AlriVik.Client.BasicData
{
    partial class FrmINFO_ClientList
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.ctrlCustomClass1 = new AlriVik.Client.UserControls.ctrlCustomClass();
            this.ctrlSearchBar1 = new AlriVik.Client.UserControls.ctrlSearchBar();
            this.gridInfo = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.keyClientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPYCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkMan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelephone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsVIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pager1 = new AlriVik.Client.UserControls.Pager();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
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
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridInfo);
            this.splitContainer1.Panel2.Controls.Add(this.pager1);
            this.splitContainer1.Size = new System.Drawing.Size(981, 507);
            this.splitContainer1.SplitterDistance = 210;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 103;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.ctrlCustomClass1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.ctrlSearchBar1);
            this.splitContainer2.Size = new System.Drawing.Size(210, 507);
            this.splitContainer2.SplitterDistance = 200;
            this.splitContainer2.SplitterWidth = 2;
            this.splitContainer2.TabIndex = 0;
            // 
            // ctrlCustomClass1
            // 
            this.ctrlCustomClass1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ctrlCustomClass1.DataType = AlriVik.Model.Enums.EnumCustomClassType.Client;
            this.ctrlCustomClass1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCustomClass1.Location = new System.Drawing.Point(0, 0);
            this.ctrlCustomClass1.Name = "ctrlCustomClass1";
            this.ctrlCustomClass1.RootNodeID = "-1";
            this.ctrlCustomClass1.RootNodePathText = "全部";
            this.ctrlCustomClass1.RootNodeText = "客户分类(右击鼠标编辑)";
            this.ctrlCustomClass1.ShowRoot = true;
            this.ctrlCustomClass1.Size = new System.Drawing.Size(210, 200);
            this.ctrlCustomClass1.TabIndex = 0;
            this.ctrlCustomClass1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.ctrlCustomClass1_AfterSelect);
            // 
            // ctrlSearchBar1
            // 
            this.ctrlSearchBar1.AutoScroll = true;
            this.ctrlSearchBar1.BackColor = System.Drawing.Color.Azure;
            this.ctrlSearchBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlSearchBar1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctrlSearchBar1.Location = new System.Drawing.Point(0, 0);
            this.ctrlSearchBar1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlSearchBar1.Name = "ctrlSearchBar1";
            this.ctrlSearchBar1.Size = new System.Drawing.Size(210, 305);
            this.ctrlSearchBar1.TabIndex = 1;
            this.ctrlSearchBar1.UIFilterConfigs = null;
            this.ctrlSearchBar1.ClickSearch += new System.EventHandler(this.ctrlSearchBar1_ClickSearch);
            // 
            // gridInfo
            // 
            this.gridInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInfo.Location = new System.Drawing.Point(0, 0);
            this.gridInfo.MainView = this.gridView1;
            this.gridInfo.Name = "gridInfo";
            this.gridInfo.Size = new System.Drawing.Size(769, 482);
            this.gridInfo.TabIndex = 7;
            this.gridInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 227, 245);
            this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(129, 171, 177);
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.keyClientID,
            this.colClientName,
            this.colPYCode,
            this.colLinkMan,
            this.colMobilePhone,
            this.colTelephone,
            this.colFax,
            this.colEmail,
            this.colAddress,
            this.colCreditMoney,
            this.colCreditDays,
            this.colIsVIP,
            this.colDisabled,
            this.colModifier,
            this.colModifyTime});
            this.gridView1.GridControl = this.gridInfo;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // keyClientID
            // 
            this.keyClientID.Caption = "客户编号";
            this.keyClientID.FieldName = "ClientID";
            this.keyClientID.Name = "keyClientID";
            this.keyClientID.OptionsColumn.AllowEdit = false;
            this.keyClientID.OptionsColumn.ReadOnly = true;
            this.keyClientID.Visible = true;
            this.keyClientID.VisibleIndex = 0;
            this.keyClientID.Width = 80;
            // 
            // colClientName
            // 
            this.colClientName.Caption = "客户名称";
            this.colClientName.FieldName = "ClientName";
            this.colClientName.Name = "colClientName";
            this.colClientName.OptionsColumn.AllowEdit = false;
            this.colClientName.OptionsColumn.ReadOnly = true;
            this.colClientName.Visible = true;
            this.colClientName.VisibleIndex = 1;
            this.colClientName.Width = 150;
            // 
            // colPYCode
            // 
            this.colPYCode.Caption = "拼音码";
            this.colPYCode.FieldName = "PYCode";
            this.colPYCode.Name = "colPYCode";
            this.colPYCode.OptionsColumn.AllowEdit = false;
            this.colPYCode.OptionsColumn.ReadOnly = true;
            this.colPYCode.Visible = true;
            this.colPYCode.VisibleIndex = 2;
            this.colPYCode.Width = 70;
            // 
            // colLinkMan
            // 
            this.colLinkMan.Caption = "联系人";
            this.colLinkMan.FieldName = "LinkMan";
            this.colLinkMan.Name = "colLinkMan";
            this.colLinkMan.OptionsColumn.AllowEdit = false;
            this.colLinkMan.OptionsColumn.ReadOnly = true;
            this.colLinkMan.Visible = true;
            this.colLinkMan.VisibleIndex = 3;
            this.colLinkMan.Width = 70;
            // 
            // colMobilePhone
            // 
            this.colMobilePhone.Caption = "手机";
            this.colMobilePhone.FieldName = "MobilePhone";
            this.colMobilePhone.Name = "colMobilePhone";
            this.colMobilePhone.OptionsColumn.AllowEdit = false;
            this.colMobilePhone.OptionsColumn.ReadOnly = true;
            this.colMobilePhone.Visible = true;
            this.colMobilePhone.VisibleIndex = 4;
            this.colMobilePhone.Width = 100;
            // 
            // colTelephone
            // 
            this.colTelephone.Caption = "电话";
            this.colTelephone.FieldName = "Telephone";
            this.colTelephone.Name = "colTelephone";
            this.colTelephone.OptionsColumn.AllowEdit = false;
            this.colTelephone.OptionsColumn.ReadOnly = true;
            this.colTelephone.Visible = true;
            this.colTelephone.VisibleIndex = 5;
            this.colTelephone.Width = 100;
            // 
            // colFax
            // 
            this.colFax.Caption = "传真";
            this.colFax.FieldName = "Fax";
            this.colFax.Name = "colFax";
            this.colFax.OptionsColumn.AllowEdit = false;
            this.colFax.OptionsColumn.ReadOnly = true;
            this.colFax.Visible = true;
            this.colFax.VisibleIndex = 6;
            this.colFax.Width = 90;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "电子邮箱";
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowEdit = false;
            this.colEmail.OptionsColumn.ReadOnly = true;
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 7;
            this.colEmail.Width = 120;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "联系地址";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.OptionsColumn.AllowEdit = false;
            this.colAddress.OptionsColumn.ReadOnly = true;
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 8;
            this.colAddress.Width = 180;
            // 
            // colCreditMoney
            // 
            this.colCreditMoney.Caption = "信用额度";
            this.colCreditMoney.DisplayFormat.FormatString = "#,##0.00";
            this.colCreditMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCreditMoney.FieldName = "CreditMoney";
            this.colCreditMoney.Name = "colCreditMoney";
            this.colCreditMoney.OptionsColumn.AllowEdit = false;
            this.colCreditMoney.OptionsColumn.ReadOnly = true;
            this.colCreditMoney.Visible = true;
            this.colCreditMoney.VisibleIndex = 9;
            this.colCreditMoney.Width = 80;
            // 
            // colCreditDays
            // 
            this.colCreditDays.Caption = "信用天数";
            this.colCreditDays.FieldName = "CreditDays";
            this.colCreditDays.Name = "colCreditDays";
            this.colCreditDays.OptionsColumn.AllowEdit = false;
            this.colCreditDays.OptionsColumn.ReadOnly = true;
            this.colCreditDays.Visible = true;
            this.colCreditDays.VisibleIndex = 10;
            this.colCreditDays.Width = 60;
            // 
            // colIsVIP
            // 
            this.colIsVIP.Caption = "VIP";
            this.colIsVIP.FieldName = "IsVIP";
            this.colIsVIP.Name = "colIsVIP";
            this.colIsVIP.OptionsColumn.AllowEdit = false;
            this.colIsVIP.OptionsColumn.ReadOnly = true;
            this.colIsVIP.Visible = true;
            this.colIsVIP.VisibleIndex = 11;
            this.colIsVIP.Width = 40;
            // 
            // colDisabled
            // 
            this.colDisabled.Caption = "停用";
            this.colDisabled.FieldName = "Disabled";
            this.colDisabled.Name = "colDisabled";
            this.colDisabled.OptionsColumn.AllowEdit = false;
            this.colDisabled.OptionsColumn.ReadOnly = true;
            this.colDisabled.Visible = true;
            this.colDisabled.VisibleIndex = 12;
            this.colDisabled.Width = 40;
            // 
            // colModifier
            // 
            this.colModifier.Caption = "修改人";
            this.colModifier.FieldName = "Modifier";
            this.colModifier.Name = "colModifier";
            this.colModifier.OptionsColumn.AllowEdit = false;
            this.colModifier.OptionsColumn.ReadOnly = true;
            this.colModifier.Visible = true;
            this.colModifier.VisibleIndex = 13;
            this.colModifier.Width = 70;
            // 
            // colModifyTime
            // 
            this.colModifyTime.Caption = "修改时间";
            this.colModifyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colModifyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colModifyTime.FieldName = "ModifyTime";
            this.colModifyTime.Name = "colModifyTime";
            this.colModifyTime.OptionsColumn.AllowEdit = false;
            this.colModifyTime.OptionsColumn.ReadOnly = true;
            this.colModifyTime.Visible = true;
            this.colModifyTime.VisibleIndex = 14;
            this.colModifyTime.Width = 130;
            // 
            // pager1
            // 
            this.pager1.AutoSize = true;
            this.pager1.BackColor = System.Drawing.Color.Azure;
            this.pager1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pager1.ItemCount = 0;
            this.pager1.Location = new System.Drawing.Point(0, 482);
            this.pager1.Name = "pager1";
            this.pager1.PageCount = 0;
            this.pager1.PageCurrent = 1;
            this.pager1.PageSize = 25;
            this.pager1.Size = new System.Drawing.Size(769, 25);
            this.pager1.TabIndex = 8;
            this.pager1.PageChanged += new System.EventHandler(this.pager1_PageChanged);
            // 
            // FrmINFO_ClientList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 541);
            this.Controls.Add(this.splitContainer1);
            this.ModuleGroup = "基本资料";
            this.Name = "FrmINFO_ClientList";
            this.TabText = "客户资料管理";
            this.Text = "客户资料管理";
            this.Load += new System.EventHandler(this.FrmINFO_ClientList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmINFO_ClientList_KeyDown);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private AlriVik.Client.UserControls.ctrlCustomClass ctrlCustomClass1;
        private AlriVik.Client.UserControls.ctrlSearchBar ctrlSearchBar1;
        private DevExpress.XtraGrid.GridControl gridInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn keyClientID;
        private DevExpress.XtraGrid.Columns.GridColumn colClientName;
        private DevExpress.XtraGrid.Columns.GridColumn colPYCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkMan;
        private DevExpress.XtraGrid.Columns.GridColumn colMobilePhone;
        private DevExpress.XtraGrid.Columns.GridColumn colTelephone;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditDays;
        private DevExpress.XtraGrid.Columns.GridColumn colIsVIP;
        private DevExpress.XtraGrid.Columns.GridColumn colDisabled;
        private DevExpress.XtraGrid.Columns.GridColumn colModifier;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyTime;
        private AlriVik.Client.UserControls.Pager pager1;
    }
}
