/*
 * Maps a row of SYS_DynamicColConfig: for each organization, table and column, the display text,
 * visibility, order number and memo of a configurable column, plus audit fields. OrgID forwards to
 * BaseModel storage. Equals and GetHashCode both work over the composite key OrgID, TableName and
 * ColName, so rows can be deduplicated or looked up in hash-based collections.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model
{
    /// <summary>
    ///     动态列信息;
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("SYS_DynamicColConfig")]
    public class SYS_DynamicColConfig : BaseModel
    {
        #region 基本属性
        /// <summary>
        ///     OrgID;
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID
        {
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        /// <summary>
        ///     TableName;
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public string TableName { get; set; }

        /// <summary>
        ///     ColName;
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public string ColName { get; set; }

        /// <summary>
        ///     Text;
        /// </summary>
        [Column]
        [DataMember]
        public string Text { get; set; }

        /// <summary>
        ///     Visible;
        /// </summary>
        [Column]
        [DataMember]
        public bool? Visible { get; set; }

        /// <summary>
        ///     OrderNo;
        /// </summary>
        [Column]
        [DataMember]
        public int? OrderNo { get; set; }

        /// <summary>
        ///     Memo;
        /// </summary>
        [Column]
        [DataMember]
        public string Memo { get; set; }



        /// <summary>
        /// Non-key columns such as Text, Visible, OrderNo and these audit fields take no part in
        /// Equals or the hash, so two rows differing only in them compare equal.
        /// </summary>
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
            var sYSDynamicColConfigInfo = obj as SYS_DynamicColConfig;
            // Rejects a null or foreign object and any null OrgID or null or empty TableName or
            // ColName on either side, so an object missing part of its key never equals anything,
            // itself included.
            if (sYSDynamicColConfigInfo == null || OrgID == null || sYSDynamicColConfigInfo.OrgID == null ||
                string.IsNullOrEmpty(TableName) || string.IsNullOrEmpty(sYSDynamicColConfigInfo.TableName) || string.IsNullOrEmpty(ColName) ||
                string.IsNullOrEmpty(sYSDynamicColConfigInfo.ColName))
                return false;

            if (OrgID != sYSDynamicColConfigInfo.OrgID || TableName != sYSDynamicColConfigInfo.TableName ||
                ColName != sYSDynamicColConfigInfo.ColName)
                return false;

            return true;
        }

        /// <summary>
        /// The hash comes from OrgID, TableName and ColName, so Equal rows land in the same
        /// bucket of a hash set or dictionary.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // Computes (h * 31 + hash(TableName)) * 31 + hash(ColName), starting from OrgID's
                // hash, which is 0 when null; a null OrgID with two null names gives 0. String
                // hashes may differ between process runs, so the value should not be stored.
                int hash = OrgID.GetHashCode();
                hash = hash * 31 + (TableName == null ? 0 : TableName.GetHashCode());
                hash = hash * 31 + (ColName == null ? 0 : ColName.GetHashCode());
                return hash;
            }
        }
        #endregion
    }
}
