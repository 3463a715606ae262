using System;
using System.Runtime.Serialization;

namespace AlriVik.Model.Enums
{
    /// <summary>
    /// 单位批量设置
    /// </summary>
    [Serializable]
    [DataContract]
    public enum EnumClientBatch
    {
        /// <summary>
        /// None
        /// </summary>
        None=0,
        /// <summary>
        /// 是否积分
        /// </summary>
        IsPoint=1,
        /// <summary>
        /// 是否VIP
        /// </summary>
        IsVIP = 2,
        /// <summary>
        /// 是否锁定信用
        /// </summary>
        IsLocked = 3,
        /// <summary>
        /// 是否供他
        /// </summary>
        IsShare = 4,
        /// <summary>
        /// 作废
        /// </summary>
        Disabled = 10
    }
}
