using System;
using System.Collections.Generic;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 仓库定义
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("INFO_WareHouse")]
    public class INFO_WareHouse : BaseModel
    {
        /// <summary>
        /// 机构ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID
        {
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        /// <summary>
        /// 仓库ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public string WHID { get; set; }

        /// <summary>
        /// 仓库分类(与仓库分开保存，不写入本表)
        /// </summary>
        [DataMember]
        [Ignore]
        public List<INFO_WareHouse_Class> CustomClass { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        [DataMember]
        [Column]
        public string WHName { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        [DataMember]
        [Column]
        public string LinkMan { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        [DataMember]
        [Column]
        public string Tel { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [DataMember]
        [Column]
        public string Address { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Column]
        public string Memo { get; set; }

        /// <summary>
        /// 停用
        /// </summary>
        [DataMember]
        [Column]
        public bool? Disabled { get; set; }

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
        /// 只有 OrgID、WHID 两个主键都相同时才相等
        /// </summary>
        public override bool Equals(object obj)
        {
            INFO_WareHouse other = obj as INFO_WareHouse;
            // A missing key part on either side makes the rows unequal, even to themselves.
            if (other == null || OrgID == null || other.OrgID == null
                || string.IsNullOrEmpty(WHID) || string.IsNullOrEmpty(other.WHID))
                return false;

            return OrgID == other.OrgID && WHID == other.WHID;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
