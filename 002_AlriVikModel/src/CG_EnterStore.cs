/*
 * Maps a bill header and its product lines onto the CG_EnterStore and CG_EnterStoreDetail tables,
 * for both PetaPoco-style persistence and data-contract serialization. Most properties override
 * members of BillInfo or BillProdDetail and only forward to them, so the column names here are
 * views over the base fields: EnterStoreID reads and writes BillID, and SupplyID reads and writes
 * ClientID. The header's Details list is marked Ignore, so the lines are loaded and saved on their
 * own and tie back to the header through the shared OrgID and EnterStoreID values. Both classes
 * define equality and hashing over their key columns, so a receipt must not change its keys while
 * it sits in a hash set or dictionary.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model
{
    /// <summary>
    /// The header row is keyed by the pair OrgID and EnterStoreID; both carry IsPrimaryKey, which
    /// makes a composite key.
    /// </summary>
    [DataContract]
    [Serializable]
    [TableName("CG_EnterStore")]
    public class CG_EnterStore : BillInfo
    {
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
        /// <summary>
        /// This property has no storage of its own. It is the inherited BillID under the table's
        /// column name, so setting either name changes both.
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public long? EnterStoreID
        {
            get
            {
                return this.BillID;
            }
            set
            {
                this.BillID = value;
            }
        }
        /// <summary>
        /// The value is kept in the base ClientID. Code that reads ClientID on a receipt sees the
        /// same value as SupplyID.
        /// </summary>
        [DataMember]
        [Column]
        public override string SupplyID
        {
            get
            {
                return base.ClientID;
            }
            set
            {
                base.ClientID = value;
            }
        }
        [DataMember]
        [Column]
        public override int? BizType
        {
            get
            {
                return base.BizType;
            }
            set
            {
                base.BizType = value;
            }
        }
        [DataMember]
        [Column]
        public override string WHID
        {
            get
            {
                return base.WHID;
            }
            set
            {
                base.WHID = value;
            }
        }
        [DataMember]
        [Column]
        public override string BillCode
        {
            get
            {
                return base.BillCode;
            }
            set
            {
                base.BillCode = value;
            }
        }
        [DataMember]
        [Column]
        public override DateTime? BillDate
        {
            get
            {
                return base.BillDate;
            }
            set
            {
                base.BillDate = value;
            }
        }
        [DataMember]
        [Column]
        public override string PaymentType
        {
            get
            {
                return base.PaymentType;
            }
            set
            {
                base.PaymentType = value;
            }
        }
        [DataMember]
        [Column]
        public override string AccountID
        {
            get
            {
                return base.AccountID;
            }
            set
            {
                base.AccountID = value;
            }
        }
        [DataMember]
        [Column]
        public override int? PaymentPeriod
        {
            get
            {
                return base.PaymentPeriod;
            }
            set
            {
                base.PaymentPeriod = value;
            }
        }
        [DataMember]
        [Column]
        public override string InvoiceType
        {
            get
            {
                return base.InvoiceType;
            }
            set
            {
                base.InvoiceType = value;
            }
        }
        [DataMember]
        [Column]
        public override string Handler
        {
            get
            {
                return base.Handler;
            }
            set
            {
                base.Handler = value;
            }
        }
        [DataMember]
        [Column]
        public override string BillMaker
        {
            get
            {
                return base.BillMaker;
            }
            set
            {
                base.BillMaker = value;
            }
        }
        [DataMember]
        [Column]
        public override string Auditor
        {
            get
            {
                return base.Auditor;
            }
            set
            {
                base.Auditor = value;
            }
        }
        [DataMember]
        [Column]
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
        [DataMember]
        [Column]
        public override decimal? Amount
        {
            get
            {
                return base.Amount;
            }
            set
            {
                base.Amount = value;
            }
        }
        [DataMember]
        [Column]
        public override decimal? PaidAmount
        {
            get
            {
                return base.PaidAmount;
            }
            set
            {
                base.PaidAmount = value;
            }
        }
        /// <summary>
        /// As a ResultColumn, this is filled when a query returns a column of this name, but it is
        /// not written on insert or update. It has no base field, so it stays null unless a query
        /// supplies it.
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? BalanceAmount { get; set; }
        /// <summary>
        /// This is read-only from the table's point of view, like BalanceAmount: it is populated
        /// from query results and skipped on save.
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? ReduceAmount { get; set; }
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
        /// <summary>
        /// This is an ordinary mapped column with its own storage, not a forward to BillInfo.
        /// </summary>
        [DataMember]
        [Column]
        public long? OrderID { get; set; }
        [DataMember]
        [Column]
        public override int? Status
        {
            get
            {
                return base.Status;
            }
            set
            {
                base.Status = value;
            }
        }
        [DataMember]
        [Column]
        public override bool? Disabled
        {
            get
            {
                return base.Disabled;
            }
            set
            {
                base.Disabled = value;
            }
        }
		[DataMember]
        [Column]
        public long? RemindID { get; set; }
        [DataMember]
        [Column]
        public override string Creator
        {
            get
            {
                return base.Creator;
            }
            set
            {
                base.Creator = value;
            }
        }
        [DataMember]
        [Column]
        public override DateTime? CreateTime
        {
            get
            {
                return base.CreateTime;
            }
            set
            {
                base.CreateTime = value;
            }
        }
        [DataMember]
        [Column]
        public override string Modifier
        {
            get
            {
                return base.Modifier;
            }
            set
            {
                base.Modifier = value;
            }
        }
        [DataMember]
        [Column]
        public override DateTime? ModifyTime
        {
            get
            {
                return base.ModifyTime;
            }
            set
            {
                base.ModifyTime = value;
            }
        }
        /// <summary>
        /// Ignore keeps this list out of the CG_EnterStore table mapping, while DataMember still
        /// serializes it with the header. The list is null until something assigns it.
        /// </summary>
        [DataMember]
        [Ignore]
        public List<CG_EnterStoreDetail> Details { get; set; }
        /// <summary>
        /// Two receipts are equal only when both carry OrgID and EnterStoreID and both keys match.
        /// An unsaved receipt with a null key equals only itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            // This check comes first, so a receipt whose keys are still null compares equal to
            // itself.
            if (ReferenceEquals(this, obj))
                return true;
            var other = obj as CG_EnterStore;
            // A null key on either side gives false here, so two new receipts never merge, even
            // when both are blank.
            if (other == null || OrgID == null || other.OrgID == null || EnterStoreID == null || other.EnterStoreID == null)
                return false;
            // Comparing two long? values with != is true when exactly one side is null. The
            // earlier check has already excluded nulls, so only the numbers decide here.
            if (OrgID != other.OrgID || EnterStoreID != other.EnterStoreID)
                return false;
            return true;
        }
        /// <summary>
        /// The hash comes from the key used by Equals, so receipts that are equal hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // Nullable.GetHashCode returns 0 for null, so an unsaved receipt still hashes. For
                // example, OrgID 1 and EnterStoreID 2 give 1*31+2 = 33. The unchecked block lets
                // the multiply wrap instead of throwing when checked arithmetic is on.
                return OrgID.GetHashCode() * 31 + EnterStoreID.GetHashCode();
            }
        }
    }
    /// <summary>
    /// Each line row is keyed by OrgID, EnterStoreID and ID. The first two repeat the header's key,
    /// which ties the line to its receipt.
    /// </summary>
    [DataContract]
    [Serializable]
    [TableName("CG_EnterStoreDetail")]
    public class CG_EnterStoreDetail : BillProdDetail
    {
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
        /// <summary>
        /// This is the inherited BillID under the name used by the header, so a detail's
        /// EnterStoreID must equal its header's EnterStoreID to belong to it.
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public long? EnterStoreID
        {
            get
            {
                return this.BillID;
            }
            set
            {
                this.BillID = value;
            }
        }
        /// <summary>
        /// ID tells apart the lines within one receipt. It has to be unique only together with
        /// OrgID and EnterStoreID.
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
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
        [DataMember]
        [Column]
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
        [DataMember]
        [Column]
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
        [DataMember]
        [Column]
        public override decimal? Price
        {
            get
            {
                return base.Price;
            }
            set
            {
                base.Price = value;
            }
        }
        [DataMember]
        [Column]
        public override decimal? Discount
        {
            get
            {
                return base.Discount;
            }
            set
            {
                base.Discount = value;
            }
        }
        [DataMember]
        [Column]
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
        [DataMember]
        [Column]
        public override decimal? Amount
        {
            get
            {
                return base.Amount;
            }
            set
            {
                base.Amount = value;
            }
        }
        [DataMember]
        [Column]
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
        /// <summary>
        /// These audit columns have their own storage in this class rather than forwarding to
        /// BillProdDetail as the other columns do.
        /// </summary>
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
        /// This is a display view of Quantity and is not mapped. The getter rounds, but the setter
        /// stores the value as given, so the full precision stays in Quantity.
        /// </summary>
        [Ignore]
        public decimal? QuantityFormat
        {
            get
            {
                if (Quantity == null)
                    return Quantity;
                // Math.Round on a decimal uses banker's rounding by default. For example, with
                // QuantityPricision 2, 2.345 becomes 2.34 and 2.355 becomes 2.36. The digit count
                // has to fall between 0 and 28, or Math.Round throws.
                return Math.Round(Quantity.Value,(int)QuantityPricision);
            }
            set
            {
                Quantity = value;
            }
        }
        /// <summary>
        /// This works like QuantityFormat, but the number of digits comes from PricePricision, and
        /// the setter writes straight into Price.
        /// </summary>
        [Ignore]
        public decimal? PriceFormat
        {
            get
            {
                if (Price == null)
                    return Price;

                return Math.Round(Price.Value, (int)PricePricision);
            }
            set
            {
                Price = value;
            }
        }
        /// <summary>
        /// The digits are fixed at 2 rather than taken from a precision setting. For example, 0.125
        /// reads as 0.12 under the default even rounding.
        /// </summary>
        [Ignore]
        public decimal? DiscountFormat
        {
            get
            {
                if (Discount == null)
                    return Discount;
                return Math.Round(Discount.Value, 2);
            }
            set
            {
                Discount = value;
            }
        }
        /// <summary>
        /// This rounds Cess to 2 digits on read and stores unrounded values on write.
        /// </summary>
        [Ignore]
        public decimal? CessFormat
        {
            get
            {
                if (Cess == null)
                    return Cess;
                return Math.Round(Cess.Value, 2);
            }
            set
            {
                Cess = value;
            }
        }
        /// <summary>
        /// This needs all three keys on both sides. Unlike the header, it has no same-instance
        /// check, so any null key returns false even when obj is this object.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as CG_EnterStoreDetail;
            if (other == null || OrgID == null || other.OrgID == null || EnterStoreID == null || other.EnterStoreID == null||ID==null||other.ID==null)
                return false;
            if (OrgID != other.OrgID || EnterStoreID != other.EnterStoreID||ID!=other.ID)
                return false;
            return true;
        }
        /// <summary>
        /// The hash comes from the three key fields that Equals uses.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // This combines the three keys in the same order Equals compares them. A null key
                // adds 0. For example, keys 1, 2 and 3 give (1*31+2)*31+3 = 1026.
                return (OrgID.GetHashCode() * 31 + EnterStoreID.GetHashCode()) * 31 + ID.GetHashCode();
            }
        }
    }
}
