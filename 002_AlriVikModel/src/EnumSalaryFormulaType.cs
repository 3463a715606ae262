using System;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    [DataContract]
    [Serializable]
    public enum EnumSalaryFormulaType
    {
        /// <summary>
        /// None means no formula; the other three kinds are identified by their numbers.
        /// </summary>
        None = 0, 
        Normal = 1, //普通计算，例如 =字段A*字段B
        Basic = 2, //考勤计算，例如 =基本日工资*周二迟到(次) + 基本日工资*周二早退(次) + 基本日工资*周二漏签(次) + 基本日工资*周二旷工(次)
        Sum = 3, //总额合计，例如 =计件金额机加工部 + 计件金额装配部 + 计件金额模具部
        /// <summary>
        /// 固定项目：直接取自职员信息（如基本工资），不参与公式计算，不可修改、不可删除
        /// </summary>
        Fixed = 4
    }
}
