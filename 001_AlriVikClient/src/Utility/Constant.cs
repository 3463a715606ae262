using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Windows.Forms;
using AlriVik.Model;
using AlriVik.Model.Enums;

namespace AlriVik.Client.Utility
{
    /// <summary>
    /// 客户端全局常量与会话信息：登录用户、机构信息、系统设置、模块列表，以及几个通用的辅助方法
    /// </summary>
    public static class Constant
    {
        #region 会话信息

        /// <summary>
        /// 当前登录用户（登录后由 FrmMain.GetLoginInfo 从服务端取得）
        /// </summary>
        public static SYS_User LoginUser { get; set; }

        /// <summary>
        /// 当前用户所属机构信息（FrmMain.LoadData 下载）
        /// </summary>
        public static SYS_OrgInfo OrgInfo { get; set; }

        /// <summary>
        /// 当前机构的系统设置（登录时下载，系统设置界面保存后替换）
        /// </summary>
        public static SYS_Settings SYSSettings { get; set; }

        /// <summary>
        /// 系统模块列表（角色权限界面按模块列出功能）
        /// </summary>
        public static List<SYS_Modules> ModuleList { get; set; }

        #endregion

        #region 由机构信息和系统设置推出的开关

        /// <summary>
        /// 当前机构的系统版本（取自机构信息的 SysVersion，未下载时为 0）
        /// </summary>
        public static EnumSystemType SysVersion
        {
            get
            {
                SYS_OrgInfo org = OrgInfo;
                return (EnumSystemType)(org == null ? 0 : (org.SysVersion ?? 0));
            }
        }

        /// <summary>
        /// 是否启用序列号（串号）管理：系统设置中的“启用序列号管理”
        /// </summary>
        public static bool AllowSNo
        {
            get
            {
                SYS_Settings settings = SYSSettings;
                return settings != null && settings.AllowSerialNo == true;
            }
        }

        /// <summary>
        /// 是否显示工资提成（人事）相关菜单和选项卡：豪华版及以上
        /// </summary>
        public static bool HRVisble
        {
            // Editions run from the lightest (精简版) to the fullest (豪华版); only the fullest
            // one carries the salary and commission module.
            get { return IsEditionAtLeast(EnumSystemType.豪华版); }
        }

        /// <summary>
        /// 是否显示其他业务、客户积分相关菜单和选项卡：标准版及以上
        /// </summary>
        public static bool OtherBizVisble
        {
            // The lightest edition has no other-business or customer-points module.
            get { return IsEditionAtLeast(EnumSystemType.标准版); }
        }

        /// <summary>
        /// 当前机构版本是否达到指定版本；版本未知（机构信息未下载或不在版本序列内）时不作限制
        /// </summary>
        private static bool IsEditionAtLeast(EnumSystemType edition)
        {
            int version = (int)SysVersion;
            // An unknown edition (no org info yet, or a value outside 精简版..豪华版) is not
            // restricted, so no module is hidden by missing data.
            if (version < (int)EnumSystemType.精简版 || version > (int)EnumSystemType.豪华版)
            {
                return true;
            }
            return version >= (int)edition;
        }

        /// <summary>
        /// 列表每页显示的数据条数（系统设置中的 PageSize，未设置时为 25）
        /// </summary>
        public static int PageSize
        {
            get
            {
                SYS_Settings settings = SYSSettings;
                if (settings != null && settings.PageSize.HasValue && settings.PageSize.Value > 0)
                {
                    return settings.PageSize.Value;
                }
                return DefaultPageSize;
            }
        }

        /// <summary>
        /// 列表默认呈现的天数（含今天；系统设置中的 BillDays，未设置时为 30）
        /// </summary>
        public static int BillDays
        {
            get
            {
                SYS_Settings settings = SYSSettings;
                if (settings != null && settings.BillDays.HasValue && settings.BillDays.Value > 0)
                {
                    return settings.BillDays.Value;
                }
                return DefaultBillDays;
            }
        }

        private const int DefaultPageSize = 25;
        private const int DefaultBillDays = 30;

        #endregion

        #region 文件与程序信息

