#region

using PetaPoco.Addition;
using System;
using System.Runtime.Serialization;

#endregion

namespace AlriVik.Model
{
    /// <summary>
    /// Represents a ZK_BankAccount record
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("ZK_BankAccount")]
    public class ZK_BankAccount : BillInfo
    {
        /// <summary>
        /// Gets or sets the OrgID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID
        {
            // The override only attaches the primary-key and contract attributes. The value stays
            // in the base.
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        /// <summary>
        /// Gets or sets the AccountID
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override string AccountID { get; set; }

        /// <summary>
        /// Gets or sets the Amount
        /// </summary>
        [DataMember]
        [Column]
        public override decimal? Amount
        {
            // The balance is kept as a nullable decimal with no rounding applied in this class.
            get { return base.Amount; }
            set { base.Amount = value; }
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
        [DataMember]
        [Column]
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
            // A bank account is identified by OrgID and AccountID.
            var other = obj as ZK_BankAccount;
            // An empty AccountID is treated like null here, so such records are never equal, even
            // to themselves.
            if (other != null && OrgID != null && other.OrgID != null && !string.IsNullOrEmpty(AccountID) && !string.IsNullOrEmpty(other.AccountID))
            {
                if (OrgID == other.OrgID && AccountID == other.AccountID)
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
            // The hash is built from the OrgID/AccountID pair that Equals compares.
            unchecked
            {
                return (OrgID.GetHashCode() * 397) ^ (AccountID ?? string.Empty).GetHashCode();
            }
        }
    }
}
