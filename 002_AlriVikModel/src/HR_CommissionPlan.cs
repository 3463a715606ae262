/*
 * Maps one commission plan row of HR_CommissionPlan for PetaPoco and data contract serialization.
 * OrgID and PlanID together form the key; PlanName, Memo, the Disabled flag and the creator and
 * modifier audit fields are ordinary columns. Equals compares only the two key values, and hashing
 * is left to BaseModel.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model
{
    [Serializable]
    [TableName("HR_CommissionPlan")]
    [DataContract]
    public class HR_CommissionPlan:BaseModel
    {
        /// <summary>
        /// 账套ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID
        {
            get
            {
                return base.OrgID;
            }
            set
            {
                base.OrgID = value;
            }
        }

        /// <summary>
        /// 方案ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public long? PlanID
        {
            // Second half of the composite key; Equals treats a null PlanID as never matching
            // anything.
            get;
            set;
        }

        /// <summary>
        /// 方案名称
        /// </summary>
        [DataMember]
        [Column]
        public string PlanName
        {
            get;
            set;
        }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Column]
        public string Memo 
        {
            get;
            set;
        }

        /// <summary>
        /// 是否禁用
        /// </summary>
        [Column]
        [DataMember]
        public bool? Disabled
        {
            // Nullable, so a row may hold true, false or no value at all.
            get;
            set;
        }

        /// <summary>
        /// 创建人
        /// </summary>
        [Column]
        [DataMember]
        public string Creator { get; set; }
        
        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        [Column]
        [DataMember]
        public string Modifier { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [Column]
        [DataMember]
        public DateTime? ModifyTime { get; set; }

        public override bool Equals(object obj)
        {
            HR_CommissionPlan commissionModel = obj as HR_CommissionPlan;
            // Both objects need OrgID and PlanID set; otherwise the result is false, even when obj
            // is this same instance.
            if (commissionModel == null || !commissionModel.OrgID.HasValue || !OrgID.HasValue || !commissionModel.PlanID.HasValue || !PlanID.HasValue)
            {
                return false;
            }

            // Example: OrgID 1 and PlanID 5 on both sides gives true; OrgID 1 against 2 with the
            // same PlanID gives false.
            if (this.OrgID != commissionModel.OrgID || this.PlanID != commissionModel.PlanID)
                return false;
            return true;
        }

        /// <summary>
        /// Uses BaseModel's hash code unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
