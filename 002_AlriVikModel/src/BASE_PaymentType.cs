/*
 * Maps one row of the BASE_PaymentType table, keyed by the pair OrgID and ID, and carries it
 * through DataContract serialization. Each mapped property is also a DataMember, so what is read
 * from the table can be sent on as is. Equals treats two instances as the same payment type only
 * when both keys are set on both sides and match. GetHashCode defers to BaseModel.
 */
using PetaPoco.Addition;
using System;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary> 付款类别
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("BASE_PaymentType")]
    public class BASE_PaymentType : BaseModel
    {
        /// <summary>
        /// 组织ID
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID
        {
            // The getter and setter forward to BaseModel, which keeps the value. The override is
            // there to put the primary-key and DataMember attributes on the property.
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public long? ID { set; get; }
        /// <summary>
        /// 类别名称
        /// </summary>
        [Column]
        [DataMember]
        public string TypeName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [Column]
        [DataMember]
        public string Memo { set; get; }
        /// <summary>
        /// 禁用
        /// </summary>
        [Column]
        [DataMember]
        public bool? Disabled { set; get; }
        /// <summary>
        /// 创建人
        /// </summary>
        [Column]
        [DataMember]
        public string Creator { set; get; }
        /// <summary>
        /// 创建日期
        /// </summary>
        [Column]
        [DataMember]
        public DateTime? CreateTime { set; get; }
        /// <summary>
        /// 修改人
        /// </summary>
        [Column]
        [DataMember]
        public string Modifier { set; get; }
        /// <summary>
        /// 修改日期
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? ModifyTime { set; get; }

        public override bool Equals(object obj)
        {
            BASE_PaymentType md = obj as BASE_PaymentType;
            // A missing key on either side means no match, even when obj is this same instance:
            // with OrgID null, x.Equals(x) returns false.
            if (md == null || OrgID == null || ID == null || md.OrgID == null || md.ID == null)
                return false;

            // Lifted == on long? compares values, so OrgID 1 with ID 5 equals a separate object
            // with OrgID 1 and ID 5. The other fields play no part.
            return OrgID == md.OrgID && ID == md.ID;
        }

        public override int GetHashCode()
        {
            // The hash comes from BaseModel, not from OrgID and ID.
            return base.GetHashCode();
        }
    }
}
