/*
 * Numbers record kinds. Master data such as organisations, products, clients and warehouses take 0
 * to 19, and -1 means none. The values 98 and 99 stand for all business bills and for everything.
 */
using System;

namespace AlriVik.Model.Enums
{
    //单据类型 START: 无  END:全部业务单据
    [Serializable]
    public enum EnumBillType
    {
        无 = -1,
        组织 = 0,
        价格种类 = 1,
        商品单位 = 2,
        商品规格 = 3,
        商品品牌 = 4,
        商品种类 = 5,
        手机网络模式 = 6,
        现金银行 = 7,
        省级 = 8,
        市级 = 9,
        用户 = 10,
        商品 = 11,
        客户 = 12,
        仓库 = 13,
        职员 = 14,
        商品配件 = 15,
        商品颜色 = 16,
        商品故障 = 17,
        处理方法 = 18,
        收支项目 = 19,
      
        /// <summary>
        /// Business bill kinds run from here at 20 up to 33, kept apart from the master-data kinds
        /// below 20.
        /// </summary>
        出库入库单 = 20,
        库存调整单 = 21,
        快递单 = 22,
        换机单 = 23,
        转库单 = 24,
        收款付款单 = 25,
        收入支出单 = 26,
        调价单 = 27,
        返利单 = 28,
        帐款调整单 = 29,
        维修单 = 30,
        调货销售单 = 31,
        订货单 = 32,
        转账单 = 33,
        全部业务单据 = 98,
        全部 = 99
    }
}
