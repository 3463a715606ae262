/*
 * Holds one stock ledger line for a product in a warehouse within an account set, for data
 * contract serialization and PetaPoco reads. Its identity is OrgID, WHID and ProductID, marked as
 * key result columns; CostPrice and Quantity are the only plain columns, while the product,
 * warehouse, serial, alert and audit fields are result columns. Equals compares the three identity
 * values, and GetHashCode combines the same three, so objects that Equals accepts produce equal
 * hashes and can act as dictionary or set keys.
 */
using PetaPoco.Addition;
using System;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 库存明细账
    /// </summary>
    [Serializable]
    [DataContract]
    public class WM_StorageDetail : BaseModel
    {
        /// <summary>
        /// 账套ID
        /// </summary>
        [DataMember]
        [ResultColumn(IsPrimaryKey = true)]
        public override long? OrgID
        {
            // OrgID keeps BaseModel's storage; the override only adds the key result-column and
            // data member marks.
            get
            {
                return base.OrgID;
            }
            set
            {
                base.OrgID = value;
            }
        }

        /// <summary>
        /// 仓库ID
        /// </summary>
        [DataMember]
        [ResultColumn(IsPrimaryKey = true)]
        public string WHID { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        [DataMember]
        [ResultColumn(IsPrimaryKey = true)]
        public string ProductID { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string ProductName { get; set; }

        /// <summary>
        /// 品牌
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string Brand { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string Spec { get; set; }

        /// <summary>
        /// 型号
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string ModelNo { get; set; }
        
        /// <summary>
        /// 单位
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string Unit { get; set; }

        /// <summary>
        /// 是否有串码
        /// </summary>
        [ResultColumn]
        [DataMember]
        public bool? IsSerialNo { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string WHName { get; set; }

        /// <summary>
        /// 成本价
        /// </summary>
        [DataMember]
        [Column]
        public decimal? CostPrice { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        [Column]
        public decimal? Quantity { get; set; }

        /// <summary>
        /// 串码
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string SerialNo { get; set; }

        /// <summary>
        /// 保质日期
        /// </summary>
        [DataMember]
        [ResultColumn]
        public DateTime? StorageDate { get; set; }

        /// <summary>
        /// 下限预警数量
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? LowAlert { get; set; }

        /// <summary>
        /// 上限预警数量
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? HighAlert { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string Memo { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string Modifier { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [ResultColumn]
        [DataMember]
        public DateTime? ModifyTime { get; set; }

        public override bool Equals(object obj)
        {
            WM_StorageDetail storageDetailObj = obj as WM_StorageDetail;
            // Returns false for a null argument or one of another type, and for any missing key: a
            // null OrgID, or a null or empty ProductID or WHID, on either side.
            if (storageDetailObj == null || !storageDetailObj.OrgID.HasValue || !OrgID.HasValue || string.IsNullOrEmpty(this.ProductID) || string.IsNullOrEmpty(storageDetailObj.ProductID) || string.IsNullOrEmpty(this.WHID) || string.IsNullOrEmpty(storageDetailObj.WHID))
            {
                return false;
            }

            // Example: OrgID 1, WHID "A" and ProductID "P1" on both sides gives true; changing
            // only WHID to "B" gives false, so one product held in two warehouses is two ledger
            // lines.
            if (this.OrgID != storageDetailObj.OrgID || this.ProductID != storageDetailObj.ProductID || this.WHID != storageDetailObj.WHID)
                return false;
            return true;
        }

        /// <summary>
        /// Hashing uses the same fields that Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets hash * 31 wrap on overflow instead of throwing when the project
            // builds with overflow checking.
            unchecked
            {
                // A null OrgID contributes 0, because an empty Nullable<long> hashes to 0; OrgID 1
                // contributes 1.
                int hash = OrgID.GetHashCode();
                // Multiplying by 31 before each addition makes field order matter, so WHID "A"
                // with ProductID "B" generally hashes differently from the swapped pair; a null
                // string adds 0.
                hash = hash * 31 + (WHID == null ? 0 : WHID.GetHashCode());
                hash = hash * 31 + (ProductID == null ? 0 : ProductID.GetHashCode());
                // String hash codes are not guaranteed to be stable across processes or runtime
                // versions, so this value suits in-memory lookup only and should not be persisted.
                return hash;
            }
        }
    }
}
