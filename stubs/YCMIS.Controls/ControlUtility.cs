// Stand-in for YCMIS.Controls.ControlUtility (published as RENTEBEX.Controls too), written only from
// the calls in the AlriVik client's files: BindData, ViewToModel, CheckBaseProc, Lock, ClearUI and
// GetControls. Values really move between a model's public properties and the data controls
// (IDataControl) found recursively in a container, matched by DataField.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace YCMIS.Controls
{
    /// <summary>
    /// 控件与模型之间的数据绑定、校验、锁定和清空
    /// </summary>
    public static class ControlUtility
    {
        /// <summary>
        /// 取得容器内的全部子控件（递归，先父后子）
        /// </summary>
        public static void GetControls(Control container, ref List<Control> controls)
        {
            if (controls == null) controls = new List<Control>();
            if (container == null) return;
            foreach (Control c in container.Controls)
            {
                controls.Add(c);
                GetControls(c, ref controls);
            }
        }

        /// <summary>
        /// 把模型的公共属性显示到 DataField 同名的控件上
        /// </summary>
        public static void BindData(Control container, object model)
        {
            if (container == null || model == null) return;
            foreach (IDataControl c in DataControls(container))
            {
                PropertyInfo p = FindProperty(model.GetType(), c.DataField);
                if (p == null || !p.CanRead) continue;
                c.SetValue(p.GetValue(model, null));
            }
        }

        /// <summary>
        /// 把控件的值写回模型的同名属性，按属性类型转换（空值为 null）
        /// </summary>
        public static void ViewToModel<T>(Control container, ref T model)
        {
            if (container == null) return;
            if (model == null) model = (T)Activator.CreateInstance(typeof(T));
            foreach (IDataControl c in DataControls(container))
            {
                PropertyInfo p = FindProperty(model.GetType(), c.DataField);
                if (p == null || !p.CanWrite) continue;
                object raw;
                YCRadioButton radio = c as YCRadioButton;
                if (radio != null && (Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType) != typeof(bool))
                {
                    // A radio button bound to a non-boolean property writes its value only when chosen.
                    if (!radio.Checked) continue;
                    raw = radio.CheckedValue;
                }
                else if (c is TextBox)
                {
                    // Text is converted to the property's own type, so "007" stays "007" in a string.
                    raw = ((TextBox)c).Text.Trim();
                }
                else
                {
                    raw = c.GetValue();
                }
                object value;
                if (ValueConverter.TryConvert(raw, p.PropertyType, out value))
                {
                    p.SetValue(model, value, null);
                }
            }
        }

        /// <summary>
        /// 基本校验：不允许为空的控件是否有值，值能否转换成 DataType
        /// </summary>
        public static bool CheckBaseProc(Control container, ref string msg)
        {
            return CheckBaseProc(container, (string[])null, ref msg);
        }

        /// <summary>
        /// 基本校验，notCheckFields 中的控件名或 DataField 不校验；msg 返回每个问题一行
        /// </summary>
        public static bool CheckBaseProc(Control container, string[] notCheckFields, ref string msg)
        {
            List<string> errors = new List<string>();
            Control first = null;
            foreach (IDataControl c in DataControls(container))
            {
                Control ctl = (Control)c;
                if (notCheckFields != null && (Array.IndexOf(notCheckFields, ctl.Name) >= 0
                    || !string.IsNullOrEmpty(c.DataField) && Array.IndexOf(notCheckFields, c.DataField) >= 0))
                {
                    continue;
                }
                string label = !string.IsNullOrEmpty(c.DataName) ? c.DataName
                    : !string.IsNullOrEmpty(c.DataField) ? c.DataField : ctl.Name;
                object value = c.GetValue();
                string error = null;
                if (value == null || value == DBNull.Value || value is string && ((string)value).Trim().Length == 0)
                {
                    if (!c.AllowNull) error = string.Format("{0}不能为空！", label);
                }
                else if (value is string && ValueConverter.IsTyped(c.DataType) && IsTypedIn(ctl))
                {
                    object parsed;
                    if (!ValueConverter.TryParse((string)value, c.DataType, out parsed))
                    {
                        error = string.Format("{0}的格式不正确，请输入{1}！", label, ValueConverter.TypeText(c.DataType));
                    }
                }
                if (error == null) continue;
                errors.Add(error);
                if (first == null) first = ctl;
            }
            if (errors.Count == 0)
            {
                msg = string.Empty;
                return true;
            }
            msg = string.Join(Environment.NewLine, errors.ToArray());
            FocusControl(first);
            return false;
        }

        /// <summary>
        /// 基本校验（out 形式）
        /// </summary>
        public static bool CheckBaseProc(Control container, List<string> notCheckFields, out string msg)
        {
            msg = string.Empty;
            return CheckBaseProc(container, notCheckFields == null ? null : notCheckFields.ToArray(), ref msg);
        }

        /// <summary>
        /// 锁定（只读）或解锁容器内的数据控件，exceptNames 中的控件保持原状
        /// </summary>
        public static void Lock(Control container, string[] exceptNames, bool readOnly)
        {
            foreach (IDataControl c in DataControls(container))
            {
                Control ctl = (Control)c;
                if (exceptNames != null && Array.IndexOf(exceptNames, ctl.Name) >= 0) continue;
                // Text boxes (and any data control with a ReadOnly flag) become read-only; the
                // others are disabled. IsLock records the state.
                if (!SetBool(ctl, "ReadOnly", readOnly)) ctl.Enabled = !readOnly;
                SetBool(ctl, "IsLock", readOnly);
            }
        }

        /// <summary>
        /// 清空容器内的数据控件，exceptNames 中的控件保持原状
        /// </summary>
        public static void ClearUI(Control container, params string[] exceptNames)
        {
            foreach (IDataControl c in DataControls(container))
            {
                if (exceptNames != null && Array.IndexOf(exceptNames, ((Control)c).Name) >= 0) continue;
                c.SetValue(null);
            }
        }

        /// <summary>容器内的数据控件，按 Tab 顺序递归</summary>
        private static List<IDataControl> DataControls(Control container)
        {
            List<IDataControl> list = new List<IDataControl>();
            if (container != null) CollectDataControls(container, list);
            return list;
        }

        private static void CollectDataControls(Control container, List<IDataControl> list)
        {
            List<Control> children = new List<Control>();
            foreach (Control c in container.Controls) children.Add(c);
            // Stable sort by TabIndex keeps the designer's order for equal indexes.
            Control[] ordered = children.ToArray();
            int[] keys = new int[ordered.Length];
            for (int i = 0; i < ordered.Length; i++) keys[i] = ordered[i].TabIndex * 10000 + i;
            Array.Sort(keys, ordered);
            foreach (Control c in ordered)
            {
                if (c is IDataControl) list.Add((IDataControl)c);
                else CollectDataControls(c, list);
            }
        }

        /// <summary>按名称找属性：先区分大小写，再不区分；派生类的属性优先</summary>
        private static PropertyInfo FindProperty(Type type, string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            foreach (BindingFlags extra in new[] { BindingFlags.Default, BindingFlags.IgnoreCase })
            {
                for (Type t = type; t != null; t = t.BaseType)
                {
                    foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    {
                        if (p.GetIndexParameters().Length == 0 && string.Equals(p.Name, name,
                            extra == BindingFlags.IgnoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
                        {
                            return p;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>值是输入的（文本框、没有数据源的下拉框），而不是从列表里选的</summary>
        private static bool IsTypedIn(Control ctl)
        {
            return ctl is TextBoxBase || ctl is ComboBox && ((ComboBox)ctl).DataSource == null;
        }

        private static bool SetBool(Control ctl, string name, bool value)
        {
            PropertyInfo p = ctl.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (p == null || !p.CanWrite || p.PropertyType != typeof(bool)) return false;
            p.SetValue(ctl, value, null);
            return true;
        }

        /// <summary>选中控件所在的选项卡并把焦点放到控件上</summary>
        private static void FocusControl(Control ctl)
        {
            if (ctl == null || ctl.InvokeRequired) return;
            for (Control child = ctl, parent = ctl.Parent; parent != null; child = parent, parent = parent.Parent)
            {
                TabPage page = child as TabPage;
                if (page != null && parent is TabControl) ((TabControl)parent).SelectedTab = page;
            }
            ctl.Focus();
        }
    }

    /// <summary>
    /// 值的格式化、解析和类型转换
    /// </summary>
    internal static class ValueConverter
    {
        /// <summary>是否需要按 DataType 检查文本</summary>
        public static bool IsTyped(TypeCode code)
        {
            return code != TypeCode.Empty && code != TypeCode.Object && code != TypeCode.DBNull && code != TypeCode.String;
        }

        public static string TypeText(TypeCode code)
        {
            switch (code)
            {
                case TypeCode.Decimal:
                case TypeCode.Double:
                case TypeCode.Single: return "数字";
                case TypeCode.DateTime: return "日期";
                case TypeCode.Boolean: return "是或否";
                case TypeCode.Char: return "单个字符";
                default: return "整数";
            }
        }

        /// <summary>显示用文本：日期不带零点时间，小数去掉末尾的 0</summary>
        public static string Format(object value, TypeCode code)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            if (value is DateTime)
            {
                DateTime d = (DateTime)value;
                return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss");
            }
            if (value is decimal) return ((decimal)value).ToString("0.##########", CultureInfo.CurrentCulture);
            if (value is double) return ((double)value).ToString("0.##########", CultureInfo.CurrentCulture);
            if (value is float) return ((float)value).ToString("0.######", CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>按 TypeCode 解析文本</summary>
        public static bool TryParse(string text, TypeCode code, out object value)
        {
            value = null;
            text = text.Trim();
            switch (code)
            {
                case TypeCode.Empty:
                case TypeCode.Object:
                case TypeCode.DBNull:
                case TypeCode.String:
                    value = text;
                    return true;
                case TypeCode.Char:
                    if (text.Length != 1) return false;
                    value = text[0];
                    return true;
                case TypeCode.Boolean:
                    bool b;
                    if (bool.TryParse(text, out b)) { value = b; return true; }
                    if (text == "1" || text == "是") { value = true; return true; }
                    if (text == "0" || text == "否") { value = false; return true; }
                    return false;
                case TypeCode.DateTime:
                    DateTime d;
                    if (!DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return false;
                    value = d;
                    return true;
            }
            decimal number;
            if (!decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out number)
                && !decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number))
            {
                return false;
            }
            bool integral = code != TypeCode.Decimal && code != TypeCode.Double && code != TypeCode.Single;
            if (integral && decimal.Truncate(number) != number) return false;
            try
            {
                value = Convert.ChangeType(number, code, CultureInfo.InvariantCulture);
                return true;
            }
            catch (OverflowException)
            {
                return false;
            }
        }

        /// <summary>转换成属性类型；null、空文本转换成 null（不可空的值类型为默认值）</summary>
        public static bool TryConvert(object value, Type target, out object result)
        {
            Type type = Nullable.GetUnderlyingType(target) ?? target;
            result = null;
            if (value == null || value == DBNull.Value || value is string && ((string)value).Trim().Length == 0)
            {
                if (type.IsValueType && type == target) result = Activator.CreateInstance(type);
                return true;
            }
            if (type.IsInstanceOfType(value))
            {
                result = value;
                return true;
            }
            try
            {
                if (type == typeof(string))
                {
                    result = Format(value, TypeCode.Empty);
                    return true;
                }
                if (type.IsEnum)
                {
                    if (value is string)
                    {
                        string s = ((string)value).Trim();
                        long n;
                        result = long.TryParse(s, out n) ? Enum.ToObject(type, n) : Enum.Parse(type, s, true);
                    }
                    else
                    {
                        result = Enum.ToObject(type, Convert.ToInt64(value));
                    }
                    return true;
                }
                if (type == typeof(bool))
                {
                    if (value is string) return TryParse((string)value, TypeCode.Boolean, out result);
                    result = Convert.ToBoolean(value);
                    return true;
                }
                if (value is string) return TryParse((string)value, Type.GetTypeCode(type), out result) && result.GetType() == type;
                if (value is DateTime && type != typeof(DateTime)) return false;
                result = Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
            {
                result = null;
                return false;
            }
        }

        public static bool ToBool(object value)
        {
            if (value == null || value == DBNull.Value) return false;
            if (value is bool) return (bool)value;
            object b;
            if (value is string) return TryParse((string)value, TypeCode.Boolean, out b) && (bool)b;
            try
            {
                return Convert.ToDecimal(value) != 0;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return false;
            }
        }

        /// <summary>两个值是否相同：文本相同（不区分大小写）或数值相同；null 与空文本相同</summary>
        public static bool ValuesEqual(object a, object b)
        {
            string sa = a == null || a == DBNull.Value ? string.Empty : Format(a, TypeCode.Empty).Trim();
            string sb = b == null || b == DBNull.Value ? string.Empty : Format(b, TypeCode.Empty).Trim();
            if (string.Equals(sa, sb, StringComparison.OrdinalIgnoreCase)) return true;
            if (sa.Length == 0 || sb.Length == 0) return false;
            decimal da, db;
            return ToNumber(a, sa, out da) && ToNumber(b, sb, out db) && da == db;
        }

        private static bool ToNumber(object value, string text, out decimal number)
        {
            if (value is Enum)
            {
                number = Convert.ToDecimal(Convert.ToInt64(value));
                return true;
            }
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number);
        }
    }
}
