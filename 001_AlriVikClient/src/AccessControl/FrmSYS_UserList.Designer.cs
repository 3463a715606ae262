namespace AlriVik.Client.AccessControl
{
    partial class FrmSYS_UserList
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ctrlSearchBar1 = new AlriVik.Client.UserControls.ctrlSearchBar();
            this.gridInfo = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.keyUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAdmin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastLoginTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pager1 = new AlriVik.Client.UserControls.Pager();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 34);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ctrlSearchBar1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridInfo);
            this.splitContainer1.Panel2.Controls.Add(this.pager1);
            this.splitContainer1.Size = new System.Drawing.Size(981, 507);
            this.splitContainer1.SplitterDistance = 210;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 8;
            // 
            // ctrlSearchBar1
            // 
            this.ctrlSearchBar1.AutoScroll = true;
            this.ctrlSearchBar1.BackColor = System.Drawing.Color.Azure;
            this.ctrlSearchBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlSearchBar1.Location = new System.Drawing.Point(0, 0);
            this.ctrlSearchBar1.Name = "ctrlSearchBar1";
            this.ctrlSearchBar1.Size = new System.Drawing.Size(210, 507);
            this.ctrlSearchBar1.TabIndex = 0;
            this.ctrlSearchBar1.UIFilterConfigs = null;
            this.ctrlSearchBar1.ClickSearch += new System.EventHandler(this.ctrlSearchBar1_ClickSearch);
            // 
            // gridInfo
            // 
            this.gridInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInfo.Location = new System.Drawing.Point(0, 0);
            this.gridInfo.MainView = this.gridView1;
            this.gridInfo.Name = "gridInfo";
            this.gridInfo.Size = new System.Drawing.Size(769, 482);
            this.gridInfo.TabIndex = 7;
            this.gridInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.keyUserName,
            this.colEmployName,
            this.colDepartName,
            this.colRoleName,
            this.colIsAdmin,
            this.colMemo,
            this.colLastLoginTime,
            this.colDisabled,
            this.colModifier,
            this.colModifyTime});
            this.gridView1.GridControl = this.gridInfo;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // keyUserName
            // 
            this.keyUserName.Caption = "用户名";
            this.keyUserName.FieldName = "UserName";
            this.keyUserName.Name = "keyUserName";
            this.keyUserName.OptionsColumn.AllowEdit = false;
            this.keyUserName.OptionsColumn.ReadOnly = true;
            this.keyUserName.Visible = true;
            this.keyUserName.VisibleIndex = 0;
            this.keyUserName.Width = 90;
            // 
            // colEmployName
            // 
            this.colEmployName.Caption = "职员名称";
            this.colEmployName.FieldName = "EmployName";
            this.colEmployName.Name = "colEmployName";
            this.colEmployName.OptionsColumn.AllowEdit = false;
            this.colEmployName.OptionsColumn.ReadOnly = true;
            this.colEmployName.Visible = true;
            this.colEmployName.VisibleIndex = 1;
            this.colEmployName.Width = 90;
            // 
            // colDepartName
            // 
            this.colDepartName.Caption = "部门";
            this.colDepartName.FieldName = "DepartName";
            this.colDepartName.Name = "colDepartName";
            this.colDepartName.OptionsColumn.AllowEdit = false;
            this.colDepartName.OptionsColumn.ReadOnly = true;
            this.colDepartName.Visible = true;
            this.colDepartName.VisibleIndex = 2;
            this.colDepartName.Width = 90;
            // 
            // colRoleName
            // 
            this.colRoleName.Caption = "用户角色";
            this.colRoleName.FieldName = "RoleName";
            this.colRoleName.Name = "colRoleName";
            this.colRoleName.OptionsColumn.AllowEdit = false;
            this.colRoleName.OptionsColumn.ReadOnly = true;
            this.colRoleName.Visible = true;
            this.colRoleName.VisibleIndex = 3;
            this.colRoleName.Width = 90;
            // 
            // colIsAdmin
            // 
            this.colIsAdmin.Caption = "管理员";
            this.colIsAdmin.FieldName = "IsAdmin";
            this.colIsAdmin.Name = "colIsAdmin";
            this.colIsAdmin.OptionsColumn.AllowEdit = false;
            this.colIsAdmin.OptionsColumn.ReadOnly = true;
            this.colIsAdmin.Visible = true;
            this.colIsAdmin.VisibleIndex = 4;
            this.colIsAdmin.Width = 50;
            // 
            // colMemo
            // 
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "Memo";
            this.colMemo.Name = "colMemo";
            this.colMemo.OptionsColumn.AllowEdit = false;
            this.colMemo.OptionsColumn.ReadOnly = true;
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 5;
            this.colMemo.Width = 200;
            // 
            // colLastLoginTime
            // 
            this.colLastLoginTime.Caption = "最后登录时间";
            this.colLastLoginTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colLastLoginTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastLoginTime.FieldName = "LastLoginTime";
            this.colLastLoginTime.Name = "colLastLoginTime";
            this.colLastLoginTime.OptionsColumn.AllowEdit = false;
            this.colLastLoginTime.OptionsColumn.ReadOnly = true;
            this.colLastLoginTime.Visible = true;
            this.colLastLoginTime.VisibleIndex = 6;
            this.colLastLoginTime.Width = 130;
            // 
            // colDisabled
            // 
            this.colDisabled.Caption = "停用";
            this.colDisabled.FieldName = "Disabled";
            this.colDisabled.Name = "colDisabled";
            this.colDisabled.OptionsColumn.AllowEdit = false;
            this.colDisabled.OptionsColumn.ReadOnly = true;
            this.colDisabled.Visible = true;
            this.colDisabled.VisibleIndex = 7;
            this.colDisabled.Width = 50;
            // 
            // colModifier
            // 
            this.colModifier.Caption = "修改人";
            this.colModifier.FieldName = "Modifier";
            this.colModifier.Name = "colModifier";
            this.colModifier.OptionsColumn.AllowEdit = false;
            this.colModifier.OptionsColumn.ReadOnly = true;
            this.colModifier.Visible = true;
            this.colModifier.VisibleIndex = 8;
            this.colModifier.Width = 70;
            // 
            // colModifyTime
            // 
            this.colModifyTime.Caption = "修改时间";
            this.colModifyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colModifyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colModifyTime.FieldName = "ModifyTime";
            this.colModifyTime.Name = "colModifyTime";
            this.colModifyTime.OptionsColumn.AllowEdit = false;
            this.colModifyTime.OptionsColumn.ReadOnly = true;
            this.colModifyTime.Visible = true;
            this.colModifyTime.VisibleIndex = 9;
            this.colModifyTime.Width = 130;
            // 
            // pager1
            // 
            this.pager1.AutoSize = true;
            this.pager1.BackColor = System.Drawing.Color.Azure;
            this.pager1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pager1.ItemCount = 0;
            this.pager1.Location = new System.Drawing.Point(0, 482);
            this.pager1.Name = "pager1";
            this.pager1.PageCount = 0;
            this.pager1.PageCurrent = 1;
            this.pager1.PageSize = 25;
            this.pager1.Size = new System.Drawing.Size(769, 25);
            this.pager1.TabIndex = 8;
            this.pager1.PageChanged += new System.EventHandler(this.pager1_PageChanged);
            // 
            // FrmSYS_UserList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 541);
            this.Controls.Add(this.splitContainer1);
            this.ModuleGroup = "系统设置";
            this.Name = "FrmSYS_UserList";
            this.TabText = "登录用户管理";
            this.Text = "登录用户管理";
            this.Load += new System.EventHandler(this.FrmSYS_UserList_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private AlriVik.Client.UserControls.ctrlSearchBar ctrlSearchBar1;
        private DevExpress.XtraGrid.GridControl gridInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn keyUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployName;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartName;
        private DevExpress.XtraGrid.Columns.GridColumn colRoleName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAdmin;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraGrid.Columns.GridColumn colLastLoginTime;
        private DevExpress.XtraGrid.Columns.GridColumn colDisabled;
        private DevExpress.XtraGrid.Columns.GridColumn colModifier;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyTime;
        private AlriVik.Client.UserControls.Pager pager1;
    }
}
