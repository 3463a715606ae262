/*
 * Maps a sales order header and its product lines onto the XS_SaleOrder and XS_SaleOrderDetail
 * tables, in the same way as the out-store bill. Mapped properties forward to the BillInfo or
 * BillProdDetail base, and the Details list is serialized but not mapped. Equality is decided by
 * the composite key alone, while hashing is left to the base classes. The line class exposes
 * rounded views of Quantity, Price, Discount and Cess through unmapped Format properties, whose
 * setters store values unchanged.
 */
using System;
using System.Collections.Generic;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 销售单
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("XS_SaleOrder")]
    public class XS_SaleOrder : BillInfo
    {
        /// <summary>
        /// OrgID and OrderID form the header key. OrderID is an alias of base.BillID, so the order
        /// number and the generic bill ID are one value.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID { get { return base.OrgID; } set { base.OrgID = value; } }
        
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? OrderID { get { return base.BillID; } set { base.BillID = value; } }

        [Column]
        [DataMember]
        public override string ClientID { get { return base.ClientID; } set { base.ClientID = value; } }

        [Column]
        [DataMember]
        public override string BillCode { get { return base.BillCode; } set { base.BillCode = value; } }

        /// <summary>
        /// BackBillCode and the delivery fields are declared here rather than overriding a base
        /// member, so their values are held only by this type's auto-properties.
        /// </summary>
        [Column]
        [DataMember]
        public string BackBillCode { get; set; }

        [Column]
        [DataMember]
        public override DateTime? BillDate { get { return base.BillDate; } set { base.BillDate = value; } }
        
        [Column]
        [DataMember]
        public override string Handler { get { return base.Handler; } set { base.Handler = value; } }

        [Column]
        [DataMember]
        public override string BillMaker { get { return base.BillMaker; } set { base.BillMaker = value; } }

        [Column]
        [DataMember]
        public override string Auditor { get { return base.Auditor; } set { base.Auditor = value; } }

        [Column]
        [DataMember]
        public DateTime? DeliveryDate { get; set; }

        [Column]
        [DataMember]
        public string DeliveryAddress { get; set; }

        [Column]
        [DataMember]
        public override decimal? Quantity { get { return base.Quantity; } set { base.Quantity = value; } }

        [Column]
        [DataMember]
        public override decimal? Amount { get { return base.Amount; } set { base.Amount = value; } }
        
        [Column]
        [DataMember]
        public override string Memo { get { return base.Memo; } set { base.Memo = value; } }

        [Column]
        [DataMember]
        public override int? Status { get { return base.Status; } set { base.Status = value; } }

        [Column]
        [DataMember]
        public long? RemindID { get; set; }
        
        [Column]
        [DataMember]
        public override bool? Disabled { get { return base.Disabled; } set { base.Disabled = value; } }

        [Column]
        [DataMember]
        public override string Creator { get { return base.Creator; } set { base.Creator = value; } }
        
        [Column]
        [DataMember]
        public override DateTime? CreateTime { get { return base.CreateTime; } set { base.CreateTime = value; } }

        [Column]
        [DataMember]
        public override string Modifier { get { return base.Modifier; } set { base.Modifier = value; } }

        [Column]
        [DataMember]
        public override DateTime? ModifyTime { get { return base.ModifyTime; } set { base.ModifyTime = value; } }

        /// <summary>
        /// 销售单明细
        /// </summary>
        [DataMember]
        [Ignore]
        public List<XS_SaleOrderDetail> Details { get; set; }

        /// <summary>
        /// A match needs OrgID and OrderID set on both orders and equal. An XS_OutStore with the
        /// same numbers fails the as-cast and compares unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var entity = obj as XS_SaleOrder;
            if (entity == null || !entity.OrgID.HasValue || !OrgID.HasValue || !entity.OrderID.HasValue || !OrderID.HasValue) { return false; }
            if (OrgID != entity.OrgID || OrderID != entity.OrderID) { return false; }
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// 销售单明细
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("XS_SaleOrderDetail")]
    public class XS_SaleOrderDetail : BillProdDetail
    {
        /// <summary>
        /// The line's composite key is OrgID, OrderID and ID. Because only the triple is unique,
        /// the same ID may appear under different orders.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID { get { return base.OrgID; } set { base.OrgID = value; } }

        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? OrderID { get; set; }

        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? ID { get { return base.ID; } set { base.ID = value; } }
        
        [Column]
        [DataMember]
        public override string ProductID { get { return base.ProductID; } set { base.ProductID = value; } }
        
        [Column]
        [DataMember]
        public override decimal? Quantity { get { return base.Quantity; } set { base.Quantity = value; } }
        
        [Column]
        [DataMember]
        public override decimal? Price { get { return base.Price; } set { base.Price = value; } }

        [Column]
        [DataMember]
        public override decimal? Discount { get { return base.Discount; } set { base.Discount = value; } }

        [Column]
        [DataMember]
        public override decimal? Cess { get { return base.Cess; } set { base.Cess = value; } }
        
        [Column]
        [DataMember]
        public override decimal? Amount { get { return base.Amount; } set { base.Amount = value; } }

        [Column]
        [DataMember]
        public override string Memo { get { return base.Memo; } set { base.Memo = value; } }
        
        /// <summary>
        /// Creator, CreateTime, Modifier and ModifyTime are plain auto-properties on this class
        /// rather than forwarding to the base as the other columns do.
        /// </summary>
        [Column]
        [DataMember]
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

        /// <summary>
        /// Reading rounds Quantity to QuantityPricision places with Math.Round's default to-even
        /// rule: with 0 places, 2.5 reads as 2 and 3.5 as 4. A null Quantity stays null. Assigning
        /// this property stores the value unrounded, so later reads of Quantity still see full
        /// precision.
        /// </summary>
        [Ignore]
        public decimal? QuantityFormat
        {
            get
            {
                if (!base.Quantity.HasValue) { return base.Quantity; }
                return Math.Round(base.Quantity.Value, (int)QuantityPricision);
            }
            set
            {
                base.Quantity = value;
            }
        }

        /// <summary>
        /// Price is rounded to PricePricision places. With 2 places, a price of 10.125 reads as
        /// 10.12, because the digit before the midpoint is even.
        /// </summary>
        [Ignore]
        public decimal? PriceFormat
        {
            get
            {
                if (!base.Price.HasValue) { return base.Price; }
                return Math.Round(base.Price.Value, (int)PricePricision);
            }
            set
            {
                base.Price = value;
            }
        }

        /// <summary>
        /// DiscountFormat and CessFormat reach Discount and Cess through the overriding properties,
        /// which forward to the base, and also round to PricePricision.
        /// </summary>
        [Ignore]
        public decimal? DiscountFormat
        {
            get
            {
                if (!Discount.HasValue) { return Discount; }
                return Math.Round(Discount.Value, (int)PricePricision);
            }
            set
            {
                Discount = value;
            }
        }

        [Ignore]
        public decimal? CessFormat
        {
            get
            {
                if (!Cess.HasValue) { return Cess; }
                return Math.Round(Cess.Value, (int)PricePricision);
            }
            set
            {
                Cess = value;
            }
        }

        /// <summary>
        /// Line equality needs OrgID, OrderID and ID set and equal on both sides, so unsaved lines
        /// with a null ID never match each other.
        /// </summary>
        public override bool Equals(object obj)
        {
            var entity = obj as XS_SaleOrderDetail;
            if (entity == null || !entity.OrgID.HasValue || !OrgID.HasValue || !entity.OrderID.HasValue || !OrderID.HasValue || !entity.ID.HasValue || !ID.HasValue) { return false; }
            if (OrgID != entity.OrgID || OrderID != entity.OrderID || ID != entity.ID) { return false; }
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
