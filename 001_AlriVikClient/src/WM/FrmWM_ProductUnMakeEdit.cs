using System.ComponentModel;
using System.Windows.Forms;
using AlriVik.Client.AccessControl;
using AlriVik.Model.Enums;

namespace AlriVik.Client.WM
{
    /// <summary>
    /// 商品拆卸单: 与商品组装单共用编辑界面, 只是业务种类不同
    /// </summary>
    [UIACModule("仓库管理")]
    public class FrmWM_ProductUnMakeEdit : FrmWM_ProductMakeEdit
    {
        private System.ComponentModel.IContainer components = null;

        public FrmWM_ProductUnMakeEdit()
            : base()
        {
            InitializeComponent();

            // The base form's Load handler reads this type to switch the group titles and to
            // move the editable cost from the header to the part lines.
            this.BizType = EnumBizType.商品拆卸;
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
            // FrmWM_ProductUnMakeEdit
            // 
            this.Name = "FrmWM_ProductUnMakeEdit";
            this.TabText = "商品拆卸单";
            this.Text = "商品拆卸单";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
