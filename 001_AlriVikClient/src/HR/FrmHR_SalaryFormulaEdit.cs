/*
 * Edits one salary formula item held in _ViewModel. On load it creates a new item stamped with the
 * logged-in user's OrgID and UserName if the caller supplied none, then copies the item's fields
 * into the text boxes. The formula text box is read-only and changes only through the nested
 * formula editor. OK validates the inputs, writes the trimmed name, order number, formula and memo
 * back into _ViewModel, and returns DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlriVik.Model;
using AlriVik.Client.Utility;

namespace AlriVik.Client.HR
{
    public partial class FrmHR_SalaryFormulaEdit : AlriVik.Client.BaseUI.FrmBase
    {
        #region 公共属性
        /// <summary>
        /// Edited in place: btnOK writes into this same object, so a caller that passed its own
        /// item sees the new values without copying them back.
        /// </summary>
        public AlriVik.Model.HR_SalaryFormula _ViewModel;

        /// <summary>
        /// Passed on to the formula editor and used for the duplicate-name check in add mode. When
        /// it is null, that check is skipped.
        /// </summary>
        public List<AlriVik.Model.HR_SalaryFormula> FormulaItems { get; set; }

        public EnumShowingMode ShowingMode { get; set; }
        #endregion

        public FrmHR_SalaryFormulaEdit()
        {
            InitializeComponent();
        }

        #region 界面事件处理
        private void FrmHR_SalaryFormulaEdit_Load(object sender, EventArgs e)
        {
            if (_ViewModel == null)
            {
                _ViewModel = new AlriVik.Model.HR_SalaryFormula();
                _ViewModel.OrgID = AlriVik.Client.Utility.Constant.LoginUser.OrgID;
                _ViewModel.User = AlriVik.Client.Utility.Constant.LoginUser.UserName;
            }

            txtFormulaDisplay.Text = _ViewModel.FormulaDisplay;
            txtOrderNo.Text = string.Format("{0}", _ViewModel.OrderNo);
            txtMemo.Text = _ViewModel.Memo;
            txtSalaryItemName.Text = _ViewModel.SalaryItemName;
        }

        private void btnEditExpress_Click(object sender, EventArgs e)
        {
            FrmHR_SalaryFormulaAdd frm = new FrmHR_SalaryFormulaAdd();
            frm.FormulaItems = FormulaItems;
            // The editor gets this same object rather than a copy, so unless it returns Cancel,
            // the updated FormulaDisplay is read back from _ViewModel.
            frm.CurFormulaItem = _ViewModel;
            if (frm.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }

            txtFormulaDisplay.Text = _ViewModel.FormulaDisplay;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            #region 验证用户界面输入合法性
            if (string.IsNullOrEmpty(txtSalaryItemName.Text))
            {
                Message("请输入工资项目名称！", MessageBoxIcon.Warning);
                if (txtSalaryItemName.Enabled)
                {
                    txtSalaryItemName.Focus();
                }
                return;
            }

            // Duplicate names are rejected only when adding. In any other mode, renaming to an
            // existing name passes.
            if (ShowingMode == EnumShowingMode.AddDialog && FormulaItems != null)
            {
                // Compares the trimmed text with exact, case-sensitive Equals, matching the
                // trimmed name that is stored below.
                int idx = FormulaItems.FindIndex(info => info.SalaryItemName.Equals(txtSalaryItemName.Text.Trim()));
                if (idx >= 0)
                {
                    Message("已经存在相同名字的工资项目！", MessageBoxIcon.Warning);
                    if (txtSalaryItemName.Enabled)
                    {
                        txtSalaryItemName.Focus();
                    }
                    return;
                }
            }

            // -99 means no order number was entered. Empty text skips TryParse, so the stored
            // OrderNo stays unchanged. "5" stores 5, and "abc" shows the warning.
            int orderNo = -99;
            if(!string.IsNullOrEmpty(txtOrderNo.Text) && !int.TryParse(txtOrderNo.Text,out orderNo))
            {
                Message("无效的顺序号数据类型！", MessageBoxIcon.Warning);
                if (txtOrderNo.Enabled)
                {
                    txtOrderNo.Focus();
                }
                return;
            }
            #endregion

            #region 保存薪资项目信息到内存
            
            _ViewModel.SalaryItemName = txtSalaryItemName.Text.Trim();
            if (orderNo != -99)
            {
                _ViewModel.OrderNo = orderNo;
            }
            _ViewModel.FormulaDisplay = txtFormulaDisplay.Text;
            _ViewModel.Memo = txtMemo.Text;

            #endregion
            // Setting DialogResult closes the modal dialog and reports OK to the caller.
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
