/*
 * Maps one INFO_LogisticsContactor row, which holds a contact person at a logistics company. The
 * key has three parts: OrgID, LogistID and ID. The remaining columns hold the contact's name,
 * phone and mobile numbers, a memo, a disabled flag and audit fields. Equals requires all three
 * key parts, so a contact with the same ID under a different company or organisation is a
 * different contact.
 */
using System;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 物流公司联系人
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("INFO_LogisticsContactor")]
    public class INFO_LogisticsContactor : BaseModel
    {
        /// <summary>
        /// 机构ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID
        {
            // The override forwards to BaseModel and only carries the primary-key and data-member
            // attributes.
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
        /// 物流公司联系人编号
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public long? ID { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        [DataMember]
        [Column]
        public string ContactorName { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        [DataMember]
        [Column]
        public string Tel { get; set; }
        /// <summary>
        /// 移动电话
        /// </summary>
        [DataMember]
        [Column]
        public string MobileTel { get; set; }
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
            INFO_LogisticsContactor objActual = obj as INFO_LogisticsContactor;
            // A null in any of the three key parts on either side gives false, including when the
            // object is compared with itself.
            if (objActual == null || OrgID == null || objActual.OrgID == null || LogistID == null || objActual.LogistID == null
                || ID == null ||objActual.ID == null)
                return false;

            // Example: (1, 10, 5) equals (1, 10, 5), but (1, 10, 5) and (1, 11, 5) differ because
            // ID is unique only within one LogistID.
            if (OrgID != objActual.OrgID || LogistID != objActual.LogistID || ID != objActual.ID )
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            // The hash comes from BaseModel and reads none of the three key parts compared above.
            return base.GetHashCode();
        }
    }
}
