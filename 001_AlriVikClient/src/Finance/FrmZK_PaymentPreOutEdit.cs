/*
 * Sets up the shared prepayment edit form for supplier prepayments: it relabels the client and
 * amount fields, sets the bill kind and the supplier client type, and links the form back to the
 * payment-out list.
 */
using System.ComponentModel;
using System.Windows.Forms;
using AlriVik.Client.AccessControl;
using AlriVik.Model.Enums;

namespace AlriVik.Client.Finance
{
    /// <summary>
    /// 采购预付款单: 与销售预收款单共用编辑界面, 只是业务种类和往来对象不同
    /// </summary>
    [UIACModule("财务管理")]
    public class FrmZK_PaymentPreOutEdit : FrmZK_PaymentPreEdit
    {
        private System.ComponentModel.IContainer components = null;

        public FrmZK_PaymentPreOutEdit()
            : base()
        {
            // The base constructor runs first, so the labels set here replace the base form's
            // texts.
            InitializeComponent();

            // The advance is booked against the supplier as a prepayment instead of an advance
            // receipt.
            this.BizType = EnumBizType.预付款;
            this.MasterFormType = typeof(FrmZK_PaymentOutList);
            this.txtClientID.ClientType = EnumClientType.供应商;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblClientID
            // 
            this.lblClientID.Text = "供 应 商:";
            // 
            // txtClientID
            // 
            this.txtClientID.DataName = "供应商";
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.Text = "付款方式:";
            // 
            // lblPaidAmount
            // 
            this.lblPaidAmount.Text = "付款金额:";
            // 
            // FrmZK_PaymentPreOutEdit
            // 
            this.ModuleGroup = "财务管理";
            this.Name = "FrmZK_PaymentPreOutEdit";
            this.TabText = "采购预付款单";
            this.Text = "采购预付款单";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
