/*
 * Edits one points-exchange bill, in which a points product is exchanged for a quantity and the
 * points consumed are computed as the product's point value times that quantity. _ViewModel
 * carries the bill between the controls, the report and the AlriVikService calls. Each overridden
 * action (load by ID, save, audit, unaudit, delete) stores its service result in a field, and the
 * matching ...Invoke override reads that field to report the outcome. GenBillModel copies the
 * controls into the model before save and audit. For serial-numbered products, save and audit both
 * require the serial-number count to equal the quantity.
 */
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using YCMIS.Controls;

namespace AlriVik.Client.Points
{
    [AlriVik.Client.AccessControl.UIACModule("其他业务")]
    public partial class FrmCM_PointExchangeEdit : FrmBillEditBase
    {
        /// <summary>
        /// Bill being edited. It is replaced by ClearView and by a successful load, and created on
        /// demand by GenBillModel and btnFind_Click if still null.
        /// </summary>
        public CM_PointExchange _ViewModel;

        /// <summary>
        /// Written by GetModelByID and read by GetModelByIDInvoke.
        /// </summary>
        private ResultInfoExt<CM_PointExchange> modelResult;
        /// <summary>
        /// Shared by save, audit and unaudit: each service call overwrites it, and the matching
        /// Invoke method reads it.
        /// </summary>
        private ResultInfoExt<CM_PointExchange> saveResult;
        /// <summary>
        /// Written by Delete; DeleteInvoke checks only its first element.
        /// </summary>
        private List<ResultInfoExt<CM_PointExchange>> deleteResultList;



        /// <summary>
        ///积分兑换
        /// </summary>
        public FrmCM_PointExchangeEdit()
        {
            // Controls must exist before the handlers below reference Report and the fields.
            InitializeComponent();
            // Report rows are supplied through Report_FetchRecord each time the report asks for
            // records.
            this.Report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
            this.BizType = EnumBizType.积分兑换;
            this.MasterFormType = typeof(FrmCM_PointExchangeList);
        }
        private void FrmCM_PointExchangeEdit_Load(object sender, EventArgs e)
        {
            // The serial-number button is shown only when serial numbers are enabled globally.
            btnSNo.Visible = Constant.AllowSNo;
        }
        /// <summary>
        /// 窗口加载时执行
        /// </summary>
        protected override void ViewLoadEvent()
        {
            // Both lists are bound before base.ViewLoadEvent, so they are already filled when that
            // runs.
            cboWHID.DataSource = DictionaryBind.WareHouseBindList(true);
            cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);

            base.ViewLoadEvent();
        }
        protected override void SetReadOnly(bool readOnly)
        {
            // Passes ControlUtility.Lock the names of the bill-ID box, the product-detail boxes
            // and the point-value box, together with the flag.
            ControlUtility.Lock(this, new string[] { txtExChangeID.Name,
                txtProductID.Name, txtProductName.Name, txtSpec.Name, txtModelNo.Name,
                txtUnit.Name, txtBrand.Name,  txtPointValue.Name }, readOnly);

            // The product picker is switched directly, because it is a plain Button.
            btnFind.Enabled = !readOnly;

            base.SetReadOnly(readOnly);
        }
        /// <summary>
        /// 清空视图
        /// </summary>
        protected override void ClearView()
        {
            // A fresh model is tied to the logged-in user's organisation before any field is
            // filled.
            _ViewModel = new CM_PointExchange();
            _ViewModel.OrgID = Constant.LoginUser.OrgID;

            ControlUtility.ClearUI(this);

            // Handler and warehouse defaults come from the "销售" defaults, matched by display text.
            cboHandler.Text = Constant.GetDefaultValue("销售", "Handler");
            cboWHID.Text = Constant.GetDefaultValue("销售", "WH");


            txtBarChecker.Text = string.Empty;
            txtBarBillMaker.Text = Constant.LoginUser.EmployName;
            txtBarStatus.Text = BillStatus.ToString();
            txtBarModifyTime.Text = string.Empty;


            // Bill date defaults to today with the time part dropped, and is checked so it is not
            // treated as empty.
            dtpBillDate.Value = DateTime.Now.Date;
            dtpBillDate.Checked = true;

            base.ClearView();
        }


