/*
 * Payment bill detail line mapped to the ZK_PaymentBillDetail table and keyed by OrgID, ID and
 * PaymentID together. Price, Quantity, Amount, ReduceAmount and ItemQuantity store whatever is
 * assigned but round to two decimals whenever they are read, so serialization and any code reading
 * the properties see rounded values. ResultColumn members carry product details and balance totals
 * supplied by queries, and they are not written back. Equality and hashing use the three key
 * columns, falling back to identity when any key is missing.
 */
using System;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    [Serializable]
    [TableName("ZK_PaymentBillDetail")]
    [DataContract]
    public class ZK_PaymentBillDetail:BaseModel
	{
        /// <summary>
        /// Overridden only to mark the inherited OrgID as part of the primary key.
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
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

        [DataMember]
        [Column(IsPrimaryKey = true)]
		public long? ID { get; set; }

        [DataMember]
        [Column(IsPrimaryKey = true)]
        public long? PaymentID { get; set; }

        [DataMember]
        [Column]
		public long? BillID { get; set; }

        [DataMember]
        [Column]
		public long? BillDetailID { get; set; }

        [DataMember]
        [Column]
		public int? BizType { get; set; }

        [DataMember]
        [Column]
		public DateTime? BillDate { get; set; }

        [DataMember]
        [Column]
        public string BillCode { get; set; }

        [DataMember]
        [Column]
		public string ProductID { get; set; }

        /// <summary>
        /// Keeps the assigned value unrounded; only the getter rounds.
        /// </summary>
        private decimal? _Price;
        [DataMember]
        [Column]
        public decimal? Price
        {
            get
            {
                // Math.Round with two digits uses banker's rounding by default, so 2.345 reads as
                // 2.34 and 2.355 as 2.36, while null passes through as null.
                return _Price.HasValue ? new decimal?(Math.Round(_Price.Value, 2)) : _Price;
            }
            set
            {
                _Price = value;
            }
        }
        private decimal? _Quantity;
        [DataMember]
        [Column]
        public decimal? Quantity
        {
            get
            {
                return _Quantity.HasValue ? new decimal?(Math.Round(_Quantity.Value, 2)) : _Quantity;
            }
            set
            {
                _Quantity = value;
            }
        }

        [DataMember]
        [Column]
        public string SerialNoList { get; set; }

        private decimal? _Amount;
        [DataMember]
        [Column]
        public decimal? Amount
        {
            get
            {
                return _Amount.HasValue ? new decimal?(Math.Round(_Amount.Value, 2)) : _Amount;
            }
            set
            {
                _Amount = value;
            }
        }

        private decimal? _ReduceAmount;
        [DataMember]
        [Column]
        public decimal? ReduceAmount
        {
            get
            {
                return _ReduceAmount.HasValue ? new decimal?(Math.Round(_ReduceAmount.Value, 2)) : _ReduceAmount;
            }
            set
            {
                _ReduceAmount = value;
            }
        }

        /// <summary>
        /// Unlike ItemQuantity, BillAmount, ItemAmount and the Balanced totals are returned exactly
        /// as loaded, without rounding.
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? BillAmount { get; set; }
        [ResultColumn]
        [DataMember]
        public decimal? ItemAmount { get; set; }

        /// <summary>
        /// Quantity from the query, rounded on read in the same way as the stored quantities.
        /// </summary>
        private decimal? _ItemQuantity;
        [DataMember]
        [ResultColumn]
        public decimal? ItemQuantity
        {
            get
            {
                return _ItemQuantity.HasValue ? new decimal?(Math.Round(_ItemQuantity.Value, 2)) : _ItemQuantity;
            }
            set
            {
                _ItemQuantity = value;
            }
        }
        [ResultColumn]
        [DataMember]
        public string ItemSerialNoList { get; set; }
        [ResultColumn]
        [DataMember]
        public decimal? BalancedAmount { get; set; }
        [DataMember]
        [ResultColumn]
        public decimal? BalancedReduceAmount { get; set; }
        [ResultColumn]
        [DataMember]
        public decimal? BalancedQuantity { get; set; }
        [DataMember]
        [ResultColumn]
        public string BalancedSerialNoList { get; set; }

        [DataMember]
        [Column]
		public string Memo { get; set; }

        [DataMember]
        [Column]
		public int? Status { get; set; }
        [ResultColumn]
        [DataMember]
        public virtual string ProductName { get; set; }
        [ResultColumn]
        [DataMember]
        public virtual string Brand { get; set; }
        [ResultColumn]
        [DataMember]
        public virtual string Spec { get; set; }
        [DataMember]
        [ResultColumn]
        public virtual string ModelNo { get; set; }
        [DataMember]
        [ResultColumn]
        public virtual string Unit { get; set; }
        [ResultColumn]
        [DataMember]
        public virtual string ProdArea { get; set; }
        [DataMember]
        [ResultColumn]
        public virtual bool? IsSerialNo { get; set; }

        [DataMember]
        [Column]
		public string Creator { get; set; }

        [DataMember]
        [Column]
		public DateTime? CreateTime { get; set; }

        [DataMember]
        [Column]
		public string Modifier { get; set; }

        [DataMember]
        [Column]
		public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// Has neither a column nor a DataMember, so its value lives only on the local object and
        /// is lost when the line is reloaded or serialized.
        /// </summary>
        [Ignore]
        public bool Checked { get; set; }

       
        /// <summary>
        /// Equal when both are the same instance, or when OrgID, ID and PaymentID are all present on both lines and all match.
        /// </summary>
        public override bool Equals(object obj)
        {
            var model = obj as ZK_PaymentBillDetail;

            if (model == null)
            {
                return false;
            }
            // The identity check keeps an object equal to itself even before its keys are
            // assigned, which matches the identity-based hash fallback.
            if (ReferenceEquals(this, model))
            {
                return true;
            }
            if (!this.OrgID.HasValue || !model.OrgID.HasValue || !this.ID.HasValue || !model.ID.HasValue || !this.PaymentID.HasValue || !model.PaymentID.HasValue)
            {
                return false;
            }
            return this.OrgID == model.OrgID && this.ID == model.ID && this.PaymentID == model.PaymentID;
        }
        /// <summary>
        /// Key-based hash when OrgID, ID and PaymentID are all present; otherwise identity-based.
        /// </summary>
        public override int GetHashCode()
        {
            if (this.OrgID.HasValue && this.ID.HasValue && this.PaymentID.HasValue)
            {
                unchecked
                {
                    // Multiplies by 397 and XORs in each key. With OrgID 1, ID 2 and PaymentID 3:
                    // 1*397 ^ 2 = 399, then 399*397 = 158403, then 158403 ^ 3 = 158400. unchecked
                    // lets large keys wrap instead of overflowing.
                    return ((this.OrgID.Value.GetHashCode() * 397) ^ this.ID.Value.GetHashCode()) * 397 ^ this.PaymentID.Value.GetHashCode();
                }
            }
            return base.GetHashCode();
        }
    }
}
