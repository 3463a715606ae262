/*
 * Carries the outcome of an operation: an ID, a message level, a text message, the organisation
 * and an untyped payload.
 */
namespace AlriVik.Model
{
    using AlriVik.Model.Enums;
    using System;
    using System.Runtime.Serialization;

    [Serializable, DataContract]
    public class ResultInfo
    {
        /// <summary>
        /// Leaves Level at its enum default rather than Normal.
        /// </summary>
        public ResultInfo()
        {
        }

        public ResultInfo(long? orgId)
        {
            this.OrgID = orgId;
            this.Level = EnumMsgLevel.Normal;
        }

        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// Not a DataMember, so this payload is lost when the object goes through data-contract
        /// serialization; ResultInfoExt carries a typed copy that is serialized.
        /// </summary>
        public object Data { get; set; }

        [DataMember]
        public AlriVik.Model.Enums.EnumMsgLevel Level { get; set; }

        [DataMember]
        public string Msg { get; set; }

        [DataMember]
        public long? OrgID { get; set; }
    }
}
