namespace AlriVik.Client.Reports
{
    partial class FrmBankChangesSumReport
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
            this.colAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeroidAmountIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeroidAmountOut = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colAccountID,
            this.colAccountName,
            this.colBankName,
            this.colAccountNo,
            this.colAmount,
            this.colPeroidAmountIn,
            this.colPeroidAmountOut,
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
            // colAccountID
            // 
            this.colAccountID.Caption = "账户编号";
            this.colAccountID.FieldName = "AccountID";
            this.colAccountID.Name = "colAccountID";
            this.colAccountID.OptionsColumn.AllowEdit = false;
            this.colAccountID.OptionsColumn.ReadOnly = true;
            this.colAccountID.Visible = true;
            this.colAccountID.VisibleIndex = 1;
            this.colAccountID.Width = 70;
            // 
            // colAccountName
            // 
            this.colAccountName.Caption = "账户名称";
            this.colAccountName.FieldName = "AccountName";
            this.colAccountName.Name = "colAccountName";
            this.colAccountName.OptionsColumn.AllowEdit = false;
            this.colAccountName.OptionsColumn.ReadOnly = true;
            this.colAccountName.Visible = true;
            this.colAccountName.VisibleIndex = 2;
            this.colAccountName.Width = 120;
            // 
            // colBankName
            // 
            this.colBankName.Caption = "开户行";
            this.colBankName.FieldName = "BankName";
            this.colBankName.Name = "colBankName";
            this.colBankName.OptionsColumn.AllowEdit = false;
            this.colBankName.OptionsColumn.ReadOnly = true;
            this.colBankName.Visible = true;
            this.colBankName.VisibleIndex = 3;
            this.colBankName.Width = 120;
            // 
            // colAccountNo
            // 
            this.colAccountNo.Caption = "银行账号";
            this.colAccountNo.FieldName = "AccountNo";
            this.colAccountNo.Name = "colAccountNo";
            this.colAccountNo.OptionsColumn.AllowEdit = false;
            this.colAccountNo.OptionsColumn.ReadOnly = true;
            this.colAccountNo.Visible = true;
            this.colAccountNo.VisibleIndex = 4;
            this.colAccountNo.Width = 130;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "期初金额";
            this.colAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 5;
            this.colAmount.Width = 90;
            this.colAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colAmount.SummaryItem.FieldName = "Amount";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colPeroidAmountIn
            // 
            this.colPeroidAmountIn.Caption = "本期收入";
            this.colPeroidAmountIn.DisplayFormat.FormatString = "{0:C2}";
            this.colPeroidAmountIn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPeroidAmountIn.FieldName = "PeroidAmountIn";
            this.colPeroidAmountIn.Name = "colPeroidAmountIn";
            this.colPeroidAmountIn.OptionsColumn.AllowEdit = false;
            this.colPeroidAmountIn.OptionsColumn.ReadOnly = true;
            this.colPeroidAmountIn.Visible = true;
            this.colPeroidAmountIn.VisibleIndex = 6;
            this.colPeroidAmountIn.Width = 90;
            this.colPeroidAmountIn.SummaryItem.DisplayFormat = "{0:C2}";
            this.colPeroidAmountIn.SummaryItem.FieldName = "PeroidAmountIn";
            this.colPeroidAmountIn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colPeroidAmountOut
            // 
            this.colPeroidAmountOut.Caption = "本期支出";
            this.colPeroidAmountOut.DisplayFormat.FormatString = "{0:C2}";
            this.colPeroidAmountOut.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPeroidAmountOut.FieldName = "PeroidAmountOut";
            this.colPeroidAmountOut.Name = "colPeroidAmountOut";
            this.colPeroidAmountOut.OptionsColumn.AllowEdit = false;
            this.colPeroidAmountOut.OptionsColumn.ReadOnly = true;
            this.colPeroidAmountOut.Visible = true;
            this.colPeroidAmountOut.VisibleIndex = 7;
            this.colPeroidAmountOut.Width = 90;
            this.colPeroidAmountOut.SummaryItem.DisplayFormat = "{0:C2}";
            this.colPeroidAmountOut.SummaryItem.FieldName = "PeroidAmountOut";
            this.colPeroidAmountOut.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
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
            this.colEndPeroidAmount.VisibleIndex = 8;
            this.colEndPeroidAmount.Width = 90;
            this.colEndPeroidAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colEndPeroidAmount.SummaryItem.FieldName = "EndPeroidAmount";
            this.colEndPeroidAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // FrmBankChangesSumReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 556);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FrmBankChangesSumReport";
            this.TabText = "现金银行变动汇总表";
            this.Text = "现金银行变动汇总表";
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
        private DevExpress.XtraGrid.Columns.GridColumn colAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colBankName;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountNo;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPeroidAmountIn;
        private DevExpress.XtraGrid.Columns.GridColumn colPeroidAmountOut;
        private DevExpress.XtraGrid.Columns.GridColumn colEndPeroidAmount;
    }
}
