/*
 * Turns the shared income/expense edit form into an expense-bill editor. It relabels the inherited
 * payment-method, account and item-name controls with payment wording, sets the biz type to 费用支出,
 * and on disposal frees its own component container before the base form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using AlriVik.Client.AccessControl;
using AlriVik.Model.Enums;

namespace AlriVik.Client.Finance
{
    /// <summary>
    /// 费用支出单: 与其它收入单共用编辑界面, 只是业务种类不同
    /// </summary>
    [UIACModule("财务管理")]
    public class FrmZK_InOutComeEdit_Out : FrmZK_InOutComeEdit
    {
        private System.ComponentModel.IContainer components = null;

        public FrmZK_InOutComeEdit_Out()
            : base()
        {
            InitializeComponent();

            // The base form's add-detail handler offers the items that match this type.
            this.BizType = EnumBizType.费用支出;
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
        /// Only the inherited controls' captions and the form titles are changed here; no controls
        /// are created.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.Text = "付款方式:";
            // 
            // lblAccountID
            // 
            this.lblAccountID.Text = "付款账户:";
            // 
            // colInOutComeName
            // 
            this.colInOutComeName.Caption = "支出名称";
            // 
            // FrmZK_InOutComeEdit_Out
            // 
            this.ModuleGroup = "财务管理";
            this.Name = "FrmZK_InOutComeEdit_Out";
            this.TabText = "费用支出";
            this.Text = "费用支出";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
