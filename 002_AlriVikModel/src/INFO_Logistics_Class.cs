/*
 * Maps one row of the INFO_Logistics_Class table, a link whose key is OrgID, LogistID and ClassID
 * taken together, for both data access and data-contract serialization, with Creator and
 * CreateTime stored alongside. Equality compares only those three key parts, and an instance with
 * any key part null equals nothing, not even itself.
 */
using PetaPoco.Addition;
using System;
using System.Data.Common;
using System.Runtime.Serialization;


namespace AlriVik.Model
{
    [Serializable]
    [TableName("INFO_Logistics_Class")]
    [DataContract]
    public class INFO_Logistics_Class : BaseModel
    {
        /// <summary>
        /// OrgID
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID { get { return base.OrgID; } set { base.OrgID = value; } }

        /// <summary>
        /// LogistID
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? LogistID { get; set; }


        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? ClassID { get; set; }

        /// <summary>
        /// Creator
        /// </summary>
        [Column]
        [DataMember]
        public string Creator { get; set; }

        /// <summary>
        /// CreateTime
        /// </summary>
        [Column]
        [DataMember]
        public DateTime? CreateTime { get; set; }

        public override bool Equals(object obj)
        {
            INFO_Logistics_Class model = obj as INFO_Logistics_Class;

            // All six nullable key values are checked first so the later == only compares present
            // values; e.g. OrgID 1, LogistID 5 and ClassID null on either side gives false.
            if (model == null
                || model.OrgID == null
                || this.OrgID == null
                || model.LogistID == null
                || this.LogistID == null
                || model.ClassID == null
                || this.ClassID == null)
                return false;
            if (this.OrgID == model.OrgID
                && this.LogistID == model.LogistID
                && this.ClassID == model.ClassID
                )
                return true;
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
