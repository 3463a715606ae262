using System.ComponentModel;
using System.Windows.Forms;
using AlriVik.Client.AccessControl;
using AlriVik.Model.Enums;

namespace AlriVik.Client.Sales
{
    /// <summary>
    /// 销售退货单: 与销售出库单共用编辑界面, 只是业务种类不同
    /// </summary>
    [UIACModule("销售管理")]
    public class FrmXS_OutStoreReturnEdit : FrmXS_OutStoreEdit
    {
        private System.ComponentModel.IContainer components = null;

        public FrmXS_OutStoreReturnEdit()
            : base()
        {
            InitializeComponent();

            // The base form sets the outbound type in its constructor; the returned goods are
            // saved, audited and listed under the return type instead.
            this.BizType = EnumBizType.销售退货;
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
            // FrmXS_OutStoreReturnEdit
            // 
            this.Name = "FrmXS_OutStoreReturnEdit";
            this.TabText = "销售退货单";
            this.Text = "销售退货单";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
