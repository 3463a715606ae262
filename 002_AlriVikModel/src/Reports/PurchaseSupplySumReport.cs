/*
 * Holds purchase totals grouped by supplier, with summed quantity, cost, tax and purchase amounts.
 * The amounts are independent nullable decimals with no computation between them. SupplyID and
 * SupplyName are virtual, so subclasses may override them.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model.Reports
{
    /// <summary>
    /// 采购单按供应商汇总统计表
    /// </summary>
    [Serializable]
    [DataContract]
    public class PurchaseSupplySumReport : BaseModel
    {
        /// <summary>
        /// 账套ID
        /// </summary>
        [ResultColumn]
        [DataMember]
        public override long? OrgID
        {
            // OrgID is redeclared to carry ResultColumn and DataMember, while both accessors keep
            // using the BaseModel value.
            get
            {
                return base.OrgID;
            }
            // Assigning null here clears the base value too.
            set
            {
                base.OrgID = value;
            }
        }

        /// <summary>
        /// 供应商编号
        /// </summary>
        [ResultColumn]
        [DataMember]
        public virtual string SupplyID { get; set; }

        /// <summary>
        /// 供应商名称
        /// </summary>
        [DataMember]
        [ResultColumn]
        public virtual string SupplyName { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? Quantity { get; set; }

        /// <summary>
        /// 成本金额
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? CostAmount { get; set; }

        /// <summary>
        /// 税额
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? TaxAmount { get; set; }

        /// <summary>
        /// 采购金额
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? PurchaseAmount { get; set; }
	}


}
