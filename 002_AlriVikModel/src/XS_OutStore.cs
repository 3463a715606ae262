/*
 * Maps a sales out-store bill header and its product lines onto the XS_OutStore and
 * XS_OutStoreDetail tables through PetaPoco.Addition attributes, and marks both classes for
 * DataContract serialization. Nearly every mapped property forwards to a BillInfo or
 * BillProdDetail base member, so code working on the base types reads and writes the same values
 * the mapper sees. The header's Details list is serialized but skipped by the mapper, so lines are
 * stored as separate rows. Each class compares equal only on its full composite key and hashes on
 * the same fields.
 */
using System;
using System.Collections.Generic;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 销售出库单
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("XS_OutStore")]
    public class XS_OutStore : BillInfo
    {
        /// <summary>
        /// OrgID and OutStoreID together form the composite primary key, and both must be set
        /// before Equals can report a match.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID { get { return base.OrgID; } set { base.OrgID = value; } }
        
        /// <summary>
        /// OutStoreID has no storage of its own: it reads and writes base.BillID, so code holding
        /// the object as a BillInfo sees the same number.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? OutStoreID { get { return base.BillID; } set { base.BillID = value; }  }
        
        [Column]
        [DataMember]
        public override string ClientID { get { return base.ClientID; } set { base.ClientID = value; } }

        [Column]
        [DataMember]
        public override int? BizType { get { return base.BizType; } set { base.BizType = value; } }

        [Column]
        [DataMember]
        public override string WHID { get { return base.WHID; } set { base.WHID = value; } }

        [Column]
        [DataMember]
        public override string BillCode{ get { return base.BillCode; } set { base.BillCode = value; } }
        
        [Column]
        [DataMember]
        public override DateTime? BillDate { get { return base.BillDate; } set { base.BillDate = value; } }

        [Column]
        [DataMember]
        public override string PaymentType { get { return base.PaymentType; } set { base.PaymentType = value; } }

        [Column]
        [DataMember]
        public override string AccountID { get { return base.AccountID; } set { base.AccountID = value; } }

        [Column]
        [DataMember]
        public override int? PaymentPeriod { get { return base.PaymentPeriod; } set { base.PaymentPeriod = value; } }
        
        [Column]
        [DataMember]
        public override string InvoiceType { get { return base.InvoiceType; } set { base.InvoiceType = value; } }
        
        [Column]
        [DataMember]
        public override string Handler { get { return base.Handler; } set { base.Handler = value; } }

        [Column]
        [DataMember]
        public override string BillMaker { get { return base.BillMaker; } set { base.BillMaker = value; } }

        [Column]
        [DataMember]
        public override string Auditor { get { return base.Auditor; } set { base.Auditor = value; } }

        [Column]
        [DataMember]
        public override decimal? Quantity { get { return base.Quantity; } set { base.Quantity = value; } }
        
        [Column]
        [DataMember]
        public override decimal? Amount { get { return base.Amount; } set { base.Amount = value; } }
        
        [Column]
        [DataMember]
        public override decimal? PaidAmount { get { return base.PaidAmount; } set { base.PaidAmount = value; } }
        
        /// <summary>
        /// BalanceAmount and ReduceAmount are ResultColumn rather than Column. Under PetaPoco's
        /// convention they are filled from query results but left out of inserts and updates, so
        /// values set on them are not saved.
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? BalanceAmount { get; set; }

        [ResultColumn]
        [DataMember]
        public decimal? ReduceAmount { get; set; }

        [Column]
        [DataMember]
        public override string Memo{ get { return base.Memo; } set { base.Memo = value; } }
        
        [Column]
        [DataMember]
        public long? OrderID { get; set; }

        [Column]
        [DataMember]
        public override int? Status { get { return base.Status; } set { base.Status = value; } }

        [Column]
        [DataMember]
        public override bool? Disabled { get { return base.Disabled; } set { base.Disabled = value; } }

        [Column]
        [DataMember]
        public long? RemindID { get; set; }

        [Column]
        [DataMember]
        public override string Creator{ get { return base.Creator; } set { base.Creator = value; } }
        
        [Column]
        [DataMember]
        public override DateTime? CreateTime { get { return base.CreateTime; } set { base.CreateTime = value; } }
        
        [Column]
        [DataMember]
        public override string Modifier { get { return base.Modifier; } set { base.Modifier = value; } }
        
        [Column]
        [DataMember]
        public override DateTime? ModifyTime { get { return base.ModifyTime; } set { base.ModifyTime = value; } }

        /// <summary>
        /// 销售出库单明细
        /// </summary>
        [Ignore]
        [DataMember]
        public List<XS_OutStoreDetail> Details { get; set; }

        /// <summary>
        /// Two bills match only when OrgID and OutStoreID are set on both sides and are equal.
        /// Other fields such as Amount or Status play no part.
        /// </summary>
        public override bool Equals(object obj)
        {
            var entity = obj as XS_OutStore;
            // The as-cast yields null for any other type, including an XS_SaleOrder with the same
            // key numbers, so that case also returns false.
            if (entity == null || !entity.OrgID.HasValue || !OrgID.HasValue || !entity.OutStoreID.HasValue || !OutStoreID.HasValue) { return false; }
            if (OrgID != entity.OrgID || OutStoreID != entity.OutStoreID) { return false; }
            return true;
        }

        /// <summary>
        /// Derived from OrgID and OutStoreID, so two bills that are equal here hash the same in a
        /// dictionary or set.
        /// </summary>
        public override int GetHashCode()
        {
            // A null key contributes 0. For example, OrgID 1 and OutStoreID 5 give (1 * 397) ^ 5 =
            // 392. The unchecked block lets the multiply wrap instead of throwing in a checked
            // build.
            return unchecked((OrgID.GetHashCode() * 397) ^ OutStoreID.GetHashCode());
        }
    }

    /// <summary>
    /// 销售出库单明细
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("XS_OutStoreDetail")]
    public class XS_OutStoreDetail : BillProdDetail
    {
        /// <summary>
        /// The line's primary key combines OrgID, ID and OutStoreID. Uniqueness is on that triple,
        /// so the same ID may recur under different OutStoreID values.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID { get { return base.OrgID; } set { base.OrgID = value; } }

        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? ID { get { return base.ID; } set { base.ID = value; } }

        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? OutStoreID { get; set; }

        [Column]
        [DataMember]
        public override string ProductID { get { return base.ProductID; } set { base.ProductID = value; } }

        [Column]
        [DataMember]
        public override decimal? Quantity { get { return base.Quantity; } set { base.Quantity = value; } }

        [Column]
        [DataMember]
        public bool? IsFree { get; set; }

        [Column]
        [DataMember]
        public override decimal? CostPrice { get { return base.CostPrice; } set { base.CostPrice = value; } }

        [Column]
        [DataMember]
        public override decimal? Price { get { return base.Price; } set { base.Price = value; } }

        [Column]
        [DataMember]
        public override decimal? Discount { get { return base.Discount; } set { base.Discount = value; } }

        [Column]
        [DataMember]
        public override decimal? Cess { get { return base.Cess; } set { base.Cess = value; } }

        [Column]
        [DataMember]
        public override decimal? Amount { get { return base.Amount; } set { base.Amount = value; } }

        [Column]
        [DataMember]
        public override string SerialNoList { get { return base.SerialNoList; } set { base.SerialNoList = value; } }

        [Column]
        [DataMember]
        public override string Memo { get { return base.Memo; } set { base.Memo = value; } }

        [Column]
        [DataMember]
        public DateTime? CreateTime { get; set; }

        [Column]
        [DataMember]
        public string Creator { get; set; }

        [Column]
        [DataMember]
        public string Modifier { get; set; }

        [Column]
        [DataMember]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// The Format properties are marked Ignore, so they are never mapped and give a rounded
        /// view of a stored value without changing it. Reading uses Math.Round's default to-even
        /// rule: with QuantityPricision 2, a Quantity of 2.345 reads as 2.34 and 2.355 as 2.36.
        /// Writing stores the value as given, unrounded.
        /// </summary>
        [Ignore]
        public decimal? QuantityFormat
        {
            get
            {
                // Null passes straight through, so the rounding call below only ever receives a
                // value.
                if (!base.Quantity.HasValue) { return base.Quantity; }
                // Math.Round throws ArgumentOutOfRangeException if the cast precision is below 0
                // or above 28.
                return Math.Round(base.Quantity.Value, (int)QuantityPricision);
            }
            set
            {
                base.Quantity = value;
            }
        }

        /// <summary>
        /// PriceFormat rounds Price to PricePricision places in the same way. Discount and Cess
        /// below also use PricePricision rather than a precision of their own.
        /// </summary>
        [Ignore]
        public decimal? PriceFormat
        {
            get
            {
                if (!base.Price.HasValue) { return base.Price; }
                return Math.Round(base.Price.Value, (int)PricePricision);
            }
            set
            {
                base.Price = value;
            }
        }

        /// <summary>
        /// Discount here resolves to the overriding property, which forwards to base.Discount, so
        /// this reads and writes the same value as the base member.
        /// </summary>
        [Ignore]
        public decimal? DiscountFormat
        {
            get
            {
                if (!Discount.HasValue) { return Discount; }
                return Math.Round(Discount.Value, (int)PricePricision);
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
                if (!Cess.HasValue) { return Cess; }
                return Math.Round(Cess.Value, (int)PricePricision);
            }
            set
            {
                Cess = value;
            }
        }

        /// <summary>
        /// Line equality needs all three key fields set and equal on both sides. Two new lines
        /// whose ID is still null never match, even when their product and quantity are identical.
        /// </summary>
        public override bool Equals(object obj)
        {
            var entity = obj as XS_OutStoreDetail;
            if (entity == null || !entity.OrgID.HasValue || !OrgID.HasValue || !entity.ID.HasValue || !ID.HasValue || !entity.OutStoreID.HasValue || !OutStoreID.HasValue) { return false; }
            if (OrgID != entity.OrgID || ID != entity.ID || OutStoreID != entity.OutStoreID) { return false; }
            return true;
        }

        /// <summary>
        /// Derived from the key fields, so hashing agrees with Equals for separate instances
        /// that share a key.
        /// </summary>
        public override int GetHashCode()
        {
            return unchecked((((OrgID.GetHashCode() * 397) ^ ID.GetHashCode()) * 397) ^ OutStoreID.GetHashCode());
        }
    }
}
