/*
 * Edits one supplier record, with the supplier category tree on the left and the data-bound fields
 * on the right. Each server operation is split in two: an override calls the service and stores
 * the reply in a field (modelResult, saveResult, deleteResultList), and the matching ...Invoke
 * override reads that field and updates the view and calls its base only when ProcResultMsg
 * accepts the reply. Loading binds the record and checks its categories, saving rebuilds a model
 * from the controls and the checked nodes, and deleting sends only OrgID and SupplyID. Editing the
 * short name regenerates the pinyin code, and saving is refused while that code contains "*".
 */
using System;
using System.Collections.Generic;
using YCMIS.Controls;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;
using AlriVik.Client.Utility;
using AlriVik.Client.BaseUI;
using AlriVik.Client.UserControls;
using AlriVik.Client.AccessControl;

namespace AlriVik.Client.BasicData
{
    /// <summary>
    /// 供应商管理
    /// </summary>
    [UIACModule("基本资料")]
    public partial class FrmINFO_SupplyEdit : FrmBasicInfo
    {
        /// <summary>
        /// 模型
        /// </summary>
        public INFO_Supply _ViewModel;

        /// <summary>
        /// Each field carries one operation's reply from its service call to the matching ...Invoke
        /// override, and is overwritten the next time that operation runs.
        /// </summary>
        ResultInfoExt<INFO_Supply> modelResult;
        ResultInfoExt<INFO_Supply> saveResult;
        List<ResultInfoExt<INFO_Supply>> deleteResultList;

        #region 初始化
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public FrmINFO_SupplyEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmINFO_SupplyEdit_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 前台界面Load加载，依次读取服务器数据并自动绑定至界面。
        /// </summary>
        protected override void ViewLoadEvent()
        {
            // DataType must be set before RefreshData so that the tree loads supplier categories
            // instead of the default enum value the designer assigned.
            ctrlCustomClass1.DataType = EnumCustomClassType.Supply;
            ctrlCustomClass1.RefreshData();//加载分类       

            base.ViewLoadEvent();
        }

        /// <summary>
        /// 前台界面默认值设置。
        /// </summary>
        protected override void SetViewDefault()
        {
            //设置供应商分类
            ctrlCustomClass1.ClearChecked();

            // Clearing checked nodes here keeps a new record from inheriting the categories of the
            // record shown before it.
            base.SetViewDefault();
        }
        #endregion

        #region 查询数据

        /// <summary>
        /// 读取ID对应的数据，并自动绑定。
        /// </summary>
        protected override void GetModelByID()
        {
            // OrgID.Value throws if the logged-in user has no OrgID, because OrgID is nullable.
            this.modelResult = new AlriVikService().INFO_Supply_GetModel(Constant.LoginUser.OrgID.Value, this.ModelID.ToString(), Constant.LoginUser.UserName, false);

            base.GetModelByID();
        }

        /// <summary>
        /// 调用查询数据之后的过程
        /// </summary>
        protected override void GetModelByIDInvoke()
        {
            // On a rejected reply nothing is bound and base.GetModelByIDInvoke is skipped.
            if (ProcResultMsg(modelResult))
            {
                // The handler is detached around BindData because binding txtSimpleName would fire
                // it and replace the stored PYCode with one regenerated from the short name.
                this._ViewModel = this.modelResult.DataExt;

                //名称改变事件临时解除
                this.txtSimpleName.TextChanged -= new EventHandler(txtSupplyName_TextChanged);

                //绑定控件
                ControlUtility.BindData(this, this._ViewModel);

                //重新再加载事件
                this.txtSimpleName.TextChanged += new EventHandler(txtSupplyName_TextChanged);

                //选中分类
                if (this._ViewModel != null && this._ViewModel.CustomClass != null)
                {
                    // IDs are collected as strings because the tree's nodes carry string IDs, the
                    // same ones Save turns back into longs.
                    List<string> classids = new List<string>();
                    foreach (INFO_Supply_Class c in this._ViewModel.CustomClass)
                    {
                        classids.Add(c.ClassID.ToString());
                    }
                    ctrlCustomClass1.CheckedNodes(classids.ToArray());
                }

                // When the model or its ModifyTime is null, the bar shows the current user and the
                // current time in 24-hour yyyy-MM-dd HH:mm:ss format.
                this.lblBarModifier.Text = this._ViewModel == null ? Constant.LoginUser.UserName : this._ViewModel.Modifier;
                this.lblBarModifyTime.Text = (this._ViewModel == null || this._ViewModel.ModifyTime == null ? DateTime.Now : (DateTime)this._ViewModel.ModifyTime).ToString("yyyy-MM-dd HH:mm:ss");

                base.GetModelByIDInvoke();
            }
        }

        /// <summary>
        /// The designer attaches this handler to txtSimpleName, so every change to the short name
        /// overwrites whatever was typed into txtPYCode.
        /// </summary>
        private void txtSupplyName_TextChanged(object sender, EventArgs e)
        {
            this.txtPYCode.Text = ChineseSpell.GetPYCode(this.txtSimpleName.Text);
        }
        #endregion

