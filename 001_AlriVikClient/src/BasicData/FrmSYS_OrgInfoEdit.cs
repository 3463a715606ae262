/*
 * Edits the organization record of the logged-in user. On load the form fetches that record
 * through SystemService, binds it onto the text boxes, and keeps it in _ViewModel. On save,
 * CheckSaveProcess validates the controls first. Save then copies the controls back into
 * _ViewModel on the form's thread, sends the record to SystemService, and leaves SaveInvoke to
 * report the stored result. Each fetch or save call stores its result in a field that the matching
 * Invoke override reads next.
 */
using System;
using System.Windows.Forms;
using YCMIS.Controls;
using AlriVik.RestWrapper;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.Client.Utility;
using AlriVik.Client.BaseUI;

namespace AlriVik.Client.BasicData
{
    /// <summary>
    /// 公司组织信息 Editor
    /// </summary>
    public class FrmSYS_OrgInfoEdit : FrmBasicInfo
    {
        /// <summary>
        /// Set from the loaded result in GetModelByIDInvoke; Save creates an empty SYS_OrgInfo when
        /// nothing has been loaded, so d_Save always has an instance to fill.
        /// </summary>
        public SYS_OrgInfo _ViewModel;

        /// <summary>
        /// Written by GetModelByID and read by GetModelByIDInvoke, so the two must run in that
        /// order.
        /// </summary>
        private ResultInfoExt<SYS_OrgInfo> modelResult;
        /// <summary>
        /// Written by Save and read by SaveInvoke in the same pairing.
        /// </summary>
        private ResultInfoExt<SYS_OrgInfo> saveResult;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblOrgName;
        private YCTextBox txtOrgName;
        private System.Windows.Forms.Label lblOrgSimpleName;
        private YCTextBox txtOrgSimpleName;
        private System.Windows.Forms.Label lblLoginName;
        private YCTextBox txtLoginName;
        private System.Windows.Forms.Label lblAddress;
        private YCTextBox txtAddress;
        private System.Windows.Forms.Label lblTel;
        private YCTextBox txtTel;
        private System.Windows.Forms.Label lblFax;
        private YCTextBox txtFax;
        private System.Windows.Forms.Label lblEMail;
        private YCTextBox txtEMail;
        private System.Windows.Forms.Label lblWebSite;
        private YCTextBox txtWebSite;
        private System.Windows.Forms.Label lblPostCode;
        private YCTextBox txtPostCode;
        private System.Windows.Forms.Label lblBank;
        private YCTextBox txtBank;
        private System.Windows.Forms.Label lblAccountNo;
        private YCTextBox txtAccountNo;
        private System.Windows.Forms.Label lblTaxNo;
        private YCTextBox txtTaxNo;
        private YCTextBox txtOrgENName;
        private System.Windows.Forms.Label lblOrgENName;
        private System.Windows.Forms.Label label1;
        private YCTextBox txtOrgID;
        private System.Windows.Forms.Label label2;
        private YCTextBox txtLinkMan;
        private System.Windows.Forms.Label label3;
        private YCTextBox txtQQ;
        private System.Windows.Forms.GroupBox groupBox1;

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSYS_OrgInfoEdit()
        {
            InitializeComponent();
            // The organization record is fixed to the user's own org, so adding and deleting are
            // hidden.
            this.tbtnAdd.Visible = false;
            this.tbtnDelete.Visible = false;
            this.tbtnSeparator1.Visible = false;
            // A null IsAdmin counts as false, so only users flagged as admin see the save button.
            this.tbtnSave.Visible = Constant.LoginUser.IsAdmin??false;
        }


        #endregion

        #region 重载方法
        #region LoadEvent
         /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmSYS_OrgInfoEdit_Load(object sender, EventArgs e)
        {
            if (ACShow) 
            {
                // OrgID.Value throws InvalidOperationException if the logged-in user has no OrgID.
                ModelID = Constant.LoginUser.OrgID.Value.ToString();

                ShowModel();
            }
        }
        #endregion

        #region ViewLoadEvent
        /// <summary>
        ///  ViewLoadEvent
        /// </summary>
        protected override void ViewLoadEvent()
        {
            base.ViewLoadEvent();

        }
        #endregion

