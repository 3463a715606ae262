using System;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 供应商与供应商分类对应表
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("INFO_Supply_Class")]
    public class INFO_Supply_Class : BaseModel
    {
        /// <summary>
        /// 机构ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID
        {
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        /// <summary>
        /// 供应商分类ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public long? ClassID { get; set; }

        /// <summary>
        /// 供应商ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public string SupplyID { get; set; }

        /// <summary>
        /// 只有 OrgID、ClassID、SupplyID 三个主键都相同时才相等
        /// </summary>
        public override bool Equals(object obj)
        {
            INFO_Supply_Class other = obj as INFO_Supply_Class;
            // A missing key part on either side makes the rows unequal, even to themselves.
            if (other == null || OrgID == null || other.OrgID == null || ClassID == null || other.ClassID == null
                || string.IsNullOrEmpty(SupplyID) || string.IsNullOrEmpty(other.SupplyID))
                return false;

            return OrgID == other.OrgID && ClassID == other.ClassID && SupplyID == other.SupplyID;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
