/*
 * Lists product batch-setting options. IsPoint to IsNoStorage take 1 to 5 implicitly, while
 * Disabled is fixed at 10.
 */
using System;
using System.Runtime.Serialization;

namespace AlriVik.Model.Enums
{
    /// <summary>
    /// 商品批量设置
    /// </summary>
    [Serializable]
    [DataContract]
    public enum EnumProductBatch
    {
        None = 0,
        IsPoint,
        IsCommission,
        IsSerialNo,
        IsBOM,
        IsNoStorage,
        Disabled=10
    }
}