        /// <summary>
        /// 程序的可写临时目录（用户应用数据目录下的 AlriVik 文件夹，不存在时创建）
        /// </summary>
        public static string AppTempPath
        {
            get
            {
                string root = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                // Without a user profile (no HOME), fall back to the system temp folder.
                if (string.IsNullOrEmpty(root))
                {
                    root = Path.GetTempPath();
                }
                string path = Path.Combine(root, AppTempFolderName);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return path;
            }
        }

        private const string AppTempFolderName = "AlriVik";

        /// <summary>
        /// 表格布局文件所在的子目录名（位于 AppTempPath 下）
        /// </summary>
        public const string GridLayoutDir = "GridLayout";

        /// <summary>
        /// 自动更新配置文件名（位于程序目录，由 Program.ReadUpdaterXml 读取）
        /// </summary>
        public const string UpdateXml = "UpdateList.xml";

        private static string appName;
        private static string appVersion;
        private static string entryPoint;

        /// <summary>
        /// 应用程序标识（更新配置文件中 Application 节点的 applicationId；未读到时为程序的产品名）
        /// </summary>
        public static string AppName
        {
            get { return string.IsNullOrEmpty(appName) ? Application.ProductName : appName; }
            set { appName = value; }
        }

        /// <summary>
        /// 应用程序版本（更新配置文件中的 Version；未读到时为程序的产品版本）
        /// </summary>
        public static string AppVersion
        {
            get { return string.IsNullOrEmpty(appVersion) ? Application.ProductVersion : appVersion; }
            set { appVersion = value; }
        }

        /// <summary>
        /// 程序入口文件（更新配置文件中的 EntryPoint；未读到时为当前可执行文件名）
        /// </summary>
        public static string EntryPoint
        {
            get { return string.IsNullOrEmpty(entryPoint) ? Path.GetFileName(Application.ExecutablePath) : entryPoint; }
            set { entryPoint = value; }
        }

        #endregion

        #region 序列号与经手人

        /// <summary>
        /// 序列号列表中各序列号之间的分隔符
        /// </summary>
        public const string SerialNo_Flag = ",";

        /// <summary>
        /// 把序列号列表字符串拆成序列号集合（去掉空白项，每项去掉首尾空格）
        /// </summary>
        /// <param name="serialNoList">以 SerialNo_Flag 分隔的序列号字符串，可为空</param>
        public static List<string> GetSNoList(string serialNoList)
        {
            List<string> list = new List<string>();
            if (string.IsNullOrEmpty(serialNoList))
            {
                return list;
            }
            foreach (string item in serialNoList.Split(SerialNo_Flag.ToCharArray()))
            {
                string sNo = item.Trim();
                if (sNo.Length > 0)
                {
                    list.Add(sNo);
                }
            }
            return list;
        }

        /// <summary>
        /// 把职员编号和姓名拼成单据中经手人、制单人、审核人的 "编号,姓名" 格式
        /// </summary>
        /// <param name="employID">职员编号（可为下拉框的 SelectedValue）</param>
        /// <param name="employName">职员姓名</param>
        public static string JoinEmployeeStr(object employID, string employName)
        {
            string id = employID == null ? string.Empty : employID.ToString().Trim();
            string name = employName == null ? string.Empty : employName.Trim();
            // Nothing chosen gives an empty value rather than a lone comma.
            if (id.Length == 0 && name.Length == 0)
            {
                return string.Empty;
            }
            // BillInfo splits on the first comma: HandlerID is the part before it, HandlerName
            // the part after.
            return id + "," + name;
        }

        #endregion

        #region 默认值

        /// <summary>
        /// 按组名和项目名取当前用户的默认值（组名可以是中文名，如“销售”；项目名如 "WH" 也匹配 "WHID"），没有时返回空串
        /// </summary>
        /// <param name="groupName">默认值分组：EnumDefaultSettingsGroup 的名称或其中文名</param>
        /// <param name="dataItem">默认值项目名</param>
        public static string GetDefaultValue(string groupName, string dataItem)
        {
            return DefaultSettings.GetValue(groupName, dataItem);
        }

        #endregion

        #region 对象复制

        /// <summary>
        /// 把源对象的公共属性值复制到目标对象的同名可写属性（类型兼容时），用于由一种单据或明细生成另一种
        /// </summary>
        /// <param name="source">源对象</param>
        /// <param name="target">目标对象</param>
        public static void ObjectSetValue(object source, object target)
        {
            ObjectSetValue(source, target, null);
        }

