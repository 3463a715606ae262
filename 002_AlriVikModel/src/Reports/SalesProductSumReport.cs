/*
 * Holds one row of a sales summary grouped by product: the product's identity and descriptive
 * fields (brand, spec, model, unit, origin, cost calculation type, serial-number flag) plus totals
 * for quantity, cost, tax and sale amount. Every property is a ResultColumn, read from a query and
 * not written back, and a DataMember for serialization.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model.Reports {
  [Serializable]
  [DataContract]
  public class SalesProductSumReport : BaseModel {
    #region 属性
    /// <summary>
    /// Forwards to BaseModel's OrgID storage; the override exists only to attach the ResultColumn
    /// and DataMember attributes.
    /// </summary>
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

    [ResultColumn]
    [DataMember]
    public virtual string ProductName { get; set; }

    [ResultColumn]
    [DataMember]
    public virtual string Brand { get; set; }

    [ResultColumn]
    [DataMember]
    public virtual string Spec { get; set; }

    [ResultColumn]
    [DataMember]
    public virtual string ModelNo { get; set; }

    [ResultColumn]
    [DataMember]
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

    [ResultColumn]
    [DataMember]
    public decimal? Quantity { get; set; }

    [ResultColumn]
    [DataMember]
    public decimal? CostAmount { get; set; }

    [ResultColumn]
    [DataMember]
    public decimal? TaxAmount { get; set; }

    [ResultColumn]
    [DataMember]
    public decimal? SaleAmount { get; set; }
    #endregion
  }
}
