/*
 * Common bill header for the bill models. Its stored properties are virtual and marked Ignore, so
 * each concrete bill maps only the ones it overrides with a column attribute. ResultColumn
 * properties carry joined display values such as client and warehouse names. Auditor, BillMaker
 * and Handler each pack an ID and a name joined by a comma, and read-only properties split them
 * back out. Equality and hashing key on OrgID plus BillID, and Clone copies the runtime type, then
 * rebuilds selected strings through their virtual setters.
 */
using System;
using PetaPoco.Addition;
using System.Runtime.Serialization;
using System.Linq;
namespace AlriVik.Model
{
    [Serializable]
    [DataContract]
    public class BillInfo : BaseModel,ICloneable
    {
        /// <summary>
        /// Process-wide default of 2 decimal places for quantities; because it is static, a change
        /// through the property reaches every instance and every caller at once.
        /// </summary>
        static short _QuantityPricision=2;
        [Ignore]
        public static short QuantityPricision {
            get { return _QuantityPricision; }
            set { _QuantityPricision = value; }
        }
        /// <summary>
        /// Same process-wide rule for prices; ZK_PaymentBillDetail rounds with a fixed 2 rather
        /// than reading either of these settings.
        /// </summary>
        static short _PricePricision=2;
        [Ignore]
        public static short PricePricision {
            get { return _PricePricision; }
            set { _PricePricision = value; }
        }

        [Ignore]
        [DataMember]
        public virtual long? BillID { get; set; }

        [Ignore]
        [DataMember]
        public virtual string BillCode { get; set; }

        [DataMember]
        [Ignore]
        public virtual DateTime? BillDate { get; set; }

        [Ignore]
        [DataMember]
        public virtual int? BizType { get; set; }

        /// <summary>
        /// Has no DataMember, so unlike its neighbours it is not carried when the object goes
        /// through the data contract serializer.
        /// </summary>
        [Ignore]
        public virtual short? OtherStorageInOut { get; set; }
        
        [Ignore]
        [DataMember]
        public virtual string WHID { get; set; }

        /// <summary>
        /// ResultColumn, in PetaPoco's convention, is filled from query results such as a join but
        /// is not written on insert or update.
        /// </summary>
        [DataMember]
        [ResultColumn]
        public virtual string WHName { get; set; }

        [DataMember]
        [Ignore]
        public virtual decimal? Quantity { get; set; }

        [DataMember]
        [Ignore]
        public virtual string ClientID { get; set; }

        [DataMember]
        [ResultColumn]
        public virtual string ClientName { get; set; }

        [DataMember]
        [ResultColumn]
        public virtual string Telephone { get; set; }

        [DataMember]
        [ResultColumn]
        public virtual string MobilePhone { get; set; }

        [DataMember]
        [ResultColumn]
        public virtual string LinkMan { get; set; }

        [DataMember]
        [ResultColumn]
        public virtual string Address { get; set; }

        [Ignore]
        [DataMember]
        public virtual string SupplyID { get; set; }

        [DataMember]
        [ResultColumn]
        public virtual string SupplyName { get; set; }

        [DataMember]
        [Ignore]
        public virtual decimal? Points { get; set; }

        [Ignore]
        [DataMember]
        public virtual string AccountID { get; set; }

        [DataMember]
        [ResultColumn]
        public virtual string AccountName { get; set; }

        [DataMember]
        [ResultColumn]
        public virtual string BankName { get; set; }

        [Ignore]
        [DataMember]
        public virtual decimal? Amount { get; set; }

        [Ignore]
        [DataMember]
        public virtual decimal? PaidAmount { get; set; }

        [Ignore]
        [DataMember]
        public virtual string PaymentType { get; set; }

        [Ignore]
        [DataMember]
        public virtual int? PaymentPeriod { get; set; }

        [Ignore]
        [DataMember]
        public virtual string InvoiceType { get; set; }

