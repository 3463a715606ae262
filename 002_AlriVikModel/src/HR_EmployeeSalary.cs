/*
 * Maps an employee's personal salary setup (basic salary, salary account name, bank name, account
 * number, audit fields) to the HR_EmployeeSalary table through PetaPoco and to DataContract
 * serialization. It is keyed by the OrgID and EmployID pair, which is also the pair Equals
 * compares.
 */
using System;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 个人薪资设置(HR_EmployeeSalary)实体类
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("HR_EmployeeSalary")]
    public class HR_EmployeeSalary : BaseModel
    {
        #region Model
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
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public string EmployID { get; set; }
        /// <summary>
        /// Read from query results only; PetaPoco leaves result columns out of inserts and updates,
        /// so the employee's name is never written through this class.
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string EmployName { get; set; }
        /// <summary>
        /// 基本工资
        /// </summary>
        [Column()]
        [DataMember]
        public decimal? BasicSalary { get; set; }
        /// <summary>
        /// 工资账套
        /// </summary>
        [Column()]
        [DataMember]
        public string SalaryAccount { get; set; }
        /// <summary>
        /// 开户银行
        /// </summary>
        [Column()]
        [DataMember]
        public string BankName { get; set; }
        /// <summary>
        /// 银行账号
        /// </summary>
        [Column()]
        [DataMember]
        public string BankAccount { get; set; }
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

        public override bool Equals(object obj)
        {
            HR_EmployeeSalary model = obj as HR_EmployeeSalary;
            // These null and empty checks must come first so that an unset key never matches.
            // Without them, two records of org 5 whose EmployID is null on both sides, or empty on
            // both sides, would pass the comparison below and be equal.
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
}
