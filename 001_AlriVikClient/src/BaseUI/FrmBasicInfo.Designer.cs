namespace AlriVik.Client.BaseUI
{
    partial class FrmBasicInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbtnSearch = new System.Windows.Forms.ToolStripButton();
            this.tbtnSave = new System.Windows.Forms.ToolStripButton();
            this.tbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tbtnSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.tbtnSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnPrintView = new System.Windows.Forms.ToolStripButton();
            this.tbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblBarModifier = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusBar2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblBarModifyTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusBar3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.stBarProcessing = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tbtnCancel = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.toolBar.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Image = global::AlriVik.Client.Properties.Resources.Processing;
            // 
            // toolBar
            // 
            this.toolBar.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(30, 30);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnSearch,
            this.tbtnSave,
            this.tbtnAdd,
            this.tbtnSeparator1,
            this.tbtnDelete,
            this.tbtnCancel,
            this.tbtnSeparator3,
            this.tbtnPrintView,
            this.tbtnPrint,
            this.toolStripSeparator3,
            this.tbtnExit,
            this.tbtnHelp});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(0);
            this.toolBar.Size = new System.Drawing.Size(926, 34);
            this.toolBar.TabIndex = 1;
            // 
            // tbtnSearch
            // 
            this.tbtnSearch.Checked = true;
            this.tbtnSearch.CheckOnClick = true;
            this.tbtnSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tbtnSearch.Image = global::AlriVik.Client.Properties.Resources.Search;
            this.tbtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSearch.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.tbtnSearch.MergeIndex = 0;
            this.tbtnSearch.Name = "tbtnSearch";
            this.tbtnSearch.Size = new System.Drawing.Size(66, 34);
            this.tbtnSearch.Text = "查询";
            this.tbtnSearch.ToolTipText = "查询(Ctrl+F)";
            this.tbtnSearch.Visible = false;
            // 
            // tbtnSave
            // 
            this.tbtnSave.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbtnSave.Image = global::AlriVik.Client.Properties.Resources.Save;
            this.tbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSave.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnSave.MergeIndex = 0;
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.Size = new System.Drawing.Size(63, 34);
            this.tbtnSave.Text = "保存";
            this.tbtnSave.ToolTipText = "保存(Ctrl+S)";
            this.tbtnSave.Click += new System.EventHandler(this.tbtnSave_Click);
            // 
            // tbtnAdd
            // 
            this.tbtnAdd.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbtnAdd.Image = global::AlriVik.Client.Properties.Resources.Add;
            this.tbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnAdd.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnAdd.MergeIndex = 0;
            this.tbtnAdd.Name = "tbtnAdd";
            this.tbtnAdd.Size = new System.Drawing.Size(63, 34);
            this.tbtnAdd.Text = "添加";
            this.tbtnAdd.ToolTipText = "添加";
            this.tbtnAdd.Visible = false;
            this.tbtnAdd.Click += new System.EventHandler(this.tbtnAdd_Click);
            // 
            // tbtnSeparator1
            // 
            this.tbtnSeparator1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnSeparator1.Name = "tbtnSeparator1";
            this.tbtnSeparator1.Size = new System.Drawing.Size(6, 34);
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Image = global::AlriVik.Client.Properties.Resources.Delete;
            this.tbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDelete.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.Size = new System.Drawing.Size(66, 34);
            this.tbtnDelete.Text = "删除";
            this.tbtnDelete.ToolTipText = "删除Ctrl+D)";
            this.tbtnDelete.Click += new System.EventHandler(this.tbtnDelete_Click);
            // 
            // tbtnSeparator3
            // 
            this.tbtnSeparator3.Name = "tbtnSeparator3";
            this.tbtnSeparator3.Size = new System.Drawing.Size(6, 34);
            // 
            // tbtnPrintView
            // 
            this.tbtnPrintView.Image = global::AlriVik.Client.Properties.Resources.Preview;
            this.tbtnPrintView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnPrintView.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnPrintView.Name = "tbtnPrintView";
            this.tbtnPrintView.Size = new System.Drawing.Size(66, 34);
            this.tbtnPrintView.Text = "预览";
            this.tbtnPrintView.Visible = false;
            // 
            // tbtnPrint
            // 
            this.tbtnPrint.Image = global::AlriVik.Client.Properties.Resources.Print;
            this.tbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnPrint.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnPrint.Name = "tbtnPrint";
            this.tbtnPrint.Size = new System.Drawing.Size(66, 34);
            this.tbtnPrint.Text = "打印";
            this.tbtnPrint.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 34);
            this.toolStripSeparator3.Visible = false;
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
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.lblBarModifier,
            this.toolStripStatusLabel2,
            this.statusBar2,
            this.lblBarModifyTime,
            this.statusBar3,
            this.stBarProcessing,
            this.toolStripStatusLabel3});
            this.statusStrip1.Location = new System.Drawing.Point(0, 427);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.statusStrip1.Size = new System.Drawing.Size(926, 25);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(47, 20);
            this.toolStripStatusLabel1.Text = "修改人:";
            // 
            // lblBarModifier
            // 
            this.lblBarModifier.Name = "lblBarModifier";
            this.lblBarModifier.Size = new System.Drawing.Size(36, 20);
            this.lblBarModifier.Text = "       ";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(20, 20);
            this.toolStripStatusLabel2.Text = "   ";
            // 
            // statusBar2
            // 
            this.statusBar2.Name = "statusBar2";
            this.statusBar2.Size = new System.Drawing.Size(59, 20);
            this.statusBar2.Text = "修改时间:";
            // 
            // lblBarModifyTime
            // 
            this.lblBarModifyTime.Name = "lblBarModifyTime";
            this.lblBarModifyTime.Size = new System.Drawing.Size(109, 20);
            this.lblBarModifyTime.Text = "2010-01-26 22:32";
            // 
            // statusBar3
            // 
            this.statusBar3.Name = "statusBar3";
            this.statusBar3.Size = new System.Drawing.Size(24, 20);
            this.statusBar3.Text = "    ";
            // 
            // stBarProcessing
            // 
            this.stBarProcessing.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.stBarProcessing.Image = global::AlriVik.Client.Properties.Resources.Processing;
            this.stBarProcessing.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.stBarProcessing.Name = "stBarProcessing";
            this.stBarProcessing.Size = new System.Drawing.Size(145, 20);
            this.stBarProcessing.Visible = false;
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(616, 20);
            this.toolStripStatusLabel3.Spring = true;
            this.toolStripStatusLabel3.Text = "     ";
            // 
            // tbtnCancel
            // 
            this.tbtnCancel.Image = global::AlriVik.Client.Properties.Resources.Clear;
            this.tbtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnCancel.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnCancel.Name = "tbtnCancel";
            this.tbtnCancel.Size = new System.Drawing.Size(66, 34);
            this.tbtnCancel.Text = "取消";
            this.tbtnCancel.ToolTipText = "取消(Alt+Ctrl+C)";
            this.tbtnCancel.Click += new System.EventHandler(this.tbtnCancel_Click);
            // 
            // FrmBasicInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(926, 452);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBasicInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmBasicInfo";
            this.Load += new System.EventHandler(this.FrmBasicInfo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBasicInfo_KeyDown);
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
        protected System.Windows.Forms.ToolStripButton tbtnSave;
        protected System.Windows.Forms.ToolStripButton tbtnDelete;
        protected System.Windows.Forms.ToolStripButton tbtnPrintView;
        protected System.Windows.Forms.ToolStripButton tbtnPrint;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        protected System.Windows.Forms.ToolStripButton tbtnExit;
        protected System.Windows.Forms.ToolStripButton tbtnHelp;
        protected System.Windows.Forms.ToolStripButton tbtnAdd;
        protected System.Windows.Forms.ToolStripSeparator tbtnSeparator1;
        protected System.Windows.Forms.ToolStripSeparator tbtnSeparator3;
        protected System.Windows.Forms.StatusStrip statusStrip1;
        protected System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        protected System.Windows.Forms.ToolStripStatusLabel lblBarModifier;
        protected System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        protected System.Windows.Forms.ToolStripStatusLabel statusBar2;
        protected System.Windows.Forms.ToolStripStatusLabel lblBarModifyTime;
        protected System.Windows.Forms.ToolStripStatusLabel statusBar3;
        protected System.Windows.Forms.ToolStripStatusLabel stBarProcessing;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        protected System.Windows.Forms.ToolStripButton tbtnCancel;
        protected System.Windows.Forms.ToolStripButton tbtnSearch;
    }
}
