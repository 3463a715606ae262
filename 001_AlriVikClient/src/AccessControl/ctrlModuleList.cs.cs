/*
 * Shows role permissions as one tab per module group, each tab holding a ctrlFunctionList of that
 * group's modules. Callers set ModuleGroupList first, then ModuleList; the ModuleList setter
 * rebuilds the empty group tabs. RefreshUI then fills them with modules. Tabs and their function
 * lists are tied by name: the tab key is TAB_PREFIX plus the group title, and the inner control
 * key is GRP_PREFIX plus the same title. Checked, ClearChecked and CheckedFunItems find each tab's
 * list through that pairing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlriVik.Model;
using System.Linq;

namespace AlriVik.Client.AccessControl
{
    public partial class ctrlModuleList : BaseUI.BaseControl
    {
        /// <summary>
        /// A group "Sales" gives tab key "tab_Sales" and list name "grpCtrl_Sales". The lookups
        /// depend on these two prefixes staying paired.
        /// </summary>
        private readonly string GRP_PREFIX = "grpCtrl_";
        private readonly string TAB_PREFIX = "tab_";

        private List<SYS_Modules> _ModuleList;
        public List<SYS_Modules> ModuleList
        {
            get { return _ModuleList; }
            set
            {
                // Assigning this rebuilds the tabs from ModuleGroupList, which must already be
                // set. It does not load the modules; call RefreshUI for that.
                _ModuleList = value;
                RefreshGroup();
            }
        }

        private List<SYS_ModuleGroup> _ModuleGroupList;
        /// <summary>
        /// 功能模块组列表
        /// </summary>
        public List<SYS_ModuleGroup> ModuleGroupList
        {
            get { return _ModuleGroupList; }
            set
            {
                // Has no effect on the UI by itself. Only a later ModuleList assignment turns
                // these groups into tabs.
                _ModuleGroupList = value;
            }
        }
        /// <summary>
        /// 获得选中的功能模块权限列表
        /// </summary>
        public List<SYS_Role_Function> CheckedFunItems
        {
            get
            {
                List<SYS_Role_Function> list = new List<SYS_Role_Function>();
                foreach (TabPage page in this.ycTabControl1.TabPages)
                {
                    // "tab_Sales" maps to "grpCtrl_Sales". The designer page "tabPage1" has no
                    // prefix, and its list is named "ctrlFunctionList1", so no list is found and
                    // that page is skipped.
                    string groupName = page.Name.Replace(TAB_PREFIX, GRP_PREFIX);
                    if (page.Controls.ContainsKey(groupName))
                    {
                        ctrlFunctionList funList = page.Controls[groupName] as ctrlFunctionList;
                        if (funList == null)
                            continue;

                        List<SYS_Role_Function> checkedFunItems = funList.CheckedFunItems;
                        if (checkedFunItems == null || checkedFunItems.Count == 0)
                            continue;


                        // Results from all tabs are merged into one flat list in tab order. The
                        // list is empty, never null, when nothing is checked.
                        list.AddRange(checkedFunItems);
                    }
                }
                return list;
            }
        }

        public ctrlModuleList()
        {
            InitializeComponent();

        }

        /// <summary>
        /// 按照原有的权限，选定各个权限。
        /// </summary>
        /// <param name="role_Funs">角色原有的权限集合</param>
        public void Checked(IEnumerable<SYS_Role_Function> role_Funs)
        {
            if (role_Funs == null || role_Funs.Count() == 0)
            {
                return;
            }

            //按分组选定个权限。
            foreach (SYS_Role_Function roleFun in role_Funs)
            {
                // An empty group name falls back to the same default title RefreshUI uses, so
                // ungrouped permissions land on that tab.
                string _tabTitle = string.IsNullOrEmpty(roleFun.GroupName) ? "其他" : roleFun.GroupName;
                string _tabName = TAB_PREFIX + _tabTitle;
                // Permissions whose group has no tab are silently ignored.
                if (this.ycTabControl1.TabPages.ContainsKey(_tabName))
                {
                    string _grpName = GRP_PREFIX + _tabTitle;
                    if (this.ycTabControl1.TabPages[_tabName].Controls.ContainsKey(_grpName))
                    {
                        ctrlFunctionList funList = this.ycTabControl1.TabPages[_tabName].Controls[_grpName] as ctrlFunctionList;
                        if (funList != null)
                        {
                            funList.Checked(roleFun);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 清除所有的模块权限选择
        /// </summary>
        public void ClearChecked()
        {
            foreach (TabPage page in this.ycTabControl1.TabPages)
            {
                string groupName = page.Name.Replace(TAB_PREFIX, GRP_PREFIX);
                if (page.Controls.ContainsKey(groupName))
                {
                    ctrlFunctionList funList = page.Controls[groupName] as ctrlFunctionList;
                    if (funList == null)
                        continue;

                    funList.ClearChecked();
                }
            }
        }

        public void RefreshUI()
        {
            // An empty or null list leaves the existing tabs untouched.
            if (this.ModuleList == null || this.ModuleList.Count == 0)
            {
                return;
            }

            Dictionary<string, List<SYS_Modules>> groupDic = new Dictionary<string, List<SYS_Modules>>();

            foreach (SYS_Modules item in this.ModuleList)
            {
                // Modules are bucketed by group name. For example, modules A(Sales), B(empty),
                // C(Sales) give Sales:[A,C] and the default group:[B].
                string groupName = string.IsNullOrEmpty(item.GroupName) ? "其他" : item.GroupName;
                if (!groupDic.ContainsKey(groupName))
                {
                    groupDic[groupName] = new List<SYS_Modules>();
                }
                groupDic[groupName].Add(item);
            }

            foreach (string item in groupDic.Keys)
            {
                string _tabName = TAB_PREFIX + item;
                string grpName = GRP_PREFIX + item;
                // Adds a tab only for groups missing from ModuleGroupList; existing tabs are
                // reused, and new ones are appended after them.
                AddTabPage(item, item);

                if (this.ycTabControl1.TabPages[_tabName].Controls.ContainsKey(grpName))
                {
                    ctrlFunctionList funList = this.ycTabControl1.TabPages[_tabName].Controls[grpName] as ctrlFunctionList;
                    if (funList != null)
                    {
                        funList.FunctionList = groupDic[item];
                        funList.RefreshUI();
                    }
                }
            }
        }

        /// <summary>
        /// 刷新功能分组信息
        /// </summary>
        private void RefreshGroup()
        {
            // Removes every page, including the designer placeholders and any lists loaded
            // earlier.
            this.ycTabControl1.TabPages.Clear();
            if (_ModuleGroupList == null || _ModuleGroupList.Count == 0)
            {
                return;
            }
            // This sorts the caller's own list in place, because the field holds the same
            // reference. Groups with a null OrderNo sort first, and two nulls compare equal.
            _ModuleGroupList.Sort(delegate(SYS_ModuleGroup x, SYS_ModuleGroup y)//对功能模块组排序
            {
                if (x.OrderNo == null)
                {
                    return y.OrderNo == null ? 0 : -1;
                }

                if (y.OrderNo == null)
                {
                    return 1;
                }
                return x.OrderNo.Value.CompareTo(y.OrderNo.Value);
            });
            foreach (SYS_ModuleGroup grp in _ModuleGroupList)
            {
                AddTabPage(grp.GroupName, grp.GroupName);
            }
        }


        private void AddTabPage(string groupName, string groupText)
        {
            string _tabTitle = groupName;
            string _tabName = TAB_PREFIX + _tabTitle;
            string grpName = GRP_PREFIX + _tabTitle;

            // Returning early keeps tab and list keys unique, so repeated calls cannot create
            // duplicate pages.
            if (this.ycTabControl1.TabPages.ContainsKey(_tabName))
                return;

            // The key becomes the page's Name, which the name-based lookups rely on.
            this.ycTabControl1.TabPages.Add(_tabName, groupText);
            this.ycTabControl1.TabPages[_tabName].Controls.Clear();
            this.ycTabControl1.TabPages[_tabName].BackColor = System.Drawing.Color.AliceBlue;

            ctrlFunctionList ctrlFuneList = new ctrlFunctionList();
            ctrlFuneList.Dock = DockStyle.Fill;
            ctrlFuneList.FunctionList = null;
            // Name must be GRP_PREFIX plus the tab title, or the lookups in this class will not
            // find this list.
            ctrlFuneList.Name = grpName;

            this.ycTabControl1.TabPages[_tabName].Controls.Add(ctrlFuneList);
        }
    }
}
