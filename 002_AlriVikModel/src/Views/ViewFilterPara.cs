/*
 * Holds the settings for a single filter parameter as settable properties: the target column,
 * display text, allowed and default operators, an editing control, a value TypeCode with a default
 * value, a separator, an order number and a visibility flag. It has no behaviour of its own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace AlriVik.Model.Views
{
    /// <summary>
    /// 筛选参数
    /// </summary>
    [Serializable]
    [DataContract]
    public class ViewFilterPara
    {

        public string ParaName
        {
            get;
            set;
        }

        public string Column
        {
            get;
            set;
        }
        public string ParaText
        {
            get;
            set;
        }
        /// <summary>
        /// Because WithOpers is an IEnumerable, a lazily built sequence assigned here is enumerated
        /// again on every read.
        /// </summary>
        public IEnumerable<EnumFilterOper> WithOpers
        {
            get;
            set;
        }
        public EnumFilterOper DefaultOper
        {
            get;
            set;
        }
        public string ControlType
        {
            get;
            set;
        }
        public object Control
        {
            get;
            set;
        }

        /// <summary>
        /// ValueType sits beside object-typed Control and DefaultValue, and the class never checks
        /// that they agree.
        /// </summary>
        public TypeCode ValueType
        {
            get;
            set;
        }
        public object DefaultValue
        {
            get;
            set;
        }
        public string ValueSplit
        {
            get;
            set;
        }
        public int OrderNo
        {
            get;
            set;
        }
        public bool Visible
        {
            get;
            set;
        }

    }
}
