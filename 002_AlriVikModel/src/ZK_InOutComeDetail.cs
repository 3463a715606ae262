using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model
{
    /// <summary>
    /// 收入支出单详细
    /// </summary>
    [Serializable]
    [TableName("ZK_InOutComeDetail")]
    [DataContract]
    public class ZK_InOutComeDetail:BaseModel
    {
        /// <summary>
        /// 组织编号
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override Nullable<long> OrgID { get; set; } 

        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public Nullable<long> ID { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey=true)]
        public Nullable<long> InOutID { get; set; }

        /// <summary>
        /// 收支项目编号
        /// </summary>
        [DataMember]
        [Column]
        public Nullable<long> InOutItemID { get; set; }

        /// <summary>
        /// 收支项目名称
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string InOutComeName { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [Column]
        [DataMember]
        public Nullable<decimal> Amount { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        [DataMember]
        [Column]
        public string Summary { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Column]
        public string Memo { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        [DataMember]
        [Column]
        public string Creator { get; set; }

        /// <summary>
        /// 显示用的金额
        /// </summary>
        [Ignore]
        public Nullable<decimal> AmountFormat
        {
            // Rounds only for display, to two places with .NET's default banker's rounding, so
            // 12.345 shows as 12.34 and 12.355 as 12.36; a null Amount stays null.
            get {
                return Amount == null ? Amount : Math.Round((decimal)Amount,2);
            }
            // Writes straight through to Amount without rounding, so an edited value is stored as
            // entered.
            set {Amount = value; }
        }

        /// <summary>
        /// 制单时间
        /// </summary>
        [Column]
        [DataMember]
        public Nullable<DateTime> CreateTime { get; set; }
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
        public Nullable<DateTime> ModifyTime { get; set; }


        /// <summary>
        /// Kept out of the table by Ignore and out of the data contract because it has no
        /// DataMember, so it never travels to the database or over the wire.
        /// </summary>
        [Ignore]
        public bool Checked { get; set; }

        /// <summary>
        /// Two details are equal when they are the same instance, or when OrgID, ID and InOutID
        /// are all set on both sides and match.
        /// </summary>
        public override bool Equals(object obj)
        {
            var o = obj as ZK_InOutComeDetail;
            if (ReferenceEquals(this, o)) return true;
            // Any missing key part makes the result false, so an unsaved detail is equal only to
            // itself.
            if (o == null || OrgID == null || o.OrgID == null || ID == null || o.ID == null || InOutID == null || o.InOutID == null) return false;

            if (!(OrgID == o.OrgID && 
                  ID == o.ID &&
                  InOutID == o.InOutID)) { return false; }

            return true;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + OrgID.GetHashCode();
                hash = hash * 31 + ID.GetHashCode();
                hash = hash * 31 + InOutID.GetHashCode();
                return hash;
            }
        }
    }
}
