using System;
using System.Runtime.Serialization;

namespace AlriVik.Model.Enums
{
    /// <summary>
    /// 业务数据权限分配类型
    /// </summary>
    [Serializable]
    [DataContract]
    public enum EnumBizDataACType
    {
        /// <summary>
        /// 查看所有数据
        /// </summary>
        查看所有数据 = 0,
        /// <summary>
        /// 仅查看自己的数据
        /// </summary>
        仅查看登录用户数据 = 1,
        /// <summary>
        /// 仅查看登录用户同部门数据
        /// </summary>
        仅查看同一部门用户数据 = 2,
        /// <summary>
        /// 仅查看登录用户同部门的下级数据
        /// </summary>
        仅查看同一部门所属下级用户数据 = 3,
        /// <summary>
        /// 自定义
        /// </summary>
        仅查看指定用户数据 = 4
    }
}
