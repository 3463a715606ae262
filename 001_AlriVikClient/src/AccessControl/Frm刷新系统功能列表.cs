/*
 * Builds the catalogue of access-controlled UI modules and their functions by reflecting over the
 * client assembly, lets the user browse it, and saves it through SystemService. The first button
 * finds classes that carry UIACModuleAttribute and creates each one to read its tab text and
 * group. It gathers the form's AC-prefixed properties marked with UIACFunctionAttribute into
 * listModules. Selecting a module in the left list shows its functions on the right, and the
 * second button sends listModules to SYS_Modules_SaveList. The two attribute classes supply the
 * group text and the per-function text and order that the scan copies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AlriVik.Client.BaseUI;
using AlriVik.Model;
using System.Reflection;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;

namespace AlriVik.Client.AccessControl
{
    public class Frm刷新系统功能列表 : FrmBase
    {

        /// <summary>
        /// Resolved on the first scan and reused after that; it is the assembly that defines
        /// UIACModuleAttribute.
        /// </summary>
        private Assembly curAssmesbly;
        private IContainer components;
        private Button button1;
        private ListBox listBox1;
        private ListBox listBox2;
        private Button button2;
        /// <summary>
        /// Shared by the scan, the selection handler and the save handler. It is replaced with a
        /// new list at the start of every scan, so saving sends only the latest scan's results.
        /// </summary>
        List<SYS_Modules> listModules=new List<SYS_Modules>();

        public Frm刷新系统功能列表()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds listModules from scratch and refills the left list with each module's text. Any
        /// exception stops the scan and is shown as a warning, including one thrown while creating
        /// a form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        { listModules=new List<SYS_Modules>();   
            try
            {

                curAssmesbly = curAssmesbly ?? Assembly.GetAssembly(typeof(UIACModuleAttribute));
                Type[] types = curAssmesbly.GetTypes();

                listBox1.Items.Clear();
                // Function IDs run from 1 across all modules, in the order types and properties
                // are enumerated, and restart at 1 on every scan. Adding a function to an earlier
                // module therefore shifts the IDs of later ones.
                long id = 1;
                foreach (Type t in types)
                {
                    if (t.IsClass && t != typeof(FrmBase))
                    {
                        // Because inherit is false, a subclass of a decorated form is picked up
                        // only if it carries the attribute itself.
                        object[] basAtts = t.GetCustomAttributes(typeof(UIACModuleAttribute), false);
                        if (basAtts != null && basAtts.Length > 0)
                        {
                            // An instance is created only to read TabText and ModuleGroup.
                            // CreateInstance needs a public parameterless constructor, and a type
                            // that is not a FrmBase yields null and is skipped.
                            FrmBase ui = curAssmesbly.CreateInstance(t.FullName) as FrmBase;
                            string groupName = (basAtts[0] as UIACModuleAttribute).GroupText;
                            if (ui != null)
                            {
                                SYS_Modules modelModule = new SYS_Modules();
                                modelModule.OrgID = Utility.Constant.LoginUser.OrgID;
                                modelModule.User = Utility.Constant.LoginUser.UserName;
                                
                                // Drops the first three characters, so FrmOrder becomes Order.
                                // This matches UIACUtility, which strips its three-character Frm
                                // prefix before looking up functions, so both sides use the same
                                // key. A name shorter than three characters throws and ends the
                                // scan.
                                modelModule.ModuleName = t.Name.Substring(3);
                                modelModule.ModuleText = ui.TabText;
                                // The form's own ModuleGroup wins; the attribute's GroupText is
                                // used only when ModuleGroup is null or empty.
                                modelModule.GroupName = string.IsNullOrEmpty(ui.ModuleGroup) ? groupName : ui.ModuleGroup;
                                modelModule.FunctionList = new List<SYS_Functions>() ;
                                PropertyInfo[] properties = t.GetProperties();
                                foreach (PropertyInfo p in properties)
                                {
                                    // Only public properties whose names begin with AC, in any
                                    // letter case, are considered. Other properties are skipped
                                    // even if they carry the attribute.
                                    if (!p.Name.StartsWith("AC", StringComparison.OrdinalIgnoreCase))
                                        continue;

                                    object[] acAtts = p.GetCustomAttributes(typeof(UIACFunctionAttribute), true);
                                    if (acAtts.Length > 0)
                                    {
                                        UIACFunctionAttribute funAtt = acAtts[0] as UIACFunctionAttribute;
                                        SYS_Functions modelFun = new SYS_Functions();
                                        modelFun.OrgID = Utility.Constant.LoginUser.OrgID;
                                        modelFun.User = Utility.Constant.LoginUser.UserName;
                                        
                                        modelFun.FunctionName = p.Name;
                                        modelFun.FunctionText = funAtt.Text;
                                        modelFun.FunctionID = id++;
                                        // This is null unless the attribute was built with the
                                        // orderNo constructor.
                                        modelFun.OrderNo = funAtt.OrderNo;

                                        modelModule.FunctionList.Add(modelFun);
                                    }
                                }

                                listModules.Add(modelModule);
                            }
                        }

                    }
                }


                foreach (SYS_Modules m in listModules)
                {
                    listBox1.Items.Add(m.ModuleText);
                }
            }
            catch (Exception ex)
            {
                Message(ex, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Finds the module by its displayed text. If two modules share the same TabText, the first
        /// one in listModules is shown for either entry.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            listBox2.Items.Clear();
            if (listBox1.SelectedItem == null)
                return;
            string  moduleText = listBox1.SelectedItem.ToString();
            SYS_Modules module = listModules.Find(info => info.ModuleText.Equals(moduleText));
            if(module == null || module.FunctionList == null)
                 return;
            foreach(SYS_Functions function in module.FunctionList)
            {
                listBox2.Items.Add(string.Format("Name: {0},Text: {1}", function.FunctionName, function.FunctionText));
            }
        }

        /// <summary>
        /// Saves the whole list with EnumOperationAction.None. Before any scan the list is empty,
        /// and the empty list is still sent.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (listModules == null)
            {
                return ;
            }
	
			SystemService service = new SystemService();
            service.SYS_Modules_SaveList(listModules,EnumOperationAction.None);
            MessageThread(this, "保存完毕!", MessageBoxIcon.Information);
        }

        private void Frm刷新系统功能列表_Load(object sender, EventArgs e)
        {
            Dictionary<string, string> dbKeys = new Dictionary<string, string>();
            dbKeys.Add("1", "保存");
            dbKeys.Add("2", "审核");
            dbKeys.Add("3", "---反审核 反审核---");
            dbKeys.Add("4", "删除");

 
        }

        private void button4_Click(object sender, EventArgs e)
        {
          
        }

        private void button3_Click(object sender, EventArgs e)
        {
          
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button1 = new Button();
            this.listBox1 = new ListBox();
            this.listBox2 = new ListBox();
            this.button2 = new Button();
            ((ISupportInitialize)(this.picProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new Point(391, 39);
            // 
            // button1
            // 
            this.button1.Location = new Point(12, 9);
            this.button1.Name = "button1";
            this.button1.Size = new Size(118, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "获取模块信息";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new Point(12, 39);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(193, 160);
            this.listBox1.TabIndex = 2;
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // listBox2
            // 
            this.listBox2.FormattingEnabled = true;
            this.listBox2.ItemHeight = 12;
            this.listBox2.Location = new Point(257, 39);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new Size(424, 160);
            this.listBox2.TabIndex = 3;
            // 
            // button2
            // 
            this.button2.Location = new Point(257, 9);
            this.button2.Name = "button2";
            this.button2.Size = new Size(113, 23);
            this.button2.TabIndex = 4;
            this.button2.Text = "保存模块信息";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // Frm刷新系统功能列表
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(689, 210);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.listBox2);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.button1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm刷新系统功能列表";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.TabText = "刷新系统功能列表";
            this.Text = "刷新系统功能列表";
            this.Load += new EventHandler(this.Frm刷新系统功能列表_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.listBox1, 0);
            this.Controls.SetChildIndex(this.listBox2, 0);
            this.Controls.SetChildIndex(this.button2, 0);
            ((ISupportInitialize)(this.picProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }



    /// <summary>
    /// 权限控制属性
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class UIACFunctionAttribute : System.Attribute
    {
        /// <summary>
        /// Name and Desc are set only by the four-argument constructor. The scan in Frm刷新系统功能列表
        /// reads only Text and OrderNo, takes the function name from the property name rather than
        /// Name, and reads the attribute from properties only.
        /// </summary>
        private string _Name = null;
        /// <summary>
        /// 功能名称
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }


        private string _Text = null;
        /// <summary>
        /// 功能标题
        /// </summary>
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }


        private string _Desc = null;
        /// <summary>
        /// 功能描述
        /// </summary>
        public string Desc
        {
            get { return _Desc; }
            set { _Desc = value; }
        }

        private EnumUIACFunctionType _FunctionType;
        /// <summary>
        /// 功能操作类型
        /// </summary>
        public EnumUIACFunctionType FunctionType
        {
            get { return _FunctionType; }
            set { _FunctionType = value; }
        }


        private int? _OrderNo = null;
        /// <summary>
        /// 排序
        /// </summary>
        public int? OrderNo
        {
            get { return _OrderNo; }
            set { _OrderNo = value; }
        }

        public UIACFunctionAttribute(string name, string text, string desc, EnumUIACFunctionType funType)
        {
            _Name = name;
            _Text = text;
            _Desc = desc;
            _FunctionType = funType;
        }

        /// <summary>
        /// 权限控制标记 使用"AC"标记方法和属性便于后期的升级取得比较方便的匹配
        /// </summary>
        /// <param name="text"></param>
        /// <param name="funType"></param>
        public UIACFunctionAttribute(string text, EnumUIACFunctionType funType)
        {
            _Text = text;
            _FunctionType = funType;
        }

        /// <summary>
        /// 权限控制标记 使用"AC"标记方法和属性便于后期的升级取得比较方便的匹配
        /// </summary>
        /// <param name="text"></param>
        /// <param name="funType"></param>
        public UIACFunctionAttribute(string text, EnumUIACFunctionType funType, int orderNo)
        {
            _Text = text;
            _FunctionType = funType;
            _OrderNo = orderNo;
        }

    }



    /// <summary>
    /// 权限控制属性
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class UIACModuleAttribute : System.Attribute
    {
        /// <summary>
        /// The scan reads only GroupText, as the fallback group when the form's ModuleGroup is
        /// empty. The parameterless constructor leaves it null.
        /// </summary>
        private string _Name = null;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }


        private string _Text = null;
        /// <summary>
        /// 标题
        /// </summary>
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }


        private string _Desc = null;
        /// <summary>
        /// 描述
        /// </summary>
        public string Desc
        {
            get { return _Desc; }
            set { _Desc = value; }
        }

        private string _GroupText = null;
        /// <summary>
        /// 菜单分组文本
        /// </summary>
        public string GroupText
        {
            get { return _GroupText; }
            set { _GroupText = value; }
        }


        public UIACModuleAttribute(string name, string text, string desc, string groupText)
        {
            _Name = name;
            this.Text = text;
            _Desc = desc;
            _GroupText = groupText; 
        }

        public UIACModuleAttribute()
        { }

        public UIACModuleAttribute(string groupText)
        {
            _GroupText = groupText;
        }
    }
}
