/*
 * Turns the return-profit bill editor into a purchase-rebate editor. The constructor sets the bill
 * type to 采购返利, limits the client selector to suppliers and sets a placeholder for the paid
 * amount. InitializeComponent relabels the party field for suppliers. All other behaviour comes
 * from FrmBIZ_ReturnProfitEdit.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlriVik.Client.AccessControl;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using YCMIS.Controls;
using AlriVik.RestWrapper;

namespace AlriVik.Client.OtherBiz
{
    /// <summary>
    /// 单据编辑的ModuleGroup参数不能删除, 否则会导致加载单据编辑UI时部分内容不能正确加载及工作！
    /// </summary>
    [UIACModule("其他业务")]
    public class FrmBIZ_ReturnProfit_CGEdit : FrmBIZ_ReturnProfitEdit
    {
        private System.ComponentModel.IContainer components = null;

        public FrmBIZ_ReturnProfit_CGEdit()
            : base()
        {
            InitializeComponent();

            // These are set after InitializeComponent, so the rebate type and the supplier-only
            // client filter hold for the rest of the form's life.
            this.BizType = EnumBizType.采购返利;
            this.txtClientID.ClientType = EnumClientType.供应商;
            this.txtPaidAmount.PlaceHolder = "返利实付金额";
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
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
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
            // FrmBIZ_ReturnProfit_CGEdit
            // 
            this.ModuleGroup = "其他业务";
            this.Name = "FrmBIZ_ReturnProfit_CGEdit";
            this.TabText = "采购返利单";
            this.Text = "采购返利单";
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
