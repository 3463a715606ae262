/*
 * A purchase price-adjustment editor that reuses FrmBIZ_AdjustPriceEdit and changes only the bill
 * type, the client type of the counterparty picker and some captions. The list form creates it
 * from its Add menu and when opening a purchase row.
 */
using System.ComponentModel;
using System.Windows.Forms;
using AlriVik.Client.AccessControl;
using AlriVik.Model.Enums;

namespace AlriVik.Client.OtherBiz
{
    /// <summary>
    /// 采购调价单: 与销售调价单共用编辑界面, 只是业务种类和往来对象不同
    /// </summary>
    [UIACModule("其他业务")]
    public class FrmBIZ_AdjustPrice_CGEdit : FrmBIZ_AdjustPriceEdit
    {
        private System.ComponentModel.IContainer components = null;

        public FrmBIZ_AdjustPrice_CGEdit()
            : base()
        {
            InitializeComponent();

            // The base form's ClearView reads this type to take its defaults from the purchase
            // settings group.
            this.BizType = EnumBizType.采购调价;
            // The counterparty picker is set to client type 供应商, matching the supplier caption set
            // in InitializeComponent.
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
            // FrmBIZ_AdjustPrice_CGEdit
            // 
            this.ModuleGroup = "其他业务";
            this.Name = "FrmBIZ_AdjustPrice_CGEdit";
            this.TabText = "采购调价单";
            this.Text = "采购调价单";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
