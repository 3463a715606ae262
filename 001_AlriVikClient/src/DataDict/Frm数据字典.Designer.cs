namespace AlriVik.Client.DataDict
{
    partial class Frm数据字典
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
            this.tabDataDict = new YCMIS.Controls.YCTabControl();
            this.tab票据种类 = new System.Windows.Forms.TabPage();
            this.ctrlBASE_InvoiceType1 = new ctrlBASE_InvoiceType();
            this.tab收入支出种类 = new System.Windows.Forms.TabPage();
            this.ctrlBASE_InOutComeType1 = new ctrlBASE_InOutComeType();
            this.tab收付款方式 = new System.Windows.Forms.TabPage();
            this.ctrlBASE_PaymentType1 = new ctrlBASE_PaymentType();
            this.tab价格种类 = new System.Windows.Forms.TabPage();
            this.ctrlBASE_Price1 = new ctrlBASE_Price();
            this.tab库存变动种类 = new System.Windows.Forms.TabPage();
            this.ctrlBASE_StorageAdjustType1 = new ctrlBASE_StorageAdjustType();
            this.tab品牌 = new System.Windows.Forms.TabPage();
            this.ctrlBASE_Brand1 = new ctrlBASE_Brand();
            this.tab提成方案 = new System.Windows.Forms.TabPage();
            this.ctrlHR_CommissionPlan1 = new ctrlHR_CommissionPlan();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.tabDataDict.SuspendLayout();
            this.tab票据种类.SuspendLayout();
            this.tab收入支出种类.SuspendLayout();
            this.tab收付款方式.SuspendLayout();
            this.tab价格种类.SuspendLayout();
            this.tab库存变动种类.SuspendLayout();
            this.tab品牌.SuspendLayout();
            this.tab提成方案.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabDataDict
            // 
            this.tabDataDict.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabDataDict.Controls.Add(this.tab票据种类);
            this.tabDataDict.Controls.Add(this.tab收入支出种类);
            this.tabDataDict.Controls.Add(this.tab收付款方式);
            this.tabDataDict.Controls.Add(this.tab价格种类);
            this.tabDataDict.Controls.Add(this.tab库存变动种类);
            this.tabDataDict.Controls.Add(this.tab品牌);
            this.tabDataDict.Controls.Add(this.tab提成方案);
            this.tabDataDict.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDataDict.Font = new System.Drawing.Font("SimSun", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabDataDict.ItemSize = new System.Drawing.Size(70, 25);
            this.tabDataDict.Location = new System.Drawing.Point(0, 34);
            this.tabDataDict.Multiline = true;
            this.tabDataDict.Name = "tabDataDict";
            this.tabDataDict.SelectedIndex = 0;
            this.tabDataDict.ShowToolTips = true;
            this.tabDataDict.Size = new System.Drawing.Size(996, 386);
            this.tabDataDict.TabIndex = 5;
            this.tabDataDict.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabDataDict.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // tab票据种类
            // 
            this.tab票据种类.Controls.Add(this.ctrlBASE_InvoiceType1);
            this.tab票据种类.Location = new System.Drawing.Point(0, 25);
            this.tab票据种类.Name = "tab票据种类";
            this.tab票据种类.Padding = new System.Windows.Forms.Padding(3);
            this.tab票据种类.Size = new System.Drawing.Size(996, 360);
            this.tab票据种类.TabIndex = 2;
            this.tab票据种类.Text = "票据种类";
            this.tab票据种类.UseVisualStyleBackColor = true;
            // 
            // ctrlBASE_InvoiceType1
            // 
            this.ctrlBASE_InvoiceType1.BackColor = System.Drawing.Color.Azure;
            this.ctrlBASE_InvoiceType1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBASE_InvoiceType1.IsChanged = false;
            this.ctrlBASE_InvoiceType1.Location = new System.Drawing.Point(3, 3);
            this.ctrlBASE_InvoiceType1.Name = "ctrlBASE_InvoiceType1";
            this.ctrlBASE_InvoiceType1.OrgID = null;
            this.ctrlBASE_InvoiceType1.Size = new System.Drawing.Size(990, 354);
            this.ctrlBASE_InvoiceType1.TabIndex = 0;
            this.ctrlBASE_InvoiceType1.TabText = "票据种类";
            // 
            // tab收入支出种类
            // 
            this.tab收入支出种类.Controls.Add(this.ctrlBASE_InOutComeType1);
            this.tab收入支出种类.Location = new System.Drawing.Point(0, 25);
            this.tab收入支出种类.Name = "tab收入支出种类";
            this.tab收入支出种类.Size = new System.Drawing.Size(996, 360);
            this.tab收入支出种类.TabIndex = 3;
            this.tab收入支出种类.Text = "收入支出种类";
            this.tab收入支出种类.UseVisualStyleBackColor = true;
            // 
            // ctrlBASE_InOutComeType1
            // 
            this.ctrlBASE_InOutComeType1.BackColor = System.Drawing.Color.Azure;
            this.ctrlBASE_InOutComeType1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBASE_InOutComeType1.IsChanged = false;
            this.ctrlBASE_InOutComeType1.Location = new System.Drawing.Point(0, 0);
            this.ctrlBASE_InOutComeType1.Name = "ctrlBASE_InOutComeType1";
            this.ctrlBASE_InOutComeType1.OrgID = null;
            this.ctrlBASE_InOutComeType1.Size = new System.Drawing.Size(996, 360);
            this.ctrlBASE_InOutComeType1.TabIndex = 0;
            this.ctrlBASE_InOutComeType1.TabText = "收入支出类别";
            // 
            // tab收付款方式
            // 
            this.tab收付款方式.Controls.Add(this.ctrlBASE_PaymentType1);
            this.tab收付款方式.Location = new System.Drawing.Point(0, 25);
            this.tab收付款方式.Name = "tab收付款方式";
            this.tab收付款方式.Size = new System.Drawing.Size(996, 360);
            this.tab收付款方式.TabIndex = 4;
            this.tab收付款方式.Text = "收付款方式";
            this.tab收付款方式.UseVisualStyleBackColor = true;
            // 
            // ctrlBASE_PaymentType1
            // 
            this.ctrlBASE_PaymentType1.BackColor = System.Drawing.Color.Azure;
            this.ctrlBASE_PaymentType1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBASE_PaymentType1.IsChanged = false;
            this.ctrlBASE_PaymentType1.Location = new System.Drawing.Point(0, 0);
            this.ctrlBASE_PaymentType1.Name = "ctrlBASE_PaymentType1";
            this.ctrlBASE_PaymentType1.OrgID = null;
            this.ctrlBASE_PaymentType1.Size = new System.Drawing.Size(996, 360);
            this.ctrlBASE_PaymentType1.TabIndex = 0;
            this.ctrlBASE_PaymentType1.TabText = "收付款方式";
            // 
            // tab价格种类
            // 
            this.tab价格种类.Controls.Add(this.ctrlBASE_Price1);
            this.tab价格种类.Location = new System.Drawing.Point(0, 25);
            this.tab价格种类.Name = "tab价格种类";
            this.tab价格种类.Size = new System.Drawing.Size(996, 360);
            this.tab价格种类.TabIndex = 5;
            this.tab价格种类.Text = "价格种类";
            this.tab价格种类.UseVisualStyleBackColor = true;
            // 
            // ctrlBASE_Price1
            // 
            this.ctrlBASE_Price1.BackColor = System.Drawing.Color.Azure;
            this.ctrlBASE_Price1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBASE_Price1.IsChanged = false;
            this.ctrlBASE_Price1.Location = new System.Drawing.Point(0, 0);
            this.ctrlBASE_Price1.Name = "ctrlBASE_Price1";
            this.ctrlBASE_Price1.OrgID = null;
            this.ctrlBASE_Price1.Size = new System.Drawing.Size(996, 360);
            this.ctrlBASE_Price1.TabIndex = 0;
            this.ctrlBASE_Price1.TabText = "价格种类";
            // 
            // tab库存变动种类
            // 
            this.tab库存变动种类.Controls.Add(this.ctrlBASE_StorageAdjustType1);
            this.tab库存变动种类.Location = new System.Drawing.Point(0, 25);
            this.tab库存变动种类.Name = "tab库存变动种类";
            this.tab库存变动种类.Size = new System.Drawing.Size(996, 360);
            this.tab库存变动种类.TabIndex = 6;
            this.tab库存变动种类.Text = "库存变动种类";
            this.tab库存变动种类.UseVisualStyleBackColor = true;
            // 
            // ctrlBASE_StorageAdjustType1
            // 
            this.ctrlBASE_StorageAdjustType1.BackColor = System.Drawing.Color.Azure;
            this.ctrlBASE_StorageAdjustType1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBASE_StorageAdjustType1.IsChanged = false;
            this.ctrlBASE_StorageAdjustType1.Location = new System.Drawing.Point(0, 0);
            this.ctrlBASE_StorageAdjustType1.Name = "ctrlBASE_StorageAdjustType1";
            this.ctrlBASE_StorageAdjustType1.OrgID = null;
            this.ctrlBASE_StorageAdjustType1.Size = new System.Drawing.Size(996, 360);
            this.ctrlBASE_StorageAdjustType1.TabIndex = 0;
            this.ctrlBASE_StorageAdjustType1.TabText = "库存变动类型";
            // 
            // tab品牌
            // 
            this.tab品牌.Controls.Add(this.ctrlBASE_Brand1);
            this.tab品牌.Location = new System.Drawing.Point(0, 25);
            this.tab品牌.Margin = new System.Windows.Forms.Padding(0);
            this.tab品牌.Name = "tab品牌";
            this.tab品牌.Size = new System.Drawing.Size(996, 360);
            this.tab品牌.TabIndex = 7;
            this.tab品牌.Text = "品牌";
            this.tab品牌.UseVisualStyleBackColor = true;
            // 
            // ctrlBASE_Brand1
            // 
            this.ctrlBASE_Brand1.BackColor = System.Drawing.Color.Azure;
            this.ctrlBASE_Brand1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBASE_Brand1.IsChanged = false;
            this.ctrlBASE_Brand1.Location = new System.Drawing.Point(0, 0);
            this.ctrlBASE_Brand1.Name = "ctrlBASE_Brand1";
            this.ctrlBASE_Brand1.OrgID = null;
            this.ctrlBASE_Brand1.Size = new System.Drawing.Size(996, 360);
            this.ctrlBASE_Brand1.TabIndex = 0;
            this.ctrlBASE_Brand1.TabText = "品牌";
            // 
            // tab提成方案
            // 
            this.tab提成方案.Controls.Add(this.ctrlHR_CommissionPlan1);
            this.tab提成方案.Location = new System.Drawing.Point(0, 25);
            this.tab提成方案.Margin = new System.Windows.Forms.Padding(0);
            this.tab提成方案.Name = "tab提成方案";
            this.tab提成方案.Size = new System.Drawing.Size(996, 360);
            this.tab提成方案.TabIndex = 8;
            this.tab提成方案.Text = "提成方案";
            this.tab提成方案.UseVisualStyleBackColor = true;
            // 
            // ctrlHR_CommissionPlan1
            // 
            this.ctrlHR_CommissionPlan1.BackColor = System.Drawing.Color.Azure;
            this.ctrlHR_CommissionPlan1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlHR_CommissionPlan1.IsChanged = false;
            this.ctrlHR_CommissionPlan1.Location = new System.Drawing.Point(0, 0);
            this.ctrlHR_CommissionPlan1.Name = "ctrlHR_CommissionPlan1";
            this.ctrlHR_CommissionPlan1.OrgID = null;
            this.ctrlHR_CommissionPlan1.Size = new System.Drawing.Size(996, 360);
            this.ctrlHR_CommissionPlan1.TabIndex = 0;
            this.ctrlHR_CommissionPlan1.TabText = "提成方案";
            // 
            // Frm数据字典
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(996, 442);
            this.Controls.Add(this.tabDataDict);
            this.ModuleGroup = "基本资料";
            this.Name = "Frm数据字典";
            this.TabText = "数据字典";
            this.Text = "数据字典";
            this.Load += new System.EventHandler(this.Frm数据字典_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.tabDataDict, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.tabDataDict.ResumeLayout(false);
            this.tab票据种类.ResumeLayout(false);
            this.tab收入支出种类.ResumeLayout(false);
            this.tab收付款方式.ResumeLayout(false);
            this.tab价格种类.ResumeLayout(false);
            this.tab库存变动种类.ResumeLayout(false);
            this.tab品牌.ResumeLayout(false);
            this.tab提成方案.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private YCMIS.Controls.YCTabControl tabDataDict;
        private System.Windows.Forms.TabPage tab票据种类;
        private System.Windows.Forms.TabPage tab收入支出种类;
        private System.Windows.Forms.TabPage tab收付款方式;
        private System.Windows.Forms.TabPage tab价格种类;
        private System.Windows.Forms.TabPage tab库存变动种类;
        private ctrlBASE_InvoiceType ctrlBASE_InvoiceType1;
        private ctrlBASE_InOutComeType ctrlBASE_InOutComeType1;
        private ctrlBASE_PaymentType ctrlBASE_PaymentType1;
        private ctrlBASE_Price ctrlBASE_Price1;
        private ctrlBASE_StorageAdjustType ctrlBASE_StorageAdjustType1;
        private System.Windows.Forms.TabPage tab品牌;
        private ctrlBASE_Brand ctrlBASE_Brand1;
        private System.Windows.Forms.TabPage tab提成方案;
        private ctrlHR_CommissionPlan ctrlHR_CommissionPlan1;
    }
}
