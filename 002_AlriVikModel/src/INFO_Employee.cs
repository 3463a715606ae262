/*
 * Maps one INFO_Employee row: an employee within an organisation, keyed by OrgID and EmployID. The
 * stored columns cover the department link, personal details, a photo as raw bytes, contact
 * numbers and addresses, education, job number and duty, ID card and birthdays, a reminder link,
 * departure status with date and note, salary and commission flags, an extension XML string, a
 * disabled flag and creation and modification audit fields. DeptName is a result column read from
 * queries but never written. Two ignored members carry commission and salary records that travel
 * with the object during data-contract serialization but have no table column. Equals looks only
 * at the key, so JobNo, name or department changes do not affect equality.
 */
using System;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 员工信息
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("INFO_Employee")]
    public class INFO_Employee : BaseModel
    {
        /// <summary>
        /// 机构ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID
        {
            // The override forwards to BaseModel; it only places the primary-key and data-member
            // attributes on the property for this table.
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }
        /// <summary>
        /// 员工编号
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public string EmployID { get; set; }
        /// <summary>
        /// 部门编号
        /// </summary>
        [DataMember]
        [Column]
        public string DepartID { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string DeptName { get; set; }

        /// <summary>
        /// 员工姓名
        /// </summary>
        [DataMember]
        [Column]
        public string EmployName { get; set; }
        /// <summary>
        /// 照片
        /// </summary>
        [DataMember]
        [Column]
        public Byte[] EmployPhoto { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        [DataMember]
        [Column]
        public string Sex { get; set; }
        /// <summary>
        /// 名族
        /// </summary>
        [DataMember]
        [Column]
        public string Nation { get; set; }
        /// <summary>
        /// 年龄
        /// </summary>
        [DataMember]
        [Column]
        public short? Age { get; set; }
        /// <summary>
        /// 健康状况
        /// </summary>
        [DataMember]
        [Column]
        public string Health { get; set; }
        /// <summary>
        /// 家庭住址
        /// </summary>
        [DataMember]
        [Column]
        public string Address { get; set; }
        /// <summary>
        /// 家庭地址
        /// </summary>
        [DataMember]
        [Column]
        public string HomeAddress { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        [DataMember]
        [Column]
        public string Tel { get; set; }
        /// <summary>
        /// 办公室电话
        /// </summary>
        [DataMember]
        [Column]
        public string OfficeTel { get; set; }
        /// <summary>
        /// Q Q
        /// </summary>
        [DataMember]
        [Column]
        public string QQ { get; set; }
        /// <summary>
        /// Skype
        /// </summary>
        [DataMember]
        [Column]
        public string Skype { get; set; }
        /// <summary>
        /// 电子邮箱
        /// </summary>
        [DataMember]
        [Column]
        public string EMail { get; set; }
        /// <summary>
        /// 入职日期
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? EntryDate { get; set; }
        /// <summary>
        /// 毕业院校
        /// </summary>
        [DataMember]
        [Column]
        public string Graduate { get; set; }
        /// <summary>
        /// 毕业时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? GraduationDate { get; set; }
        /// <summary>
        /// 专业
        /// </summary>
        [DataMember]
        [Column]
        public string Major { get; set; }
        /// <summary>
        /// 学历
        /// </summary>
        [DataMember]
        [Column]
        public string Education { get; set; }
        /// <summary>
        /// 婚姻状况
        /// </summary>
        [DataMember]
        [Column]
        public string Marriage { get; set; }
        /// <summary>
        /// 工号
        /// </summary>
        [DataMember]
        [Column]
        public string JobNo { get; set; }
        /// <summary>
        /// 职务
        /// </summary>
        [DataMember]
        [Column]
        public string Duty { get; set; }
        /// <summary>
        /// 身份证
        /// </summary>
        [DataMember]
        [Column]
        public string IDCardNo { get; set; }
        /// <summary>
        /// 生日
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? Birthday { get; set; }
        /// <summary>
        /// 农历生日
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? LunBirthday { get; set; }
        /// <summary>
        /// 提醒日程ID
        /// </summary>
        [DataMember]
        [Column]
        public long? RemindID { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Column]
        public string Memo { get; set; }
        /// <summary>
        /// 离职
        /// </summary>
        [DataMember]
        [Column]
        public bool? Dimission { get; set; }
        /// <summary>
        /// 离职时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? DimissionDate { get; set; }
        /// <summary>
        /// 离职描述
        /// </summary>
        [DataMember]
        [Column]
        public string DimissionMemo { get; set; }
        /// <summary>
        /// 领取薪资
        /// </summary>
        [DataMember]
        [Column]
        public bool? IsSalary { get; set; }
        /// <summary>
        /// 领取提成
        /// </summary>
        [DataMember]
        [Column]
        public bool? IsCommission { get; set; }
        /// <summary>
        /// 扩展属性
        /// </summary>
        [DataMember]
        [Column]
        public string ExtXml { get; set; }
        /// <summary>
        /// 是否禁用
        /// </summary>
        [DataMember]
        [Column]
        public bool? Disabled { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember]
        [Column]
        public string Creator { get; set; }
        /// <summary>
        /// 最后修改时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? ModifyTime { get; set; }
        /// <summary>
        /// 最后修改操作人
        /// </summary>
        [DataMember]
        [Column]
        public string Modifier { get; set; }

        public override bool Equals(object obj)
        {
            // The as-cast makes a null argument or one of another type null, which the next check
            // rejects.
            INFO_Employee objActual = obj as INFO_Employee;
            // Returns false whenever either side has a null OrgID or a null or empty EmployID, so
            // an employee not yet given a number is never equal to another, or to itself.
            if (objActual == null || OrgID == null || objActual.OrgID == null 
                || string.IsNullOrEmpty(EmployID) || string.IsNullOrEmpty(objActual.EmployID) )
                return false;

            // Both keys are present here. EmployID is compared ordinally and case-sensitively; for
            // example (OrgID 1, "E7") equals (1, "E7") even when their EmployName or DepartID
            // differ, but not (1, "e7").
            if (OrgID != objActual.OrgID || EmployID != objActual.EmployID )
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            // The hash is BaseModel's and does not read OrgID or EmployID, the fields Equals
            // compares.
            return base.GetHashCode();
        }

        /// <summary>
        /// Ignore keeps this out of PetaPoco's column mapping, so it is neither loaded nor saved
        /// with the row. DataMember still includes it when the object is serialized by data
        /// contract, so callers must fill it themselves.
        /// </summary>
        [DataMember]
        [Ignore]
        public HR_EmployeeCommission EmployCommission { get; set; }
        /// <summary>
        /// Like EmployCommission, this salary record is excluded from the row mapping but kept in
        /// data-contract serialization, so it is empty unless set by calling code.
        /// </summary>
        [DataMember]
        [Ignore]
        public HR_EmployeeSalary EmployeeSalary { get; set; }
    }
}
