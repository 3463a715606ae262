/*
 * Holds one row of a sales summary grouped by handler, with quantity, cost, tax and sale totals
 * read as ResultColumns. Handler holds an ID and a name joined by a comma, and HandlerID and
 * HandlerName split it on every read, the same way as in the sales detail report.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model.Reports {
  [Serializable]
  [DataContract]
  public class SalesHandlerSumReport : BaseModel {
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
    public virtual string Handler { get; set; }

    [Ignore]
    public virtual string HandlerID {
      get {
        if (string.IsNullOrEmpty(Handler))
          return Handler;
        string[] r = Handler.Split(new[] { ',' });
        if (r.Length < 1)
          return string.Empty;
        return r[0];
      }
    }

    /// <summary>
    /// "H01" without a comma yields an empty name, while a null or empty Handler is returned as it
    /// is.
    /// </summary>
    [Ignore]
    public virtual string HandlerName {
      get {
        if (string.IsNullOrEmpty(Handler))
          return Handler;
        string[] r = Handler.Split(new[] { ',' });
        if (r.Length < 2)
          return string.Empty;
        return r[1];
      }
    }

    [ResultColumn]
    [DataMember]
    public decimal? Quantity { get; set; }

    [ResultColumn]
    [DataMember]
    public decimal? CostAmount { get; set; }

    [DataMember]
    [ResultColumn]
    public decimal? TaxAmount { get; set; }

    [ResultColumn]
    [DataMember]
    public decimal? SaleAmount { get; set; }
    #endregion
  }
}
