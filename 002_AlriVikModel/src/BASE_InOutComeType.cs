/*
 * Maps an income or outcome type row of BASE_InOutComeType keyed by OrgID and ID, with a type
 * name, memo, audit fields and a disabled flag. It also carries an in-memory Checked flag, and
 * equality compares only the key pair.
 */
namespace AlriVik.Model
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using PetaPoco.Addition;

    [Serializable, DataContract, TableName("BASE_InOutComeType")]
    public class BASE_InOutComeType : BaseModel
    {
        /// <summary>
        /// Marked Ignore and not a DataMember, so it is neither a table column nor part of the
        /// serialized contract; it exists only on the live object.
        /// </summary>
        [Ignore]
        public bool Checked { get; set; }

        /// <summary>
        /// Overridden only to add the key and DataMember attributes; storage stays in BaseModel.
        /// </summary>
        [Column(IsPrimaryKey=true), DataMember]
        public override long? OrgID
        {
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        [DataMember, Column(IsPrimaryKey=true)]
        public long? ID { get; set; }

        [Column, DataMember]
        public string InOutCome { get; set; }

        [DataMember, Column]
        public string TypeName { get; set; }

        [Column, DataMember]
        public string Memo { get; set; }

        [Column, DataMember]
        public bool? Disabled { get; set; }

        [Column, DataMember]
        public string Creator { get; set; }

        [Column, DataMember]
        public DateTime? CreateTime { get; set; }

        [Column, DataMember]
        public string Modifier { get; set; }

        [DataMember, Column]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// Returns false when any key on either side is null, so unsaved types never match, not
        /// even an instance with itself; otherwise OrgID and ID decide.
        /// </summary>
        public override bool Equals(object obj)
        {
            BASE_InOutComeType other = obj as BASE_InOutComeType;
            if (other == null || !this.OrgID.HasValue || !other.OrgID.HasValue || !this.ID.HasValue || !other.ID.HasValue)
            {
                return false;
            }
            return this.OrgID == other.OrgID && this.ID == other.ID;
        }

        /// <summary>
        /// Hash comes from BaseModel, not from the keys Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
