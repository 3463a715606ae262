/*
 * Maps a repair stage row of BASE_CM_RepairStage, identified by the pair OrgID and StageID, with a
 * display name, an OrderNo, audit fields and a disabled flag. Equality follows that key pair and
 * ignores every other column.
 */
namespace AlriVik.Model
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using PetaPoco.Addition;

    [Serializable, DataContract, TableName("BASE_CM_RepairStage")]
    public class BASE_CM_RepairStage : BaseModel
    {
        /// <summary>
        /// Overridden only so the key and DataMember attributes apply; storage remains in
        /// BaseModel.
        /// </summary>
        [DataMember, Column(IsPrimaryKey=true)]
        public override long? OrgID
        {
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        /// <summary>
        /// Second half of the composite key; Equals needs it set on both objects before any
        /// comparison can succeed.
        /// </summary>
        [DataMember, Column(IsPrimaryKey=true)]
        public long? StageID { get; set; }

        [DataMember, Column]
        public string Creator { get; set; }

        [DataMember, Column]
        public DateTime? CreateTime { get; set; }

        [Column, DataMember]
        public bool? Disabled { get; set; }

        [Column, DataMember]
        public string Memo { get; set; }

        [Column, DataMember]
        public DateTime? ModifyTime { get; set; }

        [DataMember, Column]
        public string Modifier { get; set; }

        [Column, DataMember]
        public short? OrderNo { get; set; }

        [DataMember, Column]
        public string StageName { get; set; }

        /// <summary>
        /// Any missing OrgID or StageID on either side gives false, even when an object is compared
        /// with itself; two rows with the same keys but different names compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            BASE_CM_RepairStage other = obj as BASE_CM_RepairStage;
            if (other == null || !this.OrgID.HasValue || !other.OrgID.HasValue || !this.StageID.HasValue || !other.StageID.HasValue)
            {
                return false;
            }
            return this.OrgID == other.OrgID && this.StageID == other.StageID;
        }

        /// <summary>
        /// Delegates to BaseModel rather than hashing the keys used by Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
