/*
 * Maps one employee's commission settings (type, sale amount, sale quantity, plan, audit fields)
 * to the HR_EmployeeCommission table through PetaPoco attributes, and exposes the same properties
 * to DataContract serialization. A row is keyed by OrgID together with EmployID, and Equals
 * compares on exactly that pair.
 */
using System;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    #region Model
    /// <summary>
    /// HR_EmployeeCommission:Model
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("HR_EmployeeCommission")]
    public class HR_EmployeeCommission : BaseModel
    {
        #region Model
        /// <summary>
        /// OrgID is redeclared so the key and contract attributes attach here; reads and writes
        /// pass straight to BaseModel's property.
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID
        {
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public string EmployID { get; set; }
        /// <summary>
        /// 基本提成类型
        /// </summary>
        [DataMember]
        [Column()]
        public string BasicType { get; set; }
        /// <summary>
        /// 基本提成金额
        /// </summary>
        [Column()]
        [DataMember]
        public decimal? BasicSaleAmount { get; set; }
        /// <summary>
        /// 基本提成数量
        /// </summary>
        [Column()]
        [DataMember]
        public decimal? BasicSaleQuantity { get; set; }
        /// <summary>
        /// 提成方案
        /// </summary>
        [Column()]
        [DataMember]
        public long? CommissionPlanID { get; set; }
        /// <summary>
        /// As a result column it is read back when a query returns it but is left out of inserts
        /// and updates, so saving this object never writes the plan name.
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string CommissionPlanName { get; set; }
        [Column()]
        [DataMember]
        public DateTime? CreateTime { get; set; }
        [Column()]
        [DataMember]
        public string Creator { get; set; }
        [Column()]
        [DataMember]
        public DateTime? ModifyTime { get; set; }
        [Column()]
        [DataMember]
        public string Modifier { get; set; }
        #endregion Model
        /// <summary>
        /// Returns true only when both objects carry a non-null OrgID and a non-empty EmployID and
        /// both match. EmployID is compared ordinally, so 5/"E01" equals 5/"E01" but not 5/"e01".
        /// An object with an unset key equals nothing, itself included.
        /// </summary>
        public override bool Equals(object obj)
        {
            HR_EmployeeCommission model = obj as HR_EmployeeCommission;
            //注：此处别去掉IsNullOrEmpty的判断
            if (model == null || OrgID == null || model.OrgID == null || string.IsNullOrEmpty(EmployID) || string.IsNullOrEmpty(model.EmployID))
                return false;
            if (OrgID != model.OrgID || OrgID == null || EmployID != model.EmployID)
                return false;
            return true;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
    #endregion Model
}
