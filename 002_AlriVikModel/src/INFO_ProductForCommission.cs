/*
 * Gives a view of the INFO_Product table for commission setup, keyed by OrgID and ProductID.
 * IsCommission, PlanID, Modifier and ModifyTime are its plain columns. The plan name, commission
 * type and product descriptions are result columns read for display. CommissionSettings holds
 * related settings as an unmapped list that is serialized with the row but must be loaded and
 * saved separately. Equality compares OrgID and ProductID.
 */
using PetaPoco.Addition;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.Serialization;


namespace AlriVik.Model
{
    [Serializable]
    [DataContract]
    [TableName("INFO_Product")]
    public class INFO_ProductForCommission : BaseModel
    {
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID { get { return base.OrgID; } set { base.OrgID = value; } }

        [Column(IsPrimaryKey = true)]
        [DataMember]
        public string ProductID { get; set; }

        /// <summary>
        /// 方案ID
        /// </summary>
        [Column]
        [DataMember]
        public long? PlanID { get; set; }

        /// <summary>
        /// 方案名称
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string PlanName { get; set; }

        [ResultColumn]
        [DataMember]
        public string CommissionType { get; set; }

        [Column]
        [DataMember]
        public bool? IsCommission { get; set; }

        /// <summary>
        /// Marked [Ignore], so changes to this list are not part of the row the mapper saves.
        /// </summary>
        [Ignore]
        [DataMember]
        public List<HR_CommissionSettings> CommissionSettings { get; set; }

        [DataMember]
        [ResultColumn]
        public string ProductName { get; set; }

        [DataMember]
        [ResultColumn]
        public string Brand { get; set; }

        [ResultColumn]
        [DataMember]
        public string Spec { get; set; }

        [DataMember]
        [ResultColumn]
        public string ModelNo { get; set; }

        [DataMember]
        [ResultColumn]
        public string Unit { get; set; }

        /// <summary>
        /// ModifyTime
        /// </summary>
        [Column]
        [DataMember]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// Modifier
        /// </summary>
        [Column]
        [DataMember]
        public string Modifier { get; set; }

        /// <summary>
        /// An empty ProductID on either side makes this false, so two rows with ProductID "" and
        /// OrgID 1 do not match; objects of other product view types never match either.
        /// </summary>
        public override bool Equals(object obj)
        {
            INFO_ProductForCommission model = obj as INFO_ProductForCommission;

            if (model == null
                || model.OrgID == null
                || this.OrgID == null
                || string.IsNullOrEmpty(this.ProductID)
                || string.IsNullOrEmpty(model.ProductID))
                return false;
            if (this.OrgID != model.OrgID
                || this.ProductID != model.ProductID)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
