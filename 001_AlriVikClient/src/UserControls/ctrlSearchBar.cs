/*
 * Builds a vertical search panel from a list of filter parameter configurations and turns what the
 * user enters back into a FilterInfo. Setting UIFilterConfigs rebuilds the table with one row per
 * parameter: a label in column 0 and, when one can be supplied or created, a value control in
 * column 1. Each label's Tag holds a TagInfo with the parameter's configuration and its current
 * operator. A label and its value control are paired only by name ("lbl_" or "value_" plus the
 * parameter name), and GenFilter, ResetToDefault and BindUI find a control's label by swapping
 * these prefixes. The buttons only raise events; callers read Filter to get the conditions and
 * call BindUI to load saved ones back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AlriVik.Client.Utility;
using YCMIS.Controls;
using AlriVik.Model;

namespace AlriVik.Client.UserControls
{
    /// <summary>
    /// 搜索条件栏
    /// </summary>
    public partial class ctrlSearchBar : AlriVik.Client.BaseUI.BaseControl
    {
        /// <summary>
        /// 当前过滤条件
        /// </summary>
        public FilterInfo Filter
        {
            // A new FilterInfo is built on every read, so each access reads the controls again and
            // can show a validation message and yield null.
            get 
            {
                return GenFilter();
            }
        }

        /// <summary>
        /// Backing list for UIFilterConfigs; RefreshUIByFilterConfig reads it directly.
        /// </summary>
        List<AlriVik.Model.Views.ViewFilterPara> _UIFilterConfigs;
        /// <summary>
        /// 搜索条件UI配置
        /// </summary>
        public List<AlriVik.Model.Views.ViewFilterPara> UIFilterConfigs
        {
            set
            {
                // Every assignment rebuilds the table, even for the same list instance; editing
                // the list in place afterwards changes nothing on screen.
                _UIFilterConfigs = value;
                RefreshUIByFilterConfig();
            }
            get {  return _UIFilterConfigs; }
        }

        /// <summary>
        /// The two prefixes must stay distinct and must not occur inside parameter names, because
        /// string.Replace swaps every occurrence when deriving a label name from a value control
        /// name.
        /// </summary>
        readonly string valueCtrPrefix = "value_";
        readonly string labelPrefix = "lbl_";

        public ctrlSearchBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised by both the search and the reset button, with this control as sender.
        /// </summary>
        public event EventHandler ClickSearch;

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Reset runs first, so ClickSearch subscribers read the default conditions through
            // Filter.
            ResetToDefault();
            btnSearch_Click(sender, e);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (ClickSearch != null)
            {
                ClickSearch(this, e);
            }
        }
        /// <summary>
        /// Raised on mouse-down of the extra button, which the designer creates hidden; unlike
        /// ClickSearch, it passes the button itself as sender.
        /// </summary>
        public event MouseEventHandler ExtButtonMouseEvent;

        private void btnExt_MouseDown(object sender, MouseEventArgs e)
        {
            if (ExtButtonMouseEvent != null)
            {
                ExtButtonMouseEvent(sender, e);
            }
        }

        private void ctrlSearchBar_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 根据过滤条件配置重新刷新UI
        /// </summary>
        void RefreshUIByFilterConfig()
        {            
            // Clearing happens before the empty check, so a null or empty configuration leaves an
            // empty table.
            this.tablePanel1.Controls.Clear();
            this.tablePanel1.RowStyles.Clear();
            if (_UIFilterConfigs == null || _UIFilterConfigs.Count == 0) return;
            // The table gets two rows more than there are parameters, all AutoSize, replacing the
            // designer's row styles; with 3 parameters, rows 0 to 2 are filled and rows 3 and 4
            // stay empty.
            tablePanel1.RowCount = _UIFilterConfigs.Count + 2;
            for (int i = 0; i < tablePanel1.RowCount; i++)
            {
                tablePanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            }
            // ri is both the table row and the basis of the value control's TabIndex.
            int ri = 0;
            this.SuspendLayout();
            foreach (AlriVik.Model.Views.ViewFilterPara para in _UIFilterConfigs)
            {
                Label lbl = new Label();
                this.tablePanel1.Controls.Add(lbl, 0, ri);
                lbl.Name = labelPrefix + para.ParaName;
                lbl.Text = para.ParaText;
                lbl.AutoSize = false;
                lbl.TextAlign = ContentAlignment.MiddleLeft;
                lbl.Dock = DockStyle.Fill;
                // WithOpers is copied into a list only to count it; the label becomes a clickable
                // link only when more than one operator is offered.
                if (para.WithOpers != null && (new List<EnumFilterOper>(para.WithOpers)).Count > 1)
                {
                    lbl.Cursor = Cursors.Hand;
                    lbl.ForeColor = Color.Blue;
                    lbl.Font = new Font(this.Font, FontStyle.Underline);
                    lbl.Click += new EventHandler(lblTemp_Click);
                }
                // Each label starts with the configured default operator, which GenFilter later
                // uses as the condition's operator.
                lbl.Tag = new TagInfo() { FilterPara = para, CurOper = para.DefaultOper };

                // A control supplied by the configuration is used as-is; otherwise one is created
                // by the suffix of ControlType, compared case-insensitively, so "SearchComboBox"
                // yields a combo box. An unmatched type leaves the row with a label only.
                System.Windows.Forms.Control ctr = para.Control as System.Windows.Forms.Control;
                if (ctr == null)
                {
                    if (para.ControlType.EndsWith("TextBox", StringComparison.OrdinalIgnoreCase))
                    {
                        ctr = new YCTextBox();
                    }
                    else if (para.ControlType.EndsWith("ComboBox", StringComparison.OrdinalIgnoreCase))
                    {
                        // The combo box binds items through their Key and Value members and allows
                        // only listed choices.
                        ctr = new YCComboBox();
                        ((ComboBox)ctr).ValueMember = "Key";
                        ((ComboBox)ctr).DisplayMember = "Value";
                        ((ComboBox)ctr).DropDownStyle = ComboBoxStyle.DropDownList;                        
                    }
                    else if (para.ControlType.EndsWith("CheckBox", StringComparison.OrdinalIgnoreCase))
                    {
                        ctr = new YCCheckBox();
                    }
                    else if (para.ControlType.EndsWith("RadioButton", StringComparison.OrdinalIgnoreCase))
                    {
                        ctr = new YCRadioButton();
                    }
                    else if (para.ControlType.EndsWith("DateTimePicker", StringComparison.OrdinalIgnoreCase))
                    {
                        // The check box lets a date field be left unset.
                        ctr = new YCDateTimePicker();
                        ((YCDateTimePicker)ctr).ShowCheckBox = true;
                    }
                    
                }
                
                if (ctr != null)
                {
                    this.tablePanel1.Controls.Add(ctr, 1, ri);
                    // Only IDataControl instances get a data type, column and value; AllowNull
                    // lets a field stay blank, and a null DefaultValue leaves the control
                    // untouched here.
                    if (ctr is IDataControl)
                    {
                        ((IDataControl)ctr).DataType = para.ValueType;
                        ((IDataControl)ctr).DataField = para.Column;
                        ((IDataControl)ctr).AllowNull = true;
                        if (para.DefaultValue != null)
                        {
                            ((IDataControl)ctr).SetValue(para.DefaultValue);
                        }
                    }
                    // This name is what links the control to its label and gives the parameter
                    // name back in GenFilter and BindUI.
                    ctr.Name = valueCtrPrefix + para.ParaName;
                    ctr.Size = new Size(100, 21);
                    ctr.Dock = DockStyle.Fill;
                    // TabIndex is the row plus one and later becomes the condition's OrderNo.
                    ctr.TabIndex = ri + 1;
                }

                ri++;
            }
            this.ResumeLayout(false);
        }

        private void lblTemp_Click(object sender, EventArgs e)
        {
            // The operator menu is shared by all labels, so it is rebuilt from this label's
            // WithOpers on every click.
            Label lblOper = sender as Label;
            if (lblOper == null) return;
            TagInfo tagInfo = lblOper.Tag as TagInfo;
            if (tagInfo == null) return;
            cMenuOperator.Items.Clear();
            if (tagInfo.FilterPara != null)
            {
                if (tagInfo.FilterPara.WithOpers != null)
                {

                    foreach (EnumFilterOper oper in tagInfo.FilterPara.WithOpers)
                    {
                        ToolStripMenuItem item = new ToolStripMenuItem(GetOperText(oper));
                        item.Click += new System.EventHandler(this.menuItem_Click);
                        item.Name = oper.ToString();
                        // The current operator is checked by comparing enum names, the same names
                        // stored in item.Name.
                        item.Checked = tagInfo.CurOper.ToString() == item.Name;
                        cMenuOperator.Items.Add(item);
                    }

                }
            }
            // The menu opens just below the label, 5 pixels in from its left edge.
            cMenuOperator.Show(lblOper, 5,lblOper.Height);
        }

        void menuItem_Click(object sender,EventArgs e)
        {
            // SourceControl identifies the label that opened the shared menu, which tells which
            // parameter's operator to change.
            if (!(cMenuOperator.SourceControl is Label)) return;
            Label lblOper = cMenuOperator.SourceControl as Label;
            if (lblOper == null) return;
            TagInfo tagInfo = lblOper.Tag as TagInfo;
            if (tagInfo == null) return;

            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item != null)
            {
                EnumFilterOper oper = EnumFilterOper.Equal;
                try
                {
                    // item.Name holds the enum name, so parsing it gives back the chosen operator;
                    // if parsing throws, CurOper keeps its old value but the style is still
                    // refreshed.
                    oper = (EnumFilterOper)Enum.Parse(typeof(EnumFilterOper), item.Name, true);
                    tagInfo.CurOper = oper;
                }
                catch
                {
                }
                RefreshOperStyle(lblOper);
                
            }
        }

        void RefreshOperStyle(Label lblOper)
        {
            if (lblOper == null) return;
            TagInfo tagInfo = lblOper.Tag as TagInfo;
            if (tagInfo == null) return;

            // The label turns bold as well as underlined when its operator differs from the
            // configured default, marking a changed condition.
            if (tagInfo.CurOper == tagInfo.FilterPara.DefaultOper)
            {
                lblOper.Font = new Font(this.Font, FontStyle.Underline);
            }
            else
            {
                lblOper.Font = new Font(this.Font, FontStyle.Bold | FontStyle.Underline);
            }
        }

        /// <summary>
        /// 根据UI生成过滤条件
        /// </summary>
        /// <returns></returns>
        FilterInfo GenFilter()
        {
            // The condition set carries the logged-in user's organisation and user name and asks
            // for no cache.
            FilterInfo filter = new FilterInfo();
            filter.OrgID = Constant.LoginUser.OrgID;
            filter.UserName = Constant.LoginUser.UserName;
            filter.WithCache = false;
            filter.Paras = new List<FilterPara>();

            string errMsg = string.Empty;
            // Validation runs over the whole table first; on failure the message is shown and null
            // is returned, so Filter can be null.
            if (!ControlUtility.CheckBaseProc(this.tablePanel1, null, ref errMsg))
            {
                MessageThread(this, errMsg, MessageBoxIcon.Exclamation);
                return null;
            }

            List<System.Windows.Forms.Control> ctrs = new List<System.Windows.Forms.Control>();
            ControlUtility.GetControls(this.tablePanel1, ref ctrs);

            foreach (Control ctr in ctrs)
            {
                if (ctr == null) continue;
                if (!(ctr is IDataControl)) continue;
                if (!ctr.Name.StartsWith(valueCtrPrefix, StringComparison.OrdinalIgnoreCase)) continue;
                IDataControl ic = (IDataControl)ctr;
                object val = ic.GetValue();
                // Appending string.Empty turns null into "", so both null values and values whose
                // text is empty produce no condition.
                if (string.IsNullOrEmpty(val + string.Empty)) continue;
                FilterPara para = new FilterPara();
                // Stripping the prefix restores the parameter name, e.g. "value_Code" gives
                // "Code".
                para.ParaName = ctr.Name.Substring(valueCtrPrefix.Length);
                para.Column = ic.DataField;
                // Equal is the operator used when no matching label with a TagInfo is found.
                para.Oper = EnumFilterOper.Equal;
                para.Value = val;
                para.OrderNo = ctr.TabIndex;
                if (ctr is ctrlTextButton)
                {
                    para.Text = ((ctrlTextButton)ctr).Text;
                }
                // e.g. "value_Code" maps to "lbl_Code".
                string lblName = ctr.Name.Replace(valueCtrPrefix, labelPrefix);
                if (this.tablePanel1.Controls.ContainsKey(lblName))
                {
                    Label lbl = this.tablePanel1.Controls[lblName] as Label;
                    TagInfo tag = lbl.Tag as TagInfo;
                    if (lbl != null && tag != null)
                    {
                        para.Oper = tag.CurOper;
                        // The separator changes the value only for In, StartsWith and EndsWith;
                        // every other operator sends the raw value.
                        if (!string.IsNullOrEmpty(tag.FilterPara.ValueSplit))
                        {
                            if (tag.CurOper == EnumFilterOper.In)
                            {
                                // In wraps the value on both sides: separator "," and value "A"
                                // give ",A,".
                                para.Value = string.Format("{0}{1}{0}", tag.FilterPara.ValueSplit, val);
                            }
                            else if (tag.CurOper == EnumFilterOper.StartsWith)
                            {
                                // StartsWith appends the separator after the value: "A" becomes "A,".
                                para.Value = string.Format("{1}{0}", tag.FilterPara.ValueSplit, val);
                            }
                            else if (tag.CurOper == EnumFilterOper.EndsWith)
                            {
                                // EndsWith puts the separator before the value: "A" becomes ",A".
                                para.Value = string.Format("{0}{1}", tag.FilterPara.ValueSplit, val);
                            }
                        }
                    }
                }
                filter.Paras.Add(para);
            }
            return filter;
        }

        /// <summary>
        /// 恢复查询默认值
        /// </summary>
        void ResetToDefault()
        {
            // Walks the same named value controls as GenFilter and restores each one's operator
            // and value from its label's configuration.
            List<Control> ctrs = new List<Control>();
            ControlUtility.GetControls(this.tablePanel1, ref ctrs);
            foreach (Control ctr in ctrs)
            {
                if (ctr == null) continue;
                if (!(ctr is IDataControl)) continue;
                if (!ctr.Name.StartsWith(valueCtrPrefix, StringComparison.OrdinalIgnoreCase)) continue;
                string lblName = ctr.Name.Replace(valueCtrPrefix, labelPrefix);
                if (this.tablePanel1.Controls.ContainsKey(lblName))
                {
                    Label lbl = this.tablePanel1.Controls[lblName] as Label;
                    TagInfo tag = lbl.Tag as TagInfo;
                    if (lbl != null && tag != null)
                    {
                        // Unlike the initial build, the value is set even when DefaultValue is
                        // null, which clears the field.
                        tag.CurOper = tag.FilterPara.DefaultOper;
                        ((IDataControl)ctr).SetValue(tag.FilterPara.DefaultValue);

                        // Only multi-operator labels get their plain underlined font back,
                        // dropping any bold; other labels keep their font.
                        if (tag.FilterPara.WithOpers != null && (new List<EnumFilterOper>(tag.FilterPara.WithOpers)).Count > 1)
                        {
                            lbl.Font = new Font(this.Font, FontStyle.Underline);
                        }
                    }
                }                
            }
        }
        /// <summary>
        /// 根据过滤条件绑定UI
        /// </summary>
        /// <param name="filter"></param>
        public void BindUI(FilterInfo filter)
        {
            // An empty or missing filter restores the defaults rather than clearing every field.
            if (filter == null || filter.Paras == null || filter.Paras.Count == 0)
            {
                ResetToDefault();
                return;
            }
            // Duplicate parameter names are merged into the first entry: later entries overwrite
            // Text only when non-empty and Value only when non-null, and their operator is
            // ignored. Entries ("Code", "A") then ("Code", null) give "A". The first entry object
            // is changed in place, so the caller's FilterInfo changes too.
            Dictionary<string, FilterPara> paras = new Dictionary<string, FilterPara>();
            foreach (FilterPara para in filter.Paras)
            {
                if (paras.ContainsKey(para.ParaName))
                {
                    if (!string.IsNullOrEmpty(para.Text))
                    {
                        paras[para.ParaName].Text = para.Text;
                    }
                    if (para.Value != null)
                    {
                        paras[para.ParaName].Value = para.Value;
                    }
                }
                else
                {
                    paras[para.ParaName] = para;
                }
            }

            List<Control> ctrs = new List<Control>();
            ControlUtility.GetControls(this.tablePanel1, ref ctrs);
            foreach (Control ctr in ctrs)
            {
                if (ctr == null) continue;
                if (!(ctr is IDataControl)) continue;
                if (!ctr.Name.StartsWith(valueCtrPrefix, StringComparison.OrdinalIgnoreCase)) continue;
                ((IDataControl)ctr).SetValue(null);

                string paraName = ctr.Name.Substring(valueCtrPrefix.Length);
                if (paras.ContainsKey(paraName))
                {
                    ((IDataControl)ctr).SetValue(paras[paraName].Value);
                    if (ctr is ctrlTextButton)
                    {
                        ((ctrlTextButton)ctr).Text = paras[paraName].Text;
                    }
                    string lblName = ctr.Name.Replace(valueCtrPrefix, labelPrefix);
                    if (this.tablePanel1.Controls.ContainsKey(lblName))
                    {
                        Label lbl = this.tablePanel1.Controls[lblName] as Label;
                        TagInfo tag = lbl.Tag as TagInfo;
                        if (lbl != null && tag != null)
                        {                           
                            // The saved operator replaces the label's current one, and the label's
                            // style is redrawn to match.
                            tag.CurOper = paras[paraName].Oper;
                            RefreshOperStyle(lbl);

                        }
                    }
                }
            }
        }

        /// <summary>
        /// 获取运算符文本描述
        /// </summary>
        /// <param name="filterOper"></param>
        /// <returns></returns>
        string GetOperText(EnumFilterOper filterOper)
        {
            // Any operator value not listed below keeps this initial text, the same as Equal.
            string text = "等于";
            switch(filterOper)
            {
                case EnumFilterOper.Contain:
                    text = "包含";
                    break;
                case EnumFilterOper.EndsWith:
                    text = "止于";
                    break;
                case EnumFilterOper.Equal:
                    text = "等于";
                    break;
                case EnumFilterOper.Greater:
                   text = "大于";
                    break;
                case EnumFilterOper.GreaterEqual:
                    text = "大于等于";
                    break;
                case EnumFilterOper.In:
                    text = "属于";
                    break;
                case EnumFilterOper.Less:
                    text = "小于";
                    break;
                case EnumFilterOper.LessEqual:
                    text = "小于等于";
                    break;
                case EnumFilterOper.NotEqual:
                    text = "不等于";
                    break;
                case EnumFilterOper.NotContain:
                    text = "不包含";
                    break;
                case EnumFilterOper.None:
                    text = "不限";
                    break;
                case EnumFilterOper.StartsWith:
                    text = "始于";
                    break;
            }

            return text;
        }
    }
    /// <summary>
    /// Stored in each label's Tag: FilterPara refers to the entry of the configuration list, and
    /// CurOper is the label's own operator, changed by the operator menu, ResetToDefault and
    /// BindUI.
    /// </summary>
    [Serializable]
    public class TagInfo
    {
        public AlriVik.Model.Views.ViewFilterPara FilterPara { get; set; }
        public EnumFilterOper CurOper { get; set; }
    }
}
