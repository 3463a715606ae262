using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model
{
    /// <summary>
    /// A bank transfer bill. It moves Amount from FromAccountID to ToAccountID and charges
    /// FeeAmount to FeeAccountID. The three account-name fields are ResultColumn, so they are read
    /// from queries but never written back.
    /// </summary>
    [Serializable]
    [TableName("ZK_TransBankAccount")]
    [DataContract]
    public class ZK_TransBankAccount : BillInfo
    {
        #region 实体定义

        /// <summary>
        /// 组织编号
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override Nullable<long> OrgID { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public Nullable<long> TransAccountID
        {
            // TransAccountID has no storage of its own and reads and writes the inherited BillID,
            // so the two always hold the same value.
            get { return this.BillID; }
            set { this.BillID = value; }
        }

        /// <summary>
        /// 单号
        /// </summary>
        [DataMember]
        [Column]
        public override string BillCode { get; set; }

        /// <summary>
        /// 转出账户编号
        /// </summary>
        [DataMember]
        [Column]
        public string FromAccountID { get; set; }

        /// <summary>
        /// 转出账户名称
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string FromBankAccountName { get; set; }

        /// <summary>
        ///  转入账户编号
        /// </summary>
        [DataMember]
        [Column]
        public string ToAccountID { get; set; }

        /// <summary>
        /// 转入账户名称
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string ToBankAccountName { get; set; }
        /// <summary>
        /// 手续费账户编号
        /// </summary>
        [Column]
        [DataMember]
        public string FeeAccountID { get; set; }

        /// <summary>
        /// 手续费账户名称
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string FeeBankAccountName { get; set; }

        /// <summary>
        /// 转账金额
        /// </summary>
        [DataMember]
        [Column]
        public override Nullable<decimal> Amount { get; set; }

        /// <summary>
        /// 手续费金额
        /// </summary>
        [DataMember]
        [Column]
        public Nullable<decimal> FeeAmount { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Column]
        public override string Memo { get; set; }

        #region 审核信息

        /// <summary>
        ///单据日期
        /// </summary>
        [DataMember]
        [Column]
        public override Nullable<DateTime> BillDate { get; set; }

        /// <summary>
        ///单据制作人
        /// </summary>
        [DataMember]
        [Column]
        public override string BillMaker { get; set; }

        /// <summary>
        /// 经手人
        /// </summary>
        [DataMember]
        [Column]
        public override string Handler { get; set; }

        /// <summary>
        ///单据审核人
        /// </summary>
        [Column]
        [DataMember]
        public override string Auditor { get; set; }

        /// <summary>
        ///单据状态
        /// </summary>
        [DataMember]
        [Column]
        public override Nullable<int> Status { get; set; }

        /// <summary>
        ///是否作废
        /// </summary>
        [Column]
        [DataMember]
        public override Nullable<bool> Disabled { get; set; }
        #endregion

        #region 操作日志
        /// <summary>
        ///制单人
        /// </summary>
        [Column]
        [DataMember]
        public override string Creator { get; set; }
        /// <summary>
        ///制单时间
        /// </summary>
        [DataMember]
        [Column]
        public override Nullable<DateTime> CreateTime { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [Column]
        [DataMember]
        public override string Modifier { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [Column]
        [DataMember]
        public override Nullable<DateTime> ModifyTime { get; set; }
        #endregion

        #endregion

        #region 覆盖对象比较

        /// <summary>
        /// Two transfers are equal only when OrgID and TransAccountID are both set on both sides
        /// and match.
        /// </summary>
        public override bool Equals(object obj)
        {
            var o = obj as ZK_TransBankAccount;
            // A transfer that has no ID yet is equal only to itself.
            if (ReferenceEquals(this, obj)) return true;
            if (o == null || OrgID == null || o.OrgID == null || TransAccountID == null || o.TransAccountID == null) return false;

            if (!(OrgID == o.OrgID &&
                  TransAccountID == o.TransAccountID)) { return false; }

            return true;
        }

        /// <summary>
        /// Hashing uses the same key that Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked { return (OrgID.GetHashCode() * 397) ^ TransAccountID.GetHashCode(); }
        }
        #endregion
    }
}
