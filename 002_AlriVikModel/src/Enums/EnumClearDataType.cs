using System;
using System.Runtime.Serialization;

namespace AlriVik.Model.Enums
{
    /// <summary>
    /// 清除数据类型
    /// </summary>
    [Serializable]
    [DataContract]
    [Flags]
    public enum EnumClearDataType
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0b_00000_00,

        /// <summary>
        /// 业务凭证
        /// </summary>
        BizData = 0b_00000_01,
        /// <summary>
        /// 基础资料
        /// </summary>
        BasicData = 0b_00000_10,

        /// <summary>
        /// 基本信息
        /// </summary>
        DictData = 0b_00000_100,

        /// <summary>
        /// Adding the values works because each one uses a separate bit: 1 + 2 + 4 = 7, the same as
        /// combining them with OR.
        /// </summary>
        All = BizData + BasicData + DictData
    }
}
