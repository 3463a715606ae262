namespace AlriVik.Client.UserControls
{
    partial class FrmCustomClass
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtParentName = new YCMIS.Controls.YCTextBox();
            this.lblDeptID = new System.Windows.Forms.Label();
            this.txtClassID = new YCMIS.Controls.YCTextBox();
            this.lblDeptName = new System.Windows.Forms.Label();
            this.txtClassName = new YCMIS.Controls.YCTextBox();
            this.lblOrderNo = new System.Windows.Forms.Label();
            this.txtOrderNo = new YCMIS.Controls.YCTextBox();
            this.chkDisabled = new YCMIS.Controls.YCCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(148, 109);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(86, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 23;
            this.label1.Text = "上级分类:";
            // 
            // txtParentName
            // 
            this.txtParentName.AllowNull = true;
            this.txtParentName.DataField = "";
            this.txtParentName.DataName = "";
            this.txtParentName.DataType = System.TypeCode.Empty;
            this.txtParentName.IsLock = true;
            this.txtParentName.IsPrimaryKey = false;
            this.txtParentName.Location = new System.Drawing.Point(148, 83);
            this.txtParentName.Name = "txtParentName";
            this.txtParentName.ReadOnly = true;
            this.txtParentName.Size = new System.Drawing.Size(213, 21);
            this.txtParentName.TabIndex = 22;
            this.txtParentName.TabStop = false;
            // 
            // lblDeptID
            // 
            this.lblDeptID.AutoSize = true;
            this.lblDeptID.Location = new System.Drawing.Point(74, 53);
            this.lblDeptID.Name = "lblDeptID";
            this.lblDeptID.Size = new System.Drawing.Size(71, 12);
            this.lblDeptID.TabIndex = 14;
            this.lblDeptID.Text = "编号(自动):";
            // 
            // txtClassID
            // 
            this.txtClassID.AllowNull = true;
            this.txtClassID.DataField = "ClassID";
            this.txtClassID.DataName = "ClassID";
            this.txtClassID.DataType = System.TypeCode.Int64;
            this.txtClassID.IsLock = true;
            this.txtClassID.IsPrimaryKey = false;
            this.txtClassID.Location = new System.Drawing.Point(148, 50);
            this.txtClassID.Name = "txtClassID";
            this.txtClassID.ReadOnly = true;
            this.txtClassID.Size = new System.Drawing.Size(213, 21);
            this.txtClassID.TabIndex = 11;
            this.txtClassID.TabStop = false;
            // 
            // lblDeptName
            // 
            this.lblDeptName.AutoSize = true;
            this.lblDeptName.Location = new System.Drawing.Point(86, 126);
            this.lblDeptName.Name = "lblDeptName";
            this.lblDeptName.Size = new System.Drawing.Size(59, 12);
            this.lblDeptName.TabIndex = 17;
            this.lblDeptName.Text = "分类名称:";
            // 
            // txtClassName
            // 
            this.txtClassName.AllowNull = false;
            this.txtClassName.DataField = "ClassName";
            this.txtClassName.DataName = "ClassName";
            this.txtClassName.DataType = System.TypeCode.String;
            this.txtClassName.IsLock = false;
            this.txtClassName.IsPrimaryKey = false;
            this.txtClassName.Location = new System.Drawing.Point(148, 123);
            this.txtClassName.Name = "txtClassName";
            this.txtClassName.Size = new System.Drawing.Size(213, 21);
            this.txtClassName.TabIndex = 12;
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.AutoSize = true;
            this.lblOrderNo.Location = new System.Drawing.Point(98, 160);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new System.Drawing.Size(47, 12);
            this.lblOrderNo.TabIndex = 21;
            this.lblOrderNo.Text = "顺序号:";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.AllowNull = true;
            this.txtOrderNo.DataField = "OrderNo";
            this.txtOrderNo.DataName = "OrderNo";
            this.txtOrderNo.DataType = System.TypeCode.Int32;
            this.txtOrderNo.IsLock = false;
            this.txtOrderNo.IsPrimaryKey = false;
            this.txtOrderNo.Location = new System.Drawing.Point(148, 156);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(213, 21);
            this.txtOrderNo.TabIndex = 15;
            // 
            // chkDisabled
            // 
            this.chkDisabled.AllowNull = true;
            this.chkDisabled.AutoSize = true;
            this.chkDisabled.DataField = "Disabled";
            this.chkDisabled.DataName = "Disabled";
            this.chkDisabled.DataType = System.TypeCode.SByte;
            this.chkDisabled.IsLock = false;
            this.chkDisabled.IsPrimaryKey = false;
            this.chkDisabled.Location = new System.Drawing.Point(148, 188);
            this.chkDisabled.Name = "chkDisabled";
            this.chkDisabled.Size = new System.Drawing.Size(48, 16);
            this.chkDisabled.TabIndex = 18;
            this.chkDisabled.Text = "停用";
            // 
            // FrmCustomClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 253);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtParentName);
            this.Controls.Add(this.lblDeptID);
            this.Controls.Add(this.txtClassID);
            this.Controls.Add(this.lblDeptName);
            this.Controls.Add(this.txtClassName);
            this.Controls.Add(this.lblOrderNo);
            this.Controls.Add(this.txtOrderNo);
            this.Controls.Add(this.chkDisabled);
            this.Name = "FrmCustomClass";
            this.TabText = "添加自定义分类";
            this.Text = "添加自定义分类";
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.chkDisabled, 0);
            this.Controls.SetChildIndex(this.txtOrderNo, 0);
            this.Controls.SetChildIndex(this.lblOrderNo, 0);
            this.Controls.SetChildIndex(this.txtClassName, 0);
            this.Controls.SetChildIndex(this.lblDeptName, 0);
            this.Controls.SetChildIndex(this.txtClassID, 0);
            this.Controls.SetChildIndex(this.lblDeptID, 0);
            this.Controls.SetChildIndex(this.txtParentName, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private YCMIS.Controls.YCTextBox txtParentName;
        private System.Windows.Forms.Label lblDeptID;
        private YCMIS.Controls.YCTextBox txtClassID;
        private System.Windows.Forms.Label lblDeptName;
        private YCMIS.Controls.YCTextBox txtClassName;
        private System.Windows.Forms.Label lblOrderNo;
        private YCMIS.Controls.YCTextBox txtOrderNo;
        private YCMIS.Controls.YCCheckBox chkDisabled;
    }
}
