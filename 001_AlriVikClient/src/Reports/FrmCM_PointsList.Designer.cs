namespace AlriVik.Client.Reports
{
    partial class FrmCM_PointsList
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
            this.colPointValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemainingAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyTime = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colPointValue,
            this.colRemainingAmount,
            this.colModifier,
            this.colModifyTime});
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
            this.colClientID.Caption = "客户编号";
            this.colClientID.FieldName = "ClientID";
            this.colClientID.Name = "colClientID";
            this.colClientID.OptionsColumn.AllowEdit = false;
            this.colClientID.OptionsColumn.ReadOnly = true;
            this.colClientID.Visible = true;
            this.colClientID.VisibleIndex = 1;
            this.colClientID.Width = 80;
            // 
            // colClientName
            // 
            this.colClientName.Caption = "客户名称";
            this.colClientName.FieldName = "ClientName";
            this.colClientName.Name = "colClientName";
            this.colClientName.OptionsColumn.AllowEdit = false;
            this.colClientName.OptionsColumn.ReadOnly = true;
            this.colClientName.Visible = true;
            this.colClientName.VisibleIndex = 2;
            this.colClientName.Width = 160;
            // 
            // colPointValue
            // 
            this.colPointValue.Caption = "积分";
            this.colPointValue.DisplayFormat.FormatString = "{0:N2}";
            this.colPointValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPointValue.FieldName = "PointValue";
            this.colPointValue.Name = "colPointValue";
            this.colPointValue.OptionsColumn.AllowEdit = false;
            this.colPointValue.OptionsColumn.ReadOnly = true;
            this.colPointValue.Visible = true;
            this.colPointValue.VisibleIndex = 3;
            this.colPointValue.Width = 90;
            this.colPointValue.SummaryItem.DisplayFormat = "{0:N2}";
            this.colPointValue.SummaryItem.FieldName = "PointValue";
            this.colPointValue.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colRemainingAmount
            // 
            this.colRemainingAmount.Caption = "积分剩余金额";
            this.colRemainingAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colRemainingAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemainingAmount.FieldName = "RemainingAmount";
            this.colRemainingAmount.Name = "colRemainingAmount";
            this.colRemainingAmount.OptionsColumn.AllowEdit = false;
            this.colRemainingAmount.OptionsColumn.ReadOnly = true;
            this.colRemainingAmount.Visible = true;
            this.colRemainingAmount.VisibleIndex = 4;
            this.colRemainingAmount.Width = 100;
            this.colRemainingAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colRemainingAmount.SummaryItem.FieldName = "RemainingAmount";
            this.colRemainingAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colModifier
            // 
            this.colModifier.Caption = "修改人";
            this.colModifier.FieldName = "Modifier";
            this.colModifier.Name = "colModifier";
            this.colModifier.OptionsColumn.AllowEdit = false;
            this.colModifier.OptionsColumn.ReadOnly = true;
            this.colModifier.Visible = true;
            this.colModifier.VisibleIndex = 5;
            this.colModifier.Width = 70;
            // 
            // colModifyTime
            // 
            this.colModifyTime.Caption = "修改时间";
            this.colModifyTime.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colModifyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colModifyTime.FieldName = "ModifyTime";
            this.colModifyTime.Name = "colModifyTime";
            this.colModifyTime.OptionsColumn.AllowEdit = false;
            this.colModifyTime.OptionsColumn.ReadOnly = true;
            this.colModifyTime.Visible = true;
            this.colModifyTime.VisibleIndex = 6;
            this.colModifyTime.Width = 90;
            // 
            // FrmCM_PointsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 556);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FrmCM_PointsList";
            this.TabText = "客户积分汇总报表";
            this.Text = "客户积分汇总报表";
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
        private DevExpress.XtraGrid.Columns.GridColumn colPointValue;
        private DevExpress.XtraGrid.Columns.GridColumn colRemainingAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colModifier;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyTime;
    }
}
