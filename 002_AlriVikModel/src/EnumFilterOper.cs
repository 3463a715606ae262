/*
 * Lists the operators a data filter can apply: equality, ordering, text matching, set membership
 * and negated containment. None marks a filter item that takes part in no comparison.
 */
using System;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 数据过滤逻辑操作符
    /// </summary>
    [Serializable]
    [DataContract]
    public enum EnumFilterOper
    {
         Equal = 0,

         NotEqual = 1,

         Less = 2,

         LessEqual = 3,

         Greater = 4,

         GreaterEqual = 5,

         Contain = 6,

         StartsWith = 7,

         EndsWith = 8,

         In = 9,

         /// <summary>
         /// 不包含
         /// </summary>
         NotContain = 10,

         /// <summary>
         /// 无（该筛选项不带运算符，不参与条件比较）
         /// </summary>
         None = 11
    }
}
