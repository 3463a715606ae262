/*
 * Describes one client account's points over a period: opening points, points gained and spent,
 * and the ending balance. The four figures are independent nullable decimals. The class does not
 * compute the ending balance from the others, so whoever fills the row must keep them consistent.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model.Reports
{
    /// <summary>
    /// 账户明细汇总表
    /// </summary>
    [Serializable]
    [DataContract]
    public class PointChangesSumReport : BaseModel
    {
        /// <summary>
        /// 账套ID
        /// </summary>
        [ResultColumn]
        [DataMember]
        public override long? OrgID
        {
            // Both accessors delegate to BaseModel; the override exists only to add ResultColumn
            // and DataMember to the inherited property.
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
        /// 账户ID
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string  ClientID { get; set; }
        
        /// <summary>
        /// 账户名称
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string ClientName { get; set; }

        /// <summary>
        /// 期初积分
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? PointValue { get; set; }

        /// <summary>
        /// 本期积分收入
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? PeroidPointIn { get; set; }

        /// <summary>
        /// 本期积分支出
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? PeroidPointOut { get; set; }

        /// <summary>
        /// 积分余额
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? EndPeroidPoint { get; set; }
	}


}
