/*
 * Maps a row of HR_CommissionBalance, a commission balance bill for a Month value with an amount
 * and a list of detail lines. It builds on BillInfo. The shared bill fields are overridden only to
 * attach column and data-member attributes, and they read and write the base properties. Identity
 * is OrgID plus BalanceID.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model
{
    [DataContract]
    [Serializable]
    [TableName("HR_CommissionBalance")]
    public class HR_CommissionBalance : BillInfo
    {
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID { get => base.OrgID; set => base.OrgID = value; }

        /// <summary>
        /// BalanceID has no storage of its own: it is BillInfo's BillID under another name. Setting
        /// either one changes both, so the key and BillID cannot diverge.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? BalanceID { get => base.BillID; set => base.BillID = value; }

        [Column]
        [DataMember]
        public string Month { get; set; }

        [Column]
        [DataMember]
        public decimal? CommissionAmount { get; set; }

        [DataMember]
        [Column]
        public override DateTime? BillDate { get => base.BillDate; set => base.BillDate = value; }

        [Column]
        [DataMember]
        public override string Handler { get => base.Handler; set => base.Handler = value; }

        [Column]
        [DataMember]
        public override string BillMaker { get => base.BillMaker; set => base.BillMaker = value; }

        [Column]
        [DataMember]
        public override string Auditor { get => base.Auditor; set => base.Auditor = value; }

        [Column]
        [DataMember]
        public override int? Status { get => base.Status; set => base.Status = value; }

        [Column]
        [DataMember]
        public override string Memo { get => base.Memo; set => base.Memo = value; }

        [DataMember]
        [Column]
        public override string Creator { get => base.Creator; set => base.Creator = value; }

        [Column]
        [DataMember]
        public override DateTime? CreateTime { get => base.CreateTime; set => base.CreateTime = value; }

        [Column]
        [DataMember]
        public override string Modifier { get => base.Modifier; set => base.Modifier = value; }

        [Column]
        [DataMember]
        public override DateTime? ModifyTime { get => base.ModifyTime; set => base.ModifyTime = value; }

        /// <summary>
        /// Details is marked Ignore, so it maps to no column of this table. As a data member it is
        /// still serialized along with the bill.
        /// </summary>
        [Ignore]
        [DataMember]
        public List<HR_CommissionBalanceDetail> Details { get; set; }

        public override bool Equals(object obj)
        {
            if (obj == null || (!(obj is HR_CommissionBalance)))
                return false;
            HR_CommissionBalance BF = obj as HR_CommissionBalance;
            // Bills are equal only when OrgID and BalanceID are non-null on both sides and match.
            // Null keys are excluded because lifted == would treat two nulls as equal.
            if (OrgID != null && BF.OrgID != null && BalanceID != null && BF.BalanceID != null && OrgID == BF.OrgID && BalanceID == BF.BalanceID)
                return true;
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