        #region SetViewDefault
        /// <summary>
        /// SetViewDefault
        /// </summary>
        protected override void SetViewDefault()
        {
            base.SetViewDefault();
        }
        #endregion

        #region GetModelByID
        /// <summary>
        /// GetModelByID
        /// </summary>
        protected override void GetModelByID()
        {
            // The record is always looked up by the logged-in user's OrgID, not by ModelID.
            modelResult = new SystemService().SYS_OrgInfo_GetModel(Constant.LoginUser.OrgID.Value, Constant.LoginUser.UserName, false);
            base.GetModelByID();

        }
        #endregion

        #region GetModelByIDInvoke
        /// <summary>
        /// GetModelByIDInvoke
        /// </summary>
        protected override void GetModelByIDInvoke()
        {
            // Binding happens only when ProcResultMsg accepts the result; otherwise _ViewModel and
            // the controls keep their previous contents.
            if (ProcResultMsg(modelResult))
            {
                _ViewModel = modelResult.DataExt;

                // Matches each control's DataField, set in InitializeComponent, against the
                // model's members.
                YCMIS.Controls.ControlUtility.BindData(this, _ViewModel);

                base.GetModelByIDInvoke();
            }
        }
        #endregion

        #region CheckSaveProcess
        /// <summary>
        /// CheckSaveProcess
        /// </summary>
        protected override bool CheckSaveProcess()
        {
            string resultMsg=string.Empty;
            //检查 View 合法性
            if (!YCMIS.Controls.ControlUtility.CheckBaseProc(this, null, ref resultMsg))
            {
                Message(resultMsg, MessageBoxIcon.Warning);
                return false;
            }

            return base.CheckSaveProcess();
        }

        #endregion

        #region Save
        /// <summary>
        /// Save
        /// </summary>
        protected override void Save()
        {
            // Without this, d_Save would be given a null reference when the load failed or never
            // ran.
            if (_ViewModel == null) _ViewModel = new SYS_OrgInfo();

           

            // The organization ID is set from the login before the controls are copied in.
            _ViewModel.OrgID = Constant.LoginUser.OrgID;

            //用户界面信息交换到 ViewModel
            this.Invoke(new InvokeHandler(d_Save));

            saveResult = new SystemService().SYS_OrgInfo_Save(_ViewModel, EnumOperationAction.Add);

            base.Save();
        }
        #endregion

        #region SaveInvoke
        /// <summary>
        /// SaveInvoke
        /// </summary>
        protected override void SaveInvoke()
        {
            if (ProcResultMsg(saveResult))
            {
                // IsChanged is raised only after a successful save.
                IsChanged = true;
                MessageThread(this, "保存成功!", MessageBoxIcon.Information);
            }


        }
        #endregion

        #region AddNew
        /// <summary>
        /// AddNew
        /// </summary>
        protected override void AddNew()
        {
          
            base.AddNew();
        }
        #endregion

        #region AddInvoke
        /// <summary>
        /// AddInvoke
        /// </summary>
        protected override void AddInvoke()
        {

            base.AddInvoke();
        }
        #endregion


        #region Dispose
        /// <summary>
        /// Dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion

