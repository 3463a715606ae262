/*
 * Describes one filter condition sent over data-contract serialization: a parameter name, a
 * column, an operator, an order number and a value typed as object. A date may arrive in that
 * value as a "/Date(...)/" string, and the Value getter converts such strings to DateTime through
 * JsonToDateTime.
 */
using System;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 过滤器
    /// </summary>
    [DataContract]
    [KnownType(typeof(DateTime))]
    [Serializable]
    public class FilterPara
    {
        [DataMember]
        public string ParaName { get; set; }

        [DataMember]
        public string Column { get; set; }

        /// <summary>
        /// The private field, not the Value property, is the data member, so serialization carries
        /// the raw stored value. KnownType(DateTime) lets a DateTime travel in this object field.
        /// </summary>
        [DataMember]
        private object _Value;


        public object Value
        {
            get
            {
                // The conversion runs on every read; _Value itself keeps the string.
                if (_Value != null && _Value.ToString().StartsWith("/Date(") && _Value.ToString().EndsWith(")/"))
                {
                    return JsonToDateTime(_Value.ToString());
                }
                return _Value;
            }
            set { _Value = value; }
        }


        /// <summary>
        /// Json字符串表达的DateTime转换
        /// </summary>
        /// <param name="jsonDate"></param>
        /// <returns></returns>
        public static DateTime JsonToDateTime(string jsonDate)
        {
            // "\/Date(1343967214000)\/";

            string value = jsonDate.Substring(6, jsonDate.Length - 8);
            DateTimeKind kind = DateTimeKind.Utc;

            // The search starts at index 1 so that a leading minus on a pre-1970 time is not read
            // as an offset: "-1000" parses as -1000 ms, UTC.
            int index = value.IndexOf('+', 1);
            if (index == -1)
                index = value.IndexOf('-', 1);

            // Offset digits are dropped; only their presence matters, and it switches the result
            // to machine local time. For example, "0+0800" becomes "0", the epoch converted to
            // local time.
            if (index != -1)
            {
                kind = DateTimeKind.Local;
                value = value.Substring(0, index);
            }

            long javaScriptTicks = long.Parse(value, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture);

            long InitialJavaScriptDateTicks = (new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).Ticks;

            // Milliseconds times 10,000 gives 100-ns ticks: 1000 ms becomes 10,000,000 ticks,
            // which is 00:00:01 UTC on 1 January 1970.
            DateTime utcDateTime = new DateTime((javaScriptTicks * 10000) + InitialJavaScriptDateTicks, DateTimeKind.Utc);
            DateTime dt;
            switch (kind)
            {
                case DateTimeKind.Unspecified: dt = DateTime.SpecifyKind(utcDateTime.ToLocalTime(), DateTimeKind.Unspecified); break;
                case DateTimeKind.Local: dt = utcDateTime.ToLocalTime(); break;
                default: dt = utcDateTime; break;
            }
            return dt;
        }

        public string Text { get; set; }

        [DataMember]
        public EnumFilterOper Oper { get; set; }

        [DataMember]
        public int OrderNo { get; set; }
    }
}
