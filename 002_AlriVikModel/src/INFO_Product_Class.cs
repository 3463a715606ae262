using System;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 商品与商品分类对应表
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("INFO_Product_Class")]
    public class INFO_Product_Class : BaseModel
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
        /// 商品分类ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public long? ClassID { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public string ProductID { get; set; }

        /// <summary>
        /// 只有 OrgID、ClassID、ProductID 三个主键都相同时才相等
        /// </summary>
        public override bool Equals(object obj)
        {
            INFO_Product_Class other = obj as INFO_Product_Class;
            // A missing key part on either side makes the rows unequal, even to themselves.
            if (other == null || OrgID == null || other.OrgID == null || ClassID == null || other.ClassID == null
                || string.IsNullOrEmpty(ProductID) || string.IsNullOrEmpty(other.ProductID))
                return false;

            return OrgID == other.OrgID && ClassID == other.ClassID && ProductID == other.ProductID;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
