/*
 * Maps one row of INFO_Client_Class, which links a client to a client class within an
 * organisation, for PetaPoco and data-contract serialization. OrgID, ClassID and ClientID together
 * form the primary key, and Equals compares exactly those three. ClientName is a result column, so
 * it is filled by queries but left out of inserts and updates.
 */
using System;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 客户与客户分类对应表
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("INFO_Client_Class")]
    public class INFO_Client_Class : BaseModel
    {
        /// <summary>
        /// 机构ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID
        {
            // The override adds no logic and forwards to BaseModel; it carries this table's
            // primary-key and data-member attributes.
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }
        /// <summary>
        /// 客户分类ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public long? ClassID { get; set; }
        /// <summary>
        /// 客户ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public string ClientID { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string ClientName { get; set; }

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

        public override bool Equals(object obj)
        {
            INFO_Client_Class objActual = obj as INFO_Client_Class;
            // A missing key part on either side gives false, so an instance with a null ClassID or
            // an empty ClientID is not equal even to itself.
            if (objActual == null || OrgID == null || objActual.OrgID == null || ClassID == null || objActual.ClassID == null
                || string.IsNullOrEmpty(ClientID) || string.IsNullOrEmpty(objActual.ClientID))
                return false;

            // All key parts are present here. ClientID uses ordinal, case-sensitive comparison, so
            // "C01" and "c01" differ.
            if (OrgID != objActual.OrgID || ClassID != objActual.ClassID || ClientID != objActual.ClientID)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            // The hash comes wholly from BaseModel; none of the key fields read by Equals is used
            // here.
            return base.GetHashCode();
        }
    }
}
