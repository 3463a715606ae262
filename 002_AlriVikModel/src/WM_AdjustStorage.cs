/*
 * Maps one row of the WM_AdjustStorage table for PetaPoco and for DataContract serialization, on
 * top of the BillInfo header. Most mapped properties are overrides or aliases that read and write
 * the inherited BillInfo value. The data therefore stays in the base class, and code that works
 * through BillInfo sees the same values. The line items travel in Details, and a header's identity
 * is the pair OrgID plus AdjustID.
 */
using PetaPoco.Addition;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 库存调整单主表
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("WM_AdjustStorage")]
    public class WM_AdjustStorage : BillInfo
    {
        /// <summary>
        /// First half of the composite primary key. The override only attaches the column and
        /// contract attributes; the value itself lives in BillInfo.
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID
        {
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        /// <summary>
        /// Second key part, stored in the inherited BillID: setting AdjustID to 42 makes BillID
        /// read 42, and setting BillID changes AdjustID the same way.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? AdjustID
        {
            get { return base.BillID; }
            set { base.BillID = value; }
        }

        [Column]
        [DataMember]
        public override int? BizType
        {
            get { return base.BizType; }
            set { base.BizType = value; }
        }

        /// <summary>
        /// 单据名称
        /// </summary>
        [DataMember]
        [Column]
        public string AdjustName { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string AdjustTypeName { get; set; }

        /// <summary>
        /// 是否修改原单
        /// </summary>
        [ResultColumn]
        [DataMember]
        public bool? IsNeedBack { get; set; }

        /// <summary>
        /// The remaining header overrides follow one pattern: add Column and DataMember, then pass
        /// get and set straight through to BillInfo, with no conversion or checks here.
        /// </summary>
        [Column]
        [DataMember]
        public override string WHID
        {
            get { return base.WHID; }
            set { base.WHID = value; }
        }

        [Column]
        [DataMember]
        public override string BillCode
        {
            get { return base.BillCode; }
            set { base.BillCode = value; }
        }

        [Column]
        [DataMember]
        public override decimal? Quantity
        {
            get { return base.Quantity; }
            set { base.Quantity = value; }
        }

        [Column]
        [DataMember]
        public override decimal? Amount
        {
            get { return base.Amount; }
            set { base.Amount = value; }
        }

        [Column]
        [DataMember]
        public override string Handler
        {
            get { return base.Handler; }
            set { base.Handler = value; }
        }

        [Column]
        [DataMember]
        public override string Auditor
        {
            get { return base.Auditor; }
            set { base.Auditor = value; }
        }

        [Column]
        [DataMember]
        public override DateTime? BillDate
        {
            get { return base.BillDate; }
            set { base.BillDate = value; }
        }

        [Column]
        [DataMember]
        public override string BillMaker
        {
            get { return base.BillMaker; }
            set { base.BillMaker = value; }
        }

        [Column]
        [DataMember]
        public override string Memo
        {
            get { return base.Memo; }
            set { base.Memo = value; }
        }

        [Column]
        [DataMember]
        public override int? Status
        {
            get { return base.Status; }
            set { base.Status = value; }
        }

        [Column]
        [DataMember]
        public override bool? Disabled
        {
            get { return base.Disabled; }
            set { base.Disabled = value; }
        }

        [Column]
        [DataMember]
        public override string Creator
        {
            get { return base.Creator; }
            set { base.Creator = value; }
        }

        [Column]
        [DataMember]
        public override DateTime? CreateTime
        {
            get { return base.CreateTime; }
            set { base.CreateTime = value; }
        }

        [Column]
        [DataMember]
        public override string Modifier
        {
            get { return base.Modifier; }
            set { base.Modifier = value; }
        }

        [Column]
        [DataMember]
        public override DateTime? ModifyTime
        {
            get { return base.ModifyTime; }
            set { base.ModifyTime = value; }
        }

        /// <summary>
        /// Marked Ignore so it is not mapped as a column, but as a DataMember it is serialized with
        /// the header. It stays null until a caller fills it.
        /// </summary>
        [Ignore]
        [DataMember]
        public List<WM_AdjustStorageDetail> Details { get; set; }

        /// <summary>
        /// Compares only by the composite key; fields such as Status, Amount or Details do not
        /// affect the result.
        /// </summary>
        public override bool Equals(object obj)
        {
            WM_AdjustStorage entity = obj as WM_AdjustStorage;
            // An argument that is not a WM_AdjustStorage, or a null key part on either side,
            // yields false, so headers without an AdjustID never compare equal to one another.
            if (entity == null || this.OrgID == null || entity.OrgID == null || this.AdjustID == null || entity.AdjustID == null)
            {
                return false;
            }

            // Example: OrgID 1 with AdjustID 42 against OrgID 1 with AdjustID 43 fails on AdjustID
            // and returns false; OrgID 1 with 42 on both sides reaches the final true.
            if (this.OrgID != entity.OrgID || this.AdjustID != entity.AdjustID)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
