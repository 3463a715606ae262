/*
 * Maps one salary adjustment (its date, old and new basic salary, reason and memo, plus audit
 * fields) to the HR_EmployeeSalaryChanges table via PetaPoco and to DataContract serialization.
 * The mapped key and the Equals identity are OrgID plus EmployID; ChangeDate is an ordinary
 * column.
 */
using System;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    #region Model
    /// <summary>
    /// HR_EmployeeSalaryChanges:实体类
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("HR_EmployeeSalaryChanges")]
    public class HR_EmployeeSalaryChanges : BaseModel
    {
        #region Model
        /// <summary>
        /// Redeclared to attach the key and contract attributes while reading and writing
        /// BaseModel's value.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID
        {
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }
        /// <summary>
        /// Together with OrgID this is the whole key, so adjustments of one employee on different
        /// ChangeDate values share it.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public string EmployID { get; set; }
        /// <summary>
        /// 调薪日期
        /// </summary>
        [Column()]
        [DataMember]
        public DateTime? ChangeDate { get; set; }
        /// <summary>
        /// 原基本工资
        /// </summary>
        [Column()]
        [DataMember]
        public decimal? OldSalary { get; set; }
        /// <summary>
        /// 新基本工资
        /// </summary>
        [Column()]
        [DataMember]
        public decimal? NewSalary { get; set; }
        /// <summary>
        /// 原因
        /// </summary>
        [Column()]
        [DataMember]
        public string Reason { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [Column()]
        [DataMember]
        public string Memo { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [Column()]
        [DataMember]
        public string Modifier { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [Column()]
        [DataMember]
        public DateTime? ModifyTime { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        [Column()]
        [DataMember]
        public string Creator { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [Column()]
        [DataMember]
        public DateTime? CreateTime { get; set; }
        #endregion Model
        /// <summary>
        /// Two adjustments for employee "E01" in org 5 compare equal, for example 3000 to 3500 and
        /// a later 3500 to 4000, since only the key is checked. If either side has a null OrgID or
        /// an empty EmployID, the result is false.
        /// </summary>
        public override bool Equals(object obj)
        {
            HR_EmployeeSalaryChanges model = obj as HR_EmployeeSalaryChanges;
            //注：此处别去掉IsNullOrEmpty的判断
            if (model == null || OrgID == null || model.OrgID == null || string.IsNullOrEmpty(EmployID) || string.IsNullOrEmpty(model.EmployID))
                return false;
            if (OrgID != model.OrgID || OrgID == null || EmployID != model.EmployID)
                return false;
            return true;
        }

        /// <summary>
        /// Hash value comes from BaseModel.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
    #endregion Model
}
