/*
 * Flattens one product line of a purchase inbound document into a single row, together with its
 * header, product, warehouse, supplier, account and staff details. Serial numbers arrive as one
 * comma-separated string rather than a list. Many properties are virtual, so subclasses can
 * override them. Handler packs a number and a name in one comma-separated field. HandlerID and
 * HandlerName split that field on demand, and because they are marked Ignore and have no
 * DataMember they are neither stored nor serialized.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model.Reports
{
    /// <summary>
    /// 采购单详单表
    /// </summary>
    [Serializable]
    [DataContract]
    public class PurchaseDetailReport:BaseModel
    {
        /// <summary>
        /// 账套ID
        /// </summary>
        [ResultColumn]
        [DataMember]
        public override long? OrgID
        {
            // Overridden only for its attributes. The getter returns base.OrgID, so the value
            // stays in BaseModel and BaseModel code sees assignments made through this class.
            get
            {
                return base.OrgID;
            }
            // The setter writes straight to the base property with no validation, so null is
            // accepted.
            set
            {
                base.OrgID = value;
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        [ResultColumn]
        [DataMember]
        public long? ID { get; set; }
                
        /// <summary>
        /// 入库单(wh_enterstore)ID
        /// </summary>
        [DataMember]
        [ResultColumn]
        public long? EnterStoreID { get; set; }
                
        /// <summary>
        /// 单据编号
        /// </summary>
        [DataMember]
        [ResultColumn]
        public virtual string BillCode { get; set; }
                
        /// <summary>
        /// 单据日期
        /// </summary>
        [ResultColumn]
        [DataMember]
        public virtual DateTime? BillDate { get; set; }
                
        /// <summary>
        /// 采购类型(业务类型)
        /// </summary>
        [ResultColumn]
        [DataMember]
        public virtual int? BizType { get; set; }
                
        /// <summary>
        /// 产品编码
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string ProductID { get; set; }
        
        /// <summary>
        /// Quantity
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? Quantity { get; set; }
                
        /// <summary>
        /// 是否赠品
        /// </summary>
        [DataMember]
        [ResultColumn]
        public bool? IsFree { get; set; }
                
        /// <summary>
        /// 成本价
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? CostPrice { get; set; }
        
        /// <summary>
        /// 单价
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? Price { get; set; }
        
        /// <summary>
        /// 折扣率(%),不含税商品中不处理折扣
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? Discount { get; set; }
                
        /// <summary>
        /// Cess
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? Cess { get; set; }
        
        /// <summary>
        /// 折后金额
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? Amount { get; set; }
        
        /// <summary>
        /// 序列号串(SerialNo1,SerialNo2,SerialNo3)
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string SerialNoList { get; set; }
        
        /// <summary>
        /// 备注
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string Memo { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [ResultColumn]
        [DataMember]
        public virtual string ProductName { get; set; }
                
        /// <summary>
        /// 品牌
        /// </summary>
        [DataMember]
        [ResultColumn]
        public virtual string Brand { get; set; }
                
        /// <summary>
        /// 规格
        /// </summary>
        [ResultColumn]
        [DataMember]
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
        [ResultColumn]
        [DataMember]
        public virtual string Unit { get; set; }
                
        /// <summary>
        /// 产地
        /// </summary>
        [ResultColumn]
        [DataMember]
        public virtual string ProdArea { get; set; }
                
        /// <summary>
        /// 核算方式
        /// </summary>
        [DataMember]
        [ResultColumn]
        public virtual string CostCalcType { get; set; }
                
        /// <summary>
        /// 序列号管理
        /// </summary>
        [ResultColumn]
        [DataMember]
        public virtual bool? IsSerialNo { get; set; }

        /// <summary>
        /// 仓库编号
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string WHID { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string WHName { get; set; }

        /// <summary>
        /// 供应商编号
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string SupplyID { get; set; }

        /// <summary>
        /// 供应商名称
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string SupplyName { get; set; }

        /// <summary>
        /// 账户编号
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string AccountID { get; set; }
        
        /// <summary>
        /// 账户名称
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string AccountName { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string Auditor { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string BillMaker { get; set; }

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
            // Computed from Handler on every read and never cached, so a change to Handler shows
            // up in HandlerID at once.
            get
            {
                // A null or empty Handler short-circuits and is returned as is, which avoids
                // calling Split on a null string.
                if (string.IsNullOrEmpty(Handler))
                {
                    return Handler;
                }

                // Split breaks the string at every comma, so "1234,Name" becomes two parts.
                string[] handlers = Handler.Split(',');

                if (handlers.Length < 1)
                {
                    // Returns an empty string when the split produces no parts.
                    return string.Empty;
                }

                // The part before the first comma is the number. For "1234,Name" that is "1234";
                // for ",Name" it is an empty string.
                return handlers[0];
            }
        }

        /// <summary>
        /// 经手人姓名
        /// </summary>
        [Ignore]
        public virtual string HandlerName
        {
            // Follows the same steps as HandlerID but reads the second part.
            get
            {
                // Returns Handler itself when it is null or empty, so the name is null whenever
                // Handler is null.
                if (string.IsNullOrEmpty(Handler))
                {
                    return Handler;
                }

                string[] handlers = Handler.Split(',');

                // Fewer than two parts means no comma was present, as in "1234".
                if (handlers.Length < 2)
                {
                    // An empty string rather than null marks a handler that has a number but no
                    // name. A caller testing for null can therefore tell this apart from a null
                    // Handler.
                    return string.Empty;
                }

                // Any parts after the second are ignored, so "1234,Name,Extra" gives "Name".
                return handlers[1];
            }
        }
	}


}
