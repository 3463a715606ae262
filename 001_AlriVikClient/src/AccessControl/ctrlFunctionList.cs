/*
 * Shows one group's modules as rows of check boxes and turns the checked ones into role-function
 * records. Each row holds a bold box for the module followed by one box per function. A caller
 * sets FunctionList and calls RefreshUI to rebuild the rows, which drops all checks, and then
 * calls Checked once per stored right; CheckedFunItems reads the result back. Function boxes are
 * told apart from module boxes by their SYS_Functions Tag. A resize handler keeps every row as
 * wide as the panel so long function lists wrap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlriVik.Client.Utility;
using AlriVik.Model;

namespace AlriVik.Client.AccessControl
{
    /// <summary>
    /// 一个功能组的模块权限列表
    /// </summary>
    /// <remarks>
    /// 每个模块一行：模块名称（勾选即全选该模块的功能）和它的各个功能的复选框。
    /// </remarks>
    public class ctrlFunctionList : BaseUI.BaseControl
    {
        /// <summary>
        /// Holds one FlowLayoutPanel per module, each with check boxes as direct children;
        /// ClearChecked and FunctionBoxes walk exactly these two levels.
        /// </summary>
        private FlowLayoutPanel flowModules;

        /// <summary>
        /// 功能模块列表（每个模块的 FunctionList 是它的功能），设置后调用 RefreshUI 显示
        /// </summary>
        public List<SYS_Modules> FunctionList { get; set; }

        public ctrlFunctionList()
        {
            this.flowModules = new FlowLayoutPanel();
            this.SuspendLayout();
            this.flowModules.AutoScroll = true;
            this.flowModules.Dock = DockStyle.Fill;
            this.flowModules.FlowDirection = FlowDirection.TopDown;
            this.flowModules.WrapContents = false;
            this.flowModules.Name = "flowModules";
            this.flowModules.Resize += new EventHandler(this.flowModules_Resize);
            this.Controls.Add(this.flowModules);
            this.Name = "ctrlFunctionList";
            this.Size = new Size(600, 400);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 选中的功能权限
        /// </summary>
        public List<SYS_Role_Function> CheckedFunItems
        {
            get
            {
                // New records are built on every read from the boxes checked now; OrgID and User
                // come from Constant.LoginUser, so a login user must be set, and every record is
                // marked enabled and visible.
                List<SYS_Role_Function> list = new List<SYS_Role_Function>();
                foreach (CheckBox chk in FunctionBoxes())
                {
                    if (!chk.Checked) continue;
                    SYS_Functions fun = (SYS_Functions)chk.Tag;
                    list.Add(new SYS_Role_Function
                    {
                        OrgID = Constant.LoginUser.OrgID,
                        User = Constant.LoginUser.UserName,
                        FunctionID = fun.FunctionID,
                        FunctionName = fun.FunctionName,
                        FunctionText = fun.FunctionText,
                        ModuleName = fun.ModuleName,
                        ModuleText = fun.ModuleText,
                        GroupName = fun.GroupName,
                        Enable = true,
                        Visible = true
                    });
                }
                return list;
            }
        }

        /// <summary>
        /// 按角色原有的一项权限选定功能
        /// </summary>
        public void Checked(SYS_Role_Function roleFun)
        {
            // A right stored as disabled stays unchecked.
            if (roleFun == null || roleFun.Enable == false) return;
            foreach (CheckBox chk in FunctionBoxes())
            {
                SYS_Functions fun = (SYS_Functions)chk.Tag;
                // An ID, when present, decides alone; only a right without an ID is matched by
                // module and function name.
                bool sameID = roleFun.FunctionID != null && roleFun.FunctionID == fun.FunctionID;
                bool sameName = roleFun.FunctionID == null && roleFun.ModuleName == fun.ModuleName && roleFun.FunctionName == fun.FunctionName;
                // Every matching box is checked, boxes already checked stay checked, and the
                // module box is left as it is, so calls accumulate.
                if (sameID || sameName)
                {
                    chk.Checked = true;
                }
            }
        }

        /// <summary>
        /// 清除所有选择
        /// </summary>
        public void ClearChecked()
        {
            foreach (Control row in flowModules.Controls)
            {
                foreach (Control c in row.Controls)
                {
                    CheckBox chk = c as CheckBox;
                    // Module boxes are cleared too, since every check box in a row is reached.
                    if (chk != null) chk.Checked = false;
                }
            }
        }

        /// <summary>
        /// 按 FunctionList 重建模块和功能的复选框
        /// </summary>
        public void RefreshUI()
        {
            flowModules.SuspendLayout();
            flowModules.Controls.Clear();
            if (FunctionList != null)
            {
                // Modules without OrderNo sort last; OrderBy keeps list order among equal keys.
                foreach (SYS_Modules module in FunctionList.OrderBy(m => m.OrderNo ?? int.MaxValue))
                {
                    flowModules.Controls.Add(CreateModuleRow(module));
                }
            }
            flowModules.ResumeLayout(true);
            // Called directly because adding rows doesn't resize the panel, and the new rows need
            // their width set.
            flowModules_Resize(flowModules, EventArgs.Empty);
        }

        /// <summary>
        /// 一个模块一行：模块复选框在前，功能复选框在后
        /// </summary>
        private FlowLayoutPanel CreateModuleRow(SYS_Modules module)
        {
            FlowLayoutPanel row = new FlowLayoutPanel();
            row.AutoSize = true;
            row.WrapContents = true;
            row.Margin = new Padding(3, 3, 3, 6);

            CheckBox chkModule = new CheckBox();
            chkModule.AutoSize = false;
            // A fixed width lines up the first function box at the same x in every row.
            chkModule.Width = 150;
            chkModule.Text = string.IsNullOrEmpty(module.ModuleText) ? module.ModuleName : module.ModuleText;
            chkModule.Font = new Font(this.Font, FontStyle.Bold);
            row.Controls.Add(chkModule);

            // A module whose FunctionList is null still gets a row holding only its module box.
            List<SYS_Functions> funs = module.FunctionList ?? new List<SYS_Functions>();
            foreach (SYS_Functions fun in funs.OrderBy(f => f.OrderNo ?? int.MaxValue))
            {
                CheckBox chk = new CheckBox();
                chk.AutoSize = true;
                chk.Text = string.IsNullOrEmpty(fun.FunctionText) ? fun.FunctionName : fun.FunctionText;
                chk.Tag = fun;
                row.Controls.Add(chk);
            }
            // The module box checks or clears all of its functions at once.
            chkModule.Click += delegate
            {
                foreach (Control c in row.Controls)
                {
                    // Click comes after the box has toggled, so its new state is copied to each
                    // function box. Setting Checked from code raises no Click, so Checked and
                    // ClearChecked never cascade, and the module box doesn't follow its functions.
                    if (c is CheckBox && c != chkModule) ((CheckBox)c).Checked = chkModule.Checked;
                }
            };
            return row;
        }

        /// <summary>
        /// 所有功能复选框（模块复选框没有 Tag）
        /// </summary>
        private IEnumerable<CheckBox> FunctionBoxes()
        {
            // Yields lazily, so a caller sees the rows present while it iterates.
            foreach (Control row in flowModules.Controls)
            {
                foreach (Control c in row.Controls)
                {
                    if (c is CheckBox && c.Tag is SYS_Functions) yield return (CheckBox)c;
                }
            }
        }

        /// <summary>
        /// 每行的宽度跟随控件宽度，功能多时换行
        /// </summary>
        private void flowModules_Resize(object sender, EventArgs e)
        {
            // Ten pixels under the client width but never below 200: a client 600 wide gives 590,
            // one 150 wide gives 200.
            int width = Math.Max(flowModules.ClientSize.Width - 10, 200);
            foreach (Control row in flowModules.Controls)
            {
                // Equal minimum and maximum width with height 0 fix the width but leave height
                // free, so an AutoSize row wraps its boxes and grows taller.
                row.MaximumSize = new Size(width, 0);
                row.MinimumSize = new Size(width, 0);
            }
        }
    }
}
