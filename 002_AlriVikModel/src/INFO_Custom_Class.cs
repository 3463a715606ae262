/*
 * Holds an organisation, class and object pairing with the object's display name, as read from
 * queries. Every member is a PetaPoco result column, so values are filled from results but never
 * written back, and no table name is set.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model
{
    [Serializable]
    [DataContract]
    public class INFO_Custom_Class : BaseModel
    {
        [DataMember]
        [ResultColumn]
        public override long? OrgID
        {
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }
        [DataMember]
        [ResultColumn]
        public long? ClassID { get; set; }

        [DataMember]
        [ResultColumn]
        public string ObjectID { get; set; }
        [DataMember]
        [ResultColumn]
        public string ObjectIDName { get; set; } //名称 

        [DataMember]
        [ResultColumn]
        public string Creator { get; set; }
        [DataMember]
        [ResultColumn]
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// Only the hash is overridden here, so equality stays as BaseModel defines it.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
