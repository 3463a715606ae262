/*
 * Maps one serial-number movement row of WM_SerialNoChanges, built on BaseModel rather than on a
 * bill class. A movement ties a serial number to a bill, product, warehouse and business type,
 * with a price and an in/out flag. Product and warehouse names are result columns filled only by
 * queries. Identity is OrgID plus a string ID.
 */
using PetaPoco.Addition;
using System;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 进销存-序列号流水
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("WM_SerialNoChanges")]
    public class WM_SerialNoChanges : BaseModel
    {
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID
        {
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        /// <summary>
        /// String key part; Equals treats both null and empty as missing.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public string ID { get; set; }

        /// <summary>
        /// Plain reference column, not part of this row's key.
        /// </summary>
        [Column]
        [DataMember]
        public long? BillID { get; set; }

        [Column]
        [DataMember]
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
        [ResultColumn]
        [DataMember]
        public string ModelNo { get; set; }

        /// <summary>
        /// 基本单位
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string Unit { get; set; }

        /// <summary>
        /// 仓库ID
        /// </summary>
        [Column]
        [DataMember]
        public string WHID { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string WHName { get; set; }

        [Column]
        [DataMember]
        public int? BizType { get; set; }

        [Column]
        [DataMember]
        public string SerialNo { get; set; }

        [Column]
        [DataMember]
        public decimal? Price { get; set; }

        [Column]
        [DataMember]
        public string Memo { get; set; }

        [Column]
        [DataMember]
        public short? InOutFlag { get; set; }

        [Column]
        [DataMember]
        public string Creator { get; set; }

        [Column]
        [DataMember]
        public DateTime? CreateTime { get; set; }

        public override bool Equals(object obj)
        {
            WM_SerialNoChanges entity = obj as WM_SerialNoChanges;
            // IsNullOrEmpty means an ID of "" counts as absent, so such rows never compare equal
            // to one another.
            if (entity == null || this.OrgID == null || entity.OrgID == null || string.IsNullOrEmpty(ID) || string.IsNullOrEmpty(entity.ID))
            {
                return false;
            }

            // String != compares ordinally and case-sensitively: IDs "a1" and "A1" are different
            // rows here.
            if (this.OrgID != entity.OrgID || this.ID != entity.ID)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
