/*
 * Maps a sales stage row of BASE_CM_SaleStage keyed by OrgID and StageID, carrying a name, a
 * success rate, an OrderNo, audit fields and a disabled flag. Equality compares only the key pair.
 */
namespace AlriVik.Model
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using PetaPoco.Addition;

    [Serializable, TableName("BASE_CM_SaleStage"), DataContract]
    public class BASE_CM_SaleStage : BaseModel
    {
        /// <summary>
        /// Overridden only to carry the key and DataMember attributes; the value lives in
        /// BaseModel.
        /// </summary>
        [Column(IsPrimaryKey=true), DataMember]
        public override long? OrgID
        {
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        [DataMember, Column(IsPrimaryKey=true)]
        public long? StageID { get; set; }

        [DataMember, Column]
        public string StageName { get; set; }

        /// <summary>
        /// Stored as given; this class enforces no range or scale, so callers decide how a rate is
        /// expressed.
        /// </summary>
        [Column, DataMember]
        public decimal? SuccessRate { get; set; }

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

        /// <summary>
        /// Returns false when any of the four key values is null, including self-comparison of an
        /// unsaved stage; otherwise OrgID and StageID must both match.
        /// </summary>
        public override bool Equals(object obj)
        {
            BASE_CM_SaleStage other = obj as BASE_CM_SaleStage;
            if (other == null || !this.OrgID.HasValue || !other.OrgID.HasValue || !this.StageID.HasValue || !other.StageID.HasValue)
            {
                return false;
            }
            return this.OrgID == other.OrgID && this.StageID == other.StageID;
        }

        /// <summary>
        /// Uses BaseModel's hash, not the keys compared in Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