        /// <summary>
        /// 把源对象的公共属性值复制到目标对象的可写属性；propertyMapping 的键为源属性名、值为目标属性名，
        /// 映射中的源属性只写到映射指定的目标属性，其余属性按同名复制
        /// </summary>
        /// <param name="source">源对象</param>
        /// <param name="target">目标对象</param>
        /// <param name="propertyMapping">源属性名到目标属性名的映射，可为 null</param>
        public static void ObjectSetValue(object source, object target, Dictionary<string, string> propertyMapping)
        {
            if (source == null || target == null)
            {
                return;
            }
            Type targetType = target.GetType();
            foreach (PropertyInfo sourceProp in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!sourceProp.CanRead || sourceProp.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                string targetName = sourceProp.Name;
                string mappedName;
                if (propertyMapping != null && propertyMapping.TryGetValue(sourceProp.Name, out mappedName) && !string.IsNullOrEmpty(mappedName))
                {
                    targetName = mappedName;
                }
                PropertyInfo targetProp = FindProperty(targetType, targetName);
                if (targetProp == null || !targetProp.CanWrite || targetProp.GetSetMethod() == null
                    || targetProp.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                object value;
                try
                {
                    value = sourceProp.GetValue(source, null);
                }
                catch (TargetInvocationException)
                {
                    // A computed property that throws is simply not copied.
                    continue;
                }
                object converted;
                if (TryConvert(value, targetProp.PropertyType, out converted))
                {
                    targetProp.SetValue(target, converted, null);
                }
            }
        }

        /// <summary>
        /// 按名称查找公共实例属性；子类用 new 隐藏了父类同名属性时取最派生的那个
        /// </summary>
        private static PropertyInfo FindProperty(Type type, string name)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                PropertyInfo prop = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (prop != null)
                {
                    return prop;
                }
            }
            return null;
        }

        /// <summary>
        /// 把值转换为目标属性类型；不兼容时返回 false（该属性不复制）
        /// </summary>
        private static bool TryConvert(object value, Type targetType, out object result)
        {
            result = null;
            Type underlying = Nullable.GetUnderlyingType(targetType);
            if (value == null)
            {
                // Null only goes into reference types and nullable value types.
                return !targetType.IsValueType || underlying != null;
            }
            if (targetType.IsInstanceOfType(value))
            {
                result = value;
                return true;
            }
            Type plainType = underlying ?? targetType;
            if (plainType.IsInstanceOfType(value))
            {
                result = value;
                return true;
            }
            try
            {
                if (plainType.IsEnum)
                {
                    if (value is string)
                    {
                        result = Enum.Parse(plainType, (string)value, true);
                        return true;
                    }
                    if (value is IConvertible && !(value is bool))
                    {
                        result = Enum.ToObject(plainType, Convert.ChangeType(value, Enum.GetUnderlyingType(plainType)));
                        return true;
                    }
                    return false;
                }
                if (value.GetType().IsEnum && plainType == typeof(string))
                {
                    result = value.ToString();
                    return true;
                }
                // Numbers convert between numeric types only (short? to int?, int to decimal?,
                // etc.); strings, booleans and dates are copied only into their own type.
                if (IsNumeric(Type.GetTypeCode(value.GetType())) && IsNumeric(Type.GetTypeCode(plainType)))
                {
                    result = Convert.ChangeType(value, plainType);
                    return true;
                }
            }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException || ex is ArgumentException)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// 类型码是否为数值类型
        /// </summary>
        private static bool IsNumeric(TypeCode code)
        {
            return code >= TypeCode.SByte && code <= TypeCode.Decimal;
        }

        #endregion

        #region 序列化

        /// <summary>
        /// 把对象序列化为 JSON 字符串（DataContractJsonSerializer，适用于 [DataContract] 或 [Serializable] 的类型）
        /// </summary>
        public static string Serialize<T>(T obj)
        {
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, obj);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// 把 Serialize 生成的 JSON 字符串还原为对象；空串返回类型默认值
        /// </summary>
        public static T DeSerialize<T>(string json)
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                return default(T);
            }
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                return (T)serializer.ReadObject(stream);
            }
        }

        #endregion
    }
}
