/*
 * Edits the point settings of the logged-in user's organisation. The top part holds the general
 * rule: the amount per point, the enabled flag and the carry-over of the remainder. The grid below
 * lists per-product point values. Each service call stores its result in a field, and the matching
 * Invoke override reads it and checks it with ProcResultMsg before calling the base. _ViewModel is
 * shared by loading, the add and delete buttons and saving, and the grid is bound to its
 * ProductList, so grid edits and removals change that list directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlriVik.Model;
using AlriVik.Client.BaseUI;
using AlriVik.Client.CommonUI;
using AlriVik.RestWrapper;
using YCMIS.Controls;
using DevExpress.XtraGrid.Columns;
using AlriVik.Client.Utility;
using DevExpress.XtraGrid.Views.Base;
using AlriVik.Client.AccessControl;
using AlriVik.Model.Enums;

namespace AlriVik.Client.Points
{
    /// <summary>
    /// 常规积分设置
    /// </summary>
    [UIACModule("其他业务")]
    public partial class FrmCM_PointSettingsEdit : AlriVik.Client.BaseUI.FrmBasicInfo
    {
        public FrmCM_PointSettingsEdit()
        {
            InitializeComponent();

            // Hides the separator, delete, add and cancel toolbar buttons; the settings are loaded
            // by the login OrgID rather than chosen from a list.
            tbtnSeparator1.Visible = false;
            tbtnDelete.Visible = false;
            tbtnAdd.Visible = false;
            tbtnCancel.Visible = false;
        }

        /// <summary>
        /// Stays null until a load returns data, or until Save or btnAdd_Click creates an empty
        /// model.
        /// </summary>
        public CM_PointSettings _ViewModel = null;
        /// <summary>
        /// Each of these result fields is filled by a service call and read only in the matching
        /// Invoke override.
        /// </summary>
        private ResultInfoExt<CM_PointSettings> modelResult = null;
        private ResultInfoExt<CM_PointSettings> saveResult = null;
        private List<ResultInfoExt<CM_PointSettings>> deleteResultList = null;

        private void FrmCM_PointSettingsEdit_Load(object sender, EventArgs e)
        {
        }

        protected override void ViewLoadEvent()
        {
            base.ViewLoadEvent();
        }

        protected override void ClearView()
        {
        }

        protected override void SetViewDefault()
        {
            base.SetViewDefault();
        }

        protected override void GetModelByID()
        {
            // Loads the settings for the login organisation; OrgID.Value throws if the login user
            // has no OrgID.
            this.modelResult = new AlriVikService().CM_PointSettings_GetModel(Constant.LoginUser.OrgID.Value, Constant.LoginUser.UserName, false);
            base.GetModelByID();
        }

        protected override void GetModelByIDInvoke()
        {
            if (ProcResultMsg(this.modelResult))
            {
                // DataExt may be null when the organisation has no settings yet, so the steps
                // below check for null.
                this._ViewModel = this.modelResult.DataExt;

                ControlUtility.BindData(this, _ViewModel);

                if (_ViewModel != null)
                {
                    if (_ViewModel.Amount != null)
                    {
                        // Replaces the text that BindData set with a value rounded to two places;
                        // Math.Round on a decimal rounds midpoints to even, e.g. 10.005 shows as
                        // 10.00 and 10.015 as 10.02.
                        txtAmount.Text = Math.Round(_ViewModel.Amount.Value, 2).ToString();
                    }
                }

                if (_ViewModel != null)
                {
                    this.gridProductInfo.DataSource = _ViewModel.ProductList; 
                }

                GridViewHelper.BestFit(griViewProduct);
                base.GetModelByIDInvoke();
            }
        }

        protected override bool CheckSaveProcess()
        {
            string strErrInfo = string.Empty;

            // Validation runs only while points are enabled, so disabled settings can be saved
            // without an amount or product values.
            if (this.chkIsEnabled.Checked)
            {
                if (!ControlUtility.CheckBaseProc(this, null, ref strErrInfo))
                {
                    this.Message(strErrInfo, MessageBoxIcon.Warning);
                    return false;
                }

                if (_ViewModel != null && _ViewModel.ProductList != null)
                {
                    for (int i = 0; i < _ViewModel.ProductList.Count; i++)
                    {
                        if (_ViewModel.ProductList[i].PointValue== null )
                        {
                            // Maps list index i to its row handle in the view; a negative handle
                            // means the row is not shown in the view, and that row is skipped.
                            int rHandle = griViewProduct.GetRowHandle(i);
                            if (rHandle >= 0)
                            {
                                this.Message("请输入商品对应的积分值！", MessageBoxIcon.Warning);
                                // Moves the focus to the empty point cell so the user lands on the
                                // row that blocked the save.
                                GridViewHelper.FocusGridCell(this.griViewProduct, rHandle, this.colPointValue);
                                return false;
                            }
                        }
                    }
                }
            }

            return base.CheckSaveProcess();
        }

        protected override void Save()
        {
            if (_ViewModel == null)
            {
                // Covers saving when nothing was loaded; OrgID is set on the next line for both
                // new and loaded models.
                _ViewModel = new CM_PointSettings();
            }
            _ViewModel.OrgID = Constant.LoginUser.OrgID;
            // Reading the controls is marshalled to the UI thread through Invoke before the
            // service call.
            this.Invoke(new FrmBase.InvokeHandler(() =>
            {
                ControlUtility.ViewToModel(this, ref _ViewModel);
                try
                {
                    // Text that is not a decimal, including the empty text left after disabling
                    // points, throws here and is saved as a null Amount.
                    _ViewModel.Amount = Convert.ToDecimal(txtAmount.Text);
                }
                catch { _ViewModel.Amount = null; }          
            }));
            // The outcome is checked in SaveInvoke, which calls the base only when ProcResultMsg
            // accepts it.
            saveResult = new AlriVikService().CM_PointSettings_Save(_ViewModel, EnumOperationAction.Save);
            base.Save();
        }

        protected override void SaveInvoke()
        {
            if (ProcResultMsg(this.saveResult))
            {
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

        protected override bool CheckDelProcess()
        {
            if (this.Message("你确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }

            return base.CheckDelProcess();
        }

        protected override void Delete()
        {
            // The record to delete is identified only by the login OrgID.
            CM_PointSettings[] delEntitys = new CM_PointSettings[] 
            { 
                new CM_PointSettings()
                {
                    OrgID = Constant.LoginUser.OrgID
                }
            };
            
            this.deleteResultList = new AlriVikService().CM_PointSettings_Delete(delEntitys);
            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            // Only the first result is checked; a null or empty list means the base is never
            // called.
            if (this.deleteResultList != null && this.deleteResultList.Count > 0 && ProcResultMsg(this.deleteResultList[0]))
            {
                base.DeleteInvoke();
            }
        }

        private void griViewProduct_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }

        private void griViewProduct_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {   
            // Negative handles are not data rows, so they get no sequence number.
            if (e.RowHandle < 0)
            {
                return;
            }

            object entity = griViewProduct.GetRow(e.RowHandle);
            if (e.Column == clmSqNo)
            {
                // Numbers rows from one, e.g. row handle 0 shows "1." and handle 4 shows "5.".
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }


            INFO_Product product = entity as INFO_Product;

        }
 
        private void griViewProduct_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
                
    }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Frm商品选择Only frm = new Frm商品选择Only();
            frm.MultiSelect = true;
            if (frm.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }

            if (frm.Selecteds == null || frm.Selecteds.Count == 0)
            {
                return;
            }

            if (_ViewModel == null)
            {
                _ViewModel = new CM_PointSettings();
                _ViewModel.OrgID = Constant.LoginUser.OrgID;
            }

            if (_ViewModel.ProductList == null) 
            {
                _ViewModel.ProductList = new List<CM_PointProductSettings>();
            }

            int indexFound;
            CM_PointProductSettings newDetail;
            foreach (INFO_Product prod in frm.Selecteds)
            {
                // Products already in the list are matched by ProductID and skipped; e.g. picking
                // A and B when A is listed adds only B.
                indexFound = _ViewModel.ProductList.FindIndex(info => info.ProductID.Equals(prod.ProductID));
                if (indexFound < 0)
                {
                    newDetail = new CM_PointProductSettings();
                    // Copies the product's fields into the new detail; PointValue is then cleared,
                    // so CheckSaveProcess blocks the save until a value is entered while points
                    // are enabled.
                    Constant.ObjectSetValue(prod, newDetail);

                    newDetail.PointValue = null;
                    _ViewModel.ProductList.Add(newDetail);
                }
            }

            // The first add binds the list; later adds only refresh, because the same list object
            // is already the data source.
            if (this.gridProductInfo.DataSource == null)
            {
                this.gridProductInfo.DataSource = _ViewModel.ProductList;
            }
            else
            {
                griViewProduct.RefreshData();
            }

            GridViewHelper.BestFit(griViewProduct);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (_ViewModel == null || _ViewModel.ProductList == null)
            {
                return;
            }

            // The confirmation appears only when at least one row is checked; with none checked,
            // the loop below removes nothing.
            int iChecked = _ViewModel.ProductList.FindIndex(info => info.Checked);
            if (iChecked >= 0)
            {
                if (this.Message("确信要删除表格中勾选的商品积分设置吗？", MessageBoxIcon.Question) == DialogResult.No)
                {
                    return; 
                }
            }

            // Walks backwards so that RemoveAt does not shift the indexes still to be visited.
            for (int i = _ViewModel.ProductList.Count - 1; i >= 0; i--)
            {
                if (_ViewModel.ProductList[i].Checked)
                {
                    _ViewModel.ProductList.RemoveAt(i);
                }
            }

            this.gridProductInfo.DataSource = _ViewModel.ProductList;
            griViewProduct.RefreshData();
        }

        private void chkIsEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking locks and clears the amount, so the next save stores a null Amount.
            this.txtAmount.ReadOnly = !this.chkIsEnabled.Checked;
            if (!this.chkIsEnabled.Checked)
            {
                this.txtAmount.Text = string.Empty;
            }
        }
    }
}
