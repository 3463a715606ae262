using System;
using System.Runtime.Serialization;

namespace AlriVik.Model.Enums
{
    /// <summary>
    /// 账款类型
    /// </summary>
    [Serializable]
    [DataContract]
    public enum EnumAccountType
    {
        /// <summary>
        /// Zero means no account type; receivable is 1 and payable is 2, and only these values are
        /// defined.
        /// </summary>
        None = 0,
        /// <summary>
        /// 应收款
        /// </summary>
        应收款 = 1,
        /// <summary>
        /// 应付款
        /// </summary>
        应付款 = 2
    }
}
