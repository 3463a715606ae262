/*
 * Edits one employee record, with a department tree on the left and data-bound fields plus salary
 * and commission settings on the right. Loading, saving and deleting each work in two steps. The
 * first override calls the AlriVik service and stores the result in a field, and the matching
 * Invoke override reads that field to update the view. Fields with a DataField travel through
 * ControlUtility.BindData and ViewToModel. The salary, bank and base-sale boxes have empty
 * DataFields, so this class copies them by hand into the EmployeeSalary and EmployCommission
 * sub-objects.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.RestWrapper;
using YCMIS.Controls;
using AlriVik.Model.Enums;
using AlriVik.Client.DataDict;

namespace AlriVik.Client.BasicData
{
    [UIACModule("基本资料")]
    public partial class FrmINFO_EmployeeEdit : FrmBasicInfo
    {
        /// <summary>
        /// Holds the model loaded by GetModelByIDInvoke, and is replaced by a new instance on each
        /// Save.
        /// </summary>
        public INFO_Employee _ViewModel;
        /// <summary>
        /// Filled by GetModelByID and read by GetModelByIDInvoke; saveResult and deleteResultList
        /// pair up the same way for Save/SaveInvoke and Delete/DeleteInvoke.
        /// </summary>
        ResultInfoExt<INFO_Employee> modelResult;
        ResultInfoExt<INFO_Employee> saveResult;
        List<ResultInfoExt<INFO_Employee>> deleteResultList;

        /// <summary>
        /// Shows or hides the basic salary box together with its label; the getter reports only the
        /// text box's visibility.
        /// </summary>
        [UIACFunction("基本工资", EnumUIACFunctionType.Operation)]
        public bool ACCostPrice
        {
            get { return txtBasicSalary.Visible; }
            set { txtBasicSalary.Visible = value; lbl基本工资.Visible = value; }
        }

        /// <summary>
        /// When true, ViewLoadEvent opens the commission tab; null or false leaves the tab
        /// control's default selection.
        /// </summary>
        public bool? SelectTC { get; set; }

        public FrmINFO_EmployeeEdit()
        {
            InitializeComponent();
            // A department is picked by checking a node, and Save uses only the first checked
            // node.
            ctrlDepartmentTree1.TreeViewControl.CheckBoxes = true;
        }

        private void FrmINFO_EmployeeEdit_Load(object sender, EventArgs e)
        {

        }

        protected override void ViewLoadEvent()
        {
            // The Designer sets DisplayMember to Value and ValueMember to Key on both combos, so
            // SelectedValue yields the dictionary key.
            cboSalaryAccount.DataSource = DictionaryBind.SalaryAccountBindList(true);
            cboCommissionPlan.DataSource = DictionaryBind.CommissionPlanBindList(true);

            ctrlDepartmentTree1.RefreshData();

            if (SelectTC == true)
            {
                tabControl1.SelectedTab = tab提成设置;
            }

            base.ViewLoadEvent();
        }

        protected override void SetViewDefault()
        {
            // The panels are disabled directly because setting Checked to false raises
            // CheckedChanged only when the value actually changes.
            ctrlDepartmentTree1.ClearChecked();
            chkIsSalary.Checked = false;
            chkIsCommission.Checked = false;
            panelCommission.Enabled = false;
            panelSalary.Enabled = false;

            base.SetViewDefault();
        }

        #region 查询信息
        protected override void GetModelByID()
        {
            modelResult = new AlriVikService().INFO_Employee_GetModel(Constant.LoginUser.OrgID.Value, ModelID.ToString(), Constant.LoginUser.UserName, false);
            base.GetModelByID();
        }
        protected override void GetModelByIDInvoke()
        {
            // Everything below runs only when ProcResultMsg accepts the result.
            if (ProcResultMsg(modelResult))
            {
                _ViewModel = modelResult.DataExt;

                ControlUtility.BindData(this, _ViewModel);

                if (_ViewModel != null && !string.IsNullOrEmpty(_ViewModel.DepartID))
                {
                    List<string> lstIDs = new List<string>();
                    lstIDs.Add(_ViewModel.DepartID);
                    // The tree takes an array of IDs, so the single department ID is wrapped in
                    // one.
                    ctrlDepartmentTree1.CheckedNodes(lstIDs.ToArray());
                }

                if (_ViewModel.EmployeeSalary != null)
                {
                    if (_ViewModel.EmployeeSalary.BasicSalary != null)
                    {
                        // Rounded to two places for display, e.g. 3500.456 shows as 3500.46.
                        txtBasicSalary.Text = Math.Round(_ViewModel.EmployeeSalary.BasicSalary.Value, 2).ToString();
                    }
                    txtBankAccount.Text = _ViewModel.EmployeeSalary.BankAccount;
                    txtBankName.Text = _ViewModel.EmployeeSalary.BankName;
                    // Matched by display text rather than key, because Save stores the account as
                    // cboSalaryAccount.Text.
                    cboSalaryAccount.Text = _ViewModel.EmployeeSalary.SalaryAccount;
                }

                if (_ViewModel.EmployCommission != null)
                {
                    if (_ViewModel.EmployCommission.BasicSaleAmount != null)
                    {
                        txtBasicSaleAmount.Text = Math.Round(_ViewModel.EmployCommission.BasicSaleAmount.Value, 2).ToString();
                    }

                    if (_ViewModel.EmployCommission.BasicSaleQuantity != null)
                    {
                        txtBasicSaleQuantity.Text = Math.Round(_ViewModel.EmployCommission.BasicSaleQuantity.Value, 2).ToString();
                    }

                    // Any BasicType other than the two literals, including null, leaves both radio
                    // buttons unchecked.
                    string s = _ViewModel.EmployCommission.BasicType;
                    rbtBasicSaleAmount.Checked = (s == "基础销售额");
                    rbtBasicSaleQuantity.Checked = (s == "基础销售量");

                    // CommissionPlanID is compared against the Key member of the bound list.
                    cboCommissionPlan.SelectedValue
                        = _ViewModel.EmployCommission.CommissionPlanID;
                }

                lblBarModifier.Text = (_ViewModel == null) ? Constant.LoginUser.UserName : _ViewModel.Modifier;
                // A missing ModifyTime falls back to the current time, shown as e.g. 2000-01-31
                // 08:05:09.
                lblBarModifyTime.Text = (_ViewModel.ModifyTime ?? DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");

                base.GetModelByIDInvoke();
            }
        }
        #endregion

        #region 保存信息
        protected override bool CheckSaveProcess()
        {
            string errorinfo = string.Empty;
            // Validates the bound controls first; the message comes back through errorinfo.
            if (!ControlUtility.CheckBaseProc(this, null, ref errorinfo))
            {
                Message(errorinfo, MessageBoxIcon.Warning);
                return false;
            }

            // Account and basic salary are required only when the employee takes part in salary
            // calculation.
            if (chkIsSalary.Checked)
            {
                if (cboSalaryAccount.Text.Trim() == string.Empty)
                {
                    MessageThread(this, "请选择工资帐套!", MessageBoxIcon.Warning);
                    if (cboSalaryAccount.Enabled) cboSalaryAccount.Focus();
                    return false;
                }

                if (txtBasicSalary.Text.Trim() == string.Empty)
                {
                    MessageThread(this, "请输入[基本工资]!", MessageBoxIcon.Warning);
                    if (txtBasicSalary.Enabled) txtBasicSalary.Focus();
                    return false;
                }
            }

            // This check runs even when salary is off, so leftover text such as "12a" still blocks
            // the save.
            decimal moneyBasicSalary = 0;
            if ((!string.IsNullOrEmpty(txtBasicSalary.Text))
                && !decimal.TryParse(txtBasicSalary.Text, out moneyBasicSalary))
            {
                MessageThread(this, "请输入正确的[基本工资]数据类型!", MessageBoxIcon.Warning);
                if (txtBasicSalary.Enabled) txtBasicSalary.Focus();
                return false;
            }

            // The tab is switched first so the warning points at a combo the user can see. Only
            // the base figure for the checked radio button is validated; with neither checked, no
            // figure is required.
            if (chkIsCommission.Checked)
            {
                if (string.IsNullOrEmpty(cboCommissionPlan.Text))
                {
                    tabControl1.SelectedTab = tab提成设置;
                    MessageThread(this, "请选择提成方案!", MessageBoxIcon.Warning);
                    if (cboCommissionPlan.Enabled) cboCommissionPlan.Focus();
                    return false;
                }

                if (rbtBasicSaleAmount.Checked)
                {
                    if (txtBasicSaleAmount.Text.Trim() == string.Empty)
                    {
                        MessageThread(this, "请输入[基础销售额]!", MessageBoxIcon.Warning);
                        if (txtBasicSaleAmount.Enabled) txtBasicSaleAmount.Focus();
                        return false;
                    }

                    decimal dAmount = 0;
                    if (!decimal.TryParse(txtBasicSaleAmount.Text, out dAmount))
                    {
                        MessageThread(this, "请输入正确的[基础销售额]数据类型!", MessageBoxIcon.Warning);
                        if (txtBasicSaleAmount.Enabled) txtBasicSaleAmount.Focus();
                        return false;
                    }
                }

                if (rbtBasicSaleQuantity.Checked)
                {
                    if (txtBasicSaleQuantity.Text.Trim() == string.Empty)
                    {
                        MessageThread(this, "请输入[基础销售量]!", MessageBoxIcon.Warning);
                        if (txtBasicSaleQuantity.Enabled) txtBasicSaleQuantity.Focus();
                        return false;
                    }

                    decimal dQuantity = 0;
                    if (!decimal.TryParse(txtBasicSaleQuantity.Text, out dQuantity))
                    {
                        MessageThread(this, "请输入正确的[基础销售量]数据类型!", MessageBoxIcon.Warning);
                        if (txtBasicSaleQuantity.Enabled) txtBasicSaleQuantity.Focus();
                        return false;
                    }
                }
            }


            return base.CheckSaveProcess();
        }

        protected override void Save()
        {
            // A fresh model is built on every save, and it is always sent with
            // EnumOperationAction.Add.
            _ViewModel = new INFO_Employee();
            _ViewModel.OrgID = Constant.LoginUser.OrgID;
            _ViewModel.User = Constant.LoginUser.UserName;
            this.Invoke(new InvokeHandler
            (
            delegate
            {
                // Control reads run inside Invoke so they happen on the thread that owns the form;
                // the service call below runs outside it.
                ControlUtility.ViewToModel(this, ref _ViewModel);

                _ViewModel.EmployeeSalary = null;
                if (chkIsSalary.Checked)
                {
                    var salary = new HR_EmployeeSalary();
                    salary.SalaryAccount = cboSalaryAccount.Text;
                    salary.BankAccount = txtBankAccount.Text;
                    salary.BankName = txtBankName.Text;
                    // decimal.Parse relies on CheckSaveProcess having already rejected empty or
                    // non-numeric basic salary text.
                    salary.BasicSalary = decimal.Parse(txtBasicSalary.Text);
                    _ViewModel.EmployeeSalary = salary;
                }

                if (chkIsCommission.Checked)
                {
                    var commission = new HR_EmployeeCommission();
                    decimal dBase = 0;
                    // Both base figures are stored whenever their boxes hold a number. BasicType
                    // alone records which one is the basis.
                    if (txtBasicSaleAmount.Text.Trim() != string.Empty && decimal.TryParse(txtBasicSaleAmount.Text, out dBase))
                    {
                        commission.BasicSaleAmount = dBase;
                    }

                    if (txtBasicSaleQuantity.Text.Trim() != string.Empty && decimal.TryParse(txtBasicSaleQuantity.Text, out dBase))
                    {
                        commission.BasicSaleQuantity = dBase;
                    }

                    // If neither radio button is checked, BasicType stays unset and
                    // GetModelByIDInvoke will show both unchecked.
                    if (rbtBasicSaleAmount.Checked)
                    {
                        commission.BasicType = "基础销售额";
                    }
                    else if (rbtBasicSaleQuantity.Checked)
                    {
                        commission.BasicType = "基础销售量";
                    }

                    _ViewModel.EmployCommission = commission;

                    // SelectedValue is turned into a string and parsed, e.g. key 12 becomes "12"
                    // and then 12L.
                    if (!string.IsNullOrEmpty(cboCommissionPlan.Text))
                        _ViewModel.EmployCommission.CommissionPlanID = long.Parse(cboCommissionPlan.SelectedValue + string.Empty);
                }

                // With no checked node, DepartID keeps whatever ViewToModel put there.
                if (ctrlDepartmentTree1.CheckedNodeInfo != null
                    && ctrlDepartmentTree1.CheckedNodeInfo.Count > 0)
                {
                    // 职员只能属于一个部门组织【如果需要扩充：改为集合】
                    _ViewModel.DepartID = ctrlDepartmentTree1.CheckedNodeInfo[0].ID;
                }
            }
            ));
            saveResult = new AlriVikService().INFO_Employee_Save(_ViewModel, EnumOperationAction.Add);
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
        #endregion

        #region 添加
        protected override void AddNew()
        {
            base.AddNew();
        }
        protected override void AddInvoke()
        {
            base.AddInvoke();
        }
        #endregion

        #region 删除操作
        protected override bool CheckDelProcess()
        {
            // EmployID is read-only and generated by the system, so an empty box means no stored
            // record is loaded.
            if (txtEmployID.Text.Trim() == string.Empty)
            {
                Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
                if (txtEmployID.Enabled) txtEmployID.Focus();
                return false;
            }

            // Only an explicit No cancels; any other answer proceeds.
            if (Message("你确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }

            return base.CheckDelProcess();
        }

        protected override void Delete()
        {
            // The delete request carries only OrgID and EmployID.
            INFO_Employee[] ar = new INFO_Employee[] {
                new INFO_Employee() { 
                    OrgID = Constant.LoginUser.OrgID, 
                    EmployID = txtEmployID.Text.Trim() 
                }
            };

            deleteResultList = new AlriVikService().INFO_Employee_Delete(ar);
            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            // DeleteInvoke checks only the first result; a null or empty list shows nothing and
            // skips base.DeleteInvoke.
            if (deleteResultList != null && deleteResultList.Count > 0)
            {
                if (ProcResultMsg(deleteResultList[0]))
                {
                    base.DeleteInvoke();
                }
            }
        }
        #endregion

        #region 控件事件
        private void chkIsCommission_CheckedChanged(object sender, EventArgs e)
        {
            panelCommission.Enabled = chkIsCommission.Checked;
            // The plan combo sits outside panelCommission, so it needs its own toggle.
            cboCommissionPlan.Enabled = chkIsCommission.Checked;
        }

        private void chkIsSalary_CheckedChanged(object sender, EventArgs e)
        {
            panelSalary.Enabled = chkIsSalary.Checked;
        }

        private void lblTCSolution_Click(object sender, EventArgs e)
        {
            // Opens the commission-plan dictionary editor modally. If the dictionary changed, the
            // list is rebound and the previous key is selected again.
            var frm = new Frm数据字典();
            frm.DictName = "提成方案";
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                var value = cboCommissionPlan.SelectedValue;
                cboCommissionPlan.DataSource = DictionaryBind.CommissionPlanBindList(true);
                cboCommissionPlan.SelectedValue = value;
            }
        }


        #endregion

    }
}
