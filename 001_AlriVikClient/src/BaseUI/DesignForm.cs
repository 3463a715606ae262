/*
 * Shows a print template's file path, whether that file exists, and the fields of the report's
 * detail recordset in a read-only dialog. AttachReport fills the controls; the folder button opens
 * the template's directory and reports failures in a message box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using grproLib;

namespace AlriVik.Client.BaseUI
{
    /// <summary>
    /// 打印模版设计窗口
    /// </summary>
    /// <remarks>
    /// 单据编辑界面载入模版并填好参数后调用 AttachReport，再以对话框显示。
    /// 报表引擎没有可视化设计器，这里列出模版文件和明细字段。
    /// </remarks>
    public class DesignForm : Form
    {
        public DesignForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 关联要设计的报表，显示它的模版和明细字段
        /// </summary>
        public void AttachReport(GridppReport report)
        {
            lvFields.Items.Clear();
            // A null report leaves the field list empty and the path blank.
            if (report == null)
            {
                txtTemplate.Text = string.Empty;
                return;
            }

            // TemplateFile is read only through GridppReportClass; any other implementation shows
            // no template.
            GridppReportClass reportClass = report as GridppReportClass;
            string template = reportClass == null ? null : reportClass.TemplateFile;
            txtTemplate.Text = template ?? string.Empty;
            lblTemplateState.Text = string.IsNullOrEmpty(template) ? "未载入模版"
                : File.Exists(template) ? "模版文件存在" : "模版文件不存在";
            btnOpenFolder.Enabled = !string.IsNullOrEmpty(template) && File.Exists(template);

            if (report.DetailGrid != null && report.DetailGrid.Recordset != null)
            {
                foreach (IGRField field in report.DetailGrid.Recordset.Fields)
                {
                    // Appending string.Empty turns a null DisplayText or Format into an empty
                    // cell.
                    lvFields.Items.Add(new ListViewItem(new string[] { field.DBFieldName, field.DisplayText + string.Empty, field.Format + string.Empty }));
                }
            }
        }

        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors such as a missing folder or an empty path are shown as a warning rather
                // than thrown.
                System.Diagnostics.Process.Start(Path.GetDirectoryName(txtTemplate.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows Form Designer generated code

        private Label lblTemplate;
        private TextBox txtTemplate;
        private Label lblTemplateState;
        private Button btnOpenFolder;
        private Label lblFields;
        private ListView lvFields;
        private Button btnClose;

        private void InitializeComponent()
        {
            this.lblTemplate = new System.Windows.Forms.Label();
            this.txtTemplate = new System.Windows.Forms.TextBox();
            this.lblTemplateState = new System.Windows.Forms.Label();
            this.btnOpenFolder = new System.Windows.Forms.Button();
            this.lblFields = new System.Windows.Forms.Label();
            this.lvFields = new System.Windows.Forms.ListView();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.Location = new System.Drawing.Point(12, 15);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Text = "模版文件:";
            // 
            // txtTemplate
            // 
            this.txtTemplate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTemplate.Location = new System.Drawing.Point(80, 12);
            this.txtTemplate.Name = "txtTemplate";
            this.txtTemplate.ReadOnly = true;
            this.txtTemplate.Size = new System.Drawing.Size(400, 21);
            // 
            // btnOpenFolder
            // 
            this.btnOpenFolder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnOpenFolder.Location = new System.Drawing.Point(490, 10);
            this.btnOpenFolder.Name = "btnOpenFolder";
            this.btnOpenFolder.Size = new System.Drawing.Size(100, 24);
            this.btnOpenFolder.Text = "打开所在文件夹";
            this.btnOpenFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
            // 
            // lblTemplateState
            // 
            this.lblTemplateState.AutoSize = true;
            this.lblTemplateState.ForeColor = System.Drawing.Color.Blue;
            this.lblTemplateState.Location = new System.Drawing.Point(80, 38);
            this.lblTemplateState.Name = "lblTemplateState";
            // 
            // lblFields
            // 
            this.lblFields.AutoSize = true;
            this.lblFields.Location = new System.Drawing.Point(12, 60);
            this.lblFields.Name = "lblFields";
            this.lblFields.Text = "明细字段:";
            // 
            // lvFields
            // 
            this.lvFields.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lvFields.Columns.Add("字段", 150);
            this.lvFields.Columns.Add("显示文字", 200);
            this.lvFields.Columns.Add("格式", 150);
            this.lvFields.FullRowSelect = true;
            this.lvFields.GridLines = true;
            this.lvFields.Location = new System.Drawing.Point(12, 78);
            this.lvFields.Name = "lvFields";
            this.lvFields.Size = new System.Drawing.Size(578, 348);
            this.lvFields.View = System.Windows.Forms.View.Details;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(510, 436);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // DesignForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(602, 472);
            this.Controls.Add(this.lblTemplate);
            this.Controls.Add(this.txtTemplate);
            this.Controls.Add(this.btnOpenFolder);
            this.Controls.Add(this.lblTemplateState);
            this.Controls.Add(this.lblFields);
            this.Controls.Add(this.lvFields);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MinimizeBox = false;
            this.Name = "DesignForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "打印模版设计";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
