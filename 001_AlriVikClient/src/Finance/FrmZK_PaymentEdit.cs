/*
 * Implements the edit window for a sales receipt bill, with header fields, an amount summary and
 * one of two detail grids chosen by the chkBalanceDetail checkbox. Loading, saving, auditing,
 * reversing the audit and deleting each go through the base bill form: each step stores its
 * service reply in modelResult, saveResult or deleteResultList, and the matching Invoke method
 * reads that reply back. The detail controls report their totals through CellValueChanged, which
 * fills the settlement and discount boxes and recomputes the remaining amount as paid minus
 * (settlement minus discount). GenBillModel reads the form into _ViewModel before each save or
 * audit and keeps only the detail list of the mode that is active.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.RestWrapper;
using YCMIS.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using AlriVik.Client.Finance.UserCtrls;
using AlriVik.Model.Reports;
using log4net;

namespace AlriVik.Client.Finance
{
    /// <summary>
    /// 销售收款单编辑窗体类
    /// </summary>
    [UIACModule("财务管理")]
	public class FrmZK_PaymentEdit : FrmBillEditBase
	{
        /// <summary>
        /// Designer container; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        Label lblPaymentID;
        YCTextBox txtPaymentID;
        Label lblBillCode;
        YCTextBox txtBillCode;
        Label lblAccountID;
        YCComboBox cboAccountID;
        Label lblBalanceAmount;
        Label lblPreAmount;
        YCTextBox txtPreAmount;
        Label lblBillDate;
        YCDateTimePicker dtpBillDate;
        Label lblHandler;
        YCComboBox cboHandler;
        Label lblNote;
        YCTextBox txtNote;
        Button btnDelDetail;
        Button btnExportDetail;
        protected Label lblPaymentType;
        protected Label lblPaidAmount;
        protected YCTextBox txtPaidAmount;
        protected YCTextBox txtBalanceAmount;
        private GroupBox groupBox1;
        /// <summary>
        /// 往来客户控件
        /// </summary>
        protected Label lblClientID;
        protected UserControls.ctrlClientSelector txtClientID;
        /// <summary>
        /// 收款方式
        /// </summary>
        protected YCComboBox cboPaymentType;
        protected YCTextBox txtReduceAmount;
        private Label label1;
        /// <summary>
        /// Detail grid used when chkBalanceDetail is unchecked; its rows go to _ViewModel.Details
        /// and also feed the printed report.
        /// </summary>
        private ctrlPaymentDetails ctrlPaymentDetails1;
        /// <summary>
        /// Detail grid used when chkBalanceDetail is checked; its rows go to
        /// _ViewModel.BillDetails, and it has a serial number column that chkShowSNo toggles.
        /// </summary>
        private ctrlPaymentBillDetail ctrlPaymentBillDetail1;
        /// <summary>
        /// Chooses which of the two detail grids is shown, validated, exported, edited and saved;
        /// the other grid's list is dropped from the model on save.
        /// </summary>
        private CheckBox chkBalanceDetail;
        private CheckBox chkShowSNo;
        private Label label2;
        private Label lblReturnDays;
        /// <summary>
        /// Number of days back from today used to load a client's open items, with a designer
        /// default of "30".
        /// </summary>
        private TextBox txtDays;
        private Label label3;

        /// <summary>
        /// 销售收款单模型
        /// </summary>
        public ZK_Payment _ViewModel = null;
        /// <summary>
        /// 单据模型
        /// </summary>
        private ResultInfoExt<ZK_Payment> modelResult = null;
        /// <summary>
        /// 返回结果对象
        /// </summary>
        private ResultInfoExt<ZK_Payment> saveResult = null;
        /// <summary>
        /// 批量删除处理结果集
        /// </summary>
        private List<ResultInfoExt<ZK_Payment>> deleteResultList = null;

        #region 公共方法
        /// <summary>
        /// 销售收款单编辑窗体构造函数
        /// </summary>
		public FrmZK_PaymentEdit()
		{
            //初始化界面组件
			InitializeComponent();
			// Each time the report asks for records, Report_FetchRecord supplies the detail rows
			// of the current model.
			this.Report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
            // The purchase payment editor derives from this form and sets its own type after this.
            this.BizType = Model.Enums.EnumBizType.销售收款;
            // The form type given to the base class as this editor's master list.
            this.MasterFormType = typeof(FrmZK_PaymentList);
		}
        #endregion

        #region 事件处理
        /// <summary>
        /// 窗体正在加载
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数对象</param>
        private void FrmZK_PaymentEdit_Load(object sender, EventArgs e)
        {
            //设置业务类型
            ctrlPaymentDetails1.BizType = this.BizType;
            // Both detail controls get the same business type before any data is loaded into them.
            ctrlPaymentBillDetail1.BizType = this.BizType;
            // Per-bill detail settlement is offered only for the sales receipt type, so any other
            // BizType keeps the hidden checkbox unchecked and uses only ctrlPaymentDetails1.
            chkBalanceDetail.Visible = ((this.BizType == Model.Enums.EnumBizType.销售收款));
            // The serial number option appears only when bill-detail mode is both offered and
            // currently checked.
            chkShowSNo.Visible = chkBalanceDetail.Visible && chkBalanceDetail.Checked;
            ctrlPaymentBillDetail1.Visible = false;
            ctrlPaymentDetails1.Visible = true;
        }
        /// <summary>
        /// 绑定视图对象
        /// </summary>
        protected override void ViewLoadEvent()
        {
            // The three combo data sources are set here, before the base view load runs.
            cboAccountID.DataSource = DictionaryBind.BankAccountBindList(true);//支持回显启用禁用的关联数据
            cboPaymentType.DataSource = DictionaryBind.PaymentTypeBindList(true);//支持回显启用禁用的关联数据
            cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
            base.ViewLoadEvent();
        }

        /// <summary>
        /// 设置视图对象
        /// </summary>
        /// <param name="readOnly">锁定标志</param>
        protected override void SetReadOnly(bool readOnly)
        {
            // Calls ControlUtility.Lock with the form, the names of the ID, remaining, settlement
            // and discount boxes, and the readOnly flag.
            ControlUtility.Lock(this, new string[] { 
                                this.txtPaymentID.Name,
                                this.txtPreAmount.Name,
                                this.txtBalanceAmount.Name,
                                this.txtReduceAmount.Name
                            }, readOnly);
            // Each detail grid is locked together with the form, and the named columns are passed
            // to GridViewHelper along with the flag.
            GridViewHelper.ReadOnly(ctrlPaymentDetails1.Grid, readOnly, "colUnpayment");
            GridViewHelper.ReadOnly(ctrlPaymentBillDetail1.Grid, readOnly, "colUnBalanceAmount", "colSerialNoList", "colItemQuantity");
            // Deleting rows and switching the detail mode follow the lock, so the mode of a locked
            // bill cannot be changed.
            this.btnDelDetail.Enabled = !readOnly;
            this.chkBalanceDetail.Enabled = !readOnly;
            base.SetReadOnly(readOnly);
        }
        /// <summary>
        /// 清空视图对象
        /// </summary>
        protected override void ClearView()
        {
            ControlUtility.ClearUI(this, null);
            // A new bill starts with the finance defaults for account and payment type, and with
            // the logged-in employee as handler.
            cboAccountID.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Finance, EnumDefaultSettingsItem.AccountID);
            cboHandler.SelectedValue = Constant.LoginUser.EmployID;
            cboPaymentType.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Finance, EnumDefaultSettingsItem.PaymentType);
            // Both grids get fresh empty lists rather than null, so totals and checks start from
            // zero rows.
            ctrlPaymentDetails1.GridList = new List<ZK_PaymentDetail>();
            ctrlPaymentBillDetail1.GridList = new List<ZK_PaymentBillDetail>();
            txtBarChecker.Text = string.Empty;
            txtBarBillMaker.Text = Constant.LoginUser.EmployName;
            txtBarStatus.Text = BillStatus.ToString();
            txtBarModifyTime.Text = string.Empty;
            // The picker has ShowCheckBox enabled, so it is both set to today's date and checked,
            // which gives a new bill a date value.
            dtpBillDate.Value = DateTime.Now.Date;
            dtpBillDate.Checked = true;
            txtBalanceAmount.Text = string.Empty;
            txtReduceAmount.Text = string.Empty;
            txtPreAmount.Text = string.Empty;
            base.ClearView();
        }

        /// <summary>
        /// 设置单据报表的内容
        /// </summary>
        public override void SetReport()
        {
            // curBillInfo refers to the same object as _ViewModel, so the ClientName written next
            // also changes the view model.
            this.curBillInfo = _ViewModel;//指定当前打印的单据数据
            this.curBillInfo.ClientName = this.txtClientID.Text;//设置往来客户
            //出纳账户
            Report.ParameterByName("现金银行").Value = this._ViewModel.AccountName;
            // The three amounts are nullable, and each report parameter is written only when its
            // value exists.
            if (_ViewModel.PaidAmount != null)
            {
                //收款金额
                Report.ParameterByName("收款金额").Value = this._ViewModel.PaidAmount;
            }
            if (_ViewModel.PreAmount != null)
            {
                //预收金额
                Report.ParameterByName("预收金额").Value = this._ViewModel.PreAmount;
            }
            if (_ViewModel.BalanceAmount != null)
            {
                //结算金额
                Report.ParameterByName("结算金额").Value = this._ViewModel.BalanceAmount;
            }
            base.SetReport();
        }

        /// <summary>
        /// 绑定报表数据
        /// </summary>
        private void Report_FetchRecord()
        {
            // Only the Details list is bound as report rows.
            GridViewHelper.BindReportData<ZK_PaymentDetail>(Report, this._ViewModel.Details);
        }
        /// <summary>
        /// 依据关键ID获取数据模型
        /// </summary>
        protected override void GetModelByID()
        {
            // ModelID is cast to long for the service call, and the reply is kept in modelResult
            // for GetModelByIDInvoke.
            modelResult = new AlriVikService().ZK_Payment_GetModel(Constant.LoginUser.OrgID.Value, (long)ModelID, Constant.LoginUser.UserName, true);
            base.GetModelByID();
        }
        /// <summary>
        /// 获取模型对象后调用的方法
        /// </summary>
        protected override void GetModelByIDInvoke()
        {
            // When ProcResultMsg returns false, neither the binding nor the base callback runs.
            if (ProcResultMsg(modelResult))
            {
                // A successful reply with no data still reaches the base callback but leaves the
                // view unchanged.
                if (modelResult.DataExt != null)
                {
                    _ViewModel = (ZK_Payment)modelResult.DataExt;
                    // A null Status becomes 0 before it is cast to the bill status enum.
                    BillStatus = (Model.Enums.EnumBillStatus)(_ViewModel.Status ?? 0);
                    BindData();
                }
                base.GetModelByIDInvoke();
            }
        }
        /// <summary>
        /// 数据绑定
        /// </summary>
        private void BindData()
        {
            // Generic binding fills controls by DataField, and the lines after it override fields
            // that need rounding or formatting.
            ControlUtility.BindData(this, this._ViewModel);
            this.txtClientID.SetText(this._ViewModel.ClientName);
            // Amounts are rounded to two places for display, with null shown as 0; for example
            // 123.456 appears as "123.46".
            txtBalanceAmount.Text = Math.Round(this._ViewModel.BalanceAmount ?? 0, 2).ToString();
            txtReduceAmount.Text = Math.Round(this._ViewModel.ReduceAmount ?? 0, 2).ToString();
            txtPaidAmount.Text = Math.Round(this._ViewModel.PaidAmount ?? 0, 2).ToString();
            txtPreAmount.Text = Math.Round(this._ViewModel.PreAmount ?? 0, 2).ToString();
            cboHandler.SelectedValue = this._ViewModel.HandlerID;
            txtBarChecker.Text = this._ViewModel.AuditorName;
            txtBarBillMaker.Text = this._ViewModel.BillMakerName;
            txtBarStatus.Text = BillStatus.ToString();
            // With no ModifyTime, the current time is shown instead.
            txtBarModifyTime.Text = (this._ViewModel.ModifyTime ?? DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");

            // Setting Checked raises chkBalanceDetail_CheckedChanged, which swaps the visible grid
            // to match the loaded detail type.
            chkBalanceDetail.Checked = (this._ViewModel.BillDetails != null && this._ViewModel.BillDetails.Count > 0);
            ctrlPaymentDetails1.BalanceAmount = this._ViewModel.BalanceAmount;
            ctrlPaymentDetails1.ReduceAmount = this._ViewModel.ReduceAmount;
            ctrlPaymentBillDetail1.BalanceAmount = this._ViewModel.BalanceAmount;
            ctrlPaymentBillDetail1.ReduceAmount = this._ViewModel.ReduceAmount;
            // Both lists are assigned, and one of them may be null depending on which mode the
            // bill was saved in.
            ctrlPaymentDetails1.GridList = this._ViewModel.Details;
            ctrlPaymentBillDetail1.GridList = this._ViewModel.BillDetails;
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshData(ZK_Payment model)
        {
            // ClearView runs first so defaults and empty grids are in place before the passed
            // model's client and details are applied.
            ClearView();
            this._ViewModel = model;
            this.txtClientID.SetValue(this._ViewModel.ClientID);
            this.txtClientID.SetText(this._ViewModel.ClientName);
            // Only the list for the mode implied by the model is loaded; the other grid keeps the
            // empty list that ClearView gave it.
            if (this._ViewModel.BillDetails != null && this._ViewModel.BillDetails.Count > 0)
            {
                chkBalanceDetail.Checked = true;
                ctrlPaymentBillDetail1.GridList = this._ViewModel.BillDetails;
            }
            else
            {
                chkBalanceDetail.Checked = false;
                ctrlPaymentDetails1.GridList = this._ViewModel.Details;
            }
            //调用基类方法
            base.RefreshData();
        }
        /// <summary>
        /// 检查保存操作
        /// </summary>
        /// <returns>false 检查不通过及流程干预 true 通过</returns>
        protected override bool CheckSaveProcess()
        {
            string err = string.Empty;
            //检查基本流程
            if (!YCMIS.Controls.ControlUtility.CheckBaseProc(this, null, ref err))
            {
                Message(err, MessageBoxIcon.Warning);
                return false;
            }

            // Detail validation goes to the control of the active mode and receives the current
            // BillActionType.
            if (!CheckDetailProcess())
            {
                return false;
            }

            decimal preAmount = 0;
            // TryParse leaves 0 when the box is empty or cannot be read, so an empty remaining
            // amount passes this check.
            decimal.TryParse(txtPreAmount.Text, out preAmount);
            if (preAmount < 0)
            {
                // A negative remainder, meaning settlement minus discount exceeds the amount paid,
                // needs an explicit Yes to continue.
                string msg = string.Format("系统不建议保存负数的结余金额：{0:C2}{1}是否继续操作？{1}[账款明细变动报表] 可查看相关账款数据!", preAmount, Environment.NewLine);
                if (MessageThread(this, msg, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                {
                    if (txtPreAmount.Enabled)
                    {
                        txtPreAmount.Focus();
                    }
                    return false;
                }
            }


            // The header settlement must equal the total of the active grid; for example a grid
            // total of 800 against a box showing "800.00" parses to 800 and passes.
            decimal amount = !chkBalanceDetail.Checked ? (ctrlPaymentDetails1.BalanceAmount ?? 0) : (ctrlPaymentBillDetail1.BalanceAmount ?? 0);
            decimal subAmount = 0;
            decimal.TryParse(txtBalanceAmount.Text, out subAmount);
            if (subAmount != amount)
            {
                MessageThread(this, "[结算金额]必须和明细数据的[本次结算金额]合计相等！", MessageBoxIcon.Warning);
                if (txtBalanceAmount.Enabled)
                {
                    txtBalanceAmount.Focus();
                }
                return false;
            }
            return base.CheckSaveProcess();
        }

        /// <summary>
        /// Returns the result of CheckDetailProcess from whichever detail control matches the
        /// checkbox.
        /// </summary>
        private bool CheckDetailProcess()
        {
            bool result = true;
            if (chkBalanceDetail.Checked)
            {
                result = ctrlPaymentBillDetail1.CheckDetailProcess(BillActionType);
            }
            else
            {
                result = ctrlPaymentDetails1.CheckDetailProcess(BillActionType);
            }
            if (!result)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取单据数据模型
        /// </summary>
        private void GenBillModel()
        { 
            // PostEditor commits any cell still being edited into the grid's data before GridList
            // is read; Invoke runs it on the form's UI thread.
            this.Invoke(new InvokeHandler(() =>
            {
                ctrlPaymentBillDetail1.Grid.PostEditor();
                ctrlPaymentDetails1.Grid.PostEditor();//主表与明细表绑定表格的后期编辑器
            }));
            //重新绑定模型数据
            if (this._ViewModel == null)
            {
                this._ViewModel = new ZK_Payment();
                this._ViewModel.OrgID = Constant.LoginUser.OrgID;
            }
            this._ViewModel.BizType = (int)BizType;
            this._ViewModel.User = Constant.LoginUser.UserName;
            // Both lists are cleared and then only the active mode's list is attached, so a bill
            // is sent with one kind of detail.
            _ViewModel.BillDetails = null;
            _ViewModel.Details = null;
            if (chkBalanceDetail.Checked)
            {
                _ViewModel.BillDetails = ctrlPaymentBillDetail1.GridList;
            }
            else
            {
                _ViewModel.Details = ctrlPaymentDetails1.GridList;
            }
            this.Invoke(new InvokeHandler(() =>
            {
                // The form's values are copied into the model on the UI thread, after the detail
                // lists were attached.
                ControlUtility.ViewToModel<ZK_Payment>(this, ref _ViewModel);
                if (string.IsNullOrEmpty(txtPaymentID.Text.Trim()))
                {
                    // An empty ID box gives PaymentID -1 in place of the value the view-to-model
                    // copy produced.
                    this._ViewModel.PaymentID = -1;
                }
                // Handler and BillMaker are joined from employee ID and name by
                // Constant.JoinEmployeeStr instead of being taken from the combo value alone.
                this._ViewModel.Handler = Constant.JoinEmployeeStr(cboHandler.SelectedValue, this.cboHandler.Text);
                this._ViewModel.Status = (int)BillStatus;
                this._ViewModel.BillMaker = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
                this._ViewModel.Disabled = false;
            }));
        }

        /// <summary>
        /// 执行保存操作
        /// </summary>
        /// <returns>false 检查不通过及流程干预 true 通过</returns>
        protected override bool Save()
        {
            // The model is rebuilt from the form before every save, so anything typed since
            // loading is included.
            GenBillModel();
            //保存
            saveResult = new AlriVikService().ZK_Payment_Save(this._ViewModel, Model.Enums.EnumOperationAction.Save);
            //调用基类方法
            return saveResult != null && this.saveResult.ID == 0 && base.Save();
        }

        /// <summary>
        /// 保存操作后调用方法
        /// </summary>
        protected override void SaveInvoke()
        {
            if (ProcResultMsg(saveResult))
            {
                // The saved bill's ID becomes ModelID, so the base callback works with the stored
                // bill.
                ModelID = saveResult.DataExt.BillID.Value;
                base.SaveInvoke();
            }
        }

        /// <summary>
        /// 审核检查
        /// </summary>
        protected override bool AuditCheckProcess()
        {
            // A model with no PaymentID has never been saved, so auditing is refused.
            if (_ViewModel == null || !_ViewModel.PaymentID.HasValue)
            {
                MessageThread(this, "没保存的单据是不能被审核的!", MessageBoxIcon.Warning);
                return false;
            }
            //调用一次保存前检查流程，保存前不保存只校验
            if (!CheckSaveProcess())
            {
                return false;
            }
            return base.AuditCheckProcess();
        }

        /// <summary>
        /// 执行单据审核
        /// </summary>
        protected override bool Audit()
        {
            // Audit sends a freshly rebuilt model with the Check action, so unsaved edits on the
            // form are included in the audited data.
            GenBillModel();//获取单据数据模型
            //审核时必须使用最新保存后的模型数据
            this._ViewModel.Auditor = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID,
                    Constant.LoginUser.EmployName);//审核人，只审核后产生
            this._ViewModel.Modifier = Constant.LoginUser.UserName;//修改人ID
            // The reply goes into saveResult, the same field used by save and reversal, which
            // AuditInvoke then reads.
            saveResult = new AlriVikService().ZK_Payment_Save(this._ViewModel, Model.Enums.EnumOperationAction.Check);
            return base.Audit();
        }

        /// <summary>
        /// 执行审核后回调方法
        /// </summary>
        protected override void AuditInvoke()
        {
            // The extra text is passed to ProcResultMsg together with the audit reply.
            if (ProcResultMsg(saveResult, "--- 审核未完成 ---"))
            {
                base.AuditInvoke();
            }
        }

        /// <summary>
        /// 反审核检查
        /// </summary>
        protected override bool UnAuditCheckProcess()
        {
            if (_ViewModel == null || !_ViewModel.PaymentID.HasValue)
            {
                MessageThread(this, "当前没有要反审核的单据信息!", MessageBoxIcon.Warning);
                return false;
            }
            //提示
            if (MessageThread(this, "你确信要反审核吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }
            return base.UnAuditCheckProcess();
        }

        /// <summary>
        /// 执行单据反审核
        /// </summary>
        protected override bool UnAudit()
        {
            // Reversal does not rebuild from the form; it sends the loaded model with the user and
            // business type refreshed.
            this._ViewModel.User = Constant.LoginUser.UserName;
            this._ViewModel.BizType = (int)BizType;
            saveResult = new AlriVikService().ZK_Payment_Save(this._ViewModel, Model.Enums.EnumOperationAction.UnCheck);
            return base.UnAudit();
        }

        /// <summary>
        /// 反审核回调方法
        /// </summary>
        protected override void UnAuditInvoke()
        {
            if (ProcResultMsg(saveResult, "--- 反审核未完成 ---"))
            {
                base.UnAuditInvoke();
            }
        }
        
        /// <summary>
        /// 新增单据
        /// </summary>
        protected override void AddNew()
        {
            // A new bill starts with an empty Details list and the user's organisation.
            _ViewModel = new ZK_Payment();
            this._ViewModel.OrgID = Constant.LoginUser.OrgID;
            this._ViewModel.User = Constant.LoginUser.UserName;
            this._ViewModel.Details = new List<ZK_PaymentDetail>();
            base.AddNew();
        }
        protected override void AddInvoke()
        {
            base.AddInvoke();
        }
        /// <summary>
        /// 删除前检查
        /// </summary>
        protected override bool CheckDelProcess()
        {
            // The ID box is empty for a bill that has not been saved, so there is nothing to
            // delete.
            if (txtPaymentID.Text.Trim() == string.Empty)
            {
                Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
                if (txtPaymentID.Enabled)
                {
                    txtPaymentID.Focus();
                }
                return false;
            }
            if (Message("你确信要删除吗？", MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                return false;
            }
            return base.CheckDelProcess();
        }
        /// <summary>
        /// 执行删除（取消）
        /// </summary>
        protected override void Delete()
        {
            //批量删除
            ZK_Payment[] deleteList = 
            {
                new ZK_Payment(){ 
                    // The delete request holds one entry, identified by organisation and the ID
                    // parsed from the box that CheckDelProcess found non-empty.
                    OrgID = Constant.LoginUser.OrgID,
                    PaymentID = long.Parse(this.txtPaymentID.Text.Trim())
                }
            };
            deleteResultList = new AlriVikService().ZK_Payment_Delete(deleteList);
            base.Delete();
        }
        /// <summary>
        /// 执行删除后调用的方法
        /// </summary>
        protected override void DeleteInvoke()
        {
            // Only the first reply in the list is checked; a null or empty list skips the base
            // callback.
            if (deleteResultList != null &&
                deleteResultList.Count > 0 &&
                ProcResultMsg(deleteResultList[0]))
            {
                base.DeleteInvoke();
            }
        }

        #endregion

        /// <summary>
        /// 导出明细
        /// </summary>
        private void btnExportDetail_Click(object sender, EventArgs e)
        {
            // Export and row deletion act on whichever grid the checkbox currently shows.
            if (chkBalanceDetail.Checked)
            {
                GridViewHelper.Export(ctrlPaymentBillDetail1.Grid);
            }
            else
            {
                GridViewHelper.Export(ctrlPaymentDetails1.Grid);
            }
        }

        /// <summary>
        /// 删除明细
        /// </summary>
        private void btnDelDetail_Click(object sender, EventArgs e)
        {
            if (chkBalanceDetail.Checked)
            { 
                ctrlPaymentBillDetail1.DeleteItems();
            }
            else
            {
                ctrlPaymentDetails1.DeleteItems();
            }
        }

        /// <summary>
        /// 往来客户已清除
        /// </summary>
        private void txtClientID_ValueCleared(object sender, EventArgs e)
        {
            // Clearing the client empties the model's and both grids' lists so detail rows for the
            // previous client do not remain.
            _ViewModel.Details = new List<ZK_PaymentDetail>();
            _ViewModel.BillDetails = new List<ZK_PaymentBillDetail>();
            ctrlPaymentDetails1.GridList = new List<ZK_PaymentDetail>();
            ctrlPaymentBillDetail1.GridList = new List<ZK_PaymentBillDetail>();
        }

        /// <summary>
        /// 往来客户已选择
        /// </summary>
        private void txtClientID_ValueSelected(object sender, EventArgs e)
        {
            // Concatenating with "" turns a null client value into an empty string before it is
            // passed to RefreshData.
            string clientID = txtClientID.GetValue() + "";
            int days = 30;
            // A failed TryParse sets days to 0, so it is set back to 30 when the text cannot be
            // read.
            if (!int.TryParse(txtDays.Text, out days))
            {
                days = 30;
            }
            if (chkBalanceDetail.Checked)
            {
                // The window runs from midnight `days` days ago to today; with 30 days it covers
                // the previous 30 dates up to today.
                ctrlPaymentBillDetail1.BeginDate = DateTime.Now.AddDays(-days).Date;
                ctrlPaymentBillDetail1.EndDate = DateTime.Now.Date;
                ctrlPaymentBillDetail1.RefreshData(clientID);
            }
            else
            {
                ctrlPaymentDetails1.BeginDate = DateTime.Now.AddDays(-days).Date;
                ctrlPaymentDetails1.EndDate = DateTime.Now.Date;
                ctrlPaymentDetails1.RefreshData(clientID);
            }
        }

        /// <summary>
        /// Handles TextChanged for both the paid and settlement boxes and computes remaining = paid
        /// - (settlement - discount); paid 1000, settlement 800 and discount 50 give "250.00".
        /// </summary>
        private void txtPaidAmount_TextChanged(object sender, EventArgs e)
        {
            decimal amount = 0;
            decimal.TryParse(txtPaidAmount.Text, out amount);
            decimal balanceAmount = 0;
            decimal.TryParse(txtBalanceAmount.Text, out balanceAmount);
            decimal reducAmount = 0;
            decimal.TryParse(txtReduceAmount.Text, out reducAmount);
            // N2 formatting adds group separators, for example "1,250.00", which the parse in
            // CheckSaveProcess still reads back.
            txtPreAmount.Text = string.Format("{0:N2}", amount - (balanceAmount - reducAmount));
        }

        /// <summary>
        /// 收款账款合计金额有变化时
        /// </summary>
        private void ctrlPaymentBillDetail1_CellValueChanged(object sender, EventArgs e)
        {
            // Handles CellValueChanged from both detail controls and takes the totals from the
            // control of the active mode.
            if (chkBalanceDetail.Checked)
            {
                txtBalanceAmount.Text = Math.Round(ctrlPaymentBillDetail1.BalanceAmount ?? 0, 2).ToString();
                txtReduceAmount.Text = Math.Round(ctrlPaymentBillDetail1.ReduceAmount ?? 0, 2).ToString();
            }
            else
            {
                txtBalanceAmount.Text = Math.Round(ctrlPaymentDetails1.BalanceAmount ?? 0, 2).ToString();
                txtReduceAmount.Text = Math.Round(ctrlPaymentDetails1.ReduceAmount ?? 0, 2).ToString();
            }
            // The discount box has no change handler and the settlement text may not change, so
            // the remainder is recomputed here.
            txtPaidAmount_TextChanged(sender, e);
        }

        private void chkBalanceDetail_CheckedChanged(object sender, EventArgs e)
        {
            // Switching mode shows one grid and hides the other, and reapplies the serial number
            // column setting.
            ctrlPaymentBillDetail1.Visible = chkBalanceDetail.Checked;
            ctrlPaymentDetails1.Visible = !chkBalanceDetail.Checked;
            chkShowSNo.Visible = chkBalanceDetail.Checked;
            ctrlPaymentBillDetail1.SNoColVisible = chkShowSNo.Checked;
        }

        private void chkShowSNo_CheckedChanged(object sender, EventArgs e)
        {
            ctrlPaymentBillDetail1.SNoColVisible = chkShowSNo.Checked;
        }

        /// <summary>
        /// 收款方式
        /// </summary>
        private void lblPaymentType_Click(object sender, EventArgs e)
        {
            // After the payment type dictionary is edited, the list is reloaded and the previous
            // selection restored if anything changed.
            DataDict.Frm数据字典 frm = new DataDict.Frm数据字典();
            frm.DictName = "收付款";
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                object temp = cboPaymentType.SelectedValue;
                cboPaymentType.DataSource = DictionaryBind.PaymentTypeBindList(true);
                cboPaymentType.SelectedValue = temp;
            }
        }

        /// <summary>
        /// 现金银行
        /// </summary>
        private void lblAccountID_Click(object sender, EventArgs e)
        {
            // After the bank account list is edited, the account combo is rebound and its previous
            // selection restored.
            BasicData.FrmINFO_BankAccountList frm = new BasicData.FrmINFO_BankAccountList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                object temp = cboAccountID.SelectedValue;
                cboAccountID.DataSource = DictionaryBind.BankAccountBindList(true);
                cboAccountID.SelectedValue = temp;
            }
        }

        /// <summary>
        /// 经手人
        /// </summary>
        private void lblHandler_Click(object sender, EventArgs e)
        {
            // After the employee list is edited, the handler combo is rebound and its previous
            // selection restored.
            BasicData.FrmINFO_EmployeeList frm = new BasicData.FrmINFO_EmployeeList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                object temp = cboHandler.SelectedValue;
                cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
                cboHandler.SelectedValue = temp;
            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, before the base form
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPaymentID = new System.Windows.Forms.Label();
            this.txtPaymentID = new YCMIS.Controls.YCTextBox();
            this.lblBillCode = new System.Windows.Forms.Label();
            this.txtBillCode = new YCMIS.Controls.YCTextBox();
            this.lblClientID = new System.Windows.Forms.Label();
            this.txtClientID = new AlriVik.Client.UserControls.ctrlClientSelector();
            this.lblAccountID = new System.Windows.Forms.Label();
            this.cboAccountID = new YCMIS.Controls.YCComboBox();
            this.lblPaymentType = new System.Windows.Forms.Label();
            this.cboPaymentType = new YCMIS.Controls.YCComboBox();
            this.lblPaidAmount = new System.Windows.Forms.Label();
            this.txtPaidAmount = new YCMIS.Controls.YCTextBox();
            this.lblBalanceAmount = new System.Windows.Forms.Label();
            this.txtBalanceAmount = new YCMIS.Controls.YCTextBox();
            this.lblPreAmount = new System.Windows.Forms.Label();
            this.txtPreAmount = new YCMIS.Controls.YCTextBox();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.dtpBillDate = new YCMIS.Controls.YCDateTimePicker();
            this.lblHandler = new System.Windows.Forms.Label();
            this.cboHandler = new YCMIS.Controls.YCComboBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtNote = new YCMIS.Controls.YCTextBox();
            this.btnDelDetail = new System.Windows.Forms.Button();
            this.btnExportDetail = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtReduceAmount = new YCMIS.Controls.YCTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ctrlPaymentDetails1 = new AlriVik.Client.Finance.UserCtrls.ctrlPaymentDetails();
            this.ctrlPaymentBillDetail1 = new AlriVik.Client.Finance.UserCtrls.ctrlPaymentBillDetail();
            this.chkBalanceDetail = new System.Windows.Forms.CheckBox();
            this.chkShowSNo = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblReturnDays = new System.Windows.Forms.Label();
            this.txtDays = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(614, 209);
            // 
            // lblPaymentID
            // 
            this.lblPaymentID.AutoSize = true;
            this.lblPaymentID.Location = new System.Drawing.Point(647, 27);
            this.lblPaymentID.Name = "lblPaymentID";
            this.lblPaymentID.Size = new System.Drawing.Size(59, 12);
            this.lblPaymentID.TabIndex = 41;
            this.lblPaymentID.Text = "单据编号:";
            // 
            // txtPaymentID
            // 
            this.txtPaymentID.AllowNull = true;
            this.txtPaymentID.DataField = "PaymentID";
            this.txtPaymentID.DataName = "单据编号";
            this.txtPaymentID.DataType = System.TypeCode.Int64;
            this.txtPaymentID.IsLock = true;
            this.txtPaymentID.IsPrimaryKey = false;
            this.txtPaymentID.IsReadOnlyPlaceHolder = true;
            this.txtPaymentID.Location = new System.Drawing.Point(710, 24);
            this.txtPaymentID.Name = "txtPaymentID";
            this.txtPaymentID.PlaceHolder = "系统自动生成";
            this.txtPaymentID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtPaymentID.ReadOnly = true;
            this.txtPaymentID.Size = new System.Drawing.Size(154, 21);
            this.txtPaymentID.TabIndex = 2;
            // 
            // lblBillCode
            // 
            this.lblBillCode.AutoSize = true;
            this.lblBillCode.Location = new System.Drawing.Point(362, 27);
            this.lblBillCode.Name = "lblBillCode";
            this.lblBillCode.Size = new System.Drawing.Size(59, 12);
            this.lblBillCode.TabIndex = 43;
            this.lblBillCode.Text = "原始单号:";
            // 
            // txtBillCode
            // 
            this.txtBillCode.AllowNull = true;
            this.txtBillCode.DataField = "BillCode";
            this.txtBillCode.DataName = "原始单号";
            this.txtBillCode.DataType = System.TypeCode.String;
            this.txtBillCode.IsLock = false;
            this.txtBillCode.IsPrimaryKey = false;
            this.txtBillCode.IsReadOnlyPlaceHolder = false;
            this.txtBillCode.Location = new System.Drawing.Point(424, 24);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.PlaceHolder = "选填项，对应纸质单据编号";
            this.txtBillCode.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBillCode.Size = new System.Drawing.Size(153, 21);
            this.txtBillCode.TabIndex = 1;
            // 
            // lblClientID
            // 
            this.lblClientID.AutoSize = true;
            this.lblClientID.Location = new System.Drawing.Point(12, 27);
            this.lblClientID.Name = "lblClientID";
            this.lblClientID.Size = new System.Drawing.Size(59, 12);
            this.lblClientID.TabIndex = 44;
            this.lblClientID.Text = "往来客户:";
            // 
            // txtClientID
            // 
            this.txtClientID.AllowNull = false;
            this.txtClientID.BackColor = System.Drawing.Color.Azure;
            this.txtClientID.ClientType = AlriVik.Model.Enums.EnumClientType.客户;
            this.txtClientID.Code = "";
            this.txtClientID.CodeTextVisible = true;
            this.txtClientID.CodeTextWidth = 63;
            this.txtClientID.DataField = "ClientID";
            this.txtClientID.DataName = "往来客户";
            this.txtClientID.DataTextField = null;
            this.txtClientID.DataType = System.TypeCode.String;
            this.txtClientID.IsLock = true;
            this.txtClientID.IsMultiSelect = false;
            this.txtClientID.IsPrimaryKey = false;
            this.txtClientID.Location = new System.Drawing.Point(74, 24);
            this.txtClientID.Name = "txtClientID";
            this.txtClientID.PlaceHolder = "输入名称/拼音码敲回车";
            this.txtClientID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtClientID.ReadOnly = true;
            this.txtClientID.Size = new System.Drawing.Size(223, 21);
            this.txtClientID.TabIndex = 0;
            this.txtClientID.ValueSelected += new System.EventHandler(this.txtClientID_ValueSelected);
            this.txtClientID.ValueCleared += new System.EventHandler(this.txtClientID_ValueCleared);
            // 
            // lblAccountID
            // 
            this.lblAccountID.AutoSize = true;
            this.lblAccountID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAccountID.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAccountID.ForeColor = System.Drawing.Color.Blue;
            this.lblAccountID.Location = new System.Drawing.Point(12, 57);
            this.lblAccountID.Name = "lblAccountID";
            this.lblAccountID.Size = new System.Drawing.Size(59, 12);
            this.lblAccountID.TabIndex = 45;
            this.lblAccountID.Text = "现金银行:";
            this.lblAccountID.Click += new System.EventHandler(this.lblAccountID_Click);
            // 
            // cboAccountID
            // 
            this.cboAccountID.AllowNull = false;
            this.cboAccountID.DataField = "AccountID";
            this.cboAccountID.DataName = "现金银行";
            this.cboAccountID.DataType = System.TypeCode.String;
            this.cboAccountID.DisplayMember = "Value";
            this.cboAccountID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccountID.IsLock = false;
            this.cboAccountID.IsPrimaryKey = false;
            this.cboAccountID.Location = new System.Drawing.Point(74, 53);
            this.cboAccountID.MaxLength = 100;
            this.cboAccountID.Name = "cboAccountID";
            this.cboAccountID.Size = new System.Drawing.Size(223, 20);
            this.cboAccountID.TabIndex = 3;
            this.cboAccountID.ValueMember = "Key";
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.AutoSize = true;
            this.lblPaymentType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPaymentType.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPaymentType.ForeColor = System.Drawing.Color.Blue;
            this.lblPaymentType.Location = new System.Drawing.Point(362, 58);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new System.Drawing.Size(59, 12);
            this.lblPaymentType.TabIndex = 46;
            this.lblPaymentType.Text = "收款方式:";
            this.lblPaymentType.Click += new System.EventHandler(this.lblPaymentType_Click);
            // 
            // cboPaymentType
            // 
            this.cboPaymentType.AllowNull = false;
            this.cboPaymentType.DataField = "PaymentType";
            this.cboPaymentType.DataName = "收款方式";
            this.cboPaymentType.DataType = System.TypeCode.String;
            this.cboPaymentType.DisplayMember = "Value";
            this.cboPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPaymentType.IsLock = false;
            this.cboPaymentType.IsPrimaryKey = false;
            this.cboPaymentType.Location = new System.Drawing.Point(424, 53);
            this.cboPaymentType.MaxLength = 100;
            this.cboPaymentType.Name = "cboPaymentType";
            this.cboPaymentType.Size = new System.Drawing.Size(153, 20);
            this.cboPaymentType.TabIndex = 4;
            this.cboPaymentType.ValueMember = "Key";
            // 
            // lblPaidAmount
            // 
            this.lblPaidAmount.AutoSize = true;
            this.lblPaidAmount.Location = new System.Drawing.Point(12, 86);
            this.lblPaidAmount.Name = "lblPaidAmount";
            this.lblPaidAmount.Size = new System.Drawing.Size(59, 12);
            this.lblPaidAmount.TabIndex = 47;
            this.lblPaidAmount.Text = "收款金额:";
            // 
            // txtPaidAmount
            // 
            this.txtPaidAmount.AllowNull = false;
            this.txtPaidAmount.DataField = "PaidAmount";
            this.txtPaidAmount.DataName = "收款金额";
            this.txtPaidAmount.DataType = System.TypeCode.Decimal;
            this.txtPaidAmount.IsLock = false;
            this.txtPaidAmount.IsPrimaryKey = false;
            this.txtPaidAmount.IsReadOnlyPlaceHolder = false;
            this.txtPaidAmount.Location = new System.Drawing.Point(74, 81);
            this.txtPaidAmount.Name = "txtPaidAmount";
            this.txtPaidAmount.PlaceHolder = "本次实际收款金额";
            this.txtPaidAmount.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtPaidAmount.Size = new System.Drawing.Size(223, 21);
            this.txtPaidAmount.TabIndex = 6;
            this.txtPaidAmount.TextChanged += new System.EventHandler(this.txtPaidAmount_TextChanged);
            // 
            // lblBalanceAmount
            // 
            this.lblBalanceAmount.AutoSize = true;
            this.lblBalanceAmount.Location = new System.Drawing.Point(362, 86);
            this.lblBalanceAmount.Name = "lblBalanceAmount";
            this.lblBalanceAmount.Size = new System.Drawing.Size(59, 12);
            this.lblBalanceAmount.TabIndex = 48;
            this.lblBalanceAmount.Text = "结算金额:";
            // 
            // txtBalanceAmount
            // 
            this.txtBalanceAmount.AllowNull = false;
            this.txtBalanceAmount.DataField = "BalanceAmount";
            this.txtBalanceAmount.DataName = "结算金额";
            this.txtBalanceAmount.DataType = System.TypeCode.Decimal;
            this.txtBalanceAmount.IsLock = true;
            this.txtBalanceAmount.IsPrimaryKey = false;
            this.txtBalanceAmount.IsReadOnlyPlaceHolder = true;
            this.txtBalanceAmount.Location = new System.Drawing.Point(424, 81);
            this.txtBalanceAmount.Name = "txtBalanceAmount";
            this.txtBalanceAmount.PlaceHolder = "本次核销账款金额";
            this.txtBalanceAmount.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBalanceAmount.ReadOnly = true;
            this.txtBalanceAmount.Size = new System.Drawing.Size(153, 21);
            this.txtBalanceAmount.TabIndex = 7;
            this.txtBalanceAmount.TextChanged += new System.EventHandler(this.txtPaidAmount_TextChanged);
            // 
            // lblPreAmount
            // 
            this.lblPreAmount.AutoSize = true;
            this.lblPreAmount.Location = new System.Drawing.Point(11, 113);
            this.lblPreAmount.Name = "lblPreAmount";
            this.lblPreAmount.Size = new System.Drawing.Size(59, 12);
            this.lblPreAmount.TabIndex = 49;
            this.lblPreAmount.Text = "结余金额:";
            // 
            // txtPreAmount
            // 
            this.txtPreAmount.AllowNull = true;
            this.txtPreAmount.DataField = "PreAmount";
            this.txtPreAmount.DataName = "结余金额";
            this.txtPreAmount.DataType = System.TypeCode.Decimal;
            this.txtPreAmount.IsLock = true;
            this.txtPreAmount.IsPrimaryKey = false;
            this.txtPreAmount.IsReadOnlyPlaceHolder = true;
            this.txtPreAmount.Location = new System.Drawing.Point(74, 108);
            this.txtPreAmount.Name = "txtPreAmount";
            this.txtPreAmount.PlaceHolder = "核销剩余金额";
            this.txtPreAmount.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtPreAmount.ReadOnly = true;
            this.txtPreAmount.Size = new System.Drawing.Size(223, 21);
            this.txtPreAmount.TabIndex = 8;
            // 
            // lblBillDate
            // 
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.Location = new System.Drawing.Point(647, 58);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(59, 12);
            this.lblBillDate.TabIndex = 50;
            this.lblBillDate.Text = "单据日期:";
            // 
            // dtpBillDate
            // 
            this.dtpBillDate.AllowNull = false;
            this.dtpBillDate.DataField = "BillDate";
            this.dtpBillDate.DataName = "单据日期";
            this.dtpBillDate.DataType = System.TypeCode.DateTime;
            this.dtpBillDate.IsLock = false;
            this.dtpBillDate.IsPrimaryKey = false;
            this.dtpBillDate.Location = new System.Drawing.Point(710, 53);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.ShowCheckBox = true;
            this.dtpBillDate.Size = new System.Drawing.Size(154, 21);
            this.dtpBillDate.TabIndex = 5;
            // 
            // lblHandler
            // 
            this.lblHandler.AutoSize = true;
            this.lblHandler.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHandler.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHandler.ForeColor = System.Drawing.Color.Blue;
            this.lblHandler.Location = new System.Drawing.Point(24, 140);
            this.lblHandler.Name = "lblHandler";
            this.lblHandler.Size = new System.Drawing.Size(47, 12);
            this.lblHandler.TabIndex = 53;
            this.lblHandler.Text = "经手人:";
            this.lblHandler.Click += new System.EventHandler(this.lblHandler_Click);
            // 
            // cboHandler
            // 
            this.cboHandler.AllowNull = false;
            this.cboHandler.DataField = "Handler";
            this.cboHandler.DataName = "经手人";
            this.cboHandler.DataType = System.TypeCode.String;
            this.cboHandler.DisplayMember = "Value";
            this.cboHandler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHandler.IsLock = false;
            this.cboHandler.IsPrimaryKey = false;
            this.cboHandler.Location = new System.Drawing.Point(74, 137);
            this.cboHandler.MaxLength = 100;
            this.cboHandler.Name = "cboHandler";
            this.cboHandler.Size = new System.Drawing.Size(223, 20);
            this.cboHandler.TabIndex = 9;
            this.cboHandler.ValueMember = "Key";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(386, 113);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(35, 12);
            this.lblNote.TabIndex = 55;
            this.lblNote.Text = "备注:";
            // 
            // txtNote
            // 
            this.txtNote.AllowNull = true;
            this.txtNote.DataField = "Note";
            this.txtNote.DataName = "备注";
            this.txtNote.DataType = System.TypeCode.String;
            this.txtNote.IsLock = false;
            this.txtNote.IsPrimaryKey = false;
            this.txtNote.IsReadOnlyPlaceHolder = false;
            this.txtNote.Location = new System.Drawing.Point(424, 108);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.PlaceHolder = "";
            this.txtNote.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtNote.Size = new System.Drawing.Size(440, 49);
            this.txtNote.TabIndex = 10;
            // 
            // btnDelDetail
            // 
            this.btnDelDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelDetail.Location = new System.Drawing.Point(137, 218);
            this.btnDelDetail.Name = "btnDelDetail";
            this.btnDelDetail.Size = new System.Drawing.Size(75, 23);
            this.btnDelDetail.TabIndex = 1;
            this.btnDelDetail.Text = "删除明细";
            this.btnDelDetail.UseVisualStyleBackColor = true;
            this.btnDelDetail.Click += new System.EventHandler(this.btnDelDetail_Click);
            // 
            // btnExportDetail
            // 
            this.btnExportDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExportDetail.Location = new System.Drawing.Point(7, 218);
            this.btnExportDetail.Name = "btnExportDetail";
            this.btnExportDetail.Size = new System.Drawing.Size(75, 23);
            this.btnExportDetail.TabIndex = 0;
            this.btnExportDetail.Text = "导出明细";
            this.btnExportDetail.UseVisualStyleBackColor = true;
            this.btnExportDetail.Click += new System.EventHandler(this.btnExportDetail_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtReduceAmount);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtClientID);
            this.groupBox1.Controls.Add(this.txtNote);
            this.groupBox1.Controls.Add(this.lblNote);
            this.groupBox1.Controls.Add(this.cboHandler);
            this.groupBox1.Controls.Add(this.lblHandler);
            this.groupBox1.Controls.Add(this.dtpBillDate);
            this.groupBox1.Controls.Add(this.lblPaymentID);
            this.groupBox1.Controls.Add(this.lblBillDate);
            this.groupBox1.Controls.Add(this.txtPaymentID);
            this.groupBox1.Controls.Add(this.txtPreAmount);
            this.groupBox1.Controls.Add(this.lblBillCode);
            this.groupBox1.Controls.Add(this.lblPreAmount);
            this.groupBox1.Controls.Add(this.txtBillCode);
            this.groupBox1.Controls.Add(this.txtBalanceAmount);
            this.groupBox1.Controls.Add(this.lblClientID);
            this.groupBox1.Controls.Add(this.lblBalanceAmount);
            this.groupBox1.Controls.Add(this.txtPaidAmount);
            this.groupBox1.Controls.Add(this.lblAccountID);
            this.groupBox1.Controls.Add(this.lblPaidAmount);
            this.groupBox1.Controls.Add(this.cboAccountID);
            this.groupBox1.Controls.Add(this.cboPaymentType);
            this.groupBox1.Controls.Add(this.lblPaymentType);
            this.groupBox1.Location = new System.Drawing.Point(7, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(878, 167);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "单据主信息";
            // 
            // txtReduceAmount
            // 
            this.txtReduceAmount.AllowNull = false;
            this.txtReduceAmount.DataField = "ReduceAmount";
            this.txtReduceAmount.DataName = "优惠金额";
            this.txtReduceAmount.DataType = System.TypeCode.Decimal;
            this.txtReduceAmount.IsLock = true;
            this.txtReduceAmount.IsPrimaryKey = false;
            this.txtReduceAmount.IsReadOnlyPlaceHolder = true;
            this.txtReduceAmount.Location = new System.Drawing.Point(710, 80);
            this.txtReduceAmount.Name = "txtReduceAmount";
            this.txtReduceAmount.PlaceHolder = "本次核销账款优惠金额";
            this.txtReduceAmount.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtReduceAmount.ReadOnly = true;
            this.txtReduceAmount.Size = new System.Drawing.Size(153, 21);
            this.txtReduceAmount.TabIndex = 56;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(648, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 57;
            this.label1.Text = "优惠金额:";
            // 
            // ctrlPaymentDetails1
            // 
            this.ctrlPaymentDetails1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlPaymentDetails1.BackColor = System.Drawing.Color.Azure;
            this.ctrlPaymentDetails1.BalanceAmount = null;
            this.ctrlPaymentDetails1.BeginDate = null;
            this.ctrlPaymentDetails1.BizType = default(AlriVik.Model.Enums.EnumBizType);
            this.ctrlPaymentDetails1.EndDate = null;
            this.ctrlPaymentDetails1.GridList = null;
            this.ctrlPaymentDetails1.Location = new System.Drawing.Point(0, 244);
            this.ctrlPaymentDetails1.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlPaymentDetails1.Name = "ctrlPaymentDetails1";
            this.ctrlPaymentDetails1.ReduceAmount = null;
            this.ctrlPaymentDetails1.Size = new System.Drawing.Size(1124, 379);
            this.ctrlPaymentDetails1.TabIndex = 4;
            this.ctrlPaymentDetails1.CellValueChanged += new System.EventHandler(this.ctrlPaymentBillDetail1_CellValueChanged);
            // 
            // ctrlPaymentBillDetail1
            // 
            this.ctrlPaymentBillDetail1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlPaymentBillDetail1.BackColor = System.Drawing.Color.Azure;
            this.ctrlPaymentBillDetail1.BalanceAmount = null;
            this.ctrlPaymentBillDetail1.BeginDate = null;
            this.ctrlPaymentBillDetail1.BizType = default(AlriVik.Model.Enums.EnumBizType);
            this.ctrlPaymentBillDetail1.EndDate = null;
            this.ctrlPaymentBillDetail1.GridList = null;
            this.ctrlPaymentBillDetail1.Location = new System.Drawing.Point(0, 244);
            this.ctrlPaymentBillDetail1.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlPaymentBillDetail1.Name = "ctrlPaymentBillDetail1";
            this.ctrlPaymentBillDetail1.ReduceAmount = null;
            this.ctrlPaymentBillDetail1.Size = new System.Drawing.Size(1124, 379);
            this.ctrlPaymentBillDetail1.SNoColVisible = true;
            this.ctrlPaymentBillDetail1.TabIndex = 5;
            this.ctrlPaymentBillDetail1.Visible = false;
            this.ctrlPaymentBillDetail1.CellValueChanged += new System.EventHandler(this.ctrlPaymentBillDetail1_CellValueChanged);
            // 
            // chkBalanceDetail
            // 
            this.chkBalanceDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkBalanceDetail.AutoSize = true;
            this.chkBalanceDetail.Location = new System.Drawing.Point(542, 222);
            this.chkBalanceDetail.Name = "chkBalanceDetail";
            this.chkBalanceDetail.Size = new System.Drawing.Size(96, 16);
            this.chkBalanceDetail.TabIndex = 6;
            this.chkBalanceDetail.Text = "单据明细核销";
            this.chkBalanceDetail.UseVisualStyleBackColor = true;
            this.chkBalanceDetail.Visible = false;
            this.chkBalanceDetail.CheckedChanged += new System.EventHandler(this.chkBalanceDetail_CheckedChanged);
            // 
            // chkShowSNo
            // 
            this.chkShowSNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowSNo.AutoSize = true;
            this.chkShowSNo.Checked = true;
            this.chkShowSNo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowSNo.Location = new System.Drawing.Point(651, 222);
            this.chkShowSNo.Name = "chkShowSNo";
            this.chkShowSNo.Size = new System.Drawing.Size(84, 16);
            this.chkShowSNo.TabIndex = 7;
            this.chkShowSNo.Text = "显示序列号";
            this.chkShowSNo.UseVisualStyleBackColor = true;
            this.chkShowSNo.Visible = false;
            this.chkShowSNo.CheckedChanged += new System.EventHandler(this.chkShowSNo_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(745, 224);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(374, 12);
            this.label2.TabIndex = 46;
            this.label2.Text = "结余金额 = 收/付款金额 - 合计（本次核销金额 - 优惠金额）";
            // 
            // lblReturnDays
            // 
            this.lblReturnDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReturnDays.AutoSize = true;
            this.lblReturnDays.Location = new System.Drawing.Point(374, 223);
            this.lblReturnDays.Name = "lblReturnDays";
            this.lblReturnDays.Size = new System.Drawing.Size(41, 12);
            this.lblReturnDays.TabIndex = 51;
            this.lblReturnDays.Text = "可核销";
            // 
            // txtDays
            // 
            this.txtDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDays.Location = new System.Drawing.Point(416, 219);
            this.txtDays.Name = "txtDays";
            this.txtDays.Size = new System.Drawing.Size(27, 21);
            this.txtDays.TabIndex = 50;
            this.txtDays.Text = "30";
            this.txtDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(445, 223);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 52;
            this.label3.Text = "天内账款数据";
            // 
            // FrmZK_PaymentEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1124, 646);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblReturnDays);
            this.Controls.Add(this.txtDays);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkShowSNo);
            this.Controls.Add(this.chkBalanceDetail);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnExportDetail);
            this.Controls.Add(this.btnDelDetail);
            this.Controls.Add(this.ctrlPaymentDetails1);
            this.Controls.Add(this.ctrlPaymentBillDetail1);
            this.ModuleGroup = "财务管理";
            this.Name = "FrmZK_PaymentEdit";
            this.TabText = "销售收款单";
            this.Text = "销售收款单";
            this.Load += new System.EventHandler(this.FrmZK_PaymentEdit_Load);
            this.Controls.SetChildIndex(this.ctrlPaymentBillDetail1, 0);
            this.Controls.SetChildIndex(this.ctrlPaymentDetails1, 0);
            this.Controls.SetChildIndex(this.btnDelDetail, 0);
            this.Controls.SetChildIndex(this.btnExportDetail, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.chkBalanceDetail, 0);
            this.Controls.SetChildIndex(this.chkShowSNo, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtDays, 0);
            this.Controls.SetChildIndex(this.lblReturnDays, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
