/*
 * Edits the system settings record of the logged-in user's organization in a form derived from
 * FrmBasicInfo. GetModelByID fetches the record from SystemService into modelResult, and
 * GetModelByIDInvoke checks that result and binds the entity to the controls. Save and SaveInvoke
 * pass saveResult between them in the same way. CheckSaveProcess validates the controls before
 * Save copies their values back into _ViewModel and sends it. A successful save also replaces the
 * client-wide Constant.SYSSettings, and only administrators see the Save button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlriVik.Model;
using AlriVik.Client.Utility;
using AlriVik.RestWrapper;

namespace AlriVik.Client.Settings
{
    public class FrmSYS_SettingsEdit : AlriVik.Client.BaseUI.FrmBasicInfo
    {
        #region 各个事件,存储各类信息实体 ===============================================
        /// <summary>
        /// Holds the settings entity loaded from the server. Save overwrites it from the controls,
        /// and after a successful save the same reference is stored as Constant.SYSSettings.
        /// </summary>
        public SYS_Settings _ViewModel;
        
        ResultInfoExt<SYS_Settings> modelResult;
        ResultInfoExt<SYS_Settings> saveResult;
        #endregion

        #region 界面设置区 ===============================================================
        public FrmSYS_SettingsEdit()
        {
            //初始化各个控件
            InitializeComponent();

            // Cancel, delete and the separator are hidden, so the toolbar offers at most Save.
            // Save shows only when IsAdmin equals true, so other users can view the settings but
            // not store them.
            this.tbtnCancel.Visible = false;
            this.tbtnDelete.Visible = false;
            this.tbtnSeparator1.Visible = false;
            this.tbtnSave.Visible = Constant.LoginUser.IsAdmin ==true;
        }
        #endregion
        
        #region 界面固定方法重载区 =======================================================
        private void FrmSYS_SettingsEdit_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 窗体FORM加载时
        /// </summary>
        protected override void ViewLoadEvent()
        {
            base.ViewLoadEvent();
        }

        /// <summary>
        /// 设置默认控件信息
        /// </summary>
        protected override void SetViewDefault()
        {
            base.SetViewDefault();
        }

        /// <summary>
        /// 获取当前用户所在分店的系统设置实体
        /// </summary>
        /// <returns></returns>
        protected override void GetModelByID()
        {
            // The record is looked up by the user's OrgID and UserName, and OrgID must have a
            // value here for .Value to succeed.
            modelResult = new SystemService().SYS_Settings_GetModel(((BaseModel)Constant.LoginUser).OrgID.Value, Constant.LoginUser.UserName, false);
            base.GetModelByID();
        }

        /// <summary>
        /// 把根据ID获取视图对应的实体(Model)信息,显示到控件中去。
        /// </summary>
        protected override void GetModelByIDInvoke()
        {
            // When ProcResultMsg reports failure, nothing is bound and the base step is skipped,
            // so _ViewModel keeps its previous value.
            if (ProcResultMsg(modelResult))
            {
                _ViewModel = modelResult.DataExt;
                YCMIS.Controls.ControlUtility.BindData(this, _ViewModel);

                base.GetModelByIDInvoke();
            }
        }
        
        /// <summary>
        /// 检查要保存的东西,如果通过就说明可以向下执行http请求了
        /// </summary>
        /// <returns></returns>
        protected override bool CheckSaveProcess()
        {
            string[] strNotCheckField = null;// 可以为null

            string msg = string.Empty;
            if (!YCMIS.Controls.ControlUtility.CheckBaseProc(this, strNotCheckField, ref msg))
            {
                Message(msg, MessageBoxIcon.Warning);// 提示控件中哪些信息还没用填写
                return false;
            }

            return base.CheckSaveProcess();// 保存控件内容到实体
        }

        /// <summary>
        /// 把界面信息交换到实体，提交服务器保存
        /// </summary>
        protected override void Save()
        {
            // Control values are read through Invoke so the copy runs on the UI thread that owns
            // the controls. ViewToModel takes _ViewModel by ref and may replace the instance that
            // is then sent.
            this.Invoke(new InvokeHandler(() => YCMIS.Controls.ControlUtility.ViewToModel(this, ref _ViewModel)));
            saveResult = new SystemService().SYS_Settings_Save(_ViewModel, AlriVik.Model.Enums.EnumOperationAction.Save, null);
            base.Save();
        }
        
        /// <summary>
        /// 将实体内容保存到数据库中。
        /// </summary>
        protected override void SaveInvoke()
        {
            if (ProcResultMsg(saveResult))
            {
                // This runs only after the server reports success, so a failed save leaves the
                // client's current settings untouched.
                Constant.SYSSettings = _ViewModel;
                MessageThread(this, "保存成功!", MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 增加“新增”按钮需要做的业务，新增键：需要清空，并设置默认值。
        /// </summary>
        protected override void AddNew()
        {
            base.AddNew();
        }

        /// <summary>
        /// 增加“新增”按钮需要做的业务，新增键：需要清空，并设置默认值。
        /// </summary>
        protected override void AddInvoke()
        {
            base.AddInvoke();
        }
        #endregion

        #region 界面主体 =================================================================
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            chkAllowNegBankAcount = new YCMIS.Controls.YCCheckBox();
            chkAllowNegPoints = new YCMIS.Controls.YCCheckBox();
            chkAllowNegStorage = new YCMIS.Controls.YCCheckBox();
            chkAlertStorageUpLimit = new YCMIS.Controls.YCCheckBox();
            chkAlertStorageDownLimit = new YCMIS.Controls.YCCheckBox();
            chkVisibleProdStorage = new YCMIS.Controls.YCCheckBox();
            chkVisibleSupplyBalance = new YCMIS.Controls.YCCheckBox();
            chkAlertClientCreditMoney = new YCMIS.Controls.YCCheckBox();
            chkAllowSerialNo = new YCMIS.Controls.YCCheckBox();
            chkCheckSerialNoInStorage = new YCMIS.Controls.YCCheckBox();
            chkCheckSerialNoOutStorage = new YCMIS.Controls.YCCheckBox();
            chkIncludeCommission = new YCMIS.Controls.YCCheckBox();
            lblPageSize = new System.Windows.Forms.Label();
            txtPageSize = new YCMIS.Controls.YCTextBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            chkCheckSalePrice = new YCMIS.Controls.YCCheckBox();
            chkAllowSubOrg = new YCMIS.Controls.YCCheckBox();
            label2 = new System.Windows.Forms.Label();
            txtBillDays = new YCMIS.Controls.YCTextBox();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(picProgress)).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // picProgress
            // 
            picProgress.Location = new Point(392, 79);
            // 
            // chkAllowNegBankAcount
            // 
            chkAllowNegBankAcount.AllowNull = true;
            chkAllowNegBankAcount.AutoSize = true;
            chkAllowNegBankAcount.DataField = "AllowNegBankAcount";
            chkAllowNegBankAcount.DataName = "允许负金额现金银行";
            chkAllowNegBankAcount.DataType = TypeCode.SByte;
            chkAllowNegBankAcount.IsLock = false;
            chkAllowNegBankAcount.IsPrimaryKey = false;
            chkAllowNegBankAcount.Location = new Point(41, 35);
            chkAllowNegBankAcount.Name = "chkAllowNegBankAcount";
            chkAllowNegBankAcount.Size = new Size(132, 16);
            chkAllowNegBankAcount.TabIndex = 0;
            chkAllowNegBankAcount.Text = "允许负金额现金银行";
            // 
            // chkAllowNegPoints
            // 
            chkAllowNegPoints.AllowNull = true;
            chkAllowNegPoints.AutoSize = true;
            chkAllowNegPoints.BackColor = Color.Transparent;
            chkAllowNegPoints.DataField = "AllowNegPoints";
            chkAllowNegPoints.DataName = "AllowNegPoints";
            chkAllowNegPoints.DataType = TypeCode.SByte;
            chkAllowNegPoints.IsLock = false;
            chkAllowNegPoints.IsPrimaryKey = false;
            chkAllowNegPoints.Location = new Point(41, 69);
            chkAllowNegPoints.Name = "chkAllowNegPoints";
            chkAllowNegPoints.Size = new Size(108, 16);
            chkAllowNegPoints.TabIndex = 2;
            chkAllowNegPoints.Text = "允许负客户积分";
            chkAllowNegPoints.UseVisualStyleBackColor = false;
            // 
            // chkAllowNegStorage
            // 
            chkAllowNegStorage.AllowNull = true;
            chkAllowNegStorage.AutoSize = true;
            chkAllowNegStorage.DataField = "AllowNegStorage";
            chkAllowNegStorage.DataName = "AllowNegStorage";
            chkAllowNegStorage.DataType = TypeCode.SByte;
            chkAllowNegStorage.IsLock = false;
            chkAllowNegStorage.IsPrimaryKey = false;
            chkAllowNegStorage.Location = new Point(41, 103);
            chkAllowNegStorage.Name = "chkAllowNegStorage";
            chkAllowNegStorage.Size = new Size(132, 16);
            chkAllowNegStorage.TabIndex = 4;
            chkAllowNegStorage.Text = "允许商品负库存出库";
            // 
            // chkAlertStorageUpLimit
            // 
            chkAlertStorageUpLimit.AllowNull = true;
            chkAlertStorageUpLimit.AutoSize = true;
            chkAlertStorageUpLimit.DataField = "AlertStorageUpLimit";
            chkAlertStorageUpLimit.DataName = "AlertStorageUpLimit";
            chkAlertStorageUpLimit.DataType = TypeCode.SByte;
            chkAlertStorageUpLimit.IsLock = false;
            chkAlertStorageUpLimit.IsPrimaryKey = false;
            chkAlertStorageUpLimit.Location = new Point(41, 137);
            chkAlertStorageUpLimit.Name = "chkAlertStorageUpLimit";
            chkAlertStorageUpLimit.Size = new Size(168, 16);
            chkAlertStorageUpLimit.TabIndex = 6;
            chkAlertStorageUpLimit.Text = "超出商品库存上限自动提示";
            // 
            // chkAlertStorageDownLimit
            // 
            chkAlertStorageDownLimit.AllowNull = true;
            chkAlertStorageDownLimit.AutoSize = true;
            chkAlertStorageDownLimit.DataField = "AlertStorageDownLimit";
            chkAlertStorageDownLimit.DataName = "AlertStorageDownLimit";
            chkAlertStorageDownLimit.DataType = TypeCode.SByte;
            chkAlertStorageDownLimit.IsLock = false;
            chkAlertStorageDownLimit.IsPrimaryKey = false;
            chkAlertStorageDownLimit.Location = new Point(41, 171);
            chkAlertStorageDownLimit.Name = "chkAlertStorageDownLimit";
            chkAlertStorageDownLimit.Size = new Size(168, 16);
            chkAlertStorageDownLimit.TabIndex = 8;
            chkAlertStorageDownLimit.Text = "超出商品库存下限自动提示";
            // 
            // chkVisibleProdStorage
            // 
            chkVisibleProdStorage.AllowNull = true;
            chkVisibleProdStorage.AutoSize = true;
            chkVisibleProdStorage.DataField = "VisibleProdStorage";
            chkVisibleProdStorage.DataName = "VisibleProdStorage";
            chkVisibleProdStorage.DataType = TypeCode.SByte;
            chkVisibleProdStorage.IsLock = false;
            chkVisibleProdStorage.IsPrimaryKey = false;
            chkVisibleProdStorage.Location = new Point(322, 103);
            chkVisibleProdStorage.Name = "chkVisibleProdStorage";
            chkVisibleProdStorage.Size = new Size(156, 16);
            chkVisibleProdStorage.TabIndex = 5;
            chkVisibleProdStorage.Text = "调用商品时显示当前库存";
            // 
            // chkVisibleSupplyBalance
            // 
            chkVisibleSupplyBalance.AllowNull = true;
            chkVisibleSupplyBalance.AutoSize = true;
            chkVisibleSupplyBalance.DataField = "VisibleSupplyBalance";
            chkVisibleSupplyBalance.DataName = "VisibleSupplyBalance";
            chkVisibleSupplyBalance.DataType = TypeCode.SByte;
            chkVisibleSupplyBalance.IsLock = false;
            chkVisibleSupplyBalance.IsPrimaryKey = false;
            chkVisibleSupplyBalance.Location = new Point(322, 137);
            chkVisibleSupplyBalance.Name = "chkVisibleSupplyBalance";
            chkVisibleSupplyBalance.Size = new Size(156, 16);
            chkVisibleSupplyBalance.TabIndex = 7;
            chkVisibleSupplyBalance.Text = "调用供应商时显示结余款";
            // 
            // chkAlertClientCreditMoney
            // 
            chkAlertClientCreditMoney.AllowNull = true;
            chkAlertClientCreditMoney.AutoSize = true;
            chkAlertClientCreditMoney.DataField = "AlertClientCreditMoney";
            chkAlertClientCreditMoney.DataName = "AlertClientCreditMoney";
            chkAlertClientCreditMoney.DataType = TypeCode.SByte;
            chkAlertClientCreditMoney.IsLock = false;
            chkAlertClientCreditMoney.IsPrimaryKey = false;
            chkAlertClientCreditMoney.Location = new Point(322, 171);
            chkAlertClientCreditMoney.Name = "chkAlertClientCreditMoney";
            chkAlertClientCreditMoney.Size = new Size(168, 16);
            chkAlertClientCreditMoney.TabIndex = 9;
            chkAlertClientCreditMoney.Text = "启用客户信用额度提醒功能";
            // 
            // chkAllowSerialNo
            // 
            chkAllowSerialNo.AllowNull = true;
            chkAllowSerialNo.AutoSize = true;
            chkAllowSerialNo.DataField = "AllowSerialNo";
            chkAllowSerialNo.DataName = "AllowSerialNo";
            chkAllowSerialNo.DataType = TypeCode.SByte;
            chkAllowSerialNo.IsLock = false;
            chkAllowSerialNo.IsPrimaryKey = false;
            chkAllowSerialNo.Location = new Point(322, 205);
            chkAllowSerialNo.Name = "chkAllowSerialNo";
            chkAllowSerialNo.Size = new Size(156, 16);
            chkAllowSerialNo.TabIndex = 10;
            chkAllowSerialNo.Text = "启用商品序列号管理功能";
            // 
            // chkCheckSerialNoInStorage
            // 
            chkCheckSerialNoInStorage.AllowNull = true;
            chkCheckSerialNoInStorage.AutoSize = true;
            chkCheckSerialNoInStorage.DataField = "CheckSerialNoInStorage";
            chkCheckSerialNoInStorage.DataName = "CheckSerialNoInStorage";
            chkCheckSerialNoInStorage.DataType = TypeCode.SByte;
            chkCheckSerialNoInStorage.IsLock = false;
            chkCheckSerialNoInStorage.IsPrimaryKey = false;
            chkCheckSerialNoInStorage.Location = new Point(322, 35);
            chkCheckSerialNoInStorage.Name = "chkCheckSerialNoInStorage";
            chkCheckSerialNoInStorage.Size = new Size(204, 16);
            chkCheckSerialNoInStorage.TabIndex = 1;
            chkCheckSerialNoInStorage.Text = "在商品入库时判断序列号是否存在";
            // 
            // chkCheckSerialNoOutStorage
            // 
            chkCheckSerialNoOutStorage.AllowNull = true;
            chkCheckSerialNoOutStorage.AutoSize = true;
            chkCheckSerialNoOutStorage.DataField = "CheckSerialNoOutStorage";
            chkCheckSerialNoOutStorage.DataName = "CheckSerialNoOutStorage";
            chkCheckSerialNoOutStorage.DataType = TypeCode.SByte;
            chkCheckSerialNoOutStorage.IsLock = false;
            chkCheckSerialNoOutStorage.IsPrimaryKey = false;
            chkCheckSerialNoOutStorage.Location = new Point(322, 69);
            chkCheckSerialNoOutStorage.Name = "chkCheckSerialNoOutStorage";
            chkCheckSerialNoOutStorage.Size = new Size(204, 16);
            chkCheckSerialNoOutStorage.TabIndex = 3;
            chkCheckSerialNoOutStorage.Text = "在商品出库时判断序列号是否存在";
            // 
            // chkIncludeCommission
            // 
            chkIncludeCommission.AllowNull = true;
            chkIncludeCommission.AutoSize = true;
            chkIncludeCommission.DataField = "IncludeCommission";
            chkIncludeCommission.DataName = "IncludeCommission";
            chkIncludeCommission.DataType = TypeCode.SByte;
            chkIncludeCommission.IsLock = false;
            chkIncludeCommission.IsPrimaryKey = false;
            chkIncludeCommission.Location = new Point(41, 205);
            chkIncludeCommission.Name = "chkIncludeCommission";
            chkIncludeCommission.Size = new Size(180, 16);
            chkIncludeCommission.TabIndex = 11;
            chkIncludeCommission.Text = "工资管理中自动包括员工提成";
            // 
            // lblPageSize
            // 
            lblPageSize.AutoSize = true;
            lblPageSize.Location = new Point(41, 264);
            lblPageSize.Name = "lblPageSize";
            lblPageSize.Size = new Size(137, 12);
            lblPageSize.TabIndex = 16;
            lblPageSize.Text = "默认每页显示数据条数：";
            // 
            // txtPageSize
            // 
            txtPageSize.AllowNull = false;
            txtPageSize.DataField = "PageSize";
            txtPageSize.DataName = "每页数据条数";
            txtPageSize.DataType = TypeCode.Int16;
            txtPageSize.IsLock = false;
            txtPageSize.IsPrimaryKey = false;
            txtPageSize.Location = new Point(181, 260);
            txtPageSize.Name = "txtPageSize";
            txtPageSize.Size = new Size(48, 21);
            txtPageSize.TabIndex = 12;
            txtPageSize.Text = "25";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(chkCheckSalePrice);
            groupBox1.Controls.Add(chkAllowSubOrg);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(txtBillDays);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(chkCheckSerialNoInStorage);
            groupBox1.Controls.Add(txtPageSize);
            groupBox1.Controls.Add(chkAllowNegBankAcount);
            groupBox1.Controls.Add(lblPageSize);
            groupBox1.Controls.Add(chkAllowNegPoints);
            groupBox1.Controls.Add(chkIncludeCommission);
            groupBox1.Controls.Add(chkAllowNegStorage);
            groupBox1.Controls.Add(chkCheckSerialNoOutStorage);
            groupBox1.Controls.Add(chkAlertStorageUpLimit);
            groupBox1.Controls.Add(chkAllowSerialNo);
            groupBox1.Controls.Add(chkAlertStorageDownLimit);
            groupBox1.Controls.Add(chkAlertClientCreditMoney);
            groupBox1.Controls.Add(chkVisibleProdStorage);
            groupBox1.Controls.Add(chkVisibleSupplyBalance);
            groupBox1.Location = new Point(11, 52);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(567, 296);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "用户系统设置";
            // 
            // chkCheckSalePrice
            // 
            chkCheckSalePrice.AllowNull = true;
            chkCheckSalePrice.AutoSize = true;
            chkCheckSalePrice.DataField = "CheckSalePrice";
            chkCheckSalePrice.DataName = "CheckSalePrice";
            chkCheckSalePrice.DataType = TypeCode.SByte;
            chkCheckSalePrice.IsLock = false;
            chkCheckSalePrice.IsPrimaryKey = false;
            chkCheckSalePrice.Location = new Point(41, 234);
            chkCheckSalePrice.Name = "chkCheckSalePrice";
            chkCheckSalePrice.Size = new Size(342, 16);
            chkCheckSalePrice.TabIndex = 21;
            chkCheckSalePrice.Text = "启用销售价格验证功能,防止当前用户低于授权价格销售出库";
            // 
            // chkAllowSubOrg
            // 
            chkAllowSubOrg.AllowNull = true;
            chkAllowSubOrg.AutoSize = true;
            chkAllowSubOrg.DataField = "AllowSubOrg";
            chkAllowSubOrg.DataName = "AllowSubOrg";
            chkAllowSubOrg.DataType = TypeCode.SByte;
            chkAllowSubOrg.IsLock = false;
            chkAllowSubOrg.IsPrimaryKey = false;
            chkAllowSubOrg.Location = new Point(41, 288);
            chkAllowSubOrg.Name = "chkAllowSubOrg";
            chkAllowSubOrg.Size = new Size(522, 16);
            chkAllowSubOrg.TabIndex = 20;
            chkAllowSubOrg.Text = "启用系统分店管理功能 （每个分店的业务数据分开查询核算；管理员可以查询所有分店数据）";
            chkAllowSubOrg.Visible = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(402, 264);
            label2.Name = "label2";
            label2.Size = new Size(65, 12);
            label2.TabIndex = 19;
            label2.Text = "天内的单据";
            // 
            // txtBillDays
            // 
            txtBillDays.AllowNull = false;
            txtBillDays.DataField = "BillDays";
            txtBillDays.DataName = "单据天数";
            txtBillDays.DataType = TypeCode.Int16;
            txtBillDays.IsLock = false;
            txtBillDays.IsPrimaryKey = false;
            txtBillDays.Location = new Point(372, 261);
            txtBillDays.Name = "txtBillDays";
            txtBillDays.Size = new Size(30, 21);
            txtBillDays.TabIndex = 13;
            txtBillDays.Text = "1";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(320, 264);
            label1.Name = "label1";
            label1.Size = new Size(53, 12);
            label1.TabIndex = 18;
            label1.Text = "默认显示";
            // 
            // FrmSYS_SettingsEdit
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(589, 385);
            Controls.Add(groupBox1);
            EditMode = EnumEditMode.Edit;
            Name = "FrmSYS_SettingsEdit";
            TabText = "用户设置";
            Text = "用户设置";
            Load += new EventHandler(FrmSYS_SettingsEdit_Load);
            Controls.SetChildIndex(picProgress, 0);
            Controls.SetChildIndex(groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(picProgress)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
        
        private void hx()
        {
            // Performs the same control-to-entity copy as Save, but directly rather than through
            // Invoke, so it has to run on the UI thread.
            YCMIS.Controls.ControlUtility.ViewToModel<SYS_Settings>(this, ref _ViewModel);
        }
        #endregion

        /// <summary>
        /// Dispose releases this container only when it is not null. The check boxes below are
        /// configured with DataType SByte, and the page size and bill days text boxes with Int16
        /// and AllowNull false.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private YCMIS.Controls.YCCheckBox chkAllowNegBankAcount;
        private YCMIS.Controls.YCCheckBox chkAllowNegPoints;
        private YCMIS.Controls.YCCheckBox chkAllowNegStorage;
        private YCMIS.Controls.YCCheckBox chkAlertStorageUpLimit;
        private YCMIS.Controls.YCCheckBox chkAlertStorageDownLimit;
        private YCMIS.Controls.YCCheckBox chkVisibleProdStorage;
        private YCMIS.Controls.YCCheckBox chkVisibleSupplyBalance;
        private YCMIS.Controls.YCCheckBox chkAlertClientCreditMoney;
        private YCMIS.Controls.YCCheckBox chkAllowSerialNo;
        private YCMIS.Controls.YCCheckBox chkCheckSerialNoInStorage;
        private YCMIS.Controls.YCCheckBox chkCheckSerialNoOutStorage;
        private YCMIS.Controls.YCCheckBox chkIncludeCommission;
        private System.Windows.Forms.Label lblPageSize;
        private YCMIS.Controls.YCTextBox txtPageSize;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private YCMIS.Controls.YCTextBox txtBillDays;
        private System.Windows.Forms.Label label1;
        private YCMIS.Controls.YCCheckBox chkAllowSubOrg;
        private YCMIS.Controls.YCCheckBox chkCheckSalePrice;
    }
}
