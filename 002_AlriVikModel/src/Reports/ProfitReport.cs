/*
 * Pairs a business type code with a profit amount for an account set, one row per type. BizType is
 * a nullable long, and the documented codes 0 to 4 are not checked.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model.Reports
{
    /// <summary>
    /// 利润统计表
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProfitReport:BaseModel
    {
        /// <summary>
        /// 账套ID
        /// </summary>
        [DataMember]
        [ResultColumn]
        public override long? OrgID
        {
            // Getter and setter forward to BaseModel unchanged.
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
        /// 业务类型0采购 1 零售 2销售 3 销售退货 4 零售退货
        /// </summary>
        [ResultColumn]
        [DataMember]
        public long? BizType { get; set; }
        
        /// <summary>
        /// 利润
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? Amount { get; set; }
	}


}
