/*
 * Reuses the storage-adjustment edit form for warehouse requisition bills, changing only the
 * business type, the list form it is tied to and the captions.
 */
using System.ComponentModel;
using System.Windows.Forms;
using AlriVik.Client.AccessControl;
using AlriVik.Model.Enums;

namespace AlriVik.Client.WM
{
    /// <summary>
    /// 仓库领料单: 与库存初始化单共用编辑界面, 只是业务种类不同
    /// </summary>
    [UIACModule("仓库管理")]
    public class FrmWM_AdjustRequisitionEdit : FrmWM_AdjustStorageEdit
    {
        private System.ComponentModel.IContainer components = null;

        public FrmWM_AdjustRequisitionEdit()
            : base()
        {
            // Runs after the base constructor, so the name and captions set here replace the base
            // form's.
            InitializeComponent();

            // The goods leave the warehouse for internal use; the type set here replaces the
            // base form's initialisation type.
            this.BizType = EnumBizType.仓库领料;
            // Ties this form to the requisition list rather than the base form's list.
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
            // FrmWM_AdjustRequisitionEdit
            // 
            this.Name = "FrmWM_AdjustRequisitionEdit";
            this.TabText = "仓库领料单";
            this.Text = "仓库领料单";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
