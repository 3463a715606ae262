// Part of the stand-in for the product's server (see Program.cs): what price adjustments and rebates change.
using System.Collections.Generic;
using System.Linq;
using AlriVik.Model;
using AlriVik.Model.Enums;

namespace RestService
{
    /// <summary>
    /// A price adjustment (BIZ_AdjustPrice) sets, when audited, each line's product price to the
    /// line's NewPrice: the sale price for a sales adjustment, the (latest) purchase price for a purchase one;
    /// unaudited again, the line's OldPrice comes back. A rebate (BIZ_ReturnProfit) amounts to its
    /// lines' quantity times rebate price.
    /// </summary>
    public static class Prices
    {
        public static void AfterSave(Store s, string route, object saved, string action)
        {
            BIZ_ReturnProfit rebate = saved as BIZ_ReturnProfit;
            if (rebate != null && rebate.Details != null)
                rebate.ProfitAmount = rebate.Details.Sum(d => (d.Quantity ?? 0) * (d.ProfitPrice ?? 0));
            BIZ_AdjustPrice bill = saved as BIZ_AdjustPrice;
            if (bill == null || (action != "Check" && action != "UnCheck")) return;
            bool sale = bill.BizType == (int)EnumBizType.销售调价;
            if (!sale && bill.BizType != (int)EnumBizType.采购调价) return;
            foreach (BIZ_AdjustPriceDetail line in bill.Details ?? new List<BIZ_AdjustPriceDetail>())
            {
                INFO_Product product = s.Find("Product", new INFO_Product { OrgID = bill.OrgID, ProductID = line.ProductID }) as INFO_Product;
                decimal? price = action == "Check" ? line.NewPrice : line.OldPrice;
                if (product == null || price == null) continue;
                if (sale) product.SalePrice = price;
                else product.BuyPrice = product.LatestBuyPrice = price;
            }
        }
    }
}
