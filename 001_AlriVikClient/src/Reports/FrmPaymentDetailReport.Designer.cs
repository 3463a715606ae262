namespace AlriVik.Client.Reports
{
    partial class FrmPaymentDetailReport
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
            this.keyBillID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBizType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHandler = new DevExpress.XtraGrid.Columns.GridColumn();
            this.keyItemBillID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemBizType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemBillCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReduceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialNoList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillMaker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditor = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.keyBillID,
            this.colBillDate,
            this.colBillCode,
            this.colBizType,
            this.colClientID,
            this.colClientName,
            this.colAccountName,
            this.colPaymentType,
            this.colHandler,
            this.keyItemBillID,
            this.colItemBizType,
            this.colItemBillDate,
            this.colItemBillCode,
            this.colAmount,
            this.colReduceAmount,
            this.colProductID,
            this.colProductName,
            this.colBrand,
            this.colSpec,
            this.colModelNo,
            this.colUnit,
            this.colQuantity,
            this.colSerialNoList,
            this.colBillMaker,
            this.colAuditor});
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
            // keyBillID
            // 
            this.keyBillID.Caption = "单据编号";
            this.keyBillID.FieldName = "BillID";
            this.keyBillID.Name = "keyBillID";
            this.keyBillID.OptionsColumn.AllowEdit = false;
            this.keyBillID.OptionsColumn.ReadOnly = true;
            this.keyBillID.Visible = true;
            this.keyBillID.VisibleIndex = 1;
            this.keyBillID.Width = 80;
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
            // colClientID
            // 
            this.colClientID.Caption = "往来单位编号";
            this.colClientID.FieldName = "ClientID";
            this.colClientID.Name = "colClientID";
            this.colClientID.OptionsColumn.AllowEdit = false;
            this.colClientID.OptionsColumn.ReadOnly = true;
            this.colClientID.Width = 80;
            // 
            // colClientName
            // 
            this.colClientName.Caption = "往来单位";
            this.colClientName.FieldName = "ClientName";
            this.colClientName.Name = "colClientName";
            this.colClientName.OptionsColumn.AllowEdit = false;
            this.colClientName.OptionsColumn.ReadOnly = true;
            this.colClientName.Visible = true;
            this.colClientName.VisibleIndex = 5;
            this.colClientName.Width = 140;
            // 
            // colAccountName
            // 
            this.colAccountName.Caption = "现金银行";
            this.colAccountName.FieldName = "AccountName";
            this.colAccountName.Name = "colAccountName";
            this.colAccountName.OptionsColumn.AllowEdit = false;
            this.colAccountName.OptionsColumn.ReadOnly = true;
            this.colAccountName.Visible = true;
            this.colAccountName.VisibleIndex = 6;
            this.colAccountName.Width = 90;
            // 
            // colPaymentType
            // 
            this.colPaymentType.Caption = "支付方式";
            this.colPaymentType.FieldName = "PaymentType";
            this.colPaymentType.Name = "colPaymentType";
            this.colPaymentType.OptionsColumn.AllowEdit = false;
            this.colPaymentType.OptionsColumn.ReadOnly = true;
            this.colPaymentType.Visible = true;
            this.colPaymentType.VisibleIndex = 7;
            this.colPaymentType.Width = 70;
            // 
            // colHandler
            // 
            this.colHandler.Caption = "经手人";
            this.colHandler.FieldName = "Handler";
            this.colHandler.Name = "colHandler";
            this.colHandler.OptionsColumn.AllowEdit = false;
            this.colHandler.OptionsColumn.ReadOnly = true;
            this.colHandler.Visible = true;
            this.colHandler.VisibleIndex = 8;
            this.colHandler.Width = 70;
            // 
            // keyItemBillID
            // 
            this.keyItemBillID.Caption = "核销单号";
            this.keyItemBillID.FieldName = "ItemBillID";
            this.keyItemBillID.Name = "keyItemBillID";
            this.keyItemBillID.OptionsColumn.AllowEdit = false;
            this.keyItemBillID.OptionsColumn.ReadOnly = true;
            this.keyItemBillID.Visible = true;
            this.keyItemBillID.VisibleIndex = 9;
            this.keyItemBillID.Width = 80;
            // 
            // colItemBizType
            // 
            this.colItemBizType.Caption = "核销单类型";
            this.colItemBizType.FieldName = "ItemBizTypeName";
            this.colItemBizType.Name = "colItemBizType";
            this.colItemBizType.OptionsColumn.AllowEdit = false;
            this.colItemBizType.OptionsColumn.ReadOnly = true;
            this.colItemBizType.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colItemBizType.Visible = true;
            this.colItemBizType.VisibleIndex = 10;
            this.colItemBizType.Width = 80;
            // 
            // colItemBillDate
            // 
            this.colItemBillDate.Caption = "核销单日期";
            this.colItemBillDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colItemBillDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colItemBillDate.FieldName = "ItemBillDate";
            this.colItemBillDate.Name = "colItemBillDate";
            this.colItemBillDate.OptionsColumn.AllowEdit = false;
            this.colItemBillDate.OptionsColumn.ReadOnly = true;
            this.colItemBillDate.Visible = true;
            this.colItemBillDate.VisibleIndex = 11;
            this.colItemBillDate.Width = 83;
            // 
            // colItemBillCode
            // 
            this.colItemBillCode.Caption = "核销单据号";
            this.colItemBillCode.FieldName = "ItemBillCode";
            this.colItemBillCode.Name = "colItemBillCode";
            this.colItemBillCode.OptionsColumn.AllowEdit = false;
            this.colItemBillCode.OptionsColumn.ReadOnly = true;
            this.colItemBillCode.Visible = true;
            this.colItemBillCode.VisibleIndex = 12;
            this.colItemBillCode.Width = 100;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "核销金额";
            this.colAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 13;
            this.colAmount.Width = 90;
            this.colAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colAmount.SummaryItem.FieldName = "Amount";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colReduceAmount
            // 
            this.colReduceAmount.Caption = "优惠金额";
            this.colReduceAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colReduceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReduceAmount.FieldName = "ReduceAmount";
            this.colReduceAmount.Name = "colReduceAmount";
            this.colReduceAmount.OptionsColumn.AllowEdit = false;
            this.colReduceAmount.OptionsColumn.ReadOnly = true;
            this.colReduceAmount.Visible = true;
            this.colReduceAmount.VisibleIndex = 14;
            this.colReduceAmount.Width = 80;
            this.colReduceAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colReduceAmount.SummaryItem.FieldName = "ReduceAmount";
            this.colReduceAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colProductID
            // 
            this.colProductID.Caption = "商品编号";
            this.colProductID.FieldName = "ProductID";
            this.colProductID.Name = "colProductID";
            this.colProductID.OptionsColumn.AllowEdit = false;
            this.colProductID.OptionsColumn.ReadOnly = true;
            this.colProductID.Visible = true;
            this.colProductID.VisibleIndex = 15;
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
            this.colProductName.VisibleIndex = 16;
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
            this.colBrand.VisibleIndex = 17;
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
            this.colSpec.VisibleIndex = 18;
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
            this.colModelNo.VisibleIndex = 19;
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
            this.colUnit.VisibleIndex = 20;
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
            this.colQuantity.VisibleIndex = 21;
            this.colQuantity.Width = 60;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N2}";
            this.colQuantity.SummaryItem.FieldName = "Quantity";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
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
            this.colSerialNoList.VisibleIndex = 22;
            this.colSerialNoList.Width = 120;
            // 
            // colBillMaker
            // 
            this.colBillMaker.Caption = "制单人";
            this.colBillMaker.FieldName = "BillMaker";
            this.colBillMaker.Name = "colBillMaker";
            this.colBillMaker.OptionsColumn.AllowEdit = false;
            this.colBillMaker.OptionsColumn.ReadOnly = true;
            this.colBillMaker.Visible = true;
            this.colBillMaker.VisibleIndex = 23;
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
            this.colAuditor.VisibleIndex = 24;
            this.colAuditor.Width = 70;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // FrmPaymentDetailReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 556);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FrmPaymentDetailReport";
            this.TabText = "收付款明细报表";
            this.Text = "收付款明细报表";
            this.Load += new System.EventHandler(this.FrmPaymentDetailReport_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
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
        private DevExpress.XtraGrid.Columns.GridColumn keyBillID;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBizType;
        private DevExpress.XtraGrid.Columns.GridColumn colClientID;
        private DevExpress.XtraGrid.Columns.GridColumn colClientName;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentType;
        private DevExpress.XtraGrid.Columns.GridColumn colHandler;
        private DevExpress.XtraGrid.Columns.GridColumn keyItemBillID;
        private DevExpress.XtraGrid.Columns.GridColumn colItemBizType;
        private DevExpress.XtraGrid.Columns.GridColumn colItemBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colItemBillCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colReduceAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colProductID;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colModelNo;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNoList;
        private DevExpress.XtraGrid.Columns.GridColumn colBillMaker;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
    }
}
