/*
 * Carries one row of an account change summary for a client account, including its type and four
 * nullable balance figures. Every property carries ResultColumn and DataMember, so the class
 * serves as a query-result shape that can also pass through data contract serialization. It holds
 * no logic and does not derive one balance from another.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model.Reports
{
    /// <summary>
    /// 账户变动汇总表
    /// </summary>
    [Serializable]
    [DataContract]
    public class AccountChangesSumReport:BaseModel
    {
        /// <summary>
        /// 账套ID
        /// </summary>
        [DataMember]
        [ResultColumn]
        public override long? OrgID
        {
            // OrgID is redeclared only to attach ResultColumn and DataMember. The value itself
            // still lives in BaseModel, so reads here and in base code see the same number.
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
        [DataMember]
        [ResultColumn]
        public string ClientID { get; set; }

        /// <summary>
        /// 账户名称
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string ClientName { get; set; }

        /// <summary>
        /// 账户类型
        /// </summary>
        [DataMember]
        [ResultColumn]
        public Int16? AccountType { get; set; }

        /// <summary>
        /// 本期余额
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? Amount { get; set; }

        /// <summary>
        /// 上期余额
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? PeroidAmountBalance { get; set; }

        /// <summary>
        /// 期末余额
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? EndPeroidAmount { get; set; }

        /// <summary>
        /// 期初余额
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? PeroidAmount { get; set; }
	}


}
