/*
 * Extends ResultInfo with a serialized payload of type T.
 */
namespace AlriVik.Model
{
    using AlriVik.Model.Enums;
    using System;
    using System.Runtime.Serialization;

    [Serializable, DataContract]
    public class ResultInfoExt<T> : ResultInfo
    {
        public ResultInfoExt()
        {
        }

        /// <summary>
        /// Copies every field of info and casts its Data to T. A Data value of another type throws,
        /// and so does a null Data when T is a value type; a null info leaves every field at its
        /// default.
        /// </summary>
        public ResultInfoExt(ResultInfo info)
        {
            if (info != null)
            {
                base.ID = info.ID;
                base.Level = info.Level;
                base.Msg = info.Msg;
                base.OrgID = info.OrgID;
                this.DataExt = (T) info.Data;
            }
        }

        [DataMember]
        public T DataExt { get; set; }
    }
}
