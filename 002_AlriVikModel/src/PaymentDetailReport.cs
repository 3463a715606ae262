/*
 * Holds one row of a payment detail report. A row combines payment header fields, client and
 * account names, an item bill, and product details with quantity and serial numbers. There is no
 * TableName and every property is a ResultColumn, so the class is only filled from query results
 * by matching column names and is never written by PetaPoco inserts or updates. It is serializable
 * for transport as a data contract.
 */
using PetaPoco.Addition;
using System;
using System.Runtime.Serialization;
namespace AlriVik.Model
{
    [Serializable]
    [DataContract]
    public class PaymentDetailReport : BaseModel
    {
        /// <summary>
        /// OrgID is re-declared only to mark it as a ResultColumn and a data-contract member; the
        /// value itself lives in BaseModel.
        /// </summary>
        [DataMember]
        [PetaPoco.Addition.ResultColumn]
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
         [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public long? PaymentID { get; set; }
        [DataMember]
        [PetaPoco.Addition.ResultColumn]
        public string ClientID { get; set; }
         [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public string ClientName { get; set; }
        [DataMember]
        [PetaPoco.Addition.ResultColumn]
        public string AccountID { get; set; }
        [DataMember]
        [PetaPoco.Addition.ResultColumn]
        public string AccountName { get; set; }
         [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public int? BizType { get; set; }
        [DataMember]
        [PetaPoco.Addition.ResultColumn]
        public string PaymentType { get; set; }
         [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public string BillCode { get; set; }
         [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public DateTime? BillDate { get; set; }
         /// <summary>
         /// ItemBillID and the other Item* fields are separate from BillID and the header fields,
         /// so a single row can carry two different bill identities.
         /// </summary>
         [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public long? BillID { get; set; }
         [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public string BillMaker { get; set; }
        [DataMember]
        [PetaPoco.Addition.ResultColumn]
        public string Auditor { get; set; }
        [DataMember]
        [PetaPoco.Addition.ResultColumn]
        public string Handler { get; set; }
        [DataMember]
        [PetaPoco.Addition.ResultColumn]
        public int? Status { get; set; }
        [DataMember]
        [PetaPoco.Addition.ResultColumn]
        public long? ItemBillID { get; set; }
        /// <summary>
        /// ItemBizType is long? while BizType is int?, so the query must supply each column in a
        /// type that converts to its own property.
        /// </summary>
        [DataMember]
        [PetaPoco.Addition.ResultColumn]
        public long? ItemBizType { get; set; }
        [DataMember]
        [PetaPoco.Addition.ResultColumn]
        public DateTime? ItemBillDate { get; set; }
         [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public string ItemBillCode { get; set; }
        /// <summary>
        /// Amount and ReduceAmount are read as given; the class does not derive or check one from
        /// the other.
        /// </summary>
        [DataMember]
        [PetaPoco.Addition.ResultColumn]
        public decimal? Amount { get; set; }
        [DataMember]
        [PetaPoco.Addition.ResultColumn]
        public decimal? ReduceAmount { get; set; }
        [DataMember]
        [PetaPoco.Addition.ResultColumn]
        public string ProductID { get; set; }
        [DataMember]
        [PetaPoco.Addition.ResultColumn]
        public decimal? Quantity { get; set; }
         [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public string SerialNoList { get; set; }
        /// <summary>
        /// The product descriptive fields are virtual, so a derived report type can override them.
        /// </summary>
        [DataMember]
        [PetaPoco.Addition.ResultColumn]
        public virtual string ProductName { get; set; }
        [DataMember]
        [PetaPoco.Addition.ResultColumn]
        public virtual string Brand { get; set; }
         [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public virtual string Spec { get; set; }
         [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public virtual string ModelNo { get; set; }
         [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public virtual string Unit { get; set; }
         [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public virtual string ProdArea { get; set; }
         [PetaPoco.Addition.ResultColumn]
        [DataMember]
        public virtual bool? IsSerialNo { get; set; }
	}
}
