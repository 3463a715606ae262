/*
 * Collects one commission tier in a dialog. The caller sets CommissionType and SettingList before
 * the form loads. Load relabels the bounds for quantity or amount and proposes a start value from
 * the existing tiers. OK runs CheckSaveProc, which stops at the first failed check, including the
 * overlap test against SettingList; only then is Settings built, with the next free ID. Cancel
 * clears Settings, so the caller should read it only after DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlriVik.Client.Utility;
using AlriVik.Model;

namespace AlriVik.Client.BasicData
{
    /// <summary>
    /// 添加一个商品提成区间：起止量、计算方法（按比例或按每单位定额）和提成值，区间不能与已有区间重叠
    /// </summary>
    public partial class FrmHR_CommissionSettingAdd : AlriVik.Client.BaseUI.FrmBase
    {
        /// <summary>
        /// 提成方式（销售额、销售量、销售利润），决定起止量的含义
        /// </summary>
        public string CommissionType { get; set; }

        /// <summary>
        /// 已有的提成区间，用于检查新区间是否重叠
        /// </summary>
        public List<HR_CommissionSettings> SettingList { get; set; }

        /// <summary>
        /// 新的提成区间（确定后有效）
        /// </summary>
        public HR_CommissionSettings Settings { get; private set; }

        public FrmHR_CommissionSettingAdd()
        {
            InitializeComponent();
        }

        private void FrmHR_CommissionSettingAdd_Load(object sender, EventArgs e)
        {
            lblCommissionType.Text = string.IsNullOrEmpty(CommissionType) ? "（未选择）" : CommissionType;
            // Only 销售量 measures quantities; every other type, and an unset one, is labelled as an
            // amount.
            lblBeginValue.Text = CommissionType == "销售量" ? "起始数量:" : "起始金额:";
            lblEndValue.Text = CommissionType == "销售量" ? "截止数量:" : "截止金额:";
            // A new tier usually starts where the highest existing one ends.
            decimal nextBegin = 0m;
            if (SettingList != null)
            {
                foreach (HR_CommissionSettings item in SettingList)
                {
                    // Both bounds count because an open-ended tier has no end. For example, tiers
                    // [0,100) and [100, open) propose 100.
                    nextBegin = Math.Max(nextBegin, Math.Max(item.BeginValue ?? 0m, item.EndValue ?? 0m));
                }
            }
            txtBeginValue.Text = nextBegin.ToString("0.##");
            // Index 0 is the proportional method, which the handler below labels as %.
            cboCalaType.SelectedIndex = 0;
        }

        private void cboCalaType_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblValueUnit.Text = cboCalaType.SelectedIndex == 0 ? "%" : "元/单位";
        }

        /// <summary>
        /// 区间的上限，截止量为空或 0 时表示无上限
        /// </summary>
        private static decimal UpperOf(decimal? endValue)
        {
            // decimal.MaxValue makes an open tier compare above any finite bound.
            return endValue.HasValue && endValue.Value > 0 ? endValue.Value : decimal.MaxValue;
        }

        /// <summary>
        /// The out values are meaningful only when this returns true. The end must be parsed before
        /// the overlap loop, because the loop's upper bound comes from it.
        /// </summary>
        private bool CheckSaveProc(out decimal beginValue, out decimal? endValue, out decimal commissionValue)
        {
            beginValue = 0m;
            endValue = null;
            commissionValue = 0m;
            if (string.IsNullOrEmpty(CommissionType))
            {
                Message("请先选择提成方式!", MessageBoxIcon.Warning);
                return false;
            }
            if (!decimal.TryParse(txtBeginValue.Text.Trim(), out beginValue) || beginValue < 0)
            {
                return Fail(txtBeginValue, "起始量必须是不小于 0 的数字!");
            }
            if (txtEndValue.Text.Trim().Length > 0)
            {
                decimal end;
                // An end equal to the start is rejected, so no tier is empty.
                if (!decimal.TryParse(txtEndValue.Text.Trim(), out end) || end <= beginValue)
                {
                    return Fail(txtEndValue, "截止量必须是大于起始量的数字（不填表示无上限）!");
                }
                endValue = end;
            }
            if (cboCalaType.SelectedIndex < 0)
            {
                Message("请选择计算方法!", MessageBoxIcon.Warning);
                return false;
            }
            if (!decimal.TryParse(txtCommissionValue.Text.Trim(), out commissionValue) || commissionValue < 0)
            {
                return Fail(txtCommissionValue, "提成值必须是不小于 0 的数字!");
            }
            // Only the proportional method is capped. A fixed amount per unit may exceed 100.
            if (cboCalaType.SelectedIndex == 0 && commissionValue > 100)
            {
                return Fail(txtCommissionValue, "按比例提成时，提成比例不能大于 100%!");
            }
            if (SettingList != null)
            {
                decimal upper = UpperOf(endValue);
                // Example: a new tier [100, open) against an existing [0,100) passes, since 100 <
                // 100 is false. Against an existing [50,200) it fails, since 100 < 200 and 50 <
                // MaxValue.
                foreach (HR_CommissionSettings item in SettingList)
                {
                    decimal itemBegin = item.BeginValue ?? 0m;
                    // Tiers are half-open [begin, end), so one may start where another ends.
                    if (beginValue < UpperOf(item.EndValue) && itemBegin < upper)
                    {
                        return Fail(txtBeginValue, string.Format("提成区间与已有的区间 [{0:0.##} - {1}] 重叠，请重新输入!",
                            itemBegin, item.EndValue.HasValue && item.EndValue.Value > 0 ? item.EndValue.Value.ToString("0.##") : "无上限"));
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns false so validation can return its result directly. Focus is skipped on disabled
        /// boxes.
        /// </summary>
        private bool Fail(TextBox textBox, string message)
        {
            Message(message, MessageBoxIcon.Warning);
            if (textBox.Enabled)
            {
                textBox.Focus();
            }
            return false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal beginValue, commissionValue;
            decimal? endValue;
            if (!CheckSaveProc(out beginValue, out endValue, out commissionValue))
            {
                return;
            }
            // Rows of one rule are told apart by ID, so the new one takes the next free number.
            long nextID = 1;
            if (SettingList != null)
            {
                foreach (HR_CommissionSettings item in SettingList)
                {
                    // A null ID counts as 0. An empty list gives 1, and IDs {1, 3} give 4.
                    nextID = Math.Max(nextID, (item.ID ?? 0) + 1);
                }
            }
            // With no logged-in user, OrgID and Creator stay null. CalaType stores the combo box
            // text, not its index.
            Settings = new HR_CommissionSettings
            {
                OrgID = Constant.LoginUser == null ? null : Constant.LoginUser.OrgID,
                ID = nextID,
                CommissionType = CommissionType,
                BeginValue = beginValue,
                EndValue = endValue,
                CalaType = cboCalaType.Text,
                CommissionValue = commissionValue,
                Creator = Constant.LoginUser == null ? null : Constant.LoginUser.UserName,
                CreateTime = DateTime.Now,
            };
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cleared so that a caller reusing the form cannot read a tier from an earlier OK.
            Settings = null;
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
