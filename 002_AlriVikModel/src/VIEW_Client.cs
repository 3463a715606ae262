using PetaPoco.Addition;
using System;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 数据库表对象:购货往来单位与供货往来单位合并的视图
    /// </summary>
    [Serializable]
    [TableName("VIEW_Client")]
    [DataContract]
    public class VIEW_Client : BaseModel
    {
        /// <summary>
        /// 当前登录用户
        /// </summary>
        [DataMember]
        [Ignore]
        public override string User
        {
            // Marked Ignore, so PetaPoco never reads or writes it as a column. DataMember still
            // carries it to and from the client.
            get;
            set;
        }

        /// <summary>
        /// 账套ID
        /// </summary>
        [DataMember]
        [ResultColumn]
        public override long? OrgID
        {
            // ResultColumn means the value is read from the view but never included in an insert
            // or update. The same holds for the other ResultColumn fields in this class.
            get;
            set;
        }

        /// <summary>
        /// 往来单位ID
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string ClientID { get; set; }

        /// <summary>
        /// 往来单位类型ID
        /// </summary>
        [ResultColumn]
        [DataMember]
        public long? ClientType { get; set; }

        /// <summary>
        /// 往来单位名称
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string ClientName { get; set; }

        /// <summary>
        /// 拼音助记码
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string PYCode { get; set; }

        /// <summary>
        /// 单位网址
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string Website { get; set; }

        /// <summary>
        /// 单位地址
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string Address { get; set; }

        /// <summary>
        /// 邮政编码
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string PostCode { get; set; }

        /// <summary>
        /// 座机号码
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string Telephone { get; set; }

        /// <summary>
        /// 电子邮件
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string Email { get; set; }

        /// <summary>
        /// 传真号码
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string Fax { get; set; }

        /// <summary>
        /// 发票类型
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string InvoiceType { get; set; }

        /// <summary>
        /// 期初应收(应付)款
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? Balance { get; set; }

        /// <summary>
        /// 业务人员Code
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string OwnerID { get; set; }

        /// <summary>
        /// 业务人员姓名
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string OwnerName { get; set; }

        /// <summary>
        /// 信用额度
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? CreditMoney { get; set; }

        /// <summary>
        /// 信用期限
        /// </summary>
        [ResultColumn]
        [DataMember]
        public int? CreditDays { get; set; }

        /// <summary>
        /// 开户银行
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string Bank { get; set; }

        /// <summary>
        /// 账户名称
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string AccountName { get; set; }

        /// <summary>
        /// 账户号
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string AccountCode { get; set; }

        /// <summary>
        /// 是否禁用
        /// </summary>
        [DataMember]
        [Ignore]
        public bool? Disabled { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string Creator { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [ResultColumn]
        [DataMember]
        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string Modifier { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        [ResultColumn]
        public DateTime? ModifyTime { get; set; }
    }
}