        /// <summary>
        /// 设置报表的参数值
        /// </summary>
        public override void SetReport()
        {
            // The report works on curBillInfo, so it is pointed at the current model first.
            curBillInfo = _ViewModel;

            curBillInfo.ClientName = txtClientID.Text;

            Report.ParameterByName("商品编号").Value = _ViewModel.ProductID;
            Report.ParameterByName("商品名称").Value = _ViewModel.ProductName;
            Report.ParameterByName("品牌").Value = _ViewModel.Brand;
            Report.ParameterByName("规格").Value = _ViewModel.Spec;
            Report.ParameterByName("型号").Value = _ViewModel.ModelNo;
            Report.ParameterByName("单位").Value = _ViewModel.Unit;
            // Quantity and points are assigned only when present; a null leaves the parameter's
            // existing value.
            if (_ViewModel.Quantity != null)
            {
                Report.ParameterByName("数量").Value = _ViewModel.Quantity;
            }
            if (_ViewModel.PointValue != null)
            {
                Report.ParameterByName("消耗积分").Value = _ViewModel.PointValue;
            }

            base.SetReport();
        }
        /// <summary>
        /// 绑定报表数据
        /// </summary>
        private void Report_FetchRecord()
        {
            // Passes null as the data, so rows come from whatever GridViewHelper binds for
            // CM_PointExchange.
            GridViewHelper.BindReportData<CM_PointExchange>(Report, null);
        }

