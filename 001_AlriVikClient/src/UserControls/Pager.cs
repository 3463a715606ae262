/*
 * Holds the paging state for a list form (page size, current page, page count and item count) and
 * shows it as a summary label with first, previous, next, last and jump controls. The form writes
 * the four properties. Each setter clamps its value and calls RefreshUI, and none of them raises
 * PageChanged. Only the navigation handlers go through GoPage, which clamps the target to the
 * known pages, stores it and then raises PageChanged so the form fetches that page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlriVik.Client.UserControls
{
    /// <summary>
    /// 分页控件
    /// </summary>
    /// <remarks>
    /// 列表窗体按 PageCurrent 和 PageSize 向服务取一页数据，再把服务返回的总页数和总条数写回
    /// PageCount 和 ItemCount；用户翻页时触发 PageChanged，由窗体重新查询。
    /// </remarks>
    public partial class Pager : UserControl
    {
        /// <summary>
        /// Starts at 25 rows on page 1; the totals stay 0 until the form reports a result.
        /// </summary>
        private int _PageSize = 25;
        private int _PageCurrent = 1;
        private int _PageCount;
        private int _ItemCount;

        /// <summary>
        /// 翻页（首页、上一页、下一页、末页、跳转）后触发
        /// </summary>
        public event EventHandler PageChanged;

        public Pager()
        {
            InitializeComponent();
            // With nothing loaded this shows 0 items and page 1 of 0, and all navigation buttons
            // start disabled because the last page is taken as 1.
            RefreshUI();
        }

        #region 属性

        /// <summary>
        /// 每页条数
        /// </summary>
        [DefaultValue(25)]
        public int PageSize
        {
            get { return _PageSize; }
            set
            {
                // A page holds at least one row, so a zero or negative size from the settings
                // never reaches the service.
                _PageSize = value > 0 ? value : 1;
                RefreshUI();
            }
        }

        /// <summary>
        /// 当前页（从1开始）
        /// </summary>
        [DefaultValue(1)]
        public int PageCurrent
        {
            get { return _PageCurrent; }
            set
            {
                // Setting the page from code raises no PageChanged; only the buttons do, so a form
                // that resets to page 1 before searching does not search twice.
                _PageCurrent = value > 0 ? value : 1;
                RefreshUI();
            }
        }

        /// <summary>
        /// 总页数
        /// </summary>
        [DefaultValue(0)]
        public int PageCount
        {
            get { return _PageCount; }
            set
            {
                // Negative totals are stored as 0, which stands for no result yet or an empty one.
                _PageCount = value > 0 ? value : 0;
                RefreshUI();
            }
        }

        /// <summary>
        /// 总条数
        /// </summary>
        [DefaultValue(0)]
        public int ItemCount
        {
            get { return _ItemCount; }
            set
            {
                _ItemCount = value > 0 ? value : 0;
                RefreshUI();
            }
        }

        #endregion

        #region 翻页

        /// <summary>
        /// 转到指定页并通知窗体重新查询
        /// </summary>
        private void GoPage(int page)
        {
            // The target is kept inside 1..PageCount; an empty result (PageCount 0) still allows
            // page 1.
            int last = Math.Max(_PageCount, 1);
            // For example, with 5 pages a typed 9 becomes 5 and a typed 0 becomes 1.
            page = Math.Min(Math.Max(page, 1), last);
            _PageCurrent = page;
            RefreshUI();
            // Raised even when the clamped page equals the current one, so jumping to the page
            // already shown queries again.
            if (PageChanged != null)
            {
                PageChanged(this, EventArgs.Empty);
            }
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            GoPage(1);
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            GoPage(_PageCurrent - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            GoPage(_PageCurrent + 1);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            // With no pages this asks for page 0, which GoPage turns into 1.
            GoPage(_PageCount);
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            int page;
            if (!int.TryParse(txtPage.Text.Trim(), out page))
            {
                // Text that is not a whole number is replaced by the current page, and no event is
                // raised.
                txtPage.Text = _PageCurrent.ToString();
                return;
            }
            GoPage(page);
        }

        private void txtPage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Keeps the Enter key from passing on to the text box as a key press.
                e.SuppressKeyPress = true;
                btnGo_Click(sender, e);
            }
        }

        /// <summary>
        /// 刷新页码显示和按钮状态
        /// </summary>
        private void RefreshUI()
        {
            // Does nothing while the label has not been created.
            if (lblInfo == null)
            {
                return;
            }
            int last = Math.Max(_PageCount, 1);
            // The page total is shown as stored, so an empty result reads as page 1 of 0.
            lblInfo.Text = string.Format("共{0}条记录  每页{1}条  第{2}/{3}页", _ItemCount, _PageSize, _PageCurrent, _PageCount);
            txtPage.Text = _PageCurrent.ToString();
            btnFirst.Enabled = _PageCurrent > 1;
            btnPrevious.Enabled = _PageCurrent > 1;
            btnNext.Enabled = _PageCurrent < last;
            btnLast.Enabled = _PageCurrent < last;
            // Jumping needs more than one page; first and previous depend only on the current
            // page, while next and last compare it with the clamped last page.
            btnGo.Enabled = last > 1;
        }

        #endregion

        #region 组件设计器生成的代码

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
            this.flowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnFirst = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnLast = new System.Windows.Forms.Button();
            this.txtPage = new System.Windows.Forms.TextBox();
            this.btnGo = new System.Windows.Forms.Button();
            this.flowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowPanel
            // 
            this.flowPanel.Controls.Add(this.lblInfo);
            this.flowPanel.Controls.Add(this.btnFirst);
            this.flowPanel.Controls.Add(this.btnPrevious);
            this.flowPanel.Controls.Add(this.btnNext);
            this.flowPanel.Controls.Add(this.btnLast);
            this.flowPanel.Controls.Add(this.txtPage);
            this.flowPanel.Controls.Add(this.btnGo);
            this.flowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowPanel.Location = new System.Drawing.Point(0, 0);
            this.flowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.flowPanel.Name = "flowPanel";
            this.flowPanel.Padding = new System.Windows.Forms.Padding(2, 1, 2, 0);
            this.flowPanel.Size = new System.Drawing.Size(600, 25);
            this.flowPanel.TabIndex = 0;
            this.flowPanel.WrapContents = false;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Margin = new System.Windows.Forms.Padding(3, 6, 10, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.TabIndex = 0;
            // 
            // btnFirst
            // 
            this.btnFirst.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(50, 23);
            this.btnFirst.TabIndex = 1;
            this.btnFirst.Text = "首页";
            this.btnFirst.UseVisualStyleBackColor = true;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(60, 23);
            this.btnPrevious.TabIndex = 2;
            this.btnPrevious.Text = "上一页";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(60, 23);
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "下一页";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnLast
            // 
            this.btnLast.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(50, 23);
            this.btnLast.TabIndex = 4;
            this.btnLast.Text = "末页";
            this.btnLast.UseVisualStyleBackColor = true;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // txtPage
            // 
            this.txtPage.Margin = new System.Windows.Forms.Padding(8, 1, 1, 0);
            this.txtPage.Name = "txtPage";
            this.txtPage.Size = new System.Drawing.Size(40, 21);
            this.txtPage.TabIndex = 5;
            this.txtPage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPage_KeyDown);
            // 
            // btnGo
            // 
            this.btnGo.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(50, 23);
            this.btnGo.TabIndex = 6;
            this.btnGo.Text = "跳转";
            this.btnGo.UseVisualStyleBackColor = true;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // Pager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.Controls.Add(this.flowPanel);
            this.MinimumSize = new System.Drawing.Size(0, 25);
            this.Name = "Pager";
            this.Size = new System.Drawing.Size(600, 25);
            this.flowPanel.ResumeLayout(false);
            this.flowPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowPanel;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnFirst;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnLast;
        private System.Windows.Forms.TextBox txtPage;
        private System.Windows.Forms.Button btnGo;
    }
}
