/*
 * Provides a WinForms form for viewing, creating and deleting a single department record, built on
 * FrmBasicInfo's overridable steps. Each work step (GetModelByID, Save, Delete) calls
 * AlriVikService and stores the result in a field. Its matching ...Invoke step then reads that
 * field and updates the form only if ProcResultMsg accepts the result, so the field must be set
 * before the Invoke step runs. Save copies the controls into a new INFO_Department and derives
 * ParentID, Path and Level from ParentDept. Delete sends only the organization and department ID.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AlriVik.Model;
using AlriVik.Client.Utility;
using AlriVik.Model.Enums;
using AlriVik.Client.BaseUI;
using YCMIS.Controls;
using AlriVik.Client.AccessControl;
using AlriVik.RestWrapper;

namespace AlriVik.Client.BasicData
{
    [UIACModule("基本资料")]
    public class FrmINFO_DepartmentEdit : FrmBasicInfo
    {
        /// <summary>
        /// Set from the loaded record in GetModelByIDInvoke, and replaced by a fresh object at the
        /// start of every Save.
        /// </summary>
        public INFO_Department _ViewModel;   //当前显示的对象
        private ResultInfoExt<INFO_Department> modelResult;
        private ResultInfoExt<INFO_Department> saveResult;
        /// <summary>
        /// When set, Save places the new department under it; when null, the department is saved at
        /// the top level.
        /// </summary>
        public INFO_Department ParentDept { set; get; }//上级对象
        private List<ResultInfoExt<INFO_Department>> deleteResultList;
        /// <summary>
        /// Added after each name in Path, and trimmed from the end of the parent's path before the
        /// new name is joined on.
        /// </summary>
        public string PathSeparator = "|";

        private System.ComponentModel.IContainer components;
        private Label lblDeptID;
        private YCTextBox txtDeptID;
        private Label lblDeptName;
        private YCTextBox txtDeptName;
        private Label lblManager;
        private YCTextBox txtManager;
        private Label lblMemo;
        private YCTextBox txtMemo;
        private Label lblOrderNo;
        private YCTextBox txtOrderNo;
        private YCCheckBox chkDisabled;
        private Label label1;
        private YCTextBox txtParentDept;

        /// <summary>
        /// 无参的构造函数
        /// </summary>
        public FrmINFO_DepartmentEdit()
        {
            InitializeComponent();
        }

        private void FrmINFO_DepartmentEdit_Load(object sender, EventArgs e)
        {
            
        }

        protected override void ViewLoadEvent()
        {
            base.ViewLoadEvent();
        }

        //设置界面上默认值
        protected override void SetViewDefault()
        {
            //界面为新建时的默认处理设置
            txtParentDept.Text = ParentDept != null ? ParentDept.ParentName : "全部";
            base.SetViewDefault();
        }

        //由ID查找数据模型
        protected override void GetModelByID()
        {
            // OrgID.Value throws if the login user has no organization. The result is only checked
            // later, in GetModelByIDInvoke.
            modelResult = new AlriVikService().INFO_Department_GetModel(Constant.LoginUser.OrgID.Value, ModelID.ToString(),Constant.LoginUser.UserName, false);
            base.GetModelByID();
        }

        protected override void GetModelByIDInvoke()
        {
            // On a rejected result, nothing is bound and the base step is skipped.
            if (ProcResultMsg(modelResult))
            {
                _ViewModel = modelResult.DataExt;
                ControlUtility.BindData(this, _ViewModel);

                // With no record returned, the current user is shown as the modifier.
                this.lblBarModifier.Text = _ViewModel == null ? Constant.LoginUser.UserName : _ViewModel.Modifier;
                // The time falls back to now when there is no record or the record has none.
                this.lblBarModifyTime.Text = (_ViewModel == null ? DateTime.Now : (_ViewModel.ModifyTime ?? DateTime.Now)).ToString("yyyy-MM-dd HH:mm:ss");
                base.GetModelByIDInvoke();
            }
        }

        #region 控件事件
        //保存前的条件检查
        protected override bool CheckSaveProcess()
        {
            var msg = string.Empty;
            if (!ControlUtility.CheckBaseProc(this, null, ref msg))
            {
                Message(msg, MessageBoxIcon.Warning);
                return false;
            }
            return base.CheckSaveProcess();
        }

        protected override void Save()
        {
            _ViewModel = new INFO_Department();
            _ViewModel.OrgID = Constant.LoginUser.OrgID;
            _ViewModel.User = Constant.LoginUser.UserName;

            // Controls are read through Invoke. The service call below is made only after this
            // delegate has finished.
            Invoke(new InvokeHandler(() => 
            {
                ControlUtility.ViewToModel(this, ref _ViewModel);
                // Example: a top-level "Sales" gets ParentID "-1", Path "Sales|" and Level 1.
                // Under a parent with Path "HQ|" and Level 1, it gets Path "HQ|Sales|" and Level
                // 2.
                var pDeptID = "-1";
                var path = string.Format("{0}{1}", txtDeptName.Text, PathSeparator); //部门层次
                var level = 1;
                if (ParentDept != null)
                {
                    pDeptID = ParentDept.ParentID;
                    // TrimEnd strips every trailing separator, so a parent path of "HQ||" also
                    // yields "HQ|Sales|".
                    path = string.Format("{0}{1}{2}{3}", ParentDept.Path.TrimEnd(PathSeparator.ToCharArray()), PathSeparator, txtDeptName.Text, PathSeparator);
                    level = ParentDept.Level + 1;
                }
                _ViewModel.ParentID = pDeptID;
                _ViewModel.Path = path;
                _ViewModel.Level = level;
            }));
            
            // The result is checked in SaveInvoke. Only a successful save clears the form.
            saveResult = new AlriVikService().INFO_Department_Save(_ViewModel, EnumOperationAction.None);
            base.Save();
        }
        
        protected override void SaveInvoke()
        {
            if (ProcResultMsg(saveResult))
            {
                ClearView();
                base.SaveInvoke();
            }
        }
        
        protected override void AddNew()
        {
            base.AddNew();
        }
        
        protected override void AddInvoke()
        {
            base.AddInvoke();
        }
        
        //删除时的条件检查
        protected override bool CheckDelProcess()
        {
            //主键值为空
            if (txtDeptID.Text.Trim() == String.Empty)
            {
                Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
                if (txtDeptID.Enabled)
                {
                    txtDeptID.Focus();
                }
                return false;
            }
            // Answering No cancels the delete. The prompt warns that subordinate departments are
            // removed too.
            if (Message("你确信要删除吗？" + Environment.NewLine + "注：对应的下级部门也会被删除!!", MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }

            return base.CheckDelProcess();
        }
        
        protected override void Delete()
        {
            // Only OrgID and DeptID are filled; all other fields of the item are left at their
            // defaults.
            var deleteList = new INFO_Department[] { 
                        new INFO_Department(){
                            OrgID = Constant.LoginUser.OrgID,
                            DeptID = txtDeptID.Text.Trim(), 
                        }
                    };

            deleteResultList = new AlriVikService().INFO_Department_Delete(deleteList);
            base.Delete();
        }
        
        protected override void DeleteInvoke()
        {
            // A single item is sent, so only the first result is checked. A null or empty list
            // skips base.DeleteInvoke without any message.
            if (deleteResultList != null && deleteResultList.Count > 0)
            {
                if (ProcResultMsg(deleteResultList[0]))
                {
                    base.DeleteInvoke();
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each data control's DataField names the INFO_Department property it is paired with.
        /// txtParentDept has no DataField and is set in SetViewDefault instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDeptID = new Label();
            this.txtDeptID = new YCTextBox();
            this.lblDeptName = new Label();
            this.txtDeptName = new YCTextBox();
            this.lblManager = new Label();
            this.txtManager = new YCTextBox();
            this.lblMemo = new Label();
            this.txtMemo = new YCTextBox();
            this.lblOrderNo = new Label();
            this.txtOrderNo = new YCTextBox();
            this.chkDisabled = new YCCheckBox();
            this.label1 = new Label();
            this.txtParentDept = new YCTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new Point(101, 191);
            // 
            // lblDeptID
            // 
            this.lblDeptID.AutoSize = true;
            this.lblDeptID.Location = new Point(42, 39);
            this.lblDeptID.Name = "lblDeptID";
            this.lblDeptID.Size = new Size(59, 12);
            this.lblDeptID.TabIndex = 3;
            this.lblDeptID.Text = "部门编号:";
            // 
            // txtDeptID
            // 
            this.txtDeptID.AllowNull = true;
            this.txtDeptID.DataField = "DeptID";
            this.txtDeptID.DataName = "DeptID";
            this.txtDeptID.DataType = TypeCode.String;
            this.txtDeptID.IsLock = true;
            this.txtDeptID.IsPrimaryKey = false;
            this.txtDeptID.IsReadOnlyPlaceHolder = true;
            this.txtDeptID.Location = new Point(104, 36);
            this.txtDeptID.Name = "txtDeptID";
            this.txtDeptID.PlaceHolder = "系统自动生成";
            this.txtDeptID.PlaceHolderColor = Color.Gray;
            this.txtDeptID.ReadOnly = true;
            this.txtDeptID.Size = new Size(213, 21);
            this.txtDeptID.TabIndex = 0;
            // 
            // lblDeptName
            // 
            this.lblDeptName.AutoSize = true;
            this.lblDeptName.Location = new Point(42, 113);
            this.lblDeptName.Name = "lblDeptName";
            this.lblDeptName.Size = new Size(59, 12);
            this.lblDeptName.TabIndex = 5;
            this.lblDeptName.Text = "部门名称:";
            // 
            // txtDeptName
            // 
            this.txtDeptName.AllowNull = false;
            this.txtDeptName.DataField = "DeptName";
            this.txtDeptName.DataName = "DeptName";
            this.txtDeptName.DataType = TypeCode.String;
            this.txtDeptName.IsLock = false;
            this.txtDeptName.IsPrimaryKey = false;
            this.txtDeptName.IsReadOnlyPlaceHolder = false;
            this.txtDeptName.Location = new Point(104, 109);
            this.txtDeptName.Name = "txtDeptName";
            this.txtDeptName.PlaceHolder = "必填项";
            this.txtDeptName.PlaceHolderColor = Color.Gray;
            this.txtDeptName.Size = new Size(213, 21);
            this.txtDeptName.TabIndex = 1;
            // 
            // lblManager
            // 
            this.lblManager.AutoSize = true;
            this.lblManager.Location = new Point(66, 145);
            this.lblManager.Name = "lblManager";
            this.lblManager.Size = new Size(35, 12);
            this.lblManager.TabIndex = 6;
            this.lblManager.Text = "主管:";
            // 
            // txtManager
            // 
            this.txtManager.AllowNull = true;
            this.txtManager.DataField = "Manager";
            this.txtManager.DataName = "Manager";
            this.txtManager.DataType = TypeCode.String;
            this.txtManager.IsLock = false;
            this.txtManager.IsPrimaryKey = false;
            this.txtManager.IsReadOnlyPlaceHolder = false;
            this.txtManager.Location = new Point(104, 142);
            this.txtManager.Name = "txtManager";
            this.txtManager.PlaceHolder = "";
            this.txtManager.PlaceHolderColor = Color.Gray;
            this.txtManager.Size = new Size(213, 21);
            this.txtManager.TabIndex = 2;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new Point(66, 228);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new Size(35, 12);
            this.lblMemo.TabIndex = 7;
            this.lblMemo.Text = "备注:";
            // 
            // txtMemo
            // 
            this.txtMemo.AllowNull = true;
            this.txtMemo.DataField = "Memo";
            this.txtMemo.DataName = "Memo";
            this.txtMemo.DataType = TypeCode.String;
            this.txtMemo.IsLock = false;
            this.txtMemo.IsPrimaryKey = false;
            this.txtMemo.IsReadOnlyPlaceHolder = false;
            this.txtMemo.Location = new Point(104, 208);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.PlaceHolder = "";
            this.txtMemo.PlaceHolderColor = Color.Gray;
            this.txtMemo.Size = new Size(213, 72);
            this.txtMemo.TabIndex = 4;
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.AutoSize = true;
            this.lblOrderNo.Location = new Point(54, 179);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new Size(47, 12);
            this.lblOrderNo.TabIndex = 8;
            this.lblOrderNo.Text = "顺序号:";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.AllowNull = true;
            this.txtOrderNo.DataField = "OrderNo";
            this.txtOrderNo.DataName = "OrderNo";
            this.txtOrderNo.DataType = TypeCode.Int32;
            this.txtOrderNo.IsLock = false;
            this.txtOrderNo.IsPrimaryKey = false;
            this.txtOrderNo.IsReadOnlyPlaceHolder = false;
            this.txtOrderNo.Location = new Point(104, 175);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.PlaceHolder = "";
            this.txtOrderNo.PlaceHolderColor = Color.Gray;
            this.txtOrderNo.Size = new Size(213, 21);
            this.txtOrderNo.TabIndex = 3;
            // 
            // chkDisabled
            // 
            this.chkDisabled.AllowNull = true;
            this.chkDisabled.AutoSize = true;
            this.chkDisabled.DataField = "Disabled";
            this.chkDisabled.DataName = "Disabled";
            this.chkDisabled.DataType = TypeCode.SByte;
            this.chkDisabled.IsLock = false;
            this.chkDisabled.IsPrimaryKey = false;
            this.chkDisabled.Location = new Point(104, 292);
            this.chkDisabled.Name = "chkDisabled";
            this.chkDisabled.Size = new Size(48, 16);
            this.chkDisabled.TabIndex = 5;
            this.chkDisabled.Text = "停用";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(42, 72);
            this.label1.Name = "label1";
            this.label1.Size = new Size(59, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "上级部门:";
            // 
            // txtParentDept
            // 
            this.txtParentDept.AllowNull = true;
            this.txtParentDept.DataField = "";
            this.txtParentDept.DataName = "";
            this.txtParentDept.DataType = TypeCode.Empty;
            this.txtParentDept.IsLock = true;
            this.txtParentDept.IsPrimaryKey = false;
            this.txtParentDept.IsReadOnlyPlaceHolder = false;
            this.txtParentDept.Location = new Point(104, 69);
            this.txtParentDept.Name = "txtParentDept";
            this.txtParentDept.PlaceHolder = "";
            this.txtParentDept.PlaceHolderColor = Color.Gray;
            this.txtParentDept.ReadOnly = true;
            this.txtParentDept.Size = new Size(213, 21);
            this.txtParentDept.TabIndex = 9;
            // 
            // FrmINFO_DepartmentEdit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(349, 344);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtParentDept);
            this.Controls.Add(this.lblDeptID);
            this.Controls.Add(this.txtDeptID);
            this.Controls.Add(this.lblDeptName);
            this.Controls.Add(this.txtDeptName);
            this.Controls.Add(this.lblManager);
            this.Controls.Add(this.txtManager);
            this.Controls.Add(this.lblMemo);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.lblOrderNo);
            this.Controls.Add(this.txtOrderNo);
            this.Controls.Add(this.chkDisabled);
            this.ModuleGroup = "基本资料";
            this.Name = "FrmINFO_DepartmentEdit";
            this.TabText = "部门资料";
            this.Text = "部门资料";
            this.Controls.SetChildIndex(this.chkDisabled, 0);
            this.Controls.SetChildIndex(this.txtOrderNo, 0);
            this.Controls.SetChildIndex(this.lblOrderNo, 0);
            this.Controls.SetChildIndex(this.txtMemo, 0);
            this.Controls.SetChildIndex(this.lblMemo, 0);
            this.Controls.SetChildIndex(this.txtManager, 0);
            this.Controls.SetChildIndex(this.lblManager, 0);
            this.Controls.SetChildIndex(this.txtDeptName, 0);
            this.Controls.SetChildIndex(this.lblDeptName, 0);
            this.Controls.SetChildIndex(this.txtDeptID, 0);
            this.Controls.SetChildIndex(this.lblDeptID, 0);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.txtParentDept, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
