/*
 * Maps inventory tables for PetaPoco and for data-contract serialization: current stock per
 * organization, product and warehouse, stock change lines, per-serial-number stock and its backup
 * table, and stock-taking bill headers. Each class marks its key columns with
 * Column(IsPrimaryKey=true). Plain Column properties are written to the table, ResultColumn
 * properties such as product and warehouse names are only filled from query results, and Ignore
 * properties are computed or carried outside the table. Each Equals compares only the key fields
 * and returns false unless both objects have every key set, so a record with a missing key never
 * compares equal, not even to itself.
 */
using PetaPoco.Addition;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 库存表
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("WM_Storage")]
    public class WM_Storage : BaseModel
    {
        /// <summary>
        /// Re-declares the inherited OrgID only to attach the data-member and key-column
        /// attributes, while the value is still read from and written to BaseModel. Together with
        /// ProductID and WHID it forms the key of a stock row, so the mapping expects one row per
        /// product per warehouse within an organization.
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey=true)]
        public override long? OrgID
        {
            get
            {
                return base.OrgID;
            }
            set
            {
                base.OrgID = value;
            }
        }
         
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public string ProductID { get; set; }

        /// <summary>
        /// Result-only columns like this one are read back when a query selects them but are left
        /// out of inserts and updates, so setting them does not change the stored row.
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string ProductName { get; set; }

        [DataMember]
        [ResultColumn]
        public string Brand { get; set; }

		/// <summary>
		/// 规格
		/// </summary>
		[DataMember]
        [ResultColumn]
        public string Spec { get; set; }


		/// <summary>
		/// 型号
		/// </summary>
		[DataMember]
        [ResultColumn]
        public string ModelNo { get; set; }

        [DataMember]
        [ResultColumn]
        public string Unit { get; set; }

        [DataMember]
        [ResultColumn]
        public bool? IsSerialNo { get; set; }
		[Column(IsPrimaryKey=true)]
        [DataMember]
		public string WHID { get; set; }  

        [DataMember]
        [ResultColumn]
		public string WHName { get; set; }  


        /// <summary>
        /// CostPrice and Quantity are stored on this row and are written on insert and update,
        /// unlike the joined product and warehouse fields above.
        /// </summary>
        [Column]
        [DataMember]
		public decimal? CostPrice { get; set; }

        [Column]
        [DataMember]
        public decimal? Quantity { get; set; }

        /// <summary>
        /// Result-only on this table, so it holds a value only when the query that filled the
        /// object selected it; ListSerialNo parses it on demand.
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string SerialNoList
        {
            get;
            set;
        }

        /// <summary>
        /// Builds a new list on every read by splitting SerialNoList on commas, without trimming or
        /// dropping blanks: "A01,A02" gives two entries and "A01,,A02" gives three, the middle one
        /// empty. Null or empty input yields an empty list. Changing the returned list does not
        /// change SerialNoList, and the property is neither mapped to a column nor part of the data
        /// contract.
        /// </summary>
        [Ignore]
        public List<string> ListSerialNo
        {
            get
            {
                if (string.IsNullOrEmpty(SerialNoList))
                {
                    return new List<string>();
                }
                List<string> l = new List<string>();
                string[] strs = SerialNoList.Split(',');
                l.AddRange(strs);
                return l;
            }
        }

        [Column]
        [DataMember]
        public decimal? LowAlert { get; set; }

        [Column]
        [DataMember]
        public decimal? HighAlert { get; set; }

        [DataMember]
        [ResultColumn]
        public decimal? LatestBuyPrice { get; set; }

        [DataMember]
        [ResultColumn]
        public decimal? BuyPrice { get; set; }

        [DataMember]
        [ResultColumn]
        public decimal? SalePrice { get; set; }

        [DataMember]
        [ResultColumn]
        public decimal? LatestSalePrice { get; set; }
        
        /// <summary>
        /// Unlike LowAlert and HighAlert, which are stored on this row as decimals, these integer
        /// thresholds are result-only and come from whatever query filled the object.
        /// </summary>
        [DataMember]
        [ResultColumn]
        public int? StorageLowAlert { get; set; }

        [DataMember]
        [ResultColumn]
        public int? StorageHighAlert { get; set; }

        [DataMember]
        [Column]
        public string Memo { get; set; }

        [DataMember]
        [Column]
        public string Modifier { get; set; }

        [DataMember]
        [Column]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// Two stock rows are equal when OrgID, ProductID and WHID all match; if either side lacks
        /// one of them (null OrgID, or a null or empty ID string) the result is false. The string
        /// == comparison is ordinal and case-sensitive, so "wh1" and "WH1" are different
        /// warehouses.
        /// </summary>
        public override bool Equals(object obj)
        {
            WM_Storage storage = obj as WM_Storage;
            if (storage != null && OrgID!=null&&storage.OrgID!=null 
                && !string.IsNullOrEmpty(ProductID) && !string.IsNullOrEmpty(storage.ProductID)
                && !string.IsNullOrEmpty(WHID) && !string.IsNullOrEmpty(storage.WHID))
            {
                return OrgID == storage.OrgID && OrgID != null && ProductID == storage.ProductID && WHID == storage.WHID;
            }
            return false;
        }
        public override int GetHashCode()
        {
            // Hashes the same key fields that Equals compares, so equal records hash alike.
            unchecked
            {
                // Starts at 17 and multiplies by 31 per field, with unchecked letting the value
                // wrap on overflow instead of throwing; a null key field adds 0. For OrgID 5 with
                // both strings null: 17*31+5 = 532, then 532*31 = 16492, then 16492*31 = 511252,
                // since a long of 5 hashes to 5.
                int hash = 17;
                hash = hash * 31 + (OrgID.HasValue ? OrgID.Value.GetHashCode() : 0);
                hash = hash * 31 + (ProductID != null ? ProductID.GetHashCode() : 0);
                hash = hash * 31 + (WHID != null ? WHID.GetHashCode() : 0);
                return hash;
            }
        }
    }

	/// <summary>
	/// 库存明细表
	/// </summary>
    [Serializable]
    [DataContract]
    [TableName("WM_StorageChanges")]
	public class WM_StorageChanges : BaseModel
    {
        /// <summary>
        /// Part of the five-column key with BillID, BizType, ProductID and WHID, so each bill can
        /// hold one change line per business type, product and warehouse.
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey=true)]
        public override long? OrgID
        {
            get
            {
                return base.OrgID;
            }
            set
            {
                base.OrgID = value;
            }
        }
         

		[Column(IsPrimaryKey=true)]
        [DataMember]
		public long? BillID { get; set; }  


		/// <summary>
		/// Stored, but not part of the key and not compared by Equals.
		/// </summary>
		[Column]
        [DataMember]
		public long? ID { get; set; }  

		[Column(IsPrimaryKey=true)]
        [DataMember]
		public int? BizType { get; set; }  


		[Column(IsPrimaryKey=true)]
        [DataMember]
		public string ProductID { get; set; }  

        [DataMember]
        [ResultColumn]
		public string ProductName { get; set; }  

        [DataMember]
        [ResultColumn]
        public string Brand { get; set; }  

        [DataMember]
        [ResultColumn]
        public string Spec { get; set; }  

        [DataMember]
        [ResultColumn]
        public string ModelNo { get; set; }  

        [DataMember]
        [ResultColumn]
		public string Unit { get; set; }  


		[Column(IsPrimaryKey=true)]
        [DataMember]
		public string WHID { get; set; }  

        [DataMember]
        [ResultColumn]
		public string WHName { get; set; }  


		[Column]
        [DataMember]
		public DateTime? BillDate { get; set; }  

		[Column]
        [DataMember]
		public string BillCode { get; set; }

        [Column]
        [DataMember]
		public decimal? CostPrice { get; set; }  

		[Column]
        [DataMember]
		public decimal? Quantity { get; set; }  

		/// <summary>
		/// A writable column on this table, unlike the result-only SerialNoList of WM_Storage, so
		/// the serial numbers of a change line are saved with it.
		/// </summary>
		[Column]
        [DataMember]
		public string SerialNoList { get; set; }  

		[Column]
        [DataMember]
		public short? InOutFlag { get; set; }  

		/// <summary>
		/// Holds an id and a name in one comma-separated string; HandlerID and HandlerName below
		/// split it again on every read.
		/// </summary>
		[Column]
        [DataMember]
		public string Handler { get; set; }
        /// <summary>
        /// Returns the text before the first comma: "12,Clerk" gives "12", and a value without a
        /// comma comes back whole. A null or empty Handler is returned unchanged, so the result can
        /// be null. It is neither mapped to a column nor a data member, and being virtual a
        /// subclass may replace the parsing.
        /// </summary>
        [Ignore]
        virtual public string HandlerID
        {
            get
            {
                if (string.IsNullOrEmpty(Handler))
                {
                    return Handler;
                }
                string[] strs = Handler.Split(',');
                if (strs.Length < 1)
                {
                    return string.Empty;
                }
                return strs[0];
            }
        }

        /// <summary>
        /// Returns the second comma-separated part: "12,Clerk" and "12,Clerk,x" both give "Clerk",
        /// while "12" alone gives an empty string because the split yields a single part. A null or
        /// empty Handler is passed through as is.
        /// </summary>
        [Ignore]
        virtual public string HandlerName
        {
            get
            {
                if (string.IsNullOrEmpty(Handler))
                {
                    return Handler;
                }
                string[] strs = Handler.Split(',');
                if (strs.Length < 2)
                {
                    return string.Empty;
                }
                return strs[1];
            }
        }

		[Column]
        [DataMember]
		public string Memo { get; set; }  

		[Column]
        [DataMember]
		public string Modifier { get; set; }  

		[Column]
        [DataMember]
		public DateTime? ModifyTime { get; set; }  

        /// <summary>
        /// Compares all five key fields and returns false unless both sides have every one of them
        /// set, so lines from different bills or business types never match, even for the same
        /// product and warehouse.
        /// </summary>
        public override bool Equals(object obj)
        {
            WM_StorageChanges storage = obj as WM_StorageChanges;
            if (storage != null && OrgID != null && storage.OrgID != null
                && BillID != null && storage.BillID != null
                && BizType != null & storage.BizType!=null
                && !string.IsNullOrEmpty(ProductID) && !string.IsNullOrEmpty(storage.ProductID)
                && !string.IsNullOrEmpty(WHID) && !string.IsNullOrEmpty(storage.WHID))
            {
                return OrgID == storage.OrgID && OrgID != null && BillID == storage.BillID
                    && BizType == storage.BizType && ProductID == storage.ProductID && WHID == storage.WHID;
            }
            return false;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
	} 

	/// <summary>
	/// 序列号表
	/// </summary>
    [Serializable]
    [DataContract]
    [TableName("WM_StorageSerialNo")]
	public class WM_StorageSerialNo : BaseModel
    {
        /// <summary>
        /// The key of this table is OrgID, ProductID and SerialNo; WHID is an ordinary column, so
        /// the warehouse holding a unit is not part of its identity.
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey=true)]
        public override long? OrgID
        {
            get
            {
                return base.OrgID;
            }
            set
            {
                base.OrgID = value;
            }
        }
         

		[Column(IsPrimaryKey=true)]
        [DataMember]
		public string ProductID { get; set; }  

        [DataMember]
        [ResultColumn]
		public string ProductName { get; set; }  

        [DataMember]
        [ResultColumn]
        public string Brand { get; set; }  

        [DataMember]
        [ResultColumn]
        public string Spec { get; set; }  

        [DataMember]
        [ResultColumn]
        public string ModelNo { get; set; }  

        [DataMember]
        [ResultColumn]
		public string Unit { get; set; }  

        [DataMember]
        [ResultColumn]
        public bool? IsSerialNo { get; set; }

        [DataMember]
        [ResultColumn]
        public decimal? SalePrice { get; set; }

		/// <summary>
		/// Part of the key together with OrgID and ProductID, so the same serial text under two
		/// different products counts as two rows.
		/// </summary>
		[Column(IsPrimaryKey=true)]
        [DataMember]
		public string SerialNo { get; set; }  

		[Column]
        [DataMember]
		public string WHID { get; set; }  

        [DataMember]
        [ResultColumn]
		public string WHName { get; set; }  

		[Column]
        [DataMember]
		public decimal? CostPrice { get; set; }  

		[Column]
        [DataMember]
		public decimal? Quantity { get; set; }  

		[Column]
        [DataMember]
		public DateTime? StorageDate { get; set; }  

		[Column]
        [DataMember]
		public string Memo { get; set; }  

		[Column]
        [DataMember]
		public string Modifier { get; set; }  

		[Column]
        [DataMember]
		public DateTime? ModifyTime { get; set; }
        /// <summary>
        /// Matches on OrgID, ProductID and SerialNo only, so two records for the same unit in
        /// different warehouses compare equal; a missing value on either side gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            WM_StorageSerialNo storage = obj as WM_StorageSerialNo;
            if (storage != null && OrgID != null && storage.OrgID != null
                && !string.IsNullOrEmpty(ProductID) && !string.IsNullOrEmpty(storage.ProductID)
                && !string.IsNullOrEmpty(SerialNo) && !string.IsNullOrEmpty(storage.SerialNo))
            {
                return OrgID == storage.OrgID && OrgID != null && ProductID == storage.ProductID && SerialNo == storage.SerialNo;
            }
            return false;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
	} 


    /// <summary>
	/// 序列号备份表
	/// </summary>
    [Serializable]
    [DataContract]
    [TableName("WM_StorageSerialNoBak")]
    public class WM_StorageSerialNoBak : BaseModel
    {
        /// <summary>
        /// Same key and stored columns as WM_StorageSerialNo, mapped to its own table and without
        /// the IsSerialNo and SalePrice result columns.
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey=true)]
        public override long? OrgID
        {
            get
            {
                return base.OrgID;
            }
            set
            {
                base.OrgID = value;
            }
        }
        
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public string ProductID { get; set; }

        [DataMember]
        [ResultColumn]
        public string ProductName { get; set; }

        [DataMember]
        [ResultColumn]
        public string Brand { get; set; }

        [DataMember]
        [ResultColumn]
        public string Spec { get; set; }

        [DataMember]
        [ResultColumn]
        public string ModelNo { get; set; }

        [DataMember]
        [ResultColumn]
        public string Unit { get; set; }

        [Column(IsPrimaryKey = true)]
        [DataMember]
        public string SerialNo { get; set; }  

        [Column]
        [DataMember]
        public string WHID { get; set; }

        [DataMember]
        [ResultColumn]
        public string WHName { get; set; }

        [DataMember]
        [Column]
        public decimal? CostPrice { get; set; }

        [DataMember]
        [Column]
        public decimal? Quantity { get; set; }

        [Column]
        [DataMember]
        public DateTime? StorageDate { get; set; }

        [Column]
        [DataMember]
        public string Memo { get; set; }

        [DataMember]
        [Column]
        public string Modifier { get; set; }

        [DataMember]
        [Column]
        public DateTime? ModifyTime { get; set; }
        /// <summary>
        /// Uses the same key test as WM_StorageSerialNo.Equals but matches only another backup
        /// record: a WM_StorageSerialNo with identical values gives false because the as cast
        /// yields null.
        /// </summary>
        public override bool Equals(object obj)
        {
            WM_StorageSerialNoBak storage = obj as WM_StorageSerialNoBak;
            if (storage != null && OrgID != null && storage.OrgID != null
                && !string.IsNullOrEmpty(ProductID) && !string.IsNullOrEmpty(storage.ProductID)
                && !string.IsNullOrEmpty(SerialNo) && !string.IsNullOrEmpty(storage.SerialNo))
            {
                return OrgID == storage.OrgID && OrgID != null && ProductID == storage.ProductID && SerialNo == storage.SerialNo;
            }
            return false;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    } 


	/// <summary>
	/// 盘点
	/// </summary>
    [Serializable]
    [DataContract]
    [TableName("WM_StockTaking")]
	public class WM_StockTaking : BillInfo
    {
        /// <summary>
        /// The key is OrgID plus TakingID. The BillInfo members overridden below only attach
        /// data-member and column attributes and pass values straight through to the base class.
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey=true)]
        public override long? OrgID
        {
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
        /// Has no storage of its own: it reads and writes the inherited BillID, so setting TakingID
        /// changes BillID and the other way round, while the key column takes the name TakingID in
        /// this table.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? TakingID
        {
            get
            {
                return this.BillID;
            }
            set
            {
                this.BillID = value;
            }
        }
     
        [DataMember]
        [Column]
		public override string WHID
        {
            get
            {
                return base.WHID;
            }
            set
            {
                base.WHID = value;
            }
        }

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

        [DataMember]
        [Column]
        public override decimal? Amount
        {
            get
            {
                return base.Amount;
            }
            set
            {
                base.Amount = value;
            }
        }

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

        [DataMember]
        [Column]
        public override System.DateTime? BillDate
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

        [DataMember]
        [Column]
        public override int? Status
        {
            get
            {
                return base.Status;
            }
            set
            {
                base.Status = value;
            }
        }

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
        /// Serialized with the bill but ignored by the table mapping, so loading or saving a
        /// WM_StockTaking through PetaPoco neither fills nor writes these detail lines. The list
        /// stays null unless code assigns it.
        /// </summary>
        [DataMember]
        [Ignore]
        public List<WM_StockTakingDetail> Details { get; set; }

        /// <summary>
        /// Two stock-taking bills match when OrgID and TakingID, which is the inherited BillID, are
        /// set on both and equal. If either one is missing the result is false, whatever the other
        /// fields hold.
        /// </summary>
        public override bool Equals(object obj)
        {
            WM_StockTaking storage = obj as WM_StockTaking;
            if (storage != null && OrgID != null && storage.OrgID != null
                && TakingID != null && storage.TakingID != null)
            {
                return OrgID == storage.OrgID && OrgID != null && TakingID == storage.TakingID;
            }
            return false;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
	}  

} 
