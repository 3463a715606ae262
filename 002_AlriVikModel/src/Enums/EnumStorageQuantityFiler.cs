/*
 * Stock-quantity filter choices numbered 0 to 4, with All as the default.
 */
using System;

namespace AlriVik.Model.Enums
{
    [Serializable]
    public enum EnumStorageQuantityFiler
    {
        All = 0,
      
        Storage = 1,
        ZeroStorage = 2,
        OverLow = 3,
        OverHigh = 4
    }
}
