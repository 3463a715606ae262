using System;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 商品价格表(每个商品每种价格体系一行)
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("INFO_Product_Price")]
    public class INFO_Product_Price : BaseModel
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
        /// 商品ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public string ProductID { get; set; }

        /// <summary>
        /// 价格种类名称(对应价格体系 BASE_Price.PriceName)
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public string PriceName { get; set; }

        /// <summary>
        /// 基本价格
        /// </summary>
        [DataMember]
        [Column]
        public decimal? PriceValue { get; set; }

        /// <summary>
        /// 辅助价格(辅助单位的价格)
        /// </summary>
        [DataMember]
        [Column]
        public decimal? PriceExtValue { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Column]
        public string Memo { get; set; }

        /// <summary>
        /// 默认价格
        /// </summary>
        [DataMember]
        [Column]
        public bool? IsDefault { get; set; }

        /// <summary>
        /// 停用
        /// </summary>
        [DataMember]
        [Column]
        public bool? Disabled { get; set; }

        /// <summary>
        /// 只有 OrgID、ProductID、PriceName 三个主键都相同时才相等
        /// </summary>
        public override bool Equals(object obj)
        {
            INFO_Product_Price other = obj as INFO_Product_Price;
            // A missing key part on either side makes the rows unequal, even to themselves.
            if (other == null || OrgID == null || other.OrgID == null
                || string.IsNullOrEmpty(ProductID) || string.IsNullOrEmpty(other.ProductID)
                || string.IsNullOrEmpty(PriceName) || string.IsNullOrEmpty(other.PriceName))
                return false;

            return OrgID == other.OrgID && ProductID == other.ProductID && PriceName == other.PriceName;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
