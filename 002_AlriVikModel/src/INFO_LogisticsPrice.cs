/*
 * Maps one INFO_LogisticsPrice row, which holds one price entry of a logistics company. The key
 * has three parts: OrgID, LogistID and ID. Each entry pairs a free-text area and a day count
 * stored as text with a nullable decimal price. Equals compares the three key parts only, so two
 * entries for the same area with different prices are unequal whenever their IDs differ.
 */
using System;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 物流公司价格
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("INFO_LogisticsPrice")]
    public class INFO_LogisticsPrice : BaseModel
    {
        /// <summary>
        /// 机构ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID
        {
            // The override forwards to BaseModel and only places the primary-key and data-member
            // attributes for this table.
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        /// <summary>
        /// 物流公司ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public long? LogistID { get; set; }

        /// <summary>
        /// 物流公司价格编号
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public long? ID { get; set; }

        /// <summary>
        /// 地区
        /// </summary>
        [DataMember]
        [Column]
        public string Area { get; set; }
        /// <summary>
        /// 天数
        /// </summary>
        [DataMember]
        [Column]
        public string Days { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        [DataMember]
        [Column]
        public decimal? Price { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Column]
        public string Memo { get; set; }

        /// <summary>
        /// 是否禁用
        /// </summary>
        [DataMember]
        [Column]
        public bool? Disabled { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember]
        [Column]
        public string Creator { get; set; }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? ModifyTime { get; set; }
        /// <summary>
        /// 最后修改操作人
        /// </summary>
        [DataMember]
        [Column]
        public string Modifier { get; set; }

        public override bool Equals(object obj)
        {
            INFO_LogisticsPrice objActual = obj as INFO_LogisticsPrice;
            // Any null key part on either side yields false, so an entry with an unassigned ID
            // never equals another, or itself.
            if (objActual == null || OrgID == null || objActual.OrgID == null || LogistID == null || objActual.LogistID == null
                || ID == null ||objActual.ID == null)
                return false;

            // All parts hold values here, so (OrgID 1, LogistID 10, ID 3) equals (1, 10, 3)
            // whatever Area, Days or Price hold.
            if (OrgID != objActual.OrgID || LogistID != objActual.LogistID || ID != objActual.ID )
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            // The hash is BaseModel's and reads none of OrgID, LogistID or ID.
            return base.GetHashCode();
        }
    }
}
