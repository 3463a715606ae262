/*
 * Maps one commission settlement detail row for PetaPoco and data contract serialization, keyed by
 * the three columns OrgID, BalanceID and ID. BalanceID has no storage of its own: it reads and
 * writes BillID inherited from BillProdDetail, so the two always hold the same value. The Amount,
 * Quantity and Memo overrides likewise keep the base storage and only add column and data member
 * marks. Four Format properties give two-decimal read views of the amounts, and Equals matches
 * rows on the three key columns.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model
{
    /// <summary>
    /// 提成结算单明细类
    /// </summary>
    [Serializable]
    [TableName("HR_CommissionBalanceDetail")]
    [DataContract]
    public class HR_CommissionBalanceDetail : BillProdDetail
    {
        /// <summary>
        /// 账套ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID
        {
            get
            {
                return base.OrgID;
            }
            set
            {
                base.OrgID = value;
            }
        }

        /// <summary>
        /// 提成结算单主表ID
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? BalanceID
        {
            // Reading BalanceID returns BillID, so a row loaded under the BalanceID column is also
            // visible through BillID.
            get
            {
                return BillID;
            }
            set
            {
                BillID = value;
            }
        }

        /// <summary>
        /// 提成结算单明细表ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? ID
        {
            get
            {
                return base.ID;
            }
            set
            {
                base.ID = value;
            }
        }

        /// <summary>
        /// 业务员ID
        /// </summary>
        [Column]
        [DataMember]
        public string EmployID { get; set; }

        /// <summary>
        /// 业务员姓名
        /// </summary>
        [DataMember]
        [Column]
        public string EmployName { get; set; }

        /// <summary>
        /// 利润额
        /// </summary>
        [DataMember]
        [Column]
        public decimal? ProfitAmount { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [Column]
        [DataMember]
        public override decimal? Amount
        {
            get
            {
                return base.Amount;
            }
            set
            {
                base.Amount = value;
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [Column]
        [DataMember]
        public override decimal? Quantity
        {
            get
            {
                return base.Quantity;
            }
            set
            {
                base.Quantity = value;
            }
        }

        /// <summary>
        /// 提成额
        /// </summary>
        [Column]
        [DataMember]
        public decimal? CommissionAmount { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Column]
        public override string Memo
        {
            get
            {
                return base.Memo;
            }
            set
            {
                base.Memo = value;
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember]
        [Column]
        public string Creator { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [Column]
        [DataMember]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        [Column]
        [DataMember]
        public string Modifier { get; set; }

        /// <summary>
        /// 格式化后的数量
        /// </summary>
        [Ignore]
        public decimal? QuantityFormat
        {
            get
            {
                // A null quantity stays null instead of rounding to 0, so an unset value can still
                // be told apart from a zero one.
                if (Quantity == null)
                {
                    return Quantity;
                }

                // Math.Round on a decimal to two digits uses banker's rounding: 3.125 becomes 3.12
                // and 3.135 becomes 3.14, so midpoints go to the even digit.
                return Math.Round((decimal)Quantity, 2);
            }
            set
            {
                // The setter stores the value unrounded: writing 1.005 leaves Quantity at 1.005
                // while QuantityFormat reads back 1.00.
                Quantity = value;
            }
        }

        /// <summary>
        /// 格式化后的提成额
        /// </summary>
        [Ignore]
        public decimal? CommissionAmountFormat
        {
            get
            {
                // Same null-preserving, two-decimal banker's rounding as QuantityFormat; with
                // [Ignore] and no DataMember mark it is neither mapped to a column nor serialized.
                if (CommissionAmount == null)
                {
                    return CommissionAmount;
                }

                return Math.Round((decimal)CommissionAmount, 2);
            }
            set
            {
                // Writes through to CommissionAmount, the mapped and serialized field, without
                // rounding.
                CommissionAmount = value;
            }
        }

        /// <summary>
        /// 格式化后的利润额
        /// </summary>
        [Ignore]
        public decimal? ProfitAmountFormat
        {
            get
            {
                if (ProfitAmount == null)
                {
                    // Null profit stays null; a value such as 10.555 reads as 10.56 because the
                    // third digit is a midpoint and 6 is even.
                    return ProfitAmount;
                }

                return Math.Round((decimal)ProfitAmount, 2);
            }
            set
            {
                ProfitAmount = value;
            }
        }

        /// <summary>
        /// 格式化后的金额
        /// </summary>
        [Ignore]
        public decimal? AmountFormat
        {
            get
            {
                // Amount here is the override above, so the rounding reads the BillProdDetail
                // storage.
                if (Amount == null)
                {
                    return Amount;
                }

                return Math.Round((decimal)Amount, 2);
            }
            set
            {
                // Stores the raw value into Amount; only the getter rounds.
                Amount = value;
            }
        }

        public override bool Equals(object obj)
        {
            HR_CommissionBalanceDetail detailObj = obj as HR_CommissionBalanceDetail;
            // All six key values, three on each side, must be set; if any is null the result is
            // false, so an object with an unset key is not even equal to itself.
            if (detailObj == null || !detailObj.OrgID.HasValue || !OrgID.HasValue || !detailObj.BalanceID.HasValue || !BalanceID.HasValue || !detailObj.ID.HasValue ||
                !ID.HasValue)
            {
                return false;
            }

            // Example: keys (1, 10, 3) against (1, 10, 4) pass the null check and the OrgID and
            // BalanceID test, then fail at the ID comparison.
            if (this.OrgID != detailObj.OrgID || this.BalanceID != detailObj.BalanceID)
                return false;
            if (this.ID != detailObj.ID)
                return false;
            return true;
        }

        /// <summary>
        /// Uses BaseModel's hash code unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
