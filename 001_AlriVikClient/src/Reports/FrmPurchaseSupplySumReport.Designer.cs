namespace AlriVik.Client.Reports
{
    partial class FrmPurchaseSupplySumReport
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
            this.colSupplyID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCostAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurchaseAmount = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colSupplyID,
            this.colSupplyName,
            this.colQuantity,
            this.colCostAmount,
            this.colTaxAmount,
            this.colPurchaseAmount});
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
            // colSupplyID
            // 
            this.colSupplyID.Caption = "供应商编号";
            this.colSupplyID.FieldName = "SupplyID";
            this.colSupplyID.Name = "colSupplyID";
            this.colSupplyID.OptionsColumn.AllowEdit = false;
            this.colSupplyID.OptionsColumn.ReadOnly = true;
            this.colSupplyID.Visible = true;
            this.colSupplyID.VisibleIndex = 1;
            this.colSupplyID.Width = 80;
            // 
            // colSupplyName
            // 
            this.colSupplyName.Caption = "供应商";
            this.colSupplyName.FieldName = "SupplyName";
            this.colSupplyName.Name = "colSupplyName";
            this.colSupplyName.OptionsColumn.AllowEdit = false;
            this.colSupplyName.OptionsColumn.ReadOnly = true;
            this.colSupplyName.Visible = true;
            this.colSupplyName.VisibleIndex = 2;
            this.colSupplyName.Width = 160;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.DisplayFormat.FormatString = "{0:N2}";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            this.colQuantity.Width = 70;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N2}";
            this.colQuantity.SummaryItem.FieldName = "Quantity";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colCostAmount
            // 
            this.colCostAmount.Caption = "成本金额";
            this.colCostAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colCostAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCostAmount.FieldName = "CostAmount";
            this.colCostAmount.Name = "colCostAmount";
            this.colCostAmount.OptionsColumn.AllowEdit = false;
            this.colCostAmount.OptionsColumn.ReadOnly = true;
            this.colCostAmount.Visible = true;
            this.colCostAmount.VisibleIndex = 4;
            this.colCostAmount.Width = 90;
            this.colCostAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colCostAmount.SummaryItem.FieldName = "CostAmount";
            this.colCostAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colTaxAmount
            // 
            this.colTaxAmount.Caption = "税额";
            this.colTaxAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colTaxAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTaxAmount.FieldName = "TaxAmount";
            this.colTaxAmount.Name = "colTaxAmount";
            this.colTaxAmount.OptionsColumn.AllowEdit = false;
            this.colTaxAmount.OptionsColumn.ReadOnly = true;
            this.colTaxAmount.Visible = true;
            this.colTaxAmount.VisibleIndex = 5;
            this.colTaxAmount.Width = 90;
            this.colTaxAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colTaxAmount.SummaryItem.FieldName = "TaxAmount";
            this.colTaxAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colPurchaseAmount
            // 
            this.colPurchaseAmount.Caption = "采购金额";
            this.colPurchaseAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colPurchaseAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPurchaseAmount.FieldName = "PurchaseAmount";
            this.colPurchaseAmount.Name = "colPurchaseAmount";
            this.colPurchaseAmount.OptionsColumn.AllowEdit = false;
            this.colPurchaseAmount.OptionsColumn.ReadOnly = true;
            this.colPurchaseAmount.Visible = true;
            this.colPurchaseAmount.VisibleIndex = 6;
            this.colPurchaseAmount.Width = 90;
            this.colPurchaseAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colPurchaseAmount.SummaryItem.FieldName = "PurchaseAmount";
            this.colPurchaseAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // FrmPurchaseSupplySumReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 556);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FrmPurchaseSupplySumReport";
            this.TabText = "供应商采购汇总报表";
            this.Text = "供应商采购汇总报表";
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
        private DevExpress.XtraGrid.Columns.GridColumn colSupplyID;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplyName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colCostAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchaseAmount;
    }
}
