#region

using PetaPoco.Addition;
using System;
using System.Runtime.Serialization;

#endregion

namespace AlriVik.Model
{
    /// <summary>
    /// Represents a ZK_AccountChanges record
    /// </summary>
    [Serializable]
    [TableName("ZK_AccountChanges")]
    [DataContract]
    public class ZK_AccountChanges : BaseModel
    {
        /// <summary>
        /// Not mapped to any column or serialized. It only holds a selection state on the client
        /// side.
        /// </summary>
        [Ignore]
        public bool Checked { get; set; }
        /// <summary>
        /// Gets or sets the OrgID
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID
        {
            // The override exists so that this class can put the key and contract attributes on
            // the base property. Its value is still stored in the base.
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        /// <summary>
        /// Gets or sets the BillID
        /// </summary>
       [Column( IsPrimaryKey = true)]
         [DataMember]
        public long? BillID { get; set; }

        /// <summary>
        /// Gets or sets the BizType
        /// </summary>
       [DataMember]
        [Column( IsPrimaryKey = true)]
        public int? BizType { get; set; }

        /// <summary>
        /// Gets or sets the ClientID
        /// </summary>
        [Column( IsPrimaryKey = true)]
        [DataMember]
        public string ClientID { get; set; }

        /// <summary>
        /// This is a ResultColumn, so PetaPoco fills it from a query that joins it in but never
        /// writes it on insert or update.
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string ClientName { get; set; }

        /// <summary>
        /// Gets or sets the BillDate
        /// </summary>

        [DataMember]
        [Column]
        public DateTime? BillDate { get; set; }

        /// <summary>
        /// Gets or sets the AccountType
        /// </summary>
        [DataMember]
        [Column]
        public int? AccountType { get; set; }

        /// <summary>
        /// Gets or sets the BillCode
        /// </summary>

        [DataMember]
        [Column]
        public string BillCode { get; set; }

        /// <summary>
        /// Gets or sets the Amount
        /// </summary>
        [Column]
        [DataMember]
        public decimal? Amount { get; set; }

        /// <summary>
        /// 其中现金抵用的金额
        /// </summary>
        [Column]
        [DataMember]
        public decimal? BalanceAmount { get; set; }

        /// <summary>
        /// 可以抵扣的金额
        /// </summary>
        [Column]
        [DataMember]
        public decimal? ReduceAmount { get; set; }

        /// <summary>
        /// 是否可用于冲抵金额
        /// </summary>

        [DataMember]
        [Column]
        public bool? AllowBalance { get; set; }

        /// <summary>
        /// 账目的原始金额，只在使用时使用
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? BillAmount { get; set; }

        /// <summary>
        /// 账目的原始账期，只在使用时使用
        /// </summary>
        [Column]
        [DataMember]
        public int? PaymentPeriod { get; set; }

         /// <summary>
        /// Gets or sets the Handler
        /// </summary>
        [Column]
        [DataMember]
        public string Handler { get; set; }

        /// <summary>
        /// Handler is expected to hold "id,name". For example, "12,Sales" gives HandlerID "12" and
        /// HandlerName "Sales".
        /// </summary>
        [Ignore]
        public virtual string HandlerID
        {
            get
            {
                // A null or empty Handler is returned as it is, so the result is null or "" rather
                // than always "".
                if (string.IsNullOrEmpty(Handler))
                    return Handler;
                var items = Handler.Split(',');
                if (items.Length < 1)
                    return string.Empty;
                // Only the text before the first comma is used. "12" gives "12", and "12,Sales,x"
                // also gives "12".
                return items[0];
            }

        }
        /// <summary>
        /// This is the second comma-separated part of Handler. It is never written to the database
        /// or sent over the service.
        /// </summary>
        [Ignore]
        public virtual string HandlerName
        {
            get
            {
                if (string.IsNullOrEmpty(Handler))
                    return Handler;
                var items = Handler.Split(',');
                // With no comma, as in "12", there is no name part and the result is "".
                if (items.Length < 2)
                    return string.Empty;
                return items[1];
            }
        }

        /// <summary>
        /// Gets or sets the Memo
        /// </summary>
        [Column]
        [DataMember]
        public string Memo { get; set; }

        /// <summary>
        /// Gets or sets the Modifier
        /// </summary>
        [DataMember]
        [Column]
        public string Modifier { get; set; }

        /// <summary>
        /// Gets or sets the ModifyTime
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// Records are equal only when OrgID, BillID and BizType are all set and match. ClientID is
        /// part of the table key but is not compared.
        /// </summary>
        public override bool Equals(Object obj)
        {

            var other = obj as ZK_AccountChanges;
            // If any of the three key values is null on either side, the result is false. A record
            // without its keys is therefore not equal even to itself.
            if (other != null && OrgID != null && other.OrgID != null && BillID != null && other.BillID != null && BizType!=null && other.BizType!=null)
            {
                if ( OrgID == other.OrgID && BillID == other.BillID && BizType==other.BizType)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// This hashes through the base class and does not use the key fields compared in Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
