/*
 * Reuses the sales receipt edit form for purchase payments. The constructor switches the biz type
 * to purchase payment, the master list form to `FrmZK_PaymentOutList`, and the client type to
 * supplier. `InitializeComponent` relabels the inherited client and payment controls.
 */
using System.ComponentModel;
using System.Windows.Forms;
using AlriVik.Client.AccessControl;
using AlriVik.Model.Enums;

namespace AlriVik.Client.Finance
{
    /// <summary>
    /// 采购付款单: 与销售收款单共用编辑界面, 只是业务种类和往来对象不同
    /// </summary>
    [UIACModule("财务管理")]
    public class FrmZK_PaymentOutEdit : FrmZK_PaymentEdit
    {
        private System.ComponentModel.IContainer components = null;

        public FrmZK_PaymentOutEdit()
            : base()
        {
            // This runs after the base constructor, so these label and title texts replace the
            // inherited ones.
            InitializeComponent();

            // The base form's Load handler hands this type to the detail grids, which then list
            // the supplier's payable bills.
            this.BizType = EnumBizType.采购付款;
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
            // FrmZK_PaymentOutEdit
            // 
            this.ModuleGroup = "财务管理";
            this.Name = "FrmZK_PaymentOutEdit";
            this.TabText = "采购付款单";
            this.Text = "采购付款单";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
