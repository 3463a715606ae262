/*
 * Maps one work-history entry of an employee (period, company, duty, memo, disabled flag and audit
 * fields) to the HR_EmployeeExperience table via PetaPoco attributes and to DataContract
 * serialization. Its mapped key is OrgID plus EmployID only, and Equals uses the same pair, so the
 * period and company fields play no part in identity.
 */
using System;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    #region Model
    /// <summary>
    /// HR_EmployeeExperience:Model
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("HR_EmployeeExperience")]
    public class HR_EmployeeExperience : BaseModel
    {

        #region Model
        /// <summary>
        /// Redeclared only to carry the key and contract attributes; the value itself is read from
        /// and written to BaseModel.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID
        {
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }
        /// <summary>
        /// 员工ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public string EmployID { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        [Column()]
        [DataMember]
        public DateTime? BeginTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        [Column()]
        [DataMember]
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// 公司
        /// </summary>
        [Column()]
        [DataMember]
        public string Company { get; set; }
        /// <summary>
        /// 任职
        /// </summary>
        [Column()]
        [DataMember]
        public string Duty { get; set; }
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
        /// Identity is OrgID and EmployID alone, so two entries for employee "E01" in org 5 with
        /// different BeginTime or Company compare equal. An entry with a null OrgID or an empty
        /// EmployID compares unequal to everything, even to itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            HR_EmployeeExperience model = obj as HR_EmployeeExperience;
            //注：此处别去掉IsNullOrEmpty的判断
            if (model == null || OrgID == null || model.OrgID == null || string.IsNullOrEmpty(EmployID) || string.IsNullOrEmpty(model.EmployID))
                return false;
            if (OrgID != model.OrgID || OrgID == null || EmployID != model.EmployID)
                return false;
            return true;
        }
        /// <summary>
        /// Hashing is left to BaseModel.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
    #endregion Model
}
