/*
 * Maps one purchase-order line of table CG_PurOrderDetail onto BillProdDetail. The key is OrgID,
 * ID and OrderID together, where OrderID links the line to its CG_PurOrder header. Unlike the
 * header, the audit fields Creator, CreateTime, Modifier and ModifyTime are plain properties on
 * this class, not overrides of base members. The four Format properties are Ignore-marked views
 * over Quantity, Price, Discount and Cess. Each getter rounds on every read using Math.Round's
 * default to-even midpoint rule, and each setter stores the value unrounded, so the underlying
 * property keeps full precision.
 */
namespace AlriVik.Model
{
    using System;
    using PetaPoco.Addition;
    using System.Runtime.Serialization;

    /// <summary>
    /// 采购订单明细表	--CG_PurOrderDetail
    /// </summary>    
     [Serializable]
     [DataContract]
     [TableName("CG_PurOrderDetail")]
     public class CG_PurOrderDetail : BillProdDetail
    {
        #region DataMember
        //机构ID
        [DataMember, Column(IsPrimaryKey=true)]
        public override long? OrgID{ get { return base.OrgID; } set { base.OrgID = value; } }
        //项次
        [DataMember, Column(IsPrimaryKey=true)]
        public override long? ID{ get { return base.ID; } set { base.ID = value; } }
        //采购编码
        [DataMember, Column(IsPrimaryKey=true)]
        public long? OrderID{ get; set; }
        //商品编号
        [DataMember, Column]
        public override string ProductID { get { return base.ProductID; } set { base.ProductID = value; } }
        //数量
        [DataMember, Column]
        public override decimal? Quantity { get { return base.Quantity; } set { base.Quantity = value; } }
        //价格
        [DataMember, Column]
        public override decimal? Price { get { return base.Price; } set { base.Price = value; } }
        //折扣
        [DataMember, Column]
        public override decimal? Discount { get { return base.Discount; } set { base.Discount = value; } }
        //税率
        [DataMember, Column]
        public override decimal? Cess { get { return base.Cess; } set { base.Cess = value; } }
        //金额
        [DataMember, Column]
        public override decimal? Amount { get { return base.Amount; } set { base.Amount = value; } }
        //备注
        [DataMember, Column]
        public override string Memo { get { return base.Memo; } set { base.Memo = value; } }
        //创建人ID
        [DataMember, Column]
        public string Creator { get; set; }
        //创建日期
        [DataMember, Column]
        public DateTime? CreateTime { get; set; }
        //最后修改人ID
        [DataMember, Column]
        public string Modifier { get; set; }
        //最后修改日期
        [DataMember, Column]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// 格式化后的数量
        /// </summary>
        [Ignore]
        public decimal? QuantityFormat
        {
            get
            {
                // The number of places comes from the base QuantityPricision cast to int. With 0
                // places, to-even rounding turns 2.5 into 2 and 3.5 into 4, and a null Quantity is
                // returned as null.
                return Quantity == null ? Quantity : Math.Round(Quantity.Value, (int)QuantityPricision);
            }
            // Writes straight to Quantity without rounding, so setting 1.2345 and reading it back
            // at 2 places gives 1.23 while Quantity still holds 1.2345.
            set { Quantity = value; }
        }
        /// <summary>
        /// 格式化后的单价
        /// </summary>
        [Ignore]
        public decimal? PriceFormat
        {
            get
            {
                // Price is rounded to PricePricision places. At 2 places, 3.145 gives 3.14.
                return Price == null ? Price : Math.Round(Price.Value, (int)PricePricision);
            }
            set { Price = value; }
        }
        /// <summary>
        /// 格式化后的折扣
        /// </summary>
        [Ignore]
        public decimal? DiscountFormat
        {
            get
            {
                // Discount is rounded to a fixed 2 places rather than a precision taken from the
                // base class; 0.125 becomes 0.12 under to-even rounding.
                return Discount == null ? Discount : Math.Round(Discount.Value, 2);
            }
            set { Discount = value; }
        }
        /// <summary>
        /// 格式化后的税
        /// </summary>
        [Ignore]
        public decimal? CessFormat
        {
            get
            {
                // Cess also uses a fixed 2 places; 0.175 becomes 0.18 because the midpoint goes to
                // the even digit 8.
                return Cess == null ? Cess : Math.Round(Cess.Value, 2);
            }
            set { Cess = value; }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 重写Equals方法
        /// </summary>
        public override bool Equals(object obj)
        {
            var tobj = obj as CG_PurOrderDetail;

            // All three key parts must be set on both objects; if any is null the result is false,
            // even when obj is this same instance.
            if (tobj != null && tobj.OrgID != null && tobj.ID != null && tobj.OrderID != null && this.OrgID != null && this.ID != null && this.OrderID != null)
            {
                // A line matches only when organization, line number and owning order all agree,
                // so the same ID under two different OrderID values counts as two distinct lines.
                if (this.OrgID != tobj.OrgID || this.ID != tobj.ID || this.OrderID != tobj.OrderID) return false;
                return true;
            }

            return false;
        }
        /// <summary>
        /// 重写GetHashCode方法
        /// </summary>
        public override int GetHashCode()
        {
            // Returns the BillProdDetail hash code; the three key fields are not combined here.
            return base.GetHashCode();
        }

        #endregion
    }
}
