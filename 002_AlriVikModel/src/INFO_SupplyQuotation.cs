using System;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 供应商报价单
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("INFO_SupplyQuotation")]
    public class INFO_SupplyQuotation : BaseModel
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
        /// 报价单ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public long? QuoteID { get; set; }

        /// <summary>
        /// 供应商ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public string SupplyID { get; set; }

        /// <summary>
        /// 只有 OrgID、QuoteID、SupplyID 三个主键都相同时才相等
        /// </summary>
        public override bool Equals(object obj)
        {
            INFO_SupplyQuotation other = obj as INFO_SupplyQuotation;
            // A missing key part on either side makes the rows unequal, even to themselves.
            if (other == null || OrgID == null || other.OrgID == null || QuoteID == null || other.QuoteID == null
                || string.IsNullOrEmpty(SupplyID) || string.IsNullOrEmpty(other.SupplyID))
                return false;

            return OrgID == other.OrgID && QuoteID == other.QuoteID && SupplyID == other.SupplyID;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
