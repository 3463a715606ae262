/*
 * Holds purchase totals grouped by handler, with summed quantity, cost, tax and purchase amounts.
 * Handler is virtual and joins a number and a name with a comma. HandlerID and HandlerName derive
 * the two parts when read, and Ignore plus the lack of DataMember keep them out of mapping and
 * serialization.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model.Reports
{
    /// <summary>
    /// 采购单按采购人汇总统计表
    /// </summary>
    [Serializable]
    [DataContract]
    public class PurchaseHandlerSumReport : BaseModel
    {
        /// <summary>
        /// 账套ID
        /// </summary>
        [ResultColumn]
        [DataMember]
        public override long? OrgID
        {
            // Delegates to BaseModel; the override only adds attributes.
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
        /// 经手人(编号，姓名，格式：1234,张三)
        /// </summary>
        [ResultColumn]
        [DataMember]
        public virtual string Handler { get; set; }

        /// <summary>
        /// 经手人编号
        /// </summary>
        [Ignore]
        public virtual string HandlerID
        {
            get
            {
                // Because Handler is virtual, a subclass override of Handler also changes what
                // gets split here.
                if (string.IsNullOrEmpty(Handler))
                {
                    return Handler;
                }

                string[] handlers = Handler.Split(',');

                if (handlers.Length < 1)
                {
                    return string.Empty;
                }

                // Returns the text before the first comma, for example "1234" from "1234,Name".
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
                if (string.IsNullOrEmpty(Handler))
                {
                    return Handler;
                }

                string[] handlers = Handler.Split(',');

                // With no second part the name is "", whereas a null Handler gives null from the
                // check above.
                if (handlers.Length < 2)
                {
                    return string.Empty;
                }

                // Returns the second part only; any later parts are dropped.
                return handlers[1];
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? Quantity { get; set; }

        /// <summary>
        /// 成本金额
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? CostAmount { get; set; }

        /// <summary>
        /// 税额
        /// </summary>
        [DataMember]
        [ResultColumn]
        public decimal? TaxAmount { get; set; }

        /// <summary>
        /// 采购金额
        /// </summary>
        [ResultColumn]
        [DataMember]
        public decimal? PurchaseAmount { get; set; }
	}


}
