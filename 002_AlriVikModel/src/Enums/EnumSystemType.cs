using System;
using PetaPoco.Addition;

namespace AlriVik.Model.Enums
{
    /// <summary>
    /// 系统类型
    /// </summary>
    [Serializable]
    public enum EnumSystemType
    {
        /// <summary>
        /// Editions are numbered from 10 upward, in order from the lightest to the fullest.
        /// </summary>
        精简版 = 10,
        标准版 = 11,
        豪华版 =12,
        /// <summary>
        /// 中为版：定制版本，不在精简版至豪华版的版本序列内（不显示价格权限）
        /// </summary>
        中为版 = 20,
        /// <summary>
        /// 生产管理系统：另一产品线，不在精简版至豪华版的版本序列内（不显示仓库和业务数据权限）
        /// </summary>
        生产管理系统 = 21
    }
}
