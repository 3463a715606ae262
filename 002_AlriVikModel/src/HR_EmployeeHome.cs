/*
 * Maps a relative or contact person of an employee (name, relation, job, workplace, contact
 * method, address, memo, disabled flag, audit fields) to the HR_EmployeeHome table through
 * PetaPoco and to DataContract serialization. The mapped key and the Equals identity are both
 * OrgID plus EmployID, so the person's own fields never affect which row the mapper addresses or
 * whether two objects are equal.
 */
using System;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    #region Model
    /// <summary>
    /// HR_EmployeeHome:Model
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("HR_EmployeeHome")]
    public class HR_EmployeeHome : BaseModel
    {
        #region Model
        /// <summary>
        /// Overridden just to place the primary-key and data-member attributes on it; storage stays
        /// in BaseModel.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID
        {
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }
        /// <summary>
        /// Second half of the composite key; Equals treats a null and an empty value alike as
        /// unset.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public string EmployID { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        [Column()]
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// 关系
        /// </summary>
        [Column()]
        [DataMember]
        public string Relation { get; set; }
        /// <summary>
        /// 职业
        /// </summary>
        [Column()]
        [DataMember]
        public string Job { get; set; }
        /// <summary>
        /// 工作单位
        /// </summary>
        [Column()]
        [DataMember]
        public string Company { get; set; }
        /// <summary>
        /// 联系方式
        /// </summary>
        [Column()]
        [DataMember]
        public string ContactMethod { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        [Column()]
        [DataMember]
        public string Address { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [Column()]
        [DataMember]
        public string Memo { get; set; }
        /// <summary>
        /// 是否禁用
        /// </summary>
        [Column()]
        [DataMember]
        public bool? Disabled { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [Column()]
        [DataMember]
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        [Column()]
        [DataMember]
        public string Creator { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [Column()]
        [DataMember]
        public DateTime? ModifyTime { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [Column()]
        [DataMember]
        public string Modifier { get; set; }
        #endregion Model
        /// <summary>
        /// Two relatives recorded for employee "E01" in org 5, say a parent and a spouse, compare
        /// equal because Name and Relation are not checked. An EmployID mismatch such as "E01"
        /// against "E1" makes them differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            HR_EmployeeHome model = obj as HR_EmployeeHome;
            //注：此处别去掉IsNullOrEmpty的判断
            if (model == null || OrgID == null || model.OrgID == null || string.IsNullOrEmpty(EmployID) || string.IsNullOrEmpty(model.EmployID))
                return false;
            if (OrgID != model.OrgID || OrgID == null || EmployID != model.EmployID)
                return false;
            return true;
        }
        /// <summary>
        /// Delegates to BaseModel without looking at the key fields.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
    #endregion Model
}
