/*
 * Converts one bill line between another unit and the product's base unit. The user enters a rate
 * (base units per other unit), a quantity and a price; the dialog previews and then writes back
 * quantity × rate and price ÷ rate. For example, rate 12 with quantity 2 at price 60 gives
 * quantity 24 and price 5. Every text change recomputes the preview through TryGetInput and Round,
 * and OK validates the input again, field by field, before it updates BillDetail.
 */
using System;
using System.Windows.Forms;
using AlriVik.Model;

namespace AlriVik.Client.Purchase
{
    /// <summary>
    /// 单位换算：按包装单位（如 箱）录入数量和单价，按换算比率折合成商品基本单位写回单据明细
    /// </summary>
    public partial class FrmUnitExchange : AlriVik.Client.BaseUI.FrmBase
    {
        /// <summary>
        /// 要换算的单据明细（确定后其数量、单价和金额按基本单位更新）
        /// </summary>
        public BillProdDetail BillDetail { get; set; }

        public FrmUnitExchange()
        {
            InitializeComponent();
        }

        private void FrmUnitExchange_Load(object sender, EventArgs e)
        {
            // With no line to convert, OK and all the inputs are disabled.
            if (BillDetail == null)
            {
                btnOK.Enabled = false;
                grpExchange.Enabled = false;
                return;
            }
            lblProduct.Text = string.Format("{0}  {1} {2} {3}", BillDetail.ProductID, BillDetail.ProductName, BillDetail.Spec, BillDetail.ModelNo).Trim();
            lblBaseUnit.Text = BillDetail.Unit;
            // Starts from the line as it is: one base unit per unit, so OK alone changes nothing.
            txtRate.Text = "1";
            // A null quantity or price is shown as 0.
            txtExQuantity.Text = string.Format("{0}", BillDetail.Quantity ?? 0m);
            txtExPrice.Text = string.Format("{0}", BillDetail.Price ?? 0m);
            if (BillDetail.IsSerialNo ?? false)
            {
                // A serial-numbered line's quantity is the number of its serials.
                txtExQuantity.Enabled = false;
                txtRate.Enabled = false;
                lblRateTip.Text = "序列号商品的数量由序列号决定，只能换算单价";
            }
            // Shows the preview once for the starting values, before any text has changed.
            ShowResult();
        }

        private void txtExchange_TextChanged(object sender, EventArgs e)
        {
            ShowResult();
        }

        /// <summary>
        /// 显示折合成基本单位后的数量和单价
        /// </summary>
        private void ShowResult()
        {
            decimal rate, quantity, price;
            // Any input that cannot be read or is out of range replaces the preview with a prompt
            // instead of numbers.
            if (!TryGetInput(out rate, out quantity, out price))
            {
                lblResult.Text = "请输入正确的换算比率、数量和单价";
                return;
            }
            lblResult.Text = string.Format("折合基本单位：数量 {0} {1}，单价 {2}",
                Round(quantity * rate, BillProdDetail.QuantityPricision), BillDetail == null ? string.Empty : BillDetail.Unit,
                Round(price / rate, BillProdDetail.PricePricision));
        }

        private bool TryGetInput(out decimal rate, out decimal quantity, out decimal price)
        {
            // These are preset because && can skip their TryParse calls, and out parameters must
            // be assigned on every path.
            quantity = 0m;
            price = 0m;
            // The rate must be above 0, so the division by the rate in ShowResult never divides by
            // zero; the price may be 0 but not negative, and the quantity may take any sign.
            return decimal.TryParse(txtRate.Text.Trim(), out rate) && rate > 0
                && decimal.TryParse(txtExQuantity.Text.Trim(), out quantity)
                && decimal.TryParse(txtExPrice.Text.Trim(), out price) && price >= 0;
        }

        private static decimal Round(decimal value, short decimals)
        {
            // Precision settings outside what Math.Round accepts leave the value unrounded.
            return decimals >= 0 && decimals <= 28 ? Math.Round(value, decimals) : value;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal rate, quantity, price;
            // These checks repeat TryGetInput's rules one field at a time, so the warning names
            // the bad field and focus moves to it.
            if (!decimal.TryParse(txtRate.Text.Trim(), out rate) || rate <= 0)
            {
                Message("换算比率必须是大于 0 的数字!", MessageBoxIcon.Warning);
                txtRate.Focus();
                return;
            }
            if (!decimal.TryParse(txtExQuantity.Text.Trim(), out quantity))
            {
                Message("请输入正确的数量!", MessageBoxIcon.Warning);
                txtExQuantity.Focus();
                return;
            }
            if (!decimal.TryParse(txtExPrice.Text.Trim(), out price) || price < 0)
            {
                Message("请输入正确的单价!", MessageBoxIcon.Warning);
                txtExPrice.Focus();
                return;
            }

            // For serial-numbered lines only the price is converted; the quantity stays as it was.
            if (!(BillDetail.IsSerialNo ?? false))
            {
                BillDetail.Quantity = Round(quantity * rate, BillProdDetail.QuantityPricision);
            }
            BillDetail.Price = Round(price / rate, BillProdDetail.PricePricision);
            // The line amount follows the new quantity and price the same way the grid computes it.
            BillDetail.Amount = Math.Round(BillDetail.AmountCalc ?? 0m, 2);
            // Setting DialogResult closes the form when it was shown as a modal dialog.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes the dialog without touching BillDetail.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
