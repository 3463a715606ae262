/*
 * Lists price kinds. After None = 0, the members count up implicitly, from CostPrice as 1 to
 * LatestSalePrice as 6.
 */
using System;
using System.Runtime.Serialization;

namespace AlriVik.Model.Enums
{
    /// <summary>
    /// 价格类型
    /// </summary>
    [Serializable]
    [DataContract]
    public enum EnumPriceType
    {
        None = 0,
        CostPrice,
        BuyPrice,
        LatestBuyPrice,
        SalePrice,
        ProdSalePrice,
        LatestSalePrice
    }
}