        [Ignore]
        [DataMember]
        public virtual string Auditor { get; set; }
        /// <summary>
        /// Auditor holds an ID and a name joined by a comma, so "12,admin" gives "12". A value with
        /// no comma comes back whole as the ID, and a null or empty Auditor is returned unchanged,
        /// so callers can get null here.
        /// </summary>
        [Ignore]
        public virtual string AuditorID
        {
            get
            {
                if (string.IsNullOrEmpty(Auditor))
                {
                    return Auditor;
                }
                var vv = Auditor.Split(',');
                if (vv.Length < 1)
                {
                    return string.Empty;
                }
                return vv[0];
            }
        }
        /// <summary>
        /// Second comma-separated part of Auditor: "12,admin" gives "admin", "12" alone gives an
        /// empty string, and anything after a second comma is dropped. A null or empty Auditor
        /// passes through unchanged.
        /// </summary>
        [Ignore]
        public virtual string AuditorName
        {
            get
            {
                if (string.IsNullOrEmpty(Auditor))
                {
                    return Auditor;
                }
                var vv = Auditor.Split(',');
                if (vv.Length < 2)
                {
                    return string.Empty;
                }
                return vv[1];
            }
        }

        [Ignore]
        [DataMember]
        public virtual string BillMaker { get; set; }
         /// <summary>
         /// Same split as AuditorID, applied to BillMaker. These derived properties have no
         /// DataMember, so they are recomputed from the packed string after deserialization rather
         /// than transmitted.
         /// </summary>
         [Ignore]
        public virtual string BillMakerID
        {
            get
            {
                if (string.IsNullOrEmpty(BillMaker))
                {
                    return BillMaker;
                }
                var vv = BillMaker.Split(',');
                if (vv.Length < 1)
                {
                    return string.Empty;
                }
                return vv[0];
            }
        }
        /// <summary>
        /// Name half of BillMaker, with the same empty-string and pass-through rules as
        /// AuditorName.
        /// </summary>
        [Ignore]
        public virtual string BillMakerName
        {
            get
            {
                if (string.IsNullOrEmpty(BillMaker))
                {
                    return BillMaker;
                }
                var vv = BillMaker.Split(',');
                if (vv.Length < 2)
                {
                    return string.Empty;
                }
                return vv[1];
            }
        }

        [Ignore]
        [DataMember]
        public virtual string Handler { get; set; }
        /// <summary>
        /// ID half of Handler, split the same way as AuditorID.
        /// </summary>
        [Ignore]
        public virtual string HandlerID
        {
            get
            {
                if (string.IsNullOrEmpty(Handler))
                {
                    return Handler;
                }
                var vv = Handler.Split(',');
                if (vv.Length < 1)
                {
                    return string.Empty;
                }
                return vv[0];
            }
        }
        /// <summary>
        /// Name half of Handler, split the same way as AuditorName.
        /// </summary>
        [Ignore]
        public virtual string HandlerName
        {
            get
            {
                if (string.IsNullOrEmpty(Handler))
                {
                    return Handler;
                }
                var vv = Handler.Split(',');
                if (vv.Length < 2)
                {
                    return string.Empty;
                }
                return vv[1];
            }
        }

        [Ignore]
        [DataMember]
        public virtual string Memo { get; set; }

        [DataMember]
        [Ignore]
        public virtual int? Status { get; set; }

        [Ignore]
        [DataMember]
        public virtual bool? Disabled { get; set; }

        [DataMember]
        [Ignore]
        public virtual string Creator { get; set; }

        [Ignore]
        [DataMember]
        public virtual DateTime? CreateTime { get; set; }

        [Ignore]
        [DataMember]
        public virtual string Modifier { get; set; }

        [Ignore]
        [DataMember]
        public virtual DateTime? ModifyTime { get; set; }

