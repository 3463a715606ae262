/*
 * Edits one advance-receipt bill (ZK_Payment) inside the FrmBillEditBase bill framework, which
 * calls the overrides here. Each operation is split in two: a work step (GetModelByID, Save,
 * Audit, UnAudit, Delete) calls AlriVikService and stores the reply in a field. A matching Invoke
 * step then reads that field, reports it through ProcResultMsg, and passes on to the base class
 * only when that check returns true. _ViewModel is the shared state: AddNew or a server load fills
 * it, BindData copies it into the controls, and GenBillModel rebuilds it from the controls before
 * each save or audit. Clicking the underlined labels opens the payment-type, bank-account or
 * employee editor and, if that editor reports a change, reloads the matching drop-down and
 * restores its previous selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using YCMIS.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Client.UserControls;
using AlriVik.ClientModel;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;

namespace AlriVik.Client.Finance
{
    /// <summary>
    /// 预收款
    /// </summary>
    [UIACModule("财务管理")]
    public class FrmZK_PaymentPreEdit : FrmBillEditBase
    {
        /// <summary>
        /// The bill being edited. It is null until a load, AddNew or the first GenBillModel call;
        /// GenBillModel creates it when missing.
        /// </summary>
        public ZK_Payment _ViewModel;
        /// <summary>
        /// The three result fields carry server replies from each work step to its Invoke step, so
        /// each is read only after its own call has filled it.
        /// </summary>
        ResultInfoExt<ZK_Payment> modelResult;
        ResultInfoExt<ZK_Payment> saveResult;
        List<ResultInfoExt<ZK_Payment>> deleteResultList;

        public FrmZK_PaymentPreEdit() {
            InitializeComponent();
            // When the report asks for records, Report_FetchRecord feeds it the bill's detail
            // rows.
            this.Report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
            // The advance payment editor derives from this form and sets its own type after this.
            this.BizType = EnumBizType.预收款;
            this.MasterFormType = typeof(FrmZK_PaymentList);
        }
        /* -------------------辅助区域：其它数据设定、绑定----------------- */
        private void FrmZK_PaymentPreEdit_Load(object sender, EventArgs e) {
        }


        #region  框架方法
        /// <summary>
        /// SelectedValue assignments in ClearView and BindData can only pick an item once these
        /// lists are bound.
        /// </summary>
        protected override void ViewLoadEvent() {
            /** 初始化界面下拉选择的数据源============================Begin */
            cboAccountID.DataSource = DictionaryBind.BankAccountBindList(true);
            cboPaymentType.DataSource = DictionaryBind.PaymentTypeBindList(true);
            cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
            /** 初始化界面下拉选择的数据源============================End */
            base.ViewLoadEvent();
        }

        protected override void SetReadOnly(bool readOnly) {
            ControlUtility.Lock(this, new string[] { txtPaymentID.Name }, readOnly);
            base.SetReadOnly(readOnly);
        }

        protected override void ClearView() {
            // After clearing, the defaults are: bank account and payment type from the Finance
            // default settings, handler and bill maker from the logged-in user, and today's date
            // with its checkbox ticked.
            ControlUtility.ClearUI(this, null);
            //设定默认值
            cboAccountID.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Finance, EnumDefaultSettingsItem.AccountID);
            cboHandler.SelectedValue = Constant.LoginUser.EmployID;
            cboPaymentType.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Finance, EnumDefaultSettingsItem.PaymentType);
            txtBarChecker.Text = String.Empty;
            txtBarBillMaker.Text = Constant.LoginUser.EmployName;
            txtBarStatus.Text = BillStatus.ToString();
            txtBarModifyTime.Text = string.Empty;
            dtpBillDate.Value = DateTime.Now.Date;
            dtpBillDate.Checked = true;
            base.ClearView();
        }

        #region ====报表相关====
        public override void SetReport() {
            // The client name for the report is taken from the selector's text, not from the
            // model.
            curBillInfo = _ViewModel;
            curBillInfo.ClientName = txtClientID.Text;
            base.SetReport();
        }

        private void Report_FetchRecord() {
            // After AddNew, Details is an empty list, so the report gets no detail rows.
            GridViewHelper.BindReportData(Report, _ViewModel.Details);
        }
        #endregion

        protected override void GetModelByID() {
            // Loads by ModelID cast to long, scoped to the login user's OrgID; a null OrgID throws
            // when .Value is read.
            modelResult = new AlriVikService().ZK_Payment_GetModel(Constant.LoginUser.OrgID.Value, (long)ModelID, Constant.LoginUser.UserName, true);
            base.GetModelByID();
        }

        protected override void GetModelByIDInvoke() {
            // If the message check fails, nothing is bound and the base step is skipped. A success
            // with null DataExt still reaches the base step, leaving the old view in place.
            if (ProcResultMsg(modelResult)) {
                if (modelResult.DataExt != null) {
                    _ViewModel = modelResult.DataExt;
                    // A null Status is read as 0 before the cast to EnumBillStatus.
                    BillStatus = (EnumBillStatus)(_ViewModel.Status ?? 0);
                    BindData();
                }
                base.GetModelByIDInvoke();
            }
        }

        void BindData() {
            // Generic binding fills the controls first; the lines after it override the fields
            // that need special handling.
            ControlUtility.BindData(this, _ViewModel);
            //往来客户
            txtClientID.SetText(_ViewModel.ClientName);
            //收款金额
            txtPaidAmount.Text = string.Format("{0:N2}", _ViewModel.PaidAmount);
            //经手人
            cboHandler.SelectedValue = _ViewModel.HandlerID;
            //审核人
            txtBarChecker.Text = _ViewModel.AuditorName;
            txtBarBillMaker.Text = _ViewModel.BillMakerName;
            txtBarStatus.Text = BillStatus.ToString();
            // A bill with no ModifyTime shows the current time instead.
            txtBarModifyTime.Text = (_ViewModel.ModifyTime ?? DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
        }

        protected override bool CheckSaveProcess() {
            string sMsg = string.Empty;
            // Checks run in order: control checks, detail check, then base. The first failure
            // stops the save, and only the control check shows a warning here.
            if (!ControlUtility.CheckBaseProc(this, null, ref sMsg)) {
                Message(sMsg, MessageBoxIcon.Warning);
                return false;
            }
            if (!CheckDetailProcess()) {
                return false;
            }
            return base.CheckSaveProcess();
        }

        private bool CheckDetailProcess() {
            return true;
        }


        /// <summary>
        /// 生成单据实体对象
        /// </summary>
        private void GenBillModel() {
            if (_ViewModel == null) {
                _ViewModel = new ZK_Payment();
                _ViewModel.OrgID = Constant.LoginUser.OrgID;
            }
            _ViewModel.BizType = (int)BizType;
            _ViewModel.User = Constant.LoginUser.UserName;
            // Controls must be read on the UI thread, and Control.Invoke runs this delegate there,
            // so GenBillModel can be called from a work step.
            Invoke(new InvokeHandler(delegate() {
                //控件数据 => 模型对象
                ControlUtility.ViewToModel<ZK_Payment>(this, ref _ViewModel);
                // A blank ID box sets PaymentID to -1 instead of whatever ViewToModel left for the
                // empty Int64 field.
                if (string.IsNullOrEmpty(txtPaymentID.Text.Trim())) {
                    _ViewModel.PaymentID = -1;
                }
                // The handler is stored as the combined ID and name string. BillMaker is always
                // reset to the current user, even when an existing bill is saved again.
                _ViewModel.Handler = Constant.JoinEmployeeStr(cboHandler.SelectedValue, cboHandler.Text);
                _ViewModel.Status = (int)BillStatus;
                _ViewModel.BillMaker = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
                _ViewModel.Disabled = false;
            }));
        }

        protected override bool Save() {
            GenBillModel();
            //保存数据模型到数据库
            saveResult = new AlriVikService().ZK_Payment_Save(_ViewModel, EnumOperationAction.Save);
            // Success needs a non-null reply whose ID is 0. Because && short-circuits, base.Save
            // runs only after that check passes.
            return (saveResult != null && saveResult.ID == 0 && base.Save());
        }

        protected override void SaveInvoke() {
            if (ProcResultMsg(saveResult)) {
                // The server's BillID becomes ModelID, so later loads and audits work on the saved
                // bill.
                ModelID = saveResult.DataExt.BillID.Value;
                base.SaveInvoke();
            }
        }

        /// <summary>
        /// 预收款单审核检查
        /// </summary>
        protected override bool AuditCheckProcess() {
            // A null PaymentID means the bill was never loaded or saved. A bill from AddNew stays
            // null until the server returns one.
            if (_ViewModel == null || _ViewModel.PaymentID == null) {
                MessageThread(this, "没保存的单据是不能被审核的!", MessageBoxIcon.Warning);
                return false;
            }
            // Auditing reruns the save checks, so a bill that could not be saved cannot be
            // audited.
            if (!CheckSaveProcess()) {
                return false;
            }
            return base.AuditCheckProcess();
        }

        protected override bool Audit() {
            // Rebuilding from the controls first means any unsaved edits go to the server with the
            // audit request.
            GenBillModel();
            _ViewModel.Auditor = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            //当前操作状态：审核提交
            saveResult = new AlriVikService().ZK_Payment_Save(_ViewModel, EnumOperationAction.Check);
            // base.Audit runs whatever the reply; AuditInvoke is where failure stops the flow.
            return base.Audit();
        }

        protected override void AuditInvoke() {
            if (ProcResultMsg(saveResult, "--- 审核未完成 ---")) {
                //服务器返回操作成功后..
                base.AuditInvoke();
            }
        }

        /// <summary>
        /// 预收款单反审核检查
        /// </summary>
        protected override bool UnAuditCheckProcess() {
            if (_ViewModel == null || _ViewModel.PaymentID == null) {
                MessageThread(this, "当前没有要反审核的单据信息!", MessageBoxIcon.Warning);
                return false;
            }
            if (MessageThread(this, "你确信要反审核吗？", MessageBoxIcon.Question) == DialogResult.No) {
                return false;
            }
            return base.UnAuditCheckProcess();
        }

        protected override bool UnAudit() {
            // Unlike Audit, this does not rebuild from the controls. It sends the model as last
            // loaded or built, with only Modifier and BizType refreshed.
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            _ViewModel.BizType = (int)BizType;
            saveResult = new AlriVikService().ZK_Payment_Save(_ViewModel, EnumOperationAction.UnCheck);
            return base.UnAudit();
        }

        protected override void UnAuditInvoke() {
            if (ProcResultMsg(saveResult, "--- 反审核未完成 ---")) {
                //服务器返回操作成功后..
                base.UnAuditInvoke();
            }
        }

        protected override void AddNew() {
            // Replaces any previous bill, so the audit checks treat the new one as unsaved until
            // Save succeeds.
            _ViewModel = new ZK_Payment();
            _ViewModel.OrgID = Constant.LoginUser.OrgID;
            _ViewModel.User = Constant.LoginUser.UserName;
            _ViewModel.Details = new List<ZK_PaymentDetail>();
            //转达请求给界面框架
            base.AddNew();
        }

        protected override void AddInvoke() {
            base.AddInvoke();
        }

        protected override bool CheckDelProcess() {
            // Deletion needs an ID in the box, and focus moves there only if the box is enabled.
            if (txtPaymentID.Text.Trim() == String.Empty) {
                Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
                if (txtPaymentID.Enabled) txtPaymentID.Focus();
                return false;
            }
            if (Message("你确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No) {
                return false;
            }
            return base.CheckDelProcess();
        }

        protected override void Delete() {
            // Only OrgID and the ID parsed from the text box are sent; no other field of the bill
            // goes to the server.
            ZK_Payment[] viewModels = new ZK_Payment[] {
                new ZK_Payment(){OrgID=Constant.LoginUser.OrgID, PaymentID=long.Parse(txtPaymentID.Text.Trim())}
            };
            deleteResultList = new AlriVikService().ZK_Payment_Delete(viewModels);
            base.Delete();
        }


        protected override void DeleteInvoke() {
            // Only the first reply is checked, which matches the single bill sent.
            if (deleteResultList != null && deleteResultList.Count > 0 && ProcResultMsg(deleteResultList[0])) {
                base.DeleteInvoke();
            }
        }
      #endregion


        //======================收付款_Begin
        private void lblPaymentType_Click(object sender, EventArgs e) {
            DataDict.Frm数据字典 frm = new DataDict.Frm数据字典();
            frm.DictName = "收付款";
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            // The list is reloaded only if the editor reports a change. The old value is put back
            // so the user's choice survives the rebinding.
            if (frm.IsChanged) {
                object oldSelectedValue = cboPaymentType.SelectedValue;
                cboPaymentType.DataSource = DictionaryBind.PaymentTypeBindList(true);
                cboPaymentType.SelectedValue = oldSelectedValue;
            }
        }
        //======================收付款_End

        //======================信息-银行账户_Begin
        private void lblAccountID_Click(object sender, EventArgs e) {
            // Same reload-and-restore pattern as the payment-type label, for bank accounts.
            BasicData.FrmINFO_BankAccountList frm = new BasicData.FrmINFO_BankAccountList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged) {
                object oldSelectedValue = cboAccountID.SelectedValue;
                cboAccountID.DataSource = DictionaryBind.BankAccountBindList(true);
                cboAccountID.SelectedValue = oldSelectedValue;
            }
        }
        //======================信息-银行账户_End
        //======================信息-员工管理_Begin
        private void lblHandler_Click(object sender, EventArgs e) {
            // Same reload-and-restore pattern, for the employee list behind the handler box.
            BasicData.FrmINFO_EmployeeList frm = new BasicData.FrmINFO_EmployeeList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged) {
                object oldSelectedValue = cboHandler.SelectedValue;
                cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
                cboHandler.SelectedValue = oldSelectedValue;
            }
        }
        //======================信息-员工管理_End

        #region 界面设计
        private IContainer components = null;
        private GroupBox groupBox1;
        private YCTextBox txtNote;
        private Label lblNote;
        private YCComboBox cboHandler;
        private Label lblHandler;
        private YCDateTimePicker dtpBillDate;
        private Label lblPaymentID;
        private Label lblBillDate;
        private YCTextBox txtPaymentID;
        private Label lblBillCode;
        private YCTextBox txtBillCode;
        /// <summary>
        /// These controls are protected rather than private, so a subclass can reach the client,
        /// amount and payment-type fields and their labels.
        /// </summary>
        protected YCTextBox txtPaidAmount;
        private Label lblAccountID;
        protected Label lblPaidAmount;
        private YCComboBox cboAccountID;
        protected Label lblPaymentType;
        protected ctrlClientSelector txtClientID;
        protected Label lblClientID;
        protected YCComboBox cboPaymentType;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each control's DataField matches a ZK_Payment property used in this form (PaymentID,
        /// PaidAmount, Handler, BillDate and others). The client selector and the ID box are locked
        /// and read-only.
        /// </summary>
        private void InitializeComponent() {
            this.groupBox1 = new GroupBox();
            this.txtClientID = new ctrlClientSelector();
            this.txtNote = new YCTextBox();
            this.lblNote = new Label();
            this.cboHandler = new YCComboBox();
            this.lblHandler = new Label();
            this.dtpBillDate = new YCDateTimePicker();
            this.lblPaymentID = new Label();
            this.lblBillDate = new Label();
            this.txtPaymentID = new YCTextBox();
            this.lblBillCode = new Label();
            this.txtBillCode = new YCTextBox();
            this.lblClientID = new Label();
            this.txtPaidAmount = new YCTextBox();
            this.lblAccountID = new Label();
            this.lblPaidAmount = new Label();
            this.cboAccountID = new YCComboBox();
            this.cboPaymentType = new YCComboBox();
            this.lblPaymentType = new Label();
            ((ISupportInitialize)(this.picProgress)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.txtClientID);
            this.groupBox1.Controls.Add(this.txtNote);
            this.groupBox1.Controls.Add(this.lblNote);
            this.groupBox1.Controls.Add(this.cboHandler);
            this.groupBox1.Controls.Add(this.lblHandler);
            this.groupBox1.Controls.Add(this.dtpBillDate);
            this.groupBox1.Controls.Add(this.lblPaymentID);
            this.groupBox1.Controls.Add(this.lblBillDate);
            this.groupBox1.Controls.Add(this.txtPaymentID);
            this.groupBox1.Controls.Add(this.lblBillCode);
            this.groupBox1.Controls.Add(this.txtBillCode);
            this.groupBox1.Controls.Add(this.lblClientID);
            this.groupBox1.Controls.Add(this.txtPaidAmount);
            this.groupBox1.Controls.Add(this.lblAccountID);
            this.groupBox1.Controls.Add(this.lblPaidAmount);
            this.groupBox1.Controls.Add(this.cboAccountID);
            this.groupBox1.Controls.Add(this.cboPaymentType);
            this.groupBox1.Controls.Add(this.lblPaymentType);
            this.groupBox1.Location = new Point(35, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(659, 208);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "单据主信息";
            //
            // txtClientID
            //
            this.txtClientID.AllowNull = false;
            this.txtClientID.BackColor = Color.Azure;
            this.txtClientID.ClientType = EnumClientType.客户;
            this.txtClientID.Code = "";
            this.txtClientID.CodeTextVisible = true;
            this.txtClientID.CodeTextWidth = 63;
            this.txtClientID.DataField = "ClientID";
            this.txtClientID.DataName = "往来客户";
            this.txtClientID.DataTextField = null;
            this.txtClientID.DataType = TypeCode.String;
            this.txtClientID.IsLock = true;
            this.txtClientID.IsMultiSelect = false;
            this.txtClientID.IsPrimaryKey = false;
            this.txtClientID.Location = new Point(88, 63);
            this.txtClientID.Name = "txtClientID";
            this.txtClientID.PlaceHolder = "输入名称/拼音码敲回车";
            this.txtClientID.PlaceHolderColor = Color.Gray;
            this.txtClientID.ReadOnly = true;
            this.txtClientID.Size = new Size(229, 21);
            this.txtClientID.TabIndex = 1;
            //
            // txtNote
            //
            this.txtNote.AllowNull = true;
            this.txtNote.DataField = "Note";
            this.txtNote.DataName = "备注";
            this.txtNote.DataType = TypeCode.String;
            this.txtNote.IsLock = false;
            this.txtNote.IsPrimaryKey = false;
            this.txtNote.IsReadOnlyPlaceHolder = false;
            this.txtNote.Location = new Point(88, 163);
            this.txtNote.Name = "txtNote";
            this.txtNote.PlaceHolder = "";
            this.txtNote.PlaceHolderColor = Color.Gray;
            this.txtNote.Size = new Size(529, 21);
            this.txtNote.TabIndex = 7;
            //
            // lblNote
            //
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new Point(50, 165);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new Size(35, 12);
            this.lblNote.TabIndex = 55;
            this.lblNote.Text = "备注:";
            //
            // cboHandler
            //
            this.cboHandler.AllowNull = false;
            this.cboHandler.DataField = "Handler";
            this.cboHandler.DataName = "经手人";
            this.cboHandler.DataType = TypeCode.String;
            this.cboHandler.DisplayMember = "Value";
            this.cboHandler.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboHandler.IsLock = false;
            this.cboHandler.IsPrimaryKey = false;
            this.cboHandler.Location = new Point(88, 130);
            this.cboHandler.MaxLength = 100;
            this.cboHandler.Name = "cboHandler";
            this.cboHandler.Size = new Size(229, 20);
            this.cboHandler.TabIndex = 5;
            this.cboHandler.ValueMember = "Key";
            //
            // lblHandler
            //
            this.lblHandler.AutoSize = true;
            this.lblHandler.Cursor = Cursors.Hand;
            this.lblHandler.Font = new Font("SimSun", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            this.lblHandler.ForeColor = Color.Blue;
            this.lblHandler.Location = new Point(38, 135);
            this.lblHandler.Name = "lblHandler";
            this.lblHandler.Size = new Size(47, 12);
            this.lblHandler.TabIndex = 53;
            this.lblHandler.Text = "经手人:";
            this.lblHandler.Click += new EventHandler(this.lblHandler_Click);
            //
            // dtpBillDate
            //
            this.dtpBillDate.AllowNull = false;
            this.dtpBillDate.DataField = "BillDate";
            this.dtpBillDate.DataName = "单据日期";
            this.dtpBillDate.DataType = TypeCode.DateTime;
            this.dtpBillDate.IsLock = false;
            this.dtpBillDate.IsPrimaryKey = false;
            this.dtpBillDate.Location = new Point(442, 126);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.ShowCheckBox = true;
            this.dtpBillDate.Size = new Size(175, 21);
            this.dtpBillDate.TabIndex = 6;
            //
            // lblPaymentID
            //
            this.lblPaymentID.AutoSize = true;
            this.lblPaymentID.Location = new Point(380, 33);
            this.lblPaymentID.Name = "lblPaymentID";
            this.lblPaymentID.Size = new Size(59, 12);
            this.lblPaymentID.TabIndex = 41;
            this.lblPaymentID.Text = "单据编号:";
            //
            // lblBillDate
            //
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.Location = new Point(380, 131);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new Size(59, 12);
            this.lblBillDate.TabIndex = 50;
            this.lblBillDate.Text = "单据日期:";
            //
            // txtPaymentID
            //
            this.txtPaymentID.AllowNull = true;
            this.txtPaymentID.DataField = "PaymentID";
            this.txtPaymentID.DataName = "单据编号";
            this.txtPaymentID.DataType = TypeCode.Int64;
            this.txtPaymentID.IsLock = true;
            this.txtPaymentID.IsPrimaryKey = false;
            this.txtPaymentID.IsReadOnlyPlaceHolder = true;
            this.txtPaymentID.Location = new Point(442, 29);
            this.txtPaymentID.Name = "txtPaymentID";
            this.txtPaymentID.PlaceHolder = "系统自动生成";
            this.txtPaymentID.PlaceHolderColor = Color.Gray;
            this.txtPaymentID.ReadOnly = true;
            this.txtPaymentID.Size = new Size(175, 21);
            this.txtPaymentID.TabIndex = 0;
            this.txtPaymentID.TabStop = false;
            //
            // lblBillCode
            //
            this.lblBillCode.AutoSize = true;
            this.lblBillCode.Location = new Point(26, 33);
            this.lblBillCode.Name = "lblBillCode";
            this.lblBillCode.Size = new Size(59, 12);
            this.lblBillCode.TabIndex = 43;
            this.lblBillCode.Text = "原始单号:";
            //
            // txtBillCode
            //
            this.txtBillCode.AllowNull = true;
            this.txtBillCode.DataField = "BillCode";
            this.txtBillCode.DataName = "原始单号";
            this.txtBillCode.DataType = TypeCode.String;
            this.txtBillCode.IsLock = false;
            this.txtBillCode.IsPrimaryKey = false;
            this.txtBillCode.IsReadOnlyPlaceHolder = false;
            this.txtBillCode.Location = new Point(88, 29);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.PlaceHolder = "选填项，对应纸质单据编号";
            this.txtBillCode.PlaceHolderColor = SystemColors.GrayText;
            this.txtBillCode.Size = new Size(229, 21);
            this.txtBillCode.TabIndex = 1;
            //
            // lblClientID
            //
            this.lblClientID.AutoSize = true;
            this.lblClientID.Location = new Point(26, 67);
            this.lblClientID.Name = "lblClientID";
            this.lblClientID.Size = new Size(59, 12);
            this.lblClientID.TabIndex = 44;
            this.lblClientID.Text = "往来客户:";
            //
            // txtPaidAmount
            //
            this.txtPaidAmount.AllowNull = false;
            this.txtPaidAmount.DataField = "PaidAmount";
            this.txtPaidAmount.DataName = "收款金额";
            this.txtPaidAmount.DataType = TypeCode.Decimal;
            this.txtPaidAmount.IsLock = false;
            this.txtPaidAmount.IsPrimaryKey = false;
            this.txtPaidAmount.IsReadOnlyPlaceHolder = false;
            this.txtPaidAmount.Location = new Point(442, 99);
            this.txtPaidAmount.Name = "txtPaidAmount";
            this.txtPaidAmount.PlaceHolder = "";
            this.txtPaidAmount.PlaceHolderColor = Color.Gray;
            this.txtPaidAmount.Size = new Size(175, 21);
            this.txtPaidAmount.TabIndex = 4;
            //
            // lblAccountID
            //
            this.lblAccountID.AutoSize = true;
            this.lblAccountID.Cursor = Cursors.Hand;
            this.lblAccountID.Font = new Font("SimSun", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            this.lblAccountID.ForeColor = Color.Blue;
            this.lblAccountID.Location = new Point(26, 102);
            this.lblAccountID.Name = "lblAccountID";
            this.lblAccountID.Size = new Size(59, 12);
            this.lblAccountID.TabIndex = 45;
            this.lblAccountID.Text = "现金银行:";
            this.lblAccountID.Click += new EventHandler(this.lblAccountID_Click);
            //
            // lblPaidAmount
            //
            this.lblPaidAmount.AutoSize = true;
            this.lblPaidAmount.Location = new Point(380, 104);
            this.lblPaidAmount.Name = "lblPaidAmount";
            this.lblPaidAmount.Size = new Size(59, 12);
            this.lblPaidAmount.TabIndex = 47;
            this.lblPaidAmount.Text = "收款金额:";
            //
            // cboAccountID
            //
            this.cboAccountID.AllowNull = false;
            this.cboAccountID.DataField = "AccountID";
            this.cboAccountID.DataName = "现金银行";
            this.cboAccountID.DataType = TypeCode.String;
            this.cboAccountID.DisplayMember = "Value";
            this.cboAccountID.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboAccountID.IsLock = false;
            this.cboAccountID.IsPrimaryKey = false;
            this.cboAccountID.Location = new Point(88, 97);
            this.cboAccountID.MaxLength = 100;
            this.cboAccountID.Name = "cboAccountID";
            this.cboAccountID.Size = new Size(229, 20);
            this.cboAccountID.TabIndex = 3;
            this.cboAccountID.ValueMember = "Key";
            //
            // cboPaymentType
            //
            this.cboPaymentType.AllowNull = false;
            this.cboPaymentType.DataField = "PaymentType";
            this.cboPaymentType.DataName = "收款方式";
            this.cboPaymentType.DataType = TypeCode.String;
            this.cboPaymentType.DisplayMember = "Value";
            this.cboPaymentType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPaymentType.IsLock = false;
            this.cboPaymentType.IsPrimaryKey = false;
            this.cboPaymentType.Location = new Point(442, 63);
            this.cboPaymentType.MaxLength = 100;
            this.cboPaymentType.Name = "cboPaymentType";
            this.cboPaymentType.Size = new Size(175, 20);
            this.cboPaymentType.TabIndex = 2;
            this.cboPaymentType.ValueMember = "Key";
            //
            // lblPaymentType
            //
            this.lblPaymentType.AutoSize = true;
            this.lblPaymentType.Cursor = Cursors.Hand;
            this.lblPaymentType.Font = new Font("SimSun", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            this.lblPaymentType.ForeColor = Color.Blue;
            this.lblPaymentType.Location = new Point(380, 68);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new Size(59, 12);
            this.lblPaymentType.TabIndex = 46;
            this.lblPaymentType.Text = "收款方式:";
            this.lblPaymentType.Click += new EventHandler(this.lblPaymentType_Click);
            //
            // FrmZK_PaymentPreEdit
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(706, 300);
            this.Controls.Add(this.groupBox1);
            this.ModuleGroup = "财务管理";
            this.Name = "FrmZK_PaymentPreEdit";
            this.TabText = "销售预收款单";
            this.Text = "销售预收款单";
            this.Load += new EventHandler(this.FrmZK_PaymentPreEdit_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((ISupportInitialize)(this.picProgress)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
