using System;
using System.Runtime.Serialization;

namespace AlriVik.Model.Enums
{
    /// <summary>
    /// 自定义类型
    /// </summary>
    [Serializable]
    [DataContract]
    public enum EnumCustomClassType
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,
        /// <summary>
        /// 客户
        /// </summary>
        Client = 1,
        /// <summary>
        /// 供应商
        /// </summary>
        Supply = 2,
        /// <summary>
        /// 商品
        /// </summary>
        Product = 3,
        /// <summary>
        /// 仓库
        /// </summary>
        WareHouse = 4,
        /// <summary>
        /// 其他
        /// </summary>
        Other = 99
    }
}
