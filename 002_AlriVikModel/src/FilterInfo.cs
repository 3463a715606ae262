/*
 * Carries query filter settings: organisation, a top-count limit, paging, a list of filter
 * parameters, the user name and a cache switch. It is mapped to INFO_FilterInfo and serialized as
 * a data contract, and it does not derive from BaseModel.
 */
namespace AlriVik.Model
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using PetaPoco.Addition;

    /// <summary>
    /// KnownType registers the parameter list type with the data-contract serializer.
    /// </summary>
    [Serializable, KnownType(typeof(List<FilterPara>)), DataContract, TableName("INFO_FilterInfo")]
    public class FilterInfo
    {
        /// <summary>
        /// Starts Paras as an empty list so callers can add parameters without a null check.
        /// </summary>
        public FilterInfo()
        {
            this.Paras = new List<FilterPara>();
        }

        [Column(IsPrimaryKey=true), DataMember]
        public long? OrgID { get; set; }

        [DataMember, Column(IsPrimaryKey=true)]
        public int? TopCount { get; set; }

        [DataMember, ResultColumn]
        public int PageIndex { get; set; }

        [DataMember, ResultColumn]
        public int PageSize { get; set; }

        /// <summary>
        /// Result column, so it is never written on insert or update.
        /// </summary>
        [DataMember, ResultColumn]
        public List<FilterPara> Paras { get; set; }

        [DataMember, Ignore]
        public string UserName { get; set; }

        [DataMember, Column]
        public bool WithCache { get; set; }
    }
}
