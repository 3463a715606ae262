/*
 * Holds purchase totals grouped by product: descriptive product attributes alongside summed
 * quantity, cost, tax and purchase amounts. All values are nullable and set from outside. The
 * class neither computes the purchase amount from cost and tax nor checks any relation between the
 * totals. The descriptive properties are virtual so subclasses can override them; the product code
 * and the totals are not.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model.Reports
{
    /// <summary>
    /// 采购单按产品汇总统计表
    /// </summary>
    [Serializable]
    [DataContract]
    public class PurchaseProductSumReport:BaseModel
    {
        /// <summary>
        /// 账套ID
        /// </summary>
        [ResultColumn]
        [DataMember]
        public override long? OrgID
        {
            // The getter returns base.OrgID, so OrgID has one backing value whether it is read
            // through this class or through BaseModel.
            get
            {
                return base.OrgID;
            }
            // Assignments go to BaseModel untouched; the override changes only the attributes on
            // the property.
            set
            {
                base.OrgID = value;
            }
        }

        /// <summary>
        /// 产品编码
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string ProductID { get; set; }
        
        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        [ResultColumn]
        public virtual string ProductName { get; set; }

        /// <summary>
        /// 品牌
        /// </summary>
        [ResultColumn]
        [DataMember]
        public virtual string Brand { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        [DataMember]
        [ResultColumn]
        public virtual string Spec { get; set; }
        
        /// <summary>
        /// 型号
        /// </summary>
        [ResultColumn]
        [DataMember]
        public virtual string ModelNo { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        [DataMember]
        [ResultColumn]
        public virtual string Unit { get; set; }

        /// <summary>
        /// 产地
        /// </summary>
        [ResultColumn]
        [DataMember]
        public virtual string ProdArea { get; set; }

        /// <summary>
        /// 核算方式
        /// </summary>
        [DataMember]
        [ResultColumn]
        public virtual string CostCalcType { get; set; }

        /// <summary>
        /// 序列号管理
        /// </summary>
        [DataMember]
        [ResultColumn]
        public virtual bool? IsSerialNo { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? Quantity { get; set; }

        /// <summary>
        /// 成本金额
        /// </summary>
        [DataMember]
        [ResultColumn]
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
