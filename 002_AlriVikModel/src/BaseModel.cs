/*
 * Serializable base model holding an organization key and a user name, both unmapped until a
 * subclass overrides them with Column.
 */
using PetaPoco.Addition;
using System;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    [Serializable]
    [DataContract]
    public class BaseModel
    {
        [DataMember]
        [Ignore]
        public virtual long? OrgID { get; set; }

        [DataMember]
        [Ignore]
        public virtual string User { get; set; }
    }
}
