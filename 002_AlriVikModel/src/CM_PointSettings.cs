/*
 * Maps the point settings for one organisation onto the CM_PointSettings table, with OrgID as its
 * only key, so each OrgID has at most one row. ProductList carries the related
 * CM_PointProductSettings entries in serialization but is ignored by the table mapping, so those
 * entries are saved through their own table.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PetaPoco.Addition;
namespace AlriVik.Model
{
    [Serializable]
    [DataContract]
    [TableName("CM_PointSettings")]
    public class CM_PointSettings : BaseModel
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
        [Column]
        public decimal? Amount { get; set; }
        [DataMember]
        [Column]
        public bool? IsEnabled { get; set; }
        [DataMember]
        [Column]
        public bool? IsRemainingAmount { get; set; }
        [DataMember]
        [Ignore]
        public List<CM_PointProductSettings> ProductList { get; set; }
        /// <summary>
        /// The combined attribute list has the same effect as the separate DataMember and Column
        /// lines used elsewhere.
        /// </summary>
        [DataMember, Column]
        public string Creator { get; set; }
        [DataMember]
        [Column]
        public DateTime? CreateTime { get; set; }
        [DataMember]
        [Column]
        public string Modifier { get; set; }
        [DataMember]
        [Column]
        public DateTime? ModifyTime { get; set; }
        /// <summary>
        /// Two settings objects are equal when both have the same non-null OrgID; the other fields
        /// are not compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as CM_PointSettings;
            if (other == null || OrgID == null || other.OrgID == null)
                return false;
            if (OrgID != other.OrgID)
                return false;
            return true;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
