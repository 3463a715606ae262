using System.ComponentModel;
using System.Windows.Forms;
using AlriVik.Client.AccessControl;
using AlriVik.Model.Enums;

namespace AlriVik.Client.WM
{
    /// <summary>
    /// 仓库退料单: 与库存初始化单共用编辑界面, 只是业务种类不同
    /// </summary>
    [UIACModule("仓库管理")]
    public class FrmWM_AdjustReturnEdit : FrmWM_AdjustStorageEdit
    {
        private System.ComponentModel.IContainer components = null;

        public FrmWM_AdjustReturnEdit()
            : base()
        {
            InitializeComponent();

            // Goods taken out for internal use come back into the warehouse; the type set here
            // replaces the base form's initialisation type.
            this.BizType = EnumBizType.仓库退料;
            this.MasterFormType = typeof(FrmWM_AdjustRequisitionList);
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
            // FrmWM_AdjustReturnEdit
            // 
            this.Name = "FrmWM_AdjustReturnEdit";
            this.TabText = "仓库退料单";
            this.Text = "仓库退料单";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
