using System;
using System.Runtime.Serialization;

namespace AlriVik.Model.Enums
{
    /// <summary>
    /// 消息等级
    /// </summary>
    [Serializable]
    [DataContract]
    public enum EnumMsgLevel
    {
        /// <summary>
        /// 普通
        /// </summary>
        Normal=0,

        /// <summary>
        /// 提示
        /// </summary>
        Info = 1,
        /// <summary>
        /// 确认
        /// </summary>
        Confirm=2,
        /// <summary>
        /// 警告
        /// </summary>
        Warning=3,
        /// <summary>
        /// 错误
        /// </summary>
        Error=4,
        /// <summary>
        /// 调试
        /// </summary>
        Debug = 5,
        /// <summary>
        /// 其他
        /// </summary>
        Other = 6
    }

}
