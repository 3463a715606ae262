/*
 * Maps the per-product point setting onto the CM_PointProductSettings table, keyed by OrgID and
 * ProductID. The product's descriptive fields are result columns: they are filled from query
 * output but never saved. Checked and PointValueFormat are marked Ignore and serve only the
 * caller's view. Equality compares the two keys.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model
{
    [Serializable]
    [DataContract]
    [TableName("CM_PointProductSettings")]
    public class CM_PointProductSettings : BaseModel
    {
        /// <summary>
        /// Ignore keeps this flag out of the table, and it has no DataMember, so serialization
        /// drops it as well.
        /// </summary>
        [Ignore]
        public bool Checked { get; set; }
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
        public string ProductID { get; set; }
        /// <summary>
        /// The virtual result columns from ProductName through IsSerialNo are read from queries and
        /// left out of inserts and updates.
        /// </summary>
        [DataMember]
        [ResultColumn]
        public virtual string ProductName { get; set; }
        [DataMember]
        [ResultColumn]
        public virtual string Brand { get; set; }
        [DataMember]
        [ResultColumn]
        public virtual string Spec { get; set; }
        [DataMember]
        [ResultColumn]
        public virtual string ModelNo { get; set; }
        [DataMember]
        [ResultColumn]
        public virtual string Unit { get; set; }
        [DataMember]
        [ResultColumn]
        public virtual string ProdArea { get; set; }
        [DataMember]
        [ResultColumn]
        public virtual bool? IsSerialNo { get; set; }
        [DataMember]
        [Column]
        public decimal? PointValue { get; set; }
        /// <summary>
        /// This has DataMember but Ignore. It travels in serialization yet is not mapped. The
        /// getter rounds to 2 digits with even rounding, so 1.005 reads as 1.00, while the setter
        /// stores the value unrounded.
        /// </summary>
        [DataMember]
        [Ignore]
        public decimal? PointValueFormat
        {
            get
            {
                if (PointValue == null)
                    return PointValue;
                return Math.Round(PointValue.Value, 2);
            }
            set
            {
                PointValue = value;
            }
        }
        [DataMember]
        [Column]
        public bool? Disabled { get; set; }
        [DataMember]
        [Column]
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
        /// An empty ProductID is treated as missing, so such a row never equals another one. The
        /// OrgID and ProductID values must both be present and match.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as CM_PointProductSettings;
            if (other == null || OrgID == null || other.OrgID == null || string.IsNullOrEmpty(ProductID) || string.IsNullOrEmpty(other.ProductID))
                return false;
            if (OrgID != other.OrgID || ProductID != other.ProductID)
                return false;
            return true;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
