/*
 * Describes the header of a product rebate bill and its persisted columns. It extends BillInfo,
 * and almost every property re-declares an inherited member only to attach the Column and
 * DataMember attributes, reading and writing straight through to the base value. Two properties
 * rename inherited ones: RetProfitID stores into BillID and ProfitAmount into Amount. The key is
 * OrgID plus RetProfitID, and the line items travel in Details, which is serialized with the
 * header but not mapped to a column.
 */
using PetaPoco.Addition;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace AlriVik.Model
{
    /// <summary>
    /// 产品回扣单
    /// </summary>
    [PetaPoco.Addition.TableName("BIZ_ReturnProfit")]
    [Serializable]
    [DataContract]
    public class BIZ_ReturnProfit : BillInfo
    {
        /// <summary>
        /// OrgID is one half of the composite key; it is re-declared to carry the primary key flag
        /// while its value stays in the base class.
        /// </summary>
        [PetaPoco.Addition.Column(IsPrimaryKey = true)]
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
        /// RetProfitID is the bill identifier under this table's column name; it is kept in the
        /// inherited BillID, so setting either one changes the same value.
        /// </summary>
        [PetaPoco.Addition.Column(IsPrimaryKey = true)]
        [DataMember]
        public long? RetProfitID
        {
            get
            {
                return BillID;
            }
            set
            {
                BillID = value;
            }
        }
        /// <summary>
        /// The overrides from here on add no logic; they exist so that these inherited members are
        /// picked up as mapped columns and data-contract members of this table.
        /// </summary>
        [DataMember]
        [PetaPoco.Addition.Column]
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
        [PetaPoco.Addition.Column]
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
        [DataMember]
        [PetaPoco.Addition.Column]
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
        [PetaPoco.Addition.Column]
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
        /// <summary>
        /// ProfitAmount is the rebate total and is stored in the inherited Amount, so any reader of
        /// Amount on this object gets the same number.
        /// </summary>
        [DataMember]
        [PetaPoco.Addition.Column]
        public decimal? ProfitAmount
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
        [PetaPoco.Addition.Column]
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
        [DataMember]
        [PetaPoco.Addition.Column]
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
        [PetaPoco.Addition.Column]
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
        [PetaPoco.Addition.Column]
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
        /// BillDate, BillMaker, Auditor and Handler are passed through unchanged to BillInfo; this
        /// class does not set or validate them.
        /// </summary>
        [DataMember]
        [PetaPoco.Addition.Column]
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
        [PetaPoco.Addition.Column]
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
        [PetaPoco.Addition.Column]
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
        [PetaPoco.Addition.Column]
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
        /// <summary>
        /// Status and Disabled are mapped as plain nullable values; this class places no limit on
        /// which numbers Status may hold.
        /// </summary>
        [DataMember]
        [PetaPoco.Addition.Column]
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
        [PetaPoco.Addition.Column]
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
        /// <summary>
        /// The audit fields Creator, CreateTime, Modifier and ModifyTime are inherited here, unlike
        /// in the two detail classes, which declare them on the class itself.
        /// </summary>
        [DataMember]
        [PetaPoco.Addition.Column]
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
        [PetaPoco.Addition.Column]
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
        [PetaPoco.Addition.Column]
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
        [PetaPoco.Addition.Column]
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
        /// 明细信息
        /// </summary>
        [DataMember]
        [PetaPoco.Addition.Ignore]
        public List<BIZ_ReturnProfitDetail> Details { get; set; }
        /// <summary>
        /// Equality requires OrgID and RetProfitID to be non-null and equal on both objects;
        /// Details and every other field are ignored. Two bills with OrgID 3 and RetProfitID 10 are
        /// equal even if their codes or amounts differ, and a bill with a null RetProfitID equals
        /// nothing, not even itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            BIZ_ReturnProfit o = obj as BIZ_ReturnProfit;
            if (o != null && OrgID != null && o.OrgID != null && RetProfitID != null && o.RetProfitID != null && OrgID == o.OrgID && RetProfitID == o.RetProfitID)
                return true;
            return false;
        }
        /// <summary>
        /// The hash code is taken from the base class, not computed from OrgID and RetProfitID.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
