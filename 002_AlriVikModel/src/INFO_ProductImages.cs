/*
 * Maps one stored product image in INFO_ProductImages, keyed by OrgID, ID and ProductID together,
 * with the raw bytes in Image plus name, type, memo, primary and disabled flags and audit fields.
 * The product's name, brand, spec, model and unit are result columns supplied by queries for
 * display. Equality needs all three key parts present on both sides and then compares them.
 */
using PetaPoco.Addition;
using System;
using System.Data.Common;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    [Serializable]
    [TableName("INFO_ProductImages")]
    [DataContract]
    public class INFO_ProductImages : BaseModel
    {
        /// <summary>
        /// OrgID
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID { get { return base.OrgID; } set { base.OrgID = value; } }

        /// <summary>
        /// ID
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? ID { get; set; }

        /// <summary>
        /// ProductID
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public string ProductID { get; set; }

        /// <summary>
        /// These product details are result columns, filled from query results alongside the image
        /// row.
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string ProductName { get; set; }

        [ResultColumn]
        [DataMember]
        public string Brand { get; set; }

        [DataMember]
        [ResultColumn]
        public string Spec { get; set; }

        [DataMember]
        [ResultColumn]
        public string ModelNo { get; set; }

        [ResultColumn]
        [DataMember]
        public string Unit { get; set; }

        /// <summary>
        /// ImageName
        /// </summary>
        [DataMember]
        [Column]
        public string ImageName { get; set; }

        /// <summary>
        /// ImageType
        /// </summary>
        [DataMember]
        [Column]
        public string ImageType { get; set; }

        /// <summary>
        /// Image
        /// </summary>
        [DataMember]
        [Column]
        public byte[] Image { get; set; }

        /// <summary>
        /// Memo
        /// </summary>
        [Column]
        [DataMember]
        public string Memo { get; set; }

        /// <summary>
        /// IsPrimary
        /// </summary>
        [Column]
        [DataMember]
        public bool? IsPrimary { get; set; }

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
        [Column]
        [DataMember]
        public string Modifier { get; set; }

        /// <summary>
        /// ModifyTime
        /// </summary>
        [Column]
        [DataMember]
        public DateTime? ModifyTime { get; set; }

        public override bool Equals(object obj)
        {
            INFO_ProductImages model = obj as INFO_ProductImages;

            // A null OrgID or ID, or an empty ProductID, on either side gives false; e.g. a new
            // image whose ID is still null never equals anything, itself included.
            if (model == null
                || model.OrgID == null
                || this.OrgID == null
                || model.ID == null
                || this.ID == null
                || string.IsNullOrEmpty(this.ProductID)
                || string.IsNullOrEmpty(model.ProductID))
                return false;
            // Image bytes, name and flags are left out, so two rows with key 1/7/"P1" compare
            // equal even with different pictures; ProductID compares ordinally and with case.
            if (this.OrgID == model.OrgID
                && this.ID == model.ID
                && this.ProductID == model.ProductID)
                return true;
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
