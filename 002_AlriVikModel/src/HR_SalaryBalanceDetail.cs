/*
 * Maps one employee line of a salary settlement to HR_SalaryBalanceDetail, keyed by OrgID, ID and
 * SalaryBalanceID. Per-item salary figures live in a private list of "item:value" strings. The
 * SalaryData column packs that list into one comma-separated string on read and unpacks it on
 * write, so PetaPoco saves and loads them all through that one property. GetSalaryValue and
 * SetSalaryValue read and change single entries. QuantityFormat and PriceFormat round base values
 * for display without being mapped or serialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 生产管理：结算工资配置表实体
    /// </summary>
    [Serializable]
    [TableName("HR_SalaryBalanceDetail")]
    [DataContract]
    public class HR_SalaryBalanceDetail : BillProdDetail
    {
        [DataMember][Column(IsPrimaryKey = true)]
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
        /// 工厂流水单据号
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? ID
        {
            // Unlike the adjust-price detail, ID forwards to BillProdDetail.BillID, so ID and
            // BillID are the same value on this type.
            get
            {
                return base.BillID;
            }
            set
            {
                base.BillID = value;
            }
        }

        /// <summary>
        /// 工资结算单ID(流水号)
        /// </summary>
        [DataMember][Column(IsPrimaryKey = true)]
        public long? SalaryBalanceID { get; set; }

        /// <summary>
        /// 工资科目ID
        /// </summary>
        [DataMember][Column]
        public string SalaryAccount { get; set; }

        /// <summary>
        /// 员工编号
        /// </summary>
        [DataMember][Column]
        public string EmployID { get; set; }

        /// <summary>
        /// 员工姓名
        /// </summary>
        [DataMember]
        [Column]
        public string EmployName { get; set; }

        /// <summary>
        /// 计算数据(字符串数组)
        /// </summary>
        [DataMember]
        [Column]
        public string SalaryData { 
            get
            {
                // Joins entries in list order: "Base:3000" and "Bonus:500" give
                // "Base:3000,Bonus:500", and an empty list gives an empty string.
                return string.Join(",", _SalaryDataList.ToArray());
            }
            set
            {
                // A fresh list replaces the old one, so earlier SetSalaryValue calls are
                // discarded; null or empty input leaves it empty.
                _SalaryDataList = new List<string>();
                // Every comma splits, so a value that itself contains a comma comes back as two
                // entries after a round trip.
                if (!string.IsNullOrEmpty(value)) _SalaryDataList.AddRange(value.Split(','));
            }
        }

        private List<string> _SalaryDataList = new List<string>();

        public string GetSalaryValue(string SalaryItem)
        {
            if (_SalaryDataList == null || _SalaryDataList.Count == 0) return string.Empty;
            // The colon in the prefix stops "Bonus" from matching "BonusExtra:9". Find returns
            // only the first matching entry.
            var result = _SalaryDataList.Find(item => item.StartsWith(SalaryItem + ":"));
            if (!string.IsNullOrEmpty(result))
            {
                // Strips the name and colon: "Bonus:500" with SalaryItem "Bonus" yields "500".
                return result.Substring(SalaryItem.Length + 1);
            }
            return string.Empty;
        }

        public void SetSalaryValue(string SalaryItem, object value)
        {
            if (_SalaryDataList == null) _SalaryDataList = new List<string>();
            // Only the first matching entry is removed, and the new pair is appended, so updating
            // an item moves it to the end of SalaryData.
            int index = _SalaryDataList.FindIndex(item => item.StartsWith(SalaryItem + ":"));
            if (index >= 0) _SalaryDataList.RemoveAt(index);
            // string.Format uses the current culture for numbers, and a null value leaves nothing
            // after the colon.
            _SalaryDataList.Add(string.Format("{0}:{1}", SalaryItem, value));
        }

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

        [DataMember]
        [Column]
        public DateTime? CreateTime { get; set; }

        [DataMember]
        [Column]
        public string Creator { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [Column]
        [DataMember]
        public DateTime? ModifyTime { get; set; }

        [DataMember]
        [Column]
        public string Modifier { get; set; }

        [Ignore]
        public decimal? QuantityFormat
        {
            get
            {
                // Uses a fixed 1 decimal rather than a precision setting, with banker's rounding:
                // 2.25 shows as 2.2 and 2.35 as 2.4.
                if (!Quantity.HasValue) return Quantity;
                else return Math.Round(Quantity.Value, 1);
            }
            set
            {
                Quantity = value;
            }
        }

        [Ignore]
        public decimal? PriceFormat
        {
            get
            {
                // Rounds to 2 decimals, so 3.456 shows as 3.46; the setter stores values
                // unrounded.
                if (!Price.HasValue) return Price;
                else return Math.Round(Price.Value, 2);
            }
            set
            {
                Price = value;
            }
        }

        public override bool Equals(object obj)
        {
            HR_SalaryBalanceDetail pre = obj as HR_SalaryBalanceDetail;

            // All six key values must be present; otherwise, or for another type, the result is
            // false.
            if (pre != null && 
                OrgID.HasValue && pre.OrgID.HasValue && 
                ID.HasValue && pre.ID.HasValue && 
                SalaryBalanceID.HasValue && pre.SalaryBalanceID.HasValue)
            {
                if (OrgID != pre.OrgID
                        || ID != pre.ID
                        || SalaryBalanceID != pre.SalaryBalanceID)
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
