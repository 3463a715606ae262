#region

using PetaPoco.Addition;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

#endregion

namespace AlriVik.Model
{
    /// <summary>
    /// Represents a ZK_InOutCome record
    /// </summary>
    [Serializable]
    [TableName("ZK_InOutCome")]
    [DataContract]
    public class ZK_InOutCome : BillInfo
    {
        /// <summary>
        /// Gets or sets the OrgID
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID
        {
            // The override only carries the key and contract attributes. The value is kept in the
            // base.
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        /// <summary>
        /// Gets or sets the InOutID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public long? InOutID
        {
            // InOutID has no storage of its own and reads and writes base.BillID. Code that uses
            // BillID sees the same number.
            get { return base.BillID; }
            set { base.BillID = value; }
        }

        /// <summary>
        /// Gets or sets the BizType
        /// </summary>
        [DataMember]
        [Column]
        public override int? BizType
        {
            // BizType is an ordinary column here, not part of the key. The key is only OrgID plus
            // InOutID.
            get { return base.BizType; }
            set { base.BizType = value; }
        }

        /// <summary>
        /// Gets or sets the BillCode
        /// </summary>
        [Column]
        [DataMember]
        public override string BillCode
        {
            get { return base.BillCode; }
            set { base.BillCode = value; }
        }

        /// <summary>
        /// Gets or sets the PaymentType
        /// </summary>
        [DataMember]
        [Column]
        public override string PaymentType
        {
            // PaymentType is a string, and AccountID names the bank account involved. Both pass
            // through to the base.
            get { return base.PaymentType; }
            set { base.PaymentType = value; }
        }


        /// <summary>
        /// Gets or sets the AccountID
        /// </summary>
        [DataMember]
        [Column]
        public override string AccountID
        {
            get { return base.AccountID; }
            set { base.AccountID = value; }
        }

        /// <summary>
        /// Gets or sets the ClientID
        /// </summary>
        [DataMember]
        [Column]
        public override string ClientID
        {
            get { return base.ClientID; }
            set { base.ClientID = value; }
        }

        /// <summary>
        /// Gets or sets the Amount
        /// </summary>
        [Column]
        [DataMember]
        public override decimal? Amount
        {
            // Amount passes straight through to the base, so no rounding is applied in this class.
            get { return base.Amount; }
            set { base.Amount = value; }
        }
        
        /// <summary>
        /// Gets or sets the Memo
        /// </summary>
        [DataMember]
        [Column]
        public override string Memo
        {
            get { return base.Memo; }
            set { base.Memo = value; }
        }
        
        /// <summary>
        /// Gets or sets the BillDate
        /// </summary>
        [DataMember]
        [Column]
        public override DateTime? BillDate
        {
            get { return base.BillDate; }
            set { base.BillDate = value; }
        }

        /// <summary>
        /// Gets or sets the BillMaker
        /// </summary>
        [DataMember]
        [Column]
        public override string BillMaker
        {
            get { return base.BillMaker; }
            set { base.BillMaker = value; }
        }
        
        /// <summary>
        /// Gets or sets the Handler
        /// </summary>
        [DataMember]
        [Column]
        public override string Handler
        {
            get { return base.Handler; }
            set { base.Handler = value; }
        }

        /// <summary>
        /// Gets or sets the Auditor
        /// </summary>
        [DataMember]
        [Column]
        public override string Auditor
        {
            // This and the following overrides only attach Column and DataMember to base members.
            // Each one stores its value in the base.
            get { return base.Auditor; }
            set { base.Auditor = value; }
        }

        /// <summary>
        /// Gets or sets the Status
        /// </summary>
        [Column]
        [DataMember]
        public override int? Status
        {
            // Status and Disabled are stored as given. How they are interpreted is decided outside
            // this class.
            get { return base.Status; }
            set { base.Status = value; }
        }

        /// <summary>
        /// Gets or sets the Disabled
        /// </summary>
        [DataMember]
        [Column]
        public override bool? Disabled
        {
            get { return base.Disabled; }
            set { base.Disabled = value; }
        }

        /// <summary>
        /// Gets or sets the Creator
        /// </summary>
        [DataMember]
        [Column]
        public override string Creator
        {
            get { return base.Creator; }
            set { base.Creator = value; }
        }

        /// <summary>
        /// Gets or sets the CreateTime
        /// </summary>
        [Column]
        [DataMember]
        public override DateTime? CreateTime
        {
            get { return base.CreateTime; }
            set { base.CreateTime = value; }
        }

        /// <summary>
        /// Gets or sets the Modifier
        /// </summary>
        [DataMember]
        [Column]
        public override string Modifier
        {
            get { return base.Modifier; }
            set { base.Modifier = value; }
        }

        /// <summary>
        /// Gets or sets the ModifyTime
        /// </summary>
        [DataMember]
        [Column]
        public override DateTime? ModifyTime
        {
            // Modifier and ModifyTime are plain columns. This class never fills them itself.
            get { return base.ModifyTime; }
            set { base.ModifyTime = value; }
        }

        /// <summary>
        /// The details of this record.
        /// </summary>
        [DataMember]
        [Ignore]
        public List<ZK_InOutComeDetail> Details { get; set; }

        /// <summary>
        /// 重写equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(Object obj)
        {
            // A bill is identified by OrgID and InOutID. The details and amounts are not compared.
            var other = obj as ZK_InOutCome;
            // If either key is null on either side, the result is false, so a bill without its ids
            // is not equal even to itself.
            if (other != null && OrgID != null && other.OrgID != null && InOutID != null && other.InOutID != null)
            {
                // Two instances loaded separately with the same keys count as equal even if their
                // other fields differ.
                if (OrgID == other.OrgID && InOutID == other.InOutID)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 重写gethashcode
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // This uses the same OrgID/InOutID pair that Equals compares.
            return (OrgID.GetHashCode() * 397) ^ InOutID.GetHashCode();
        }
    }
}
