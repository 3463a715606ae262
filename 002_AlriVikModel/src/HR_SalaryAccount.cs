/*
 * Maps a salary account (name, ordering, disabled flag, audit fields) to the HR_SalaryAccount
 * table via PetaPoco, and carries its list of HR_SalaryFormula items for DataContract
 * serialization. It is keyed and compared on OrgID plus the numeric AccountID.
 */
using System;
using PetaPoco.Addition;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    [Serializable]
    [DataContract]
    [TableName("HR_SalaryAccount")]
    public class HR_SalaryAccount : BaseModel
    {
		#region Model
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID
        {
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public long? AccountID { get; set; }
        [Column]
        [DataMember]
        public string AccountName { get; set; }
        [Column]
        [DataMember]
        public int? OrderNo { get; set; }
        /// <summary>
        /// Marked Ignore, so the mapper neither loads nor saves the formula list with the account
        /// row; the list is only carried in serialized form.
        /// </summary>
        [DataMember]
        [Ignore]
        public List<HR_SalaryFormula> Details { get; set; }
        [Column]
        [DataMember]
        public bool? Disabled { get; set; }
        [Column]
        [DataMember]
        public DateTime? CreateTime { get; set; }
        [Column]
        [DataMember]
        public string Creator { get; set; }
        [Column]
        [DataMember]
        public DateTime? ModifyTime { get; set; }
        [Column]
        [DataMember]
        public string Modifier { get; set; }
        #endregion Model
        /// <summary>
        /// Both key parts must be non-null on both sides. For example, org 5 / account 12 equals
        /// org 5 / account 12, while a null AccountID on either side gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            HR_SalaryAccount model = obj as HR_SalaryAccount;
            if (model == null || OrgID == null || model.OrgID == null || AccountID == null || model.AccountID == null)
                return false;
            if (OrgID != model.OrgID || OrgID == null || AccountID != model.AccountID || AccountID == null)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