        protected override void GetModelByID()
        {
            //用于加载主窗体数据
            modelResult = new AlriVikService().CM_PointExchange_GetModel(Constant.LoginUser.OrgID.Value, (long)ModelID, Constant.LoginUser.UserName, true);
            // ModelID is cast to long, so it must be set before this runs.
            base.GetModelByID();
        }
        protected override void GetModelByIDInvoke()
        {
            // The model is replaced only when the call succeeds and returns data; otherwise the
            // form keeps its current bill.
            if (ProcResultMsg(modelResult))
            {
                if (modelResult.DataExt != null)
                {
                    _ViewModel = modelResult.DataExt;
                    // A null status is read as 0 before the cast to EnumBillStatus.
                    BillStatus = (EnumBillStatus)(_ViewModel.Status ?? 0);
                    BindData();
                }

                base.GetModelByIDInvoke();
            }
        }
        /// <summary>
        /// 将Model绑定到界面上
        /// </summary>
        private void BindData()
        {
            // Detached while binding. Otherwise setting Quantity would rerun CalculatedPoint and
            // overwrite the loaded PointValue with ProdPointValue times quantity, where a missing
            // ProdPointValue counts as 0.
            txtQuantity.TextChanged -= txtQuantity_TextChanged;
            ControlUtility.BindData(this, _ViewModel);
            // Product detail and handler are set by hand after the generic bind.
            txtClientID.SetText(_ViewModel.ClientName);
            txtProductName.Text = _ViewModel.ProductName;
            txtSpec.Text = _ViewModel.Spec;
            txtBrand.Text = _ViewModel.Brand;
            txtModelNo.Text = _ViewModel.ModelNo;
            txtUnit.Text = _ViewModel.Unit;
            cboHandler.SelectedValue = _ViewModel.HandlerID;

            txtBarChecker.Text = _ViewModel.AuditorName;
            txtBarBillMaker.Text = _ViewModel.BillMakerName;
            txtBarStatus.Text = BillStatus.ToString();
            // A missing modify time shows the current time instead of a blank.
            txtBarModifyTime.Text = (_ViewModel.ModifyTime ?? DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
            // Reattached last, so edits made by the user again recalculate the points.
            txtQuantity.TextChanged += txtQuantity_TextChanged;

        }


        /********* 各种处理在此方法下写 开始********/
        /// <summary>
        /// 各种保存前的检查
        /// </summary>
        protected override bool CheckSaveProcess()
        {
            string msg = string.Empty;

            if (!ControlUtility.CheckBaseProc(this, null, ref msg))
            {
                Message(msg, MessageBoxIcon.Warning);
                return false;
            }
            if (_ViewModel.IsSerialNo == true)
            {

                // Splitting an empty string yields one element, so the next line counts an empty
                // or null list as 0. Example: three serial numbers joined by the flag give 3,
                // which passes only if Quantity is 3.
                string[] snList = (_ViewModel.SerialNoList ?? string.Empty).Split(Constant.SerialNo_Flag.ToCharArray());
                int SerialNoQuantity = string.IsNullOrEmpty(_ViewModel.SerialNoList) ? 0 : snList.Length;
                // A null Quantity counts as 0, so a serial product with no serial numbers and no
                // quantity passes this check.
                if (SerialNoQuantity != (_ViewModel.Quantity ?? 0))
                {
                    if (txtQuantity.Enabled)
                    {
                        txtQuantity.Focus();
                    }
                    MessageThread(this, "该商品序列号个数和数量不符！", MessageBoxIcon.Warning);
                    return false;
                }
            }



            return base.CheckSaveProcess();
        }
        /// <summary>
        /// 生成单据Model
        /// </summary>
        private void GenBillModel()
        {
            if (_ViewModel == null)
            {
                _ViewModel = new CM_PointExchange();
                _ViewModel.OrgID = Constant.LoginUser.OrgID;
            }
            _ViewModel.User = Constant.LoginUser.UserName;
            _ViewModel.BizType = (int)this.BizType;
            // Invoke runs the control reads on the thread that owns the form, whatever thread
            // calls GenBillModel.
            this.Invoke(new InvokeHandler(delegate
            {
                ControlUtility.ViewToModel(this, ref _ViewModel);
                if (string.IsNullOrEmpty(txtExChangeID.Text.Trim()))
                {
                    // An empty bill number is sent as -1.
                    _ViewModel.ExChangeID = -1;
                }
                // Handler is stored as the selected key joined with the shown name.
                _ViewModel.Handler = Constant.JoinEmployeeStr(cboHandler.SelectedValue, cboHandler.Text);

                _ViewModel.Status = (int)BillStatus;
                _ViewModel.BillMaker = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
                _ViewModel.Disabled = false;
            }));
        }
        protected override bool Save()
        {
            GenBillModel();
            saveResult = new AlriVikService().CM_PointExchange_Save(_ViewModel, EnumOperationAction.Save);
            // Proceeds to base.Save only when a result came back with ID 0; a null result or any
            // other ID returns false.
            if (saveResult != null)
            {
                if (saveResult.ID == 0)
                {
                    return base.Save();
                }
            }
            return false;

        }
        protected override void SaveInvoke()
        {
            if (ProcResultMsg(saveResult))
            {
                // The bill ID returned by the server becomes ModelID, so later loads use the saved
                // bill.
                ModelID = saveResult.DataExt.BillID.Value;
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
        protected override bool AuditCheckProcess()
        {
            // A bill without an ExChangeID cannot be audited.
            if (_ViewModel == null || !_ViewModel.ExChangeID.HasValue)
            {
                MessageThread(this, "没保存的单据是不能被审核的!", MessageBoxIcon.Warning);
                return false;
            }


            // Audit repeats the save checks, including the serial-number count.
            if (!CheckSaveProcess())
            {
                return false;
            }



            return base.AuditCheckProcess();
        }
        protected override bool Audit()
        {
            // The model is rebuilt from the controls first, so unsaved edits are sent with the
            // audit.
            GenBillModel();
            _ViewModel.Auditor = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
            _ViewModel.Modifier = Constant.LoginUser.UserName;


            saveResult = new AlriVikService().CM_PointExchange_Save(_ViewModel, EnumOperationAction.Check);



            // The outcome of the Check call is reported in AuditInvoke, not here.
            return base.Audit();
        }
        protected override void AuditInvoke()
        {
            if (ProcResultMsg(saveResult, "--- 审核未完成 ---"))
            {
                base.AuditInvoke();
            }
        }
        protected override bool UnAuditCheckProcess()
        {
            // Unaudit needs a bill that has an ExChangeID and asks the user to confirm.
            if (_ViewModel == null || !_ViewModel.ExChangeID.HasValue)
            {
                MessageThread(this, "当前没有要反审核的单据信息!", MessageBoxIcon.Warning);
                return false;
            }
            if (MessageThread(this, "你确信要反审核吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }

            return base.UnAuditCheckProcess();
        }
        protected override bool UnAudit()
        {
            // Unlike Audit, the model is not rebuilt from the controls; only modifier and business
            // type are set.
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            _ViewModel.BizType = (int)this.BizType;
            saveResult = new AlriVikService().CM_PointExchange_Save(_ViewModel, EnumOperationAction.UnCheck);

            return base.UnAudit();
        }
        protected override void UnAuditInvoke()
        {
            if (ProcResultMsg(saveResult, "--- 反审核未完成 ---"))
            {

                base.UnAuditInvoke();
            }
        }
        /// <summary>
        /// 进行删除前的检查
        /// </summary>
        protected override bool CheckDelProcess()
        {
            // Delete works from the shown bill number; this guard keeps long.Parse in Delete from
            // receiving an empty string.
            if (txtExChangeID.Text.Trim() == string.Empty)
            {
                Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
                if (txtExChangeID.Enabled)
                {
                    txtExChangeID.Focus();
                }
                return false;
            }

            if (Message("你确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No)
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
            // Only the organisation and bill number are sent to identify the bill to delete.
            CM_PointExchange[] deleteModelList = new CM_PointExchange[]{ new CM_PointExchange(){
            OrgID=Constant.LoginUser.OrgID,
            ExChangeID= long.Parse(txtExChangeID.Text.Trim()),
            }};

            deleteResultList = new AlriVikService().CM_PointExchange_Delete(deleteModelList);

            base.Delete();
        }
        /// <summary>
        /// 删除调用完成后执行
        /// </summary>
        protected override void DeleteInvoke()
        {
            // A null or empty result list skips base.DeleteInvoke without a message.
            if (deleteResultList != null && deleteResultList.Count > 0)
            {
                if (ProcResultMsg(deleteResultList[0]))
                {
                    base.DeleteInvoke();
                }
            }
        }


        #region  各种选择数据的

        /// <summary>
        /// 选择商品
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            CommonUI.Frm商品选择Only f = new CommonUI.Frm商品选择Only();
            f.MultiSelect = false;
            // The picker is limited to a single product, and IsOnlyPoint is set on it.
            f.IsOnlyPoint = true;
            if (f.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }

            if (f.Selecteds == null || f.Selecteds.Count == 0)
            {
                return;
            }

            txtProductID.Text = f.Selecteds[0].ProductID;
            txtProductName.Text = f.Selecteds[0].ProductName;
            txtSpec.Text = f.Selecteds[0].Spec;
            txtBrand.Text = f.Selecteds[0].Brand;
            txtModelNo.Text = f.Selecteds[0].ModelNo;
            txtUnit.Text = f.Selecteds[0].Unit;
            txtMemo.Text = string.Empty;
            // A model is created here when none exists yet, so the point values below have
            // somewhere to go.
            if (_ViewModel == null)
            {
                _ViewModel = new CM_PointExchange();
                _ViewModel.OrgID = Constant.LoginUser.OrgID;
            }

            // A product without a point value counts as 0 points per unit.
            _ViewModel.ProdPointValue = f.Selecteds[0].PointValue ?? 0;
            _ViewModel.ProductID = f.Selecteds[0].ProductID;
            _ViewModel.IsSerialNo = f.Selecteds[0].IsSerialNo;
            // Filling an empty quantity with 1 raises TextChanged. The explicit call below covers
            // the case where a quantity was already entered and no event fires.
            if (string.IsNullOrEmpty(txtQuantity.Text))
            {
                txtQuantity.Text = "1";
            }
            CalculatedPoint();
        }

        private void CalculatedPoint()
        {
            decimal quantity = 0;
            // Text that does not parse leaves quantity at 0, so points become 0. Example: a point
            // value of 50 and quantity "3" give 150; "abc" gives 0.
            decimal.TryParse(txtQuantity.Text, out quantity);
            _ViewModel.PointValue = (_ViewModel.ProdPointValue ?? 0) * quantity;
            txtPointValue.Text = _ViewModel.PointValue.ToString();
        }

        private void txtQuantity_TextChanged(object sender, EventArgs e)
        {
            CalculatedPoint();
        }
        #endregion



        private void btnSNo_Click(object sender, EventArgs e)
        {
            // Serial numbers need a chosen product that is marked as serial-numbered.
            if (_ViewModel == null || string.IsNullOrEmpty(_ViewModel.ProductID))
            {
                MessageThread(this, "请指定要兑换的商品!", MessageBoxIcon.Warning);
                if (btnSNo.Enabled && btnSNo.Visible)
                {
                    btnSNo.Focus();
                }
                return;
            }
            if (_ViewModel.IsSerialNo != true)
            {
                MessageThread(this, "该商品不支持序列号，不需要指定序列号!", MessageBoxIcon.Warning);
                return;
            }

            CommonUI.Frm商品串号 frm = new CommonUI.Frm商品串号();
            // The dialog starts from the current list, so earlier entries are kept for editing.
            frm.SerialNoList = _ViewModel.SerialNoList ?? string.Empty;
            if (frm.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }

            _ViewModel.SerialNoList = frm.SerialNoList;
            _ViewModel.Quantity = frm.SerialNoQuantity;
            // Setting the text raises TextChanged, which recomputes the points from the new count.
            txtQuantity.Text = frm.SerialNoQuantity.ToString();
        }


        /// <summary>
        /// handler
        /// </summary>
        private void lblHandler_Click(object sender, EventArgs e)
        {
            BasicData.FrmINFO_EmployeeList frm = new BasicData.FrmINFO_EmployeeList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);

            if (frm.IsChanged)
            {
                // The current selection is saved before rebinding and restored afterwards, so
                // refreshing the list after edits keeps the chosen handler.
                object isbn = cboHandler.SelectedValue;
                cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
                cboHandler.SelectedValue = isbn;
            }
        }

        private void lblWHID_Click(object sender, EventArgs e)
        {
            BasicData.FrmINFO_WareHouseList frm = new BasicData.FrmINFO_WareHouseList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);

            if (frm.IsChanged)
            {
                // Same save-and-restore as for the handler list, applied to the warehouse list.
                object isbn = cboWHID.SelectedValue;
                cboWHID.DataSource = DictionaryBind.WareHouseBindList(true);
                cboWHID.SelectedValue = isbn;
            }
        }
        /********* 各种处理在此方法下写 结束********/

    }

}
