namespace AlriVik.Client.BaseUI
{
    partial class FrmBillEditBase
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbtnBillList = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnSave = new System.Windows.Forms.ToolStripButton();
            this.tbtnSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.tbtnSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnCheck = new System.Windows.Forms.ToolStripButton();
            this.tbtnUnCheck = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnPrintView = new System.Windows.Forms.ToolStripSplitButton();
            this.menu自定义打印模版 = new System.Windows.Forms.ToolStripMenuItem();
            this.mmenu指定打印模版 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu使用系统默认模版 = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtBarStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblBillMaker = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtBarBillMaker = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblChecker = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtBarChecker = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtBarModifyTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusBar3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.stBarProcessing = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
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
            this.tbtnBillList,
            this.toolStripSeparator2,
            this.tbtnSave,
            this.tbtnSeparator1,
            this.tbtnDelete,
            this.tbtnSeparator3,
            this.tbtnCheck,
            this.tbtnUnCheck,
            this.toolStripSeparator1,
            this.tbtnPrintView,
            this.tbtnPrint,
            this.toolStripSeparator3,
            this.tbtnExit,
            this.tbtnHelp});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(0);
            this.toolBar.Size = new System.Drawing.Size(1047, 34);
            this.toolBar.TabIndex = 2;
            // 
            // tbtnBillList
            // 
            this.tbtnBillList.Image = global::AlriVik.Client.Properties.Resources.BillsList;
            this.tbtnBillList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnBillList.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnBillList.Name = "tbtnBillList";
            this.tbtnBillList.Size = new System.Drawing.Size(87, 34);
            this.tbtnBillList.Text = "单据列表";
            this.tbtnBillList.ToolTipText = "切换到单据列表(Ctrl+L)";
            this.tbtnBillList.Visible = false;
            this.tbtnBillList.Click += new System.EventHandler(this.tbtnBillList_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 34);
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
            // tbtnSeparator1
            // 
            this.tbtnSeparator1.Name = "tbtnSeparator1";
            this.tbtnSeparator1.Size = new System.Drawing.Size(6, 34);
            this.tbtnSeparator1.Visible = false;
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Image = global::AlriVik.Client.Properties.Resources.Delete;
            this.tbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDelete.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.Size = new System.Drawing.Size(63, 34);
            this.tbtnDelete.Text = "删除";
            this.tbtnDelete.ToolTipText = "删除(Ctrl+D)";
            this.tbtnDelete.Click += new System.EventHandler(this.tbtnDelete_Click);
            // 
            // tbtnSeparator3
            // 
            this.tbtnSeparator3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnSeparator3.Name = "tbtnSeparator3";
            this.tbtnSeparator3.Size = new System.Drawing.Size(6, 34);
            // 
            // tbtnCheck
            // 
            this.tbtnCheck.Image = global::AlriVik.Client.Properties.Resources.Check;
            this.tbtnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnCheck.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnCheck.Name = "tbtnCheck";
            this.tbtnCheck.Size = new System.Drawing.Size(63, 34);
            this.tbtnCheck.Text = "审核";
            this.tbtnCheck.ToolTipText = "审核(Ctrl+A)";
            this.tbtnCheck.Click += new System.EventHandler(this.tbtnCheck_Click);
            // 
            // tbtnUnCheck
            // 
            this.tbtnUnCheck.Image = global::AlriVik.Client.Properties.Resources.UnCheck;
            this.tbtnUnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnUnCheck.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnUnCheck.Name = "tbtnUnCheck";
            this.tbtnUnCheck.Size = new System.Drawing.Size(63, 34);
            this.tbtnUnCheck.Text = "反审";
            this.tbtnUnCheck.ToolTipText = "反审(Ctrl+U)";
            this.tbtnUnCheck.Click += new System.EventHandler(this.tbtnUnCheck_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 34);
            // 
            // tbtnPrintView
            // 
            this.tbtnPrintView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu自定义打印模版,
            this.mmenu指定打印模版,
            this.menu使用系统默认模版});
            this.tbtnPrintView.Image = global::AlriVik.Client.Properties.Resources.Preview;
            this.tbtnPrintView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnPrintView.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnPrintView.Name = "tbtnPrintView";
            this.tbtnPrintView.Size = new System.Drawing.Size(75, 34);
            this.tbtnPrintView.Text = "预览";
            this.tbtnPrintView.ToolTipText = "预览(Ctrl+W)";
            this.tbtnPrintView.ButtonClick += new System.EventHandler(this.tbtnPrintView_ButtonClick);
            // 
            // menu自定义打印模版
            // 
            this.menu自定义打印模版.Name = "menu自定义打印模版";
            this.menu自定义打印模版.Size = new System.Drawing.Size(166, 22);
            this.menu自定义打印模版.Text = "自定义打印模版";
            this.menu自定义打印模版.Click += new System.EventHandler(this.menu自定义打印模版_Click);
            // 
            // mmenu指定打印模版
            // 
            this.mmenu指定打印模版.Name = "mmenu指定打印模版";
            this.mmenu指定打印模版.Size = new System.Drawing.Size(166, 22);
            this.mmenu指定打印模版.Text = "指定打印模版";
            this.mmenu指定打印模版.Click += new System.EventHandler(this.mmenu指定打印模版_Click);
            // 
            // menu使用系统默认模版
            // 
            this.menu使用系统默认模版.Name = "menu使用系统默认模版";
            this.menu使用系统默认模版.Size = new System.Drawing.Size(166, 22);
            this.menu使用系统默认模版.Text = "使用系统默认模版";
            this.menu使用系统默认模版.Click += new System.EventHandler(this.menu使用系统默认模版_Click);
            // 
            // tbtnPrint
            // 
            this.tbtnPrint.Image = global::AlriVik.Client.Properties.Resources.Print;
            this.tbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnPrint.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnPrint.Name = "tbtnPrint";
            this.tbtnPrint.Size = new System.Drawing.Size(63, 34);
            this.tbtnPrint.Text = "打印";
            this.tbtnPrint.ToolTipText = "打印(Ctrl+P)";
            this.tbtnPrint.Click += new System.EventHandler(this.tbtnPrint_Click);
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
            this.tbtnExit.Size = new System.Drawing.Size(63, 34);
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
            this.tbtnHelp.Size = new System.Drawing.Size(63, 34);
            this.tbtnHelp.Text = "帮助";
            this.tbtnHelp.ToolTipText = "帮助(F1)";
            this.tbtnHelp.Click += new System.EventHandler(this.tbtnHelp_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus,
            this.txtBarStatus,
            this.toolStripStatusLabel3,
            this.lblBillMaker,
            this.txtBarBillMaker,
            this.toolStripStatusLabel4,
            this.lblChecker,
            this.txtBarChecker,
            this.toolStripStatusLabel7,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel1,
            this.txtBarModifyTime,
            this.statusBar3,
            this.stBarProcessing,
            this.toolStripStatusLabel5});
            this.statusStrip1.Location = new System.Drawing.Point(0, 534);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(1047, 25);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(38, 20);
            this.lblStatus.Text = "状态:";
            // 
            // txtBarStatus
            // 
            this.txtBarStatus.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold);
            this.txtBarStatus.Name = "txtBarStatus";
            this.txtBarStatus.Size = new System.Drawing.Size(44, 20);
            this.txtBarStatus.Text = "待审核";
            this.txtBarStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(47, 20);
            this.toolStripStatusLabel3.Text = "       ";
            // 
            // lblBillMaker
            // 
            this.lblBillMaker.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold);
            this.lblBillMaker.Name = "lblBillMaker";
            this.lblBillMaker.Size = new System.Drawing.Size(51, 20);
            this.lblBillMaker.Text = "制单人:";
            // 
            // txtBarBillMaker
            // 
            this.txtBarBillMaker.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold);
            this.txtBarBillMaker.Name = "txtBarBillMaker";
            this.txtBarBillMaker.Size = new System.Drawing.Size(47, 20);
            this.txtBarBillMaker.Text = "Test  ";
            this.txtBarBillMaker.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(47, 20);
            this.toolStripStatusLabel4.Text = "       ";
            // 
            // lblChecker
            // 
            this.lblChecker.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold);
            this.lblChecker.Name = "lblChecker";
            this.lblChecker.Size = new System.Drawing.Size(51, 20);
            this.lblChecker.Text = "审核人:";
            // 
            // txtBarChecker
            // 
            this.txtBarChecker.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold);
            this.txtBarChecker.Name = "txtBarChecker";
            this.txtBarChecker.Size = new System.Drawing.Size(68, 20);
            this.txtBarChecker.Text = "Checker  ";
            this.txtBarChecker.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(23, 20);
            this.toolStripStatusLabel7.Text = "   ";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(23, 20);
            this.toolStripStatusLabel2.Text = "   ";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(64, 20);
            this.toolStripStatusLabel1.Text = "修改时间:";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBarModifyTime
            // 
            this.txtBarModifyTime.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold);
            this.txtBarModifyTime.Name = "txtBarModifyTime";
            this.txtBarModifyTime.Size = new System.Drawing.Size(117, 20);
            this.txtBarModifyTime.Text = "2010-01-26 22:32";
            // 
            // statusBar3
            // 
            this.statusBar3.Name = "statusBar3";
            this.statusBar3.Size = new System.Drawing.Size(29, 20);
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
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.AutoSize = false;
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(383, 20);
            this.toolStripStatusLabel5.Spring = true;
            this.toolStripStatusLabel5.Text = "                                             ";
            this.toolStripStatusLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmBillEditBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1047, 559);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolBar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBillEditBase";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "单据编辑窗体基类";
            this.Text = "单据编辑窗体基类";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBillEditBase_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBillEditBase_FormClosed);
            this.Load += new System.EventHandler(this.FrmBillEditBase_Load);
            this.Shown += new System.EventHandler(this.FrmBillEditBase_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBillEditBase_KeyDown);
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

        [AlriVik.Client.AccessControl.UIACFunction("tbtnSave", "保存", "保存功能", AlriVik.Client.AccessControl.EnumUIACFunctionType.Operation)]
        public System.Windows.Forms.ToolStripButton tbtnSave;
        protected System.Windows.Forms.ToolStripSeparator tbtnSeparator1;
        [AlriVik.Client.AccessControl.UIACFunction("tbtnDelete", "删除", "删除功能", AlriVik.Client.AccessControl.EnumUIACFunctionType.Operation)]
        public System.Windows.Forms.ToolStripButton tbtnDelete;
        protected System.Windows.Forms.ToolStripSeparator tbtnSeparator3;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        protected System.Windows.Forms.ToolStripButton tbtnExit;
        protected System.Windows.Forms.ToolStripButton tbtnHelp;
        protected System.Windows.Forms.StatusStrip statusStrip1;
        protected System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        protected System.Windows.Forms.ToolStripStatusLabel txtBarModifyTime;
        protected System.Windows.Forms.ToolStripStatusLabel statusBar3;
        protected System.Windows.Forms.ToolStripStatusLabel stBarProcessing;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        protected System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        protected System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        protected System.Windows.Forms.ToolStripStatusLabel lblBillMaker;
        protected System.Windows.Forms.ToolStripStatusLabel txtBarBillMaker;
        protected System.Windows.Forms.ToolStripStatusLabel lblChecker;
        protected System.Windows.Forms.ToolStripStatusLabel txtBarChecker;
        protected System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        [AlriVik.Client.AccessControl.UIACFunction("tbtnCheck", "审核", "审核功能", AlriVik.Client.AccessControl.EnumUIACFunctionType.Operation)]
        public System.Windows.Forms.ToolStripButton tbtnCheck;
        [AlriVik.Client.AccessControl.UIACFunction("tbtnUnCheck", "反审核", "保存功能", AlriVik.Client.AccessControl.EnumUIACFunctionType.Operation)]
        public System.Windows.Forms.ToolStripButton tbtnUnCheck;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        protected System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        protected System.Windows.Forms.ToolStripStatusLabel txtBarStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        protected System.Windows.Forms.ToolStripButton tbtnPrint;
        public System.Windows.Forms.ToolStrip toolBar;
        protected System.Windows.Forms.ToolStripSplitButton tbtnPrintView;
        private System.Windows.Forms.ToolStripMenuItem menu自定义打印模版;
        private System.Windows.Forms.ToolStripMenuItem mmenu指定打印模版;
        private System.Windows.Forms.ToolStripMenuItem menu使用系统默认模版;
        protected System.Windows.Forms.ToolStripButton tbtnBillList;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
