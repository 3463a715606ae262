/*
 * Maps one purchase-order header row of table CG_PurOrder onto the shared BillInfo base, so most
 * properties just forward to base members and add DataMember and Column attributes for
 * serialization and PetaPoco mapping. OrderID is an alias for BillID and SupplyID is an alias for
 * ClientID, so writing either name changes the base value seen through the other. OrgID and
 * OrderID together form the primary key, and they are the only fields Equals compares. The Details
 * list of CG_PurOrderDetail lines is serialized but marked Ignore, so it is never read or written
 * as a column and has to be loaded and saved separately.
 */
namespace AlriVik.Model
{
    using System;
    using System.Collections.Generic;
    using PetaPoco.Addition;
    using System.Runtime.Serialization;

    /// <summary>
    /// 采购订单表	--CG_PurOrder
    /// </summary>    
     [Serializable]
     [DataContract]
     [TableName("CG_PurOrder")]
     public class CG_PurOrder : BillInfo
    {
        #region DataMember
        //机构ID
        [DataMember, Column(IsPrimaryKey=true)]
        public override long? OrgID{ get { return base.OrgID; } set { base.OrgID = value; } }
        //订单编号
        [DataMember, Column(IsPrimaryKey=true)]
        public long? OrderID{ get { return BillID; } set { BillID = value; } }
        //供应商ID
        [DataMember, Column]
        public override string SupplyID { get { return ClientID; } set { ClientID = value; } }
        //WBS编码
        [DataMember, Column]
        public override string BillCode { get { return base.BillCode; } set { base.BillCode = value; } }
        //返回Excel采购单编码
        [DataMember, Column]
        public string BackBillCode { get; set; }
        //采购时间
        [DataMember, Column]
        public override DateTime? BillDate { get { return base.BillDate; } set { base.BillDate = value; } }
        //交货时间
        [DataMember, Column]
        public DateTime? DeliveryDate { get; set; }
        //交货地点
        [DataMember, Column]
        public string DeliveryAddress { get; set; }
        //采购人
        [DataMember, Column]
        public override string Handler { get { return base.Handler; } set { base.Handler = value; } }
        //制单人
        [DataMember, Column]
        public override string BillMaker { get { return base.BillMaker; } set { base.BillMaker = value; } }
        //审核人
        [DataMember, Column]
        public override string Auditor { get { return base.Auditor; } set { base.Auditor = value; } }
        //总数量
        [DataMember, Column]
        public override decimal? Quantity { get { return base.Quantity; } set { base.Quantity = value; } }
        //总金额
        [DataMember, Column]
        public override decimal? Amount { get { return base.Amount; } set { base.Amount = value; } }
        //采购说明
        [DataMember, Column]
        public override string Memo { get { return base.Memo; } set { base.Memo = value; } }
        //缺货指向
        [DataMember, Column]
        public long? RemindID { get; set; }
        //状态 0：保存 1：上报 2：审核 3：完成
        [DataMember, Column]
        public override int? Status { get { return base.Status; } set { base.Status = value; } }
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
        /// <summary>
        /// 明细列表
        /// </summary>
        [DataMember, Ignore]
        public List<CG_PurOrderDetail> Details { get; set; }

        #endregion

        #region 方法

        /// <summary>
        /// 重写Equals方法
        /// </summary>
        public override bool Equals(object obj)
        {
            // The as cast yields null for a null argument or for any object that is not a
            // CG_PurOrder, and that case falls through to false.
            var tobj = obj as CG_PurOrder;

            // Every key part on both sides must be non-null, so an order whose OrgID or OrderID is
            // still unset is unequal to everything, including itself.
            if (tobj != null && tobj.OrgID != null && tobj.OrderID != null && this.OrgID != null && this.OrderID != null)
            {
                // Both values are known to be non-null here, so this compares the plain long
                // values. For example, OrgID 1 and OrderID 20 on both sides gives true, while
                // OrderID 20 against 21 gives false.
                if (this.OrgID != tobj.OrgID || this.OrderID != tobj.OrderID) return false;
                return true;
            }

            return false;
        }

        /// <summary>
        /// 重写GetHashCode方法
        /// </summary>
        public override int GetHashCode()
        {
            // Returns whatever BillInfo computes; OrgID and OrderID are not combined here.
            return base.GetHashCode();
        }

        #endregion
    }
}
