/*
 * Describes one line of a product exchange bill, pairing an old product with its replacement. Each
 * side has its own product identifier, cost price, serial number list and price, and the line also
 * has a Cess and a Quantity. It extends BillProdDetail and re-declares the inherited OrgID, ID,
 * Quantity and Memo only to mark them as mapped columns and data-contract members, while
 * ExChangeID is stored in the inherited BillID. Rows are keyed by OrgID, ID and ExChangeID
 * together. The ResultColumn properties at the end hold product descriptions that a query fills in
 * for display and that are not written back on insert or update.
 */
using PetaPoco.Addition;
using System;
using System.Runtime.Serialization;
namespace AlriVik.Model
{
    /// <summary>
    /// 产品置换单明细表
    /// </summary>
    [PetaPoco.Addition.TableName("BIZ_ExChangeProductDetail")]
    [Serializable]
    [DataContract]
    public class BIZ_ExChangeProductDetail : BillProdDetail
    {
        /// <summary>
        /// OrgID is one of three properties flagged IsPrimaryKey, so PetaPoco treats OrgID, ID and
        /// ExChangeID together as the key of a row.
        /// </summary>
        [PetaPoco.Addition.Column(IsPrimaryKey = true)]
        [DataMember]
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
        [PetaPoco.Addition.Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? ID
        {
            get
            {
                return base.ID;
            }
            set
            {
                base.ID = value;
            }
        }
        /// <summary>
        /// ExChangeID has no storage of its own: reading or writing it goes through the inherited
        /// BillID, so code using either name sees the same value.
        /// </summary>
        [PetaPoco.Addition.Column(IsPrimaryKey = true)]
        [DataMember]
        public long? ExChangeID
        {
            get
            {
                return BillID;
            }
            set
            {
                BillID = value;
            }
        }
        /// <summary>
        /// The Old* and New* columns record the product before and after the exchange side by side
        /// in one row, each with its own identifier, cost price, serial number list and price.
        /// </summary>
        [DataMember]
        [PetaPoco.Addition.Column]
        public string OldProductID { get; set; }
        [DataMember]
        [PetaPoco.Addition.Column]
        public decimal? OldCostPrice { get; set; }
        [DataMember]
        [PetaPoco.Addition.Column]
        public string OldSerialNoList { get; set; }
        [DataMember]
        [PetaPoco.Addition.Column]
        public decimal? OldPrice { get; set; }
        [DataMember]
        [PetaPoco.Addition.Column]
        public string NewProductID { get; set; }
        [DataMember]
        [PetaPoco.Addition.Column]
        public decimal? NewCostPrice { get; set; }
        [DataMember]
        [PetaPoco.Addition.Column]
        public string NewSerialNoList { get; set; }
        [DataMember]
        [PetaPoco.Addition.Column]
        public decimal? NewPrice { get; set; }
        [DataMember]
        [PetaPoco.Addition.Column]
        public decimal? Cess { get; set; }
        [DataMember]
        [PetaPoco.Addition.Column]
        public override decimal? Quantity
        {
            get
            {
                return base.Quantity;
            }
            set
            {
                base.Quantity = value;
            }
        }
        [PetaPoco.Addition.Column]
        [DataMember]
        public override string Memo
        {
            get
            {
                return base.Memo;
            }
            set
            {
                base.Memo = value;
            }
        }
        [DataMember]
        [PetaPoco.Addition.Column]
        public DateTime? CreateTime { get; set; }
        [DataMember]
        [PetaPoco.Addition.Column]
        public string Creator { get; set; }
        [DataMember]
        [PetaPoco.Addition.Column]
        public string Modifier { get; set; }
        [DataMember]
        [PetaPoco.Addition.Column]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// Two details are equal only when both OrgID and ID are non-null and match; ExChangeID is
        /// not compared. For example, OrgID 1 and ID 5 on both sides gives true even with different
        /// ExChangeID values, while a null ID gives false even when an object is compared with
        /// itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            BIZ_ExChangeProductDetail o = obj as BIZ_ExChangeProductDetail;
            if (o != null && OrgID != null && o.OrgID != null && ID != null && o.ID != null && OrgID == o.OrgID && ID == o.ID)
                return true;
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// 旧产品名称
        /// </summary>
        [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public virtual string OldProductName { get; set; }
        /// <summary>
        /// These Old* and New* descriptive fields are ResultColumn members, filled by name from a
        /// query's result columns and left out when the row is saved, so changing them does not
        /// change the stored product.
        /// </summary>
        [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public virtual string OldBrand { get; set; }
        [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public virtual string OldSpec { get; set; }
        [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public virtual string OldModelNo { get; set; }
        [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public virtual string OldUnit { get; set; }
        [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public virtual string OldProdArea { get; set; }
        /// <summary>
        /// 是否序列号产品
        /// </summary>
        [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public virtual bool? OldIsSerialNo { get; set; }
        /// <summary>
        /// 新产品名称
        /// </summary>
        [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public virtual string NewProductName { get; set; }
        [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public virtual string NewBrand { get; set; }
        [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public virtual string NewSpec { get; set; }
        [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public virtual string NewModelNo { get; set; }
        [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public virtual string NewUnit { get; set; }
        [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public virtual string NewProdArea { get; set; }
        /// <summary>
        /// 是否序列号产品
        /// </summary>
        [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public virtual bool? NewIsSerialNo { get; set; }
    }
}
