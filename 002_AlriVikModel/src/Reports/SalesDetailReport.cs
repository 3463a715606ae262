/*
 * Holds one line of a sales detail report: the bill header (code, date, business type), the
 * product and its descriptive fields, price, discount, tax rate, amount, warehouse, client,
 * account and the people on the bill. Properties are ResultColumns read from a query and
 * DataMembers for serialization. Handler holds an ID and a name joined by a comma; HandlerID and
 * HandlerName split it each time they are read and store nothing.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model.Reports {
  [Serializable]
  [DataContract]
  public class SalesDetailReport : BaseModel {
    #region 属性
    /// <summary>
    /// Ignore and no DataMember, so it is never mapped to a column and a value set here is not
    /// carried by DataContract serialization.
    /// </summary>
    [Ignore]
    public bool Checked { get; set; }

    /// <summary>
    /// Overridden to mark OrgID as a ResultColumn and DataMember here; the getter and setter
    /// forward to BaseModel's storage.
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

    [DataMember]
    [ResultColumn]
    public long? ID { get; set; }

    [ResultColumn]
    [DataMember]
    public long? OutStoreID { get; set; }

    [DataMember]
    [ResultColumn]
    public virtual string BillCode { get; set; }

    [DataMember]
    [ResultColumn]
    public virtual DateTime? BillDate { get; set; }

    [DataMember]
    [ResultColumn]
    public virtual int? BizType { get; set; }

    [DataMember]
    [ResultColumn]
    public string ProductID { get; set; }

    [DataMember]
    [ResultColumn]
    public decimal? Quantity { get; set; }

    [ResultColumn]
    [DataMember]
    public bool? IsFree { get; set; }

    [DataMember]
    [ResultColumn]
    public decimal? CostPrice { get; set; }

    [ResultColumn]
    [DataMember]
    public decimal? Price { get; set; }

    [ResultColumn]
    [DataMember]
    public decimal? Discount { get; set; }

    [DataMember]
    [ResultColumn]
    public decimal? Cess { get; set; }

    [DataMember]
    [ResultColumn]
    public decimal? Amount { get; set; }

    [DataMember]
    [ResultColumn]
    public string SerialNoList { get; set; }

    [DataMember]
    [ResultColumn]
    public string Memo { get; set; }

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

    [DataMember]
    [ResultColumn]
    public virtual string Unit { get; set; }

    [DataMember]
    [ResultColumn]
    public virtual string ProdArea { get; set; }

    [DataMember]
    [ResultColumn]
    public virtual string CostCalcType { get; set; }

    [DataMember]
    [ResultColumn]
    public virtual bool? IsSerialNo { get; set; }

    [DataMember]
    [ResultColumn]
    public string WHID { get; set; }

    [DataMember]
    [ResultColumn]
    public string WHName { get; set; }

    [ResultColumn]
    [DataMember]
    public string ClientID { get; set; }

    [DataMember]
    [ResultColumn]
    public string ClientName { get; set; }

    [DataMember]
    [ResultColumn]
    public string AccountID { get; set; }

    [ResultColumn]
    [DataMember]
    public string AccountName { get; set; }

    [ResultColumn]
    [DataMember]
    public string Auditor { get; set; }

    [ResultColumn]
    [DataMember]
    public string BillMaker { get; set; }

    [DataMember]
    [ResultColumn]
    public string Handler { get; set; }

    /// <summary>
    /// Returns the text before the first comma of Handler: "H01,Sales" gives "H01", a Handler with
    /// no comma is returned whole, and a null or empty Handler comes back unchanged.
    /// </summary>
    [Ignore]
    public virtual string HandlerID {
      get {
        if (string.IsNullOrEmpty(Handler))
          return Handler;
        string[] r = Handler.Split(new[] { ',' });
        if (r.Length < 1)
          return String.Empty;
        return r[0];
      }
    }

    /// <summary>
    /// Returns the text between the first and second comma: "H01,Sales" gives "Sales", "H01" with
    /// no comma gives an empty string, and a null or empty Handler comes back unchanged, so callers
    /// can receive null here.
    /// </summary>
    [Ignore]
    public virtual string HandlerName {
      get {
        if (string.IsNullOrEmpty(Handler))
          return Handler;
        string[] r = Handler.Split(new[] { ',' });
        if (r.Length < 2)
          return String.Empty;
        return r[1];
      }
    }
    #endregion
  }
}
