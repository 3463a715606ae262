/*
 * Edits one client record. The base-class hooks load the lookup lists, fetch a client by ModelID
 * through the REST service, and bind it to controls whose DataField names match model properties.
 * On save, the model is rebuilt from those controls plus the checked classification nodes. Each
 * operation is split in two: a worker step calls the service and stores its result in a field
 * (modelResult, saveResult, deleteResultList), then the matching ...Invoke step reads that field
 * and updates the form. The pinyin code box is regenerated from the client name as it is typed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlriVik.Model;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.RestWrapper;
using AlriVik.Client.Utility;

namespace AlriVik.Client.BasicData
{
    [UIACModule("基本资料")]
    public partial class FrmINFO_ClientEdit : FrmBasicInfo
    {
        /// <summary>
        /// Holds the loaded client after GetModelByIDInvoke, and is replaced by a fresh instance on
        /// every Save before the controls are copied into it.
        /// </summary>
        public INFO_Client _ViewModel;
        private ResultInfoExt<INFO_Client> modelResult;
        private ResultInfoExt<INFO_Client> saveResult;
        private List<ResultInfoExt<INFO_Client>> deleteResultList;

        public FrmINFO_ClientEdit()
        {
            InitializeComponent();
        }

        private void FrmINFO_ClientEdit_Load(object sender, EventArgs e)
        {
        }

        #region 绑定视图使用的关联表数据
        /// <summary>
        /// 绑定视图控件关联的表数据
        /// </summary>
        protected override void ViewLoadEvent()
        {
            this.ctrlCustomClass1.DataType = AlriVik.Model.Enums.EnumCustomClassType.Client;
            this.ctrlCustomClass1.RefreshData();

            cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
            cboOwnerID.DataSource = DictionaryBind.EmployeeBindList(true);
            cboInvoiceType.DataSource = DictionaryBind.InvoiceTypeBindList(true);
            base.ViewLoadEvent();
        }

        //控件初始化方法
        protected override void SetViewDefault()
        {
            this.ctrlCustomClass1.ClearChecked();
            base.SetViewDefault();
        }
        #endregion

        #region 根据ID获取一个数据DTO，并绑定到表单
        protected override void GetModelByID()
        {
            // Passes the logged-in user's org, ModelID as text and the user name;
            // GetModelByIDInvoke reads the stored result.
            modelResult = new AlriVikService().INFO_Client_GetModel(Constant.LoginUser.OrgID.Value, ModelID.ToString(), Constant.LoginUser.UserName, false);
            base.GetModelByID();
        }

        protected override void GetModelByIDInvoke()
        {
            if (ProcResultMsg(modelResult))
            {
                _ViewModel = modelResult.DataExt;

                // The handler is detached while binding, so setting ClientName from the record
                // does not replace the stored PYCode with a regenerated one.
                this.txtClientName.TextChanged -= new EventHandler(txtClientName_TextChanged);
                YCMIS.Controls.ControlUtility.BindData(this, _ViewModel);//绑定数据
                this.txtClientName.TextChanged += new EventHandler(txtClientName_TextChanged);

                //客户分类
                if (_ViewModel != null && _ViewModel.CustomClass != null)
                {
                    // Class IDs become strings because the tree checks nodes by string ID;
                    // ViewToModelInvoke parses them back with long.Parse.
                    List<string> checkedList = new List<string>();
                    foreach (var item in _ViewModel.CustomClass)
                    {
                        checkedList.Add(item.ClassID.ToString());
                    }
                    this.ctrlCustomClass1.CheckedNodes(checkedList.ToArray());
                }

                // When no record came back, the bar shows the current user and the present time;
                // otherwise it shows the stored modifier and modify time, and falls back to now if
                // ModifyTime is null.
                lblBarModifier.Text = _ViewModel == null ? Constant.LoginUser.UserName : _ViewModel.Modifier;
                lblBarModifyTime.Text = ((_ViewModel == null ? null : _ViewModel.ModifyTime) ?? DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");

                base.GetModelByIDInvoke();
            }
        }
        #endregion

        #region 保存数据

        protected override bool CheckSaveProcess()
        {
            string errorMsg = string.Empty;
            if (!YCMIS.Controls.ControlUtility.CheckBaseProc(this, null, ref errorMsg))
            {
                Message(errorMsg, MessageBoxIcon.Warning);
                return false;
            }

            // Per the message shown, a "*" in the pinyin code marks a name character that could
            // not be converted, so saving is refused until the name or code changes.
            if (this.txtPYCode.Text.IndexOf("*") >= 0)
            {
                Message("客户名称包含不能识别的汉字，拼音码转换失败！" + Environment.NewLine
                    + "请修改以后再做保存。", MessageBoxIcon.Warning);
                if (this.txtPYCode.Enabled)
                    this.txtPYCode.Focus();
                return false;
            }

            return base.CheckSaveProcess();
        }

        protected override void Save()
        {
            // A new model is built on every save, so only org, user and the values read from
            // controls reach the service; nothing from the previously loaded _ViewModel carries
            // over.
            _ViewModel = new INFO_Client(); //需要初始化
            _ViewModel.OrgID = Constant.LoginUser.OrgID;
            _ViewModel.User = Constant.LoginUser.UserName;
            // Control.Invoke runs ViewToModelInvoke on the UI thread, where the control values are
            // read.
            this.Invoke(new FrmBase.InvokeHandler(ViewToModelInvoke));

            saveResult = new AlriVikService().INFO_Client_Save(_ViewModel, AlriVik.Model.Enums.EnumOperationAction.None);
            base.Save();
        }

        /// <summary>
        /// 从表单读取数据到模型，并收集选中的客户分类
        /// </summary>
        private void ViewToModelInvoke()
        {
            YCMIS.Controls.ControlUtility.ViewToModel<INFO_Client>(this, ref _ViewModel);
            // The class list is always replaced, so unchecking every node saves an empty list.
            // ClientID in each entry comes from the read-only ClientID box.
            _ViewModel.CustomClass = new List<INFO_Client_Class>();
            if (this.ctrlCustomClass1.CheckedNodeInfo != null)
            {
                foreach (YCMIS.Controls.NodeInfo node in this.ctrlCustomClass1.CheckedNodeInfo)
                {
                    _ViewModel.CustomClass.Add(new INFO_Client_Class()
                    {
                        OrgID = _ViewModel.OrgID,
                        ClientID = _ViewModel.ClientID,
                        ClassID = long.Parse(node.ID),
                        User = _ViewModel.User
                    });
                }
            }
        }

		protected override void SaveInvoke()
        {
            if (ProcResultMsg(saveResult))
            {
                // After a successful save the form is cleared; a failed result leaves the entered
                // values in place.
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

        #endregion

        #region 删除数据
		protected override bool CheckDelProcess()
        {
			// A blank ClientID means no saved record is shown, so there is nothing to delete.
			if (this.txtClientID.Text.Trim() == string.Empty)
            {
                Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
				if (this.txtClientID.Enabled)
                    this.txtClientID.Focus();
                return false;
            }

            if (Message("你确信要删除吗？", MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                return false;
            }

            return base.CheckDelProcess();
		}

        protected override void Delete()
        {
            // Deletion sends only the org and the client ID, wrapped in a one-element array.
            INFO_Client[] deletedModels = {
                                                new INFO_Client()
                                                {
                                                    OrgID = Constant.LoginUser.OrgID,
													ClientID = this.txtClientID.Text.Trim()
												 }
                                        };
            deleteResultList = new AlriVikService().INFO_Client_Delete(deletedModels);
            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            // Only the first result is checked, since exactly one model is sent; a null or empty
            // list skips base.DeleteInvoke.
            if (deleteResultList != null && deleteResultList.Count > 0
                && ProcResultMsg(deleteResultList[0]))
            {
                base.DeleteInvoke();
            }
        }

        #endregion

        /// <summary>
        /// 根据名称动态生成拼音码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void txtClientName_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change to the name and overwrites any manual edit to txtPYCode.
            this.txtPYCode.Text = ChineseSpell.GetPYCode(this.txtClientName.Text);
        }
    }
}
