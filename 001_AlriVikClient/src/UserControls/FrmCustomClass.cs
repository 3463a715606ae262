/*
 * Edits one custom category record through the FrmBasicInfo lifecycle. Load, save and delete each
 * call AlriVikService in one override and store the result in a field, and the matching ...Invoke
 * override reads that field, checks it with ProcResultMsg and only then calls its base. Save
 * builds a new model from the controls and derives ParentID, Path and Level from ParentClass.
 * Delete sends a one-element array keyed by txtClassID. ParentClass and DataType should be set
 * before the form is used, because SetViewDefault and Save read them.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlriVik.Client.Utility;
using ICSharpCode.SharpZipLib.Zip;
using AlriVik.RestWrapper;
using YCMIS.Controls;
using AlriVik.Model;
using AlriVik.Client.BaseUI;
using AlriVik.Model.Enums;

#endregion

namespace AlriVik.Client.UserControls
{
    /// <summary>
    /// 自定义分类
    /// </summary>
    public partial class FrmCustomClass : FrmBasicInfo
    {
        #region Model
        /// <summary>
        /// 当前MODEL
        /// </summary>
        public BASE_CustomClass _ViewModel;
        /// <summary>
        /// 上级分类类
        /// </summary>
        public BASE_CustomClass ParentClass { get; set; }
        /// <summary>
        /// 标识存放中有发生变化
        /// </summary>
        public bool IsChanged { get; set; }
        /// <summary>
        /// 查询结果集
        /// </summary>
        private ResultInfoExt<BASE_CustomClass> modelResult = null;
        /// <summary>
        /// 保存结果集
        /// </summary>
        private ResultInfoExt<BASE_CustomClass> saveResult = null;
        /// <summary>
        /// 删除结果集
        /// </summary>
        private List<ResultInfoExt<BASE_CustomClass>> deleteResultList = null;

        /// <summary>
        /// Sent to the service as the enum member name, via ToString in Save.
        /// </summary>
        public EnumCustomClassType DataType { get; set; }
        #endregion

        /// <summary>
        /// 构造
        /// </summary>
        public FrmCustomClass()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载时
        /// </summary>
        protected override void ViewLoadEvent()
        {
            base.ViewLoadEvent();
        }

        /// <summary>
        /// Path segments each end with this separator, so a root class "A" gets "A|" and a child
        /// "B" under it gets "A|B|".
        /// </summary>
        public string PathSeparator = "|";

        /// <summary>
        /// 设置控件默认状态
        /// </summary>
        protected override void SetViewDefault()
        {
            // txtParentName has an empty DataField, so this text is display only and never reaches
            // the model.
            txtParentName.Text = ParentClass == null ? "全部" : ParentClass.ParentName;
            base.SetViewDefault();
        }
        #region Get

        /// <summary>
        /// 当业务类型为ID是激活
        /// </summary>
        protected override void GetModelByID()
        {
            // OrgID.Value throws if the logged-in user has no OrgID.
            modelResult = new AlriVikService().BASE_CustomClass_GetModel(AlriVik.Client.Utility.Constant.LoginUser.OrgID.Value, (long)ModelID,
                AlriVik.Client.Utility.Constant.LoginUser.UserName, false);

            base.GetModelByID();
        }

        /// <summary>
        /// 激活是
        /// </summary>
        protected override void GetModelByIDInvoke()
        {
            // On failure _ViewModel and the bound controls keep their earlier values.
            if (ProcResultMsg(modelResult))
            {
                _ViewModel = modelResult.DataExt;

                //数据绑定
                ControlUtility.BindData(this, (object)_ViewModel);

                // With no returned record, the status bar falls back to the current user and the
                // current time.
                lblBarModifier.Text = _ViewModel == null ? AlriVik.Client.Utility.Constant.LoginUser.UserName : _ViewModel.Modifier;

                lblBarModifyTime.Text = (_ViewModel == null || _ViewModel.ModifyTime == null ? DateTime.Now : _ViewModel.ModifyTime.Value).ToString("yyyy-MM-dd HH:mm:ss");

                base.GetModelByIDInvoke();
            }
        }

        protected override bool CheckSaveProcess()
        {
            string msg = string.Empty;

            // On failure, msg holds the text filled in by CheckBaseProc, and the base checks are
            // skipped.
            if (!ControlUtility.CheckBaseProc(this, null, ref msg))
            {
                Message(msg, MessageBoxIcon.Warning);

                return false;
            }

            return base.CheckSaveProcess();
        }


        /// <summary>
        /// 保存触发事件
        /// </summary>
        protected override void Save()
        {
            //model绑定
            _ViewModel = new BASE_CustomClass();
            // A fresh model is built on each save, so fields of a loaded record that have no bound
            // control are not carried over.
            _ViewModel.OrgID = AlriVik.Client.Utility.Constant.LoginUser.OrgID;
            //操作人
            _ViewModel.User = AlriVik.Client.Utility.Constant.LoginUser.UserName;

            //数据绑定
            this.Invoke(new InvokeHandler(() =>
            {
                //数据绑定
                YCMIS.Controls.ControlUtility.ViewToModel<BASE_CustomClass>(this, ref _ViewModel);

                //设置分类关系
                long parentID = -1;
                // Root defaults: ParentID -1, Path "Name|", Level 1. Reading controls inside
                // this.Invoke runs them on the thread that owns the form.
                string path = txtClassName.Text + this.PathSeparator;
                int level = 1;
                if (ParentClass != null)
                {
                    parentID = ParentClass.ParentID ?? -1;

                    // Trailing separators are trimmed before appending, e.g. "A|" becomes "A",
                    // then "A|B|".
                    path = ParentClass.Path.TrimEnd(this.PathSeparator.ToCharArray()) + PathSeparator + txtClassName.Text + PathSeparator;

                    // A parent with a null Level yields level 1.
                    level = (ParentClass.Level??0) + 1;
                }
                _ViewModel.ParentID = parentID;

                _ViewModel.Path = path;

                _ViewModel.Level = level;

                // Data binding may set DataType from the form, but this assignment comes after
                // ViewToModel and wins.
                _ViewModel.DataType = DataType.ToString();
            }
            ));

            saveResult = new AlriVikService().BASE_CustomClass_Save(_ViewModel
                , EnumOperationAction.None);

            base.Save();
        }
        /// <summary>
        /// 保存完成之后
        /// </summary>
        protected override void SaveInvoke()
        {
            if (ProcResultMsg(saveResult))
            {
                // Nothing here resets IsChanged, so it stays true after any successful save.
                IsChanged = true;
                ClearView();
                base.SaveInvoke();
            }
        }
        #endregion

        protected override void AddNew()
        {
            base.AddNew();
        }

        protected override void AddInvoke()
        {
            base.AddInvoke();
        }

        #region Delete

        /// <summary>
        /// 验证删除有效性
        /// </summary>
        /// <returns>有效:true 无效:false</returns>
        protected override bool CheckDelProcess()
        {
            // Blank ID means no saved or loaded record is shown.
            if (txtClassID.Text.Trim() == string.Empty)
            {
                Message("当前没有要删除的信息!", MessageBoxIcon.Exclamation);

                if (txtClassID.Enabled)
                {
                    txtClassID.Focus();
                }

                return false;
            }

            // Message returns the DialogResult the user picked; No cancels the delete.
            if (DialogResult.No == Message("你确信要删除当前分类以及对应的下级分类吗？", MessageBoxIcon.Question))
            {
                return false;
            }

            return base.CheckDelProcess();
        }
        /// <summary>
        /// 执行删除
        /// </summary>
        protected override void Delete()
        {
            // CheckDelProcess has only ruled out blank text, so long.Parse still throws on
            // non-numeric text.
            BASE_CustomClass[] model = new[] { new BASE_CustomClass 
                { OrgID = AlriVik.Client.Utility.Constant.LoginUser.OrgID, ClassID = long.Parse(txtClassID.Text) } };
            deleteResultList = new AlriVikService().BASE_CustomClass_Delete(model);

            base.Delete();
        }
        /// <summary>
        /// 删除完成
        /// </summary>
        protected override void DeleteInvoke()
        {
            // Only the first result is checked, matching the single model sent. A null or empty
            // list skips base.DeleteInvoke with no message.
            if (deleteResultList != null && deleteResultList.Count > 0 &&
                ProcResultMsg(deleteResultList[0]))
            {
                base.DeleteInvoke();
            }
        }
        #endregion

    }
}
