/*
 * Maps a row of CM_SendProduct: a shipment to a client, with logistics, sender and receiver
 * details, freight and other fees, invoice data and paid and unpaid amounts. The key combines
 * OrgID, ID and the string ClientID: all three are marked as primary-key columns, and Equals tests
 * all three. ClientName is a result column, read with query results and not written back. No
 * amount is derived here: SumAmount, PaiedAmount and UnPayAmount hold whatever callers set.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model
{
    [DataContract]
    [Serializable]
    [TableName("CM_SendProduct")]
    public class CM_SendProduct : BaseModel
    {
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID { get => base.OrgID; set => base.OrgID = value; }

        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? ID { get; set; }

        /// <summary>
        /// ClientID is a string key part, unlike the numeric OrgID and ID, so Equals has to test it
        /// with IsNullOrEmpty rather than a null check.
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public string ClientID { get; set; }

        [ResultColumn]
        [DataMember]
        public string ClientName { get; set; }

        [DataMember]
        [Column]
        public long? LogistID { get; set; }

        [Column]
        [DataMember]
        public string LogistHandler { get; set; }

        [DataMember]
        [Column]
        public DateTime? SendDate { get; set; }

        [DataMember]
        [Column]
        public string Sender { get; set; }

        [DataMember]
        [Column]
        public string SendAddres { get; set; }

        [Column]
        [DataMember]
        public string Receiver { get; set; }

        [DataMember]
        [Column]
        public string ReceiveAddress { get; set; }

        [Column]
        [DataMember]
        public decimal? Freight { get; set; }

        [Column]
        [DataMember]
        public decimal? OtherFee { get; set; }

        [DataMember]
        [Column]
        public decimal? SumAmount { get; set; }

        [Column]
        [DataMember]
        public string PayType { get; set; }

        [DataMember]
        [Column]
        public decimal? SendNum { get; set; }

        [DataMember]
        [Column]
        public decimal? SendWeight { get; set; }

        [Column]
        [DataMember]
        public string Memo { get; set; }

        [Column]
        [DataMember]
        public bool? IsInvoice { get; set; }

        [DataMember]
        [Column]
        public DateTime? InvoiceDate { get; set; }

        [DataMember]
        [Column]
        public string InvoiceType { get; set; }

        [Column]
        [DataMember]
        public decimal? InvoiceAmount { get; set; }

        [DataMember]
        [Column]
        public decimal? PaiedAmount { get; set; }

        [DataMember]
        [Column]
        public decimal? UnPayAmount { get; set; }

        [DataMember]
        [Column]
        public string RelatedBillIDs { get; set; }

        [Column]
        [DataMember]
        public short? Status { get; set; }

        [Column]
        [DataMember]
        public bool? Disabled { get; set; }

        [DataMember]
        [Column]
        public string Creator { get; set; }

        [DataMember]
        [Column]
        public DateTime? CreateTime { get; set; }

        [Column]
        [DataMember]
        public string Modifier { get; set; }

        [Column]
        [DataMember]
        public DateTime? ModifyTime { get; set; }

        public override bool Equals(object obj)
        {
            if (obj == null || (!(obj is CM_SendProduct)))
                return false;
            CM_SendProduct SP = obj as CM_SendProduct;
            // Records match only when OrgID and ID are non-null on both sides, ClientID is
            // non-empty on both sides, and all three are equal. An empty ClientID behaves like
            // null. The string == compares ordinally and is case-sensitive, so "c01" and "C01"
            // differ.
            if (OrgID != null && SP.OrgID != null && ID != null && SP.ID != null && !string.IsNullOrEmpty(ClientID) && !string.IsNullOrEmpty(SP.ClientID)
                    && OrgID == SP.OrgID && ID == SP.ID && ClientID == SP.ClientID)
                return true;
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
