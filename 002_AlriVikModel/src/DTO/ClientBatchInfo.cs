/*
 * Carries one batch-operation request for a single client through data contract serialization: the
 * account set in OrgID, the client in ClientID, a BatchType code and an object-typed BatchValue.
 * The OrgID override keeps BaseModel's storage and only adds the DataMember mark.
 */
using System;
using System.Runtime.Serialization;

namespace AlriVik.Model.DTO
{
    /// <summary>
    /// 往来单位批量操作信息类
    /// </summary>
    [Serializable]
    [DataContract]
    public class ClientBatchInfo : BaseModel
    {
        /// <summary>
        /// 账套ID
        /// </summary>
        [DataMember]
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
        /// 往来单位ID
        /// </summary>
        [DataMember]
        public string ClientID { get; set; }
        /// <summary>
        /// 批量类型
        /// </summary>
        [DataMember]
        public int? BatchType { get; set; }
        /// <summary>
        /// 批量值
        /// </summary>
        [DataMember]
        public object BatchValue { get; set; }
    }
}
