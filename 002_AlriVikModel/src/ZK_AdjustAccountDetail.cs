#region

using PetaPoco.Addition;
using System;
using System.Runtime.Serialization;

#endregion

namespace AlriVik.Model
{
    /// <summary>
    /// Represents a ZK_AdjustAccountDetail record
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("ZK_AdjustAccountDetail")]
    public class ZK_AdjustAccountDetail : BaseModel
    {
        /// <summary>
        /// Not mapped or serialized. It holds a selection flag for client use only.
        /// </summary>
        [Ignore]
        public bool Checked { get; set; }
        /// <summary>
        /// This field holds the raw value as it was set. Only the Amount getter rounds it.
        /// </summary>
        private decimal? _Amount;

        /// <summary>
        /// Gets or sets the OrgID
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID
        {
            // The override only carries the key and contract attributes. The value is stored in
            // the base.
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        /// <summary>
        /// Gets or sets the ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public long? ID { get; set; }

        /// <summary>
        /// Gets or sets the AdjAccountID
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? AdjAccountID { get; set; }

        /// <summary>
        /// Gets or sets the ClientID
        /// </summary>
        [Column]
        [DataMember]
        public string ClientID { get; set; }

        /// <summary>
        /// This is filled from a joined query but never written back, because it is a PetaPoco
        /// ResultColumn.
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string ClientName { get; set; }

        /// <summary>
        /// 本次调整的金额，有正负之分
        /// </summary>
        [Column]
        [DataMember]
        public decimal? Amount
        {
            // The getter rounds to 2 places using Math.Round's default banker's rounding. For
            // example, 1.125 reads as 1.12 and 1.135 reads as 1.14. Null stays null. Both saving
            // and serialization read the rounded value.
            get { return _Amount==null? _Amount: (decimal?)Math.Round(_Amount.Value, 2); }
            set { _Amount = value; }
        }

        /// <summary>
        /// Gets or sets the Memo
        /// </summary>
        [Column]
        [DataMember]
        public string Memo { get; set; }

        /// <summary>
        /// Gets or sets the Creator
        /// </summary>
        [DataMember]
        [Column]
        public string Creator { get; set; }

        /// <summary>
        /// Gets or sets the CreateTime
        /// </summary>
        [Column]
        [DataMember]
        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// Gets or sets the Modifier
        /// </summary>
        [DataMember]
        [Column]
        public string Modifier { get; set; }

        /// <summary>
        /// Gets or sets the ModifyTime
        /// </summary>
        [Column]
        [DataMember]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// 重写equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(Object obj)
        {
            // A line is identified by OrgID, ID and AdjAccountID together. All three must be
            // non-null on both sides.
            var other = obj as ZK_AdjustAccountDetail;
            if (other != null && OrgID != null && other.OrgID != null && ID != null && other.ID != null && AdjAccountID!=null && other.AdjAccountID!=null)
            {
                // ClientID and Amount are ignored here. Two lines with the same keys but different
                // amounts count as equal.
                if (OrgID == other.OrgID && ID == other.ID && AdjAccountID==other.AdjAccountID)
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
            // This uses the base hash, not the three key fields compared in Equals.
            return base.GetHashCode();
        }
    }
}
