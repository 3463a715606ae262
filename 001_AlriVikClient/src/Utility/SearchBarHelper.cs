/*
 * Builds the filter definitions that a search bar is assembled from. Each static factory returns a
 * fresh ViewFilterPara that names the label text, the parameter name, the column it filters, the
 * default operator and the operators the user may pick, the value's TypeCode, an OrderNo and a
 * control-type string. Text filters leave Control unset. List filters create a new YCComboBox
 * bound by Key/Value to a DictionaryBind list, and the client, supplier and date filters create
 * their own selector or picker. Shorter overloads fill in fixed labels, names or defaults and
 * delegate to the fullest overload, so changes to a filter's shape belong there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using AlriVik.Model;
using AlriVik.Model.Views;
using YCMIS.Controls;
using AlriVik.Model.Enums;
using AlriVik.Client.UserControls;

namespace AlriVik.Client.Utility
{
    /// <summary>
    /// Holds no state; each call builds new objects, so a ViewFilterPara and the control it carries
    /// are not shared between two search bars.
    /// </summary>
    public class SearchBarHelper
    {
        /// <summary>
        /// Bill-number filter whose parameter name and column come from the caller while the label
        /// stays fixed; it uses ValueType Int64 and OrderNo 1, the lowest OrderNo among these
        /// factories.
        /// </summary>
        public static ViewFilterPara NewBillID(string paraName, string column)
        {
            return new ViewFilterPara()
            {
                ParaText = "单据编号",
                ParaName = paraName,
                Column = column,
                DefaultOper = EnumFilterOper.Equal,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.Contain },
                ValueType = System.TypeCode.Int64,
                OrderNo = 1,
                ControlType = "TextBox",
            };
        }

        /// <summary>
        /// Supplier filter that carries its own ctrlClientSelector, locked to the 供应商 client type
        /// with the code text hidden; unlike the client factories it takes no arguments, and it
        /// sits at OrderNo 2.
        /// </summary>
        public static ViewFilterPara NewSupplyID()
        {
            return new ViewFilterPara()
            {
                ParaText = "供 应 商",
                ParaName = "SupplyID",
                Column = "SupplyID",
                DefaultOper = EnumFilterOper.Equal,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.Contain },
                ValueType = System.TypeCode.String,
                OrderNo = 2,
                ControlType = "TextBox",
                Control = new ctrlClientSelector { CodeTextVisible = false, ClientType = EnumClientType.供应商 }
            };
        }

        /// <summary>
        /// Shortcut for the common case of ordinary 客户 clients with single selection.
        /// </summary>
        public static ViewFilterPara NewClientID()
        {
            return NewClientID(EnumClientType.客户, false);
        }

        /// <summary>
        /// Whatever clientType is passed, the parameter name and column stay ClientID; only the
        /// selector's ClientType and IsMultiSelect change, so a supplier lookup built here still
        /// filters the ClientID column.
        /// </summary>
        public static ViewFilterPara NewClientID(AlriVik.Model.Enums.EnumClientType clientType, bool isMultiSelect)
        {
            return new ViewFilterPara()
            {
                ParaText = "往来客户",
                ParaName = "ClientID",
                Column = "ClientID",
                DefaultOper = EnumFilterOper.Equal,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.Contain },
                ValueType = System.TypeCode.String,
                OrderNo = 3,
                ControlType = "TextBox",
                Control = new ctrlClientSelector { CodeTextVisible = false, ClientType = clientType, IsMultiSelect = isMultiSelect }
            };
        }

        /// <summary>
        /// Any type other than 供应商 maps to the ClientID column; only 供应商 switches to
        /// SupplyID.
        /// </summary>
        public static ViewFilterPara NewTextClientID(EnumClientType clientType)
        {
            // Unlike NewClientID, no selector control is set, so the value is typed as text;
            // StartsWith is the default, and In, Equal and Contain are also offered.
            return new ViewFilterPara()
            {
                ParaText = "客户编号",
                ParaName = clientType == EnumClientType.供应商 ? "SupplyID" : "ClientID",
                Column = clientType == EnumClientType.供应商 ? "SupplyID" : "ClientID",
                DefaultOper = EnumFilterOper.StartsWith,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.In, EnumFilterOper.StartsWith, EnumFilterOper.Equal, EnumFilterOper.Contain },
                ValueType = System.TypeCode.String,
                OrderNo = 3,
                ControlType = "TextBox",
            };
        }

        /// <summary>
        /// Name counterpart of NewTextClientID with the same 供应商 switch, here between SupplyName
        /// and ClientName; it defaults to EndsWith and is the only one of the two that offers
        /// EndsWith.
        /// </summary>
        public static ViewFilterPara NewTextClientName(EnumClientType clientType)
        {
            return new ViewFilterPara()
            {
                ParaText = "客户名称",
                ParaName = clientType == EnumClientType.供应商 ? "SupplyName" : "ClientName",
                Column = clientType == EnumClientType.供应商 ? "SupplyName" : "ClientName",
                DefaultOper = EnumFilterOper.EndsWith,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.In, EnumFilterOper.StartsWith, EnumFilterOper.Equal, EnumFilterOper.Contain, EnumFilterOper.EndsWith },
                ValueType = System.TypeCode.String,
                OrderNo = 3,
                ControlType = "TextBox",
            };
        }

        /// <summary>
        /// Auditor filter picked from the employee list; In is the only operator allowed, and
        /// ValueSplit names "," as the separator for its values.
        /// </summary>
        public static ViewFilterPara NewAuditor()
        {
            YCComboBox cbo = new YCComboBox()
            {
                ValueMember = "Key",
                DisplayMember = "Value",
                DropDownStyle = ComboBoxStyle.DropDownList,
                DataSource = DictionaryBind.EmployeeBindList(true)
            };
            return new ViewFilterPara()
            {
                ParaText = "审 核 人",
                ParaName = "Auditor",
                Column = "Auditor",
                DefaultOper = EnumFilterOper.In,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.In },
                ValueType = System.TypeCode.String,
                OrderNo = 3,
                ControlType = "YCComboBox",
                Control = cbo,
                ValueSplit = ","
            };
        }

        /// <summary>
        /// Same shape as NewAuditor but on the BillMaker column: an employee combo, In only, a
        /// comma ValueSplit and OrderNo 3.
        /// </summary>
        public static ViewFilterPara NewBillMaker()
        {
            YCComboBox cbo = new YCComboBox()
            {
                ValueMember = "Key",
                DisplayMember = "Value",
                DropDownStyle = ComboBoxStyle.DropDownList,
                DataSource = DictionaryBind.EmployeeBindList(true)
            };
            return new ViewFilterPara()
            {
                ParaText = "制 单 人",
                ParaName = "BillMaker",
                Column = "BillMaker",
                DefaultOper = EnumFilterOper.In,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.In },
                ValueType = System.TypeCode.String,
                OrderNo = 3,
                ControlType = "YCComboBox",
                Control = cbo,
                ValueSplit = ","
            };
        }

        /// <summary>
        /// Standard warehouse filter (label 仓    库, parameter and column WHID) with a preselected
        /// warehouse; defaultValue is passed through unchanged to the full overload.
        /// </summary>
        public static ViewFilterPara NewWH(object defaultValue)
        {
            return NewWH("仓    库", "WHID", "WHID", defaultValue);
        }

        /// <summary>
        /// Standard warehouse filter with no preselection; it reaches the full overload through the
        /// three-argument one, which supplies a null default.
        /// </summary>
        public static ViewFilterPara NewWH()
        {
            return NewWH("仓    库", "WHID", "WHID");
        }

        /// <summary>
        /// Warehouse filter with a caller-chosen label, parameter and column and no default value,
        /// for views whose warehouse column is not WHID.
        /// </summary>
        public static ViewFilterPara NewWH(string paraText, string paraName, string columnName)
        {
            return NewWH(paraText, paraName, columnName, null);
        }

        /// <summary>
        /// Full warehouse overload that every other NewWH ends in; Equal is the only operator.
        /// </summary>
        public static ViewFilterPara NewWH(string paraText, string paraName, string columnName, object defaultValue)
        {
            YCComboBox cbo = new YCComboBox()
                {
                    ValueMember = "Key",
                    DisplayMember = "Value",
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    DataSource = DictionaryBind.WareHouseBindList(true)
                };
            // The selection is attempted only after DataSource is set, because SelectedValue is
            // matched against the bound Key values; a null default skips this step and also leaves
            // DefaultValue null.
            if (defaultValue != null)
                cbo.SelectedValue = defaultValue;
            // The same defaultValue is also stored on the definition as DefaultValue, so the
            // filter carries it alongside the combo's selection.
            return new ViewFilterPara()
            {
                ParaText = paraText,
                ParaName = paraName,
                Column = columnName,
                DefaultOper = EnumFilterOper.Equal,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal },
                ValueType = System.TypeCode.String,
                OrderNo = 4,
                ControlType = "YCComboBox",
                Control = cbo,
                DefaultValue = defaultValue
            };
        }

        /// <summary>
        /// Handler (经 手 人) filter built like NewAuditor (employee combo, In only, comma ValueSplit)
        /// but at OrderNo 4.
        /// </summary>
        public static ViewFilterPara NewHandler()
        {
            YCComboBox cbo = new YCComboBox()
            {
                ValueMember = "Key",
                DisplayMember = "Value",
                DropDownStyle = ComboBoxStyle.DropDownList,
                DataSource = DictionaryBind.EmployeeBindList(true)
            };
            return new ViewFilterPara()
            {
                ParaText = "经 手 人",
                ParaName = "Handler",
                Column = "Handler",
                DefaultOper = EnumFilterOper.In,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.In },
                ValueType = System.TypeCode.String,
                OrderNo = 4,
                ControlType = "YCComboBox",
                Control = cbo,
                ValueSplit = ","
            };
        }

        /// <summary>
        /// Original bill number filter on BillCode, entered as text; it offers Equal, EndsWith and
        /// Contain but not StartsWith.
        /// </summary>
        public static ViewFilterPara NewBillCode()
        {
            return new ViewFilterPara()
            {
                ParaText = "原始单号",
                ParaName = "BillCode",
                Column = "BillCode",
                DefaultOper = EnumFilterOper.Equal,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.EndsWith, EnumFilterOper.Contain },
                ValueType = System.TypeCode.String,
                OrderNo = 5,
                ControlType = "TextBox",
            };
        }

        /// <summary>
        /// 商品编号，可包含、前缀或精确匹配
        /// </summary>
        public static ViewFilterPara NewProductID()
        {
            // Filters the ProductID column at OrderNo 7; EnumFilterOper.None is included among the
            // choices alongside Equal, Contain and StartsWith.
            return new ViewFilterPara
            {
                ParaText = "商品编号",
                ParaName = "ProductID",
                Column = "ProductID",
                DefaultOper = EnumFilterOper.Contain,
                WithOpers = new[] { EnumFilterOper.None, EnumFilterOper.Equal, EnumFilterOper.Contain, EnumFilterOper.StartsWith },
                ValueType = TypeCode.String,
                OrderNo = 7,
                ControlType = "TextBox",
            };
        }

        /// <summary>
        /// 商品名称，可包含、前缀或精确匹配
        /// </summary>
        public static ViewFilterPara NewProductName()
        {
            // Same operator set and default as NewProductID, applied to the ProductName column at
            // OrderNo 8.
            return new ViewFilterPara
            {
                ParaText = "商品名称",
                ParaName = "ProductName",
                Column = "ProductName",
                DefaultOper = EnumFilterOper.Contain,
                WithOpers = new[] { EnumFilterOper.None, EnumFilterOper.Equal, EnumFilterOper.Contain, EnumFilterOper.StartsWith },
                ValueType = TypeCode.String,
                OrderNo = 8,
                ControlType = "TextBox",
            };
        }

        /// <summary>
        /// bizTypes is a params array, so calling with no arguments passes an empty array, not
        /// null, to BizTypeBindList, which receives whatever types were given.
        /// </summary>
        public static ViewFilterPara NewBizType(params EnumBizType[] bizTypes)
        {
            YCComboBox cbo = new YCComboBox()
            {
                ValueMember = "Key",
                DisplayMember = "Value",
                DropDownStyle = ComboBoxStyle.DropDownList,
                DataSource = DictionaryBind.BizTypeBindList(true, bizTypes)
            };
            // ValueType is Int32 here, while every other combo filter in this class declares
            // String.
            return new ViewFilterPara()
            {
                ParaText = "业务类型",
                ParaName = "BizType",
                Column = "BizType",
                DefaultOper = EnumFilterOper.Equal,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal },
                ValueType = System.TypeCode.Int32,
                OrderNo = 3,
                ControlType = "YCComboBox",
                Control = cbo,
            };
        }

        /// <summary>
        /// Lower bound of the bill-date range, with parameter BeginBillDate on column BillDate and
        /// GreaterEqual as the only operator; the picker shows its check box and starts checked.
        /// </summary>
        public static ViewFilterPara NewBeginDate()
        {
            // The start is midnight today moved back BillDays − 1 days. If BillDays is 30 and
            // today is day 31 of a month, 1 − 30 = −29 gives day 2, and days 2 through 31 span 30
            // days. The same expression sets both the picker's Value and DefaultValue.
            return new ViewFilterPara()
            {
                ParaText = "起始日期",
                ParaName = "BeginBillDate",
                Column = "BillDate",
                DefaultOper = EnumFilterOper.GreaterEqual,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.GreaterEqual },
                ValueType = System.TypeCode.DateTime,
                OrderNo = 6,
                ControlType = "DateTimePicker",
                Control = new YCDateTimePicker { Checked = true, ShowCheckBox = true, Value = DateTime.Now.Date.AddDays(1 - Constant.BillDays) },
                DefaultValue = DateTime.Now.Date.AddDays(1 - Constant.BillDays)
            };
        }

        /// <summary>
        /// Upper bound paired with NewBeginDate: a different parameter name, EndBillDate, on the
        /// same BillDate column with LessEqual only; the picker starts at midnight today, and no
        /// DefaultValue is set.
        /// </summary>
        public static ViewFilterPara NewEndDate()
        {
            return new ViewFilterPara()
            {
                ParaText = "终止日期",
                ParaName = "EndBillDate",
                Column = "BillDate",
                DefaultOper = EnumFilterOper.LessEqual,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.LessEqual },
                ValueType = System.TypeCode.DateTime,
                OrderNo = 6,
                ControlType = "DateTimePicker",
                Control = new YCDateTimePicker { Checked = true, ShowCheckBox = true, Value = DateTime.Now.Date }
            };
        }

        /// <summary>
        /// Payment type filter over DictionaryBind.PaymentTypeBindList, with Equal as the only
        /// operator.
        /// </summary>
        public static ViewFilterPara NewPaymentType()
        {
            YCComboBox cbo = new YCComboBox()
                {
                    ValueMember = "Key",
                    DisplayMember = "Value",
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    DataSource = DictionaryBind.PaymentTypeBindList(true)
                };
            return new ViewFilterPara()
            {
                ParaText = "支付方式",
                ParaName = "PaymentType",
                Column = "PaymentType",
                DefaultOper = EnumFilterOper.Equal,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal },
                ValueType = System.TypeCode.String,
                OrderNo = 4,
                ControlType = "YCComboBox",
                Control = cbo
            };
        }

        /// <summary>
        /// Bank or cash account filter whose label, parameter and column are chosen by the caller;
        /// the combo lists DictionaryBind.BankAccountBindList.
        /// </summary>
        public static ViewFilterPara NewAccountBank(string paraText, string paraName, string columnName)
        {
            YCComboBox cbo = new YCComboBox()
                {
                    ValueMember = "Key",
                    DisplayMember = "Value",
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    DataSource = DictionaryBind.BankAccountBindList(true)
                };
            return new ViewFilterPara()
            {
                ParaText = paraText,
                ParaName = paraName,
                Column = columnName,
                DefaultOper = EnumFilterOper.Equal,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal },
                ValueType = System.TypeCode.String,
                OrderNo = 4,
                ControlType = "YCComboBox",
                Control = cbo
            };
        }

        /// <summary>
        /// Default account filter on the AccountID parameter and column, labelled 现金银行.
        /// </summary>
        public static ViewFilterPara NewAccountBank()
        {
            return NewAccountBank("现金银行", "AccountID", "AccountID");
        }

        /// <summary>
        /// Invoice type filter with Equal only, at OrderNo 4.
        /// </summary>
        public static ViewFilterPara NewInvoiceType()
        {
            YCComboBox cbo = new YCComboBox()
                {
                    ValueMember = "Key",
                    DisplayMember = "Value",
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    DataSource = DictionaryBind.InvoiceTypeBindList(true)
                };
            return new ViewFilterPara()
            {
                ParaText = "发票种类",
                ParaName = "InvoiceType",
                Column = "InvoiceType",
                DefaultOper = EnumFilterOper.Equal,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal },
                ValueType = System.TypeCode.String,
                OrderNo = 4,
                ControlType = "YCComboBox",
                Control = cbo
            };
        }

        public static ViewFilterPara NewBillStatus()
        {
            // The second argument to BillStatusBindList is passed as null.
            YCComboBox cbo = new YCComboBox()
            {
                ValueMember = "Key",
                DisplayMember = "Value",
                DropDownStyle = ComboBoxStyle.DropDownList,
                DataSource = DictionaryBind.BillStatusBindList(true, null)
            };
            return new ViewFilterPara()
            {
                ParaText = "单据状态",
                ParaName = "Status",
                Column = "Status",
                DefaultOper = EnumFilterOper.Equal,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal },
                ValueType = System.TypeCode.String,
                OrderNo = 4,
                ControlType = "YCComboBox",
                Control = cbo
            };
        }

        /// <summary>
        /// Uses true for withBlank and null for accountTypes.
        /// </summary>
        public static ViewFilterPara NewAccountType()
        {
            return NewAccountType(true, null);
        }

        /// <summary>
        /// withBlank and accountTypes go straight to AccountTypeBindList; the rest of the
        /// definition does not depend on them.
        /// </summary>
        public static ViewFilterPara NewAccountType(bool withBlank, AlriVik.Model.Enums.EnumAccountType[] accountTypes)
        {
            YCComboBox cbo = new YCComboBox()
                {
                    ValueMember = "Key",
                    DisplayMember = "Value",
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    DataSource = DictionaryBind.AccountTypeBindList(withBlank, accountTypes)
                };
            return new ViewFilterPara()
            {
                ParaText = "账款种类",
                ParaName = "AccountType",
                Column = "AccountType",
                DefaultOper = EnumFilterOper.Equal,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal },
                ValueType = System.TypeCode.String,
                OrderNo = 4,
                ControlType = "YCComboBox",
                Control = cbo
            };
        }

        /// <summary>
        /// Yes/no filter without a preset value.
        /// </summary>
        public static ViewFilterPara NewYesNoDropDown(string paraText, string paraName, string column)
        {
            return NewYesNoDropDown(paraText, paraName, column, null);
        }

        public static ViewFilterPara NewYesNoDropDown(string paraText, string paraName, string column, object defaultValue)
        {
            // Three fixed entries, in order: a null key with empty text as the blank choice, then
            // bool true shown as 是 and bool false shown as 否; the Key/Value members below read
            // these DictionaryEntry fields.
            List<DictionaryEntry> list = new List<DictionaryEntry>();
            list.Add(new DictionaryEntry(null, string.Empty));
            list.Add(new DictionaryEntry(true, "是"));
            list.Add(new DictionaryEntry(false, "否"));

            YCComboBox cbo = new YCComboBox()
            {
                ValueMember = "Key",
                DisplayMember = "Value",
                DropDownStyle = ComboBoxStyle.DropDownList,
                DataSource = list
            };
            // DefaultValue is stored as given; unlike in NewWH, it is not applied to the combo's
            // selection.
            return new ViewFilterPara()
            {
                ParaText = paraText,
                ParaName = paraName,
                Column = column,
                DefaultOper = EnumFilterOper.Equal,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal },
                ValueType = System.TypeCode.String,
                OrderNo = 4,
                ControlType = "YCComboBox",
                Control = cbo,
                DefaultValue = defaultValue
            };
        }
        /// <summary>
        /// Brand filter; withBlank is passed straight to BrandBindList.
        /// </summary>
        public static ViewFilterPara NewBrand(bool withBlank)
        {
            // Unlike every other combo in this class, no DropDownStyle is set here, and MaxLength
            // caps text typed into the box at 50 characters.
            YCComboBox cbo = new YCComboBox()
            {
                ValueMember = "Key",
                DisplayMember = "Value",
                MaxLength = 50,
                DataSource = DictionaryBind.BrandBindList(withBlank)
            };


            // EndsWith, StartsWith and In are offered besides the default Equal.
            return new ViewFilterPara()
            {
                ParaText = "品    牌",
                ParaName = "Brand",
                Column = "Brand",
                DefaultOper = EnumFilterOper.Equal,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.EndsWith, EnumFilterOper.StartsWith, EnumFilterOper.In },
                ValueType = System.TypeCode.String,
                OrderNo = 4,
                ControlType = "YCComboBox",
                Control = cbo,
            };
        }
    }
}
