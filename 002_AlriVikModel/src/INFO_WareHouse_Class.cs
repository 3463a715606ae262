/*
 * Maps the INFO_WareHouse_Class table, which ties a warehouse subclass to a warehouse within an
 * account set, keyed by OrgID, ClassID and WHID. WHName is a result column: under PetaPoco's rules
 * it is filled from query results but left out of inserts and updates. Equals matches on the three
 * key values.
 */
using System;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 数据库表对象:仓库小类表
    /// </summary>
    [Serializable]
    [TableName("INFO_WareHouse_Class")]
    [DataContract]
    public class INFO_WareHouse_Class : BaseModel
    {
        /// <summary>
        /// 账套ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID
        {
            get
            {
                return base.OrgID;
            }
            set
            {
                base.OrgID = value;
            }
        }

        /// <summary>
        /// 仓库小类ID
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? ClassID { get; set; }

        /// <summary>
        /// 仓库ID
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public string WHID { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string WHName { get; set; }

        [Column]
        [DataMember]
        public string Creator { get; set; }

        [Column]
        [DataMember]
        public DateTime? CreateTime { get; set; }

        public override bool Equals(object obj)
        {
            INFO_WareHouse_Class classObj = obj as INFO_WareHouse_Class;
            // A null OrgID or ClassID, or a null or empty WHID, on either side makes the result
            // false.
            if (classObj == null || !OrgID.HasValue || !classObj.OrgID.HasValue || !ClassID.HasValue || !classObj.ClassID.HasValue || string.IsNullOrEmpty(this.WHID) || string.IsNullOrEmpty(classObj.WHID))
            {
                return false;
            }

            // WHID uses string ==, an ordinal case-sensitive comparison, so "w1" and "W1" count as
            // different warehouses.
            if (this.OrgID != classObj.OrgID || this.ClassID != classObj.ClassID || this.WHID != classObj.WHID)
                return false;
            return true;
        }

        /// <summary>
        /// Uses BaseModel's hash code unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
