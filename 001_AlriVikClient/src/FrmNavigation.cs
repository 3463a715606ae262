using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlriVik.Client
{
    /// <summary>
    /// 主窗体的导航页：左侧为业务分组，右侧为分组下的常用功能；
    /// 功能按钮的 Tag 为窗体类全名（与主菜单的 Tag 相同），点击后由主窗体打开
    /// </summary>
    public partial class FrmNavigation : AlriVik.Client.BaseUI.FrmBase
    {
        /// <summary>
        /// 点击功能按钮时触发；sender 为按钮的 Tag（窗体类全名，可带 "|业务类型"）
        /// </summary>
        public event EventHandler ClickItem;

        private static readonly Color groupBackColor = Color.AliceBlue;
        private static readonly Color groupSelectedColor = Color.SteelBlue;

        public FrmNavigation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 展开指定的业务分组（显示该分组的功能按钮），名称不存在时不做改变
        /// </summary>
        /// <param name="groupName">分组名称，如 "销售管理"</param>
        public void GroupExpanded(string groupName)
        {
            FlowLayoutPanel target = null;
            foreach (Control ctrl in this.Controls)
            {
                FlowLayoutPanel panel = ctrl as FlowLayoutPanel;
                if (panel != null && string.Equals(panel.Tag as string, groupName))
                {
                    target = panel;
                }
            }
            if (target == null)
            {
                return;
            }

            // Only one group's buttons are shown at a time, under the group title.
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is FlowLayoutPanel)
                {
                    ctrl.Visible = ctrl == target;
                }
            }
            foreach (Control ctrl in pnlGroups.Controls)
            {
                Button btn = ctrl as Button;
                if (btn == null) continue;
                bool selected = string.Equals(btn.Tag as string, groupName);
                btn.BackColor = selected ? groupSelectedColor : groupBackColor;
                btn.ForeColor = selected ? Color.White : Color.Black;
            }
            lblGroupTitle.Text = groupName;
        }

        private void btnGroup_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            if (btn != null)
            {
                GroupExpanded(btn.Tag as string);
            }
        }

        private void btnItem_Click(object sender, EventArgs e)
        {
            Control item = sender as Control;
            if (item == null || ClickItem == null)
            {
                return;
            }
            // The main window expects the tag itself as sender, the same value a menu item carries.
            ClickItem(item.Tag, EventArgs.Empty);
        }
    }
}
