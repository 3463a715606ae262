using System;

namespace AlriVik.Model.Enums
{
    //仓库单据权限
    [Serializable]
    public enum EnumWareHousePermission
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,
        /// <summary>
        /// 收货
        /// </summary>
        入库 = 1,

        /// <summary>
        /// 卖货
        /// </summary>
        出库 = 2,

        /// <summary>
        /// 查询
        /// </summary>
        查询 = 3,

        /// <summary>
        /// Members from 4 up each hide one price or limit instead of granting access to a bill.
        /// </summary>
        隐藏成本价格 = 4,

        隐藏上次进货价格 = 5, 

        隐藏进货参考价格 = 6,

        隐藏最低警戒线 = 7,

        隐藏最高警戒线 = 8,

        /// <summary>
        /// 9 hides the sales reference price.
        /// </summary>
        隐藏销售参考价格 = 9
    }
}
