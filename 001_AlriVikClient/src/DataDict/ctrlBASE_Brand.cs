/*
 * A dictionary page for brands, built on ctrlDictionaryList. The constructor sets the tab caption
 * and the grid columns. Loading, saving and deleting go straight to the matching AlriVikService
 * calls, and each loaded list is also placed in DictionaryBind.BrandList.
 */
using System.Collections.Generic;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;

namespace AlriVik.Client.DataDict
{
    /// <summary>
    /// 数据字典：品牌
    /// </summary>
    public class ctrlBASE_Brand : ctrlDictionaryList<BASE_Brand>
    {
        public ctrlBASE_Brand()
        {
            this.TabText = "品牌";
            // The brand column is the one assigned to NameColumn; the memo and disabled columns
            // follow in display order.
            this.NameColumn = AddColumn("Brand", "品牌", 160);
            AddColumn("Memo", "备注", 260);
            AddColumn("Disabled", "停用", 50);
        }

        protected override ResultInfoExt<List<BASE_Brand>> GetModelList(FilterInfo filter)
        {
            return new AlriVikService().BASE_Brand_GetModelList(filter);
        }

        protected override List<ResultInfoExt<BASE_Brand>> SaveList(List<BASE_Brand> list, EnumOperationAction action)
        {
            return new AlriVikService().BASE_Brand_SaveList(list, action);
        }

        protected override List<ResultInfoExt<BASE_Brand>> DeleteList(List<BASE_Brand> list)
        {
            return new AlriVikService().BASE_Brand_Delete(list);
        }

        /// <summary>
        /// 更新公用的品牌列表，使下拉框重新绑定后显示最新的数据
        /// </summary>
        protected override void OnListLoaded(List<BASE_Brand> list)
        {
            // Stores the same list object that was loaded, not a copy.
            DictionaryBind.BrandList = list;
        }
    }
}
