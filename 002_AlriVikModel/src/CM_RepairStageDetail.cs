/*
 * Maps a row of CM_RepairStageDetail, one named stage of a repair with an order number, a date
 * range, a handler and a string status. Its key has three parts: OrgID, RepairID and StageID, and
 * it shares the RepairID name and type with CM_Repair.
 */
using PetaPoco.Addition;
using System;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    [DataContract]
    [Serializable]
    [TableName("CM_RepairStageDetail")]
    public class CM_RepairStageDetail : BaseModel
    {
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID { get => base.OrgID; set => base.OrgID = value; }

        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? RepairID { get; set; }

        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? StageID { get; set; }

        [DataMember]
        [Column]
        public string StageName { get; set; }

        [Column]
        [DataMember]
        public short? OrderNo { get; set; }

        [Column]
        [DataMember]
        public DateTime? BeginDate { get; set; }

        [Column]
        [DataMember]
        public DateTime? EndDate { get; set; }

        [Column]
        [DataMember]
        public string Handler { get; set; }

        [DataMember]
        [Column]
        public string Memo { get; set; }

        [Column]
        [DataMember]
        public string Status { get; set; }

        [DataMember]
        [Column]
        public string Creator { get; set; }

        [Column]
        [DataMember]
        public DateTime? CreateTime { get; set; }

        [Column]
        [DataMember]
        public string Modifier { get; set; }

        [Column]
        [DataMember]
        public DateTime? ModifyTime { get; set; }

        public override bool Equals(object obj)
        {
            if (obj == null || (!(obj is CM_RepairStageDetail)))
                return false;
            CM_RepairStageDetail RSD = obj as CM_RepairStageDetail;
            // Equality needs all three key parts to be non-null on both sides and to match. A null
            // part makes the records unequal, because otherwise lifted == would treat two nulls as
            // a match, so unsaved stages would collide.
            if (OrgID != null && RSD.OrgID != null && RepairID != null && RSD.RepairID != null && StageID != null && RSD.StageID != null
                    && OrgID == RSD.OrgID && RepairID == RSD.RepairID && StageID == RSD.StageID)
                return true;
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

    }
}
