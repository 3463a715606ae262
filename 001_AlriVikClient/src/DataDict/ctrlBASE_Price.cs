/*
 * A dictionary page for price kinds on ctrlDictionaryList. Load, save and delete call
 * AlriVikService, and each loaded list is published to DictionaryBind.PriceTypeList.
 */
using System.Collections.Generic;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;

namespace AlriVik.Client.DataDict
{
    /// <summary>
    /// 数据字典：价格种类
    /// </summary>
    public class ctrlBASE_Price : ctrlDictionaryList<BASE_Price>
    {
        public ctrlBASE_Price()
        {
            this.TabText = "价格种类";
            // PriceName is the column used as NameColumn.
            this.NameColumn = AddColumn("PriceName", "价格种类", 160);
            AddColumn("Memo", "备注", 260);
            AddColumn("Disabled", "停用", 50);
        }

        protected override ResultInfoExt<List<BASE_Price>> GetModelList(FilterInfo filter)
        {
            return new AlriVikService().BASE_Price_GetModelList(filter);
        }

        protected override List<ResultInfoExt<BASE_Price>> SaveList(List<BASE_Price> list, EnumOperationAction action)
        {
            return new AlriVikService().BASE_Price_SaveList(list, action);
        }

        protected override List<ResultInfoExt<BASE_Price>> DeleteList(List<BASE_Price> list)
        {
            return new AlriVikService().BASE_Price_Delete(list);
        }

        /// <summary>
        /// 更新公用的价格种类列表，使下拉框重新绑定后显示最新的数据
        /// </summary>
        protected override void OnListLoaded(List<BASE_Price> list)
        {
            // The shared property here is named PriceTypeList, not PriceList.
            DictionaryBind.PriceTypeList = list;
        }
    }
}
