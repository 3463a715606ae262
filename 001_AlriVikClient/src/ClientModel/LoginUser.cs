using System.Runtime.Serialization;

namespace AlriVik.ClientModel
{
    /// <summary>
    /// 登录过的用户：组织编号、用户名和保存的密码
    /// </summary>
    [DataContract]
    public class LoginUser
    {
        /// <summary>
        /// 组织编号
        /// </summary>
        [DataMember]
        public long? OrgID { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// 保存的密码（未勾选保存密码时为空）
        /// </summary>
        [DataMember]
        public string PW { get; set; }
    }
}
