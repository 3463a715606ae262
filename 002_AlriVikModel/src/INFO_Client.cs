/*
 * Maps a client row of INFO_Client, keyed by OrgID and the string ClientID, and carries it through
 * DataContract serialization. Most properties are nullable or string columns holding contact,
 * location, credit, status and free-text data. User and CustomClass are DataMembers marked Ignore,
 * so the table mapping neither loads nor saves them, and whoever builds the object must fill them,
 * for example CustomClass with INFO_Client_Class entries. Unlike the other models shown, OrgID is
 * an auto-implemented override, so its value lives in this class's own backing field rather than
 * passing through base.OrgID. Equals identifies a client by its key pair alone.
 */
using PetaPoco.Addition;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary> 客户
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("INFO_Client")]

    public class INFO_Client : BaseModel
    {
        /// <summary> 组织ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID { get; set; }

        /// <summary> 客户ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public string ClientID { set; get; }
        /// <summary>
        /// 用户
        /// </summary>
        [Ignore]
        [DataMember]
        public override string User { set; get; }
        /// <summary>
        /// 客户组别
        /// </summary>
        [Ignore]
        [DataMember]
        public List<INFO_Client_Class> CustomClass { set; get; }

        /// <summary> 名称
        /// </summary>
        [Column]
        [DataMember]
        public string ClientName { set; get; }

        /// <summary> 拼音
        /// </summary>
        [DataMember]
        [Column]
        public string PYCode { set; get; }

        /// <summary>
        /// This is a nullable int column, so a client with no stored value reads back as null, not
        /// zero.
        /// </summary>
        [DataMember]
        [Column]
        public int? ShareType { set; get; }
        [DataMember]
        [Column]
        public string ShareID { set; get; }
        /// <summary>
        /// 联系人
        /// </summary>
        [DataMember]
        [Column]
        public string LinkMan { set; get; }
        /// <summary>
        /// 手机
        /// </summary>
        [Column]
        [DataMember]
        public string MobilePhone { set; get; }

        /// <summary> QQ号
        /// </summary>
        [Column]
        [DataMember]
        public string QQ { set; get; }

        /// <summary>
        /// This is a plain string column, and this class applies no format check to it.
        /// </summary>
        [Column]
        [DataMember]
        public string Skype { set; get; }

        /// <summary>网站
        /// </summary> 
        [Column]
        [DataMember]
        public string Website { set; get; }
        /// <summary>
        /// 地址
        /// </summary>
        [Column]
        [DataMember]
        public string Address { set; get; }
        /// <summary>
        /// 邮编
        /// </summary>
        [Column]
        [DataMember]
        public string PostCode { set; get; }

        /// <summary> 电话
        /// </summary>
        [Column]
        [DataMember]
        public string Telephone { set; get; }

        /// <summary>邮箱
        /// </summary>
        [Column]
        [DataMember]
        public string Email { get; set; }

        /// <summary>传真
        /// </summary>
        [Column]
        [DataMember]
        public string Fax { get; set; }

        /// <summary>国家
        /// </summary>
        [DataMember]
        [Column]
        public int? Country { set; get; }

        /// <summary>省
        /// </summary>
        [Column]
        [DataMember]
        public int? Province { set; get; }

        /// <summary>市
        /// </summary>
        [Column]
        [DataMember]
        public int? City { set; get; }
        /// <summary>
        /// 镇
        /// </summary>
        [Column]
        [DataMember]
        public int? CTown { set; get; }

        /// <summary>村
        /// </summary>
        [Column]
        [DataMember]
        public int? CVillage { set; get; }

        /// <summary>经手人
        /// </summary>
        [Column]
        [DataMember]
        public string Handler { set; get; }

        /// <summary>发票类型
        /// </summary>
        [DataMember]
        [Column]
        public string InvoiceType { set; get; }

        /// <summary>余额
        /// </summary>
        [DataMember]
        [Column]
        public decimal? Balance { set; get; }

        /// <summary>
        /// This is a nullable DateTime column that holds null when no date is stored.
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? BeginDate { set; get; }

        [DataMember]
        [Column]
        public string OwnerID { set; get; }

        /// <summary>
        /// The decimal? type keeps money values exact. Like CreditDays below, it is null rather
        /// than zero when nothing is stored.
        /// </summary>
        [DataMember]
        [Column]
        public decimal? CreditMoney { set; get; }
        [DataMember]
        [Column]
        public int? CreditDays { set; get; }
        /// <summary>
        /// Bank, AccountName and AccountCode are plain string columns of this row. This class links
        /// them to no other record.
        /// </summary>
        [DataMember]
        [Column]
        public string Bank { set; get; }
        [DataMember]
        [Column]
        public string AccountName { set; get; }
        [DataMember]
        [Column]
        public string AccountCode { set; get; }

        /// <summary> 备注
        /// </summary>
        [DataMember]
        [Column]
        public string OtherMemo { set; get; }

        /// <summary>
        /// 富文本客户信息
        /// </summary>
        [Column]
        [DataMember]
        public string RichMemo { set; get; }
        [DataMember]
        [Column]
        public int? Frequency { set; get; }

        /// <summary>
        /// Brief, NowSituation, BizFuture and BizStrategy are free-text string columns, and this
        /// class checks no length or content for them.
        /// </summary>
        [DataMember]
        [Column]
        public string Brief { set; get; }
        [DataMember]
        [Column]
        public string NowSituation { set; get; }
        [DataMember]
        [Column]
        public string BizFuture { set; get; }
        [DataMember]
        [Column]
        public string BizStrategy { set; get; }
        /// <summary>
        /// IsPoint, IsVIP, IsLocked and IsShare are bool? columns, so each has three states: true,
        /// false, and null when nothing is stored. Code that tests them must allow for null, for
        /// example by writing IsVIP == true rather than casting.
        /// </summary>
        [DataMember]
        [Column]
        public bool? IsPoint { set; get; }
        [DataMember]
        [Column]
        public bool? IsVIP { set; get; }
        [DataMember]
        [Column]
        public bool? IsLocked { set; get; }
        [DataMember]
        [Column]
        public bool? IsShare { set; get; }
        [DataMember]
        [Column]
        public string SharePassWord { set; get; }
        /// <summary>禁用
        ///</summary>
        [DataMember]
        [Column]
        public bool? Disabled { get; set; }
        /// <summary> 创建人
        ///</summary>
        [Column]
        [DataMember]
        public string Creator { get; set; }
        /// <summary>创建时间
        ///</summary>
        [Column]
        [DataMember]
        public DateTime? CreateTime { get; set; }
        /// <summary> 修改人
        ///</summary>
        [Column]
        [DataMember]
        public string Modifier { get; set; }
        /// <summary>修改时间
        ///</summary>
        [Column]
        [DataMember]
        public DateTime? ModifyTime { get; set; }

        public override bool Equals(object obj)
        {
            INFO_Client md = obj as INFO_Client;
            // A null OrgID, or a null or empty ClientID, on either side returns false. Two new
            // clients whose ClientID is still unset are therefore never equal.
            if (md == null || OrgID == null || string.IsNullOrEmpty(ClientID)
                || md.OrgID == null || string.IsNullOrEmpty(md.ClientID))
                return false;

            // Only the keys count: OrgID 2 with ClientID "C1" equals another OrgID 2 with "C1"
            // even if ClientName, Balance or any flag differs. The match is ordinal and
            // case-sensitive.
            return OrgID == md.OrgID && ClientID == md.ClientID;
        }

        public override int GetHashCode()
        {
            // The hash comes from BaseModel rather than from OrgID and ClientID.
            return base.GetHashCode();
        }

    }
}
