// Stand-in for the data-bound controls of the YCMIS.Controls library (published as RENTEBEX.Controls
// too): YCTextBox, YCComboBox, YCCheckBox, YCDateTimePicker, YCRadioButton, YCTabControl and the
// IDataControl interface. Written only from the members the AlriVik client's files (Designer files
// included) call; each control derives from the WinForms control its name says.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace YCMIS.Controls
{
    /// <summary>
    /// 数据控件：DataField 指向模型的属性，GetValue/SetValue 读写控件的值
    /// </summary>
    public interface IDataControl
    {
        string DataField { get; set; }
        string DataName { get; set; }
        TypeCode DataType { get; set; }
        bool AllowNull { get; set; }
        object GetValue();
        void SetValue(object value);
    }

    /// <summary>
    /// 文本框：空文本时显示 PlaceHolder 提示（只画出来，不进入 Text）
    /// </summary>
    public class YCTextBox : TextBox, IDataControl
    {
        private string _PlaceHolder;

        public string DataField { get; set; }
        public string DataName { get; set; }
        public TypeCode DataType { get; set; }
        public bool AllowNull { get; set; } = true;
        public bool IsLock { get; set; }
        public bool IsPrimaryKey { get; set; }
        public Color PlaceHolderColor { get; set; } = Color.Gray;
        /// <summary>只读时是否仍显示提示</summary>
        public bool IsReadOnlyPlaceHolder { get; set; }

        public string PlaceHolder
        {
            get { return _PlaceHolder; }
            set { _PlaceHolder = value; Invalidate(); }
        }

        /// <summary>按 DataType 转换后的值，空文本为 null，转换不了时为原文本</summary>
        public object GetValue()
        {
            string text = Text.Trim();
            if (text.Length == 0) return null;
            object value;
            return ValueConverter.TryParse(text, DataType, out value) ? value : text;
        }

        public void SetValue(object value)
        {
            Text = ValueConverter.Format(value, DataType);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            const int WM_PAINT = 0x000F;
            if (m.Msg == WM_PAINT && TextLength == 0 && !string.IsNullOrEmpty(_PlaceHolder)
                && (!ReadOnly || IsReadOnlyPlaceHolder) && IsHandleCreated)
            {
                using (Graphics g = CreateGraphics())
                {
                    TextFormatFlags flags = TextFormatFlags.Left | TextFormatFlags.NoPrefix
                        | (Multiline ? TextFormatFlags.Top : TextFormatFlags.VerticalCenter);
                    TextRenderer.DrawText(g, _PlaceHolder, Font, ClientRectangle, PlaceHolderColor, flags);
                }
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
    }

    /// <summary>
    /// 下拉框：有 DataSource/ValueMember 时值为选中项的 ValueMember，否则为文本
    /// </summary>
    public class YCComboBox : ComboBox, IDataControl
    {
        private bool _HasPending;
        private object _PendingValue;

        public string DataField { get; set; }
        public string DataName { get; set; }
        public TypeCode DataType { get; set; }
        public bool AllowNull { get; set; } = true;
        public bool IsLock { get; set; }
        public bool IsPrimaryKey { get; set; }

        private bool IsValueBound
        {
            get { return DataSource != null && !string.IsNullOrEmpty(ValueMember); }
        }

        public object GetValue()
        {
            if (IsValueBound)
            {
                if (_HasPending) return _PendingValue;
                object value = SelectedIndex < 0 ? null : SelectedValue;
                return value is string && ((string)value).Length == 0 ? null : value;
            }
            return Text.Trim().Length == 0 ? null : Text;
        }

        public void SetValue(object value)
        {
            if (IsValueBound)
            {
                // Items only exist once the list has a BindingContext; until then the value waits.
                _PendingValue = value;
                _HasPending = true;
                ApplyPending();
                return;
            }
            string text = ValueConverter.Format(value, DataType);
            if (DropDownStyle == ComboBoxStyle.DropDownList)
            {
                SelectedIndex = FindItem(text, false);
            }
            else
            {
                // Mono keeps the selected item when only the text is emptied: cleared, none is selected.
                if (text.Length == 0) SelectedIndex = -1;
                Text = text;
            }
        }

        private void ApplyPending()
        {
            if (!_HasPending || Items.Count == 0) return;
            _HasPending = false;
            SelectedIndex = FindItem(_PendingValue, true);
        }

        private int FindItem(object value, bool byValue)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                object itemValue = byValue ? FilterItemOnProperty(Items[i], ValueMember) : GetItemText(Items[i]);
                if (ValueConverter.ValuesEqual(itemValue, value)) return i;
            }
            return -1;
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            ApplyPending();
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            ApplyPending();
        }
    }

    /// <summary>
    /// 复选框：值为 Checked
    /// </summary>
    public class YCCheckBox : CheckBox, IDataControl
    {
        public string DataField { get; set; }
        public string DataName { get; set; }
        public TypeCode DataType { get; set; }
        public bool AllowNull { get; set; } = true;
        public bool IsLock { get; set; }
        public bool IsPrimaryKey { get; set; }

        public object GetValue()
        {
            return Checked;
        }

        public void SetValue(object value)
        {
            Checked = ValueConverter.ToBool(value);
        }
    }

    /// <summary>
    /// 单选框：绑定布尔值时值为 Checked；否则 Tag（无 Tag 时为 Text）与值相同时选中
    /// </summary>
    public class YCRadioButton : RadioButton, IDataControl
    {
        public string DataField { get; set; }
        public string DataName { get; set; }
        public TypeCode DataType { get; set; }
        public bool AllowNull { get; set; } = true;
        public bool IsLock { get; set; }
        public bool IsPrimaryKey { get; set; }

        /// <summary>选中时代表的值</summary>
        internal object CheckedValue
        {
            get { return Tag ?? Text; }
        }

        public object GetValue()
        {
            return Checked;
        }

        public void SetValue(object value)
        {
            if (value == null || value is bool)
            {
                Checked = ValueConverter.ToBool(value);
            }
            else
            {
                Checked = ValueConverter.ValuesEqual(CheckedValue, value);
            }
        }
    }

    /// <summary>
    /// 日期框：ShowCheckBox 且未勾选时值为 null
    /// </summary>
    public class YCDateTimePicker : DateTimePicker, IDataControl
    {
        public string DataField { get; set; }
        public string DataName { get; set; }
        public TypeCode DataType { get; set; }
        public bool AllowNull { get; set; } = true;
        public bool IsLock { get; set; }
        public bool IsPrimaryKey { get; set; }

        public object GetValue()
        {
            if (ShowCheckBox && !Checked) return null;
            return Value;
        }

        public void SetValue(object value)
        {
            object date;
            if (value == null || value == DBNull.Value || !ValueConverter.TryConvert(value, typeof(DateTime), out date))
            {
                if (ShowCheckBox) Checked = false;
                else Value = DateTime.Today;
                return;
            }
            DateTime d = (DateTime)date;
            if (d < MinDate) d = MinDate;
            if (d > MaxDate) d = MaxDate;
            Value = d;
            if (ShowCheckBox) Checked = true;
        }
    }

    /// <summary>
    /// 选项卡
    /// </summary>
    public class YCTabControl : TabControl
    {
    }
}
