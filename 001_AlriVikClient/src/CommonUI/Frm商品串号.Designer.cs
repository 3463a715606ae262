namespace AlriVik.Client.CommonUI
{
    partial class Frm商品串号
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
            this.grpStorage = new System.Windows.Forms.GroupBox();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.lstStorage = new System.Windows.Forms.ListBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnUnSelect = new System.Windows.Forms.Button();
            this.grpSelected = new System.Windows.Forms.GroupBox();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lstSNo = new System.Windows.Forms.ListBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblTip = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.grpStorage.SuspendLayout();
            this.grpSelected.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(237, 364);
            // 
            // grpStorage
            // 
            this.grpStorage.Controls.Add(this.lstStorage);
            this.grpStorage.Controls.Add(this.txtFilter);
            this.grpStorage.Location = new System.Drawing.Point(12, 12);
            this.grpStorage.Name = "grpStorage";
            this.grpStorage.Size = new System.Drawing.Size(230, 330);
            this.grpStorage.TabIndex = 0;
            this.grpStorage.TabStop = false;
            this.grpStorage.Text = "库存序列号（双击选入）";
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(10, 22);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(210, 21);
            this.txtFilter.TabIndex = 0;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // lstStorage
            // 
            this.lstStorage.FormattingEnabled = true;
            this.lstStorage.IntegralHeight = false;
            this.lstStorage.ItemHeight = 12;
            this.lstStorage.Location = new System.Drawing.Point(10, 50);
            this.lstStorage.Name = "lstStorage";
            this.lstStorage.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstStorage.Size = new System.Drawing.Size(210, 270);
            this.lstStorage.TabIndex = 1;
            this.lstStorage.DoubleClick += new System.EventHandler(this.lstStorage_DoubleClick);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(250, 140);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(70, 28);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Text = "选入 >>";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnUnSelect
            // 
            this.btnUnSelect.Location = new System.Drawing.Point(250, 178);
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new System.Drawing.Size(70, 28);
            this.btnUnSelect.TabIndex = 2;
            this.btnUnSelect.Text = "<< 移出";
            this.btnUnSelect.UseVisualStyleBackColor = true;
            this.btnUnSelect.Click += new System.EventHandler(this.btnUnSelect_Click);
            // 
            // grpSelected
            // 
            this.grpSelected.Controls.Add(this.lblTip);
            this.grpSelected.Controls.Add(this.btnClear);
            this.grpSelected.Controls.Add(this.btnDelete);
            this.grpSelected.Controls.Add(this.lstSNo);
            this.grpSelected.Controls.Add(this.btnAdd);
            this.grpSelected.Controls.Add(this.txtSNo);
            this.grpSelected.Location = new System.Drawing.Point(328, 12);
            this.grpSelected.Name = "grpSelected";
            this.grpSelected.Size = new System.Drawing.Size(280, 330);
            this.grpSelected.TabIndex = 3;
            this.grpSelected.TabStop = false;
            this.grpSelected.Text = "已录入序列号";
            // 
            // txtSNo
            // 
            this.txtSNo.Location = new System.Drawing.Point(10, 22);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(180, 21);
            this.txtSNo.TabIndex = 0;
            this.txtSNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSNo_KeyDown);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(196, 20);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(74, 24);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lstSNo
            // 
            this.lstSNo.FormattingEnabled = true;
            this.lstSNo.IntegralHeight = false;
            this.lstSNo.ItemHeight = 12;
            this.lstSNo.Location = new System.Drawing.Point(10, 50);
            this.lstSNo.Name = "lstSNo";
            this.lstSNo.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstSNo.Size = new System.Drawing.Size(180, 270);
            this.lstSNo.TabIndex = 2;
            this.lstSNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstSNo_KeyDown);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(196, 50);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(74, 24);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "删除选中";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(196, 80);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(74, 24);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "全部清空";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblTip
            // 
            this.lblTip.ForeColor = System.Drawing.Color.DimGray;
            this.lblTip.Location = new System.Drawing.Point(196, 116);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(78, 120);
            this.lblTip.Text = "扫描或输入序列号后回车添加；可一次粘贴多个，用逗号、空格或换行分隔。";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCount.Location = new System.Drawing.Point(14, 362);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(0, 12);
            this.lblCount.Text = "序列号数量：0";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(452, 354);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(73, 28);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(535, 354);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 28);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Frm商品串号
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 394);
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.grpSelected);
            this.Controls.Add(this.btnUnSelect);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.grpStorage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm商品串号";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "商品序列号";
            this.Text = "商品序列号";
            this.Load += new System.EventHandler(this.Frm商品串号_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.grpStorage, 0);
            this.Controls.SetChildIndex(this.btnSelect, 0);
            this.Controls.SetChildIndex(this.btnUnSelect, 0);
            this.Controls.SetChildIndex(this.grpSelected, 0);
            this.Controls.SetChildIndex(this.lblCount, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.grpStorage.ResumeLayout(false);
            this.grpStorage.PerformLayout();
            this.grpSelected.ResumeLayout(false);
            this.grpSelected.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpStorage;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.ListBox lstStorage;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnUnSelect;
        private System.Windows.Forms.GroupBox grpSelected;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ListBox lstSNo;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
