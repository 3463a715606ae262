/*
 * Maps one price-adjustment bill to the BIZ_AdjustPrice table through PetaPoco attributes and
 * exposes it as a WCF data contract. Nearly every property overrides a BillInfo member and
 * forwards straight to the base. The value therefore lives in the base class, and this type only
 * re-declares it with Column and DataMember so the mapper and serializer pick it up. AdjAmount is
 * the one column stored here. OrgID and AdjPriceID form the composite key that Equals compares,
 * and the Details list carries the line items alongside the header without being a column.
 */
using System;
using System.Collections.Generic;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// Serializable allows binary serialization, while DataContract limits WCF serialization to
    /// members marked DataMember.
    /// </summary>
    [Serializable]
    [TableName("BIZ_AdjustPrice")]
    [DataContract]
    public class BIZ_AdjustPrice : BillInfo     
    {
        /// <summary>
        /// First half of the composite key; both accessors go through BillInfo.OrgID, so the base
        /// and this property always hold the same value.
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

        /// <summary>
        /// Second key half with no storage of its own: it renames BillInfo.BillID, so setting
        /// AdjPriceID changes BillID and the other way round.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? AdjPriceID
        { 
            get
            {
                return base.BillID;
            }
            set
            {
                base.BillID = value;
            }
        }

        [Column]
        [DataMember]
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

        [Column]
        [DataMember]
        public override string ClientID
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

        [Column]
        [DataMember]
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

        [Column]
        [DataMember]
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

        /// <summary>
        /// Auto-property with its own backing field, unlike the forwarding columns around it;
        /// nothing in this class derives it from the detail rows.
        /// </summary>
        [Column]
        [DataMember]
        public decimal? AdjAmount { get; set; }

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

        [Column]
        [DataMember]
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

        [Column]
        [DataMember]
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

        [Column]
        [DataMember]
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
        /// Ignore keeps the list out of PetaPoco selects, inserts and updates, so the rows must be
        /// loaded and saved on their own, yet DataMember still sends them over the wire with the
        /// header. It stays null until something assigns it.
        /// </summary>
        [DataMember]
        [Ignore]
        public List<BIZ_AdjustPriceDetail> Details { get; set; }

        /// <summary>
        /// Collections such as List&lt;T&gt;.Contains and Remove will match bills through this key
        /// comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            BIZ_AdjustPrice pre = obj as BIZ_AdjustPrice;

            // Both sides must be BIZ_AdjustPrice with OrgID and AdjPriceID set. If any of the four
            // is null the result is false, even when an instance is compared with itself, so two
            // new bills with AdjPriceID null are never equal.
            if (pre != null && OrgID.HasValue && pre.OrgID.HasValue && AdjPriceID.HasValue && pre.AdjPriceID.HasValue)
            {
                // With all keys present, both pairs must match: OrgID 1 with AdjPriceID 7 equals
                // 1/7 but not 1/8 or 2/7.
                if (OrgID != pre.OrgID
                      || AdjPriceID != pre.AdjPriceID)
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// The hash comes from the base implementation; OrgID and AdjPriceID are not read here.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

    }
}
