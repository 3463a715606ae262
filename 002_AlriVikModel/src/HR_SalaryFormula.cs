/*
 * Maps one salary item of a salary account to the HR_SalaryFormula table via PetaPoco and to
 * DataContract serialization. The item carries its variable name, a display form and a formula
 * string, formula type, order, memo, disabled flag and audit fields. It is keyed and compared on
 * OrgID plus SalaryItemID, and it carries a Checked flag that is neither stored nor serialized.
 */
using System;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    #region Model
    /// <summary>
    /// 计算公式(HR_SalaryFormula):Model
    /// </summary>
    [DataContract]
    [TableName("HR_SalaryFormula")]
    [Serializable]
    public class HR_SalaryFormula : BaseModel
    {
        /// <summary>
        /// Ignore keeps it out of the table, and without DataMember the DataContract serializer
        /// drops it too, so it exists only on the in-memory object.
        /// </summary>
        [Ignore]
        public bool Checked { get; set; }
        #region Model
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID
        {
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }
        /// <summary>
        /// Numeric item key; a null value counts as unset and makes Equals return false.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? SalaryItemID { get; set; }
        /// <summary>
        /// 账套
        /// </summary>
        [Column()]
        [DataMember]
        public string SalaryAccount { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        [Column()]
        [DataMember]
        public string SalaryItemName { get; set; }
        /// <summary>
        /// 变量名称
        /// </summary>
        [Column()]
        [DataMember]
        public string VariableName { get; set; }
        /// <summary>
        /// 公式表示
        /// </summary>
        [Column()]
        [DataMember]
        public string FormulaDisplay { get; set; }
        /// <summary>
        /// 公式
        /// </summary>
        [Column()]
        [DataMember]
        public string Formula { get; set; }
        /// <summary>
        /// 公式类型
        /// </summary>
        [Column()]
        [DataMember]
        public short? FormulaType { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        [Column()]
        [DataMember]
        public int? OrderNo { get; set; }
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
        /// With org 5 and item 7 on both sides the result is true whatever the formula text. Item 7
        /// against item 8, or a null key part on either side, gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            HR_SalaryFormula model = obj as HR_SalaryFormula;
            if (model == null || OrgID == null || model.OrgID == null || SalaryItemID == null || model.SalaryItemID == null)
                return false;
            if (OrgID != model.OrgID || OrgID == null || SalaryItemID != model.SalaryItemID || SalaryItemID == null)
                return false;
            return true;
        }

        /// <summary>
        /// Hashing is delegated to BaseModel.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
    #endregion Model
}
