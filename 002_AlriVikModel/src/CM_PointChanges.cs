/*
 * Maps a point-change bill onto the CM_PointChanges table. It reuses BillInfo's storage through
 * forwarding overrides and adds PointValue and InOutFlag as its own columns. A row is identified
 * by four key columns: OrgID, BillID, BizType and ClientID. Equals compares all four, while
 * GetHashCode defers to the base class.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model
{
    /// <summary>
    /// Here BizType and ClientID are part of the primary key, alongside OrgID and BillID. This is
    /// unlike the receipt header, where ClientID is an ordinary column.
    /// </summary>
    [DataContract]
    [Serializable]
    [TableName("CM_PointChanges")]
    public class CM_PointChanges : BillInfo
    {
        [DataMember]
        [Column(IsPrimaryKey = true)]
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
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? BillID
        {
            get
            {
                return base.BillID;
            }
            set
            {
                base.BillID = value;
            }
        }
        [DataMember]
        [Column(IsPrimaryKey = true)]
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
        [Column(IsPrimaryKey = true)]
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
        [DataMember]
        [Column]
        public decimal? PointValue { get; set; }
        /// <summary>
        /// A short with no range checks in this class, so any value the caller sets is stored
        /// unchanged.
        /// </summary>
        [DataMember]
        [Column]
        public short? InOutFlag { get; set; }
        [DataMember]
        [Column]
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
        /// An empty ClientID counts as missing, just as a null one does. For example, two rows with
        /// the same OrgID, BillID and BizType and ClientID "" are not equal. ClientID is compared
        /// with ordinal, case-sensitive string equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as CM_PointChanges;
            if (other == null || OrgID == null || other.OrgID == null || BillID == null || other.BillID == null || BizType == null || other.BizType==null || string.IsNullOrEmpty(ClientID) || string.IsNullOrEmpty(other.ClientID))
                return false;
            if (OrgID != other.OrgID || BillID != other.BillID || BizType != other.BizType || ClientID != other.ClientID)
                return false;
            return true;
        }
        /// <summary>
        /// The hash is not built from the four keys that Equals compares; it returns whatever
        /// BaseModel computes.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
