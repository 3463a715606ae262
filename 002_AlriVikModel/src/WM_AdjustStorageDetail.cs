/*
 * Maps one stock-adjustment line to the WM_AdjustStorageDetail table and the data contract,
 * keeping most values in the inherited BillProdDetail members. A line is tied to its header by
 * AdjustID, which together with OrgID and ID forms the three-part key that Equals checks. The
 * Format properties give rounded reads of quantity, price, discount and Cess, while their setters
 * store whatever value they receive, unrounded.
 */
using PetaPoco.Addition;
using System;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 库存调整单明细
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("WM_AdjustStorageDetail")]
    public class WM_AdjustStorageDetail : BillProdDetail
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
        /// An independent field, not an alias of BillID; it matches the line to the header with the
        /// same AdjustID and is part of this row's key.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? AdjustID { get; set; }

        [Column]
        [DataMember]
        public override string ProductID
        {
            get { return base.ProductID; }
            set { base.ProductID = value; }
        }

        /// <summary>
        /// A plain mapped column with no formatted counterpart, so it is returned exactly as
        /// stored.
        /// </summary>
        [Column]
        [DataMember]
        public decimal? PreQuantity { get; set; }

        [Column]
        [DataMember]
        public override decimal? Quantity
        {
            get { return base.Quantity; }
            set { base.Quantity = value; }
        }

        [Column]
        [DataMember]
        public override decimal? Price
        {
            get { return base.Price; }
            set
            {
                // Writing Price also overwrites CostPrice, so setting a price of 12.50 leaves both
                // Price and CostPrice at 12.50.
                base.Price = value;
                base.CostPrice = value;
            }
        }

        [Column]
        [DataMember]
        public override string SerialNoList
        {
            get { return base.SerialNoList; }
            set { base.SerialNoList = value; }
        }

        [Column]
        [DataMember]
        public override string Memo
        {
            get { return base.Memo; }
            set { base.Memo = value; }
        }

        [Ignore]
        public decimal? QuantityFormat
        {
            get
            {
                // A null quantity passes through as null instead of being rounded.
                if (base.Quantity == null)
                {
                    return base.Quantity;
                }

                // Math.Round on decimal uses banker's rounding by default: with QuantityPricision
                // at 2, 1.235 gives 1.24 but 1.225 gives 1.22.
                return Math.Round(base.Quantity.Value, QuantityPricision);
            }
            set { base.Quantity = value; }
        }

        [Ignore]
        public decimal? PriceFormat
        {
            get
            {
                if (base.Price == null)
                {
                    return base.Price;
                }

                return Math.Round(base.Price.Value, PricePricision);
            }
            // base.Price is called non-virtually, so writing through PriceFormat skips the
            // override above and leaves CostPrice unchanged.
            set { base.Price = value; }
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

                // Discount is rounded with the price precision, not the quantity precision.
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

                // Cess also uses PricePricision, so with it at 2 a value of 0.175 reads back as
                // 0.18.
                return Math.Round(Cess.Value, PricePricision);
            }
            set { Cess = value; }
        }

        [Column]
        [DataMember]
        public string Creator { get; set; }

        [Column]
        [DataMember]
        public DateTime? CreateTime { get; set; }

        [Column]
        [DataMember]
        public string Modifier { get; set; }

        [Column]
        [DataMember]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// Equality needs all three key parts present on both sides and equal. A missing OrgID, ID
        /// or AdjustID on either object, or an argument of another type, yields false.
        /// </summary>
        public override bool Equals(object obj)
        {
            WM_AdjustStorageDetail entity = obj as WM_AdjustStorageDetail;
            if (entity == null || this.OrgID == null || entity.OrgID == null || this.ID == null || entity.ID == null
                || this.AdjustID == null || entity.AdjustID == null)
            {
                return false;
            }

            if (this.OrgID != entity.OrgID || this.ID != entity.ID || this.AdjustID != entity.AdjustID)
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
