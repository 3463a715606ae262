using AlriVik.Model.Enums;

namespace AlriVik.Client.BasicData
{
    partial class FrmINFO_WareHouseEdit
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
            this.lblWHID = new System.Windows.Forms.Label();
            this.txtWHID = new YCMIS.Controls.YCTextBox();
            this.lblWHName = new System.Windows.Forms.Label();
            this.txtWHName = new YCMIS.Controls.YCTextBox();
            this.lblLinkMan = new System.Windows.Forms.Label();
            this.txtLinkMan = new YCMIS.Controls.YCTextBox();
            this.lblTel = new System.Windows.Forms.Label();
            this.txtTel = new YCMIS.Controls.YCTextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new YCMIS.Controls.YCTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtMemo = new YCMIS.Controls.YCTextBox();
            this.chkDisabled = new YCMIS.Controls.YCCheckBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ctrlCustomClass1 = new AlriVik.Client.UserControls.ctrlCustomClass();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(197, 151);
            // 
            // lblWHID
            // 
            this.lblWHID.AutoSize = true;
            this.lblWHID.Location = new System.Drawing.Point(26, 22);
            this.lblWHID.Name = "lblWHID";
            this.lblWHID.Size = new System.Drawing.Size(59, 12);
            this.lblWHID.TabIndex = 3;
            this.lblWHID.Text = "仓库编号:";
            // 
            // txtWHID
            // 
            this.txtWHID.AllowNull = true;
            this.txtWHID.DataField = "WHID";
            this.txtWHID.DataName = "WHID";
            this.txtWHID.DataType = System.TypeCode.String;
            this.txtWHID.IsLock = true;
            this.txtWHID.IsPrimaryKey = false;
            this.txtWHID.IsReadOnlyPlaceHolder = true;
            this.txtWHID.Location = new System.Drawing.Point(89, 17);
            this.txtWHID.Name = "txtWHID";
            this.txtWHID.PlaceHolder = "系统自动生成编号";
            this.txtWHID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtWHID.ReadOnly = true;
            this.txtWHID.Size = new System.Drawing.Size(239, 21);
            this.txtWHID.TabIndex = 0;
            this.txtWHID.TabStop = false;
            // 
            // lblWHName
            // 
            this.lblWHName.AutoSize = true;
            this.lblWHName.Location = new System.Drawing.Point(26, 53);
            this.lblWHName.Name = "lblWHName";
            this.lblWHName.Size = new System.Drawing.Size(59, 12);
            this.lblWHName.TabIndex = 4;
            this.lblWHName.Text = "仓库名称:";
            // 
            // txtWHName
            // 
            this.txtWHName.AllowNull = false;
            this.txtWHName.DataField = "WHName";
            this.txtWHName.DataName = "WHName";
            this.txtWHName.DataType = System.TypeCode.String;
            this.txtWHName.IsLock = false;
            this.txtWHName.IsPrimaryKey = false;
            this.txtWHName.IsReadOnlyPlaceHolder = false;
            this.txtWHName.Location = new System.Drawing.Point(89, 49);
            this.txtWHName.Name = "txtWHName";
            this.txtWHName.PlaceHolder = "必填项";
            this.txtWHName.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtWHName.Size = new System.Drawing.Size(239, 21);
            this.txtWHName.TabIndex = 1;
            // 
            // lblLinkMan
            // 
            this.lblLinkMan.AutoSize = true;
            this.lblLinkMan.Location = new System.Drawing.Point(38, 86);
            this.lblLinkMan.Name = "lblLinkMan";
            this.lblLinkMan.Size = new System.Drawing.Size(47, 12);
            this.lblLinkMan.TabIndex = 5;
            this.lblLinkMan.Text = "联系人:";
            // 
            // txtLinkMan
            // 
            this.txtLinkMan.AllowNull = true;
            this.txtLinkMan.DataField = "LinkMan";
            this.txtLinkMan.DataName = "LinkMan";
            this.txtLinkMan.DataType = System.TypeCode.String;
            this.txtLinkMan.IsLock = false;
            this.txtLinkMan.IsPrimaryKey = false;
            this.txtLinkMan.IsReadOnlyPlaceHolder = false;
            this.txtLinkMan.Location = new System.Drawing.Point(89, 81);
            this.txtLinkMan.Name = "txtLinkMan";
            this.txtLinkMan.PlaceHolder = "";
            this.txtLinkMan.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtLinkMan.Size = new System.Drawing.Size(239, 21);
            this.txtLinkMan.TabIndex = 2;
            // 
            // lblTel
            // 
            this.lblTel.AutoSize = true;
            this.lblTel.Location = new System.Drawing.Point(50, 116);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(35, 12);
            this.lblTel.TabIndex = 6;
            this.lblTel.Text = "电话:";
            // 
            // txtTel
            // 
            this.txtTel.AllowNull = true;
            this.txtTel.DataField = "Tel";
            this.txtTel.DataName = "Tel";
            this.txtTel.DataType = System.TypeCode.String;
            this.txtTel.IsLock = false;
            this.txtTel.IsPrimaryKey = false;
            this.txtTel.IsReadOnlyPlaceHolder = false;
            this.txtTel.Location = new System.Drawing.Point(89, 113);
            this.txtTel.Name = "txtTel";
            this.txtTel.PlaceHolder = "";
            this.txtTel.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtTel.Size = new System.Drawing.Size(239, 21);
            this.txtTel.TabIndex = 3;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(50, 149);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(35, 12);
            this.lblAddress.TabIndex = 7;
            this.lblAddress.Text = "地址:";
            // 
            // txtAddress
            // 
            this.txtAddress.AllowNull = true;
            this.txtAddress.DataField = "Address";
            this.txtAddress.DataName = "Address";
            this.txtAddress.DataType = System.TypeCode.String;
            this.txtAddress.IsLock = false;
            this.txtAddress.IsPrimaryKey = false;
            this.txtAddress.IsReadOnlyPlaceHolder = false;
            this.txtAddress.Location = new System.Drawing.Point(89, 145);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.PlaceHolder = "";
            this.txtAddress.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtAddress.Size = new System.Drawing.Size(239, 21);
            this.txtAddress.TabIndex = 4;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(50, 181);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(35, 12);
            this.lblMemo.TabIndex = 8;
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
            this.txtMemo.Location = new System.Drawing.Point(89, 177);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.PlaceHolder = "";
            this.txtMemo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtMemo.Size = new System.Drawing.Size(239, 58);
            this.txtMemo.TabIndex = 5;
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
            this.chkDisabled.Location = new System.Drawing.Point(89, 246);
            this.chkDisabled.Name = "chkDisabled";
            this.chkDisabled.Size = new System.Drawing.Size(48, 16);
            this.chkDisabled.TabIndex = 6;
            this.chkDisabled.Text = "停用";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 34);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ctrlCustomClass1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.txtLinkMan);
            this.splitContainer1.Panel2.Controls.Add(this.chkDisabled);
            this.splitContainer1.Panel2.Controls.Add(this.lblWHID);
            this.splitContainer1.Panel2.Controls.Add(this.txtWHID);
            this.splitContainer1.Panel2.Controls.Add(this.txtMemo);
            this.splitContainer1.Panel2.Controls.Add(this.lblWHName);
            this.splitContainer1.Panel2.Controls.Add(this.lblMemo);
            this.splitContainer1.Panel2.Controls.Add(this.txtWHName);
            this.splitContainer1.Panel2.Controls.Add(this.txtAddress);
            this.splitContainer1.Panel2.Controls.Add(this.lblLinkMan);
            this.splitContainer1.Panel2.Controls.Add(this.lblAddress);
            this.splitContainer1.Panel2.Controls.Add(this.txtTel);
            this.splitContainer1.Panel2.Controls.Add(this.lblTel);
            this.splitContainer1.Size = new System.Drawing.Size(558, 276);
            this.splitContainer1.SplitterDistance = 203;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 0;
            // 
            // ctrlCustomClass1
            // 
            this.ctrlCustomClass1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ctrlCustomClass1.DataType = default(EnumCustomClassType);
            this.ctrlCustomClass1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCustomClass1.Location = new System.Drawing.Point(0, 0);
            this.ctrlCustomClass1.MultiCheck = true;
            this.ctrlCustomClass1.Name = "ctrlCustomClass1";
            this.ctrlCustomClass1.RootNodeID = "-1";
            this.ctrlCustomClass1.RootNodePathText = "全部";
            this.ctrlCustomClass1.RootNodeText = "仓库分类(右击鼠标编辑)";
            this.ctrlCustomClass1.ShowRoot = true;
            this.ctrlCustomClass1.Size = new System.Drawing.Size(203, 276);
            this.ctrlCustomClass1.TabIndex = 0;
            // 
            // FrmINFO_WareHouseEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 335);
            this.Controls.Add(this.splitContainer1);
            this.ModuleGroup = "基本资料";
            this.Name = "FrmINFO_WareHouseEdit";
            this.TabText = "仓库资料";
            this.Text = "仓库资料";
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblWHID;
        private YCMIS.Controls.YCTextBox txtWHID;
        private System.Windows.Forms.Label lblWHName;
        private YCMIS.Controls.YCTextBox txtWHName;
        private System.Windows.Forms.Label lblLinkMan;
        private YCMIS.Controls.YCTextBox txtLinkMan;
        private System.Windows.Forms.Label lblTel;
        private YCMIS.Controls.YCTextBox txtTel;
        private System.Windows.Forms.Label lblAddress;
        private YCMIS.Controls.YCTextBox txtAddress;
        private System.Windows.Forms.Label lblMemo;
        private YCMIS.Controls.YCTextBox txtMemo;
        private YCMIS.Controls.YCCheckBox chkDisabled;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private AlriVik.Client.UserControls.ctrlCustomClass ctrlCustomClass1;
    }
}
