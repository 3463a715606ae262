/*
 * Maps an invoice type row of BASE_InvoiceType keyed by OrgID and ID, with a Cess rate, a type
 * name, memo, audit fields and a disabled flag. Equality compares only the key pair.
 */
namespace AlriVik.Model
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using PetaPoco.Addition;

    [Serializable, DataContract, TableName("BASE_InvoiceType")]
    public class BASE_InvoiceType : BaseModel
    {
        /// <summary>
        /// Overridden only to carry the key and DataMember attributes; the value is kept by
        /// BaseModel.
        /// </summary>
        [Column(IsPrimaryKey=true), DataMember]
        public override long? OrgID
        {
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        /// <summary>
        /// Stored as given; no range or scale is enforced in this class.
        /// </summary>
        [DataMember, Column]
        public decimal? Cess { get; set; }

        [DataMember, Column]
        public DateTime? CreateTime { get; set; }

        [DataMember, Column]
        public string Creator { get; set; }

        [Column, DataMember]
        public bool? Disabled { get; set; }

        [Column, DataMember]
        public DateTime? ModifyTime { get; set; }

        [Column, DataMember]
        public string Modifier { get; set; }

        [DataMember, Column]
        public string Memo { get; set; }

        [DataMember, Column]
        public string InvoiceType { get; set; }

        [DataMember, Column(IsPrimaryKey=true)]
        public long? ID { get; set; }

        /// <summary>
        /// Any null OrgID or ID on either side yields false, even comparing an object with itself;
        /// otherwise both keys must be equal and Cess or name are ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            BASE_InvoiceType other = obj as BASE_InvoiceType;
            if (other == null || !this.OrgID.HasValue || !other.OrgID.HasValue || !this.ID.HasValue || !other.ID.HasValue)
            {
                return false;
            }
            return this.OrgID == other.OrgID && this.ID == other.ID;
        }

        /// <summary>
        /// Delegates to BaseModel instead of hashing the compared keys.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
