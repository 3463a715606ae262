/*
 * Represents one employee's commission for one month, along with the totals it rests on, a memo
 * and a payout flag. Status is a nullable int whose documented values are 0 and 1, but nothing in
 * the class limits it to them. The month is a plain string with no format enforced.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model.Reports
{
    /// <summary>
    /// 职员提成表
    /// </summary>
    [Serializable]
    [DataContract]
    public class CommissionReport : BaseModel
    {
        /// <summary>
        /// 账套ID
        /// </summary>
        [DataMember]
        [ResultColumn]
        public override long? OrgID
        {
            // Overridden only to add the serialization and result-column attributes. Both
            // accessors delegate to BaseModel, so there is still a single stored value.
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
        /// 期初单据ID
        /// </summary>
        [DataMember]
        [ResultColumn]
        public long? BalanceID { get; set; }
        
        /// <summary>
        /// 提成月份
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string Month { get; set; }
        
        /// <summary>
        /// 职员编号
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string EmployID { get; set; }
        
        /// <summary>
        /// 职员姓名
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string EmployName { get; set; }

        /// <summary>
        /// 总额
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? Amount { get; set; }

        /// <summary>
        /// 总数量
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? Quantity { get; set; }

        /// <summary>
        /// 提成总额
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? CommissionAmount { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string Memo { get; set; }

        /// <summary>
        /// 是否发放
        /// 0-未发放 1-已发放
        /// </summary>
        [DataMember]
        [ResultColumn]
        public int? Status { get; set; }

	}


}
