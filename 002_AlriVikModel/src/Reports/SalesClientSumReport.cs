/*
 * Holds one row of a sales summary grouped by client: the client plus its quantity, cost, tax and
 * sale totals. Every property is a ResultColumn, filled from query results but not written back by
 * inserts or updates, and a DataMember for serialization.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model.Reports {
  [Serializable]
  [DataContract]
  public class SalesClientSumReport : BaseModel {
    #region 属性
    [ResultColumn]
    [DataMember]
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
    public virtual string ClientID { get; set; }

    [ResultColumn]
    [DataMember]
    public virtual string ClientName { get; set; }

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
