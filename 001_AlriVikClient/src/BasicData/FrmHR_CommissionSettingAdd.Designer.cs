namespace AlriVik.Client.BasicData
{
    partial class FrmHR_CommissionSettingAdd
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
            this.grpSetting = new System.Windows.Forms.GroupBox();
            this.lblCommissionTypeTitle = new System.Windows.Forms.Label();
            this.lblCommissionType = new System.Windows.Forms.Label();
            this.lblBeginValue = new System.Windows.Forms.Label();
            this.txtBeginValue = new System.Windows.Forms.TextBox();
            this.lblEndValue = new System.Windows.Forms.Label();
            this.txtEndValue = new System.Windows.Forms.TextBox();
            this.lblEndTip = new System.Windows.Forms.Label();
            this.lblCalaType = new System.Windows.Forms.Label();
            this.cboCalaType = new System.Windows.Forms.ComboBox();
            this.lblCommissionValue = new System.Windows.Forms.Label();
            this.txtCommissionValue = new System.Windows.Forms.TextBox();
            this.lblValueUnit = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.grpSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(30, 210);
            // 
            // grpSetting
            // 
            this.grpSetting.Controls.Add(this.lblValueUnit);
            this.grpSetting.Controls.Add(this.txtCommissionValue);
            this.grpSetting.Controls.Add(this.lblCommissionValue);
            this.grpSetting.Controls.Add(this.cboCalaType);
            this.grpSetting.Controls.Add(this.lblCalaType);
            this.grpSetting.Controls.Add(this.lblEndTip);
            this.grpSetting.Controls.Add(this.txtEndValue);
            this.grpSetting.Controls.Add(this.lblEndValue);
            this.grpSetting.Controls.Add(this.txtBeginValue);
            this.grpSetting.Controls.Add(this.lblBeginValue);
            this.grpSetting.Controls.Add(this.lblCommissionType);
            this.grpSetting.Controls.Add(this.lblCommissionTypeTitle);
            this.grpSetting.Location = new System.Drawing.Point(16, 12);
            this.grpSetting.Name = "grpSetting";
            this.grpSetting.Size = new System.Drawing.Size(340, 178);
            this.grpSetting.TabIndex = 0;
            this.grpSetting.TabStop = false;
            this.grpSetting.Text = "提成区间";
            // 
            // lblCommissionTypeTitle
            // 
            this.lblCommissionTypeTitle.AutoSize = true;
            this.lblCommissionTypeTitle.Location = new System.Drawing.Point(16, 26);
            this.lblCommissionTypeTitle.Name = "lblCommissionTypeTitle";
            this.lblCommissionTypeTitle.Size = new System.Drawing.Size(59, 12);
            this.lblCommissionTypeTitle.Text = "提成方式:";
            // 
            // lblCommissionType
            // 
            this.lblCommissionType.AutoSize = true;
            this.lblCommissionType.Location = new System.Drawing.Point(92, 26);
            this.lblCommissionType.Name = "lblCommissionType";
            this.lblCommissionType.Size = new System.Drawing.Size(0, 12);
            this.lblCommissionType.Text = "";
            // 
            // lblBeginValue
            // 
            this.lblBeginValue.AutoSize = true;
            this.lblBeginValue.Location = new System.Drawing.Point(16, 56);
            this.lblBeginValue.Name = "lblBeginValue";
            this.lblBeginValue.Size = new System.Drawing.Size(59, 12);
            this.lblBeginValue.Text = "起 始 量:";
            // 
            // txtBeginValue
            // 
            this.txtBeginValue.Location = new System.Drawing.Point(92, 52);
            this.txtBeginValue.Name = "txtBeginValue";
            this.txtBeginValue.Size = new System.Drawing.Size(90, 21);
            this.txtBeginValue.TabIndex = 0;
            // 
            // lblEndValue
            // 
            this.lblEndValue.AutoSize = true;
            this.lblEndValue.Location = new System.Drawing.Point(16, 86);
            this.lblEndValue.Name = "lblEndValue";
            this.lblEndValue.Size = new System.Drawing.Size(59, 12);
            this.lblEndValue.Text = "截 止 量:";
            // 
            // txtEndValue
            // 
            this.txtEndValue.Location = new System.Drawing.Point(92, 82);
            this.txtEndValue.Name = "txtEndValue";
            this.txtEndValue.Size = new System.Drawing.Size(90, 21);
            this.txtEndValue.TabIndex = 1;
            // 
            // lblEndTip
            // 
            this.lblEndTip.AutoSize = true;
            this.lblEndTip.ForeColor = System.Drawing.Color.DimGray;
            this.lblEndTip.Location = new System.Drawing.Point(188, 86);
            this.lblEndTip.Name = "lblEndTip";
            this.lblEndTip.Size = new System.Drawing.Size(0, 12);
            this.lblEndTip.Text = "（不填表示无上限）";
            // 
            // lblCalaType
            // 
            this.lblCalaType.AutoSize = true;
            this.lblCalaType.Location = new System.Drawing.Point(16, 116);
            this.lblCalaType.Name = "lblCalaType";
            this.lblCalaType.Size = new System.Drawing.Size(59, 12);
            this.lblCalaType.Text = "计算方法:";
            // 
            // cboCalaType
            // 
            this.cboCalaType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCalaType.FormattingEnabled = true;
            this.cboCalaType.Items.AddRange(new object[] {
            "按比例提成(%)",
            "按每单位定额提成(元)"});
            this.cboCalaType.Location = new System.Drawing.Point(92, 112);
            this.cboCalaType.Name = "cboCalaType";
            this.cboCalaType.Size = new System.Drawing.Size(150, 20);
            this.cboCalaType.TabIndex = 2;
            this.cboCalaType.SelectedIndexChanged += new System.EventHandler(this.cboCalaType_SelectedIndexChanged);
            // 
            // lblCommissionValue
            // 
            this.lblCommissionValue.AutoSize = true;
            this.lblCommissionValue.Location = new System.Drawing.Point(16, 146);
            this.lblCommissionValue.Name = "lblCommissionValue";
            this.lblCommissionValue.Size = new System.Drawing.Size(59, 12);
            this.lblCommissionValue.Text = "提 成 值:";
            // 
            // txtCommissionValue
            // 
            this.txtCommissionValue.Location = new System.Drawing.Point(92, 142);
            this.txtCommissionValue.Name = "txtCommissionValue";
            this.txtCommissionValue.Size = new System.Drawing.Size(90, 21);
            this.txtCommissionValue.TabIndex = 3;
            // 
            // lblValueUnit
            // 
            this.lblValueUnit.AutoSize = true;
            this.lblValueUnit.Location = new System.Drawing.Point(188, 146);
            this.lblValueUnit.Name = "lblValueUnit";
            this.lblValueUnit.Size = new System.Drawing.Size(0, 12);
            this.lblValueUnit.Text = "%";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(200, 202);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(73, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(283, 202);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmHR_CommissionSettingAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 244);
            this.CancelButton = this.btnCancel;
            this.AcceptButton = this.btnOK;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpSetting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmHR_CommissionSettingAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "添加提成设置";
            this.Text = "添加提成设置";
            this.Load += new System.EventHandler(this.FrmHR_CommissionSettingAdd_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.grpSetting, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.grpSetting.ResumeLayout(false);
            this.grpSetting.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpSetting;
        private System.Windows.Forms.Label lblCommissionTypeTitle;
        private System.Windows.Forms.Label lblCommissionType;
        private System.Windows.Forms.Label lblBeginValue;
        private System.Windows.Forms.TextBox txtBeginValue;
        private System.Windows.Forms.Label lblEndValue;
        private System.Windows.Forms.TextBox txtEndValue;
        private System.Windows.Forms.Label lblEndTip;
        private System.Windows.Forms.Label lblCalaType;
        private System.Windows.Forms.ComboBox cboCalaType;
        private System.Windows.Forms.Label lblCommissionValue;
        private System.Windows.Forms.TextBox txtCommissionValue;
        private System.Windows.Forms.Label lblValueUnit;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
