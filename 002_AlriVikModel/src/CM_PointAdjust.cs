/*
 * Maps one member points adjustment record of table CM_PointAdjust onto BillInfo, with AdjustID
 * aliasing the base BillID. OrgID plus AdjustID form the primary key. PointValue is the only value
 * stored on this class itself, and every other property forwards to a base member. Equality
 * depends on three values: the two key fields and the member ClientID, which is not part of the
 * declared primary key.
 */
using System;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 会员积分调整  CM_PointAdjust
    /// </summary>    
     [Serializable]
     [DataContract]
     [TableName("CM_PointAdjust")]
     public class CM_PointAdjust : BillInfo
    {
        //机构ID
        [DataMember, Column(IsPrimaryKey=true)]
        public override long? OrgID{ get { return base.OrgID; } set { base.OrgID = value; } }
        //调整编号
        [DataMember, Column(IsPrimaryKey=true)]
        public long? AdjustID{ get { return BillID; } set { BillID = value; } }
        //会员ID
        [DataMember, Column]
        public override string ClientID { get { return base.ClientID; } set { base.ClientID = value; } }
        //业务类型
        [DataMember, Column]
        public override int? BizType { get { return base.BizType; } set { base.BizType = value; } }
        //业务日期
        [DataMember, Column]
        public override DateTime? BillDate { get { return base.BillDate; } set { base.BillDate = value; } }
        //经办人
        [DataMember, Column]
        public override string Handler { get { return base.Handler; } set { base.Handler = value; } }
        //制单人ID
        [DataMember, Column]
        public override string BillMaker { get { return base.BillMaker; } set { base.BillMaker = value; } }
        //审核人ID
        [DataMember, Column]
        public override string Auditor { get { return base.Auditor; } set { base.Auditor = value; } }
        //积分值
        [DataMember, Column]
        public decimal? PointValue { get; set; }
        //单据状态 0：未审核 1：已审核
        [DataMember, Column]
        public override int? Status { get { return base.Status; } set { base.Status = value; } }
        //备注
        [DataMember, Column]
        public override string Memo { get { return base.Memo; } set { base.Memo = value; } }
        //创建人ID
        [DataMember, Column]
        public override string Creator { get { return base.Creator; } set { base.Creator = value; } }
        //创建日期
        [DataMember, Column]
        public override DateTime? CreateTime { get { return base.CreateTime; } set { base.CreateTime = value; } }
        //最后修改人ID
        [DataMember, Column]
        public override string Modifier { get { return base.Modifier; } set { base.Modifier = value; } }
        //最后修改日期
        [DataMember, Column]
        public override DateTime? ModifyTime { get { return base.ModifyTime; } set { base.ModifyTime = value; } }

        #region 方法

        /// <summary>
        /// 重写Equals方法
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // A null argument or any other type gives a null cmpObj and so a false result.
            var cmpObj = obj as CM_PointAdjust;

            // ClientID is checked with IsNullOrEmpty on both sides, so an empty string blocks
            // equality just as null does. A record with any of these values missing compares
            // unequal even to itself.
            if (cmpObj != null && cmpObj.OrgID != null && cmpObj.AdjustID != null && this.OrgID != null && this.AdjustID != null && !string.IsNullOrEmpty(this.ClientID) && !string.IsNullOrEmpty(cmpObj.ClientID))
            {
                // String inequality compares ClientID ordinally and case-sensitively. With OrgID 1
                // and AdjustID 5 on both sides, ClientID "A01" against "a01" still yields false.
                if (this.OrgID != cmpObj.OrgID || this.AdjustID != cmpObj.AdjustID || this.ClientID != cmpObj.ClientID) return false;
                return true;
            }

            return false;
        }

        /// <summary>
        /// 重写GetHashCode方法
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // The hash code is whatever BillInfo returns; neither the key fields nor ClientID are
            // mixed in here.
            return base.GetHashCode();
        }

        #endregion
    }
}
