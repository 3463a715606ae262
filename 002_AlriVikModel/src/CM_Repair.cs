/*
 * Maps one row of the CM_Repair table and carries it over data-contract serialization. Each row is
 * a repair of a client's product, with fault and resolution text, the people involved and payable,
 * paid and cost amounts. Identity is the pair OrgID and RepairID: both are marked as primary-key
 * columns, and Equals compares both.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model
{
    [DataContract]
    [Serializable]
    [TableName("CM_Repair")]
    public class CM_Repair : BaseModel
    {
        /// <summary>
        /// OrgID is overridden only to attach the primary-key and data-member attributes; reads and
        /// writes go straight to the BaseModel property.
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID { get => base.OrgID; set => base.OrgID = value; }

        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? RepairID { get; set; }

        [Column]
        [DataMember]
        public string ClientID { get; set; }

        /// <summary>
        /// ClientName and the product fields from ProductName to Unit are result columns: in
        /// PetaPoco terms they are filled from query results but not written on insert or update,
        /// so only ClientID and ProductID persist the links.
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string ClientName { get; set; }

        [DataMember]
        [Column]
        public string ProductID { get; set; }

        [ResultColumn]
        [DataMember]
        public string ProductName { get; set; }

        [DataMember]
        [ResultColumn]
        public string Brand { get; set; }

        [ResultColumn]
        [DataMember]
        public string Spec { get; set; }

        [ResultColumn]
        [DataMember]
        public string ModelNo { get; set; }

        [DataMember]
        [ResultColumn]
        public string Unit { get; set; }

        [Column]
        [DataMember]
        public int? Quantity { get; set; }

        [Column]
        [DataMember]
        public string RepairType { get; set; }

        [DataMember]
        [Column]
        public DateTime? BillDate { get; set; }

        [Column]
        [DataMember]
        public string BillMaker { get; set; }

        [DataMember]
        [Column]
        public string Contactor { get; set; }

        [DataMember]
        [Column]
        public string Handler { get; set; }

        [DataMember]
        [Column]
        public string Auditor { get; set; }

        [DataMember]
        [Column]
        public string FaultDesc { get; set; }

        [Column]
        [DataMember]
        public string FaultReason { get; set; }

        [DataMember]
        [Column]
        public string ResolveDesc { get; set; }

        [Column]
        [DataMember]
        public string RepairClientID { get; set; }

        [Column]
        [DataMember]
        public decimal? PayableAmount { get; set; }

        [Column]
        [DataMember]
        public decimal? PaidAmount { get; set; }

        [Column]
        [DataMember]
        public decimal? CostAmount { get; set; }

        [Column]
        [DataMember]
        public string Memo { get; set; }

        [DataMember]
        [Column]
        public string OwnerID { get; set; }

        [DataMember]
        [Column]
        public short? Status { get; set; }

        [DataMember]
        [Column]
        public bool? Disabled { get; set; }

        [DataMember]
        [Column]
        public string Creator { get; set; }

        [DataMember]
        [Column]
        public DateTime? CreateTime { get; set; }

        [DataMember]
        [Column]
        public string Modifier { get; set; }

        [Column]
        [DataMember]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// Two repairs are equal only when both have non-null OrgID and RepairID and both pairs
        /// match; all other fields are ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The type test also admits subclasses of CM_Repair, so a subclass instance with the
            // same keys counts as equal.
            if (obj == null || (!(obj is CM_Repair)))
                return false;
            CM_Repair M = obj as CM_Repair;
            // The null checks are needed because lifted == on two null long? values yields true;
            // without them, two unsaved records with null keys would compare equal.
            if (OrgID != null && M.OrgID != null && RepairID != null && M.RepairID != null && OrgID == M.OrgID && RepairID == M.RepairID)
                return true;
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
