using System;

namespace AlriVik.Model.Enums
{
    /// <summary>
    /// 登录凭据类型
    /// </summary>
    [Serializable]
    public enum EnumLoginIDType
    {
        /// <summary>
        /// 用户名
        /// </summary>
        UserName = 1,
        /// <summary>
        /// 组织号
        /// </summary>
        OrgID = 2
    }
}
