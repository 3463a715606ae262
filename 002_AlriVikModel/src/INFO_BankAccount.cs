/*
 * Maps a bank account row of INFO_BankAccount, keyed by OrgID plus the string AccountID, and
 * exposes it for DataContract serialization. Amount is a nullable decimal, so an account with no
 * stored amount reads back as null rather than zero. Equals identifies an account by its two key
 * fields only, so two instances with different names, numbers or amounts but the same keys compare
 * equal.
 */
using PetaPoco.Addition;
using System;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary> 银行账户
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("INFO_BankAccount")]
    public class INFO_BankAccount : BaseModel
    {
        /// <summary>
        /// 组织ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID
        {
            // BaseModel holds the value. The override only carries the primary-key and DataMember
            // attributes.
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public string AccountID { set; get; }
        /// <summary>
        ///账户名称
        /// </summary>  
        [DataMember]
        [Column]
        public string AccountName { set; get; }
        /// <summary>
        /// 账户类型
        /// </summary>
        [DataMember]
        [Column]
        public string AccountType { get; set; }
        /// <summary>
        /// 开户行
        /// </summary>
        [Column]
        [DataMember]
        public string BankName { set; get; }
        /// <summary>
        /// 账号
        /// </summary>
        [DataMember]
        [Column]
        public string AccountNo { set; get; }
        /// <summary>
        /// 金额
        /// </summary>
        [DataMember]
        [Column]
        public decimal? Amount { set; get; }
        /// <summary>
        /// 禁用
        /// </summary>
        [Column]
        [DataMember]
        public bool? Disabled { set; get; }
        /// <summary>
        /// 创建人
        /// </summary>
        [Column]
        [DataMember]
        public string Creator { set; get; }
        /// <summary>
        /// 创建日期
        /// </summary>
        [Column]
        [DataMember]
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [Column]
        [DataMember]
        public string Modifier { get; set; }
        /// <summary>
        /// 修改日期
        /// </summary>
        [Column]
        [DataMember]
        public DateTime? ModifyTime { get; set; }

        public override bool Equals(object obj)
        {
            INFO_BankAccount md = obj as INFO_BankAccount;
            // A null OrgID, or a null or empty AccountID, on either side gives false. An account
            // with an empty AccountID therefore equals nothing, not even itself.
            if (md == null || OrgID == null || string.IsNullOrEmpty(AccountID)
                || md.OrgID == null || string.IsNullOrEmpty(md.AccountID))
                return false;

            // String == is ordinal and case-sensitive: under OrgID 3, AccountID "A01" and "a01"
            // are two different accounts.
            return OrgID == md.OrgID && AccountID == md.AccountID;
        }

        public override int GetHashCode()
        {
            // The hash is BaseModel's and does not depend on OrgID or AccountID.
            return base.GetHashCode();
        }
    }
}
