/*
 * Maps one row of the ZK_Account table, keyed by OrgID, ClientID and AccountType, holding Amount
 * and Payable along with the last modifier and modify time. Amount, ClientID and the modifier
 * fields forward to BillInfo members.
 */
using System;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 账户
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("ZK_Account")]
    public class ZK_Account : BillInfo
    {
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID { get { return base.OrgID; } set { base.OrgID = value; } }

        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override string ClientID { get { return base.ClientID; } set { base.ClientID = value; } }

        [Column(IsPrimaryKey = true)]
        [DataMember]
        public short? AccountType { get; set; }

        [Column]
        [DataMember]
        public override decimal? Amount { get { return base.Amount; } set { base.Amount = value; } }

        [Column]
        [DataMember]
        public decimal? Payable { get; set; }

        [Column]
        [DataMember]
        public override string Modifier { get { return base.Modifier; } set { base.Modifier = value; } }

        [Column]
        [DataMember]
        public override DateTime? ModifyTime { get { return base.ModifyTime; } set { base.ModifyTime = value; } }

        /// <summary>
        /// Accounts match only when all three key parts are set and equal. An empty ClientID counts
        /// as unset, and ClientID is compared as an ordinal, case-sensitive string, so "A1" and
        /// "a1" differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            var entity = obj as ZK_Account;
            if (entity == null || !entity.OrgID.HasValue || !OrgID.HasValue || string.IsNullOrEmpty(entity.ClientID) || string.IsNullOrEmpty(ClientID) || !entity.AccountType.HasValue || !AccountType.HasValue) { return false; }
            if (OrgID != entity.OrgID || ClientID != entity.ClientID || AccountType != entity.AccountType) { return false; }
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
