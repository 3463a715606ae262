namespace AlriVik.Client.BaseUI
{
    partial class BaseControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.Name = "BaseControl";
            this.Size = new System.Drawing.Size(135, 519);
            this.Load += new System.EventHandler(this.BaseControl_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
