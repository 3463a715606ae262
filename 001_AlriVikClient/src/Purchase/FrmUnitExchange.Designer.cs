namespace AlriVik.Client.Purchase
{
    partial class FrmUnitExchange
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
            this.lblProductTitle = new System.Windows.Forms.Label();
            this.lblProduct = new System.Windows.Forms.Label();
            this.lblBaseUnitTitle = new System.Windows.Forms.Label();
            this.lblBaseUnit = new System.Windows.Forms.Label();
            this.grpExchange = new System.Windows.Forms.GroupBox();
            this.lblExUnit = new System.Windows.Forms.Label();
            this.txtExUnit = new System.Windows.Forms.TextBox();
            this.lblRate = new System.Windows.Forms.Label();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.lblExQuantity = new System.Windows.Forms.Label();
            this.txtExQuantity = new System.Windows.Forms.TextBox();
            this.lblExPrice = new System.Windows.Forms.Label();
            this.txtExPrice = new System.Windows.Forms.TextBox();
            this.lblRateTip = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.grpExchange.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(40, 236);
            // 
            // lblProductTitle
            // 
            this.lblProductTitle.AutoSize = true;
            this.lblProductTitle.Location = new System.Drawing.Point(20, 18);
            this.lblProductTitle.Name = "lblProductTitle";
            this.lblProductTitle.Size = new System.Drawing.Size(59, 12);
            this.lblProductTitle.Text = "商　　品:";
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Location = new System.Drawing.Point(96, 18);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(0, 12);
            this.lblProduct.Text = "";
            // 
            // lblBaseUnitTitle
            // 
            this.lblBaseUnitTitle.AutoSize = true;
            this.lblBaseUnitTitle.Location = new System.Drawing.Point(20, 42);
            this.lblBaseUnitTitle.Name = "lblBaseUnitTitle";
            this.lblBaseUnitTitle.Size = new System.Drawing.Size(59, 12);
            this.lblBaseUnitTitle.Text = "基本单位:";
            // 
            // lblBaseUnit
            // 
            this.lblBaseUnit.AutoSize = true;
            this.lblBaseUnit.Location = new System.Drawing.Point(96, 42);
            this.lblBaseUnit.Name = "lblBaseUnit";
            this.lblBaseUnit.Size = new System.Drawing.Size(0, 12);
            this.lblBaseUnit.Text = "";
            // 
            // grpExchange
            // 
            this.grpExchange.Controls.Add(this.lblResult);
            this.grpExchange.Controls.Add(this.lblRateTip);
            this.grpExchange.Controls.Add(this.txtExPrice);
            this.grpExchange.Controls.Add(this.lblExPrice);
            this.grpExchange.Controls.Add(this.txtExQuantity);
            this.grpExchange.Controls.Add(this.lblExQuantity);
            this.grpExchange.Controls.Add(this.txtRate);
            this.grpExchange.Controls.Add(this.lblRate);
            this.grpExchange.Controls.Add(this.txtExUnit);
            this.grpExchange.Controls.Add(this.lblExUnit);
            this.grpExchange.Location = new System.Drawing.Point(16, 66);
            this.grpExchange.Name = "grpExchange";
            this.grpExchange.Size = new System.Drawing.Size(360, 150);
            this.grpExchange.TabIndex = 0;
            this.grpExchange.TabStop = false;
            this.grpExchange.Text = "按其他单位录入";
            // 
            // lblExUnit
            // 
            this.lblExUnit.AutoSize = true;
            this.lblExUnit.Location = new System.Drawing.Point(16, 28);
            this.lblExUnit.Name = "lblExUnit";
            this.lblExUnit.Size = new System.Drawing.Size(59, 12);
            this.lblExUnit.Text = "换算单位:";
            // 
            // txtExUnit
            // 
            this.txtExUnit.Location = new System.Drawing.Point(92, 24);
            this.txtExUnit.Name = "txtExUnit";
            this.txtExUnit.Size = new System.Drawing.Size(80, 21);
            this.txtExUnit.TabIndex = 0;
            this.txtExUnit.TextChanged += new System.EventHandler(this.txtExchange_TextChanged);
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.Location = new System.Drawing.Point(180, 28);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(59, 12);
            this.lblRate.Text = "换算比率:";
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(256, 24);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(80, 21);
            this.txtRate.TabIndex = 1;
            this.txtRate.TextChanged += new System.EventHandler(this.txtExchange_TextChanged);
            // 
            // lblExQuantity
            // 
            this.lblExQuantity.AutoSize = true;
            this.lblExQuantity.Location = new System.Drawing.Point(16, 60);
            this.lblExQuantity.Name = "lblExQuantity";
            this.lblExQuantity.Size = new System.Drawing.Size(59, 12);
            this.lblExQuantity.Text = "数　　量:";
            // 
            // txtExQuantity
            // 
            this.txtExQuantity.Location = new System.Drawing.Point(92, 56);
            this.txtExQuantity.Name = "txtExQuantity";
            this.txtExQuantity.Size = new System.Drawing.Size(80, 21);
            this.txtExQuantity.TabIndex = 2;
            this.txtExQuantity.TextChanged += new System.EventHandler(this.txtExchange_TextChanged);
            // 
            // lblExPrice
            // 
            this.lblExPrice.AutoSize = true;
            this.lblExPrice.Location = new System.Drawing.Point(180, 60);
            this.lblExPrice.Name = "lblExPrice";
            this.lblExPrice.Size = new System.Drawing.Size(59, 12);
            this.lblExPrice.Text = "单　　价:";
            // 
            // txtExPrice
            // 
            this.txtExPrice.Location = new System.Drawing.Point(256, 56);
            this.txtExPrice.Name = "txtExPrice";
            this.txtExPrice.Size = new System.Drawing.Size(80, 21);
            this.txtExPrice.TabIndex = 3;
            this.txtExPrice.TextChanged += new System.EventHandler(this.txtExchange_TextChanged);
            // 
            // lblRateTip
            // 
            this.lblRateTip.AutoSize = true;
            this.lblRateTip.ForeColor = System.Drawing.Color.DimGray;
            this.lblRateTip.Location = new System.Drawing.Point(16, 92);
            this.lblRateTip.Name = "lblRateTip";
            this.lblRateTip.Size = new System.Drawing.Size(0, 12);
            this.lblRateTip.Text = "换算比率：1 个换算单位等于多少个基本单位";
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult.ForeColor = System.Drawing.Color.Navy;
            this.lblResult.Location = new System.Drawing.Point(16, 118);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(0, 12);
            this.lblResult.Text = "";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(220, 228);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(73, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(303, 228);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmUnitExchange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 270);
            this.CancelButton = this.btnCancel;
            this.AcceptButton = this.btnOK;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpExchange);
            this.Controls.Add(this.lblBaseUnit);
            this.Controls.Add(this.lblBaseUnitTitle);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.lblProductTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUnitExchange";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "单位换算";
            this.Text = "单位换算";
            this.Load += new System.EventHandler(this.FrmUnitExchange_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.lblProductTitle, 0);
            this.Controls.SetChildIndex(this.lblProduct, 0);
            this.Controls.SetChildIndex(this.lblBaseUnitTitle, 0);
            this.Controls.SetChildIndex(this.lblBaseUnit, 0);
            this.Controls.SetChildIndex(this.grpExchange, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.grpExchange.ResumeLayout(false);
            this.grpExchange.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblProductTitle;
        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.Label lblBaseUnitTitle;
        private System.Windows.Forms.Label lblBaseUnit;
        private System.Windows.Forms.GroupBox grpExchange;
        private System.Windows.Forms.Label lblExUnit;
        private System.Windows.Forms.TextBox txtExUnit;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.Label lblExQuantity;
        private System.Windows.Forms.TextBox txtExQuantity;
        private System.Windows.Forms.Label lblExPrice;
        private System.Windows.Forms.TextBox txtExPrice;
        private System.Windows.Forms.Label lblRateTip;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
