/*
 * Holds one aggregated line of the income and expense analysis: a single nullable amount for one
 * item, tied to an account set through OrgID. It has no behavior; the grouping and summing happen
 * wherever these rows are produced.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model.Reports
{
    /// <summary>
    /// 收支款汇总分析表
    /// </summary>
    [Serializable]
    [DataContract]
    public class InOutComeSumReport:BaseModel
    {
        /// <summary>
        /// 账套ID
        /// </summary>
        [DataMember]
        [ResultColumn]
        public override long? OrgID
        {
            // Passes straight through to the base value; only the attributes differ from
            // BaseModel.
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
        /// 收支项目ID
        /// </summary>
        [DataMember]
        [ResultColumn]
        public long? InOutItemID { get; set; }

        /// <summary>
        /// 收支项目类型
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string TypeName { get; set; }

        /// <summary>
        /// 收支项目名称
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string InOutComeName { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? Amount { get; set; }
	}


}
