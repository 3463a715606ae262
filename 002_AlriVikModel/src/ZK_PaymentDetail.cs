/*
 * Maps one line of a receipt or payment bill to a table whose key is OrgID, ID and PaymentID.
 * Plain columns are read and written; result columns such as BillAmount and BalanceAmount are only
 * filled by queries; ignored members stay out of the table. Amount and ReduceAmount keep the raw
 * value but return it rounded to two decimals. Equals and GetHashCode both work from the three key
 * parts, so those parts should be set before the object goes into a hashed collection.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PetaPoco.Addition;
using AlriVik.Model;
using AlriVik.Model.Enums;

namespace AlriVik.Model
{
    /// <summary>
    /// 收付款详细
    /// </summary>
    [Serializable]
    [TableName("ZK_PaymentDetail")]
    [DataContract]
    public class ZK_PaymentDetail:BaseModel
    {
        /// <summary>
        /// 组织编号
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override Nullable<long> OrgID { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public Nullable<long> ID{ get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public Nullable<long> PaymentID { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        [Column]
        [DataMember]
        public Nullable<int> BizType { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        [Ignore]
        public string BizTypeStr
        {
            get
            {
                // A null BizType returns an empty string rather than throwing on .Value.
                if (BizType != null)
                {
                    // Enum ToString gives the member name for a defined value (40 gives 销售收款) and
                    // the plain number for an undefined one (99 gives 99).
                    return ((EnumBizType)BizType.Value).ToString();
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// 单据编号
        /// </summary>
        [DataMember]
        [Column]
        public Nullable<long> BillID { get; set; }

        /// <summary>
        /// 业务单据
        /// </summary>
        [DataMember]
        [Ignore]
        public List<ZK_PaymentBillDetail> Detail { get; set;}

        /// <summary>
        /// 单据日期
        /// </summary>
        [Column]
        [DataMember]
        public Nullable<DateTime> BillDate { get; set; }

        /// <summary>
        /// 单据号码
        /// </summary>
        [Column]
        [DataMember]
        public string BillCode { get; set; }

        /// <summary>
        /// 单据金额
        /// </summary>
        [Column]
        [DataMember]
        public Nullable<decimal> Amount { 
            get
            {
                // Math.Round here rounds half to even, so 12.345 reads as 12.34 and 12.355 as
                // 12.36; null passes through unchanged.
                return _Amount == null ? _Amount : Math.Round((decimal)_Amount, 2);
            }
            // The setter stores full precision and rounding happens only on read, so anything that
            // reads the property sees the two-decimal value.
            set { _Amount = value; } 
        }
        private Nullable<decimal> _Amount;
        /// <summary>
        /// 核销金额
        /// </summary>
        [Column]
        [DataMember]
        public Nullable<decimal> ReduceAmount 
        {
            get
            {
                // Uses the same rounding as Amount, so 3.125 reads as 3.12.
                return _ReduceAmount == null ? _ReduceAmount : Math.Round((decimal)_ReduceAmount, 2);
            }
            set { _ReduceAmount = value; }
        }
        private Nullable<decimal> _ReduceAmount;
        /// <summary>
        /// 单据金额
        /// </summary>
        [ResultColumn]
        [DataMember]
        public Nullable<decimal> BillAmount { get; set; }
        /// <summary>
        /// 余额
        /// </summary>
        [ResultColumn]
        [DataMember]
        public Nullable<decimal> BalanceAmount { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [Column]
        [DataMember]
        public string Memo { get; set; }
        /// <summary>
        /// 制单状态
        /// </summary>
        [DataMember]
        [Column]
        public Nullable<int> Status { get; set; }
        /// <summary>
        /// 制单人
        /// </summary>
        [Column]
        [DataMember]
        public string Creator { get; set; }
        /// <summary>
        /// 制单时间
        /// </summary>
        [DataMember]
        [Column]
        public Nullable<DateTime> CreateTime { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [Column]
        [DataMember]
        public string Modifier { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [Column]
        [DataMember]
        public Nullable<DateTime> ModifyTime { get; set; }



        /// <summary>
        /// Ignore keeps this flag out of the table, and without DataMember it is left out of
        /// data-contract serialization too.
        /// </summary>
        [Ignore]
        public bool Checked { get; set; }

        /// <summary>
        /// Equal to itself, and otherwise only when OrgID, ID and PaymentID are all set on both sides and match.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Tested before the cast so that an instance equals itself even while its key parts
            // are null.
            if (ReferenceEquals(this, obj)) return true;
            var o = obj as ZK_PaymentDetail;
            // The as cast turns null or any other type into null, which gives false. One null key
            // part on either side also gives false, so two unsaved details never match.
            if (o == null || OrgID == null || o.OrgID == null || ID == null || o.ID == null || PaymentID == null || o.PaymentID == null) return false;

            if (!(OrgID == o.OrgID &&
                  ID == o.ID &&
                  PaymentID == o.PaymentID)) { return false; }

            return true;
        }

        /// <summary>
        /// Hashing follows the key that Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int h = 17;
                // Nullable GetHashCode returns 0 for null, so unset keys hash without throwing.
                // Keys 1, 2 and 3 give 17*31+1 = 528, then 16370, then 507473.
                h = h * 31 + OrgID.GetHashCode();
                h = h * 31 + ID.GetHashCode();
                h = h * 31 + PaymentID.GetHashCode();
                return h;
            }
        }
    }
}
