using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PetaPoco.Addition;
using AlriVik.Model.Enums;

namespace AlriVik.Model
{
    /// <summary>
    /// 收款付款单
    /// </summary>
    [Serializable]
    [TableName("ZK_Payment")]
    [DataContract]
    public class ZK_Payment:BillInfo
    {
        /// <summary>
        /// 组织编号
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override Nullable<long> OrgID { get; set; }

        /// <summary>
        /// 收付款单编号
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public Nullable<long> PaymentID
        {
            // PaymentID has no storage of its own and reads and writes the inherited BillID, so
            // setting either key changes both.
            get { return this.BillID; }
            set { this.BillID = value; }
        }

        /// <summary>
        /// 收付款类型
        /// </summary>
        [DataMember]
        [Column]
        public override Nullable<int> BizType { get; set; }

        /// <summary>
        /// 单号
        /// </summary>
        [DataMember]
        [Column]
        public override string BillCode { get; set; }

        /// <summary>
        /// 单位编号
        /// </summary>
        [Column]
        [DataMember]
        public override string ClientID { get; set; }

        /// <summary>
        /// 账户编号
        /// </summary>
        [Column]
        [DataMember]
        public override string AccountID { get; set; }

        /// <summary>
        /// 收付款方式
        /// </summary>
        [DataMember]
        [Column]
        public override string PaymentType { get; set; }

        /// <summary>
        /// 实付金额
        /// </summary>
        [Column]
        [DataMember]
        public override Nullable<decimal> PaidAmount { get; set; }

        /// <summary>
        /// 余额
        /// </summary>
        [Column]
        [DataMember]
        public Nullable<decimal> BalanceAmount { get; set; }

        /// <summary>
        /// 优惠金额
        /// </summary>
        [Column]
        [DataMember]
        public Nullable<decimal> ReduceAmount { get; set; }

        /// <summary>
        /// 预付款金额
        /// </summary>
        [Column]
        [DataMember]
        public Nullable<decimal> PreAmount { get; set; }
        /// <summary>
        /// 单据日期
        /// </summary>
        [DataMember]
        [Column]
        public override Nullable<DateTime> BillDate { get; set; }

        /// <summary>
        /// 单据制作人
        /// </summary>
        [Column]
        [DataMember]
        public override string BillMaker { get; set; }

        /// <summary>
        ///审核人
        /// </summary>
        [DataMember]
        [Column]
        public override string Auditor { get; set; }
        /// <summary>
        /// 经手人
        /// </summary>
        [DataMember]
        [Column]
        public override string Handler { get; set; }

        /// <summary>
        ///单据状态
        /// </summary>
        [Column]
        [DataMember]
        public override Nullable<int> Status { get; set; }

        /// <summary>
        ///备注
        /// </summary>
        [Column]
        [DataMember]
        public string Note { get; set; }

        /// <summary>
        ///是否作废
        /// </summary>
        [DataMember]
        [Column]
        public override Nullable<bool> Disabled { get; set; }
        /// <summary>
        ///制单人
        /// </summary>
        [DataMember]
        [Column]
        public override string Creator { get; set; }
        /// <summary>
        ///制单时间
        /// </summary>
        [Column]
        [DataMember]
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
        [DataMember]
        [Column]
        public override Nullable<DateTime> ModifyTime { get; set; }


        /// <summary>
        /// 收付款详细
        /// </summary>
        [DataMember]
        [Ignore]
        public List<ZK_PaymentDetail> Details { get; set; }

        /// <summary>
        /// 业务单据
        /// </summary>
        [DataMember]
        [Ignore]
        public List<ZK_PaymentBillDetail> BillDetails { get; set; }

        /// <summary>
        /// Two payments are equal only when OrgID and PaymentID are both set on both sides and
        /// match.
        /// </summary>
        public override bool Equals(object obj)
        {
            var o = obj as ZK_Payment;
            // A payment with no PaymentID yet is equal only to itself.
            if (ReferenceEquals(this, obj)) return true;
            if (o == null || OrgID == null || o.OrgID == null || PaymentID == null || o.PaymentID == null) return false;

            if (!(OrgID == o.OrgID &&
                  PaymentID == o.PaymentID)) { return false; }

            return true;
        }

        /// <summary>
        /// Hashing uses the same key that Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            return unchecked((OrgID.GetHashCode() * 397) ^ PaymentID.GetHashCode());
        }
    }
}
