/*
 * Carries a user name, password and chosen clear-data type (all, bill or base data) to a
 * system-data initialization step that also authenticates the user. Every property is marked
 * Ignore, so none is mapped to a table column, yet each one is a DataMember and travels when the
 * object is serialized.
 */
using System;
using System.Runtime.Serialization;
using AlriVik.Model.Enums;
using PetaPoco.Addition;

namespace AlriVik.Model
{
    /// <summary>
    ///     初始化系统数据,用户身份验证;
    /// </summary>
    [Serializable]
    [DataContract]
    public class InitSystemDataInfo : BaseModel
    {
        #region 扩展属性
        [Ignore]
        [DataMember]
        public override long? OrgID
        {
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        /// <summary>
        ///     用户名;
        /// </summary>
        [Ignore]
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        ///     密码;
        /// </summary>
        [Ignore]
        [DataMember]
        public string PassWord { get; set; }

        /// <summary>
        ///     清除数据类型：全部数据，单据数据，基本数据;
        /// </summary>
        [Ignore]
        [DataMember]
        public EnumClearDataType ClearDataType { get; set; }
        #endregion
    }
}
