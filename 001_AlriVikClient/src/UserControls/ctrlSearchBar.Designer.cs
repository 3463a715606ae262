namespace AlriVik.Client.UserControls
{
    partial class ctrlSearchBar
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.cMenuDateRange = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu今天 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu昨天 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu前天 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu本月 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu上月 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu最近一月 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.menu本周 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu上周 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu最近一周 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnExt = new System.Windows.Forms.Button();
            this.tablePanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cMenuOperator = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuDateRange.SuspendLayout();
            this.cMenuOperator.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSearch.Location = new System.Drawing.Point(10, 8);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(74, 22);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "执行查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClear.Location = new System.Drawing.Point(134, 8);
            this.btnClear.Margin = new System.Windows.Forms.Padding(2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(74, 22);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "默认查询";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // cMenuDateRange
            // 
            this.cMenuDateRange.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu今天,
            this.menu昨天,
            this.menu前天,
            this.toolStripMenuItem1,
            this.menu本月,
            this.menu上月,
            this.menu最近一月,
            this.toolStripMenuItem3,
            this.menu本周,
            this.menu上周,
            this.menu最近一周});
            this.cMenuDateRange.Name = "cMenuDateRange";
            this.cMenuDateRange.Size = new System.Drawing.Size(119, 214);
            // 
            // menu今天
            // 
            this.menu今天.Name = "menu今天";
            this.menu今天.Size = new System.Drawing.Size(118, 22);
            this.menu今天.Text = "今天";
            // 
            // menu昨天
            // 
            this.menu昨天.Name = "menu昨天";
            this.menu昨天.Size = new System.Drawing.Size(118, 22);
            this.menu昨天.Text = "昨天";
            // 
            // menu前天
            // 
            this.menu前天.Name = "menu前天";
            this.menu前天.Size = new System.Drawing.Size(118, 22);
            this.menu前天.Text = "前天";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(115, 6);
            // 
            // menu本月
            // 
            this.menu本月.Name = "menu本月";
            this.menu本月.Size = new System.Drawing.Size(118, 22);
            this.menu本月.Text = "本月";
            // 
            // menu上月
            // 
            this.menu上月.Name = "menu上月";
            this.menu上月.Size = new System.Drawing.Size(118, 22);
            this.menu上月.Text = "上月";
            // 
            // menu最近一月
            // 
            this.menu最近一月.Name = "menu最近一月";
            this.menu最近一月.Size = new System.Drawing.Size(118, 22);
            this.menu最近一月.Text = "最近一月";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(115, 6);
            // 
            // menu本周
            // 
            this.menu本周.Name = "menu本周";
            this.menu本周.Size = new System.Drawing.Size(118, 22);
            this.menu本周.Text = "本周";
            // 
            // menu上周
            // 
            this.menu上周.Name = "menu上周";
            this.menu上周.Size = new System.Drawing.Size(118, 22);
            this.menu上周.Text = "上周";
            // 
            // menu最近一周
            // 
            this.menu最近一周.Name = "menu最近一周";
            this.menu最近一周.Size = new System.Drawing.Size(118, 22);
            this.menu最近一周.Text = "最近一周";
            // 
            // btnExt
            // 
            this.btnExt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExt.Location = new System.Drawing.Point(82, 8);
            this.btnExt.Margin = new System.Windows.Forms.Padding(2);
            this.btnExt.Name = "btnExt";
            this.btnExt.Size = new System.Drawing.Size(28, 22);
            this.btnExt.TabIndex = 5;
            this.btnExt.Text = ">>";
            this.btnExt.UseVisualStyleBackColor = true;
            this.btnExt.Visible = false;
            this.btnExt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnExt_MouseDown);
            // 
            // tablePanel1
            // 
            this.tablePanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel1.ColumnCount = 3;
            this.tablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tablePanel1.Location = new System.Drawing.Point(0, 38);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.RowCount = 3;
            this.tablePanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tablePanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tablePanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tablePanel1.Size = new System.Drawing.Size(218, 602);
            this.tablePanel1.TabIndex = 0;
            // 
            // cMenuOperator
            // 
            this.cMenuOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5});
            this.cMenuOperator.Name = "cMenuDateRange";
            this.cMenuOperator.ShowCheckMargin = true;
            this.cMenuOperator.ShowImageMargin = false;
            this.cMenuOperator.Size = new System.Drawing.Size(119, 70);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(118, 22);
            this.toolStripMenuItem2.Text = "大于";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(118, 22);
            this.toolStripMenuItem4.Text = "小于";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(118, 22);
            this.toolStripMenuItem5.Text = "大于等于";
            // 
            // ctrlSearchBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Controls.Add(this.btnExt);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSearch);
            this.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctrlSearchBar";
            this.Size = new System.Drawing.Size(218, 640);
            this.Load += new System.EventHandler(this.ctrlSearchBar_Load);
            this.cMenuDateRange.ResumeLayout(false);
            this.cMenuOperator.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ContextMenuStrip cMenuDateRange;
        private System.Windows.Forms.ToolStripMenuItem menu今天;
        private System.Windows.Forms.ToolStripMenuItem menu昨天;
        private System.Windows.Forms.ToolStripMenuItem menu前天;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem menu最近一周;
        private System.Windows.Forms.ToolStripMenuItem menu最近一月;
        private System.Windows.Forms.ToolStripMenuItem menu本月;
        private System.Windows.Forms.ToolStripMenuItem menu上月;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem menu本周;
        private System.Windows.Forms.ToolStripMenuItem menu上周;
        public System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.Button btnExt;
        public System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.TableLayoutPanel tablePanel1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ContextMenuStrip cMenuOperator;
    }
}
