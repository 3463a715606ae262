/*
 * Designer layout for ctrlModuleList: a flat-button tab control fills the control and starts with
 * two placeholder pages, the first holding a ctrlFunctionList. The class's runtime code replaces
 * these pages once modules are assigned.
 */
using System.Windows.Forms;
using AlriVik.Model;


namespace AlriVik.Client.AccessControl
{
    partial class ctrlModuleList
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
            // Only managed resources are released, and only when called with disposing true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ycTabControl1 = new YCMIS.Controls.YCTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ctrlFunctionList1 = new AlriVik.Client.AccessControl.ctrlFunctionList();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ycTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ycTabControl1
            // 
            this.ycTabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.ycTabControl1.Controls.Add(this.tabPage1);
            this.ycTabControl1.Controls.Add(this.tabPage2);
            this.ycTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ycTabControl1.ItemSize = new System.Drawing.Size(70, 18);
            this.ycTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ycTabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.ycTabControl1.Name = "ycTabControl1";
            this.ycTabControl1.Padding = new System.Drawing.Point(0, 0);
            this.ycTabControl1.SelectedIndex = 0;
            this.ycTabControl1.Size = new System.Drawing.Size(829, 422);
            this.ycTabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.AliceBlue;
            this.tabPage1.Controls.Add(this.ctrlFunctionList1);
            this.tabPage1.Location = new System.Drawing.Point(0, 18);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(829, 403);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            // 
            // ctrlFunctionList1
            // 
            this.ctrlFunctionList1.BackColor = System.Drawing.Color.Azure;
            this.ctrlFunctionList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlFunctionList1.FunctionList = null;
            this.ctrlFunctionList1.Location = new System.Drawing.Point(0, 0);
            this.ctrlFunctionList1.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlFunctionList1.Name = "ctrlFunctionList1";
            this.ctrlFunctionList1.Size = new System.Drawing.Size(829, 403);
            this.ctrlFunctionList1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(0, 18);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(829, 403);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ctrlModuleList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ycTabControl1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ctrlModuleList";
            this.Size = new System.Drawing.Size(829, 422);
            this.ycTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The runtime code reads and rebuilds this control's TabPages, so its page collection
        /// changes after construction.
        /// </summary>
        private YCMIS.Controls.YCTabControl ycTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private ctrlFunctionList ctrlFunctionList1;
        #endregion
    }

}
