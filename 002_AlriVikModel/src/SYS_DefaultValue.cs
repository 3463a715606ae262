/*
 * Maps a row of SYS_DefaultValue: a stored default value keyed by organization, user, data item
 * and group, with a disabled flag and creator and modifier audit fields. OrgID here is an
 * auto-property override with its own storage, not a forwarder to base.OrgID as in the other
 * models. Equals and GetHashCode give value identity over a key so rows can be matched in
 * collections; both use the inherited User member together with OrgID, DataItem and GroupName, not
 * the UserName column.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model
{
    /// <summary>
    ///     默认值设定;
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("SYS_DefaultValue")]
    public class SYS_DefaultValue : BaseModel
    {
        #region 基本属性
        /// <summary>
        ///     企业ID;
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID { get; set; }

        /// <summary>
        ///     UserName;
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        ///     DataItem;
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public string DataItem { get; set; }

        /// <summary>
        ///     GroupName;
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public string GroupName { get; set; }

        /// <summary>
        ///     DataValue;
        /// </summary>
        [Column]
        [DataMember]
        public string DataValue { get; set; }

        /// <summary>
        ///     Disabled;
        /// </summary>
        [Column]
        [DataMember]
        public bool? Disabled { get; set; }


        [Column]
        [DataMember]
        public string Creator { get; set; }

        [Column]
        [DataMember]
        public DateTime? CreateTime { get; set; }

        [Column]
        [DataMember]
        public string Modifier { get; set; }

        [Column]
        [DataMember]
        public DateTime? ModifyTime { get; set; }
        #endregion

        #region 公共方法
        public override bool Equals(object obj)
        {
            var sYSDefaultValueInfo = obj as SYS_DefaultValue;
            // A missing key on either side (null OrgID, or null or empty User, DataItem or
            // GroupName) makes the result false, so an object with an incomplete key is not equal
            // even to itself.
            if (sYSDefaultValueInfo == null || OrgID == null || sYSDefaultValueInfo.OrgID == null || string.IsNullOrEmpty(User) ||
                string.IsNullOrEmpty(sYSDefaultValueInfo.User) || string.IsNullOrEmpty(DataItem) || string.IsNullOrEmpty(sYSDefaultValueInfo.DataItem) ||
                string.IsNullOrEmpty(GroupName) || string.IsNullOrEmpty(sYSDefaultValueInfo.GroupName))
                return false;

            // All four key parts must match; OrgID compares as a nullable long and the strings by
            // ordinal value.
            if (OrgID != sYSDefaultValueInfo.OrgID || User != sYSDefaultValueInfo.User ||
                DataItem != sYSDefaultValueInfo.DataItem || GroupName != sYSDefaultValueInfo.GroupName)
                return false;

            return true;
        }

        /// <summary>
        /// The hash comes from the same key fields that Equals compares, so rows that are Equal
        /// have the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // A null OrgID hashes to 0; each key string is then folded in by multiplying by
                // 397 and XOR-ing its hash, with null counting as 0, and unchecked lets the
                // product wrap on overflow instead of throwing even in a checked build.
                int hash = OrgID.GetHashCode();
                hash = (hash * 397) ^ (User == null ? 0 : User.GetHashCode());
                hash = (hash * 397) ^ (DataItem == null ? 0 : DataItem.GetHashCode());
                hash = (hash * 397) ^ (GroupName == null ? 0 : GroupName.GetHashCode());
                return hash;
            }
        }
        #endregion
    }
}
