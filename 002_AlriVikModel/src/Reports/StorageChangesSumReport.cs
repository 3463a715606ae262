/*
 * Holds one row of a stock-movement summary per product and warehouse: a Quantity, quantities in
 * and out for the period, an end-of-period quantity, a cost price and the product's descriptive
 * fields. All properties are ResultColumns filled from a query and DataMembers for serialization;
 * the class computes none of the quantities from the others, so their relation comes entirely from
 * whatever fills them.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model.Reports {
  [Serializable]
  [DataContract]
  public class StorageChangesSumReport : BaseModel {
    #region 属性
    [DataMember]
    [ResultColumn]
    public override long? OrgID {
      get {
        return base.OrgID;
      }
      set {
        base.OrgID = value;
      }
    }

    [ResultColumn]
    [DataMember]
    public string ProductID { get; set; }

    [DataMember]
    [ResultColumn]
    public string WHID { get; set; }

    [ResultColumn]
    [DataMember]
    public string WHName { get; set; }

    [ResultColumn]
    [DataMember]
    public decimal? Quantity { get; set; }

    /// <summary>
    /// The property names, spelling included, are what a query's column names must match for
    /// PetaPoco to fill these values.
    /// </summary>
    [DataMember]
    [ResultColumn]
    public decimal? PeroidQuantityIn { get; set; }

    [ResultColumn]
    [DataMember]
    public decimal? PeroidQuantityOut { get; set; }

    [DataMember]
    [ResultColumn]
    public decimal? EndPeroidQuantity { get; set; }

    [ResultColumn]
    [DataMember]
    public decimal? CostPrice { get; set; }

    [DataMember]
    [ResultColumn]
    public virtual string ProductName { get; set; }

    [DataMember]
    [ResultColumn]
    public virtual string Brand { get; set; }

    [ResultColumn]
    [DataMember]
    public virtual string Spec { get; set; }

    [DataMember]
    [ResultColumn]
    public virtual string ModelNo { get; set; }

    [DataMember]
    [ResultColumn]
    public virtual string Unit { get; set; }

    [ResultColumn]
    [DataMember]
    public virtual string ProdArea { get; set; }

    [ResultColumn]
    [DataMember]
    public virtual string CostCalcType { get; set; }

    [ResultColumn]
    [DataMember]
    public virtual bool? IsSerialNo { get; set; }
    #endregion
  }
}
