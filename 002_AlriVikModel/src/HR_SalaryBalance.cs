/*
 * Maps a salary settlement bill to the HR_SalaryBalance table, building on BillInfo. Its key is
 * OrgID plus SalaryBalanceID, which is BillInfo's BillID under another name. Most bill fields are
 * inherited members overridden only to attach PetaPoco column and DataContract attributes. The
 * per-employee lines ride along in Details without being mapped, and Equals compares the same two
 * key parts.
 */
using System;
using PetaPoco.Addition;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    [Serializable]
    [DataContract]
    [TableName("HR_SalaryBalance")]
    public class HR_SalaryBalance : BillInfo
    {
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID
        {
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }
        /// <summary>
        /// It has no storage of its own: setting SalaryBalanceID sets BillID, and reading it
        /// returns BillID, so the two can never disagree.
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public long? SalaryBalanceID
        {
            get { return BillID; }
            set { BillID = value; }
        }
        [DataMember]
        [Column()]
        public string SalaryAccount { get; set; }
        [Column]
        [DataMember]
        public string SalaryItemNames { get; set; }
        [DataMember]
        [Column()]
        public string SalaryMonth { get; set; }
        /// <summary>
        /// Amount and the bill fields below keep BillInfo's storage; the overrides exist so the
        /// mapper and serializer see them as columns and members of this type.
        /// </summary>
        [Column]
        [DataMember]
        public override decimal? Amount
        {
            get { return base.Amount; }
            set { base.Amount = value; }
        }
        [Column]
        [DataMember]
        public override DateTime? BillDate
        {
            get { return base.BillDate; }
            set { base.BillDate = value; }
        }
        [Column]
        [DataMember]
        public override string Handler
        {
            get { return base.Handler; }
            set { base.Handler = value; }
        }
        [Column()]
        [DataMember]
        public override string BillMaker
        {
            get { return base.BillMaker; }
            set { base.BillMaker = value; }
        }
        [Column()]
        [DataMember]
        public override string Auditor
        {
            get { return base.Auditor; }
            set { base.Auditor = value; }
        }
        [Column]
        [DataMember]
        public override int? Status
        {
            get { return base.Status; }
            set { base.Status = value; }
        }
        [Column]
        [DataMember]
        public override string Memo
        {
            get { return base.Memo; }
            set { base.Memo = value; }
        }
        [Column]
        [DataMember]
        public override string Creator
        {
            get { return base.Creator; }
            set { base.Creator = value; }
        }
        [Column]
        [DataMember]
        public override DateTime? CreateTime
        {
            get { return base.CreateTime; }
            set { base.CreateTime = value; }
        }
        [Column]
        [DataMember]
        public override string Modifier
        {
            get { return base.Modifier; }
            set { base.Modifier = value; }
        }
        [Column]
        [DataMember]
        public override DateTime? ModifyTime
        {
            get { return base.ModifyTime; }
            set { base.ModifyTime = value; }
        }
        /// <summary>
        /// Marked Ignore, so detail lines are not read or written with the bill row and only travel
        /// in serialized form.
        /// </summary>
        [DataMember]
        [Ignore]
        public List<HR_SalaryBalanceDetail> Details { get; set; }

        /// <summary>
        /// Org 5 / balance 40 equals org 5 / balance 40, while a null in either key part on either
        /// side returns false. Because SalaryBalanceID is BillID, two bills are equal exactly when
        /// their OrgID and BillID match.
        /// </summary>
        public override bool Equals(object obj)
        {
            HR_SalaryBalance model = obj as HR_SalaryBalance;
            if (model == null || OrgID == null || model.OrgID == null || SalaryBalanceID==null || model.SalaryBalanceID==null)
                return false;
            if (OrgID != model.OrgID || OrgID == null || SalaryBalanceID != model.SalaryBalanceID || SalaryBalanceID == null)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
