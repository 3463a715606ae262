using System;
using System.Collections.Generic;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 供应商
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("INFO_Supply")]
    public class INFO_Supply : BaseModel
    {
        /// <summary>
        /// 机构ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID
        {
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        /// <summary>
        /// 供应商ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public string SupplyID { get; set; }

        /// <summary>
        /// 供应商分类(与供应商分开保存，不写入本表)
        /// </summary>
        [DataMember]
        [Ignore]
        public List<INFO_Supply_Class> CustomClass { get; set; }

        /// <summary>
        /// 供应商名称
        /// </summary>
        [DataMember]
        [Column]
        public string SupplyName { get; set; }

        /// <summary>
        /// 简称
        /// </summary>
        [DataMember]
        [Column]
        public string SimpleName { get; set; }

        /// <summary>
        /// 拼音码
        /// </summary>
        [DataMember]
        [Column]
        public string PYCode { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        [DataMember]
        [Column]
        public string Linker { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [DataMember]
        [Column]
        public string Address { get; set; }

        /// <summary>
        /// 其他地址
        /// </summary>
        [DataMember]
        [Column]
        public string OtherAddress { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        [DataMember]
        [Column]
        public string Tel { get; set; }

        /// <summary>
        /// 办公电话
        /// </summary>
        [DataMember]
        [Column]
        public string OfficeTel { get; set; }

        /// <summary>
        /// 手机
        /// </summary>
        [DataMember]
        [Column]
        public string MobilePhone { get; set; }

        /// <summary>
        /// 传真
        /// </summary>
        [DataMember]
        [Column]
        public string Fax { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        [DataMember]
        [Column]
        public string EMail { get; set; }

        /// <summary>
        /// 网站
        /// </summary>
        [DataMember]
        [Column]
        public string WebSite { get; set; }

        /// <summary>
        /// QQ号
        /// </summary>
        [DataMember]
        [Column]
        public string QQ { get; set; }

        /// <summary>
        /// Skype
        /// </summary>
        [DataMember]
        [Column]
        public string Skype { get; set; }

        /// <summary>
        /// 开户银行
        /// </summary>
        [DataMember]
        [Column]
        public string BankName { get; set; }

        /// <summary>
        /// 银行账号
        /// </summary>
        [DataMember]
        [Column]
        public string AccountNo { get; set; }

        /// <summary>
        /// 税号
        /// </summary>
        [DataMember]
        [Column]
        public string TaxNo { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Column]
        public string Memo { get; set; }

        /// <summary>
        /// 停用
        /// </summary>
        [DataMember]
        [Column]
        public bool? Disabled { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        [DataMember]
        [Column]
        public string Modifier { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// 只有 OrgID、SupplyID 两个主键都相同时才相等
        /// </summary>
        public override bool Equals(object obj)
        {
            INFO_Supply other = obj as INFO_Supply;
            // A missing key part on either side makes the rows unequal, even to themselves.
            if (other == null || OrgID == null || other.OrgID == null
                || string.IsNullOrEmpty(SupplyID) || string.IsNullOrEmpty(other.SupplyID))
                return false;

            return OrgID == other.OrgID && SupplyID == other.SupplyID;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
