/*
 * Describes a product row of the INFO_Product table, keyed by OrgID plus ProductID, carrying
 * catalogue text, four prices, a point value, stock alert levels and several flags. Mapped columns
 * are read and written by the data layer. Properties marked [Ignore] hold related lists (custom
 * classes, price settings, BOM lines) that travel only through data-contract serialization and
 * must be loaded and saved on their own. [ResultColumn] properties carry stock figures filled from
 * queries. The price-like getters round to two decimals on every read, while their backing fields
 * keep the full value.
 */
using PetaPoco.Addition;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    [Serializable]
    [TableName("INFO_Product")]
    [DataContract]
    public class INFO_Product : BaseModel
    {
        /// <summary>
        /// Ignored by the mapper and, lacking [DataMember], left out of data-contract
        /// serialization, so it only holds in-memory selection state and is lost after a
        /// serialization round trip.
        /// </summary>
        [Ignore]
        public bool Checked { get; set; }
        /// <summary>
        /// OrgID
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID { get { return base.OrgID; } set { base.OrgID = value; } }

        /// <summary>
        /// ProductID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public string ProductID { get; set; }

        /// <summary>
        /// CustomClass
        /// </summary>
        [Ignore]
        [DataMember]
        public List<INFO_Product_Class> CustomClass { get; set; }

        /// <summary>
        /// ProductName
        /// </summary>
        [Column]
        [DataMember]
        public string ProductName { get; set; }

        /// <summary>
        /// PYCode
        /// </summary>
        [Column]
        [DataMember]
        public string PYCode { get; set; }

        /// <summary>
        /// Brand
        /// </summary>
        [Column]
        [DataMember]
        public string Brand { get; set; }

        /// <summary>
        /// Spec
        /// </summary>
        [Column]
        [DataMember]
        public string Spec { get; set; }

        /// <summary>
        /// ModelNo
        /// </summary>
        [DataMember]
        [Column]
        public string ModelNo { get; set; }

        /// <summary>
        /// Unit
        /// </summary>
        [DataMember]
        [Column]
        public string Unit { get; set; }

        /// <summary>
        /// ProdArea
        /// </summary>
        [Column]
        [DataMember]
        public string ProdArea { get; set; }

        /// <summary>
        /// BarCode
        /// </summary>
        [DataMember]
        [Column]
        public string BarCode { get; set; }

        /// <summary>
        /// Holds the value exactly as set; only the getter rounds.
        /// </summary>
        decimal? _LatestBuyPrice;

        /// <summary>
        /// LatestBuyPrice
        /// </summary>
        [DataMember]
        [Column]
        public decimal? LatestBuyPrice
        {
            // Null passes straight through; otherwise Math.Round with two digits uses to-even
            // rounding, so a stored 12.345 reads as 12.34, 12.355 as 12.36 and 12.3451 as 12.35.
            // Anything that reads this property and writes the result back drops the extra digits.
            get { return _LatestBuyPrice == null ? _LatestBuyPrice : Math.Round(_LatestBuyPrice.Value, 2); }
            set { _LatestBuyPrice = value; }
        }

        decimal? _BuyPrice;
        /// <summary>
        /// BuyPrice
        /// </summary>
        [DataMember]
        [Column]
        public decimal? BuyPrice
        {
            // Same rounding as LatestBuyPrice, e.g. a stored 9.999 reads as 10.00.
            get { return _BuyPrice == null ? _BuyPrice : Math.Round(_BuyPrice.Value, 2); }
            set { _BuyPrice = value; }
        }

        decimal? _SalePrice;

        /// <summary>
        /// SalePrice
        /// </summary>
        [Column]
        [DataMember]
        public decimal? SalePrice
        {
            // A stored 0.125 reads as 0.12 under the default to-even rounding, not 0.13.
            get { return _SalePrice == null ? _SalePrice : Math.Round(_SalePrice.Value, 2); }
            set { _SalePrice = value; }
        }

        decimal? _LatestSalePrice;

        /// <summary>
        /// LatestSalePrice
        /// </summary>
        [Column]
        [DataMember]
        public decimal? LatestSalePrice
        {
            // The setter keeps full precision; only reads are rounded, exactly as for the other
            // prices.
            get { return _LatestSalePrice == null ? _LatestSalePrice : Math.Round(_LatestSalePrice.Value, 2); }
            set { _LatestSalePrice = value; }
        }

        /// <summary>
        /// StorageLowAlert
        /// </summary>
        [Column]
        [DataMember]
        public int? StorageLowAlert { get; set; }

        /// <summary>
        /// StorageHighAlert
        /// </summary>
        [Column]
        [DataMember]
        public int? StorageHighAlert { get; set; }

        /// <summary>
        /// RepairPeriod
        /// </summary>
        [DataMember]
        [Column]
        public int? RepairPeriod { get; set; }

        /// <summary>
        /// Memo
        /// </summary>
        [Column]
        [DataMember]
        public string Memo { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        [Column]
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// IsPoint
        /// </summary>
        [DataMember]
        [Column]
        public bool? IsPoint { get; set; }

        /// <summary>
        /// Unrounded backing value for PointValue.
        /// </summary>
        decimal? _PointValue;

        /// <summary>
        /// PointValue
        /// </summary>
        [Column]
        [DataMember]
        public decimal? PointValue
        {
            // Rounded like the prices, e.g. a stored 1.005 reads as 1.00.
            get { return _PointValue == null ? _PointValue : Math.Round(_PointValue.Value, 2); }
            set { _PointValue = value; }
        }

        /// <summary>
        /// IsCommission
        /// </summary>
        [Column]
        [DataMember]
        public bool? IsCommission { get; set; }

        /// <summary>
        /// IsNoStorage
        /// </summary>
        [DataMember]
        [Column]
        public bool? IsNoStorage { get; set; }

        /// <summary>
        /// IsSerialNo
        /// </summary>
        [DataMember]
        [Column]
        public bool? IsSerialNo { get; set; }

        /// <summary>
        /// IsBOM
        /// </summary>
        [Column]
        [DataMember]
        public bool? IsBOM { get; set; }

        /// <summary>
        /// BOMName
        /// </summary>
        [DataMember]
        [Column]
        public string BOMName { get; set; }

        /// <summary>
        /// CostCalcType
        /// </summary>
        [Column]
        [DataMember]
        public string CostCalcType { get; set; }

        /// <summary>
        /// Disabled
        /// </summary>
        [Column]
        [DataMember]
        public bool? Disabled { get; set; }

        /// <summary>
        /// Creator
        /// </summary>
        [Column]
        [DataMember]
        public string Creator { get; set; }

        /// <summary>
        /// CreateTime
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// Modifier
        /// </summary>
        [DataMember]
        [Column]
        public string Modifier { get; set; }

        /// <summary>
        /// ModifyTime
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// Products match on OrgID and ProductID only; names, prices, flags and the attached lists
        /// play no part.
        /// </summary>
        public override bool Equals(object obj)
        {
            INFO_Product model = obj as INFO_Product;

            // A missing OrgID or a null or empty ProductID on either side makes the result false,
            // so an unsaved product with no ProductID does not even equal itself.
            if (model == null
                || model.OrgID == null
                || this.OrgID == null
                || string.IsNullOrEmpty(this.ProductID)
                || string.IsNullOrEmpty(model.ProductID))
                return false;
            // String != is ordinal and case-sensitive, so product IDs "a1" and "A1" count as
            // different products.
            if (this.OrgID != model.OrgID
                || this.ProductID != model.ProductID)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Like CustomClass and BOMSettings, not mapped to a column: the list is serialized with
        /// the product but has to be loaded and saved apart from this row.
        /// </summary>
        [Ignore]
        [DataMember]
        public List<INFO_Product_Price> PriceSettings { get; set; }

        /// <summary>
        /// BOMSettings
        /// </summary>
        [Ignore]
        [DataMember]
        public List<INFO_ProductBOM> BOMSettings { get; set; }

        /// <summary>
        /// WHID, Quantity and CostPrice are result columns, filled from query results for display
        /// rather than declared as plain columns of this model.
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string WHID { get; set; }

        [DataMember]
        [ResultColumn]
        public decimal? Quantity { get; set; }

        [DataMember]
        [ResultColumn]
        public decimal? CostPrice { get; set; }
    }
}
