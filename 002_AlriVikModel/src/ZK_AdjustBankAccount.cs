/*
 * Bank account adjustment bill mapped to the ZK_AdjustBankAccount table on top of BillInfo's
 * storage. It overrides the inherited properties it persists only to attach Column attributes,
 * with OrgID and AdjBankID as the composite primary key. Every override reads and writes the base
 * value, so BillInfo's split helpers and Clone see the same data. Detail lines travel in Details,
 * which is serialized but not mapped. Equality and hashing key on OrgID and AdjBankID.
 */
using System;
using System.Collections.Generic;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    [Serializable]
    [TableName("ZK_AdjustBankAccount")]
    [DataContract]
    public class ZK_AdjustBankAccount:BillInfo
    {
        [DataMember]
        [Column(IsPrimaryKey=true)]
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
        /// Alias for the inherited BillID rather than a field of its own, so setting AdjBankID also
        /// sets BillID, and the base key logic sees the same value.
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey=true)]
        public long? AdjBankID { get { return BillID; } set { BillID = value; } }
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
        /// <summary>
        /// Stored in the inherited PaidAmount, not in BillInfo's own Amount value, so on this type
        /// setting Amount to 100 makes both Amount and PaidAmount read 100.
        /// </summary>
        [DataMember]
        [Column]
        public override decimal? Amount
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
        [Column]
        [DataMember]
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
        [Column]
        [DataMember]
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
        [Column]
        [DataMember]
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
        /// Serialized with the bill but carries no column. The inherited Clone copies only the list
        /// reference, so a clone shares its detail list with the source.
        /// </summary>
        [DataMember]
        [Ignore]
        public List<ZK_AdjustAccountDetail> Details { get; set; }
        /// <summary>
        /// Same key rule as BillInfo.Equals, applied to AdjBankID. An object that is not a
        /// ZK_AdjustBankAccount gives false here, and so does a missing key on either side.
        /// </summary>
        public override bool Equals(object obj)
        {
            var model = obj as ZK_AdjustBankAccount;

            if (model == null)
            {
                return false;
            }
            if (!this.OrgID.HasValue || !model.OrgID.HasValue || !this.AdjBankID.HasValue || !model.AdjBankID.HasValue)
            {
                return false;
            }
            return this.OrgID == model.OrgID && this.AdjBankID == model.AdjBankID;
        }
        /// <summary>
        /// Hash built from OrgID and AdjBankID, so equal bills hash alike in hashed collections.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the multiplication wrap instead of throwing under checked arithmetic.
            // A null key hashes to 0 through Nullable, so missing keys still yield a value. For
            // example, OrgID 1 with AdjBankID 2 gives 397 ^ 2 = 399.
            unchecked
            {
                return (this.OrgID.GetHashCode() * 397) ^ this.AdjBankID.GetHashCode();
            }
        }

      
    }
}
