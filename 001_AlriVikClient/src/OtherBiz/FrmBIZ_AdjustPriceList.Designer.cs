namespace AlriVik.Client.OtherBiz
{
    partial class FrmBIZ_AdjustPriceList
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gridInfo = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmSqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.keyAdjPriceID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBizType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHandlerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillMakerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ctrlSearchBar1 = new AlriVik.Client.UserControls.ctrlSearchBar();
            this.pager1 = new AlriVik.Client.UserControls.Pager();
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
            this.gridInfo.Size = new System.Drawing.Size(693, 459);
            this.gridInfo.TabIndex = 7;
            this.gridInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmSqNo,
            this.keyAdjPriceID,
            this.colBizType,
            this.colClientID,
            this.colClientName,
            this.colBillCode,
            this.colBillDate,
            this.colHandlerName,
            this.colBillMakerName,
            this.colAuditorName,
            this.colStatus,
            this.colMemo,
            this.colModifier,
            this.colModifyTime});
            this.gridView1.GridControl = this.gridInfo;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // clmSqNo
            // 
            this.clmSqNo.Caption = "序号";
            this.clmSqNo.FieldName = "SqNo";
            this.clmSqNo.Name = "clmSqNo";
            this.clmSqNo.OptionsColumn.AllowEdit = false;
            this.clmSqNo.OptionsColumn.ReadOnly = true;
            this.clmSqNo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.clmSqNo.Visible = true;
            this.clmSqNo.VisibleIndex = 0;
            this.clmSqNo.Width = 40;
            // 
            // keyAdjPriceID
            // 
            this.keyAdjPriceID.Caption = "单据编号";
            this.keyAdjPriceID.FieldName = "AdjPriceID";
            this.keyAdjPriceID.Name = "keyAdjPriceID";
            this.keyAdjPriceID.OptionsColumn.AllowEdit = false;
            this.keyAdjPriceID.OptionsColumn.ReadOnly = true;
            this.keyAdjPriceID.Visible = true;
            this.keyAdjPriceID.VisibleIndex = 1;
            this.keyAdjPriceID.Width = 80;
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
            this.colBizType.VisibleIndex = 2;
            this.colBizType.Width = 70;
            // 
            // colClientID
            // 
            this.colClientID.Caption = "往来单位编号";
            this.colClientID.FieldName = "ClientID";
            this.colClientID.Name = "colClientID";
            this.colClientID.OptionsColumn.AllowEdit = false;
            this.colClientID.OptionsColumn.ReadOnly = true;
            this.colClientID.Visible = true;
            this.colClientID.VisibleIndex = 3;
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
            this.colClientName.VisibleIndex = 4;
            this.colClientName.Width = 120;
            // 
            // colBillCode
            // 
            this.colBillCode.Caption = "原始单号";
            this.colBillCode.FieldName = "BillCode";
            this.colBillCode.Name = "colBillCode";
            this.colBillCode.OptionsColumn.AllowEdit = false;
            this.colBillCode.OptionsColumn.ReadOnly = true;
            this.colBillCode.Visible = true;
            this.colBillCode.VisibleIndex = 5;
            this.colBillCode.Width = 90;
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
            this.colBillDate.VisibleIndex = 6;
            this.colBillDate.Width = 80;
            // 
            // colHandlerName
            // 
            this.colHandlerName.Caption = "经手人";
            this.colHandlerName.FieldName = "HandlerName";
            this.colHandlerName.Name = "colHandlerName";
            this.colHandlerName.OptionsColumn.AllowEdit = false;
            this.colHandlerName.OptionsColumn.ReadOnly = true;
            this.colHandlerName.Visible = true;
            this.colHandlerName.VisibleIndex = 8;
            this.colHandlerName.Width = 70;
            // 
            // colBillMakerName
            // 
            this.colBillMakerName.Caption = "制单人";
            this.colBillMakerName.FieldName = "BillMakerName";
            this.colBillMakerName.Name = "colBillMakerName";
            this.colBillMakerName.OptionsColumn.AllowEdit = false;
            this.colBillMakerName.OptionsColumn.ReadOnly = true;
            this.colBillMakerName.Visible = true;
            this.colBillMakerName.VisibleIndex = 9;
            this.colBillMakerName.Width = 70;
            // 
            // colAuditorName
            // 
            this.colAuditorName.Caption = "审核人";
            this.colAuditorName.FieldName = "AuditorName";
            this.colAuditorName.Name = "colAuditorName";
            this.colAuditorName.OptionsColumn.AllowEdit = false;
            this.colAuditorName.OptionsColumn.ReadOnly = true;
            this.colAuditorName.Visible = true;
            this.colAuditorName.VisibleIndex = 10;
            this.colAuditorName.Width = 70;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "状态";
            this.colStatus.FieldName = "StatusName";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 11;
            this.colStatus.Width = 52;
            // 
            // colMemo
            // 
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "Memo";
            this.colMemo.Name = "colMemo";
            this.colMemo.OptionsColumn.AllowEdit = false;
            this.colMemo.OptionsColumn.ReadOnly = true;
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 12;
            this.colMemo.Width = 120;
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
            this.colModifyTime.Width = 120;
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
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridInfo);
            this.splitContainer1.Panel2.Controls.Add(this.pager1);
            this.splitContainer1.Panel2MinSize = 20;
            this.splitContainer1.Size = new System.Drawing.Size(905, 484);
            this.splitContainer1.SplitterDistance = 210;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 103;
            // 
            // ctrlSearchBar1
            // 
            this.ctrlSearchBar1.BackColor = System.Drawing.Color.Azure;
            this.ctrlSearchBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlSearchBar1.Location = new System.Drawing.Point(0, 0);
            this.ctrlSearchBar1.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlSearchBar1.Name = "ctrlSearchBar1";
            this.ctrlSearchBar1.Size = new System.Drawing.Size(210, 484);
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
            this.pager1.Location = new System.Drawing.Point(0, 459);
            this.pager1.Margin = new System.Windows.Forms.Padding(5);
            this.pager1.Name = "pager1";
            this.pager1.PageCount = 0;
            this.pager1.PageCurrent = 1;
            this.pager1.PageSize = 25;
            this.pager1.Size = new System.Drawing.Size(693, 25);
            this.pager1.TabIndex = 8;
            this.pager1.PageChanged += new System.EventHandler(this.pager1_PageChanged);
            // 
            // FrmBIZ_AdjustPriceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 518);
            this.Controls.Add(this.splitContainer1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FrmBIZ_AdjustPriceList";
            this.TabText = "调价单据列表";
            this.Text = "调价单据列表";
            this.Load += new System.EventHandler(this.FrmBIZ_AdjustPriceList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBIZ_AdjustPriceList_KeyDown);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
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

        #endregion

        private DevExpress.XtraGrid.GridControl gridInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn clmSqNo;
        private DevExpress.XtraGrid.Columns.GridColumn keyAdjPriceID;
        private DevExpress.XtraGrid.Columns.GridColumn colBizType;
        private DevExpress.XtraGrid.Columns.GridColumn colClientID;
        private DevExpress.XtraGrid.Columns.GridColumn colClientName;
        private DevExpress.XtraGrid.Columns.GridColumn colBillCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHandlerName;
        private DevExpress.XtraGrid.Columns.GridColumn colBillMakerName;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditorName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraGrid.Columns.GridColumn colModifier;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyTime;
        protected System.Windows.Forms.SplitContainer splitContainer1;
        private AlriVik.Client.UserControls.ctrlSearchBar ctrlSearchBar1;
        private AlriVik.Client.UserControls.Pager pager1;
    }
}
