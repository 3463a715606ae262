/*
 * Reuses the receivable-adjustment edit form for payable adjustments by changing only its labels,
 * business type and type choices. The constructor runs the base setup first, then relabels the
 * client columns as supplier fields, retitles the tab and sets BizType. The IniBizType override
 * limits the business-type dropdown to that one payable type.
 */
using System.ComponentModel;
using System.Windows.Forms;
using AlriVik.Client.AccessControl;
using AlriVik.Client.Utility;
using AlriVik.Model.Enums;

namespace AlriVik.Client.Finance
{
    /// <summary>
    /// 应付账款调整: 与应收账款调整共用编辑界面, 只是业务种类和往来对象不同
    /// </summary>
    [UIACModule("财务管理")]
    public class FrmZK_AdjustAccountOutEdit : FrmZK_AdjustAccountInEdit
    {
        private System.ComponentModel.IContainer components = null;

        public FrmZK_AdjustAccountOutEdit()
            : base()
        {
            // This runs after the base constructor, so the captions it sets replace the base
            // form's column captions.
            InitializeComponent();

            // The base form's add-detail handler picks suppliers for this type.
            this.BizType = EnumBizType.应付帐款调整;
        }

        /// <summary>
        /// 业务类型下拉只提供应付帐款调整
        /// </summary>
        protected override void IniBizType()
        {
            EnumBizType[] types = new EnumBizType[] { EnumBizType.应付帐款调整 };
            cboBizType.DataSource = DictionaryBind.BizTypeBindList(true, types);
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
            // colClientID
            // 
            this.colClientID.Caption = "供应商编号";
            // 
            // colClientName
            // 
            this.colClientName.Caption = "供应商名称";
            // 
            // FrmZK_AdjustAccountOutEdit
            // 
            this.ModuleGroup = "财务管理";
            this.Name = "FrmZK_AdjustAccountOutEdit";
            this.TabText = "应付账款调整";
            this.Text = "应付账款调整";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
