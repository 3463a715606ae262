/*
 * A dictionary page for income and expense categories on ctrlDictionaryList, with service-backed
 * load, save and delete. It adds a default and a check for the income/expense column, and, unlike
 * the other dictionary pages shown, it does not publish its loaded list to DictionaryBind.
 */
using System.Collections.Generic;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;

namespace AlriVik.Client.DataDict
{
    /// <summary>
    /// 数据字典：收入支出类别
    /// </summary>
    public class ctrlBASE_InOutComeType : ctrlDictionaryList<BASE_InOutComeType>
    {
        public ctrlBASE_InOutComeType()
        {
            this.TabText = "收入支出类别";
            this.NameColumn = AddColumn("InOutCome", "收支项目", 160);
            AddColumn("TypeName", "收入/支出", 80);
            AddColumn("Memo", "备注", 260);
            AddColumn("Disabled", "停用", 50);
        }

        protected override ResultInfoExt<List<BASE_InOutComeType>> GetModelList(FilterInfo filter)
        {
            return new AlriVikService().BASE_InOutComeType_GetModelList(filter);
        }

        protected override List<ResultInfoExt<BASE_InOutComeType>> SaveList(List<BASE_InOutComeType> list, EnumOperationAction action)
        {
            return new AlriVikService().BASE_InOutComeType_SaveList(list, action);
        }

        protected override List<ResultInfoExt<BASE_InOutComeType>> DeleteList(List<BASE_InOutComeType> list)
        {
            return new AlriVikService().BASE_InOutComeType_Delete(list);
        }

        protected override BASE_InOutComeType NewModel()
        {
            // A new row starts as an expense, which already passes CheckRow below.
            BASE_InOutComeType model = base.NewModel();
            model.TypeName = "支出";
            return model;
        }

        protected override string CheckRow(BASE_InOutComeType model)
        {
            // The check is an exact string match, so a value with a trailing space, such as "收入 ",
            // is rejected.
            return model.TypeName == "收入" || model.TypeName == "支出" ? null : "收入/支出只能填写“收入”或“支出”!";
        }
    }
}
