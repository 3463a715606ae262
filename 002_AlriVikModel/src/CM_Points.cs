/*
 * Maps a client's point balance onto the CM_Points table, keyed by OrgID and ClientID. It holds
 * PointValue and RemainingAmount as stored columns, and ClientName is a result column filled only
 * from query output. Equality requires both keys to be present and equal.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model
{
    [Serializable]
    [DataContract]
    [TableName("CM_Points")]
    public class CM_Points : BaseModel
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
        public string ClientID { get; set; }
        /// <summary>
        /// As a ResultColumn, this is read only when a query returns it and is not written back to
        /// CM_Points.
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string ClientName { get; set; }
        [DataMember]
        [Column]
        public decimal? PointValue { get; set; }
        [DataMember]
        [Column]
        public decimal? RemainingAmount { get; set; }
        [DataMember]
        [Column]
        public string Modifier { get; set; }
        [DataMember]
        [Column]
        public DateTime? ModifyTime { get; set; }
        /// <summary>
        /// A null OrgID or an empty ClientID on either side makes the result false. ClientID is
        /// compared with case-sensitive string equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as CM_Points;
            if (other == null || OrgID == null || other.OrgID == null || string.IsNullOrEmpty(ClientID) || string.IsNullOrEmpty(other.ClientID))
                return false;
            if (OrgID != other.OrgID || ClientID != other.ClientID)
                return false;
            return true;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
