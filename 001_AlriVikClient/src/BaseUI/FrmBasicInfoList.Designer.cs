namespace AlriVik.Client.BaseUI
{
    partial class FrmBasicInfoList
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
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbtnSearch = new System.Windows.Forms.ToolStripButton();
            this.tbtnSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tbtnOpen = new System.Windows.Forms.ToolStripButton();
            this.tbtnSave = new System.Windows.Forms.ToolStripButton();
            this.tbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.tseparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnImport = new System.Windows.Forms.ToolStripButton();
            this.tbtnExport = new System.Windows.Forms.ToolStripButton();
            this.tbtnPrintView = new System.Windows.Forms.ToolStripButton();
            this.tbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.tbtnSetting = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.menuSaveLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRestLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuShowCustom = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.stBarProcessing = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.toolBar.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolBar
            // 
            this.toolBar.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(30, 30);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnSearch,
            this.tbtnSeparator1,
            this.tbtnAdd,
            this.tbtnOpen,
            this.tbtnSave,
            this.tbtnDelete,
            this.tseparator2,
            this.tbtnImport,
            this.tbtnExport,
            this.tbtnPrintView,
            this.tbtnPrint,
            this.tbtnSetting,
            this.toolStripSeparator3,
            this.tbtnExit,
            this.tbtnHelp});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(0);
            this.toolBar.Size = new System.Drawing.Size(981, 34);
            this.toolBar.TabIndex = 3;
            // 
            // tbtnSearch
            // 
            this.tbtnSearch.Image = global::AlriVik.Client.Properties.Resources.Search;
            this.tbtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSearch.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnSearch.Name = "tbtnSearch";
            this.tbtnSearch.Size = new System.Drawing.Size(66, 34);
            this.tbtnSearch.Text = "查询";
            this.tbtnSearch.ToolTipText = "查询(Ctrl+F)";
            this.tbtnSearch.Visible = false;
            this.tbtnSearch.Click += new System.EventHandler(this.tbtnSearch_ButtonClick);
            // 
            // tbtnSeparator1
            // 
            this.tbtnSeparator1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnSeparator1.Name = "tbtnSeparator1";
            this.tbtnSeparator1.Size = new System.Drawing.Size(6, 34);
            // 
            // tbtnAdd
            // 
            this.tbtnAdd.Image = global::AlriVik.Client.Properties.Resources.Add;
            this.tbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnAdd.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnAdd.Name = "tbtnAdd";
            this.tbtnAdd.Size = new System.Drawing.Size(66, 34);
            this.tbtnAdd.Text = "添加";
            this.tbtnAdd.ToolTipText = "添加(Ctrl+N)";
            this.tbtnAdd.Click += new System.EventHandler(this.tbtnAdd_Click);
            // 
            // tbtnOpen
            // 
            this.tbtnOpen.Image = global::AlriVik.Client.Properties.Resources.Edit;
            this.tbtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnOpen.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnOpen.Name = "tbtnOpen";
            this.tbtnOpen.Size = new System.Drawing.Size(66, 34);
            this.tbtnOpen.Text = "打开";
            this.tbtnOpen.ToolTipText = "打开(Ctrl+O)";
            this.tbtnOpen.Click += new System.EventHandler(this.tbtnOpen_Click);
            // 
            // tbtnSave
            // 
            this.tbtnSave.Image = global::AlriVik.Client.Properties.Resources.Save;
            this.tbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSave.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.Size = new System.Drawing.Size(66, 34);
            this.tbtnSave.Text = "保存";
            this.tbtnSave.ToolTipText = "保存(Ctrl+S)";
            this.tbtnSave.Visible = false;
            this.tbtnSave.Click += new System.EventHandler(this.tbtnSave_Click);
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Image = global::AlriVik.Client.Properties.Resources.Delete;
            this.tbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDelete.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.Size = new System.Drawing.Size(66, 34);
            this.tbtnDelete.Text = "删除";
            this.tbtnDelete.ToolTipText = "删除(Ctrl+D)";
            this.tbtnDelete.Click += new System.EventHandler(this.tbtnDelete_Click);
            // 
            // tseparator2
            // 
            this.tseparator2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tseparator2.Name = "tseparator2";
            this.tseparator2.Size = new System.Drawing.Size(6, 34);
            // 
            // tbtnImport
            // 
            this.tbtnImport.Image = global::AlriVik.Client.Properties.Resources.InStock;
            this.tbtnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnImport.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnImport.Name = "tbtnImport";
            this.tbtnImport.Size = new System.Drawing.Size(66, 34);
            this.tbtnImport.Text = "导入";
            this.tbtnImport.ToolTipText = "导入Excel数据";
            this.tbtnImport.Visible = false;
            this.tbtnImport.Click += new System.EventHandler(this.tbtnImport_Click);
            // 
            // tbtnExport
            // 
            this.tbtnExport.Image = global::AlriVik.Client.Properties.Resources.Export;
            this.tbtnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnExport.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnExport.Name = "tbtnExport";
            this.tbtnExport.Size = new System.Drawing.Size(66, 34);
            this.tbtnExport.Text = "导出";
            this.tbtnExport.ToolTipText = "导出(Ctrl+E)";
            this.tbtnExport.Click += new System.EventHandler(this.tbtnExport_Click);
            // 
            // tbtnPrintView
            // 
            this.tbtnPrintView.Image = global::AlriVik.Client.Properties.Resources.Preview;
            this.tbtnPrintView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnPrintView.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnPrintView.Name = "tbtnPrintView";
            this.tbtnPrintView.Size = new System.Drawing.Size(66, 34);
            this.tbtnPrintView.Text = "预览";
            this.tbtnPrintView.ToolTipText = "预览(Ctrl+W)";
            this.tbtnPrintView.Click += new System.EventHandler(this.tbtnPrintView_Click);
            // 
            // tbtnPrint
            // 
            this.tbtnPrint.Image = global::AlriVik.Client.Properties.Resources.Print;
            this.tbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnPrint.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnPrint.Name = "tbtnPrint";
            this.tbtnPrint.Size = new System.Drawing.Size(66, 34);
            this.tbtnPrint.Text = "打印";
            this.tbtnPrint.ToolTipText = "打印(Ctrl+P)";
            this.tbtnPrint.Click += new System.EventHandler(this.tbtnPrint_Click);
            // 
            // tbtnSetting
            // 
            this.tbtnSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSaveLayout,
            this.menuRestLayout,
            this.menuShowCustom});
            this.tbtnSetting.Image = global::AlriVik.Client.Properties.Resources.SystemSetting;
            this.tbtnSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSetting.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnSetting.Name = "tbtnSetting";
            this.tbtnSetting.Size = new System.Drawing.Size(66, 34);
            this.tbtnSetting.Text = "设置";
            this.tbtnSetting.ToolTipText = "设置";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 34);
            // 
            // tbtnExit
            // 
            this.tbtnExit.Image = global::AlriVik.Client.Properties.Resources.Exit;
            this.tbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnExit.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnExit.Name = "tbtnExit";
            this.tbtnExit.Size = new System.Drawing.Size(66, 34);
            this.tbtnExit.Text = "退出";
            this.tbtnExit.ToolTipText = "退出(Esc)";
            this.tbtnExit.Click += new System.EventHandler(this.tbtnExit_Click);
            // 
            // tbtnHelp
            // 
            this.tbtnHelp.Image = global::AlriVik.Client.Properties.Resources.Help;
            this.tbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnHelp.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnHelp.Name = "tbtnHelp";
            this.tbtnHelp.Size = new System.Drawing.Size(66, 34);
            this.tbtnHelp.Text = "帮助";
            this.tbtnHelp.ToolTipText = "帮助(F1)";
            this.tbtnHelp.Click += new System.EventHandler(this.tbtnHelp_Click);
            // 
            // menuSaveLayout
            // 
            this.menuSaveLayout.Name = "menuSaveLayout";
            this.menuSaveLayout.Size = new System.Drawing.Size(184, 22);
            this.menuSaveLayout.Text = "保存表格布局";
            this.menuSaveLayout.Click += new System.EventHandler(this.menuSaveLayout_Click);
            // 
            // menuRestLayout
            // 
            this.menuRestLayout.Name = "menuRestLayout";
            this.menuRestLayout.Size = new System.Drawing.Size(184, 22);
            this.menuRestLayout.Text = "重置表格为默认布局";
            this.menuRestLayout.Click += new System.EventHandler(this.menuRestLayout_Click);
            // 
            // menuShowCustom
            // 
            this.menuShowCustom.Name = "menuShowCustom";
            this.menuShowCustom.Size = new System.Drawing.Size(184, 22);
            this.menuShowCustom.Text = "查看未显示表格示列";
            this.menuShowCustom.Click += new System.EventHandler(this.menuShowCustom_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stBarProcessing});
            this.statusStrip1.Location = new System.Drawing.Point(0, 519);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(981, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Visible = false;
            // 
            // stBarProcessing
            // 
            this.stBarProcessing.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.stBarProcessing.Image = global::AlriVik.Client.Properties.Resources.Processing;
            this.stBarProcessing.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.stBarProcessing.Name = "stBarProcessing";
            this.stBarProcessing.Size = new System.Drawing.Size(145, 17);
            this.stBarProcessing.Visible = false;
            // 
            // FrmBasicInfoList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 541);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolBar);
            this.Name = "FrmBasicInfoList";
            this.TabText = "基本资料管理窗体基类";
            this.Text = "基本资料管理窗体基类";
            this.Load += new System.EventHandler(this.FrmBasicInfoList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBasicInfoList_KeyDown);
            this.Controls.SetChildIndex(this.toolBar, 0);
            this.Controls.SetChildIndex(this.statusStrip1, 0);
            this.Controls.SetChildIndex(this.picProgress, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.ToolStrip toolBar;
        protected System.Windows.Forms.ToolStripButton tbtnSearch;
        protected System.Windows.Forms.ToolStripSeparator tbtnSeparator1;
        protected System.Windows.Forms.ToolStripButton tbtnAdd;
        protected System.Windows.Forms.ToolStripButton tbtnOpen;
        protected System.Windows.Forms.ToolStripButton tbtnSave;
        protected System.Windows.Forms.ToolStripButton tbtnDelete;
        protected System.Windows.Forms.ToolStripSeparator tseparator2;
        protected System.Windows.Forms.ToolStripButton tbtnImport;
        protected System.Windows.Forms.ToolStripButton tbtnExport;
        protected System.Windows.Forms.ToolStripButton tbtnPrintView;
        protected System.Windows.Forms.ToolStripButton tbtnPrint;
        protected System.Windows.Forms.ToolStripDropDownButton tbtnSetting;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        protected System.Windows.Forms.ToolStripButton tbtnExit;
        protected System.Windows.Forms.ToolStripButton tbtnHelp;
        private System.Windows.Forms.ToolStripMenuItem menuSaveLayout;
        private System.Windows.Forms.ToolStripMenuItem menuRestLayout;
        private System.Windows.Forms.ToolStripMenuItem menuShowCustom;
        protected System.Windows.Forms.StatusStrip statusStrip1;
        protected System.Windows.Forms.ToolStripStatusLabel stBarProcessing;
    }
}
