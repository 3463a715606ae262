using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AlriVik.ClientModel
{
    /// <summary>
    /// 登录信息缓存：上次登录的组织、用户、密码以及登录过的用户列表（序列化为 JSON 后加密保存到 LoginSettings.dat）
    /// </summary>
    [DataContract]
    public class LoginSettings
    {
        /// <summary>
        /// 上次登录的组织编号
        /// </summary>
        [DataMember]
        public long? OrgID { get; set; }

        /// <summary>
        /// 上次登录的用户名
        /// </summary>
        [DataMember]
        public string CurUser { get; set; }

        /// <summary>
        /// 上次登录的密码（未勾选保存密码时为空）
        /// </summary>
        [DataMember]
        public string CurPW { get; set; }

        /// <summary>
        /// 是否保存密码
        /// </summary>
        [DataMember]
        public bool? IsSavePW { get; set; }

        /// <summary>
        /// 登录过的用户列表（登录窗体的用户下拉框）
        /// </summary>
        [DataMember]
        public List<LoginUser> UserList { get; set; }
    }
}
