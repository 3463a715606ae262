/*
 * Represents one component line of a product's bill of materials in INFO_ProductBOM: the parent
 * ProductID, the component ChildrenID and OrgID together form the key, and Quantity, Loss, Fees,
 * Memo, Disabled and audit fields are stored per line. The component's name, brand, spec, model,
 * unit, UnitRatil, serial flag and cost price are result columns read with queries for display.
 * Equality uses the three-part key only.
 */
using PetaPoco.Addition;
using System;
using System.Data.Common;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    [Serializable]
    [TableName("INFO_ProductBOM")]
    [DataContract]
    public class INFO_ProductBOM : BaseModel
    {
        /// <summary>
        /// OrgID
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID { get { return base.OrgID; } set { base.OrgID = value; } }

        /// <summary>
        /// ProductID
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public string ProductID { get; set; }

        /// <summary>
        /// Selection flag only: not mapped and, lacking [DataMember], not serialized.
        /// </summary>
        [Ignore]
        public bool Checked { get; set; }

        [ResultColumn]
        [DataMember]
        public string ProductName { get; set; }

        [DataMember]
        [ResultColumn]
        public string Brand { get; set; }

        [DataMember]
        [ResultColumn]
        public string Spec { get; set; }

        [DataMember]
        [ResultColumn]
        public string ModelNo { get; set; }

        [DataMember]
        [ResultColumn]
        public string Unit { get; set; }

        [ResultColumn]
        [DataMember]
        public decimal? UnitRatil { get; set; }

        /// <summary>
        /// Virtual, so a derived model may override it.
        /// </summary>
        [ResultColumn]
        [DataMember]
        public virtual bool? IsSerialNo { get; set; }

        /// <summary>
        /// ChildrenID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public string ChildrenID { get; set; }

        /// <summary>
        /// Quantity
        /// </summary>
        [Column]
        [DataMember]
        public decimal? Quantity { get; set; }

        /// <summary>
        /// Loss
        /// </summary>
        [Column]
        [DataMember]
        public decimal? Loss { get; set; }

        /// <summary>
        /// CostPrice
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? CostPrice { get; set; }

        /// <summary>
        /// Fees
        /// </summary>
        [DataMember]
        [Column]
        public decimal? Fees { get; set; }

        /// <summary>
        /// Memo
        /// </summary>
        [Column]
        [DataMember]
        public string Memo { get; set; }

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
        [Column]
        [DataMember]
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
        [Column]
        [DataMember]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// Two lines match when OrgID, ProductID and ChildrenID all match; Quantity, Loss and Fees
        /// do not count, so the same component listed twice under one product compares equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            INFO_ProductBOM model = obj as INFO_ProductBOM;

            // Any missing key part on either side yields false, e.g. a line with ChildrenID ""
            // never equals anything, including itself.
            if (model == null
                || model.OrgID == null
                || this.OrgID == null
                || string.IsNullOrEmpty(this.ProductID)
                || string.IsNullOrEmpty(model.ProductID)
                || string.IsNullOrEmpty(this.ChildrenID)
                || string.IsNullOrEmpty(model.ChildrenID))
                return false;
            // ProductID and ChildrenID compare ordinally and with case, so "P1"/"C1" and "p1"/"C1"
            // are different lines.
            if (this.OrgID != model.OrgID
                || this.ProductID != model.ProductID
                || this.ChildrenID != model.ChildrenID)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
