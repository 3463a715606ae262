/*
 * Backs the edit form for a bank-account transfer bill. It fills the account and employee
 * drop-downs, binds a ZK_TransBankAccount model to the controls and sends save, audit, unaudit and
 * delete requests through AlriVikService. Each action comes as a pair of base-class hooks: the
 * first method calls the service and stores the reply in a field, and its matching Invoke method
 * then reads that field, shows messages through ProcResultMsg and updates the view, so the pair
 * must run in that order. _ViewModel is the state shared by all actions. GenBillModel reads the
 * controls inside Invoke so it can be called from a thread other than the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AlriVik.Client;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;
using YCMIS.Controls;
using AlriVik.Client.AccessControl;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using log4net;
using System.Threading;
using AlriVik.Client.BasicData;

namespace AlriVik.Client.Finance
{
    [UIACModule("财务管理")]
    public class FrmZK_TransBankAccountEdit : FrmBillEditBase
    {
        /// <summary>
        /// The bill being edited. It is replaced when a bill is loaded, created by AddNew, or
        /// created by GenBillModel if still null. SetReport and the audit checks read it.
        /// </summary>
        public AlriVik.Model.ZK_TransBankAccount _ViewModel;
        /// <summary>
        /// Written by GetModelByID and read by GetModelByIDInvoke.
        /// </summary>
        private ResultInfoExt<ZK_TransBankAccount> modelResult;
        /// <summary>
        /// Shared by Save, Audit and UnAudit. Each matching Invoke method reads whatever the last
        /// of these wrote.
        /// </summary>
        private ResultInfoExt<ZK_TransBankAccount> saveResult;
        /// <summary>
        /// Written by Delete; DeleteInvoke reads only its first entry.
        /// </summary>
        private List<ResultInfoExt<ZK_TransBankAccount>> deleteResultList;
        #region 窗体构造: 构造函数 ViewLoad FormClosing 启用业务

        public FrmZK_TransBankAccountEdit()
        {
            InitializeComponent();
            // Detail rows for the print report are supplied by Report_FetchRecord when the report
            // asks for records.
            this.Report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
            this.BizType = EnumBizType.账户转帐;
            this.MasterFormType = typeof(FrmZK_TransBankAccountList);
        }

        private void FrmZK_TransBankAccountEdit_Load(object sender, EventArgs e)
        {

        }

        protected override void ViewLoadEvent()
        {
            // Each combo is filled by its own call. If two combos were bound to the same list
            // object, WinForms would give them one shared position and they would change together.
            cboFeeAccountID.DataSource = DictionaryBind.BankAccountBindList(true);
            cboFromAccountID.DataSource = DictionaryBind.BankAccountBindList(true);
            cboToAccountID.DataSource = DictionaryBind.BankAccountBindList(true);
            cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
            base.ViewLoadEvent();
        }

        protected override void SetReadOnly(bool readOnly)
        {
            ControlUtility.Lock(this, new[] { txtTransAccountID.Name }, readOnly);
            base.SetReadOnly(readOnly);
        }
        #endregion

        #region 数据绑定
        /// <summary>
        /// 新建时界面清空
        /// </summary>
        protected override void ClearView()
        {
            ControlUtility.ClearUI(this, null);
            // All three account combos start on the same default account. Because the fee account
            // then equals the outgoing account, a new bill passes the fee-account rule in
            // CheckSaveProcess without further changes.
            cboFeeAccountID.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Finance, EnumDefaultSettingsItem.AccountID);
            cboFromAccountID.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Finance, EnumDefaultSettingsItem.AccountID);
            cboToAccountID.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Finance, EnumDefaultSettingsItem.AccountID);
            // The handler defaults to the logged-in employee, and the bill maker shown in the bar
            // is that same user.
            cboHandler.SelectedValue = Constant.LoginUser.EmployID;
            this.txtBarChecker.Text = string.Empty;
            this.txtBarBillMaker.Text = Constant.LoginUser.EmployName;
            this.txtBarStatus.Text = BillStatus.ToString();
            this.txtBarModifyTime.Text = string.Empty;
            this.dtpBillDate.Value = DateTime.Now.Date;
            this.dtpBillDate.Checked = true;
            base.ClearView();
        }

        /// <summary>
        /// 设置报表模板的数据来源
        /// </summary>
        public override void SetReport()
        {
            // The base report code gets the current model through curBillInfo before the named
            // parameters below are filled in.
            this.curBillInfo = this._ViewModel;
            Report.ParameterByName("转出账户").Value = _ViewModel.FromBankAccountName;
            Report.ParameterByName("转入账户").Value = _ViewModel.ToBankAccountName;
            Report.ParameterByName("付费账户").Value = _ViewModel.FeeBankAccountName;
            // A null amount leaves the report parameter as it was; it is not cleared.
            if (_ViewModel.Amount != null)
            {
                Report.ParameterByName("转账金额").Value = _ViewModel.Amount;
            }
            if (_ViewModel.FeeAmount != null)
            {
                Report.ParameterByName("转账费用").Value = _ViewModel.FeeAmount;
            }
            base.SetReport();
        }

        private void Report_FetchRecord()
        {
            // Binds report data for ZK_TransBankAccount with null as the data argument.
            GridViewHelper.BindReportData<ZK_TransBankAccount>(Report, null);
        }

        /// <summary>
        /// 获取单个实体对象的方法
        /// </summary>
        protected override void GetModelByID()
        {
            // Needs the logged-in user's OrgID to have a value, because .Value on an empty
            // nullable throws InvalidOperationException. ModelID is cast to long for the service.
            modelResult = new AlriVikService().ZK_TransBankAccount_GetModel(Constant.LoginUser.OrgID.Value, (long)ModelID, Constant.LoginUser.UserName, true);
            base.GetModelByID();
        }

        protected override void GetModelByIDInvoke()
        {
            if (ProcResultMsg(modelResult))
            {
                // When the service succeeds but returns no model, the base invoke still runs with
                // the old view left in place.
                if (modelResult.DataExt != null)
                {
                    _ViewModel = modelResult.DataExt;
                    // A null Status is treated as 0 before it is cast to EnumBillStatus.
                    BillStatus = (EnumBillStatus)(_ViewModel.Status ?? 0);
                    BindData();
                }
                base.GetModelByIDInvoke();
            }
        }

        /// <summary>
        /// 绑定实体对象
        /// </summary>
        private void BindData()
        {
            ControlUtility.BindData(this, this._ViewModel);
            // With the "#.00" format, 1234.5 becomes "1234.50", 0.5 becomes ".50" because # does
            // not force a leading digit, and a null amount becomes an empty string.
            txtAmount.Text = string.Format("{0:#.00}", _ViewModel.Amount);
            txtFeeAmount.Text = string.Format("{0:#.00}", _ViewModel.FeeAmount);
            // The combo's DataField is Handler, which GenBillModel fills with a joined employee
            // string. The selection is therefore set here from HandlerID.
            cboHandler.SelectedValue = _ViewModel.HandlerID;
            this.txtBarChecker.Text = _ViewModel.AuditorName;
            this.txtBarBillMaker.Text = _ViewModel.BillMakerName;
            this.txtBarStatus.Text = BillStatus.ToString();
            // A bill with no ModifyTime shows the current time in the status bar.
            this.txtBarModifyTime.Text = (_ViewModel.ModifyTime ?? DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
        }
        #endregion
        /// <summary>
        /// 保存单据数据的客户端检查
        /// </summary>
        /// <returns></returns>
        protected override bool CheckSaveProcess()
        {
            string strError = string.Empty;
            // The control-level checks made by ControlUtility come first; if they fail, the error
            // text in strError is shown and the fee-account rule is not reached.
            if (!ControlUtility.CheckBaseProc(this, null, out strError))
            {
                Message(strError, MessageBoxIcon.Warning);
                return false;
            }

            //判断付费账户必须是 转入账户和转出账户二者其中之一的检查
            if (!string.IsNullOrEmpty(cboFeeAccountID.Text) &&
                !object.Equals(cboFeeAccountID.SelectedValue, cboFromAccountID.SelectedValue) &&
                !object.Equals(cboFeeAccountID.SelectedValue, cboToAccountID.SelectedValue))
            {
                // Example: outgoing account A and incoming account B. A fee account of A or B
                // passes, a fee account of C stops here, and a blank fee account skips the check.
                MessageThread(this, @"[付费账户] 必须是 [转入账户] 和 [转出账户] 二者其中之一！", MessageBoxIcon.Warning);
                if (cboFeeAccountID.Enabled)
                    cboFeeAccountID.Focus();
                return false;
            }

            return base.CheckSaveProcess();
        }


        /// <summary>
        /// 生成实体数据
        /// </summary>
        private void GenBillModel()
        {
            // Save and Audit can reach this point with no model if none was loaded or created, so
            // one is created here with the user's OrgID.
            if (_ViewModel == null)
            {
                _ViewModel = new ZK_TransBankAccount();
                _ViewModel.OrgID = Constant.LoginUser.OrgID;
            }
            _ViewModel.BizType = (int)BizType;
            _ViewModel.User = Constant.LoginUser.UserName;
            // Every read of control values in the block below runs on the form's UI thread.
            Invoke(new InvokeHandler(() =>
                                         {
                                             ControlUtility.ViewToModel(this, ref _ViewModel);
                                             // An empty bill-number box is sent to the service as
                                             // TransAccountID -1.
                                             if (string.IsNullOrEmpty(txtTransAccountID.Text.Trim()))
                                             {
                                                 _ViewModel.TransAccountID = -1;
                                             }
                                             // Handler is stored as a string joined from the
                                             // employee key and the display text. BindData
                                             // therefore restores the combo from HandlerID rather
                                             // than from this string.
                                             _ViewModel.Handler = Constant.JoinEmployeeStr(cboHandler.SelectedValue,cboHandler.Text);
                                             _ViewModel.Status = (int) this.BillStatus;
                                             // The bill maker is set to the current user on every
                                             // Save and Audit, replacing any earlier value.
                                             _ViewModel.BillMaker = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
                                             _ViewModel.Disabled = false;
                                         }));
        }


        protected override bool Save()
        {
            GenBillModel();
            saveResult = new AlriVikService().ZK_TransBankAccount_Save(_ViewModel, EnumOperationAction.Save);
            // Save goes on only when the save service call returned a result whose ID is 0.
            // A null result or any other ID stops the save before base.Save runs.
            return (saveResult != null && saveResult.ID == 0) && base.Save();
        }

        protected override void SaveInvoke()
        {
            if (ProcResultMsg(saveResult))
            {
                // After a save succeeds, ModelID takes the bill ID returned by the server, so
                // later reloads and audit or delete calls refer to the saved bill.
                ModelID = saveResult.DataExt.BillID.Value;
                base.SaveInvoke();
            }
        }
        /// <summary>
        /// 审核单据数据的客户端检查
        /// </summary>
        /// <returns></returns>
        protected override bool AuditCheckProcess()
        {
            // A bill counts as saved only when the model has a TransAccountID. A new, unsaved bill
            // is refused here.
            if (this._ViewModel == null || !this._ViewModel.TransAccountID.HasValue)
            {
                MessageThread(this, "没保存的单据是不能被审核的!", MessageBoxIcon.Warning);
                return false;
            }
            // Auditing runs the same validation as saving, so an audit cannot approve data that a
            // save would reject.
            if (!CheckSaveProcess())
            {
                return false;
            }

            return base.AuditCheckProcess();
        }

        protected override bool Audit()
        {
            // The model is rebuilt from the controls, so any unsaved edits on screen are sent
            // along with the Check action.
            GenBillModel();
            // The approver is recorded as the current user on the model sent with the Check
            // action.
            this._ViewModel.Auditor = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            saveResult = new AlriVikService().ZK_TransBankAccount_Save(this._ViewModel, EnumOperationAction.Check);
            return base.Audit();
        }

        protected override void AuditInvoke()
        {
            // The extra text is passed to ProcResultMsg for the message shown when the audit reply
            // reports a problem.
            if (ProcResultMsg(saveResult, "--- 审核未完成 ---"))
            {
                base.AuditInvoke();
            }
        }

        /// <summary>
        /// 反审核单据数据的客户端检查
        /// </summary>
        protected override bool UnAuditCheckProcess()
        {
            if (this._ViewModel == null || !this._ViewModel.TransAccountID.HasValue)
            {
                MessageThread(this, "当前没有要反审核的单据信息!", MessageBoxIcon.Warning);
                return false;
            }

            // Answering No to the confirmation cancels the unaudit before any service call is
            // made.
            if (MessageThread(this, "你确信要反审核吗？", MessageBoxIcon.Question) == DialogResult.No)
                return false;

            return base.UnAuditCheckProcess();
        }

        protected override bool UnAudit()
        {
            // Unlike Audit, this does not call GenBillModel. The model is sent as it was last
            // loaded or saved, with only Modifier and BizType refreshed.
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            _ViewModel.BizType = (int)BizType;
            saveResult = new AlriVikService().ZK_TransBankAccount_Save(this._ViewModel, EnumOperationAction.UnCheck);
            return base.UnAudit();
        }

        protected override void UnAuditInvoke()
        {
            if (ProcResultMsg(saveResult, "--- 反审核未完成 ---"))
            {
                base.UnAuditInvoke();
            }
        }

        #region 新建后初始化实体数据对象
        protected override void AddNew()
        {
            // A fresh model with the user's OrgID and UserName replaces the previous bill, so
            // later saves start from a new entity.
            this._ViewModel = new AlriVik.Model.ZK_TransBankAccount();
            this._ViewModel.OrgID = Constant.LoginUser.OrgID;
            this._ViewModel.User = Constant.LoginUser.UserName;
            base.AddNew();
        }

        protected override void AddInvoke()
        {
            base.AddInvoke();
        }
        #endregion

        #region 单据删除
        protected override bool CheckDelProcess()
        {
            // A blank bill number means there is no saved bill to delete, so the user is warned
            // and the method returns false.
            if (txtTransAccountID.Text.Trim() == string.Empty)
            {
                Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
                if (txtTransAccountID.Enabled)
                    txtTransAccountID.Focus();
                return false;
            }

            if (Message("你确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No)
                return false;

            return base.CheckDelProcess();
        }

        protected override void Delete()
        {
            ZK_TransBankAccount[] entities = new ZK_TransBankAccount[]
                {
                    new ZK_TransBankAccount()
                        {
                            // Only OrgID and the parsed bill number are sent. CheckDelProcess has
                            // already made sure the text is not blank before long.Parse runs.
                            OrgID = Constant.LoginUser.OrgID,
                            TransAccountID = long.Parse(txtTransAccountID.Text.Trim()),
                        }
                };

            deleteResultList = new AlriVikService().ZK_TransBankAccount_Delete(entities);
            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            // A null or empty result list is treated as failure, and only the first entry's
            // outcome is checked.
            if (deleteResultList != null && deleteResultList.Count > 0 && ProcResultMsg(deleteResultList[0]))
            {
                base.DeleteInvoke();
            }
        }
        #endregion

        #region 各类业务事件

        /// <summary>
        /// All three account labels share this handler. After the account list dialog closes with
        /// changes, every account combo is reloaded, not only the one whose label was clicked.
        /// </summary>
        private void lblAccountID_Click(object sender, EventArgs e)
        {
            FrmINFO_BankAccountList f = new FrmINFO_BankAccountList();
            f.ShowingMode = EnumShowingMode.EditDialog;
            f.ShowDialog(this);
            if (f.IsChanged)
            {
                // Setting DataSource resets the selection, so each combo's value is saved first
                // and put back after the reload.
                object tmp = cboFeeAccountID.SelectedValue;
                cboFeeAccountID.DataSource = DictionaryBind.BankAccountBindList(true);
                cboFeeAccountID.SelectedValue = tmp;

                tmp = cboFromAccountID.SelectedValue;
                cboFromAccountID.DataSource = DictionaryBind.BankAccountBindList(true);
                cboFromAccountID.SelectedValue = tmp;

                tmp = cboToAccountID.SelectedValue;
                cboToAccountID.DataSource = DictionaryBind.BankAccountBindList(true);
                cboToAccountID.SelectedValue = tmp;
            }
        }

        /// <summary>
        /// Reloads the employee list after the dialog reports changes and keeps the current handler
        /// selection.
        /// </summary>
        private void lblHandler_Click(object sender, EventArgs e)
        {
            FrmINFO_EmployeeList f = new FrmINFO_EmployeeList();
            f.ShowingMode = EnumShowingMode.EditDialog;
            f.ShowDialog(this);
            if (f.IsChanged)
            {
                object tmp = cboHandler.SelectedValue;
                cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
                cboHandler.SelectedValue = tmp;
            }
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each data control's DataField names a model property, such as Amount, FeeAmount or
        /// TransAccountID. AllowNull is false for the amount, bill date, both transfer accounts and
        /// the handler, and true for the fee account and fee amount.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTransAccountID = new System.Windows.Forms.Label();
            this.txtTransAccountID = new YCMIS.Controls.YCTextBox();
            this.lblBillCode = new System.Windows.Forms.Label();
            this.txtBillCode = new YCMIS.Controls.YCTextBox();
            this.lblFromAccountID = new System.Windows.Forms.Label();
            this.lblToAccountID = new System.Windows.Forms.Label();
            this.lblFeeAccountID = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new YCMIS.Controls.YCTextBox();
            this.lblFeeAmount = new System.Windows.Forms.Label();
            this.txtFeeAmount = new YCMIS.Controls.YCTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtMemo = new YCMIS.Controls.YCTextBox();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.dtpBillDate = new YCMIS.Controls.YCDateTimePicker();
            this.cboToAccountID = new YCMIS.Controls.YCComboBox();
            this.cboFromAccountID = new YCMIS.Controls.YCComboBox();
            this.cboFeeAccountID = new YCMIS.Controls.YCComboBox();
            this.cboHandler = new YCMIS.Controls.YCComboBox();
            this.lblHandler = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(33, 261);
            // 
            // lblTransAccountID
            // 
            this.lblTransAccountID.AutoSize = true;
            this.lblTransAccountID.Location = new System.Drawing.Point(32, 33);
            this.lblTransAccountID.Name = "lblTransAccountID";
            this.lblTransAccountID.Size = new System.Drawing.Size(59, 12);
            this.lblTransAccountID.TabIndex = 3;
            this.lblTransAccountID.Text = "单据编号:";
            // 
            // txtTransAccountID
            // 
            this.txtTransAccountID.AllowNull = true;
            this.txtTransAccountID.DataField = "TransAccountID";
            this.txtTransAccountID.DataName = "单据编号";
            this.txtTransAccountID.DataType = System.TypeCode.Int64;
            this.txtTransAccountID.IsLock = true;
            this.txtTransAccountID.IsPrimaryKey = false;
            this.txtTransAccountID.IsReadOnlyPlaceHolder = true;
            this.txtTransAccountID.Location = new System.Drawing.Point(94, 29);
            this.txtTransAccountID.Name = "txtTransAccountID";
            this.txtTransAccountID.PlaceHolder = "系统自动生成";
            this.txtTransAccountID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtTransAccountID.ReadOnly = true;
            this.txtTransAccountID.Size = new System.Drawing.Size(140, 21);
            this.txtTransAccountID.TabIndex = 0;
            this.txtTransAccountID.TabStop = false;
            // 
            // lblBillCode
            // 
            this.lblBillCode.AutoSize = true;
            this.lblBillCode.Location = new System.Drawing.Point(278, 33);
            this.lblBillCode.Name = "lblBillCode";
            this.lblBillCode.Size = new System.Drawing.Size(59, 12);
            this.lblBillCode.TabIndex = 4;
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
            this.txtBillCode.Location = new System.Drawing.Point(340, 29);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.PlaceHolder = "选填项，对应纸质单据编号";
            this.txtBillCode.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBillCode.Size = new System.Drawing.Size(159, 21);
            this.txtBillCode.TabIndex = 1;
            // 
            // lblFromAccountID
            // 
            this.lblFromAccountID.AutoSize = true;
            this.lblFromAccountID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFromAccountID.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFromAccountID.ForeColor = System.Drawing.Color.Blue;
            this.lblFromAccountID.Location = new System.Drawing.Point(32, 74);
            this.lblFromAccountID.Name = "lblFromAccountID";
            this.lblFromAccountID.Size = new System.Drawing.Size(59, 12);
            this.lblFromAccountID.TabIndex = 5;
            this.lblFromAccountID.Text = "转出账户:";
            this.lblFromAccountID.Click += new System.EventHandler(this.lblAccountID_Click);
            // 
            // lblToAccountID
            // 
            this.lblToAccountID.AutoSize = true;
            this.lblToAccountID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblToAccountID.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblToAccountID.ForeColor = System.Drawing.Color.Blue;
            this.lblToAccountID.Location = new System.Drawing.Point(278, 74);
            this.lblToAccountID.Name = "lblToAccountID";
            this.lblToAccountID.Size = new System.Drawing.Size(59, 12);
            this.lblToAccountID.TabIndex = 6;
            this.lblToAccountID.Text = "转入账户:";
            this.lblToAccountID.Click += new System.EventHandler(this.lblAccountID_Click);
            // 
            // lblFeeAccountID
            // 
            this.lblFeeAccountID.AutoSize = true;
            this.lblFeeAccountID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFeeAccountID.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFeeAccountID.ForeColor = System.Drawing.Color.Blue;
            this.lblFeeAccountID.Location = new System.Drawing.Point(32, 114);
            this.lblFeeAccountID.Name = "lblFeeAccountID";
            this.lblFeeAccountID.Size = new System.Drawing.Size(59, 12);
            this.lblFeeAccountID.TabIndex = 7;
            this.lblFeeAccountID.Text = "付费账户:";
            this.lblFeeAccountID.Click += new System.EventHandler(this.lblAccountID_Click);
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(547, 74);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(59, 12);
            this.lblAmount.TabIndex = 8;
            this.lblAmount.Text = "转账金额:";
            // 
            // txtAmount
            // 
            this.txtAmount.AllowNull = false;
            this.txtAmount.DataField = "Amount";
            this.txtAmount.DataName = "转账金额";
            this.txtAmount.DataType = System.TypeCode.Decimal;
            this.txtAmount.IsLock = false;
            this.txtAmount.IsPrimaryKey = false;
            this.txtAmount.IsReadOnlyPlaceHolder = false;
            this.txtAmount.Location = new System.Drawing.Point(609, 70);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.PlaceHolder = "";
            this.txtAmount.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtAmount.Size = new System.Drawing.Size(151, 21);
            this.txtAmount.TabIndex = 5;
            // 
            // lblFeeAmount
            // 
            this.lblFeeAmount.AutoSize = true;
            this.lblFeeAmount.Location = new System.Drawing.Point(278, 114);
            this.lblFeeAmount.Name = "lblFeeAmount";
            this.lblFeeAmount.Size = new System.Drawing.Size(59, 12);
            this.lblFeeAmount.TabIndex = 9;
            this.lblFeeAmount.Text = "相关费用:";
            // 
            // txtFeeAmount
            // 
            this.txtFeeAmount.AllowNull = true;
            this.txtFeeAmount.DataField = "FeeAmount";
            this.txtFeeAmount.DataName = "存取费用";
            this.txtFeeAmount.DataType = System.TypeCode.Decimal;
            this.txtFeeAmount.IsLock = false;
            this.txtFeeAmount.IsPrimaryKey = false;
            this.txtFeeAmount.IsReadOnlyPlaceHolder = false;
            this.txtFeeAmount.Location = new System.Drawing.Point(340, 110);
            this.txtFeeAmount.Name = "txtFeeAmount";
            this.txtFeeAmount.PlaceHolder = "选填项，转账费用等";
            this.txtFeeAmount.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtFeeAmount.Size = new System.Drawing.Size(159, 21);
            this.txtFeeAmount.TabIndex = 7;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(56, 155);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(35, 12);
            this.lblMemo.TabIndex = 10;
            this.lblMemo.Text = "备注:";
            // 
            // txtMemo
            // 
            this.txtMemo.AllowNull = true;
            this.txtMemo.DataField = "Memo";
            this.txtMemo.DataName = "备注";
            this.txtMemo.DataType = System.TypeCode.String;
            this.txtMemo.IsLock = false;
            this.txtMemo.IsPrimaryKey = false;
            this.txtMemo.IsReadOnlyPlaceHolder = false;
            this.txtMemo.Location = new System.Drawing.Point(94, 150);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.PlaceHolder = "";
            this.txtMemo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtMemo.Size = new System.Drawing.Size(666, 86);
            this.txtMemo.TabIndex = 9;
            // 
            // lblBillDate
            // 
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.Location = new System.Drawing.Point(547, 33);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(59, 12);
            this.lblBillDate.TabIndex = 11;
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
            this.dtpBillDate.Location = new System.Drawing.Point(609, 29);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.Size = new System.Drawing.Size(151, 21);
            this.dtpBillDate.TabIndex = 2;
            // 
            // cboToAccountID
            // 
            this.cboToAccountID.AllowNull = false;
            this.cboToAccountID.DataField = "ToAccountID";
            this.cboToAccountID.DataName = "转入账户";
            this.cboToAccountID.DataType = System.TypeCode.String;
            this.cboToAccountID.DisplayMember = "Value";
            this.cboToAccountID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToAccountID.IsLock = false;
            this.cboToAccountID.IsPrimaryKey = false;
            this.cboToAccountID.Location = new System.Drawing.Point(340, 70);
            this.cboToAccountID.MaxLength = 100;
            this.cboToAccountID.Name = "cboToAccountID";
            this.cboToAccountID.Size = new System.Drawing.Size(159, 20);
            this.cboToAccountID.TabIndex = 4;
            this.cboToAccountID.ValueMember = "Key";
            // 
            // cboFromAccountID
            // 
            this.cboFromAccountID.AllowNull = false;
            this.cboFromAccountID.DataField = "FromAccountID";
            this.cboFromAccountID.DataName = "转出账户";
            this.cboFromAccountID.DataType = System.TypeCode.String;
            this.cboFromAccountID.DisplayMember = "Value";
            this.cboFromAccountID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFromAccountID.IsLock = false;
            this.cboFromAccountID.IsPrimaryKey = false;
            this.cboFromAccountID.Location = new System.Drawing.Point(94, 70);
            this.cboFromAccountID.MaxLength = 100;
            this.cboFromAccountID.Name = "cboFromAccountID";
            this.cboFromAccountID.Size = new System.Drawing.Size(140, 20);
            this.cboFromAccountID.TabIndex = 3;
            this.cboFromAccountID.ValueMember = "Key";
            // 
            // cboFeeAccountID
            // 
            this.cboFeeAccountID.AllowNull = true;
            this.cboFeeAccountID.DataField = "FeeAccountID";
            this.cboFeeAccountID.DataName = "付费账户";
            this.cboFeeAccountID.DataType = System.TypeCode.String;
            this.cboFeeAccountID.DisplayMember = "Value";
            this.cboFeeAccountID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFeeAccountID.IsLock = false;
            this.cboFeeAccountID.IsPrimaryKey = false;
            this.cboFeeAccountID.Location = new System.Drawing.Point(94, 110);
            this.cboFeeAccountID.MaxLength = 100;
            this.cboFeeAccountID.Name = "cboFeeAccountID";
            this.cboFeeAccountID.Size = new System.Drawing.Size(140, 20);
            this.cboFeeAccountID.TabIndex = 6;
            this.cboFeeAccountID.ValueMember = "Key";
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
            this.cboHandler.Location = new System.Drawing.Point(609, 110);
            this.cboHandler.MaxLength = 100;
            this.cboHandler.Name = "cboHandler";
            this.cboHandler.Size = new System.Drawing.Size(151, 20);
            this.cboHandler.TabIndex = 8;
            this.cboHandler.ValueMember = "Key";
            // 
            // lblHandler
            // 
            this.lblHandler.AutoSize = true;
            this.lblHandler.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHandler.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHandler.ForeColor = System.Drawing.Color.Blue;
            this.lblHandler.Location = new System.Drawing.Point(559, 114);
            this.lblHandler.Name = "lblHandler";
            this.lblHandler.Size = new System.Drawing.Size(47, 12);
            this.lblHandler.TabIndex = 55;
            this.lblHandler.Text = "经手人:";
            this.lblHandler.Click += new System.EventHandler(this.lblHandler_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtTransAccountID);
            this.groupBox1.Controls.Add(this.cboHandler);
            this.groupBox1.Controls.Add(this.dtpBillDate);
            this.groupBox1.Controls.Add(this.lblHandler);
            this.groupBox1.Controls.Add(this.lblBillDate);
            this.groupBox1.Controls.Add(this.cboFeeAccountID);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.cboFromAccountID);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.cboToAccountID);
            this.groupBox1.Controls.Add(this.txtFeeAmount);
            this.groupBox1.Controls.Add(this.lblFeeAmount);
            this.groupBox1.Controls.Add(this.lblTransAccountID);
            this.groupBox1.Controls.Add(this.txtAmount);
            this.groupBox1.Controls.Add(this.lblAmount);
            this.groupBox1.Controls.Add(this.lblBillCode);
            this.groupBox1.Controls.Add(this.lblFeeAccountID);
            this.groupBox1.Controls.Add(this.txtBillCode);
            this.groupBox1.Controls.Add(this.lblToAccountID);
            this.groupBox1.Controls.Add(this.lblFromAccountID);
            this.groupBox1.Location = new System.Drawing.Point(39, 46);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(793, 265);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "银行账户转账单信息";
            // 
            // FrmZK_TransBankAccountEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(871, 361);
            this.Controls.Add(this.groupBox1);
            this.ModuleGroup = "财务管理";
            this.Name = "FrmZK_TransBankAccountEdit";
            this.TabText = "银行账户转账单";
            this.Text = "银行账户转账单";
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTransAccountID;
        private YCMIS.Controls.YCTextBox txtTransAccountID;
        private System.Windows.Forms.Label lblBillCode;
        private YCMIS.Controls.YCTextBox txtBillCode;
        private System.Windows.Forms.Label lblFromAccountID;
        private System.Windows.Forms.Label lblToAccountID;
        private System.Windows.Forms.Label lblFeeAccountID;
        private System.Windows.Forms.Label lblAmount;
        private YCMIS.Controls.YCTextBox txtAmount;
        private System.Windows.Forms.Label lblFeeAmount;
        private YCMIS.Controls.YCTextBox txtFeeAmount;
        private System.Windows.Forms.Label lblMemo;
        private YCMIS.Controls.YCTextBox txtMemo;
        private System.Windows.Forms.Label lblBillDate;
        private YCMIS.Controls.YCDateTimePicker dtpBillDate;
        /// <summary>
        /// The account and handler combos show Value and store Key. The SelectedValue comparisons
        /// in CheckSaveProcess and the restores in the label handlers therefore work on keys.
        /// </summary>
        private YCMIS.Controls.YCComboBox cboToAccountID;
        private YCMIS.Controls.YCComboBox cboFromAccountID;
        private YCMIS.Controls.YCComboBox cboFeeAccountID;
        private YCMIS.Controls.YCComboBox cboHandler;
        private System.Windows.Forms.Label lblHandler;
        private System.Windows.Forms.GroupBox groupBox1;
        #endregion
    }
}