        /// <summary>
        /// Two bills are equal only when both carry OrgID and BillID and both pairs match. With
        /// either key missing the result is false, even when an object is compared with itself,
        /// because there is no reference check first.
        /// </summary>
        public override bool Equals(object obj)
        {
            var bill=obj as BillInfo;
            if (bill == null)
            {
                return false;
            }
            if (!OrgID.HasValue || !bill.OrgID.HasValue || !BillID.HasValue || !bill.BillID.HasValue)
            {
                return false;
            }
            return OrgID == bill.OrgID && BillID == bill.BillID;
        }
        /// <summary>
        /// Hash comes from OrgID and BillID when both are present, matching Equals; otherwise from
        /// object identity.
        /// </summary>
        public override int GetHashCode()
        {
            if (OrgID.HasValue && BillID.HasValue)
            {
                // XOR of the two key hashes. For small non-negative longs the hash is the value
                // itself, so OrgID 3 with BillID 5 gives 6, the same as OrgID 5 with BillID 3.
                return OrgID.Value.GetHashCode() ^ BillID.Value.GetHashCode();
            }
            return base.GetHashCode();
        }

        /// <summary>
        /// MemberwiseClone keeps the runtime type, so cloning a subclass yields that subclass.
        /// Nullable numbers and dates are copied by value, while reference members such as lists
        /// stay shared with the source.
        /// </summary>
        public object Clone()
        {
            var bill = this.MemberwiseClone() as BillInfo;
            // Each non-empty string listed below is rebuilt as a new instance from its characters
            // and assigned through the property, so a subclass override of that setter runs on the
            // clone. Strings not listed, such as Telephone, InvoiceType or Creator, keep the
            // reference copied above, which holds the same text because strings are immutable.
            if (!string.IsNullOrEmpty(this.AccountID))
            {
                bill.AccountID = new string(this.AccountID.ToArray());
            }
            if (!string.IsNullOrEmpty(this.AccountName))
            {
                bill.AccountName = new string(this.AccountName.ToArray());
            }
            if (!string.IsNullOrEmpty(this.Auditor))
            {
                bill.Auditor = new string(this.Auditor.ToArray());
            }
            if (!string.IsNullOrEmpty(this.BillCode))
            {
                bill.BillCode = new string(this.BillCode.ToArray());
            }
            if (!string.IsNullOrEmpty(this.BillMaker))
            {
                bill.BillMaker = new string(this.BillMaker.ToArray());
            }
            if (!string.IsNullOrEmpty(this.ClientID))
            {
                bill.ClientID = new string(this.ClientID.ToArray());
            }
            if (!string.IsNullOrEmpty(this.ClientName))
            {
                bill.ClientName = new string(this.ClientName.ToArray());
            }
            if (!string.IsNullOrEmpty(this.Handler))
            {
                bill.Handler = new string(this.Handler.ToArray());
            }
            if (!string.IsNullOrEmpty(this.Memo))
            {
                bill.Memo = new string(this.Memo.ToArray());
            }
            if (!string.IsNullOrEmpty(this.Modifier))
            {
                bill.Modifier = new string(this.Modifier.ToArray());
            }
            if (!string.IsNullOrEmpty(this.PaymentType))
            {
                bill.PaymentType = new string(this.PaymentType.ToArray());
            }
            if (!string.IsNullOrEmpty(this.SupplyID))
            {
                bill.SupplyID = new string(this.SupplyID.ToArray());
            }
            if (!string.IsNullOrEmpty(this.SupplyName))
            {
                bill.SupplyName = new string(this.SupplyName.ToArray());
            }
            if (!string.IsNullOrEmpty(this.User))
            {
                bill.User = new string(this.User.ToArray());
            }
            if (!string.IsNullOrEmpty(this.WHID))
            {
                bill.WHID = new string(this.WHID.ToArray());
            }
            if (!string.IsNullOrEmpty(this.WHName))
            {
                bill.WHName = new string(this.WHName.ToArray());
            }
            return bill;
        }
    }
}
