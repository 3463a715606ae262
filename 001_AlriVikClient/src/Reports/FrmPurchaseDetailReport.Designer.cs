namespace AlriVik.Client.Reports
{
    partial class FrmPurchaseDetailReport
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
            this.pager1 = new AlriVik.Client.UserControls.Pager();
            this.gridInfo = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmSqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.keyOrgID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.keyEnterStoreID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBizType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplyID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWHName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHandlerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialNoList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillMaker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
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
            this.splitContainer1.Panel2.Controls.Add(this.pager1);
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
            // pager1
            // 
            this.pager1.AutoSize = true;
            this.pager1.BackColor = System.Drawing.Color.Azure;
            this.pager1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pager1.ItemCount = 0;
            this.pager1.Location = new System.Drawing.Point(0, 475);
            this.pager1.Name = "pager1";
            this.pager1.PageCount = 0;
            this.pager1.PageCurrent = 1;
            this.pager1.PageSize = 25;
            this.pager1.Size = new System.Drawing.Size(742, 25);
            this.pager1.TabIndex = 8;
            this.pager1.PageChanged += new System.EventHandler(this.pager1_PageChanged);
            // 
            // gridInfo
            // 
            this.gridInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInfo.Location = new System.Drawing.Point(0, 0);
            this.gridInfo.Size = new System.Drawing.Size(742, 475);
            this.gridInfo.TabIndex = 7;
            this.gridInfo.MainView = this.gridView1;
            this.gridInfo.Name = "gridInfo";
            this.gridInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gridInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmSqNo,
            this.keyOrgID,
            this.keyEnterStoreID,
            this.colBillDate,
            this.colBillCode,
            this.colBizType,
            this.colSupplyID,
            this.colSupplyName,
            this.colWHName,
            this.colHandlerName,
            this.colProductID,
            this.colProductName,
            this.colBrand,
            this.colSpec,
            this.colModelNo,
            this.colUnit,
            this.colQuantity,
            this.colPrice,
            this.colDiscount,
            this.colCess,
            this.colAmount,
            this.colSerialNoList,
            this.colAccountName,
            this.colBillMaker,
            this.colAuditor,
            this.colMemo});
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
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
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
            // keyOrgID
            // 
            this.keyOrgID.Caption = "组织编号";
            this.keyOrgID.FieldName = "OrgID";
            this.keyOrgID.Name = "keyOrgID";
            this.keyOrgID.OptionsColumn.AllowEdit = false;
            this.keyOrgID.OptionsColumn.ReadOnly = true;
            this.keyOrgID.Width = 52;
            // 
            // keyEnterStoreID
            // 
            this.keyEnterStoreID.Caption = "单据编号";
            this.keyEnterStoreID.FieldName = "EnterStoreID";
            this.keyEnterStoreID.Name = "keyEnterStoreID";
            this.keyEnterStoreID.OptionsColumn.AllowEdit = false;
            this.keyEnterStoreID.OptionsColumn.ReadOnly = true;
            this.keyEnterStoreID.Visible = true;
            this.keyEnterStoreID.VisibleIndex = 1;
            this.keyEnterStoreID.Width = 80;
            // 
            // colBillDate
            // 
            this.colBillDate.Caption = "单据日期";
            this.colBillDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colBillDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colBillDate.FieldName = "BillDate";
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.OptionsColumn.AllowEdit = false;
            this.colBillDate.OptionsColumn.ReadOnly = true;
            this.colBillDate.Visible = true;
            this.colBillDate.VisibleIndex = 2;
            this.colBillDate.Width = 83;
            // 
            // colBillCode
            // 
            this.colBillCode.Caption = "单据号";
            this.colBillCode.FieldName = "BillCode";
            this.colBillCode.Name = "colBillCode";
            this.colBillCode.OptionsColumn.AllowEdit = false;
            this.colBillCode.OptionsColumn.ReadOnly = true;
            this.colBillCode.Visible = true;
            this.colBillCode.VisibleIndex = 3;
            this.colBillCode.Width = 100;
            // 
            // colBizType
            // 
            this.colBizType.Caption = "业务类型";
            this.colBizType.FieldName = "BizTypeName";
            this.colBizType.Name = "colBizType";
            this.colBizType.OptionsColumn.AllowEdit = false;
            this.colBizType.OptionsColumn.ReadOnly = true;
            this.colBizType.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colBizType.Visible = true;
            this.colBizType.VisibleIndex = 4;
            this.colBizType.Width = 80;
            // 
            // colSupplyID
            // 
            this.colSupplyID.Caption = "供应商编号";
            this.colSupplyID.FieldName = "SupplyID";
            this.colSupplyID.Name = "colSupplyID";
            this.colSupplyID.OptionsColumn.AllowEdit = false;
            this.colSupplyID.OptionsColumn.ReadOnly = true;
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
            this.colSupplyName.VisibleIndex = 5;
            this.colSupplyName.Width = 140;
            // 
            // colWHName
            // 
            this.colWHName.Caption = "仓库";
            this.colWHName.FieldName = "WHName";
            this.colWHName.Name = "colWHName";
            this.colWHName.OptionsColumn.AllowEdit = false;
            this.colWHName.OptionsColumn.ReadOnly = true;
            this.colWHName.Visible = true;
            this.colWHName.VisibleIndex = 6;
            this.colWHName.Width = 80;
            // 
            // colHandlerName
            // 
            this.colHandlerName.Caption = "经手人";
            this.colHandlerName.FieldName = "HandlerName";
            this.colHandlerName.Name = "colHandlerName";
            this.colHandlerName.OptionsColumn.AllowEdit = false;
            this.colHandlerName.OptionsColumn.ReadOnly = true;
            this.colHandlerName.Visible = true;
            this.colHandlerName.VisibleIndex = 7;
            this.colHandlerName.Width = 70;
            // 
            // colProductID
            // 
            this.colProductID.Caption = "商品编号";
            this.colProductID.FieldName = "ProductID";
            this.colProductID.Name = "colProductID";
            this.colProductID.OptionsColumn.AllowEdit = false;
            this.colProductID.OptionsColumn.ReadOnly = true;
            this.colProductID.Visible = true;
            this.colProductID.VisibleIndex = 8;
            this.colProductID.Width = 80;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "品名";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.OptionsColumn.ReadOnly = true;
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 9;
            this.colProductName.Width = 120;
            // 
            // colBrand
            // 
            this.colBrand.Caption = "品牌";
            this.colBrand.FieldName = "Brand";
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.AllowEdit = false;
            this.colBrand.OptionsColumn.ReadOnly = true;
            this.colBrand.Visible = true;
            this.colBrand.VisibleIndex = 10;
            this.colBrand.Width = 60;
            // 
            // colSpec
            // 
            this.colSpec.Caption = "规格";
            this.colSpec.FieldName = "Spec";
            this.colSpec.Name = "colSpec";
            this.colSpec.OptionsColumn.AllowEdit = false;
            this.colSpec.OptionsColumn.ReadOnly = true;
            this.colSpec.Visible = true;
            this.colSpec.VisibleIndex = 11;
            this.colSpec.Width = 60;
            // 
            // colModelNo
            // 
            this.colModelNo.Caption = "型号";
            this.colModelNo.FieldName = "ModelNo";
            this.colModelNo.Name = "colModelNo";
            this.colModelNo.OptionsColumn.AllowEdit = false;
            this.colModelNo.OptionsColumn.ReadOnly = true;
            this.colModelNo.Visible = true;
            this.colModelNo.VisibleIndex = 12;
            this.colModelNo.Width = 60;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowEdit = false;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 13;
            this.colUnit.Width = 45;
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
            this.colQuantity.VisibleIndex = 14;
            this.colQuantity.Width = 60;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N2}";
            this.colQuantity.SummaryItem.FieldName = "Quantity";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "价格";
            this.colPrice.DisplayFormat.FormatString = "{0:C2}";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 15;
            this.colPrice.Width = 70;
            // 
            // colDiscount
            // 
            this.colDiscount.Caption = "折扣";
            this.colDiscount.DisplayFormat.FormatString = "{0:0.0%}";
            this.colDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.OptionsColumn.AllowEdit = false;
            this.colDiscount.OptionsColumn.ReadOnly = true;
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 16;
            this.colDiscount.Width = 60;
            // 
            // colCess
            // 
            this.colCess.Caption = "税率";
            this.colCess.DisplayFormat.FormatString = "{0:0.0%}";
            this.colCess.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCess.FieldName = "Cess";
            this.colCess.Name = "colCess";
            this.colCess.OptionsColumn.AllowEdit = false;
            this.colCess.OptionsColumn.ReadOnly = true;
            this.colCess.Visible = true;
            this.colCess.VisibleIndex = 17;
            this.colCess.Width = 60;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 18;
            this.colAmount.Width = 90;
            this.colAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colAmount.SummaryItem.FieldName = "Amount";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colSerialNoList
            // 
            this.colSerialNoList.Caption = "序列号";
            this.colSerialNoList.FieldName = "SerialNoText";
            this.colSerialNoList.Name = "colSerialNoList";
            this.colSerialNoList.OptionsColumn.AllowEdit = false;
            this.colSerialNoList.OptionsColumn.ReadOnly = true;
            this.colSerialNoList.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colSerialNoList.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colSerialNoList.Visible = true;
            this.colSerialNoList.VisibleIndex = 19;
            this.colSerialNoList.Width = 120;
            // 
            // colAccountName
            // 
            this.colAccountName.Caption = "现金银行";
            this.colAccountName.FieldName = "AccountName";
            this.colAccountName.Name = "colAccountName";
            this.colAccountName.OptionsColumn.AllowEdit = false;
            this.colAccountName.OptionsColumn.ReadOnly = true;
            this.colAccountName.Visible = true;
            this.colAccountName.VisibleIndex = 20;
            this.colAccountName.Width = 90;
            // 
            // colBillMaker
            // 
            this.colBillMaker.Caption = "制单人";
            this.colBillMaker.FieldName = "BillMaker";
            this.colBillMaker.Name = "colBillMaker";
            this.colBillMaker.OptionsColumn.AllowEdit = false;
            this.colBillMaker.OptionsColumn.ReadOnly = true;
            this.colBillMaker.Visible = true;
            this.colBillMaker.VisibleIndex = 21;
            this.colBillMaker.Width = 70;
            // 
            // colAuditor
            // 
            this.colAuditor.Caption = "审核人";
            this.colAuditor.FieldName = "Auditor";
            this.colAuditor.Name = "colAuditor";
            this.colAuditor.OptionsColumn.AllowEdit = false;
            this.colAuditor.OptionsColumn.ReadOnly = true;
            this.colAuditor.Visible = true;
            this.colAuditor.VisibleIndex = 22;
            this.colAuditor.Width = 70;
            // 
            // colMemo
            // 
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "Memo";
            this.colMemo.Name = "colMemo";
            this.colMemo.OptionsColumn.AllowEdit = false;
            this.colMemo.OptionsColumn.ReadOnly = true;
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 23;
            this.colMemo.Width = 98;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // FrmPurchaseDetailReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 556);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FrmPurchaseDetailReport";
            this.TabText = "采购明细报表";
            this.Text = "采购明细报表";
            this.Load += new System.EventHandler(this.FrmPurchaseDetailReport_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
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
        private AlriVik.Client.UserControls.Pager pager1;
        private DevExpress.XtraGrid.GridControl gridInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn clmSqNo;
        private DevExpress.XtraGrid.Columns.GridColumn keyOrgID;
        private DevExpress.XtraGrid.Columns.GridColumn keyEnterStoreID;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBizType;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplyID;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplyName;
        private DevExpress.XtraGrid.Columns.GridColumn colWHName;
        private DevExpress.XtraGrid.Columns.GridColumn colHandlerName;
        private DevExpress.XtraGrid.Columns.GridColumn colProductID;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colModelNo;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colCess;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNoList;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colBillMaker;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditor;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
    }
}
