#region

using PetaPoco.Addition;
using System;
using System.Runtime.Serialization;

#endregion

namespace AlriVik.Model
{
    /// <summary>
    /// Represents a ZK_BankAccountChanges record
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("ZK_BankAccountChanges")]
    public class ZK_BankAccountChanges : BillInfo
    {
        /// <summary>
        /// Gets or sets the OrgID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID
        {
            // Here OrgID, BillID and BizType form the key. BizType is part of the key, so one bill
            // can have one row for each business type.
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        /// <summary>
        /// Gets or sets the BillID
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? BillID
        {
            // BillID is overridden only to mark it as a key column. The value is still the base
            // BillID.
            get { return base.BillID; }
            set { base.BillID = value; }
        }

        /// <summary>
        /// Gets or sets the BizType
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override int? BizType
        {
            get { return base.BizType; }
            set { base.BizType = value; }
        }

        /// <summary>
        /// Gets or sets the ClientID
        /// </summary>
        [Column]
        [DataMember]
        public override string ClientID
        {
            // ClientID and AccountID are plain columns here, not key fields. They pass through to
            // the base values.
            get { return base.ClientID; }
            set { base.ClientID = value; }
        }

        /// <summary>
        /// Gets or sets the AccountID
        /// </summary>
        [Column]
        [DataMember]
        public override string AccountID
        {
            get { return base.AccountID; }
            set { base.AccountID = value; }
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
        /// Gets or sets the Amount
        /// </summary>
        [DataMember]
        [Column]
        public override decimal? Amount
        {
            // The sign and meaning of Amount are set by whoever writes the change. This class
            // applies no rounding or checks.
            get { return base.Amount; }
            set { base.Amount = value; }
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
        /// Gets or sets the Modifier
        /// </summary>
        [Column]
        [DataMember]
        public override string Modifier
        {
            get { return base.Modifier; }
            set { base.Modifier = value; }
        }

        /// <summary>
        /// Gets or sets the ModifyTime
        /// </summary>
        [Column]
        [DataMember]
        public override DateTime? ModifyTime
        {
            get { return base.ModifyTime; }
            set { base.ModifyTime = value; }
        }

        /// <summary>
        /// 重写equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(Object obj)
        {
            // Equality uses the same three key fields as the table: OrgID, BillID and BizType.
            var other = obj as ZK_BankAccountChanges;
            // If any key is null on either side, the result is false, so unsaved changes never
            // compare equal.
            if (other != null && OrgID != null && other.OrgID != null && BillID != null && other.BillID != null && BizType != null && other.BizType != null)
            {
                if (OrgID == other.OrgID && BillID == other.BillID && BizType == other.BizType)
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
            // This uses the same key fields that Equals compares.
            unchecked
            {
                int hash = OrgID.GetHashCode();
                hash = (hash * 397) ^ BillID.GetHashCode();
                hash = (hash * 397) ^ BizType.GetHashCode();
                return hash;
            }
        }
    }
}
