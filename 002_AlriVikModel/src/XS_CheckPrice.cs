/*
 * Holds a price-check row for a sales item: product identity and descriptive fields, discount,
 * price and a named price value. Unlike the other models it does not derive from BaseModel and
 * declares OrgID as a plain property. PriceName carries no attributes, so DataContract
 * serialization leaves it out, while every other property is a ResultColumn and DataMember.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model {
  [Serializable]
  [DataContract]
  public class XS_CheckPrice {
    #region 基本属性
    [DataMember]
    [ResultColumn]
    public long? OrgID { get; set; }

    [ResultColumn]
    [DataMember]
    public long? ID { get; set; }

    [ResultColumn]
    [DataMember]
    public long? OutStoreID { get; set; }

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
    public decimal? Discount { get; set; }

    [ResultColumn]
    [DataMember]
    public decimal? Price { get; set; }

    /// <summary>
    ///   价格名称属性;
    /// </summary>
    public string PriceName { get; set; }

    [ResultColumn]
    [DataMember]
    public decimal? PriceValue { get; set; }
    #endregion
  }
}
