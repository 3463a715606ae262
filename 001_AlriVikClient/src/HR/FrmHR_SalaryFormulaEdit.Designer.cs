namespace AlriVik.Client.HR
{
    partial class FrmHR_SalaryFormulaEdit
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
            this.lblSalaryItemName = new System.Windows.Forms.Label();
            this.txtSalaryItemName = new YCMIS.Controls.YCTextBox();
            this.lblFormulaDisplay = new System.Windows.Forms.Label();
            this.txtFormulaDisplay = new YCMIS.Controls.YCTextBox();
            this.lblOrderNo = new System.Windows.Forms.Label();
            this.txtOrderNo = new YCMIS.Controls.YCTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtMemo = new YCMIS.Controls.YCTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnEditExpress = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(39, 370);
            // 
            // lblSalaryItemName
            // 
            this.lblSalaryItemName.AutoSize = true;
            this.lblSalaryItemName.Location = new System.Drawing.Point(15, 31);
            this.lblSalaryItemName.Name = "lblSalaryItemName";
            this.lblSalaryItemName.Size = new System.Drawing.Size(59, 12);
            this.lblSalaryItemName.TabIndex = 5;
            this.lblSalaryItemName.Text = "项目名称:";
            // 
            // txtSalaryItemName
            // 
            this.txtSalaryItemName.AllowNull = true;
            this.txtSalaryItemName.DataField = "SalaryItemName";
            this.txtSalaryItemName.DataName = "项目名称";
            this.txtSalaryItemName.DataType = System.TypeCode.String;
            this.txtSalaryItemName.IsLock = false;
            this.txtSalaryItemName.IsPrimaryKey = false;
            this.txtSalaryItemName.IsReadOnlyPlaceHolder = false;
            this.txtSalaryItemName.Location = new System.Drawing.Point(77, 27);
            this.txtSalaryItemName.Name = "txtSalaryItemName";
            this.txtSalaryItemName.PlaceHolder = "";
            this.txtSalaryItemName.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtSalaryItemName.Size = new System.Drawing.Size(337, 21);
            this.txtSalaryItemName.TabIndex = 0;
            // 
            // lblFormulaDisplay
            // 
            this.lblFormulaDisplay.AutoSize = true;
            this.lblFormulaDisplay.Location = new System.Drawing.Point(15, 68);
            this.lblFormulaDisplay.Name = "lblFormulaDisplay";
            this.lblFormulaDisplay.Size = new System.Drawing.Size(59, 12);
            this.lblFormulaDisplay.TabIndex = 7;
            this.lblFormulaDisplay.Text = "计算公式:";
            // 
            // txtFormulaDisplay
            // 
            this.txtFormulaDisplay.AllowNull = true;
            this.txtFormulaDisplay.DataField = "FormulaDisplay";
            this.txtFormulaDisplay.DataName = "计算公";
            this.txtFormulaDisplay.DataType = System.TypeCode.String;
            this.txtFormulaDisplay.IsLock = true;
            this.txtFormulaDisplay.IsPrimaryKey = false;
            this.txtFormulaDisplay.IsReadOnlyPlaceHolder = false;
            this.txtFormulaDisplay.Location = new System.Drawing.Point(77, 65);
            this.txtFormulaDisplay.Multiline = true;
            this.txtFormulaDisplay.Name = "txtFormulaDisplay";
            this.txtFormulaDisplay.PlaceHolder = "";
            this.txtFormulaDisplay.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtFormulaDisplay.ReadOnly = true;
            this.txtFormulaDisplay.Size = new System.Drawing.Size(337, 90);
            this.txtFormulaDisplay.TabIndex = 1;
            this.txtFormulaDisplay.TabStop = false;
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.AutoSize = true;
            this.lblOrderNo.Location = new System.Drawing.Point(15, 176);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new System.Drawing.Size(59, 12);
            this.lblOrderNo.TabIndex = 9;
            this.lblOrderNo.Text = "顺 序 号:";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.AllowNull = true;
            this.txtOrderNo.DataField = "OrderNo";
            this.txtOrderNo.DataName = "OrderNo";
            this.txtOrderNo.DataType = System.TypeCode.Int32;
            this.txtOrderNo.IsLock = false;
            this.txtOrderNo.IsPrimaryKey = false;
            this.txtOrderNo.IsReadOnlyPlaceHolder = false;
            this.txtOrderNo.Location = new System.Drawing.Point(77, 172);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.PlaceHolder = "";
            this.txtOrderNo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtOrderNo.Size = new System.Drawing.Size(337, 21);
            this.txtOrderNo.TabIndex = 3;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(39, 214);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(35, 12);
            this.lblMemo.TabIndex = 10;
            this.lblMemo.Text = "备注:";
            // 
            // txtMemo
            // 
            this.txtMemo.AllowNull = true;
            this.txtMemo.DataField = "Memo";
            this.txtMemo.DataName = "Memo";
            this.txtMemo.DataType = System.TypeCode.String;
            this.txtMemo.IsLock = false;
            this.txtMemo.IsPrimaryKey = false;
            this.txtMemo.IsReadOnlyPlaceHolder = false;
            this.txtMemo.Location = new System.Drawing.Point(77, 210);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.PlaceHolder = "";
            this.txtMemo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtMemo.Size = new System.Drawing.Size(337, 92);
            this.txtMemo.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnEditExpress);
            this.groupBox1.Controls.Add(this.txtSalaryItemName);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.txtOrderNo);
            this.groupBox1.Controls.Add(this.lblSalaryItemName);
            this.groupBox1.Controls.Add(this.lblOrderNo);
            this.groupBox1.Controls.Add(this.txtFormulaDisplay);
            this.groupBox1.Controls.Add(this.lblFormulaDisplay);
            this.groupBox1.Location = new System.Drawing.Point(16, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(510, 324);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "工资项目";
            // 
            // btnEditExpress
            // 
            this.btnEditExpress.Location = new System.Drawing.Point(419, 66);
            this.btnEditExpress.Name = "btnEditExpress";
            this.btnEditExpress.Size = new System.Drawing.Size(79, 28);
            this.btnEditExpress.TabIndex = 11;
            this.btnEditExpress.Text = "编辑公式";
            this.btnEditExpress.UseVisualStyleBackColor = true;
            this.btnEditExpress.Click += new System.EventHandler(this.btnEditExpress_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(313, 381);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(73, 28);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "保存";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(450, 381);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 28);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmHR_SalaryFormulaEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 427);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmHR_SalaryFormulaEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "工资帐套项目";
            this.Text = "工资帐套项目";
            this.Load += new System.EventHandler(this.FrmHR_SalaryFormulaEdit_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSalaryItemName;
        private YCMIS.Controls.YCTextBox txtSalaryItemName;
        private System.Windows.Forms.Label lblFormulaDisplay;
        private YCMIS.Controls.YCTextBox txtFormulaDisplay;
        private System.Windows.Forms.Label lblOrderNo;
        private YCMIS.Controls.YCTextBox txtOrderNo;
        private System.Windows.Forms.Label lblMemo;
        private YCMIS.Controls.YCTextBox txtMemo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnEditExpress;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
