/*
 * Edits one customer point-adjustment bill by overriding FrmBillEditBase's hooks for load, clear,
 * save, audit, unaudit, delete and print. Each service step stores the server reply in a field
 * (modelResult, saveResult or deleteResultList) and then calls the base method. The matching
 * *Invoke override checks that stored reply with ProcResultMsg before passing control back to the
 * base. _ViewModel is the shared bill: GetModelByIDInvoke fills it from the server, AddNew
 * replaces it, and GenBillModel copies the screen into it before save and audit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.UserControls;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;
using YCMIS.Controls;

namespace AlriVik.Client.Points
{
    /// <summary>
    /// 单据编辑的ModuleGroup参数不能删除, 否则会导致加载单据编辑UI时部分内容不能正确加载及工作！
    /// </summary>
    [UIACModule("其他业务")]
    public class FrmCM_PointAdjustEdit : FrmBillEditBase
    {
        /// <summary>
        /// The bill being shown. It is null until AddNew or a successful load, and GenBillModel
        /// creates it if it is still null.
        /// </summary>
        public CM_PointAdjust _ViewModel;
        /// <summary>
        /// Server replies kept between a service method and its *Invoke counterpart. saveResult is
        /// reused by save, audit and unaudit, so each of these overwrites the previous reply.
        /// </summary>
        private ResultInfoExt<CM_PointAdjust> modelResult = null;
        private ResultInfoExt<CM_PointAdjust> saveResult = null;
        private List<ResultInfoExt<CM_PointAdjust>> deleteResultList = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblAdjustID;
        private YCTextBox txtAdjustID;
        private System.Windows.Forms.Label lblBizType;
        private YCComboBox cboBizType;
        private ctrlClientSelector txtClientID;
        private System.Windows.Forms.Label label1;
        private YCTextBox txtMemo;
        private YCComboBox cboHandler;
        private System.Windows.Forms.Label lblHandler;
        private System.Windows.Forms.Label lblMemo;
        private YCDateTimePicker dtpBillDate;
        private System.Windows.Forms.Label label2;
        private YCTextBox txtPointValue;
        private System.Windows.Forms.Label lblPointValue;
        private System.Windows.Forms.GroupBox groupBox1;

        public FrmCM_PointAdjustEdit()
        {
            InitializeComponent();
            // When the report asks for records, GridViewHelper binds CM_PointAdjust data with no
            // record list passed.
            this.Report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
            this.BizType = EnumBizType.积分调整;
            // Fixes the bill type to 积分调整 and names the list form this editor belongs to.
            this.MasterFormType = typeof(FrmCM_PointAdjustList);
        }

        private void FrmCM_PointAdjustEdit_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// 初始加载时的处理
        /// </summary>
        protected override void ViewLoadEvent()
        {
            // Only the point adjustment type is offered; points are kept for customers only.
            cboBizType.DataSource = DictionaryBind.BizTypeBindList(true, 
                new EnumBizType[] { EnumBizType.积分调整 });
            // The handler combo lists employees by key. ClearView then picks its default by text
            // rather than by key.
            cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);

            base.ViewLoadEvent();
        }

        /// <summary>
        /// 设置界面中输入控件的只读状态
        /// </summary>
        /// <param name="readOnly">只读</param>
        protected override void SetReadOnly(bool readOnly)
        {
            ControlUtility.Lock(this, 
                new string[] { this.txtAdjustID.Name },
                readOnly);
            base.SetReadOnly(readOnly);
        }

        /// <summary>
        /// 清空UI控件
        /// </summary>
        protected override void ClearView()
        {
            ControlUtility.ClearUI(this, new string[] {
                this.cboBizType.Name});

            // The default handler is read from the 销售 defaults, the bill maker is the logged-in
            // employee, and the bill date starts at today with its check box ticked.
            this.cboHandler.Text = Constant.GetDefaultValue("销售", "Handler");
            this.txtBarChecker.Text = string.Empty;
            this.txtBarBillMaker.Text = Constant.LoginUser.EmployName;
            this.txtBarStatus.Text = this.BillStatus.ToString();
            this.txtBarModifyTime.Text = string.Empty;
            this.dtpBillDate.Value = DateTime.Now.Date;
            this.dtpBillDate.Checked = true;
            base.ClearView();
        }

        public override void SetReport()
        {
            // curBillInfo points at the same _ViewModel object, so setting ClientName here also
            // writes it into the bill model. The 调整积分 parameter is set only when PointValue has a
            // value.
            curBillInfo = this._ViewModel;
            curBillInfo.ClientName = this.txtClientID.Text;
            if (_ViewModel.PointValue != null)
            {
                this.Report.ParameterByName("调整积分").Value = _ViewModel.PointValue;
            }
            base.SetReport();
        }

        private void Report_FetchRecord()
        {
            GridViewHelper.BindReportData<CM_PointAdjust>(Report, null);
        }

        protected override void GetModelByID()
        {
            // Loads the bill with ID ModelID for the user's organisation and passes the trailing
            // true flag as is. The reply is kept in modelResult for GetModelByIDInvoke.
            modelResult = new AlriVikService().CM_PointAdjust_GetModel(
                Constant.LoginUser.OrgID.Value, (long)ModelID,
                Constant.LoginUser.UserName, true);
            base.GetModelByID();
        }

        /// <summary>
        /// 通过Key查询后的结果集处理
        /// </summary>
        protected override void GetModelByIDInvoke()
        {
            // The form is filled only when ProcResultMsg accepts the reply. An accepted reply with
            // a null DataExt leaves the current model and controls as they were, but still calls
            // the base.
            if (base.ProcResultMsg(modelResult))
            {
                if (modelResult.DataExt != null)
                {
                    this._ViewModel = modelResult.DataExt;
                    this.txtClientID.SetText(_ViewModel.ClientName);
                    // A null Status maps to bill status 0.
                    this.BillStatus = (EnumBillStatus)(_ViewModel.Status ?? 0);
                    this.BindData();
                }
                base.GetModelByIDInvoke();
            }
        }

        /// <summary>
        /// 绑定表头数据
        /// </summary>
        private void BindData()
        {
            // After the generic binding, the handler is selected by HandlerID rather than by the
            // Handler text its DataField names. A null ModifyTime shows the current time,
            // formatted yyyy-MM-dd HH:mm:ss.
            ControlUtility.BindData(this, _ViewModel);
            this.cboHandler.SelectedValue = this._ViewModel.HandlerID;
            this.txtBarChecker.Text = this._ViewModel.AuditorName;
            this.txtBarBillMaker.Text = this._ViewModel.BillMakerName;
            this.txtBarStatus.Text = this.BillStatus.ToString();
            this.txtBarModifyTime.Text = (_ViewModel.ModifyTime ?? DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 保存前验证
        /// </summary>
        protected override bool CheckSaveProcess()
        {
            string ret = string.Empty;
            // CheckBaseProc fills ret with the message to show when validation fails. In that case
            // the save stops before the base check runs.
            if (!ControlUtility.CheckBaseProc(this, null, ref ret))
            {
                Message(ret, MessageBoxIcon.Exclamation);
                return false;
            }
            return base.CheckSaveProcess();
        }

        /// <summary>
        /// 生成模型变量前处理
        /// </summary>
        private void GenBillModel()
        {
            // The model is created only when none exists, and OrgID is stamped only then; User is
            // refreshed on every call. gp runs through Control.Invoke so its reads of the controls
            // happen on the form's UI thread even when this is called from another thread.
            if (_ViewModel == null)
            {
                _ViewModel = new CM_PointAdjust();
                _ViewModel.OrgID = Constant.LoginUser.OrgID;
            }
            _ViewModel.User = Constant.LoginUser.UserName;
            this.Invoke(new InvokeHandler(gp));
        }

        /// <summary>
        /// 从界面生成模型
        /// </summary>
        private void gp()
        {
            // A blank bill number is sent as -1. Handler and BillMaker are stored as joined
            // employee ID/name strings, Status is taken from the form's BillStatus, and Disabled
            // is cleared on every call.
            ControlUtility.ViewToModel<CM_PointAdjust>(this, ref _ViewModel);
            if (string.IsNullOrEmpty(this.txtAdjustID.Text.Trim()))
            {
                _ViewModel.AdjustID = -1;
            }
            _ViewModel.Handler = Constant.JoinEmployeeStr(this.cboHandler.SelectedValue, this.cboHandler.Text);
            _ViewModel.Status = (int)this.BillStatus;
            _ViewModel.BillMaker = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
            _ViewModel.Disabled = false;
        }

        /// <summary>
        /// 保存时的服务调用
        /// </summary>
        protected override bool Save()
        {
            // Saves with the Update action. A reply whose ID is 0 goes on to base.Save; a null
            // reply or any other ID returns false.
            this.GenBillModel();
            saveResult = new AlriVikService().CM_PointAdjust_Save(_ViewModel, EnumOperationAction.Update);
            if (saveResult != null && saveResult.ID == 0)
            {
                return base.Save();
            }
            return false;
        }

        /// <summary>
        /// 保存结果集处理
        /// </summary>
        protected override void SaveInvoke()
        {
            if (base.ProcResultMsg(saveResult))
            {
                // The saved bill's BillID becomes ModelID, the key GetModelByID uses to load the
                // bill again.
                ModelID = saveResult.DataExt.BillID.Value;
                base.SaveInvoke();
            }
        }

        /// <summary>
        /// 审核前验证
        /// </summary>
        protected override bool AuditCheckProcess()
        {
            // A bill with no model or a null AdjustID cannot be audited. Otherwise the save
            // validation runs again before the base check.
            if (_ViewModel == null || _ViewModel.AdjustID == null)
            {
                this.MessageThread(this, "没保存的单据是不能被审核的!", MessageBoxIcon.Warning);
                return false;
            }

            if (!this.CheckSaveProcess())
            {
                return false;
            }
            return base.AuditCheckProcess();
        }

        /// <summary>
        /// 审核时的服务调用
        /// </summary>
        protected override bool Audit()
        {
            this.GenBillModel();
            // Audit re-reads the whole screen through GenBillModel, adds the current employee as
            // auditor, and sends the bill with the Check action. AuditInvoke checks the reply.
            _ViewModel.Auditor = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            saveResult = new AlriVikService().CM_PointAdjust_Save(_ViewModel, EnumOperationAction.Check);
            return base.Audit();
        }

        /// <summary>
        /// 审核结果集处理
        /// </summary>
        protected override void AuditInvoke()
        {
            if (base.ProcResultMsg(saveResult, "--- 审核未完成 ---"))
            {
                base.AuditInvoke();
            }
        }

        /// <summary>
        /// 反审核前验证
        /// </summary>
        protected override bool UnAuditCheckProcess()
        {
            if (_ViewModel == null || _ViewModel.AdjustID == null)
            {
                this.MessageThread(this, "当前没有要反审核的单据信息!", MessageBoxIcon.Warning);
                return false;
            }

            if (this.MessageThread(this, "你确信要反审核吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }

            return base.UnAuditCheckProcess();
        }

        /// <summary>
        /// 反审核时的服务调用
        /// </summary>
        protected override bool UnAudit()
        {
            // Unaudit sends the existing model without re-reading the screen, stamping only
            // Modifier and BizType, and uses the UnCheck action.
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            _ViewModel.BizType = (int)this.BizType;
            saveResult = new AlriVikService().CM_PointAdjust_Save(_ViewModel, EnumOperationAction.UnCheck);

            return base.UnAudit();
        }

        /// <summary>
        /// 反审核结果集处理
        /// </summary>
        protected override void UnAuditInvoke()
        {
            if (base.ProcResultMsg(saveResult, "--- 反审核未完成 ---"))
            {
                base.UnAuditInvoke();
            }
        }

        /// <summary>
        /// 新建前的处理
        /// </summary>
        protected override void AddNew()
        {
            // Replaces any loaded model with an empty one for the user's organisation, so later
            // saves start from a fresh object.
            _ViewModel = new CM_PointAdjust();
            _ViewModel.OrgID = Constant.LoginUser.OrgID;
            _ViewModel.User = Constant.LoginUser.UserName;

            base.AddNew();
        }

        /// <summary>
        /// 新建后的处理
        /// </summary>
        protected override void AddInvoke()
        {
            base.AddInvoke();
        }
        
        /// <summary>
        /// 删除前的验证
        /// </summary>
        protected override bool CheckDelProcess()
        {
            // Delete needs a bill number on screen. When the box is blank it gets focus only if it
            // is enabled.
            if (this.txtAdjustID.Text.Trim() == string.Empty)
            {
                this.Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
                if (this.txtAdjustID.Enabled) txtAdjustID.Focus();
                return false;
            }
            if (this.Message("你确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }
            return base.CheckDelProcess();
        }

        /// <summary>
        /// 删除时的服务调用
        /// </summary>
        protected override void Delete()
        {
            // Deletion sends a single model that carries only OrgID and the AdjustID parsed from
            // the box. CheckDelProcess has already rejected a blank value.
            CM_PointAdjust[] models = new CM_PointAdjust[]{
                new CM_PointAdjust {
                    OrgID = Constant.LoginUser.OrgID,
                    AdjustID = long.Parse(this.txtAdjustID.Text.Trim())
                    }
            };
            deleteResultList = new AlriVikService().CM_PointAdjust_Delete(models);
            base.Delete();
        }

        /// <summary>
        /// 删除后的结果集处理
        /// </summary>
        protected override void DeleteInvoke()
        {
            // Only the first reply in the list is checked. A null or empty list skips the base
            // handling.
            if (deleteResultList != null && deleteResultList.Count > 0)
            {
                if (base.ProcResultMsg(deleteResultList[0]))
                {
                    base.DeleteInvoke();
                }
            }
        }

        private void lblHandler_Click(object sender, EventArgs e)
        {
            // Opens the employee list as a modal dialog. If it reports changes, the handler list
            // is reloaded and the previous selection is restored by value, so a new or renamed
            // employee appears without losing the choice.
            BasicData.FrmINFO_EmployeeList frmEdit = new BasicData.FrmINFO_EmployeeList();
            frmEdit.ShowingMode = EnumShowingMode.EditDialog;
            frmEdit.ShowDialog(this);

            if (frmEdit.IsChanged)
            {
                object val = this.cboHandler.SelectedValue;
                this.cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
                this.cboHandler.SelectedValue = val;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each input's DataField names the CM_PointAdjust property it maps to. txtAdjustID and
        /// txtClientID start locked and read-only, and txtClientID defaults to customer clients.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAdjustID = new System.Windows.Forms.Label();
            this.txtAdjustID = new YCMIS.Controls.YCTextBox();
            this.lblBizType = new System.Windows.Forms.Label();
            this.cboBizType = new YCMIS.Controls.YCComboBox();
            this.txtClientID = new AlriVik.Client.UserControls.ctrlClientSelector();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMemo = new YCMIS.Controls.YCTextBox();
            this.cboHandler = new YCMIS.Controls.YCComboBox();
            this.lblHandler = new System.Windows.Forms.Label();
            this.lblMemo = new System.Windows.Forms.Label();
            this.dtpBillDate = new YCMIS.Controls.YCDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPointValue = new YCMIS.Controls.YCTextBox();
            this.lblPointValue = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(740, 684);
            // 
            // lblAdjustID
            // 
            this.lblAdjustID.AutoSize = true;
            this.lblAdjustID.Location = new System.Drawing.Point(76, 79);
            this.lblAdjustID.Name = "lblAdjustID";
            this.lblAdjustID.Size = new System.Drawing.Size(59, 12);
            this.lblAdjustID.TabIndex = 3;
            this.lblAdjustID.Text = "单据编号:";
            // 
            // txtAdjustID
            // 
            this.txtAdjustID.AllowNull = true;
            this.txtAdjustID.DataField = "AdjustID";
            this.txtAdjustID.DataName = "单据编号";
            this.txtAdjustID.DataType = System.TypeCode.Int64;
            this.txtAdjustID.IsLock = true;
            this.txtAdjustID.IsPrimaryKey = false;
            this.txtAdjustID.IsReadOnlyPlaceHolder = true;
            this.txtAdjustID.Location = new System.Drawing.Point(138, 75);
            this.txtAdjustID.Name = "txtAdjustID";
            this.txtAdjustID.PlaceHolder = "系统自动生成";
            this.txtAdjustID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtAdjustID.ReadOnly = true;
            this.txtAdjustID.Size = new System.Drawing.Size(140, 21);
            this.txtAdjustID.TabIndex = 1;
            // 
            // lblBizType
            // 
            this.lblBizType.AutoSize = true;
            this.lblBizType.Location = new System.Drawing.Point(356, 79);
            this.lblBizType.Name = "lblBizType";
            this.lblBizType.Size = new System.Drawing.Size(59, 12);
            this.lblBizType.TabIndex = 5;
            this.lblBizType.Text = "业务类型:";
            // 
            // cboBizType
            // 
            this.cboBizType.AllowNull = false;
            this.cboBizType.DataField = "BizType";
            this.cboBizType.DataName = "业务种类";
            this.cboBizType.DataType = System.TypeCode.Int32;
            this.cboBizType.DisplayMember = "Value";
            this.cboBizType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBizType.IsLock = false;
            this.cboBizType.IsPrimaryKey = false;
            this.cboBizType.Location = new System.Drawing.Point(418, 75);
            this.cboBizType.Name = "cboBizType";
            this.cboBizType.Size = new System.Drawing.Size(171, 20);
            this.cboBizType.TabIndex = 2;
            this.cboBizType.ValueMember = "Key";
            // 
            // txtClientID
            // 
            this.txtClientID.AllowNull = false;
            this.txtClientID.BackColor = System.Drawing.Color.Azure;
            this.txtClientID.ClientType = AlriVik.Model.Enums.EnumClientType.客户;
            this.txtClientID.Code = "";
            this.txtClientID.CodeTextVisible = true;
            this.txtClientID.CodeTextWidth = 140;
            this.txtClientID.DataField = "ClientID";
            this.txtClientID.DataName = "往来客户";
            this.txtClientID.DataTextField = null;
            this.txtClientID.DataType = System.TypeCode.String;
            this.txtClientID.IsLock = true;
            this.txtClientID.IsMultiSelect = false;
            this.txtClientID.IsPrimaryKey = false;
            this.txtClientID.Location = new System.Drawing.Point(138, 31);
            this.txtClientID.Name = "txtClientID";
            this.txtClientID.PlaceHolder = "输入名称/拼音码敲回车";
            this.txtClientID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtClientID.ReadOnly = true;
            this.txtClientID.Size = new System.Drawing.Size(451, 21);
            this.txtClientID.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(76, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 45;
            this.label1.Text = "往来客户:";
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
            this.txtMemo.Location = new System.Drawing.Point(138, 207);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.PlaceHolder = "";
            this.txtMemo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtMemo.Size = new System.Drawing.Size(451, 74);
            this.txtMemo.TabIndex = 6;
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
            this.cboHandler.Location = new System.Drawing.Point(418, 119);
            this.cboHandler.MaxLength = 100;
            this.cboHandler.Name = "cboHandler";
            this.cboHandler.Size = new System.Drawing.Size(171, 20);
            this.cboHandler.TabIndex = 4;
            this.cboHandler.ValueMember = "Key";
            // 
            // lblHandler
            // 
            this.lblHandler.AutoSize = true;
            this.lblHandler.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHandler.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHandler.ForeColor = System.Drawing.Color.Blue;
            this.lblHandler.Location = new System.Drawing.Point(368, 123);
            this.lblHandler.Name = "lblHandler";
            this.lblHandler.Size = new System.Drawing.Size(47, 12);
            this.lblHandler.TabIndex = 61;
            this.lblHandler.Text = "经手人:";
            this.lblHandler.Click += new System.EventHandler(this.lblHandler_Click);
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(100, 240);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(35, 12);
            this.lblMemo.TabIndex = 60;
            this.lblMemo.Text = "备注:";
            // 
            // dtpBillDate
            // 
            this.dtpBillDate.AllowNull = true;
            this.dtpBillDate.DataField = "BillDate";
            this.dtpBillDate.DataName = "单据日期";
            this.dtpBillDate.DataType = System.TypeCode.DateTime;
            this.dtpBillDate.IsLock = false;
            this.dtpBillDate.IsPrimaryKey = false;
            this.dtpBillDate.Location = new System.Drawing.Point(138, 119);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.Size = new System.Drawing.Size(140, 21);
            this.dtpBillDate.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(76, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 54;
            this.label2.Text = "单据日期:";
            // 
            // txtPointValue
            // 
            this.txtPointValue.AllowNull = false;
            this.txtPointValue.DataField = "PointValue";
            this.txtPointValue.DataName = "调整积分";
            this.txtPointValue.DataType = System.TypeCode.Decimal;
            this.txtPointValue.IsLock = false;
            this.txtPointValue.IsPrimaryKey = false;
            this.txtPointValue.IsReadOnlyPlaceHolder = false;
            this.txtPointValue.Location = new System.Drawing.Point(138, 163);
            this.txtPointValue.Name = "txtPointValue";
            this.txtPointValue.PlaceHolder = "本次调整增加或减少的积分";
            this.txtPointValue.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtPointValue.Size = new System.Drawing.Size(451, 21);
            this.txtPointValue.TabIndex = 5;
            // 
            // lblPointValue
            // 
            this.lblPointValue.AutoSize = true;
            this.lblPointValue.Location = new System.Drawing.Point(76, 168);
            this.lblPointValue.Name = "lblPointValue";
            this.lblPointValue.Size = new System.Drawing.Size(59, 12);
            this.lblPointValue.TabIndex = 56;
            this.lblPointValue.Text = "调整积分:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtClientID);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.cboBizType);
            this.groupBox1.Controls.Add(this.cboHandler);
            this.groupBox1.Controls.Add(this.lblBizType);
            this.groupBox1.Controls.Add(this.lblHandler);
            this.groupBox1.Controls.Add(this.txtAdjustID);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.lblAdjustID);
            this.groupBox1.Controls.Add(this.dtpBillDate);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblPointValue);
            this.groupBox1.Controls.Add(this.txtPointValue);
            this.groupBox1.Location = new System.Drawing.Point(70, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(665, 303);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "积分调整信息";
            // 
            // FrmCM_PointAdjustEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 438);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmCM_PointAdjustEdit";
            this.TabText = "客户积分调整";
            this.Text = "客户积分调整";
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
