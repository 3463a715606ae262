/*
 * Maps one INFO_Logistics row, which describes a logistics company kept by an organisation and is
 * keyed by OrgID and a numeric LogistID. The stored columns hold the company name, a sample
 * product, address, main contact, separate phone numbers for sending, queries and complaints, the
 * shipping area, a service evaluation, a memo, extension XML, a disabled flag and creation and
 * modification audit fields. Every field except the overridden OrgID is an auto-property with no
 * validation. Equals compares only the two key values, so two records with different names or
 * phone numbers but the same key count as the same company.
 */
using System;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 物流信息
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("INFO_Logistics")]
    public class INFO_Logistics : BaseModel
    {
        /// <summary>
        /// 机构ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID
        {
            // The override forwards to BaseModel; it only attaches the primary-key and data-member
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
        /// 代表产品
        /// </summary>
        [DataMember]
        [Column]
        public string SampleName { get; set; }
        /// <summary>
        /// 物流公司名称
        /// </summary>
        [DataMember]
        [Column]
        public string LogistName { get; set; }
        /// <summary>
        /// 公司地址
        /// </summary>
        [DataMember]
        [Column]
        public string Address { get; set; }
        /// <summary>
        ///主要联系人
        /// </summary>
        [DataMember]
        [Column]
        public string MainContactor { get; set; }
        /// <summary>
        ///寄件电话
        /// </summary>
        [DataMember]
        [Column]
        public string SendTel { get; set; }
        /// <summary>
        ///查询电话
        /// </summary>
        [DataMember]
        [Column]
        public string QueryTel { get; set; }
        /// <summary>
        ///投诉电话
        /// </summary>
        [DataMember]
        [Column]
        public string ComplaintTel { get; set; }
        /// <summary>
        ///发货地区
        /// </summary>
        [DataMember]
        [Column]
        public string SendArea { get; set; }
        /// <summary>
        /// 服务评价
        /// </summary>
        [DataMember]
        [Column]
        public string Evaluation { get; set; }
        /// <summary>
        ///备注
        /// </summary>
        [DataMember]
        [Column]
        public string Memo { get; set; }
        /// <summary>
        /// 扩展属性
        /// </summary>
        [DataMember]
        [Column]
        public string ExtXml { get; set; }
        /// <summary>
        /// 是否禁用
        /// </summary>
        [DataMember]
        [Column]
        public bool? Disabled { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember]
        [Column]
        public string Creator { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// 最后修改操作人
        /// </summary>
        [DataMember]
        [Column]
        public string Modifier { get; set; }
        /// <summary>
        /// 最后修改时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? ModifyTime { get; set; }

        public override bool Equals(object obj)
        {
            INFO_Logistics objActual = obj as INFO_Logistics;
            // Both keys are nullable numbers, so a null on either side gives false; a record whose
            // LogistID has not been assigned is not equal even to itself.
            if (objActual == null || OrgID == null || objActual.OrgID == null || LogistID == null || objActual.LogistID == null )
                return false;

            // Both keys hold values here, so the lifted comparisons act on plain numbers: (OrgID
            // 2, LogistID 10) equals (2, 10) but not (2, 11).
            if (OrgID != objActual.OrgID || LogistID != objActual.LogistID )
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            // The hash is BaseModel's and does not read OrgID or LogistID.
            return base.GetHashCode();
        }
    }
}
