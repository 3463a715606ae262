/*
 * Represents one detail line of the income and payment records, keyed by the cash-flow record ID
 * marked as primary key. It carries the business type code, bill, account, counterparty, item and
 * amount. Handler packs a number and a name separated by a comma. HandlerID and HandlerName split
 * that string on every read; they are marked Ignore and have no DataMember, so only Handler itself
 * is mapped and serialized.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model.Reports
{
    /// <summary>
    /// 收支款明细表
    /// </summary>
    [Serializable]
    [DataContract]
    public class InOutComeDetailReport : BaseModel
    {
        /// <summary>
        /// 账套ID
        /// </summary>
        [DataMember]
        [ResultColumn]
        public override long? OrgID
        {
            // Delegates to BaseModel, so OrgID keeps one backing value while gaining the
            // attributes declared above.
            get
            {
                return base.OrgID;
            }
            set
            {
                base.OrgID = value;
            }
        }
                
        /// <summary>
        /// 资金流水表ID
        /// </summary>
        [DataMember]
        [ResultColumn(IsPrimaryKey = true)]
        public long? InOutID { get; set; }
        
        /// <summary>
        /// 业务类型
        /// 采购入库付款-6141，销售出库收款-6142，杂项入库付款-6143， 杂项出库收款-6144，付款单-6145， 收款单-6146， 
        /// 转账单-6147， 账户期初-6148
        /// </summary>
        [DataMember]
        [ResultColumn]
        public int? BizType { get; set; }
        
        /// <summary>
        /// 单据编号
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string BillCode { get; set; }
        
        /// <summary>
        /// 单据日期
        /// </summary>
        [DataMember]
        [ResultColumn]
        public DateTime? BillDate { get; set; }
        
        /// <summary>
        /// 付款方式
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string PaymentType { get; set; }
        
        /// <summary>
        /// 账户编号
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string AccountID { get; set; }

        /// <summary>
        /// 账户开户行
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string BankName { get; set; }

        /// <summary>
        /// 账户名称
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string AccountName { get; set; }
        
        /// <summary>
        /// 往来单位编号
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string ClientID { get; set; }
        
        /// <summary>
        /// 往来单位
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string ClientName { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        [ResultColumn]
        public long? ID { get; set; }

        /// <summary>
        /// 收支项目ID
        /// </summary>
        [DataMember]
        [ResultColumn]
        public long? InOutItemID { get; set; }

        /// <summary>
        /// 收支项目名称
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string InOutComeName { get; set; }

        /// <summary>
        /// 收支类型
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string TypeName { get; set; }

        /// <summary>
        /// 明细表中的收支金额
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? Amount { get; set; }
        
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string Memo { get; set; }

        /// <summary>
        /// 经手人(编号，姓名，格式：1234,张三)
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string Handler { get; set; }

        /// <summary>
        /// 经手人编号
        /// </summary>
        [Ignore]
        public virtual string HandlerID
        {
            get
            {
                // A null or empty Handler is returned unchanged, so callers can get null back
                // rather than an empty string.
                if (string.IsNullOrEmpty(Handler))
                {
                    return Handler;
                }

                // Splits on every comma; for example "1234,Name" gives ["1234", "Name"].
                string[] handlers = Handler.Split(',');

                if (handlers.Length < 1)
                {
                    return string.Empty;
                }

                // The first part is taken whole, so "1234,Name" yields "1234", and a Handler with
                // no comma such as "1234" yields "1234" as well.
                return handlers[0];
            }
        }

        /// <summary>
        /// 经手人姓名
        /// </summary>
        [Ignore]
        public virtual string HandlerName 
        {
            get
            {
                // Same null-or-empty passthrough as HandlerID, so a missing handler gives back
                // null or "" exactly as stored.
                if (string.IsNullOrEmpty(Handler))
                {
                    return Handler;
                }

                string[] handlers = Handler.Split(',');

                // A Handler with no comma yields only one part, so the name falls back to an empty
                // string instead of indexing past the array.
                if (handlers.Length < 2)
                {
                    return string.Empty;
                }

                // Only the second part is returned. In "1234,Name,Extra" the trailing "Extra" is
                // dropped, and a name that itself contains a comma comes back cut at that comma.
                return handlers[1];
            }
        }
	}


}
