/*
 * Holds one line of a balance sheet, with an item type and name and three nullable amounts, tied
 * to an account set through OrgID. It is a plain data carrier: no line totals or cross-line sums
 * are computed here.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model.Reports
{
    /// <summary>
    /// 资产负债表
    /// </summary>
    [Serializable]
    [DataContract]
    public class BalanceSheetReport : BaseModel
    {
        /// <summary>
        /// 账套ID
        /// </summary>
        [DataMember]
        [ResultColumn]
        public override long? OrgID
        {
            // Forwards to BaseModel, so the override changes only the attributes on the property
            // and not where OrgID is stored.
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
        /// 项目类型
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string  ItemType { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string  ItemName { get; set; }

        /// <summary>
        /// 期初金额
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? Amount { get; set; }

        /// <summary>
        /// 本期累计数
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? PeroidAmount { get; set; }

        /// <summary>
        /// 期末余额
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? EndPeroidAmount { get; set; }

	}


}
