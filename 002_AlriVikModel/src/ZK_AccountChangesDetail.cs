/*
 * Holds one bill line posted against a client within an account set, keyed by OrgID, BillID,
 * BizType and ClientID. BillDate, PaymentPeriod, AccountType, BillCode, BillDetailID, ProductID,
 * Handler and the memo and audit fields are mapped columns. Prices, amounts, balanced and reduced
 * amounts, quantities, serial lists and product details are result columns read from queries.
 * Handler packs an ID and a name into one comma-separated string, which HandlerID and HandlerName
 * split apart. Checked is an in-memory row flag that is neither mapped nor serialized.
 */
using System;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    [Serializable]
    [DataContract]
    public class ZK_AccountChangesDetail : BaseModel
    {
        /// <summary>
        /// 是否选中当前行
        /// </summary>
        [Ignore]
        public bool Checked { get; set; }

        /// <summary>
        /// 账套ID
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID
        {
            // OrgID keeps BaseModel's storage and is the first of the four key columns.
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
        /// 单据ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public long? BillID { get; set; }

        /// <summary>
        /// 单据业务类型
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public int? BizType { get; set; }

        /// <summary>
        /// 往来单位ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public string ClientID { get; set; }

        /// <summary>
        /// 往来单位名称
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string ClientName { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        [Column]
        [DataMember]
        public DateTime? BillDate { get; set; }

        /// <summary>
        /// 账期
        /// </summary>
        [DataMember]
        [Column]
        public int? PaymentPeriod { get; set; }

        /// <summary>
        /// 账款类型
        /// </summary>
        [DataMember]
        [Column]
        public int? AccountType { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        [Column]
        [DataMember]
        public string BillCode { get; set; }

        /// <summary>
        /// 含税成本
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? CostPrice { get; set; }

        /// <summary>
        /// 含税价
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? Price { get; set; }
        
        /// <summary>
        /// 折扣
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? Discount { get; set; }

        /// <summary>
        /// 税率(转)
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? Cess { get; set; }

        /// <summary>
        /// 金额＊
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? Amount { get; set; }

        /// <summary>
        /// 对账金额
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? BalancedAmount { get; set; }

        /// <summary>
        /// 已抵减金额(转)(用于返策与返利申请)
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? ReduceAmount { get; set; }

        /// <summary>
        /// 单据分录ID
        /// </summary>
        [Column]
        [DataMember]
        public long? BillDetailID { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        [Column]
        [DataMember]
        public string ProductID { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? Quantity { get; set; }

        /// <summary>
        /// 串码字符串
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string SerialNoList { get; set; }

        /// <summary>
        /// 明细行金额
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? ItemAmount { get; set; }

        /// <summary>
        /// 明细行对账后剩余金额
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? ItemBalancedAmount { get; set; }

        /// <summary>
        /// 明细行已抵减的返利类单据和返策单据金额
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? ItemBalancedReduceAmount { get; set; }

        /// <summary>
        /// 对账数量
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? BalancedQuantity { get; set; }

        /// <summary>
        /// 对账串码列表
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string BalancedSerialNoList { get; set; }

        /// <summary>
        /// 经手人
        /// </summary>
        [Column]
        [DataMember]
        public string Handler { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        [DataMember]
        [ResultColumn]
        public virtual string ProductName { get; set; }

        /// <summary>
        /// 品牌
        /// </summary>
        [ResultColumn]
        [DataMember]
        public virtual string Brand { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        [DataMember]
        [ResultColumn]
        public virtual string Spec { get; set; }

        /// <summary>
        /// 型号
        /// </summary>
        [ResultColumn]
        [DataMember]
        public virtual string ModelNo { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        [DataMember]
        [ResultColumn]
        public virtual string Unit { get; set; }

        /// <summary>
        /// 产地
        /// </summary>
        [ResultColumn]
        [DataMember]
        public virtual string ProdArea { get; set; }

        /// <summary>
        /// 是否串码商品
        /// </summary>
        [DataMember]
        [ResultColumn]
        public virtual bool? IsSerialNo { get; set; }

        /// <summary>
        /// 经手人ID
        /// </summary>
        [Ignore]
        public virtual string HandlerID
        {
            get
            {
                // A null Handler returns null and an empty one returns empty; neither is turned
                // into the other.
                if (string.IsNullOrEmpty(Handler))
                {
                    return Handler;
                }

                // Split keeps empty parts, so ",NameA" yields an empty ID and "E01," an empty
                // name.
                string[] pair = Handler.Split(new char[] { ',' });
                if (pair.Length < 1)
                    return string.Empty;

                // Example: "E01,NameA" gives "E01"; a Handler with no comma, such as "E01", comes
                // back whole.
                return pair[0];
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
                // Mirrors HandlerID: a null or empty Handler is returned as it is.
                if (string.IsNullOrEmpty(Handler))
                {
                    return Handler;
                }

                string[] pair = Handler.Split(new char[] { ',' });

                // A Handler with no comma splits into one part, so the name comes back empty
                // rather than null: "E01" gives "".
                if (pair.Length < 2)
                    return string.Empty;

                // Only the second part is used: "E01,NameA,X" gives "NameA" and drops the rest, so
                // a name that itself contains a comma is cut at that comma.
                return pair[1];
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Column]
        [DataMember]
        public string Memo { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        [DataMember]
        [Column]
        public string Modifier { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// Uses BaseModel's hash code unchanged; this class overrides only GetHashCode, so Equals
        /// is whatever BaseModel provides.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
