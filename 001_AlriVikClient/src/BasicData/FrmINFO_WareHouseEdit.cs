/*
 * Edits one warehouse record: it loads, saves and deletes it through AlriVikService and ticks the
 * warehouse's categories in a category tree. Each operation is split across hook pairs from
 * FrmBasicInfo. The plain method calls the service and keeps the result in a field, and its Invoke
 * counterpart reads that field and updates the form. GetModelByID must run before
 * GetModelByIDInvoke, Save before SaveInvoke, and Delete before DeleteInvoke. Before a new record
 * is saved, CheckSaveProcess asks whether a warehouse with the same name already exists.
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
    [UIACModule("基本资料")]
    public partial class FrmINFO_WareHouseEdit : FrmBasicInfo
    {
        /// <summary>
        /// Holds the model last loaded by GetModelByIDInvoke, or the model built by Save; it is
        /// null when the service returned no data.
        /// </summary>
        public INFO_WareHouse _ViewModel;
        private ResultInfoExt<INFO_WareHouse> modelResult;
        private ResultInfoExt<INFO_WareHouse> saveResult;
        private List<ResultInfoExt<INFO_WareHouse>> deleteResultList;
        /// <summary>
        /// A one-element array because WaitHandle.WaitAll takes an array; CheckSaveProcess replaces
        /// the event on each call.
        /// </summary>
        private System.Threading.AutoResetEvent[] myResetEvent = new System.Threading.AutoResetEvent[1];


        public FrmINFO_WareHouseEdit()
        {
            InitializeComponent();
        }

        private void FrmINFO_WareHouseEdit_Load(object sender, EventArgs e)
        {
        }

      

        protected override void ViewLoadEvent()
        {
          
            // The tree type is set here, before RefreshData, so the tree loads warehouse
            // categories and not the default type from the designer.
            ctrlCustomClass1.DataType = EnumCustomClassType.WareHouse;
            ctrlCustomClass1.RefreshData();
            base.ViewLoadEvent();
        }


        protected override void SetViewDefault()
        {
            
            // Clears ticks left over from the previous record.
            ctrlCustomClass1.ClearChecked();
            base.SetViewDefault();
        }

        protected override void GetModelByID()
        {
            modelResult = new AlriVikService().INFO_WareHouse_GetModel(Constant.LoginUser.OrgID.Value,ModelID.ToString(),Constant.LoginUser.UserName,true);
            base.GetModelByID();
        }

        protected override void GetModelByIDInvoke()
        {
            // Nothing is bound if ProcResultMsg rejects the result, so the form keeps its previous
            // contents.
            if (ProcResultMsg(modelResult))
            {
                _ViewModel = modelResult.DataExt;
                ControlUtility.BindData(this, _ViewModel);
                if (_ViewModel!=null &&_ViewModel.CustomClass !=null)
                {
                    List<string> lstID=new List<string>();
                    foreach (INFO_WareHouse_Class c in _ViewModel.CustomClass)
                    {
                        // Class IDs are turned into strings to match the tree's string node IDs;
                        // Save parses them back with long.Parse.
                        lstID.Add(c.ClassID.ToString());
                    }
                    ctrlCustomClass1.CheckedNodes(lstID.ToArray());
                }
                lblBarModifier.Text = _ViewModel == null ? Constant.LoginUser.UserName : _ViewModel.Modifier;
                // Falls back to the current time when there is no model or ModifyTime is null, for
                // example "2024-01-05 09:30:00" in this format.
                lblBarModifyTime.Text = ((_ViewModel == null ? null : _ViewModel.ModifyTime) ?? DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
                base.GetModelByIDInvoke();
            }
        }

        protected override bool CheckSaveProcess()
        {
            string strMsg=string.Empty;
            if (!ControlUtility.CheckBaseProc(this, null, ref strMsg))
            {
                Message(strMsg, MessageBoxIcon.Exclamation);
                return false;
            }
           
            // The duplicate lookup runs on a new thread, and WaitAll blocks the calling thread
            // until the thread signals.
            myResetEvent[0] = new System.Threading.AutoResetEvent(false);
            var isExist = false;
            var task=new System.Threading.Thread(() =>
            {
                // An empty WHID means a new record, because the ID is generated by the system, so
                // only new records are checked for a duplicate name.
                if (string.IsNullOrEmpty(txtWHID.Text))
                {
                    isExist = IsExistRole(txtWHName.Text);
                }

                myResetEvent[0].Set();
            });
            task.Start();
            System.Threading.WaitHandle.WaitAll(myResetEvent);
            // A duplicate only stops the save if the user answers No; otherwise the base checks
            // continue.
            if (isExist == true && MessageThread (this,"已经存在相同名字的仓库，是否继续保存？", MessageBoxIcon.Question) == DialogResult.No)
            {
                if (txtWHName.Enabled)
                {
                    txtWHName.Focus();
                } 
               
                return false;
            }

            return base.CheckSaveProcess();
        }

        protected override void Save()
        {
            _ViewModel = new INFO_WareHouse();
            _ViewModel.OrgID = Constant.LoginUser.OrgID;
            _ViewModel.User =Constant.LoginUser.UserName;
            Invoke (new InvokeHandler  (()=> {
                ControlUtility.ViewToModel(this, ref   _ViewModel);
                // Starts with an empty list, so a save with nothing ticked sends no categories.
                _ViewModel.CustomClass=new List<INFO_WareHouse_Class>();
                if (ctrlCustomClass1.CheckedNodeInfo!=null)
                {
                    foreach (NodeInfo n in ctrlCustomClass1.CheckedNodeInfo)
                    {
                        _ViewModel.CustomClass.Add(new INFO_WareHouse_Class()
                        {
                            OrgID = _ViewModel.OrgID,
                            WHID = _ViewModel.WHID,
                            ClassID = long.Parse  (n.ID),
                            User = _ViewModel.User
                        });
                    }
                }
               
            }));
            saveResult = new AlriVikService().INFO_WareHouse_Save(_ViewModel, EnumOperationAction.Add);
            base.Save();
        }

        protected override void SaveInvoke()
        {
            if (ProcResultMsg(saveResult))
            {
                // The form is cleared only after a successful save.
                ClearView();
                base.SaveInvoke();
            }
        }

        /// <summary>
        /// 检查是否存在相同的仓库（WHName）
        /// </summary>
        /// <param name="WHName">仓库名</param>
        private bool IsExistRole(string WHName)
        {
            var fi=new FilterInfo();
            fi.OrgID = Constant.LoginUser.OrgID;
            fi.UserName = Constant.LoginUser.UserName;
            fi.Paras=new List<FilterPara>();
            fi.Paras.Add(new FilterPara()
            {
                ParaName = txtWHName.DataField,
                Column = txtWHName.DataField,
                Oper = EnumFilterOper.Equal,
                Value = WHName,
                OrderNo = 1
            });
            var r=new AlriVikService().INFO_WareHouse_GetModelList(fi);
            // A null response or a null list counts as "no duplicate", so a failed lookup never
            // blocks the save.
            return r != null && r.DataExt != null && r.DataExt.Count > 0;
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
            // An empty WHID means no saved record is loaded, so there is nothing to delete.
            if (txtWHID.Text.Trim() == String.Empty)
            {
                Message("当前没有要删除的信息!", MessageBoxIcon.Exclamation);
                if (txtWHID.Enabled)
                {
                    txtWHID.Focus();
                }   
                return false;
            }
            if (Message("你确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }
            return base.CheckDelProcess();
        }

        protected override void Delete()
        {
            // The service takes an array, but only one warehouse, identified by OrgID and WHID, is
            // sent.
            INFO_WareHouse[] d = new INFO_WareHouse[]
            {
                new INFO_WareHouse()
                {
                     OrgID = Constant.LoginUser.OrgID,
                    WHID = txtWHID.Text.Trim()
                }
            };
            deleteResultList = new AlriVikService().INFO_WareHouse_Delete(d);
            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            // Only the first result is checked; a null or empty list skips base.DeleteInvoke.
            if (deleteResultList != null && deleteResultList.Count> 0 && ProcResultMsg(deleteResultList[0]))
            {
                base.DeleteInvoke();
            }
        }
    }
}
