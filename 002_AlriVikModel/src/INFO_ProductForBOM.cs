/*
 * Gives a narrow view of the INFO_Product table for editing bill-of-materials settings. OrgID and
 * ProductID key the row, and besides them only IsBOM, BOMName, Modifier and ModifyTime are plain
 * columns. Name, codes, unit, memo and the serial and disabled flags are result columns read for
 * display. BOMSettings carries the component lines as an unmapped list that is serialized with the
 * row but handled apart from it. Equality uses OrgID and ProductID.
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
    public class INFO_ProductForBOM : BaseModel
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
        /// BOMSettings
        /// </summary>
        [Ignore]
        [DataMember]
        public List<INFO_ProductBOM> BOMSettings { get; set; }

        [DataMember]
        [ResultColumn]
        public string ProductName { get; set; }

        [DataMember]
        [ResultColumn]
        public string PYCode { get; set; }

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

        [DataMember]
        [ResultColumn]
        public string UnitExt { get; set; }
        /// <summary>
        /// BarCode
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string BarCode { get; set; }

        /// <summary>
        /// Memo
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string Memo { get; set; }

        /// <summary>
        /// IsSerialNo
        /// </summary>
        [ResultColumn]
        [DataMember]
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
        [Column]
        [DataMember]
        public string BOMName { get; set; }

        /// <summary>
        /// Disabled
        /// </summary>
        [ResultColumn]
        [DataMember]
        public bool? Disabled { get; set; }

        /// <summary>
        /// Modifier
        /// </summary>
        [Column]
        [DataMember]
        public string Modifier { get; set; }

        /// <summary>
        /// ModifyTime
        /// </summary>
        [Column]
        [DataMember]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// Same rule as INFO_Product: a null OrgID or empty ProductID on either side gives false,
        /// otherwise both keys must match exactly. An INFO_Product and an INFO_ProductForBOM for
        /// the same row are never equal, since the as-cast yields null for the other type.
        /// </summary>
        public override bool Equals(object obj)
        {
            INFO_ProductForBOM model = obj as INFO_ProductForBOM;

            if (model == null
                || model.OrgID == null
                || this.OrgID == null
                || string.IsNullOrEmpty(this.ProductID)
                || string.IsNullOrEmpty(model.ProductID))
                return false;
            if (this.OrgID != model.OrgID
                || this.ProductID != model.ProductID)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
