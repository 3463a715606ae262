using PetaPoco.Addition;
using System;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary> 调整类别
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("BASE_StorageAdjustType")]
    public class BASE_StorageAdjustType : BaseModel
    {
        /// <summary>
        /// 组织ID
        /// </summary>
        [Column(IsPrimaryKey =true)]
        [DataMember]
        public override long? OrgID
        {
            // OrgID is overridden only so this table can list it as a key column; reads and writes
            // pass straight to BaseModel.
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public long? ID { get; set; }
        /// <summary>
        /// 调整名称 
        /// </summary>
        [Column]
        [DataMember]
        public string AdjustName { set; get; }
        /// <summary>
        /// 类别名称
        /// </summary>
        [Column]
        [DataMember]
        public string TypeName { get; set; }
        /// <summary>
        /// 是否有退货
        /// </summary>
        [Column]
        [DataMember]
        public bool? IsNeedBack { set; get; }
        /// <summary>
        /// 备注
        /// </summary>
        [Column]
        [DataMember]
        public string Memo { get; set; }
        /// <summary>
        /// 禁用
        /// </summary>
        [Column]
        [DataMember]
        public bool? Disabled { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        [Column]
        [DataMember]
        public string Creator { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        [Column]
        [DataMember]
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [Column]
        [DataMember]
        public string Modifier { get; set; }
        /// <summary>
        /// 修改日期
        /// </summary>
        [Column]
        [DataMember]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// Matching uses only the key pair OrgID and ID, so an edited copy still equals the stored
        /// row. If either side lacks a key part the result is false, even for the same instance.
        /// For example, OrgID 2 and ID 7 equals another OrgID 2 and ID 7.
        /// </summary>
        public override bool Equals(object obj)
        {
            BASE_StorageAdjustType md = obj as BASE_StorageAdjustType;
            if (md == null || OrgID == null || ID == null || md.OrgID == null || md.ID == null)
                return false;

            return OrgID == md.OrgID && ID == md.ID;
        }

        public override int GetHashCode()
        {
            // The hash combines the key fields OrgID and ID, matching Equals.
            unchecked
            {
                return (OrgID.GetHashCode() * 397) ^ ID.GetHashCode();
            }
        }
    }
}
