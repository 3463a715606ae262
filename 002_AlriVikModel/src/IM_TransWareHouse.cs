/*
 * Maps a warehouse transfer bill and its detail lines to the WM_TransWareHouse and
 * WM_TransWareHouseDetail tables. The header exposes the inherited BillID under the key name
 * TransWHID. It stores source and target warehouse IDs as columns, while their names are result
 * columns filled only from queries. Its lines sit in an unmapped Details list. Each detail row is
 * keyed by OrgID, ID and TransWHID; setting its Price also sets the inherited CostPrice, and its
 * *Format properties round values for display. Both classes compare by their key columns, and a
 * null key part on either side never matches.
 */
using System;
using System.Collections.Generic;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 仓库调拨表
    /// <para>WM_TransWareHouse</para>
    /// </summary>
    [TableName("WM_TransWareHouse"), DataContract, Serializable]
    public class WM_TransWareHouse : BillInfo
    {

        /// <summary>
        /// 组织ID
        /// <para>所属的组织</para>
        /// </summary>
        [DataMember, Column(IsPrimaryKey = true)]
        public override Int64? OrgID { get { return base.OrgID; } set { base.OrgID = value; } }

        /// <summary>
        /// 调拨单ID
        /// <para>记录 ID</para>
        /// </summary>
        [DataMember, Column(IsPrimaryKey = true)]
        public Int64? TransWHID { get { return BillID; } set { BillID = value; } }

        /// <summary>
        /// 转入仓库
        /// <para>入库仓库ID</para>
        /// </summary>
        [Column, DataMember]
        public string InWHID { get; set; }

        /// <summary>
        /// 转入仓库
        /// </summary>
        [DataMember, ResultColumn]
        public string InWHName { get; set; }

        /// <summary>
        /// 转出仓库
        /// <para>出库仓库ID</para>
        /// </summary>
        [Column, DataMember]
        public string OutWHID { get; set; }

        /// <summary>
        /// 转出仓库
        /// </summary>
        [DataMember, ResultColumn]
        public string OutWHName { get; set; }

        /// <summary>
        /// 调拨数量
        /// <para>总数量</para>
        /// </summary>
        [Column, DataMember]
        public override decimal? Quantity { get { return base.Quantity; } set { base.Quantity = value; } }

        /// <summary>
        /// 调拨金额
        /// <para>金额总计</para>
        /// </summary>
        [Column, DataMember]
        public override decimal? Amount { get { return base.Amount; } set { base.Amount = value; } }

        /// <summary>
        /// 调拨单号
        /// <para>调拨单编号</para>
        /// </summary>
        [Column, DataMember]
        public override string BillCode { get { return base.BillCode; } set { base.BillCode = value; } }

        /// <summary>
        /// 经手人
        /// <para>当事人信息</para>
        /// <para>格式【Id,Name】</para>
        /// </summary>
        [Column, DataMember]
        public override string Handler { get { return base.Handler; } set { base.Handler = value; } }

        /// <summary>
        /// 审核人
        /// </summary>
        [Column, DataMember]
        public override string Auditor { get { return base.Auditor; } set { base.Auditor = value; } }

        /// <summary>
        /// 调拨日期【单据创建日期】
        /// </summary>
        [Column, DataMember]
        public override DateTime? BillDate { get { return base.BillDate; } set { base.BillDate = value; } }

        /// <summary>
        /// 制单人信息
        /// <para>修改制单人</para>
        /// </summary>
        [Column, DataMember]
        public override string BillMaker { get { return base.BillMaker; } set { base.BillMaker = value; } }

        /// <summary>
        /// 备注
        /// <para>当前单据备注信息</para>
        /// </summary>
        [Column, DataMember]
        public string Note { get; set; }

        /// <summary>
        /// 状态【0制单  1完成】
        /// </summary>
        [Column, DataMember]
        public override int? Status { get { return base.Status; } set { base.Status = value; } }

        /// <summary>
        /// 作废操作【默认FALSE,作废后无法恢复】
        /// </summary>
        [Column, DataMember]
        public override bool? Disabled { get { return base.Disabled; } set { base.Disabled = value; } }

        /// <summary>
        /// 制单人
        /// <para>单据制作人ID</para>
        /// </summary>
        [Column, DataMember]
        public override string Creator { get { return base.Creator; } set { base.Creator = value; } }

        /// <summary>
        /// 制单时间
        /// <para>单据的初始创建时间</para>
        /// </summary>
        [Column, DataMember]
        public override DateTime? CreateTime { get { return base.CreateTime; } set { base.CreateTime = value; } }

        /// <summary>
        /// 修改人
        /// <para>最后修改单据的人</para>
        /// </summary>
        [Column, DataMember]
        public override string Modifier { get { return base.Modifier; } set { base.Modifier = value; } }

        /// <summary>
        /// 修改时间
        /// <para>最后一次修改单据的时间</para>
        /// </summary>
        [Column, DataMember]
        public override DateTime? ModifyTime { get { return base.ModifyTime; } set { base.ModifyTime = value; } }

        /// <summary>
        /// 明细信息
        /// </summary>
        [DataMember, Ignore]
        public List<WM_TransWareHouseDetail> Details { get; set; }

        /// <summary>
        /// Because TransWHID reads and writes BillID, two bills are equal when OrgID and BillID
        /// match. If either value is null on either side, the result is false.
        /// </summary>
        public override bool Equals(object obj)
        {
            WM_TransWareHouse item = obj as WM_TransWareHouse;
            if (item == null || OrgID == null || TransWHID == null ||
                item.OrgID == null || item.TransWHID == null) return false;
            // The key parts are nullable Int64 values, compared by value.
            if ((OrgID != item.OrgID) || (TransWHID != item.TransWHID)) return false;
            return true;
        }

        /// <summary>
        /// The hash comes from the base class, not from OrgID and TransWHID.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// 仓库调拨明细表
    /// <para>WM_TransWareHouseDetail</para>
    /// </summary>
    [DataContract, Serializable]
    [TableName("WM_TransWareHouseDetail")]
    public class WM_TransWareHouseDetail : BillProdDetail
    {

        /// <summary>
        /// 组织ID
        /// <para>组织ID</para>
        /// </summary>
        [DataMember, Column(IsPrimaryKey = true)]
        public override Int64? OrgID { get { return base.OrgID; } set { base.OrgID = value; } }

        /// <summary>
        /// 记录 ID
        /// <para>明细 ID</para>
        /// </summary>
        [DataMember, Column(IsPrimaryKey = true)]
        public override Int64? ID { get { return base.ID; } set { base.ID = value; } }

        /// <summary>
        /// 调拨单ID
        /// <para>调拨单ID</para>
        /// </summary>
        [DataMember, Column(IsPrimaryKey = true)]
        public Int64? TransWHID { get; set; }

        /// <summary>
        /// 产品ID
        /// <para>关联的产品ID</para>
        /// </summary>
        [Column, DataMember]
        public override string ProductID { get { return base.ProductID; } set { base.ProductID = value; } }

        /// <summary>
        /// 数量
        /// <para>物流数量</para>
        /// </summary>
        [Column, DataMember]
        public override decimal? Quantity { get { return base.Quantity; } set { base.Quantity = value; } }

        /// <summary>
        /// 序列号列表 ‘’分割
        /// </summary>
        [Column, DataMember]
        public override string SerialNoList { get { return base.SerialNoList; } set { base.SerialNoList = value; } }

        /// <summary>
        /// 价格
        /// </summary>
        [Column, DataMember]
        public override decimal? Price
        {
            // The getter returns only the base Price; CostPrice is not read here.
            get
            {
                return base.Price;
            }
            // Every write, including one through PriceFormat, also sets CostPrice, so a transfer
            // line is costed at its transfer price. Setting Price to 12.5 makes both Price and
            // CostPrice 12.5; setting null clears both.
            set
            {
                base.CostPrice = value;
                base.Price = value;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Column, DataMember]
        public override string Memo { get { return base.Memo; } set { base.Memo = value; } }

        /// <summary>
        /// 制单人
        /// </summary>
        [DataMember, Column]
        public string Creator { get; set; }

        /// <summary>
        /// 制单时间
        /// </summary>
        [DataMember, Column]
        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        [DataMember, Column]
        public string Modifier { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember, Column]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// [Ignore] keeps this out of the column mapping. Quantity is rounded half to even to
        /// QuantityPricision places and null stays null. The setter stores the raw value.
        /// </summary>
        [Ignore]
        public decimal? QuantityFormat { get { return null == Quantity ? Quantity : Math.Round(Quantity.Value, QuantityPricision); } set { Quantity = value; } }

        /// <summary>
        /// This setter goes through the overridden Price setter, so CostPrice follows it.
        /// </summary>
        [Ignore]
        public decimal? PriceFormat { get { return null == Price ? Price : Math.Round(Price.Value, PricePricision); } set { Price = value; } }

        /// <summary>
        /// Rounds the inherited Discount with the price precision; a null Discount stays null.
        /// </summary>
        [Ignore]
        public decimal? DiscountFormat { get { return null == Discount ? Discount : Math.Round(Discount.Value, PricePricision); } set { Discount = value; } }

        /// <summary>
        /// Cess is inherited, and its rounding follows the same price-precision rule as
        /// DiscountFormat.
        /// </summary>
        [Ignore]
        public decimal? CessFormat { get { return null == Cess ? Cess : Math.Round(Cess.Value, PricePricision); } set { Cess = value; } }

        /// <summary>
        /// A detail line matches another only within the same organisation, record ID and transfer
        /// bill. Null in any of these on either side yields false.
        /// </summary>
        public override bool Equals(object obj)
        {
            WM_TransWareHouseDetail item = obj as WM_TransWareHouseDetail;
            if (item == null || OrgID == null || ID == null || TransWHID == null ||
                item.OrgID == null || item.ID == null || item.TransWHID == null) return false;
            // The three nullable keys are compared by value; a mismatch in any one of them makes
            // the rows unequal.
            if ((OrgID != item.OrgID) || (ID != item.ID) || (TransWHID != item.TransWHID)) return false;
            return true;
        }

        /// <summary>
        /// The hash comes from the base class and ignores the three key fields used by Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