        #region 保存数据

        /// <summary>
        /// 保存操作之前，检查界面上数据是否符合要求。
        /// </summary>
        protected override bool CheckSaveProcess()
        {
            string strErrMsg = string.Empty;
            // When control validation fails, the message it fills in is shown and the save stops
            // there.
            if (!ControlUtility.CheckBaseProc(this, null, ref strErrMsg))//执行控件验证
            {
                Message(strErrMsg, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }

            // A "*" anywhere in the pinyin code blocks the save, and focus moves to the box only
            // when it is enabled.
            if (this.txtPYCode.Text.IndexOf("*") >= 0)
            {
                Message("供应商名称包含不能识别的汉字，拼音码转换失败！" + Environment.NewLine + "请修改以后再做保存。", System.Windows.Forms.MessageBoxIcon.Warning);
                if (this.txtPYCode.Enabled)
                {
                    this.txtPYCode.Focus();
                }
                return false;
            }

            return base.CheckSaveProcess();
        }

        /// <summary>
        /// 界面数据组装成模型，准备调用接口保存。
        /// </summary>
        protected override void Save()
        {
            // The model is built fresh on every save rather than reusing the loaded _ViewModel,
            // with OrgID and User taken from the login before the controls are copied in.
            this._ViewModel = new INFO_Supply();
            this._ViewModel.OrgID = Constant.LoginUser.OrgID;
            this._ViewModel.User = Constant.LoginUser.UserName;

            this.Invoke(new FrmBase.InvokeHandler(delegate() //界面控件操作必须包含在Invoke()事件中访问
            {
                ControlUtility.ViewToModel(this, ref this._ViewModel);
                this._ViewModel.CustomClass = new List<INFO_Supply_Class>();
                if (ctrlCustomClass1.CheckedNodeInfo != null)
                {
                    foreach (NodeInfo info in ctrlCustomClass1.CheckedNodeInfo)
                    {
                        // Each checked node becomes one link row, and long.Parse throws if a node
                        // ID is not an integer string.
                        this._ViewModel.CustomClass.Add(new INFO_Supply_Class() { OrgID = this._ViewModel.OrgID, SupplyID = this._ViewModel.SupplyID, ClassID = long.Parse(info.ID), User = this._ViewModel.User });
                    }
                }
            }));

            // The call sends EnumOperationAction.None, so the service is not told whether this
            // is an insert or an update.
            this.saveResult = new AlriVikService().INFO_Supply_Save(this._ViewModel, EnumOperationAction.None);

            base.Save();
        }

        /// <summary>
        /// 调用保存之后的过程。
        /// </summary>
        protected override void SaveInvoke()
        {
            if (ProcResultMsg(this.saveResult) == true)
            {
                // The view is cleared only after a successful save, and before base.SaveInvoke
                // runs.
                this.ClearView();

                base.SaveInvoke();
            }
        }
        #endregion

        #region 新增数据
        /// <summary>
        /// 新增数据。
        /// </summary>
        protected override void AddNew()
        {
            base.AddNew();
        }


        /// <summary>
        /// 调用新增之后的过程。
        /// </summary>
        protected override void AddInvoke()
        {
            base.AddInvoke();
        }
        #endregion

        #region 删除数据
        /// <summary>
        /// 在删除操作执行前，进行数据校验。
        /// </summary>
        /// <returns></returns>
        protected override bool CheckDelProcess()
        {
            // A blank supplier number means no record is loaded, and focus moves only if the box
            // is enabled.
            if (this.txtSupplyID.Text.Trim() == string.Empty)
            {
                Message("当前没有要删除的信息!", System.Windows.Forms.MessageBoxIcon.Warning);
                if (this.txtSupplyID.Enabled)
                {
                    this.txtSupplyID.Focus();
                }
                return false;
            }

            // Only a No answer cancels the delete; any other dialog result lets it proceed.
            if (Message("你确信要删除吗？", System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                return false;
            }

            return base.CheckDelProcess();
        }

        /// <summary>
        /// 删除操作
        /// </summary>
        protected override void Delete()
        {
            // Only the organisation and supplier number are sent, wrapped in a one-element array.
            INFO_Supply[] deletes = new INFO_Supply[]{ 
                    new INFO_Supply()
                    {
                        OrgID = Constant.LoginUser.OrgID
                        ,SupplyID = this.txtSupplyID.Text.Trim()
                    }
                };
            this.deleteResultList = new AlriVikService().INFO_Supply_Delete(deletes);

            base.Delete();
        }

        /// <summary>
        /// 在调用删除操作后的过程
        /// </summary>
        protected override void DeleteInvoke()
        {
            // Only the first reply is checked, and a null or empty list skips base.DeleteInvoke
            // without any message.
            if (this.deleteResultList != null && this.deleteResultList.Count > 0 && ProcResultMsg(this.deleteResultList[0]))
            {
                base.DeleteInvoke();
            }
        }
        #endregion


    }
}
