/*
 * Maps one component line of a product-make bill to the WM_ProductMakeDetail table and the data
 * contract, keeping shared values in BillProdDetail. Lines are tied to their header through
 * MakeID, which with OrgID and ID forms the three-part key used by Equals. Besides stored columns,
 * the line carries suggested quantity, loss and fee values that are only filled from query
 * results. Format properties give rounded reads whose setters store the raw value.
 */
using PetaPoco.Addition;
using System;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 组合拆分单明细
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("WM_ProductMakeDetail")]
    public class WM_ProductMakeDetail : BillProdDetail
    {
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID
        {
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? ID
        {
            get { return base.ID; }
            set { base.ID = value; }
        }

        /// <summary>
        /// Third key part; it holds the MakeID of the header this line belongs to.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? MakeID { get; set; }

        /// <summary>
        /// Stored on every line alongside its own ProductID, under the same column name as the
        /// header field.
        /// </summary>
        [Column]
        [DataMember]
        public string PrimaryProductID { get; set; }

        [Column]
        [DataMember]
        public override string ProductID
        {
            get { return base.ProductID; }
            set { base.ProductID = value; }
        }

        [Column]
        [DataMember]
        public override decimal? Quantity
        {
            get { return base.Quantity; }
            set { base.Quantity = value; }
        }

        /// <summary>
        /// Unlike the adjustment line, cost here is a plain pass-through; no other field is changed
        /// when it is set.
        /// </summary>
        [Column]
        [DataMember]
        public override decimal? CostPrice
        {
            get { return base.CostPrice; }
            set { base.CostPrice = value; }
        }

        [Column]
        [DataMember]
        public override string SerialNoList
        {
            get { return base.SerialNoList; }
            set { base.SerialNoList = value; }
        }

        /// <summary>
        /// Own column, distinct from the header's FeeAmount; there is no formatted form, so it is
        /// read as stored.
        /// </summary>
        [Column]
        [DataMember]
        public decimal? Fees { get; set; }

        [Column]
        [DataMember]
        public override string Memo
        {
            get { return base.Memo; }
            set { base.Memo = value; }
        }

        [Column]
        [DataMember]
        public string Creator { get; set; }

        [Column]
        [DataMember]
        public DateTime? CreateTime { get; set; }

        [Ignore]
        public decimal? QuantityFormat
        {
            get
            {
                // A null quantity is returned as null; otherwise it is rounded to
                // QuantityPricision places.
                if (base.Quantity == null)
                {
                    return base.Quantity;
                }

                return Math.Round(base.Quantity.Value, QuantityPricision);
            }
            set { base.Quantity = value; }
        }

        [Ignore]
        public decimal? CostPriceFormat
        {
            get
            {
                if (base.CostPrice == null)
                {
                    return base.CostPrice;
                }

                // Cost uses PricePricision: at 2 places 4.125 reads as 4.12, because decimal
                // Math.Round rounds midpoints to even.
                return Math.Round(base.CostPrice.Value, PricePricision);
            }
            set { base.CostPrice = value; }
        }

        [Ignore]
        public decimal? DiscountFormat
        {
            get
            {
                if (Discount == null)
                {
                    return Discount;
                }

                // Discount and Cess below share the price precision and the same null
                // pass-through.
                return Math.Round(Discount.Value, PricePricision);
            }
            set { Discount = value; }
        }

        [Ignore]
        public decimal? CessFormat
        {
            get
            {
                if (Cess == null)
                {
                    return Cess;
                }

                return Math.Round(Cess.Value, PricePricision);
            }
            set { Cess = value; }
        }

        /// <summary>
        /// 建议数量
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? BOMQuantity { get; set; }

        /// <summary>
        /// 损耗率
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? BOMLoss { get; set; }

        /// <summary>
        /// 其他费用单价
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? BOMFees { get; set; }

        /// <summary>
        /// All three key parts must be present on both objects and match; otherwise the result is
        /// false.
        /// </summary>
        public override bool Equals(object obj)
        {
            WM_ProductMakeDetail entity = obj as WM_ProductMakeDetail;
            if (entity == null || this.OrgID == null || entity.OrgID == null || this.ID == null || entity.ID == null
                || this.MakeID == null || entity.MakeID == null)
            {
                return false;
            }

            // Example: OrgID 1, ID 5, MakeID 9 against OrgID 1, ID 5, MakeID 10 differ on MakeID,
            // so the result is false.
            if (this.OrgID != entity.OrgID || this.ID != entity.ID || this.MakeID != entity.MakeID)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
