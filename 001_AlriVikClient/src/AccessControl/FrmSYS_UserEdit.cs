/*
 * Edits one login user: it loads a user by ID, binds it to the form and to the two permission
 * controls, checks the input, and saves or deletes through SystemService. Each service step
 * (GetModelByID, Save, Delete) stores its result in a field, and the matching Invoke method then
 * reads that field to update the form. Save builds a new SYS_User and fills it from the controls
 * through ViewModelByUI, which runs via this.Invoke on the thread that owns the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using YCMIS.Controls;
using AlriVik.Model;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.RestWrapper;
using AlriVik.Model.Enums;
using System.Text.RegularExpressions;
using AlriVik.ClientModel;

namespace AlriVik.Client.AccessControl
{
    [UIACModule("系统设置")]
    public partial class FrmSYS_UserEdit : FrmBasicInfo
    {
        /// <summary>
        /// Replaced with a new instance on every Save, so a save never reuses the model loaded by
        /// GetModelByIDInvoke.
        /// </summary>
        public SYS_User _ViewModel;

        /// <summary>
        /// Each result is written by a service step and read by its Invoke counterpart, and is
        /// overwritten on the next call.
        /// </summary>
        ResultInfoExt<SYS_User> modelResult;
        ResultInfoExt<SYS_User> saveResult;
        List<ResultInfoExt<SYS_User>> deleteResultList;
        public FrmSYS_UserEdit()
        {
            InitializeComponent();
        }

        private void FrmSYS_UserEdit_Load(object sender, EventArgs e)
        {
            // In the 生产管理系统 variant both permission tabs are detached so they are not shown;
            // chkIsAdmin_CheckedChanged follows the same rule when it re-attaches them.
            if ((int)Constant.SysVersion == (int)EnumSystemType.生产管理系统)
            {
                this.tab仓库权限.Parent = null;
                this.tab业务数据权限.Parent = null;
            }
        }

        /// <summary> 窗体加载时对UI的一些初始绑定 </summary>
        protected override void ViewLoadEvent()
        {
            this.cboEmployID.DataSource = DictionaryBind.EmployeeBindList(true);
            this.cboRole.DataSource = DictionaryBind.RoleBindList(true);

            base.ViewLoadEvent();
        }

        /// <summary> 作为启动是的初始加载，也是点击新增时的页面的加载 </summary>
        protected override void SetViewDefault()
        {
            // Both permission controls are cleared before the base defaults are applied, so a new
            // entry starts without the last user's settings.
            this.ctrl业务数据权限1.ClearUI();
            this.ctrl仓库权限1.ClearUI();
            base.SetViewDefault();
        }

        /// <summary> 作为完成添加或保存时的UI刷新 </summary>
        protected override void ClearView()
        {
            this.ctrl业务数据权限1.ClearUI();
            this.ctrl仓库权限1.ClearUI();
           
            // txtPassword2 has an empty DataField, so it is reset here by name.
            this.txtPassword2.Text = string.Empty;
            base.ClearView();
        }

        private void chkIsAdmin_CheckedChanged(object sender, EventArgs e)
        {
            // ViewModelByUI skips the permission settings for admins, so both tabs are hidden;
            // unchecking shows them again only outside the 生产管理系统 variant.
            if (this.chkIsAdmin.Checked)
            {
                tab仓库权限.Parent = null;
                tab业务数据权限.Parent = null;
            }
            else
            {
                if ((int)Constant.SysVersion != (int)EnumSystemType.生产管理系统)
                {
                    tab仓库权限.Parent = this.ycTabControl1;
                    tab业务数据权限.Parent = this.ycTabControl1;
                }
            }

        }

        protected override void GetModelByID()
        {
            // OrgID.Value throws if the login user has no OrgID.
            modelResult = new SystemService().SYS_User_GetModel(Constant.LoginUser.OrgID.Value,ModelID.ToString(), Constant.LoginUser.UserName,true);
            base.GetModelByID();
        }
        protected override void GetModelByIDInvoke()
        {
            if (ProcResultMsg(modelResult))
            {
                _ViewModel = modelResult.DataExt;
                ControlUtility.BindData(this, _ViewModel);
                // Puts the decrypted password in both boxes, overwriting what BindData put in
                // txtPassWord, so the equality check in CheckSaveProcess passes when the password
                // is not retyped.
                this.txtPassword2.Text = DESEncrypt.Decrypt(_ViewModel.PassWord);
                this.txtPassWord.Text = this.txtPassword2.Text;
                // WHAC and the warehouse list are set before RefreshData so the control redraws
                // from them.
                this.ctrl仓库权限1.WHAC = _ViewModel.WHAC;
                this.ctrl仓库权限1.User_WareHouseList = _ViewModel.WareHouses;
                this.ctrl仓库权限1.RefreshData();

                this.ctrl业务数据权限1.BizDataAC = _ViewModel.BizDataAC;
                this.ctrl业务数据权限1.RefreshData(_ViewModel.BizDatas);
                base.GetModelByIDInvoke();
            }
        }

        protected override bool CheckSaveProcess()
        {
            string strMsg = string.Empty;

            // Checks stop at the first failure; each shows a warning and moves focus only if that
            // control is enabled.
            if (!ControlUtility.CheckBaseProc(this, null, ref strMsg))
            {
                Message(strMsg, MessageBoxIcon.Warning);
                return false;
            }
            // "admin01" passes, while "li si" or an empty name fails, because the pattern needs
            // one or more ASCII letters or digits.
            if (!(Regex.IsMatch(this.txtUserName.Text, @"^[A-Za-z0-9]+$")))
            {
                Message("用户名包含了非法数据,必须是字母或数字！", MessageBoxIcon.Warning);
                if (this.txtUserName.Enabled)
                {
                    this.txtUserName.Focus();
                }
                return false;
            }
            if (this.txtPassWord.Text != this.txtPassword2.Text)
            {
                Message("两次输入的密码不一致，请验证一下重新输入!", MessageBoxIcon.Warning);
                if (this.txtPassword2.Enabled)
                {
                    this.txtPassword2.Focus();
                }
                return false;
            }
            // A role is required only for non-admin users, and a blank or whitespace-only
            // cboRole.Text counts as missing.
            if (!chkIsAdmin.Checked && string.IsNullOrEmpty(this.cboRole.Text.Trim()))
            {
                Message("请指定登录用户角色!", MessageBoxIcon.Warning);
                if (this.cboRole.Enabled)
                {
                    this.cboRole.Focus();
                }
                return false;
            }

            return base.CheckSaveProcess();
        }

        protected override void Save()
        {
            // The new model gets the login user's OrgID and name before the form values are copied
            // in.
            this._ViewModel = new SYS_User();
            this._ViewModel.OrgID = Constant.LoginUser.OrgID;
            this._ViewModel.User = Constant.LoginUser.UserName;
            this.Invoke(new FrmBase.InvokeHandler(ViewModelByUI));
            saveResult = new SystemService().SYS_User_Save(_ViewModel, EnumOperationAction.Save);
            base.Save();

        }

        protected override void SaveInvoke()
        {
            if (ProcResultMsg(saveResult))
            {
                // ClearView runs only after a successful save.
                ClearView(); base.SaveInvoke();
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

        protected override bool CheckDelProcess()
        {
            //检测当前要删除的信息是编号是否为空
            if (this.txtUserName.Text.Trim() == string.Empty)
            {
                Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
                if (this.txtUserName.Enabled)
                {
                    this.txtUserName.Focus();
                }
                return false;
            }
            //提示是否真的要删除
            if (Message("你确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }
            return base.CheckDelProcess();
        }

        protected override void Delete()
        {
            // The user is identified only by OrgID and the trimmed user name and sent as a
            // one-element array.
            SYS_User[] user = new SYS_User[] { new SYS_User {OrgID= Constant.LoginUser.OrgID,
                    UserName=this.txtUserName.Text.Trim(),User=Constant.LoginUser.UserName
                }};
            deleteResultList = new SystemService().SYS_User_Delete(user);
            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            // Only the first result is checked, matching the single user sent; a null or empty
            // list ends without calling base.DeleteInvoke.
            if (deleteResultList != null && deleteResultList.Count > 0)
            {
                if (ProcResultMsg(deleteResultList[0])) base.DeleteInvoke();
            }
        }
        private void ViewModelByUI()
        {
            ControlUtility.ViewToModel<SYS_User>(this, ref this._ViewModel);
            // Set after ViewToModel so the encrypted text replaces any plain value copied from the
            // password box.
            this._ViewModel.PassWord = DESEncrypt.Encrypt(this.txtPassWord.Text);
            // A null IsAdmin counts as false; for admins the permission fields keep the values of
            // the new SYS_User made in Save.
            if (!_ViewModel.IsAdmin.GetValueOrDefault())
            {
                this._ViewModel.WHAC = this.ctrl仓库权限1.WHAC;
                this._ViewModel.WareHouses = this.ctrl仓库权限1.User_WareHouseList;
                this._ViewModel.BizDatas = this.ctrl业务数据权限1.User_BizData;
                this._ViewModel.BizDataAC = this.ctrl业务数据权限1.BizDataAC;
            }
        }
    }
}
