/*
 * Describes one bank account's movement over a period: who and where the account is, opening and
 * closing amounts, and the period's income and spending. The four amounts are stored exactly as
 * given. Nothing here checks that opening plus income minus spending equals the closing figure, so
 * any such rule must be kept wherever the rows are filled.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model.Reports
{
    /// <summary>
    /// 银行账户变动汇总表
    /// </summary>
    [Serializable]
    [DataContract]
    public class BankChangesSumReport : BaseModel
    {
        /// <summary>
        /// 账套ID
        /// </summary>
        [DataMember]
        [ResultColumn]
        public override long? OrgID
        {
            // Reading and writing go straight through to BaseModel, so a null assigned here stays
            // null in the base property.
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
        public string AccountID { get; set; }

        /// <summary>
        /// 账户名称
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string AccountName { get; set; }

        /// <summary>
        /// 开户行
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string BankName { get; set; }

        /// <summary>
        /// 银行账号
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string AccountNo { get; set; }

        /// <summary>
        /// 期初金额
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? Amount { get; set; }

        /// <summary>
        /// 期末余额
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? EndPeroidAmount { get; set; }

        /// <summary>
        /// 本期累计支出
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? PeroidAmountOut { get; set; }

        /// <summary>
        /// 本期累计收入
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? PeroidAmountIn { get; set; }
	}


}
