/*
 * Maps the header row of WM_ProductMake for PetaPoco and for DataContract serialization. It
 * records one primary product with its quantity, cost price and fee amount, plus descriptive
 * product fields that only come back from queries. Its component lines are held in Details. Shared
 * bill fields are overrides that pass through to BillInfo, with MakeID stored in BillID. Identity
 * is the pair OrgID plus MakeID, and the Format properties give rounded reads for display.
 */
using PetaPoco.Addition;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 组合拆分单主表
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("WM_ProductMake")]
    public class WM_ProductMake : BillInfo
    {
        /// <summary>
        /// First half of the composite key; the override only adds attributes, and the value is
        /// held by BillInfo.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID
        {
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        /// <summary>
        /// Second key part, aliasing the inherited BillID, so MakeID and BillID always read the
        /// same value.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? MakeID
        {
            get { return base.BillID; }
            set { base.BillID = value; }
        }

        [Column]
        [DataMember]
        public override int? BizType
        {
            get { return base.BizType; }
            set { base.BizType = value; }
        }

        [Column]
        [DataMember]
        public override string WHID
        {
            get { return base.WHID; }
            set { base.WHID = value; }
        }

        /// <summary>
        /// Declared here rather than in BillInfo; each detail row carries a column of the same
        /// name. The name, brand, spec, model and unit fields that follow are result columns, read
        /// from query output and not written on insert or update.
        /// </summary>
        [Column]
        [DataMember]
        public string PrimaryProductID { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string ProductName { get; set; }

        /// <summary>
        /// 品牌
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string Brand { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string Spec { get; set; }

        /// <summary>
        /// 型号
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string ModelNo { get; set; }

        /// <summary>
        /// 基本单位
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string Unit { get; set; }

        [Column]
        [DataMember]
        public override string BillCode
        {
            get { return base.BillCode; }
            set { base.BillCode = value; }
        }

        /// <summary>
        /// Quantity and the shared fields below pass straight through to BillInfo without
        /// validation.
        /// </summary>
        [Column]
        [DataMember]
        public override decimal? Quantity
        {
            get { return base.Quantity; }
            set { base.Quantity = value; }
        }

        /// <summary>
        /// Declared as a new property, not an override, so it has its own storage; CostPriceFormat
        /// reads and writes this value.
        /// </summary>
        [Column]
        [DataMember]
        public decimal? CostPrice { get; set; }

        /// <summary>
        /// A mapped column with no formatted counterpart, so it is returned exactly as stored.
        /// </summary>
        [Column]
        [DataMember]
        public decimal? FeeAmount { get; set; }

        [Column]
        [DataMember]
        public override string Handler
        {
            get { return base.Handler; }
            set { base.Handler = value; }
        }

        [Column]
        [DataMember]
        public override string Auditor
        {
            get { return base.Auditor; }
            set { base.Auditor = value; }
        }

        [Column]
        [DataMember]
        public override DateTime? BillDate
        {
            get { return base.BillDate; }
            set { base.BillDate = value; }
        }

        [Column]
        [DataMember]
        public override string BillMaker
        {
            get { return base.BillMaker; }
            set { base.BillMaker = value; }
        }

        [Column]
        [DataMember]
        public override string Memo
        {
            get { return base.Memo; }
            set { base.Memo = value; }
        }

        [Column]
        [DataMember]
        public override int? Status
        {
            get { return base.Status; }
            set { base.Status = value; }
        }

        [Column]
        [DataMember]
        public override bool? Disabled
        {
            get { return base.Disabled; }
            set { base.Disabled = value; }
        }

        [Column]
        [DataMember]
        public override string Creator
        {
            get { return base.Creator; }
            set { base.Creator = value; }
        }

        [Column]
        [DataMember]
        public override DateTime? CreateTime
        {
            get { return base.CreateTime; }
            set { base.CreateTime = value; }
        }

        [Column]
        [DataMember]
        public override string Modifier
        {
            get { return base.Modifier; }
            set { base.Modifier = value; }
        }

        [Column]
        [DataMember]
        public override DateTime? ModifyTime
        {
            get { return base.ModifyTime; }
            set { base.ModifyTime = value; }
        }
        
        /// <summary>
        /// Not mapped to a column but serialized; null until a caller loads the component lines.
        /// </summary>
        [Ignore]
        [DataMember]
        public List<WM_ProductMakeDetail> Details { get; set; }

        [Ignore]
        public decimal? QuantityFormat
        {
            get
            {
                // A null quantity is returned as null instead of being rounded.
                if (base.Quantity == null)
                {
                    return base.Quantity;
                }

                // Rounds with banker's rounding: with QuantityPricision at 2, 3.145 reads as 3.14
                // and 3.155 reads as 3.16, while the stored value keeps all its digits.
                return Math.Round(base.Quantity.Value, QuantityPricision);
            }
            set { base.Quantity = value; }
        }

        [Ignore]
        public decimal? CostPriceFormat
        {
            get
            {
                if (CostPrice == null)
                {
                    return CostPrice;
                }

                // Uses the price precision: with PricePricision at 2, a cost of 7.005 reads back
                // as 7.00.
                return Math.Round(CostPrice.Value, PricePricision);
            }
            set { CostPrice = value; }
        }

        /// <summary>
        /// Identity comes from OrgID and MakeID only, so two headers with the same key but
        /// different quantities are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            WM_ProductMake entity = obj as WM_ProductMake;
            // A foreign type or any missing key part on either side gives false.
            if (entity == null || this.OrgID == null || entity.OrgID == null || this.MakeID == null || entity.MakeID == null)
            {
                return false;
            }

            if (this.OrgID != entity.OrgID || this.MakeID != entity.MakeID)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
