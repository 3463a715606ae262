/*
 * Holds the current user's default values as a replaceable list and answers lookups by group and
 * item. Both GetValue overloads end in Find, which scans the list for the first enabled row whose
 * group and item match, ignoring case. The string overload first maps Chinese group names to enum
 * names through ChineseGroupNames. If nothing is found, it retries with "ID" added to the item.
 * Every miss, including a null list, gives an empty string rather than null.
 */
using System;
using System.Collections.Generic;
using AlriVik.Model;

namespace AlriVik.Client.Utility
{
    /// <summary>
    /// 当前用户的系统默认设置（默认仓库、账户、发票类型、付款方式等），新建单据时取作初始值
    /// </summary>
    public static class DefaultSettings
    {
        /// <summary>
        /// 当前用户的默认值列表（登录后由 FrmMain.LoadData 下载，默认设置界面保存后替换；可为 null）
        /// </summary>
        public static List<SYS_DefaultValue> DefaultValueList { get; set; }

        /// <summary>
        /// 取指定分组、指定项目的默认值；没有设置时返回空串（对应下拉列表中的空白项）
        /// </summary>
        /// <param name="group">默认值分组，如采购、销售</param>
        /// <param name="item">默认值项目，如仓库、账户</param>
        public static string GetValue(EnumDefaultSettingsGroup group, EnumDefaultSettingsItem item)
        {
            // FrmDefaultSettings stores GroupName and DataItem as the enum names, e.g. "Sale" and
            // "WHID".
            return Find(group.ToString(), item.ToString());
        }

        /// <summary>
        /// 按分组名和项目名取默认值：分组名可用枚举名或中文名（采购、销售、仓库物流、账务、其他），
        /// 项目名可省略末尾的 "ID"（如 "WH" 匹配 "WHID"）；没有时返回空串
        /// </summary>
        /// <param name="groupName">分组名</param>
        /// <param name="dataItem">项目名</param>
        public static string GetValue(string groupName, string dataItem)
        {
            // Null or empty arguments skip the lookup entirely; a whitespace-only name passes this
            // check and is trimmed to empty below.
            if (string.IsNullOrEmpty(groupName) || string.IsNullOrEmpty(dataItem))
            {
                return string.Empty;
            }
            string group = groupName.Trim();
            EnumDefaultSettingsGroup groupValue;
            // Names not in the table pass through unchanged, so enum names such as "Sale" still
            // work; "仓库" becomes "WM".
            if (ChineseGroupNames.TryGetValue(group, out groupValue))
            {
                group = groupValue.ToString();
            }
            string value = Find(group, dataItem.Trim());
            // An empty result covers both a missing row and a row whose value is empty, and both
            // trigger the retry: "WH" misses, then "WHID" matches.
            if (value.Length == 0)
            {
                value = Find(group, dataItem.Trim() + "ID");
            }
            return value;
        }

        /// <summary>
        /// 中文分组名到分组枚举的对照
        /// </summary>
        private static readonly Dictionary<string, EnumDefaultSettingsGroup> ChineseGroupNames = new Dictionary<string, EnumDefaultSettingsGroup>
        {
            { "采购", EnumDefaultSettingsGroup.Purchase },
            { "销售", EnumDefaultSettingsGroup.Sale },
            { "仓库物流", EnumDefaultSettingsGroup.WM },
            { "仓库", EnumDefaultSettingsGroup.WM },
            { "账务", EnumDefaultSettingsGroup.Finance },
            { "财务", EnumDefaultSettingsGroup.Finance },
            { "其他", EnumDefaultSettingsGroup.Other }
        };

        /// <summary>
        /// 在默认值列表中查找未停用的一行，返回其 DataValue；找不到时返回空串
        /// </summary>
        private static string Find(string groupName, string dataItem)
        {
            // Read the reference once: the list may be replaced by another thread meanwhile.
            List<SYS_DefaultValue> list = DefaultValueList;
            if (list == null)
            {
                return string.Empty;
            }
            foreach (SYS_DefaultValue row in list)
            {
                // A null Disabled counts as enabled; only an explicit true skips the row.
                if (row == null || row.Disabled == true)
                {
                    continue;
                }
                if (string.Equals(row.GroupName, groupName, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(row.DataItem, dataItem, StringComparison.OrdinalIgnoreCase))
                {
                    // The first matching row wins, so later duplicates are never reached; a null
                    // DataValue is returned as an empty string.
                    return row.DataValue ?? string.Empty;
                }
            }
            return string.Empty;
        }
    }
}
