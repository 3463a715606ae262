using System;
using System.Runtime.Serialization;

namespace AlriVik.Model.Enums
{
    /// <summary>
    /// 单位类型
    /// </summary>
    [Serializable]
    [DataContract]
    public enum EnumClientType
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,
        /// <summary>
        /// 客户
        /// </summary>
        客户 = 1,
        /// <summary>
        /// 供应商
        /// </summary>
        供应商 = 2
    }
}
