using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 分页信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class PageInfo<T>
    {
        /// <summary>
        /// 当前页码
        /// </summary>
        [DataMember]
        public long CurrentPage { get; set; }
        /// <summary>
        /// 总页数
        /// </summary>
        [DataMember]
        public long TotalPages { get; set; }
        /// <summary>
        /// 总记录数
        /// </summary>
        [DataMember]
        public long TotalItems { get; set; }
        /// <summary>
        /// 每页显示名数
        /// </summary>
        [DataMember]
        public long ItemsPerPage { get; set; }
        /// <summary>
        /// 当前页记录
        /// </summary>
        [DataMember]
        public List<T> Items { get; set; }
        /// <summary>
        /// 附加信息
        /// </summary>
        [DataMember]
        public object Context { get; set; }
    }
}