        #region private Function
        #region InitializeComponent
        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.lblOrgName = new System.Windows.Forms.Label();
            this.txtOrgName = new YCMIS.Controls.YCTextBox();
            this.lblOrgSimpleName = new System.Windows.Forms.Label();
            this.txtOrgSimpleName = new YCMIS.Controls.YCTextBox();
            this.lblLoginName = new System.Windows.Forms.Label();
            this.txtLoginName = new YCMIS.Controls.YCTextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new YCMIS.Controls.YCTextBox();
            this.lblTel = new System.Windows.Forms.Label();
            this.txtTel = new YCMIS.Controls.YCTextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtFax = new YCMIS.Controls.YCTextBox();
            this.lblEMail = new System.Windows.Forms.Label();
            this.txtEMail = new YCMIS.Controls.YCTextBox();
            this.lblWebSite = new System.Windows.Forms.Label();
            this.txtWebSite = new YCMIS.Controls.YCTextBox();
            this.lblPostCode = new System.Windows.Forms.Label();
            this.txtPostCode = new YCMIS.Controls.YCTextBox();
            this.lblBank = new System.Windows.Forms.Label();
            this.txtBank = new YCMIS.Controls.YCTextBox();
            this.lblAccountNo = new System.Windows.Forms.Label();
            this.txtAccountNo = new YCMIS.Controls.YCTextBox();
            this.lblTaxNo = new System.Windows.Forms.Label();
            this.txtTaxNo = new YCMIS.Controls.YCTextBox();
            this.txtOrgENName = new YCMIS.Controls.YCTextBox();
            this.lblOrgENName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtOrgID = new YCMIS.Controls.YCTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLinkMan = new YCMIS.Controls.YCTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtQQ = new YCMIS.Controls.YCTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(219, 37);
            // 
            // lblOrgName
            // 
            this.lblOrgName.AutoSize = true;
            this.lblOrgName.Location = new System.Drawing.Point(40, 83);
            this.lblOrgName.Name = "lblOrgName";
            this.lblOrgName.Size = new System.Drawing.Size(59, 12);
            this.lblOrgName.TabIndex = 3;
            this.lblOrgName.Text = "公司名称:";
            // 
            // txtOrgName
            // 
            this.txtOrgName.AllowNull = false;
            this.txtOrgName.DataField = "OrgName";
            this.txtOrgName.DataName = "公司名称";
            this.txtOrgName.DataType = System.TypeCode.String;
            this.txtOrgName.IsLock = false;
            this.txtOrgName.IsPrimaryKey = false;
            this.txtOrgName.Location = new System.Drawing.Point(103, 78);
            this.txtOrgName.Name = "txtOrgName";
            this.txtOrgName.Size = new System.Drawing.Size(260, 21);
            this.txtOrgName.TabIndex = 2;
            // 
            // lblOrgSimpleName
            // 
            this.lblOrgSimpleName.AutoSize = true;
            this.lblOrgSimpleName.Location = new System.Drawing.Point(40, 110);
            this.lblOrgSimpleName.Name = "lblOrgSimpleName";
            this.lblOrgSimpleName.Size = new System.Drawing.Size(59, 12);
            this.lblOrgSimpleName.TabIndex = 4;
            this.lblOrgSimpleName.Text = "公司简称:";
            // 
            // txtOrgSimpleName
            // 
            this.txtOrgSimpleName.AllowNull = false;
            this.txtOrgSimpleName.DataField = "OrgSimpleName";
            this.txtOrgSimpleName.DataName = "公司简称";
            this.txtOrgSimpleName.DataType = System.TypeCode.String;
            this.txtOrgSimpleName.IsLock = false;
            this.txtOrgSimpleName.IsPrimaryKey = false;
            this.txtOrgSimpleName.Location = new System.Drawing.Point(103, 106);
            this.txtOrgSimpleName.Name = "txtOrgSimpleName";
            this.txtOrgSimpleName.Size = new System.Drawing.Size(260, 21);
            this.txtOrgSimpleName.TabIndex = 3;
            // 
            // lblLoginName
            // 
            this.lblLoginName.AutoSize = true;
            this.lblLoginName.Location = new System.Drawing.Point(40, 56);
            this.lblLoginName.Name = "lblLoginName";
            this.lblLoginName.Size = new System.Drawing.Size(59, 12);
            this.lblLoginName.TabIndex = 5;
            this.lblLoginName.Text = "登录名称:";
            // 
            // txtLoginName
            // 
            this.txtLoginName.AllowNull = false;
            this.txtLoginName.DataField = "LoginName";
            this.txtLoginName.DataName = "LoginName";
            this.txtLoginName.DataType = System.TypeCode.String;
            this.txtLoginName.IsLock = true;
            this.txtLoginName.IsPrimaryKey = false;
            this.txtLoginName.Location = new System.Drawing.Point(103, 50);
            this.txtLoginName.Name = "txtLoginName";
            this.txtLoginName.ReadOnly = true;
            this.txtLoginName.Size = new System.Drawing.Size(260, 21);
            this.txtLoginName.TabIndex = 1;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(40, 250);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(59, 12);
            this.lblAddress.TabIndex = 7;
            this.lblAddress.Text = "公司地址:";
            // 
            // txtAddress
            // 
            this.txtAddress.AllowNull = true;
            this.txtAddress.DataField = "Address";
            this.txtAddress.DataName = "公司地址";
            this.txtAddress.DataType = System.TypeCode.String;
            this.txtAddress.IsLock = false;
            this.txtAddress.IsPrimaryKey = false;
            this.txtAddress.Location = new System.Drawing.Point(103, 246);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(260, 21);
            this.txtAddress.TabIndex = 8;
            // 
            // lblTel
            // 
            this.lblTel.AutoSize = true;
            this.lblTel.Location = new System.Drawing.Point(40, 193);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(59, 12);
            this.lblTel.TabIndex = 10;
            this.lblTel.Text = "联系电话:";
            // 
            // txtTel
            // 
            this.txtTel.AllowNull = true;
            this.txtTel.DataField = "Tel";
            this.txtTel.DataName = "联系地址";
            this.txtTel.DataType = System.TypeCode.String;
            this.txtTel.IsLock = false;
            this.txtTel.IsPrimaryKey = false;
            this.txtTel.Location = new System.Drawing.Point(103, 190);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(260, 21);
            this.txtTel.TabIndex = 6;
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(40, 222);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(59, 12);
            this.lblFax.TabIndex = 11;
            this.lblFax.Text = "传    真:";
            // 
            // txtFax
            // 
            this.txtFax.AllowNull = true;
            this.txtFax.DataField = "Fax";
            this.txtFax.DataName = "传真";
            this.txtFax.DataType = System.TypeCode.String;
            this.txtFax.IsLock = false;
            this.txtFax.IsPrimaryKey = false;
            this.txtFax.Location = new System.Drawing.Point(103, 218);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(260, 21);
            this.txtFax.TabIndex = 7;
            // 
            // lblEMail
            // 
            this.lblEMail.AutoSize = true;
            this.lblEMail.Location = new System.Drawing.Point(40, 306);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(59, 12);
            this.lblEMail.TabIndex = 12;
            this.lblEMail.Text = "邮    箱:";
            // 
            // txtEMail
            // 
            this.txtEMail.AllowNull = true;
            this.txtEMail.DataField = "EMail";
            this.txtEMail.DataName = "邮箱";
            this.txtEMail.DataType = System.TypeCode.String;
            this.txtEMail.IsLock = false;
            this.txtEMail.IsPrimaryKey = false;
            this.txtEMail.Location = new System.Drawing.Point(103, 302);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Size = new System.Drawing.Size(260, 21);
            this.txtEMail.TabIndex = 10;
            // 
            // lblWebSite
            // 
            this.lblWebSite.AutoSize = true;
            this.lblWebSite.Location = new System.Drawing.Point(40, 335);
            this.lblWebSite.Name = "lblWebSite";
            this.lblWebSite.Size = new System.Drawing.Size(59, 12);
            this.lblWebSite.TabIndex = 13;
            this.lblWebSite.Text = "网    址:";
            // 
            // txtWebSite
            // 
            this.txtWebSite.AllowNull = true;
            this.txtWebSite.DataField = "WebSite";
            this.txtWebSite.DataName = "网址";
            this.txtWebSite.DataType = System.TypeCode.String;
            this.txtWebSite.IsLock = false;
            this.txtWebSite.IsPrimaryKey = false;
            this.txtWebSite.Location = new System.Drawing.Point(103, 330);
            this.txtWebSite.Name = "txtWebSite";
            this.txtWebSite.Size = new System.Drawing.Size(260, 21);
            this.txtWebSite.TabIndex = 11;
            // 
            // lblPostCode
            // 
            this.lblPostCode.AutoSize = true;
            this.lblPostCode.Location = new System.Drawing.Point(40, 363);
            this.lblPostCode.Name = "lblPostCode";
            this.lblPostCode.Size = new System.Drawing.Size(59, 12);
            this.lblPostCode.TabIndex = 14;
            this.lblPostCode.Text = "邮    编:";
            // 
            // txtPostCode
            // 
            this.txtPostCode.AllowNull = true;
            this.txtPostCode.DataField = "PostCode";
            this.txtPostCode.DataName = "邮编";
            this.txtPostCode.DataType = System.TypeCode.String;
            this.txtPostCode.IsLock = false;
            this.txtPostCode.IsPrimaryKey = false;
            this.txtPostCode.Location = new System.Drawing.Point(103, 358);
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Size = new System.Drawing.Size(260, 21);
            this.txtPostCode.TabIndex = 12;
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.Location = new System.Drawing.Point(40, 391);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(59, 12);
            this.lblBank.TabIndex = 15;
            this.lblBank.Text = "开 户 行:";
            // 
            // txtBank
            // 
            this.txtBank.AllowNull = true;
            this.txtBank.DataField = "Bank";
            this.txtBank.DataName = "开户行";
            this.txtBank.DataType = System.TypeCode.String;
            this.txtBank.IsLock = false;
            this.txtBank.IsPrimaryKey = false;
            this.txtBank.Location = new System.Drawing.Point(103, 386);
            this.txtBank.Name = "txtBank";
            this.txtBank.Size = new System.Drawing.Size(260, 21);
            this.txtBank.TabIndex = 13;
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.AutoSize = true;
            this.lblAccountNo.Location = new System.Drawing.Point(40, 418);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(59, 12);
            this.lblAccountNo.TabIndex = 16;
            this.lblAccountNo.Text = "公司帐号:";
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.AllowNull = true;
            this.txtAccountNo.DataField = "AccountNo";
            this.txtAccountNo.DataName = "公司帐号";
            this.txtAccountNo.DataType = System.TypeCode.String;
            this.txtAccountNo.IsLock = false;
            this.txtAccountNo.IsPrimaryKey = false;
            this.txtAccountNo.Location = new System.Drawing.Point(103, 414);
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.Size = new System.Drawing.Size(260, 21);
            this.txtAccountNo.TabIndex = 14;
            // 
            // lblTaxNo
            // 
            this.lblTaxNo.AutoSize = true;
            this.lblTaxNo.Location = new System.Drawing.Point(40, 446);
            this.lblTaxNo.Name = "lblTaxNo";
            this.lblTaxNo.Size = new System.Drawing.Size(59, 12);
            this.lblTaxNo.TabIndex = 17;
            this.lblTaxNo.Text = "税    号:";
            // 
            // txtTaxNo
            // 
            this.txtTaxNo.AllowNull = true;
            this.txtTaxNo.DataField = "TaxNo";
            this.txtTaxNo.DataName = "税号";
            this.txtTaxNo.DataType = System.TypeCode.String;
            this.txtTaxNo.IsLock = false;
            this.txtTaxNo.IsPrimaryKey = false;
            this.txtTaxNo.Location = new System.Drawing.Point(103, 442);
            this.txtTaxNo.Name = "txtTaxNo";
            this.txtTaxNo.Size = new System.Drawing.Size(260, 21);
            this.txtTaxNo.TabIndex = 15;
            // 
            // txtOrgENName
            // 
            this.txtOrgENName.AllowNull = true;
            this.txtOrgENName.DataField = "OrgENName";
            this.txtOrgENName.DataName = "英文名称";
            this.txtOrgENName.DataType = System.TypeCode.String;
            this.txtOrgENName.IsLock = false;
            this.txtOrgENName.IsPrimaryKey = false;
            this.txtOrgENName.Location = new System.Drawing.Point(103, 134);
            this.txtOrgENName.Name = "txtOrgENName";
            this.txtOrgENName.Size = new System.Drawing.Size(260, 21);
            this.txtOrgENName.TabIndex = 4;
            // 
            // lblOrgENName
            // 
            this.lblOrgENName.AutoSize = true;
            this.lblOrgENName.Location = new System.Drawing.Point(40, 139);
            this.lblOrgENName.Name = "lblOrgENName";
            this.lblOrgENName.Size = new System.Drawing.Size(59, 12);
            this.lblOrgENName.TabIndex = 9;
            this.lblOrgENName.Text = "英文名称:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 19;
            this.label1.Text = "组织编号:";
            // 
            // txtOrgID
            // 
            this.txtOrgID.AllowNull = true;
            this.txtOrgID.DataField = "OrgID";
            this.txtOrgID.DataName = "组织编号";
            this.txtOrgID.DataType = System.TypeCode.Int64;
            this.txtOrgID.IsLock = true;
            this.txtOrgID.IsPrimaryKey = false;
            this.txtOrgID.Location = new System.Drawing.Point(103, 22);
            this.txtOrgID.Name = "txtOrgID";
            this.txtOrgID.ReadOnly = true;
            this.txtOrgID.Size = new System.Drawing.Size(260, 21);
            this.txtOrgID.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(40, 167);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 21;
            this.label2.Text = "联 系 人:";
            // 
            // txtLinkMan
            // 
            this.txtLinkMan.AllowNull = true;
            this.txtLinkMan.DataField = "LinkMan";
            this.txtLinkMan.DataName = "联系人";
            this.txtLinkMan.DataType = System.TypeCode.String;
            this.txtLinkMan.IsLock = false;
            this.txtLinkMan.IsPrimaryKey = false;
            this.txtLinkMan.Location = new System.Drawing.Point(103, 162);
            this.txtLinkMan.Name = "txtLinkMan";
            this.txtLinkMan.Size = new System.Drawing.Size(260, 21);
            this.txtLinkMan.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(76, 279);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 12);
            this.label3.TabIndex = 23;
            this.label3.Text = "QQ:";
            // 
            // txtQQ
            // 
            this.txtQQ.AllowNull = true;
            this.txtQQ.DataField = "QQ";
            this.txtQQ.DataName = "QQ";
            this.txtQQ.DataType = System.TypeCode.String;
            this.txtQQ.IsLock = false;
            this.txtQQ.IsPrimaryKey = false;
            this.txtQQ.Location = new System.Drawing.Point(103, 274);
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.Size = new System.Drawing.Size(260, 21);
            this.txtQQ.TabIndex = 9;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtOrgID);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtTaxNo);
            this.groupBox1.Controls.Add(this.txtQQ);
            this.groupBox1.Controls.Add(this.lblTaxNo);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtAccountNo);
            this.groupBox1.Controls.Add(this.txtLinkMan);
            this.groupBox1.Controls.Add(this.lblAccountNo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtBank);
            this.groupBox1.Controls.Add(this.lblBank);
            this.groupBox1.Controls.Add(this.txtPostCode);
            this.groupBox1.Controls.Add(this.lblPostCode);
            this.groupBox1.Controls.Add(this.txtWebSite);
            this.groupBox1.Controls.Add(this.lblOrgName);
            this.groupBox1.Controls.Add(this.lblWebSite);
            this.groupBox1.Controls.Add(this.txtOrgName);
            this.groupBox1.Controls.Add(this.txtEMail);
            this.groupBox1.Controls.Add(this.lblOrgSimpleName);
            this.groupBox1.Controls.Add(this.lblEMail);
            this.groupBox1.Controls.Add(this.txtOrgSimpleName);
            this.groupBox1.Controls.Add(this.txtFax);
            this.groupBox1.Controls.Add(this.lblLoginName);
            this.groupBox1.Controls.Add(this.lblFax);
            this.groupBox1.Controls.Add(this.txtLoginName);
            this.groupBox1.Controls.Add(this.txtTel);
            this.groupBox1.Controls.Add(this.lblAddress);
            this.groupBox1.Controls.Add(this.lblTel);
            this.groupBox1.Controls.Add(this.txtAddress);
            this.groupBox1.Controls.Add(this.txtOrgENName);
            this.groupBox1.Controls.Add(this.lblOrgENName);
            this.groupBox1.Location = new System.Drawing.Point(43, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(403, 485);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // FrmSYS_OrgInfoEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 573);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmSYS_OrgInfoEdit";
            this.TabText = "公司组织信息";
            this.Text = "公司组织信息";
            this.Load += new System.EventHandler(this.FrmSYS_OrgInfoEdit_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        #region  d_Save
        /// <summary>
        /// d_Save
        /// </summary>
        private void d_Save()
        {
            // Passed by ref so that ViewToModel writes the control values into the instance held
            // in _ViewModel.
            YCMIS.Controls.ControlUtility.ViewToModel(this, ref _ViewModel);           
        }
        #endregion

        #endregion

    }
}
