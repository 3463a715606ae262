/*
 * Numbers the actions recorded in the operation log from 0 to 7, with None as the default.
 */
using System;

namespace AlriVik.Model.Enums
{
    /// <summary>
    /// 操作记录类型
    /// </summary>
    [Serializable]
    public enum EnumOperationAction
    {
         None=0,
         Add=1,
         Update=2,
         Save=3,
         Delete = 4,
         Check = 5,
         UnCheck = 6,
         Other = 7
    }
}
