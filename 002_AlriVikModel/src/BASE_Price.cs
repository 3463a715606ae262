using PetaPoco.Addition;
using System;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary> 价格体系
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("BASE_Price")]
    public class BASE_Price : BaseModel
    {
        ///<summary>
        /// 组织ID
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID
        {
            // Redeclared only to mark OrgID as part of the composite key; the value lives in
            // BaseModel.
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
        ///价格名称
        /// </summary>  
        [Column]
        [DataMember]
        public string PriceName { set; get; }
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
        /// Two price lists match only when both OrgID and ID are set and equal. A record with a
        /// null key part is unequal to every object, itself included. Other fields such as
        /// PriceName and Memo are ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            BASE_Price md = obj as BASE_Price;
            if (md == null || OrgID == null || ID == null || md.OrgID == null || md.ID == null)
                return false;

            return OrgID == md.OrgID && ID == md.ID;
        }

        public override int GetHashCode()
        {
            // The hash uses OrgID and ID, the same fields that Equals compares.
            unchecked { return (OrgID.GetHashCode() * 397) ^ ID.GetHashCode(); }
        }
    }
}
