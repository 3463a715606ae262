/*
 * Maps one brand record of the BASE_Brand table for PetaPoco-style persistence and data-contract
 * serialization. OrgID and ID are both marked as primary key, so together they identify a row, and
 * equality compares only that pair.
 */
namespace AlriVik.Model
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using PetaPoco.Addition;

    [Serializable, DataContract, TableName("BASE_Brand")]
    public class BASE_Brand : BaseModel
    {
        /// <summary>
        /// Overridden only to attach the key and DataMember attributes; the value itself is still
        /// read and written through BaseModel.
        /// </summary>
        [DataMember, Column(IsPrimaryKey=true)]
        public override long? OrgID
        {
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        [Column, DataMember]
        public string Brand { get; set; }

        [Column, DataMember]
        public DateTime? CreateTime { get; set; }

        [Column, DataMember]
        public string Creator { get; set; }

        [DataMember, Column]
        public bool? Disabled { get; set; }

        [Column, DataMember]
        public string Memo { get; set; }

        [Column(IsPrimaryKey=true), DataMember]
        public long? ID { get; set; }

        [Column, DataMember]
        public DateTime? ModifyTime { get; set; }

        [Column, DataMember]
        public string Modifier { get; set; }

        /// <summary>
        /// Returns false whenever either object lacks OrgID or ID, so unsaved records never compare
        /// equal, not even an instance with itself; otherwise both keys must match.
        /// </summary>
        public override bool Equals(object obj)
        {
            BASE_Brand other = obj as BASE_Brand;
            if (other == null || !this.OrgID.HasValue || !other.OrgID.HasValue || !this.ID.HasValue || !other.ID.HasValue)
            {
                return false;
            }
            return this.OrgID == other.OrgID && this.ID == other.ID;
        }

        /// <summary>
        /// Delegates to BaseModel and does not use the OrgID and ID pair that Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
