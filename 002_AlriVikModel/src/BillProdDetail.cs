/*
 * Holds one product line of a bill: quantity, price, tax rate, discount, amount and a delimited
 * list of serial numbers. It carries no table name, and its own values are all Ignore, so PetaPoco
 * writes none of them; product details such as name and unit are result columns filled from
 * queries. Serial numbers live in one string separated by a caller-supplied flag, which
 * GetSNoCount, HasSNo and AddSNo all split, wrap or join on.
 */
namespace AlriVik.Model
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using PetaPoco.Addition;

    [DataContract]
    [Serializable]
    public class BillProdDetail : BaseModel
    {
        /// <summary>
        /// Static, so one value is shared by every instance and every caller in the process;
        /// changing it through PricePricision affects all bill lines.
        /// </summary>
        private static short _PricePricision = 2;
        private static short _QuantityPricision = 2;

        [Ignore]
        public virtual bool Checked { get; set; }

        [DataMember, Ignore]
        public virtual decimal? CostPrice { get; set; }

        [DataMember, Ignore]
        public virtual long? ID { get; set; }

        [DataMember, Ignore]
        public virtual long? BillID { get; set; }

        [DataMember, Ignore]
        public virtual string ProductID { get; set; }

        [DataMember, ResultColumn]
        public virtual string ProductName { get; set; }

        [DataMember, ResultColumn]
        public virtual string Brand { get; set; }

        [DataMember, ResultColumn]
        public virtual string Spec { get; set; }

        [DataMember, ResultColumn]
        public virtual string ModelNo { get; set; }

        [DataMember, ResultColumn]
        public virtual string Unit { get; set; }

        [DataMember, ResultColumn]
        public virtual string ProdArea { get; set; }

        [DataMember, ResultColumn]
        public virtual string CostCalcType { get; set; }

        [DataMember, ResultColumn]
        public virtual bool? IsSerialNo { get; set; }

        [DataMember, ResultColumn]
        public bool? IsNoStorage { get; set; }

        [DataMember, Ignore]
        public virtual decimal? Price { get; set; }

        [DataMember, Ignore]
        public virtual decimal? Quantity { get; set; }

        [DataMember, Ignore]
        public virtual decimal? Discount { get; set; }

        [DataMember, Ignore]
        public virtual decimal? Cess { get; set; }

        [DataMember, Ignore]
        public virtual decimal? Amount { get; set; }

        /// <summary>
        /// Multiplies quantity, price, one plus the tax rate, and the discount factor, without
        /// rounding. A missing discount counts as 1 (no reduction), while missing quantity, price
        /// or tax count as 0. Example: Quantity 3, Price 10, Cess 0.13, Discount 0.9 gives 3 × 10 ×
        /// 1.13 × 0.9 = 30.51.
        /// </summary>
        [Ignore]
        public decimal? AmountCalc
        {
            get
            {
                decimal quantity = this.Quantity ?? 0m;
                decimal price = this.Price ?? 0m;
                decimal cess = this.Cess ?? 0m;
                decimal discount = this.Discount ?? 1m;
                return quantity * price * (cess + 1m) * discount;
            }
        }

        [DataMember, Ignore]
        public virtual string SerialNoList { get; set; }

        [DataMember, Ignore]
        public virtual string Memo { get; set; }

        [Ignore]
        public static short PricePricision
        {
            get { return _PricePricision; }
            set { _PricePricision = value; }
        }

        [Ignore]
        public static short QuantityPricision
        {
            get { return _QuantityPricision; }
            set { _QuantityPricision = value; }
        }

        /// <summary>
        /// Splits on every character of SplitFlag and counts the pieces, empty ones included, so
        /// "A1,,B2" with "," counts 3. A null SplitFlag throws when the list is non-empty.
        /// </summary>
        public virtual int GetSNoCount(string SplitFlag)
        {
            if (string.IsNullOrEmpty(this.SerialNoList))
            {
                return 0;
            }
            string[] items = this.SerialNoList.Split(SplitFlag.ToCharArray());
            return items.Length;
        }

        /// <summary>
        /// Wraps both the list and the sought number in the flag so only whole entries match: with
        /// list "A1,A12" and flag ",", searching "A1" finds ",A1," in ",A1,A12,", while "A" is not
        /// found.
        /// </summary>
        public virtual bool HasSNo(string SNo, string SplitFlag)
        {
            if (string.IsNullOrEmpty(this.SerialNoList))
            {
                return false;
            }
            return (SplitFlag + this.SerialNoList + SplitFlag).IndexOf(SplitFlag + SNo + SplitFlag) >= 0;
        }

        /// <summary>
        /// Appends without checking for duplicates, so call HasSNo first to keep entries unique.
        /// Trimming removes any flag characters left at either end, such as when SNo is empty: "A1"
        /// plus "," plus "" becomes "A1".
        /// </summary>
        public virtual void AddSNo(string SNo, string SplitFlag)
        {
            if (string.IsNullOrEmpty(this.SerialNoList))
            {
                this.SerialNoList = SNo;
                return;
            }
            this.SerialNoList = (this.SerialNoList + SplitFlag + SNo).Trim(SplitFlag.ToCharArray());
        }
    }
}
