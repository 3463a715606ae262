#region

using PetaPoco.Addition;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

#endregion

namespace AlriVik.Model
{
    /// <summary>
    /// Represents a ZK_AdjustAccount record
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("ZK_AdjustAccount")]
    public class ZK_AdjustAccount : BillInfo
    {
        /// <summary>
        /// Gets or sets the OrgID
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID
        {
            // This overrides the base property only to attach the primary-key and contract
            // attributes. The value lives in the base.
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        /// <summary>
        /// Gets or sets the AdjAccountID
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? AdjAccountID
        {
            // AdjAccountID has no storage of its own and reads and writes base.BillID. Setting
            // either one changes the other.
            get { return base.BillID; }
            set { base.BillID = value; }
        }

        /// <summary>
        /// Gets or sets the BillCode
        /// </summary>
       [Column]
        [DataMember]
        public override string BillCode
        {
            // This and the following overrides add Column and DataMember to base members. Each one
            // passes straight through to the base value.
            get { return base.BillCode; }
            set { base.BillCode = value; }
        }

        /// <summary>
        /// Gets or sets the BizType
        /// </summary>
        [DataMember]
        [Column]
        public override int? BizType
        {
            get { return base.BizType; }
            set { base.BizType = value; }
        }

        /// <summary>
        /// Gets or sets the Amount
        /// </summary>
        [DataMember]
        [Column]
        public override decimal? Amount
        {
            get { return base.Amount; }
            set { base.Amount = value; }
        }

        /// <summary>
        /// Gets or sets the BillDate
        /// </summary>
        [Column]
        [DataMember]
        public override DateTime? BillDate
        {
            get { return base.BillDate; }
            set { base.BillDate = value; }
        }

        /// <summary>
        /// Gets or sets the BillMaker
        /// </summary>
        [Column]
        [DataMember]
        public override string BillMaker
        {
            get { return base.BillMaker; }
            set { base.BillMaker = value; }
        }

        /// <summary>
        /// Gets or sets the Auditor
        /// </summary>
        [DataMember]
        [Column]
        public override string Auditor
        {
            get { return base.Auditor; }
            set { base.Auditor = value; }
        }

        /// <summary>
        /// Gets or sets the Handler
        /// </summary>
        [Column]
        [DataMember]
        public override string Handler
        {
            // Handler is stored as a whole here. The split into id and name lives in other models.
            get { return base.Handler; }
            set { base.Handler = value; }
        }

        /// <summary>
        /// Gets or sets the Memo
        /// </summary>
        [Column]
        [DataMember]
        public override string Memo
        {
            get { return base.Memo; }
            set { base.Memo = value; }
        }

        /// <summary>
        /// Gets or sets the Status
        /// </summary>
        [DataMember]
        [Column]
        public override int? Status
        {
            // Status and Disabled are mapped as plain columns here. What their values mean is
            // decided outside this class.
            get { return base.Status; }
            set { base.Status = value; }
        }

        /// <summary>
        /// Gets or sets the Disabled
        /// </summary>
        [Column]
        [DataMember]
        public override bool? Disabled
        {
            get { return base.Disabled; }
            set { base.Disabled = value; }
        }

        /// <summary>
        /// Gets or sets the Creator
        /// </summary>
        [Column]
        [DataMember]
        public override string Creator
        {
            get { return base.Creator; }
            set { base.Creator = value; }
        }

        /// <summary>
        /// Gets or sets the CreateTime
        /// </summary>

        [DataMember]
        [Column]
        public override DateTime? CreateTime
        {
            get { return base.CreateTime; }
            set { base.CreateTime = value; }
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
        /// The details of this record.
        /// </summary>

        [DataMember]
        [Ignore]
        public List<ZK_AdjustAccountDetail> Details { get; set; }

        /// <summary>
        /// 重写equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(Object obj)
        {
            // Equality depends only on OrgID and AdjAccountID, which is the table's composite key.
            // The amount, dates and details are not compared.
            var other = obj as ZK_AdjustAccount;
            // A record with a null OrgID or AdjAccountID is never equal to anything, including
            // itself. That covers new records that have no ids yet.
            if (other != null && OrgID != null && other.OrgID != null && AdjAccountID != null && other.AdjAccountID != null)
            {
                if (OrgID == other.OrgID && AdjAccountID == other.AdjAccountID)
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
            // This uses the base hash rather than the OrgID/AdjAccountID pair that Equals
            // compares.
            return base.GetHashCode();
        }
    }
}
