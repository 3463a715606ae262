/*
 * Maps a row of HR_CommissionSettings: a commission rule for one product within a plan. The rule
 * gives a CommissionType, a range from BeginValue to EndValue, a CalaType and a CommissionValue.
 * Four members are marked as primary-key columns: OrgID, PlanID, ID and ProductID. Product
 * descriptions such as ProductName, Brand and Spec are result columns, read from queries and not
 * written back.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model
{
    [DataContract]
    [Serializable]
    [TableName("HR_CommissionSettings")]
    public class HR_CommissionSettings : BaseModel
    {
        /// <summary>
        /// 是否被选中
        /// </summary>
        [Ignore]
        public bool Checked { get; set; }

        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID { get => base.OrgID; set => base.OrgID = value; }

        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? PlanID { get; set; }

        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? ID { get; set; }

        /// <summary>
        /// ProductID is the only string key part, so Equals treats an empty value the same as null.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public string ProductID { get; set; }

        [DataMember]
        [ResultColumn]
        public string ProductName { get; set; }

        [DataMember]
        [ResultColumn]
        public string Brand { get; set; }

        [DataMember]
        [ResultColumn]
        public string Spec { get; set; }

        [DataMember]
        [ResultColumn]
        public string ModelNo { get; set; }

        [DataMember]
        [ResultColumn]
        public string UnitExt { get; set; }

        [DataMember]
        [ResultColumn]
        public string UnitBasic { get; set; }

        [Column]
        [DataMember]
        public string CommissionType { get; set; }

        [Column]
        [DataMember]
        public decimal? BeginValue { get; set; }

        [Column]
        [DataMember]
        public decimal? EndValue { get; set; }

        [DataMember]
        [Column]
        public string CalaType { get; set; }

        [Column]
        [DataMember]
        public decimal? CommissionValue { get; set; }

        [DataMember]
        [Column]
        public DateTime? CreateTime { get; set; }

        [DataMember]
        [Column]
        public string Creator { get; set; }

        [DataMember]
        [Column]
        public DateTime? ModifyTime { get; set; }

        [Column]
        [DataMember]
        public string Modifier { get; set; }

        public override bool Equals(object obj)
        {
            if (obj == null || (!(obj is HR_CommissionSettings)))
                return false;
            HR_CommissionSettings CS = obj as HR_CommissionSettings;
            // Records match only when OrgID and ID are non-null and ProductID is non-empty on both
            // sides, and all three are equal. PlanID is not compared, so two settings that differ
            // only in PlanID count as equal.
            if (OrgID != null && CS.OrgID != null && ID != null && CS.ID != null && !string.IsNullOrEmpty(ProductID) && !string.IsNullOrEmpty(CS.ProductID)
                    && OrgID == CS.OrgID && ID == CS.ID && ProductID == CS.ProductID)
                return true;
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
