/*
 * Describes one line of a product rebate bill, linked to its header through RetProfitID. It
 * extends BillProdDetail and re-declares inherited members to mark them as mapped columns, with
 * ProfitPrice stored in the inherited Price. Three Format properties return rounded copies of
 * Quantity, Price and Cess for display; they are neither mapped nor data-contract members.
 */
using PetaPoco.Addition;
using System;
using System.Runtime.Serialization;
namespace AlriVik.Model
{
    /// <summary>
    /// 产品回扣单明细表
    /// </summary>
    [PetaPoco.Addition.TableName("BIZ_ReturnProfitDetail")]
    [Serializable]
    [DataContract]
    public class BIZ_ReturnProfitDetail : BillProdDetail
    {
        [DataMember]
        [PetaPoco.Addition.Column(IsPrimaryKey = true)]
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
        [DataMember]        
        [PetaPoco.Addition.Column(IsPrimaryKey = true)]        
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
        /// Unlike ExChangeID on the exchange detail, RetProfitID here is an ordinary auto-property
        /// with its own storage rather than an alias for BillID; it joins OrgID and ID in the
        /// composite key.
        /// </summary>
        [DataMember]        
        [PetaPoco.Addition.Column(IsPrimaryKey = true)]        
        public long? RetProfitID { get; set; }        
        [DataMember]        
        [PetaPoco.Addition.Column]        
        public override string ProductID
        {
            get
            {
                return base.ProductID;
            }
            set
            {
                base.ProductID = value;
            }
        }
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
        [DataMember]        
        [PetaPoco.Addition.Column]        
        public override string SerialNoList
        {
            get
            {
                return base.SerialNoList;
            }
            set
            {
                base.SerialNoList = value;
            }
        }
        /// <summary>
        /// ProfitPrice reads and writes the inherited Price, so ProfitPriceFormat below rounds this
        /// same value.
        /// </summary>
        [DataMember]        
        [PetaPoco.Addition.Column]        
        public decimal? ProfitPrice
        {
            get
            {
                return base.Price;
            }
            set
            {
                base.Price = value;
            }
        }
        [DataMember]        
        [PetaPoco.Addition.Column]        
        public override decimal? Cess
        {
            get
            {
                return base.Cess;
            }
            set
            {
                base.Cess = value;
            }
        }
        [DataMember]        
        [PetaPoco.Addition.Column]        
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
        public string Creator { get; set; }
        [DataMember]        
        [PetaPoco.Addition.Column]        
        public DateTime? CreateTime { get; set; }
        [DataMember]        
        [PetaPoco.Addition.Column]        
        public string Modifier { get; set; }
        [DataMember]        
        [PetaPoco.Addition.Column]        
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// QuantityFormat returns Quantity rounded to one decimal place using Math.Round's default
        /// round-half-to-even rule, so 2.35 becomes 2.4 and 2.25 becomes 2.2; null stays null. The
        /// setter stores the value unrounded.
        /// </summary>
        [PetaPoco.Addition.Ignore]
        public decimal? QuantityFormat
        {
            get
            {
                return ((decimal?)((Quantity == null) ? Quantity : Math.Round((decimal)Quantity, 1)));
            }
            set
            {
                Quantity = value;
            }
        }

        /// <summary>
        /// Rounds Price, which is the same value as ProfitPrice, to two decimals under
        /// round-half-to-even, so 1.005 becomes 1.00 and 1.015 becomes 1.02.
        /// </summary>
        [PetaPoco.Addition.Ignore]
        public decimal? ProfitPriceFormat
        {
            get
            {
                return ((decimal?)((Price == null) ? Price : Math.Round((decimal)Price, 2)));
            }
            set
            {
                Price = value;
            }
        }

        /// <summary>
        /// CessFormat rounds Cess the same way to two decimals; assigning to it writes straight to
        /// Cess.
        /// </summary>
        [PetaPoco.Addition.Ignore]
        public decimal? CessFormat
        {
            get
            {
                return ((decimal?)((Cess == null) ? Cess : Math.Round((decimal)Cess, 2)));
            }
            set
            {
                Cess = value;
            }
        }

        /// <summary>
        /// Equality needs OrgID, ID and RetProfitID all non-null and equal on both sides, so a line
        /// with any of them unset is never equal to anything, including itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            BIZ_ReturnProfitDetail o = obj as BIZ_ReturnProfitDetail;
            if (o != null && OrgID != null && o.OrgID != null && ID != null && o.ID != null && RetProfitID != null && o.RetProfitID != null && OrgID == o.OrgID && ID == o.ID && RetProfitID == o.RetProfitID)
                return true;
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }        
    }
}
