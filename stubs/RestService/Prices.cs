// Part of the stand-in for the product's server (see Program.cs): what price adjustments and rebates change.
using System.Collections.Generic;
using System.Linq;
using AlriVik.Model;
using AlriVik.Model.Enums;

namespace RestService
{
    /// <summary>
    /// A price adjustment (BIZ_AdjustPrice) sets, when audited, each line's product price to the
    /// line's NewPrice: the (latest) sale price for a sales adjustment, the (latest) purchase price for a purchase one;
    /// unaudited again, the line's OldPrice comes back. A rebate (BIZ_ReturnProfit) amounts to its
    /// lines' quantity times rebate price. An audited sales or purchase bill sets its lines' cost and its
    /// products' latest prices (Audited); an audited receipt or payment the settled amounts of its bills (Finance.Settle).
    /// </summary>
    public static class Prices
    {
        public static void AfterSave(Store s, string route, object saved, string action)
        {
            BIZ_ReturnProfit rebate = saved as BIZ_ReturnProfit;
            if (rebate != null && rebate.Details != null)
                rebate.ProfitAmount = rebate.Details.Sum(d => (d.Quantity ?? 0) * (d.ProfitPrice ?? 0));
            Finance.Settle(s, saved, action);
            if (action == "Check") Audited(s, saved as BillInfo);
            BIZ_AdjustPrice bill = saved as BIZ_AdjustPrice;
            if (bill == null || (action != "Check" && action != "UnCheck")) return;
            bool sale = bill.BizType == (int)EnumBizType.销售调价;
            if (!sale && bill.BizType != (int)EnumBizType.采购调价) return;
            foreach (BIZ_AdjustPriceDetail line in bill.Details ?? new List<BIZ_AdjustPriceDetail>())
            {
                INFO_Product product = s.Find("Product", new INFO_Product { OrgID = bill.OrgID, ProductID = line.ProductID }) as INFO_Product;
                decimal? price = action == "Check" ? line.NewPrice : line.OldPrice;
                if (product == null || price == null) continue;
                if (sale) product.SalePrice = product.LatestSalePrice = price;
                else product.BuyPrice = product.LatestBuyPrice = price;
            }
        }

        /// <summary>
        /// An audited sales bill (or return) gives each line its product's stock cost in the bill's warehouse at the
        /// time, when anything came in there at a price; a sale sets its products' LatestSalePrice, a purchase their LatestBuyPrice.
        /// </summary>
        static void Audited(Store s, BillInfo bill)
        {
            if (!(bill is XS_OutStore) && !(bill is CG_EnterStore)) return;
            foreach (BillProdDetail line in Finance.Lines(bill, "Details").Cast<BillProdDetail>())
            {
                decimal? cost = bill is XS_OutStore ? Reports.StockCost(s, bill.OrgID, line.ProductID, bill.WHID, bill) : null;
                if (cost != null) line.CostPrice = cost;
                INFO_Product product = s.Find("Product", new INFO_Product { OrgID = bill.OrgID, ProductID = line.ProductID }) as INFO_Product;
                if (product == null || line.Price == null) continue;
                if (bill.BizType == (int)EnumBizType.销售出库) product.LatestSalePrice = line.Price;
                else if (bill.BizType == (int)EnumBizType.采购入库) product.LatestBuyPrice = line.Price;
            }
        }
    }
}
