/*
 * Maps one line of a price-adjustment bill to BIZ_AdjustPriceDetail, keyed by OrgID, ID and
 * AdjPriceID; BIZ_AdjustPrice.Details holds a list of this type. Most columns forward to
 * BillProdDetail, while OldPrice, NewPrice, AdjPriceID, Creator and CreateTime are stored here.
 * The properties ending in Format are unmapped views: on read they round a stored value using
 * precision values from the base, and on write they store the value unrounded.
 */
using System;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    [Serializable]
    [TableName("BIZ_AdjustPriceDetail")]
    [DataContract]
    public class BIZ_AdjustPriceDetail : BillProdDetail
    {
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID
        {
            get
            {
                return base.OrgID;
            }
            set
            {
                base.OrgID = value;
            }
        }

        /// <summary>
        /// Forwards to BillProdDetail.ID, unlike HR_SalaryBalanceDetail.ID, which maps onto BillID.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? ID
        { 
            get
            {
                return base.ID;
            }
            set
            {
                base.ID = value;
            }
        }

        /// <summary>
        /// Plain auto-property and the third key column; nothing in this class fills it, so whoever
        /// builds the row sets it.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? AdjPriceID { get; set; }

        [Column]
        [DataMember]
        public override string ProductID
        {
            get
            {
                return base.ProductID;
            }
            set
            {
                base.ProductID = value;
            }
        }

        [Column]
        [DataMember]
        public decimal? OldPrice { get; set; }

        [Column]
        [DataMember]
        public decimal? NewPrice { get; set; }

        [Column]
        [DataMember]
        public override decimal? Quantity
        {
            get
            {
                return base.Quantity;
            }
            set
            {
                base.Quantity = value;
            }
        }

        [Column]
        [DataMember]
        public override decimal? Cess
        {
            get
            {
                return base.Cess;
            }
            set
            {
                base.Cess = value;
            }
        }

        [Column]
        [DataMember]
        public override string SerialNoList
        {
            get
            {
                return base.SerialNoList;
            }
            set
            {
                base.SerialNoList = value;
            }
        }

        [DataMember]
        [Column]
        public override string Memo
        {
            get
            {
                return base.Memo;
            }
            set
            {
                base.Memo = value;
            }
        }

        [Column]
        [DataMember]
        public string Creator { get; set; }

        [Column]
        [DataMember]
        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// With Ignore and no DataMember, this value is neither a column nor serialized; only code
        /// that reads the object directly sees it.
        /// </summary>
        [Ignore]
        public decimal? QuantityFormat
        {
            get
            {
                // Null passes through unchanged. Otherwise Math.Round uses banker's rounding by
                // default, so with QuantityPricision 2, 1.125 becomes 1.12 and 1.135 becomes 1.14.
                if (!Quantity.HasValue) return Quantity;
                else return Math.Round(Quantity.Value, QuantityPricision);
            }
            // The setter does not round: assigning 1.125 stores 1.125 in Quantity, and only the
            // getter shows the rounded figure.
            set
            {
                Quantity = value;
            }
        }

        [Ignore]
        public decimal? PriceFormat
        {
            get
            {
                // Rounds the base Price with PricePricision; with precision 2, 9.995 becomes 10.00
                // and 9.985 becomes 9.98.
                if (!Price.HasValue) return Price;
                else return Math.Round(Price.Value, PricePricision);
            }
            set
            {
                Price = value;
            }
        }

        [Ignore]
        public decimal? OldPriceFormat
        {
            get
            {
                // Same rule as PriceFormat, applied to this class's own OldPrice; NewPriceFormat
                // does the same for NewPrice.
                if (!OldPrice.HasValue) return OldPrice;
                else return Math.Round(OldPrice.Value, PricePricision);
            }
            set
            {
                OldPrice = value;
            }
        }

        [Ignore]
        public decimal? NewPriceFormat
        {
            get
            {
                if (!NewPrice.HasValue) return NewPrice;
                else return Math.Round(NewPrice.Value, PricePricision);
            }
            set
            {
                NewPrice = value;
            }
        }

        [Ignore]
        public decimal? DiscountFormat
        {
            get
            {
                // Discount is rounded with the price precision rather than a separate one.
                if (!Discount.HasValue) return Discount;
                else return Math.Round(Discount.Value, PricePricision);
            }
            set
            {
                Discount = value;
            }
        }

        [Ignore]
        public decimal? CessFormat
        {
            get
            {
                // Cess also uses PricePricision, so it shows the same number of decimals as the
                // prices.
                if (!Cess.HasValue) return Cess;
                else return Math.Round(Cess.Value, PricePricision);
            }
            set
            {
                Cess = value;
            }
        }

        /// <summary>
        /// Equality by the full composite key: false if the other object is another type or any of
        /// the six key values is null.
        /// </summary>
        public override bool Equals(object obj)
        {
            BIZ_AdjustPriceDetail pre = obj as BIZ_AdjustPriceDetail;

            if (pre != null && OrgID.HasValue && pre.OrgID.HasValue &&
                ID.HasValue && pre.ID.HasValue && AdjPriceID.HasValue && pre.AdjPriceID.HasValue)
            {
                // Rows with the same ID on different bills differ: OrgID 1, ID 3, AdjPriceID 7
                // does not equal 1/3/8.
                if (OrgID != pre.OrgID
                        || ID != pre.ID
                        || AdjPriceID != pre.AdjPriceID)
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// The hash comes from the base implementation; none of the key properties are read here.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
