/*
 * Defines database-mapped models for stock-taking detail rows and a query-only serial-number trace
 * row. WM_StockTakingDetail maps to the WM_StockTakingDetail table and is keyed by OrgID, ID and
 * TakingID. It keeps the pre-count quantity and serial list beside the counted ones, and compares
 * the two serial lists to report lost and surplus serials. Its *Format properties round inherited
 * numbers for display using QuantityPricision or PricePricision, and their setters write the raw
 * value straight through. WM_TraceSNo has no table name and reads almost all of its members from
 * query results; it splits its "ID,Name" handler string into separate parts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 库存盘点单明细表
    /// <para>WM_StockTakingDetail</para>
    /// </summary>
    [DataContract, Serializable]
    [TableName("WM_StockTakingDetail")]
    public class WM_StockTakingDetail : BillProdDetail
    {

        /// <summary>
        /// 组织ID
        /// <para>所属的组织</para>
        /// </summary>
        [DataMember, Column(IsPrimaryKey = true)]
        public override Int64? OrgID { get { return base.OrgID; } set { base.OrgID = value; } }

        /// <summary>
        /// 记录 ID
        /// <para>明细ID</para>
        /// </summary>
        [DataMember, Column(IsPrimaryKey = true)]
        public override Int64? ID { get { return base.ID; } set { base.ID = value; } }

        /// <summary>
        /// 库存盘点单ID
        /// <para>对应库存盘点单表的ID</para>
        /// </summary>
        [DataMember, Column(IsPrimaryKey = true)]
        public Int64? TakingID { get; set; }

        /// <summary>
        /// 产品ID
        /// <para>对应产品表的ID</para>
        /// </summary>
        [Column]
        [DataMember]
        public override string ProductID { get { return base.ProductID; } set { base.ProductID = value; } }

        /// <summary>
        /// 原库存
        /// <para>盘点前进销存报表中的数据</para>
        /// </summary>
        [DataMember, Column]
        public decimal? OldQuantity { get; set; }

        /// <summary>
        /// 原序列号列表
        /// <para>盘点的不同SN之外用,隔开</para>
        /// </summary>
        [DataMember, Column]
        public string OldSerialNoList { get; set; }

        /// <summary>
        /// 实际数量
        /// <para>盘点确认后库存数量</para>
        /// </summary>
        [Column]
        [DataMember]
        public override decimal? Quantity { get { return base.Quantity; } set { base.Quantity = value; } }

        /// <summary>
        /// 盘点序列号列表
        /// <para>盘点确认后序列号列表</para>
        /// </summary>
        [DataMember, Column]
        public override string SerialNoList { get { return base.SerialNoList; } set { base.SerialNoList = value; } }

        /// <summary>
        /// 获取亏损的序列号列表
        /// </summary>
        /// <param name="SNFlag">分割指定符号</param>
        /// <returns></returns>
        public List<string> GetLossSNList(string SNFlag)
        {
            // IsSerialNo is null or false for products not tracked by serial, and those always get
            // an empty list without any parsing.
            if (IsSerialNo != true) { return new List<string>(); }

            // Holds the serials recorded before the count, that is, the book side.
            List<string> snList = new List<string>();

            // SNFlag.ToArray() turns the separator string into a char array, so every character in
            // SNFlag splits on its own. With SNFlag "," the old list "A,B,C" becomes A, B, C. A
            // null or empty old list adds no entries.
            if (!string.IsNullOrEmpty(OldSerialNoList)) { snList.AddRange(OldSerialNoList.Split(SNFlag.ToArray())); }

            // Holds the serials confirmed by the count.
            List<string> snListNew = new List<string>();

            if (!string.IsNullOrEmpty(SerialNoList)) { snListNew.AddRange(SerialNoList.Split(SNFlag.ToArray())); }

            // Intersect yields the distinct serials present on both sides, meaning items that were
            // expected and found.
            List<string> intersect = snList.Intersect(snListNew).ToList();

            // Except also removes duplicates. With old "A,B,C" and counted "B,C,D", the
            // intersection is B,C and the loss list is [A].
            return snList.Except(intersect).ToList();
        }

        /// <summary>
        /// 获取【盘盈】的序列号列表
        /// </summary>
        /// <param name="SNFlag"></param>
        /// <returns></returns>
        public List<string> GetProfitSNList(string SNFlag)
        {
            // Same guard as GetLossSNList: items without serial tracking report no surplus.
            if (IsSerialNo != true) { return new List<string>(); }

            List<string> snList = new List<string>();

            // Unlike GetLossSNList, a null old list here becomes one empty entry instead of no
            // entries. An empty counted entry then cancels out in the intersection and is not
            // reported.
            snList.AddRange((OldSerialNoList ?? "").Split(SNFlag.ToArray()));

            // Counted serials; a null or empty counted list leaves this empty, so nothing can be
            // surplus.
            List<string> snListNew = new List<string>();

            // Each character of SNFlag acts as a separator, as in GetLossSNList.
            if (!string.IsNullOrEmpty(SerialNoList)) { snListNew.AddRange(SerialNoList.Split(SNFlag.ToArray())); }

            // Serials that were both on the books and counted cancel out of the result.
            List<string> intersect = snList.Intersect(snListNew).ToList();

            // Reports counted serials that were not on the books, with duplicates removed. With
            // old "A,B,C" and counted "B,C,D", the result is [D].
            return snListNew.Except(intersect).ToList();
        }

        /// <summary>
        /// 价格
        /// <para>成本价</para>
        /// </summary>
        [Column]
        [DataMember]
        public override decimal? Price { get { return base.Price; } set { base.Price = value; } }

        /// <summary>
        /// 备注【明细备注】
        /// </summary>
        [DataMember, Column]
        public override string Memo { get { return base.Memo; } set { base.Memo = value; } }

        /// <summary>
        /// 制单员【修改制单员】
        /// </summary>
        [Column]
        [DataMember]
        public string Creator { get; set; }

        /// <summary>
        /// 制单时间【录入制单时间】
        /// </summary>
        [DataMember, Column]
        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// 修改人【最后修改操作员】
        /// </summary>
        [DataMember, Column]
        public string Modifier { get; set; }

        /// <summary>
        /// 修改时间【最后一次修改的系统时间】
        /// </summary>
        [DataMember, Column]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// [Ignore] keeps this out of the column mapping. A null Quantity stays null; otherwise
        /// Math.Round(decimal, int) rounds half to even, so 2.345 with precision 2 gives 2.34. The
        /// setter stores the value unrounded.
        /// </summary>
        [Ignore]
        public decimal? QuantityFormat { get { return null == Quantity ? Quantity : Math.Round(Quantity.Value, QuantityPricision); } set { Quantity = value; } }

        /// <summary>
        /// Display form of the pre-count quantity; it uses the same quantity precision and null
        /// handling as QuantityFormat.
        /// </summary>
        [Ignore]
        public decimal? OldQuantityFormat { get { return null == OldQuantity ? OldQuantity : Math.Round(OldQuantity.Value, QuantityPricision); } set { OldQuantity = value; } }

        /// <summary>
        /// Rounds the cost price to PricePricision places; a null price stays null.
        /// </summary>
        [Ignore]
        public decimal? PriceFormat { get { return null == Price ? Price : Math.Round(Price.Value, PricePricision); } set { Price = value; } }

        /// <summary>
        /// Discount is an inherited value. It is rounded with the price precision, not the quantity
        /// precision.
        /// </summary>
        [Ignore]
        public decimal? DiscountFormat { get { return null == Discount ? Discount : Math.Round(Discount.Value, PricePricision); } set { Discount = value; } }

        /// <summary>
        /// Cess is inherited and rounded with the price precision, just like Discount.
        /// </summary>
        [Ignore]
        public decimal? CessFormat { get { return null == Cess ? Cess : Math.Round(Cess.Value, PricePricision); } set { Cess = value; } }

        /// <summary>
        /// Two detail rows are equal only when all three key parts are set on both sides and match
        /// pairwise. Any null key part gives false, even when an unsaved row is compared with
        /// itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            WM_StockTakingDetail item = obj as WM_StockTakingDetail;
            if (item == null || OrgID == null || ID == null || TakingID == null ||
                item.OrgID == null || item.ID == null || item.TakingID == null) return false;
            // These are lifted Int64? comparisons, so the values are compared, not boxed
            // references.
            if ((OrgID != item.OrgID) || (ID != item.ID) || (TakingID != item.TakingID)) return false;
            return true;
        }

        /// <summary>
        /// The hash comes from the base class, unchanged; the key fields compared in Equals are not
        /// combined here.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }



    /// <summary>
    /// Every member is marked ResultColumn except Quantity, which is a plain Column. ResultColumn
    /// members are filled from query results and left out of inserts and updates.
    /// </summary>
    [DataContract, Serializable]
    public class WM_TraceSNo : BaseModel
    {
        [DataMember, ResultColumn]
        public override Int64? OrgID { get { return base.OrgID; } set { base.OrgID = value; } }
        [DataMember, ResultColumn]
        public Int64? BillID { get; set; }
        [DataMember, ResultColumn]
        public int? BizType { get; set; }
        [DataMember, ResultColumn]
        public string ProductID { get; set; }
        [DataMember, ResultColumn]
        public string ProductName { get; set; }
        [DataMember, ResultColumn]
        public string Brand { get; set; }
        [DataMember, ResultColumn]
        public string Spec { get; set; }
        [DataMember, ResultColumn]
        public string ModelNo { get; set; }
        [DataMember, ResultColumn]
        public string Unit { get; set; }
        [DataMember, ResultColumn]
        public string WHID { get; set; }
        [DataMember, ResultColumn]
        public string WHName { get; set; }
        [DataMember, ResultColumn]
        public DateTime? BillDate { get; set; }
        [DataMember, ResultColumn]
        public string BillCode { get; set; }
        [DataMember, ResultColumn]
        public decimal? CostPrice { get; set; }
        /// <summary>
        /// Quantity is the one member here mapped as Column rather than ResultColumn.
        /// </summary>
        [DataMember, Column]
        public decimal? Quantity { get; set; }
        [DataMember, ResultColumn]
        public string SerialNoList { get; set; }
        [DataMember, ResultColumn]
        public short? InOutFlag { get; set; }

        /// <summary>
        /// 经手人信息
        /// <para>格式 【经手人ID,经手人姓名】</para>
        /// </summary>
        [DataMember, ResultColumn]
        public string Handler { get; set; }

        /// <summary>
        /// 经手人ID
        /// </summary>
        [Ignore]
        public virtual string HandlerID
        {
            get
            {
                // A null Handler comes back as null and an empty one as empty, without any
                // splitting.
                if (string.IsNullOrEmpty(Handler)) { return Handler; }
                string[] flag = Handler.Split(',');
                if (flag.Length < 1) { return string.Empty; }
                // Takes the text before the first comma: "12,Clerk" gives "12". A Handler with no
                // comma is returned whole.
                return flag[0];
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
                // Null or empty Handler is passed through unchanged, as in HandlerID.
                if (string.IsNullOrEmpty(Handler)) { return Handler; }
                string[] flag = Handler.Split(',');
                // A Handler without a comma has one part, so the name is an empty string.
                if (flag.Length < 2) { return string.Empty; }
                // Takes the second comma-separated part: "12,Clerk" gives "Clerk", and "12,A,B"
                // gives "A".
                return flag[1];
            }
        }
        [DataMember, ResultColumn]
        public string Memo { get; set; }

        [DataMember, ResultColumn]
        public string Modifier { get; set; }
        [DataMember, ResultColumn]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// The hash comes from the base class and is not computed from this class's members.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
