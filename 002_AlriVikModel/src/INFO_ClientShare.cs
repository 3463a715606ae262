/*
 * Maps one share entry in INFO_ClientShare that links a client to a share object, with the
 * object's type, a grant type, and Read and FullControl flags. The key is the triple OrgID,
 * ClientID and Object, so a client can have one row per object. ClientName is a result column for
 * display. It is filled when a query returns it and is not written back. Equals compares that
 * triple only.
 */
using PetaPoco.Addition;
using System;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary> 客户共享对象
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("INFO_ClientShare")]
    public class INFO_ClientShare : BaseModel
    {
        /// <summary> 组织ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID
        {
            // BaseModel holds the value. The override only attaches the key and DataMember
            // attributes.
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        /// <summary> 客户ID
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public string ClientID { set; get; }

        /// <summary>
        /// This result column is filled from query results and ignored on insert and update.
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string ClientName { set; get; }
        /// <summary> 对象ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public string Object { set; get; }

        /// <summary> 对象类型
        /// </summary>
        [DataMember]
        [Column]
        public string ObjectType { set; get; }

        /// <summary> 授权类型
        /// </summary>
        [DataMember]
        [Column]
        public string GrantType { set; get; }

        /// <summary> 读取
        /// </summary>
        [DataMember]
        [Column]
        public bool? Read { set; get; }

        /// <summary> 完全控制
        /// </summary>
        [DataMember]
        [Column]
        public bool? FullControl { set; get; }

        /// <summary> 创建人ID
        /// </summary>
        [DataMember]
        [Column]
        public string Creator { set; get; }

        /// <summary> 创建日期
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? CreateTime { set; get; }

        /// <summary> 修改人ID
        /// </summary>
        [DataMember]
        [Column]
        public string Modifier { set; get; }

        /// <summary> 修改日期
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? ModifyTime { set; get; }
        public override bool Equals(object obj)
        {
            INFO_ClientShare md = obj as INFO_ClientShare;
            // A null OrgID, or a null or empty ClientID or Object, on either side gives false.
            if (md == null || OrgID == null || string.IsNullOrEmpty(ClientID) || string.IsNullOrEmpty(Object)
                || md.OrgID == null || string.IsNullOrEmpty(md.ClientID) || string.IsNullOrEmpty(md.Object))
                return false;

            // All three keys need an ordinal, case-sensitive match. OrgID 1, client "C1" and
            // object "U7" match only the same triple, whatever Read or FullControl hold.
            return OrgID == md.OrgID && ClientID == md.ClientID && Object == md.Object;
        }

        public override int GetHashCode()
        {
            // The hash comes from BaseModel, not from the key triple.
            return base.GetHashCode();
        }
    }
}
