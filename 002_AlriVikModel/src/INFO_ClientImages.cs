/*
 * Maps one stored image of a client in INFO_ClientImages, keyed by OrgID, ID and ClientID
 * together. The picture itself is a byte array column, with its name, type, memo and a
 * primary-image flag stored alongside. ClientName is a result column: a query that returns it
 * fills it in, but it is not written on insert or update. Equals needs all three keys present on
 * both sides and equal.
 */
using PetaPoco.Addition;
using System;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    [Serializable]
    [DataContract]
    [TableName("INFO_ClientImages")]
    public class INFO_ClientImages : BaseModel
    {
        /// <summary>
        /// 组织ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID
        {
            // BaseModel keeps the value. The override adds the primary-key and DataMember
            // attributes.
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
        /// 客户ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public string ClientID { set; get; }
        /// <summary>
        /// 客户名称
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string ClientName { set; get; }
        /// <summary>
        /// 图片名称
        /// </summary>
        [DataMember]
        [Column]
        public string ImageName { set; get; }
        /// <summary>
        /// 图片类型
        /// </summary>
        [DataMember]
        [Column]
        public string ImageType { set; get; }
        /// <summary>
        /// These are the raw image bytes. As a DataMember, the whole array is part of every
        /// serialized instance, so sending a list of images sends all of their bytes.
        /// </summary>
        [DataMember]
        [Column]
        public byte[] Image { set; get; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Column]
        public string Memo { get; set; }
        /// <summary>
        /// 是否主要图片
        /// </summary>
        [DataMember]
        [Column]
        public bool? IsPrimary { get; set; }
        /// <summary>
        /// 禁用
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
        /// 创建日期
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [DataMember]
        [Column]
        public string Modifier { get; set; }
        /// <summary>
        /// 修改日期
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? ModifyTime { get; set; }
        public override bool Equals(object obj)
        {
            INFO_ClientImages md = obj as INFO_ClientImages;
            // If any of the three keys is missing on either side, the result is false. An empty
            // ClientID counts as missing.
            if (md == null || OrgID == null || ID == null || string.IsNullOrEmpty(ClientID)
                || md.OrgID == null || md.ID == null || string.IsNullOrEmpty(md.ClientID))
                return false;

            // All three keys must match. With the same OrgID and ID but ClientID "C1" on one side
            // and "C2" on the other, the result is false.
            return OrgID == md.OrgID && ID == md.ID && ClientID == md.ClientID;
        }
        public override int GetHashCode()
        {
            // The hash is BaseModel's and does not depend on the three key fields.
            return base.GetHashCode();
        }
    }
}
