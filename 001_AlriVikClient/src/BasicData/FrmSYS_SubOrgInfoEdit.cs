/*
 * Edits one branch record. GetModelByID fetches the record by ModelID through SystemService.
 * GetModelByIDInvoke binds it to the controls. CheckSaveProcess validates the controls. Save
 * builds a new record from the controls and sends it to the service. Each service call stores its
 * result in a field, and the matching *Invoke method reads that field and continues into the base
 * class only when ProcResultMsg accepts it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;
using YCMIS.Controls;

namespace AlriVik.Client.BasicData
{
    /// <summary>
    /// 分店信息
    /// </summary>
    /// <remarks>
    /// 由分店信息管理（FrmSYS_SubOrgInfoList）的添加和打开以对话框显示；分店在列表中删除。
    /// </remarks>
    [UIACModule("系统设置")]
    public partial class FrmSYS_SubOrgInfoEdit : FrmBasicInfo
    {
        /// <summary>
        /// Holds the record currently bound to the controls; Save replaces it with a freshly built
        /// one.
        /// </summary>
        public SYS_SubOrgInfo _ViewModel;
        private ResultInfoExt<SYS_SubOrgInfo> modelResult;
        private ResultInfoExt<SYS_SubOrgInfo> saveResult;

        public FrmSYS_SubOrgInfoEdit()
        {
            InitializeComponent();
            // Branches are deleted from the list, so the editor has no delete of its own.
            this.tbtnDelete.Visible = false;
        }

        protected override void GetModelByID()
        {
            // ModelID must print as a whole number or long.Parse throws, and the login OrgID must
            // have a value or .Value throws.
            modelResult = new SystemService().SYS_SubOrgInfo_GetModel(Constant.LoginUser.OrgID.Value, long.Parse(ModelID.ToString()), Constant.LoginUser.UserName, false);
            base.GetModelByID();
        }

        protected override void GetModelByIDInvoke()
        {
            // When the result is rejected, nothing is bound and the base step is skipped.
            if (ProcResultMsg(modelResult))
            {
                _ViewModel = modelResult.DataExt;
                ControlUtility.BindData(this, _ViewModel);
                base.GetModelByIDInvoke();
            }
        }

        protected override bool CheckSaveProcess()
        {
            string strMsg = string.Empty;
            // CheckBaseProc writes its reason into strMsg, which is then shown.
            if (!ControlUtility.CheckBaseProc(this, null, ref strMsg))
            {
                Message(strMsg, MessageBoxIcon.Exclamation);
                return false;
            }
            return base.CheckSaveProcess();
        }

        protected override void Save()
        {
            // A new object rather than the loaded record, so only the login stamp and what
            // ViewToModel copies from the controls reach the service.
            _ViewModel = new SYS_SubOrgInfo();
            _ViewModel.OrgID = Constant.LoginUser.OrgID;
            _ViewModel.User = Constant.LoginUser.UserName;
            // The controls are read on the UI thread; the service call stays on this one.
            Invoke(new InvokeHandler(() => ControlUtility.ViewToModel(this, ref _ViewModel)));
            saveResult = new SystemService().SYS_SubOrgInfo_Save(_ViewModel, EnumOperationAction.Save);
            base.Save();
        }

        protected override void SaveInvoke()
        {
            // The base save completion runs only when the service result is accepted.
            if (ProcResultMsg(saveResult))
            {
                base.SaveInvoke();
            }
        }
    }
}
