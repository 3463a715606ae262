namespace AlriVik.Client.Reports
{
    partial class FrmAccountsChangesSumReport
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ctrlSearchBar1 = new AlriVik.Client.UserControls.ctrlSearchBar();
            this.gridInfo = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmSqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeroidAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeroidAmountBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndPeroidAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(343, 242);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ctrlSearchBar1);
            this.splitContainer1.Panel2.Controls.Add(this.gridInfo);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 34);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel2MinSize = 20;
            this.splitContainer1.Size = new System.Drawing.Size(954, 500);
            this.splitContainer1.SplitterDistance = 210;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 104;
            // 
            // ctrlSearchBar1
            // 
            this.ctrlSearchBar1.AutoScroll = true;
            this.ctrlSearchBar1.BackColor = System.Drawing.Color.Azure;
            this.ctrlSearchBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlSearchBar1.Location = new System.Drawing.Point(0, 0);
            this.ctrlSearchBar1.Name = "ctrlSearchBar1";
            this.ctrlSearchBar1.Size = new System.Drawing.Size(210, 500);
            this.ctrlSearchBar1.TabIndex = 0;
            this.ctrlSearchBar1.UIFilterConfigs = null;
            this.ctrlSearchBar1.ClickSearch += new System.EventHandler(this.ctrlSearchBar1_ClickSearch);
            // 
            // gridInfo
            // 
            this.gridInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInfo.Location = new System.Drawing.Point(0, 0);
            this.gridInfo.Size = new System.Drawing.Size(742, 500);
            this.gridInfo.TabIndex = 7;
            this.gridInfo.MainView = this.gridView1;
            this.gridInfo.Name = "gridInfo";
            this.gridInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmSqNo,
            this.colClientID,
            this.colClientName,
            this.colAccountType,
            this.colAmount,
            this.colPeroidAmount,
            this.colPeroidAmountBalance,
            this.colEndPeroidAmount});
            this.gridView1.GridControl = this.gridInfo;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 25;
            this.gridView1.ColumnPanelRowHeight = 25;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            // 
            // clmSqNo
            // 
            this.clmSqNo.Caption = "序号";
            this.clmSqNo.FieldName = ";";
            this.clmSqNo.Name = "clmSqNo";
            this.clmSqNo.OptionsColumn.AllowEdit = false;
            this.clmSqNo.OptionsColumn.ReadOnly = true;
            this.clmSqNo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.clmSqNo.Visible = true;
            this.clmSqNo.VisibleIndex = 0;
            this.clmSqNo.Width = 50;
            // 
            // colClientID
            // 
            this.colClientID.Caption = "单位编号";
            this.colClientID.FieldName = "ClientID";
            this.colClientID.Name = "colClientID";
            this.colClientID.OptionsColumn.AllowEdit = false;
            this.colClientID.OptionsColumn.ReadOnly = true;
            this.colClientID.Visible = true;
            this.colClientID.VisibleIndex = 1;
            this.colClientID.Width = 70;
            // 
            // colClientName
            // 
            this.colClientName.Caption = "单位名称";
            this.colClientName.FieldName = "ClientName";
            this.colClientName.Name = "colClientName";
            this.colClientName.OptionsColumn.AllowEdit = false;
            this.colClientName.OptionsColumn.ReadOnly = true;
            this.colClientName.Visible = true;
            this.colClientName.VisibleIndex = 2;
            this.colClientName.Width = 160;
            // 
            // colAccountType
            // 
            this.colAccountType.Caption = "账款种类";
            this.colAccountType.FieldName = "AccountTypeName";
            this.colAccountType.Name = "colAccountType";
            this.colAccountType.OptionsColumn.AllowEdit = false;
            this.colAccountType.OptionsColumn.ReadOnly = true;
            this.colAccountType.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colAccountType.Visible = true;
            this.colAccountType.VisibleIndex = 3;
            this.colAccountType.Width = 70;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "期初余额";
            this.colAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 4;
            this.colAmount.Width = 90;
            this.colAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colAmount.SummaryItem.FieldName = "Amount";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colPeroidAmount
            // 
            this.colPeroidAmount.Caption = "本期增加";
            this.colPeroidAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colPeroidAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPeroidAmount.FieldName = "PeroidAmount";
            this.colPeroidAmount.Name = "colPeroidAmount";
            this.colPeroidAmount.OptionsColumn.AllowEdit = false;
            this.colPeroidAmount.OptionsColumn.ReadOnly = true;
            this.colPeroidAmount.Visible = true;
            this.colPeroidAmount.VisibleIndex = 5;
            this.colPeroidAmount.Width = 90;
            this.colPeroidAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colPeroidAmount.SummaryItem.FieldName = "PeroidAmount";
            this.colPeroidAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colPeroidAmountBalance
            // 
            this.colPeroidAmountBalance.Caption = "本期减少";
            this.colPeroidAmountBalance.DisplayFormat.FormatString = "{0:C2}";
            this.colPeroidAmountBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPeroidAmountBalance.FieldName = "PeroidAmountBalance";
            this.colPeroidAmountBalance.Name = "colPeroidAmountBalance";
            this.colPeroidAmountBalance.OptionsColumn.AllowEdit = false;
            this.colPeroidAmountBalance.OptionsColumn.ReadOnly = true;
            this.colPeroidAmountBalance.Visible = true;
            this.colPeroidAmountBalance.VisibleIndex = 6;
            this.colPeroidAmountBalance.Width = 90;
            this.colPeroidAmountBalance.SummaryItem.DisplayFormat = "{0:C2}";
            this.colPeroidAmountBalance.SummaryItem.FieldName = "PeroidAmountBalance";
            this.colPeroidAmountBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colEndPeroidAmount
            // 
            this.colEndPeroidAmount.Caption = "期末余额";
            this.colEndPeroidAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colEndPeroidAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEndPeroidAmount.FieldName = "EndPeroidAmount";
            this.colEndPeroidAmount.Name = "colEndPeroidAmount";
            this.colEndPeroidAmount.OptionsColumn.AllowEdit = false;
            this.colEndPeroidAmount.OptionsColumn.ReadOnly = true;
            this.colEndPeroidAmount.Visible = true;
            this.colEndPeroidAmount.VisibleIndex = 7;
            this.colEndPeroidAmount.Width = 90;
            this.colEndPeroidAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colEndPeroidAmount.SummaryItem.FieldName = "EndPeroidAmount";
            this.colEndPeroidAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // FrmAccountsChangesSumReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 556);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FrmAccountsChangesSumReport";
            this.TabText = "账款变动汇总报表";
            this.Text = "账款变动汇总报表";
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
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
        private DevExpress.XtraGrid.Columns.GridColumn colClientID;
        private DevExpress.XtraGrid.Columns.GridColumn colClientName;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountType;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPeroidAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPeroidAmountBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colEndPeroidAmount;
    }
}
