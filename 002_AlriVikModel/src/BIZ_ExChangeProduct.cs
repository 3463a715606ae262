/*
 * Maps one exchange bill to the BIZ_ExChangeProduct table and exposes it as a WCF data contract.
 * As in BIZ_AdjustPrice, most properties override BillInfo members and forward to the base, and
 * the key ExChangeID is BillInfo.BillID under another name. This class also maps Amount,
 * PaymentPeriod and InvoiceType. It does not map WHID; it keeps two warehouse IDs of its own
 * instead. Two name properties are result columns filled only by queries, and Details carries
 * BIZ_ExChangeProductDetail rows outside the table. Equals compares bills by OrgID and ExChangeID.
 */
using System;
using System.Collections.Generic;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    [Serializable]
    [TableName("BIZ_ExChangeProduct")]
    [DataContract]
    public class BIZ_ExChangeProduct : BillInfo
    {
        /// <summary>
        /// 账套ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID
        {
            // Both accessors pass through to BillInfo.OrgID; no value is kept in this class.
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
        /// 添加编号
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public long? ExChangeID
        {
            // Reads BillInfo.BillID, so ExChangeID and BillID are two names for one value and
            // changing one changes the other.
            get
            {
                return base.BillID;
            }
            set
            {
                base.BillID = value;
            }
        }

        /// <summary>
        /// 交易类型
        /// </summary> 
        [DataMember]
        [Column]
        public override int? BizType
        {
            // No range check here; whatever int the caller assigns, or null, is stored in the
            // base.
            get
            {
                return base.BizType;
            }
            set
            {
                base.BizType = value;
            }
        }

        /// <summary>
        /// 往来单位
        /// </summary>
        [DataMember]
        [Column]
        public override string ClientID
        {
            get
            {
                return base.ClientID;
            }
            set
            {
                base.ClientID = value;
            }
        }

        /// <summary>
        /// Own auto-property and a real column, unlike the forwarded ones; the class maps no single
        /// WHID column, only this and OutWHID.
        /// </summary>
        [DataMember]
        [Column]
        public string InWHID { get; set; }

        /// <summary>
        /// As a ResultColumn, PetaPoco fills it when a query returns a column of that name but
        /// leaves it out of INSERT and UPDATE, so setting it does not change the database.
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string InWHName { get; set; }

        /// <summary>
        /// Stored and written like InWHID; the two are independent, and nothing here checks that
        /// they differ.
        /// </summary>
        [DataMember]
        [Column]
        public string OutWHID { get; set; }

        /// <summary>
        /// Read side only, like InWHName: loaded when the query returns it and never persisted.
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string OutWHName { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        [DataMember]
        [Column]
        public override string BillCode
        {
            get
            {
                return base.BillCode;
            }
            set
            {
                base.BillCode = value;
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        [Column]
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

        /// <summary>
        /// 结算款项类型
        /// </summary>
        [DataMember]
        [Column]
        public override string PaymentType
        {
            get
            {
                return base.PaymentType;
            }
            set
            {
                base.PaymentType = value;
            }
        }

        /// <summary>
        /// 账号
        /// </summary>
        [DataMember]
        [Column]
        public override string AccountID
        {
            get
            {
                return base.AccountID;
            }
            set
            {
                base.AccountID = value;
            }
        }

        /// <summary>
        /// 预期天数
        /// </summary>
        [DataMember]
        [Column]
        public override int? PaymentPeriod
        {
            // Stored as given; null means unset, and no bound is checked.
            get
            {
                return base.PaymentPeriod;
            }
            set
            {
                base.PaymentPeriod = value;
            }
        }

        /// <summary>
        /// 票据类型
        /// </summary>
        [DataMember]
        [Column]
        public override string InvoiceType
        {
            get
            {
                return base.InvoiceType;
            }
            set
            {
                base.InvoiceType = value;
            }
        }

        /// <summary>
        /// 总金额
        /// </summary>
        [DataMember]
        [Column]
        public override decimal? Amount
        {
            // Forwards to BillInfo.Amount; no code here sums the detail rows into it, so it
            // changes only when assigned.
            get
            {
                return base.Amount;
            }
            set
            {
                base.Amount = value;
            }
        }

        /// <summary>
        /// 已结算金额
        /// </summary>
        [DataMember]
        [Column]
        public override decimal? PaidAmount
        {
            // Same forwarding as Amount; this class enforces no relation between the two.
            get
            {
                return base.PaidAmount;
            }
            set
            {
                base.PaidAmount = value;
            }
        }

        /// <summary>
        /// 经办人
        /// </summary>
        [DataMember]
        [Column]
        public override string Handler
        {
            get
            {
                return base.Handler;
            }
            set
            {
                base.Handler = value;
            }
        }

        /// <summary>
        /// 单据复核人
        /// </summary>
        [DataMember]
        [Column]
        public override string Auditor
        {
            get
            {
                return base.Auditor;
            }
            set
            {
                base.Auditor = value;
            }
        }

        /// <summary>
        /// 单据日期
        /// </summary> 
        [DataMember]
        [Column]
        public override DateTime? BillDate
        {
            get
            {
                return base.BillDate;
            }
            set
            {
                base.BillDate = value;
            }
        }

        /// <summary>
        /// 单据制作人
        /// </summary>  
        [DataMember]
        [Column]
        public override string BillMaker
        {
            get
            {
                return base.BillMaker;
            }
            set
            {
                base.BillMaker = value;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Column]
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

        /// <summary>
        /// 单据状态
        /// </summary>
        [DataMember]
        [Column]
        public override int? Status
        {
            // Status and Disabled are separate columns, and this class does not tie one to the
            // other.
            get
            {
                return base.Status;
            }
            set
            {
                base.Status = value;
            }
        }

        /// <summary>
        /// 停用单据
        /// </summary>
        [DataMember]
        [Column]
        public override bool? Disabled
        {
            get
            {
                return base.Disabled;
            }
            set
            {
                base.Disabled = value;
            }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember]
        [Column]
        public override string Creator
        {
            get
            {
                return base.Creator;
            }
            set
            {
                base.Creator = value;
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        [Column]
        public override DateTime? CreateTime
        {
            get
            {
                return base.CreateTime;
            }
            set
            {
                base.CreateTime = value;
            }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        [DataMember]
        [Column]
        public override string Modifier
        {
            get
            {
                return base.Modifier;
            }
            set
            {
                base.Modifier = value;
            }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        [Column]
        public override DateTime? ModifyTime
        {
            get
            {
                return base.ModifyTime;
            }
            set
            {
                base.ModifyTime = value;
            }
        }

        /// <summary>
        /// 详细列表
        /// </summary>
        [Ignore]
        [DataMember]
        public List<BIZ_ExChangeProductDetail> Details { get; set; }

        /// <summary>
        /// Key-based equality matching the table's two primary-key columns.
        /// </summary>
        public override bool Equals(object obj)
        {
            BIZ_ExChangeProduct pre = obj as BIZ_ExChangeProduct;

            // A null key on either side, or an object of another type, yields false. Two unsaved
            // bills therefore never compare equal, and an unsaved bill is not equal even to
            // itself.
            if (pre != null && OrgID.HasValue && pre.OrgID.HasValue && ExChangeID.HasValue && pre.ExChangeID.HasValue)
            {
                // With all four values present, the result is true only if both pairs match; for
                // example OrgID 2 with ExChangeID 10 differs from 2/11 and from 3/10.
                if (OrgID != pre.OrgID
                        || ExChangeID != pre.ExChangeID)
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// The base hash is returned unchanged; OrgID and ExChangeID play no part in it.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

}
