/*
 * A dictionary page for payment and receipt methods on ctrlDictionaryList. Load, save and delete
 * call AlriVikService, and each loaded list replaces DictionaryBind.PaymentTypeList.
 */
using System.Collections.Generic;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;

namespace AlriVik.Client.DataDict
{
    /// <summary>
    /// 数据字典：收付款方式
    /// </summary>
    public class ctrlBASE_PaymentType : ctrlDictionaryList<BASE_PaymentType>
    {
        public ctrlBASE_PaymentType()
        {
            this.TabText = "收付款方式";
            // TypeName is the column used as NameColumn on this page.
            this.NameColumn = AddColumn("TypeName", "收付款方式", 160);
            AddColumn("Memo", "备注", 260);
            AddColumn("Disabled", "停用", 50);
        }

        protected override ResultInfoExt<List<BASE_PaymentType>> GetModelList(FilterInfo filter)
        {
            return new AlriVikService().BASE_PaymentType_GetModelList(filter);
        }

        protected override List<ResultInfoExt<BASE_PaymentType>> SaveList(List<BASE_PaymentType> list, EnumOperationAction action)
        {
            return new AlriVikService().BASE_PaymentType_SaveList(list, action);
        }

        protected override List<ResultInfoExt<BASE_PaymentType>> DeleteList(List<BASE_PaymentType> list)
        {
            return new AlriVikService().BASE_PaymentType_Delete(list);
        }

        /// <summary>
        /// 更新公用的收付款方式列表，使下拉框重新绑定后显示最新的数据
        /// </summary>
        protected override void OnListLoaded(List<BASE_PaymentType> list)
        {
            // Stores the same list object that was loaded, not a copy.
            DictionaryBind.PaymentTypeList = list;
        }
    }
}
