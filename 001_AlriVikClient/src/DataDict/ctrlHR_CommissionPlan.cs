/*
 * Connects the commission plan dictionary to the generic editable grid page. It has three columns,
 * with PlanName as the name that must be non-empty and unique. Loading, batch saving and deleting
 * pass straight to the matching service calls.
 */
using System.Collections.Generic;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;

namespace AlriVik.Client.DataDict
{
    /// <summary>
    /// 数据字典：提成方案
    /// </summary>
    public class ctrlHR_CommissionPlan : ctrlDictionaryList<HR_CommissionPlan>
    {
        public ctrlHR_CommissionPlan()
        {
            this.TabText = "提成方案";
            this.NameColumn = AddColumn("PlanName", "方案名称", 160);
            AddColumn("Memo", "备注", 260);
            AddColumn("Disabled", "停用", 50);
        }

        protected override ResultInfoExt<List<HR_CommissionPlan>> GetModelList(FilterInfo filter)
        {
            return new AlriVikService().HR_CommissionPlan_GetModelList(filter);
        }

        protected override List<ResultInfoExt<HR_CommissionPlan>> SaveList(List<HR_CommissionPlan> list, EnumOperationAction action)
        {
            return new AlriVikService().HR_CommissionPlan_SaveList(list, action);
        }

        protected override List<ResultInfoExt<HR_CommissionPlan>> DeleteList(List<HR_CommissionPlan> list)
        {
            return new AlriVikService().HR_CommissionPlan_Delete(list);
        }

        /// <summary>
        /// 更新公用的提成方案列表，使下拉框重新绑定后显示最新的数据
        /// </summary>
        protected override void OnListLoaded(List<HR_CommissionPlan> list)
        {
            // Runs on the UI thread after each successful load. The list shares row objects with
            // the grid, but rows added in the grid are not in it.
            DictionaryBind.CommissionPlanList = list;
        }
    }
}
