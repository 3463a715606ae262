namespace AlriVik.Client.Reports
{
    partial class FrmStorageChangesSumReport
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
            this.colProductID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWHName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeroidQuantityIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeroidQuantityOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndPeroidQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colProductID,
            this.colProductName,
            this.colBrand,
            this.colSpec,
            this.colModelNo,
            this.colUnit,
            this.colProdArea,
            this.colWHName,
            this.colQuantity,
            this.colPeroidQuantityIn,
            this.colPeroidQuantityOut,
            this.colEndPeroidQuantity,
            this.colCostPrice});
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
            // colProductID
            // 
            this.colProductID.Caption = "商品编号";
            this.colProductID.FieldName = "ProductID";
            this.colProductID.Name = "colProductID";
            this.colProductID.OptionsColumn.AllowEdit = false;
            this.colProductID.OptionsColumn.ReadOnly = true;
            this.colProductID.Visible = true;
            this.colProductID.VisibleIndex = 1;
            this.colProductID.Width = 80;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "商品名称";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.OptionsColumn.ReadOnly = true;
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 2;
            this.colProductName.Width = 160;
            // 
            // colBrand
            // 
            this.colBrand.Caption = "品牌";
            this.colBrand.FieldName = "Brand";
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.AllowEdit = false;
            this.colBrand.OptionsColumn.ReadOnly = true;
            this.colBrand.Visible = true;
            this.colBrand.VisibleIndex = 3;
            this.colBrand.Width = 70;
            // 
            // colSpec
            // 
            this.colSpec.Caption = "规格";
            this.colSpec.FieldName = "Spec";
            this.colSpec.Name = "colSpec";
            this.colSpec.OptionsColumn.AllowEdit = false;
            this.colSpec.OptionsColumn.ReadOnly = true;
            this.colSpec.Visible = true;
            this.colSpec.VisibleIndex = 4;
            this.colSpec.Width = 70;
            // 
            // colModelNo
            // 
            this.colModelNo.Caption = "型号";
            this.colModelNo.FieldName = "ModelNo";
            this.colModelNo.Name = "colModelNo";
            this.colModelNo.OptionsColumn.AllowEdit = false;
            this.colModelNo.OptionsColumn.ReadOnly = true;
            this.colModelNo.Visible = true;
            this.colModelNo.VisibleIndex = 5;
            this.colModelNo.Width = 70;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowEdit = false;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 6;
            this.colUnit.Width = 50;
            // 
            // colProdArea
            // 
            this.colProdArea.Caption = "产地";
            this.colProdArea.FieldName = "ProdArea";
            this.colProdArea.Name = "colProdArea";
            this.colProdArea.OptionsColumn.AllowEdit = false;
            this.colProdArea.OptionsColumn.ReadOnly = true;
            this.colProdArea.Visible = true;
            this.colProdArea.VisibleIndex = 7;
            this.colProdArea.Width = 70;
            // 
            // colWHName
            // 
            this.colWHName.Caption = "仓库";
            this.colWHName.FieldName = "WHName";
            this.colWHName.Name = "colWHName";
            this.colWHName.OptionsColumn.AllowEdit = false;
            this.colWHName.OptionsColumn.ReadOnly = true;
            this.colWHName.Visible = true;
            this.colWHName.VisibleIndex = 8;
            this.colWHName.Width = 80;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "期初数量";
            this.colQuantity.DisplayFormat.FormatString = "{0:N2}";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 9;
            this.colQuantity.Width = 80;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N2}";
            this.colQuantity.SummaryItem.FieldName = "Quantity";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colPeroidQuantityIn
            // 
            this.colPeroidQuantityIn.Caption = "本期入库";
            this.colPeroidQuantityIn.DisplayFormat.FormatString = "{0:N2}";
            this.colPeroidQuantityIn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPeroidQuantityIn.FieldName = "PeroidQuantityIn";
            this.colPeroidQuantityIn.Name = "colPeroidQuantityIn";
            this.colPeroidQuantityIn.OptionsColumn.AllowEdit = false;
            this.colPeroidQuantityIn.OptionsColumn.ReadOnly = true;
            this.colPeroidQuantityIn.Visible = true;
            this.colPeroidQuantityIn.VisibleIndex = 10;
            this.colPeroidQuantityIn.Width = 80;
            this.colPeroidQuantityIn.SummaryItem.DisplayFormat = "{0:N2}";
            this.colPeroidQuantityIn.SummaryItem.FieldName = "PeroidQuantityIn";
            this.colPeroidQuantityIn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colPeroidQuantityOut
            // 
            this.colPeroidQuantityOut.Caption = "本期出库";
            this.colPeroidQuantityOut.DisplayFormat.FormatString = "{0:N2}";
            this.colPeroidQuantityOut.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPeroidQuantityOut.FieldName = "PeroidQuantityOut";
            this.colPeroidQuantityOut.Name = "colPeroidQuantityOut";
            this.colPeroidQuantityOut.OptionsColumn.AllowEdit = false;
            this.colPeroidQuantityOut.OptionsColumn.ReadOnly = true;
            this.colPeroidQuantityOut.Visible = true;
            this.colPeroidQuantityOut.VisibleIndex = 11;
            this.colPeroidQuantityOut.Width = 80;
            this.colPeroidQuantityOut.SummaryItem.DisplayFormat = "{0:N2}";
            this.colPeroidQuantityOut.SummaryItem.FieldName = "PeroidQuantityOut";
            this.colPeroidQuantityOut.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colEndPeroidQuantity
            // 
            this.colEndPeroidQuantity.Caption = "期末数量";
            this.colEndPeroidQuantity.DisplayFormat.FormatString = "{0:N2}";
            this.colEndPeroidQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEndPeroidQuantity.FieldName = "EndPeroidQuantity";
            this.colEndPeroidQuantity.Name = "colEndPeroidQuantity";
            this.colEndPeroidQuantity.OptionsColumn.AllowEdit = false;
            this.colEndPeroidQuantity.OptionsColumn.ReadOnly = true;
            this.colEndPeroidQuantity.Visible = true;
            this.colEndPeroidQuantity.VisibleIndex = 12;
            this.colEndPeroidQuantity.Width = 80;
            this.colEndPeroidQuantity.SummaryItem.DisplayFormat = "{0:N2}";
            this.colEndPeroidQuantity.SummaryItem.FieldName = "EndPeroidQuantity";
            this.colEndPeroidQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colCostPrice
            // 
            this.colCostPrice.Caption = "成本价格";
            this.colCostPrice.DisplayFormat.FormatString = "{0:C2}";
            this.colCostPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCostPrice.FieldName = "CostPrice";
            this.colCostPrice.Name = "colCostPrice";
            this.colCostPrice.OptionsColumn.AllowEdit = false;
            this.colCostPrice.OptionsColumn.ReadOnly = true;
            this.colCostPrice.Visible = true;
            this.colCostPrice.VisibleIndex = 13;
            this.colCostPrice.Width = 80;
            // 
            // FrmStorageChangesSumReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 556);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FrmStorageChangesSumReport";
            this.TabText = "库存变动汇总报表";
            this.Text = "库存变动汇总报表";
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
        private DevExpress.XtraGrid.Columns.GridColumn colProductID;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colModelNo;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colProdArea;
        private DevExpress.XtraGrid.Columns.GridColumn colWHName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colPeroidQuantityIn;
        private DevExpress.XtraGrid.Columns.GridColumn colPeroidQuantityOut;
        private DevExpress.XtraGrid.Columns.GridColumn colEndPeroidQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colCostPrice;
    }
}
