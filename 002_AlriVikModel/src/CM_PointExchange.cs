/*
 * Maps one points-exchange record of table CM_PointExchange onto BillInfo, with a single product
 * per record. ProductID, PointValue and SerialNoList are stored on this class, while Quantity,
 * WHID, ClientID and the audit fields forward to base members. ExChangeID aliases BillID and,
 * together with OrgID, forms the primary key that Equals compares. The ResultColumn properties
 * after GetHashCode carry product details. By PetaPoco convention these are filled from query
 * results but left out of inserts and updates, so they only have values when a query selects
 * matching column names.
 */
using System;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 会员积分兑换表	--CM_PointExchange
    /// </summary>    
     [Serializable]
     [DataContract]
     [TableName("CM_PointExchange")]
     public class CM_PointExchange : BillInfo
    {
        //机构ID
        [DataMember, Column(IsPrimaryKey=true)]
        public override long? OrgID{ get { return base.OrgID; } set { base.OrgID = value; } }
        //兑换编号
        [DataMember, Column(IsPrimaryKey=true)]
        public long? ExChangeID{ get { return BillID; } set { BillID = value; } }
        //业务类型
        [DataMember, Column]
        public override int? BizType { get { return base.BizType; } set { base.BizType = value; } }
        //客户编号
        [DataMember, Column]
        public override string ClientID { get { return base.ClientID; } set { base.ClientID = value; } }
        //业务日期
        [DataMember, Column]
        public override DateTime? BillDate { get { return base.BillDate; } set { base.BillDate = value; } }
        //库房编号
        [DataMember, Column]
        public override string WHID { get { return base.WHID; } set { base.WHID = value; } }
        //商品编号
        [DataMember, Column]
        public string ProductID { get; set; }
        //数量
        [DataMember, Column]
        public override decimal? Quantity { get { return base.Quantity; } set { base.Quantity = value; } }
        //积分
        [DataMember, Column]
        public decimal? PointValue { get; set; }
        //序列号列表
        [DataMember, Column]
        public string SerialNoList { get; set; }
        //经办人
        [DataMember, Column]
        public override string Handler { get { return base.Handler; } set { base.Handler = value; } }
        //制单人ID
        [DataMember, Column]
        public override string BillMaker { get { return base.BillMaker; } set { base.BillMaker = value; } }
        //审核人ID
        [DataMember, Column]
        public override string Auditor { get { return base.Auditor; } set { base.Auditor = value; } }
        //单据状态 0：未审核 1：已审核
        [DataMember, Column]
        public override int? Status { get { return base.Status; } set { base.Status = value; } }
        //备注
        [DataMember, Column]
        public override string Memo { get { return base.Memo; } set { base.Memo = value; } }
        //数据状态
        [DataMember, Column]
        public override bool? Disabled { get { return base.Disabled; } set { base.Disabled = value; } }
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
            // A null or non-CM_PointExchange argument leaves cmpObj null and returns false.
            var cmpObj = obj as CM_PointExchange;

            // Both key parts on both sides must be set, so an exchange with a null ExChangeID is
            // unequal to every object, itself included.
            if (cmpObj != null && cmpObj.OrgID != null && cmpObj.ExChangeID != null && this.OrgID != null && this.ExChangeID != null)
            {
                // With both sides at OrgID 2 and ExChangeID 9 the result is true; a difference in
                // either value returns false.
                if (this.OrgID != cmpObj.OrgID || this.ExChangeID != cmpObj.ExChangeID) return false;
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
            // Returns the BillInfo hash code without using OrgID or ExChangeID.
            return base.GetHashCode();
        }

        /// <summary>
        /// This and the following product display fields are never written by persistence. A query
        /// must select a column named ProductName for this property to be filled.
        /// </summary>
        [DataMember, ResultColumn]
        public virtual string ProductName { get; set; }

        [DataMember, ResultColumn]
        public virtual string Brand { get; set; }

        [DataMember, ResultColumn]
        public virtual string Spec { get; set; }

        [DataMember, ResultColumn]
        public virtual string ModelNo { get; set; }

        [DataMember, ResultColumn]
        public virtual string Unit { get; set; }

        [DataMember, ResultColumn]
        public virtual string ProdArea { get; set; }

        /// <summary>
        /// IsSerialNo and IsPoint are nullable and stay null when the query does not return them,
        /// which is a separate state from false.
        /// </summary>
        [DataMember, ResultColumn]
        public virtual bool? IsSerialNo { get; set; }

        [DataMember, ResultColumn]
        public virtual bool? IsPoint { get; set; }

        /// <summary>
        /// Unlike the others in this group it is not virtual. It is a separate value from the
        /// stored PointValue column and is never written back.
        /// </summary>
        [DataMember, ResultColumn]
        public decimal? ProdPointValue { get; set; }

        #endregion
    }
}
