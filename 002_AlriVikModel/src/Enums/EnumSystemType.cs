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
        豪华版 =12
    }
}
