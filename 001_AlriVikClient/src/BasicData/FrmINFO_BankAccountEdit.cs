/*
 * Edits one bank or cash account record through the FrmBasicInfo base form. Each operation comes
 * as a pair: GetModelByID, Save and Delete call the service and store the reply in a field, and
 * the matching Invoke override reads that field. GetModelByIDInvoke and SaveInvoke act only when
 * ProcResultMsg accepts the reply, and DeleteInvoke only when the list's first reply is accepted.
 * The check overrides block Save and Delete by returning false, after showing a warning or when
 * the user answers No.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.Client.Utility;
using AlriVik.Client.AccessControl;
using YCMIS.Controls;
namespace AlriVik.Client.BasicData
{
    /// <summary>
    /// 银行账户信息
    /// </summary>
    [UIACModule( "基本资料" )]
    public partial class FrmINFO_BankAccountEdit : AlriVik.Client.BaseUI.FrmBasicInfo
    {
        /// <summary>
        /// Holds the record last bound from the service, and Save replaces it with a new instance
        /// built from the controls.
        /// </summary>
        public INFO_BankAccount _ViewModel = null;
        private ResultInfoExt<INFO_BankAccount> modelResult;
        private ResultInfoExt<INFO_BankAccount> saveResult;
        private List<ResultInfoExt<INFO_BankAccount>> deleteResultList;

        public FrmINFO_BankAccountEdit()
        {
            InitializeComponent();
        }
        private void FrmINFO_BankAccountEdit_Load( object sender, EventArgs e )
        {

        }
        /// <summary>
        /// 装载控件事件
        /// </summary>
        protected override void ViewLoadEvent()
        {
            base.ViewLoadEvent();
        }
        /// <summary>
        /// 设置默认值
        /// </summary>
        protected override void SetViewDefault()
        {
            // Selects the first of the two account types listed in the designer, so a new record
            // never starts with an empty type.
            this.cboAccountType.SelectedIndex = 0;
            base.SetViewDefault();
        }
        /// <summary>
        /// 通过ID获到表的实体数据
        /// </summary>
        protected override void GetModelByID()
        {
            // Looks up the record by the login user's organization and the ModelID, and keeps the
            // reply for GetModelByIDInvoke.
            modelResult = new AlriVik.RestWrapper.AlriVikService().INFO_BankAccount_GetModel( AlriVik.Client.Utility.Constant.LoginUser.OrgID.Value,ModelID.ToString(), AlriVik.Client.Utility.Constant.LoginUser.UserName, false );
            base.GetModelByID();
        }
        protected override void GetModelByIDInvoke()
        {
            if (ProcResultMsg(modelResult))
            {
                _ViewModel = modelResult.DataExt;
                ControlUtility.BindData(this, _ViewModel);
                // The combo box has an empty DataField in the designer, so the account type is set
                // from the model here and read back in Save; a null type shows as an empty box.
                this.cboAccountType.Text = _ViewModel.AccountType ?? string.Empty;
                this.lblBarModifier.Text = _ViewModel == null ? Constant.LoginUser.UserName : _ViewModel.Modifier;
                // A record with no ModifyTime shows the current time instead, in 24-hour format.
                this.lblBarModifyTime.Text = (_ViewModel.ModifyTime ?? DateTime.Now).ToString( "yyyy-MM-dd HH:mm:ss" );
                base.GetModelByIDInvoke();
            }
        }
        /// <summary>
        /// 重写存时的数据校验
        /// </summary>
        /// <returns></returns>
        protected override bool CheckSaveProcess()
        {
            string resultMsg = string.Empty;
            
            // Checked before CheckBaseProc so that a missing account type gets its own message;
            // focus moves only if the combo box is enabled.
            if (string.IsNullOrEmpty(this.cboAccountType.Text))
            {
                if (this.cboAccountType.Enabled) this.cboAccountType.Focus();
                Message( "请输入现金银行种类！" + Environment.NewLine
                    + "例如：现金，银行账户，固定资产等。", MessageBoxIcon.Warning );
                return false;
            }
            if (false == ControlUtility.CheckBaseProc(this, null, ref resultMsg))
            {
                Message(resultMsg, MessageBoxIcon.Warning);
                return false;
            }
            return base.CheckSaveProcess();
        }
        protected override void Save()
        {
            // A fresh model is built on every save, taking OrgID and User from the login, and is
            // sent with EnumOperationAction.Add.
            this._ViewModel = new INFO_BankAccount();
            this._ViewModel.OrgID = AlriVik.Client.Utility.Constant.LoginUser.OrgID;
            this._ViewModel.User = AlriVik.Client.Utility.Constant.LoginUser.UserName;
            // Invoke reads the controls on the form's own thread.
            this.Invoke( new InvokeHandler( () =>
            {
                ControlUtility.ViewToModel( this, ref this._ViewModel );
                this._ViewModel.AccountType = this.cboAccountType.Text;
            } ) );
            saveResult = new AlriVik.RestWrapper.AlriVikService().INFO_BankAccount_Save( _ViewModel, EnumOperationAction.Add );
            base.Save();
        }
        protected override void SaveInvoke()
        {
            if (ProcResultMsg(saveResult))
            {
                // After a successful save the view is cleared for the next entry.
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
        /// <summary>
        /// 重写删除时的数据校验
        /// </summary>
        /// <returns></returns>
        protected override bool CheckDelProcess()
        {
            // An empty ID means no saved record is loaded, since the ID box is read-only and
            // filled only from loaded data.
            if (this.txtAccountID.Text.Trim() == string.Empty)
            {
                base.Message( "当前没有要删除的信息!", MessageBoxIcon.Warning );
                if (this.txtAccountID.Enabled)
                    this.txtAccountID.Focus();
                return false;
            }
            if (Message( "你确信要删除吗？", MessageBoxIcon.Question ) == DialogResult.No)
            {
                return false;
            }
            return base.CheckDelProcess();
        }

        protected override void Delete()
        {
            // Only OrgID and AccountID are filled in, which is all the delete call is given to
            // pick out the record.
            INFO_BankAccount[] viewModel = new INFO_BankAccount[] { new INFO_BankAccount() {
                 OrgID=Constant.LoginUser.OrgID,
                  AccountID=this.txtAccountID.Text.Trim()
            }};

            deleteResultList = new RestWrapper.AlriVikService().INFO_BankAccount_Delete( viewModel );
            base.Delete();
        }
        protected override void DeleteInvoke()
        {
            // A null or empty reply list skips base.DeleteInvoke, as does a rejected first reply.
            if (deleteResultList != null && deleteResultList.Count > 0 && ProcResultMsg( deleteResultList[0] ))
            {
                base.DeleteInvoke();
            }
        }
    }
}
