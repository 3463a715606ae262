/*
 * Numbers business operation types in banded, gapped ranges. Purchase and sales take 0–15, stock
 * movements 20–39 and exchanges 30–35. Receipts and payments take 40–43, income and expense 51–52,
 * and price and rebate changes 55–61. Receivable and payable setup takes 65–68, delivery, repair
 * and account operations 70–83, and points 90–92. Null is -1.
 */
using System;

namespace AlriVik.Model.Enums
{
    /// <summary>
    /// 业务类型 -1:无,以下为最大值
    /// </summary>
    [Serializable]
    public enum EnumBizType
    {
        /// <summary>
        /// 空
        /// </summary>
        Null = -1,
        采购入库 = 0,
        采购退货 = 1,
        销售出库 = 6,
        零售出库 = 7,
        销售退货 = 8,
        采购订货 = 14,
        销售订货 = 15,

        库存初始化 = 20,
        库存盘点 = 21,
        仓库领料 = 22,
        仓库退料 = 23,

        其它库存变动 = 24,
        库存调拨 = 25,
        库存调入 = 26,
        库存调出 = 27,
        商品拆卸 = 28,
        /// <summary>
        /// Each detail value sits ten above its header type (28 to 38, 29 to 39), so members are
        /// not declared in numeric order.
        /// </summary>
        商品拆卸明细 = 38,
        商品组装 = 29,
        商品组装明细 = 39,

        采购换货 = 30,
        采购换入 = 31,
        采购换出 = 32,
        销售换货 = 33,
        销售换入 = 34,
        销售换出 = 35,

        销售收款 = 40,
        预收款 = 41,
        采购付款 = 42,
        预付款 = 43,

        其它收入 = 51,
        费用支出 = 52,

        采购调价 = 55,
        销售调价 = 56,
        库存成本调价 = 57,
        采购返利 = 60,
        销售返利 = 61,
        应收帐款初始化 = 65,
        应收帐款调整 = 66,
        应付帐款初始化 = 67,
        应付帐款调整 = 68,
        快递费用 = 70,
        快递代收款 = 71,
        售后维修 = 75,
        售后代修 = 76,
        账户初始化 = 77,
        账户调整 = 78,
        账户转帐 = 80,
        账户存入 = 81,
        账户取出 = 82,
        账户存取费用 = 83,

        积分兑换 = 90,
        积分初始化 = 91,
        积分调整 = 92,
       
        /// <summary>
        /// This member and 应付帐款初始化 (67) are separate members with different numbers.
        /// </summary>
        应付账款初始化 = 93,
        应收账款初始化 = 94
    }
}
