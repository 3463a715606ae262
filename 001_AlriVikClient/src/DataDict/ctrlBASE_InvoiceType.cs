/*
 * A dictionary page for invoice kinds on ctrlDictionaryList. It shows the invoice kind, tax rate,
 * memo and disabled columns, sends load, save and delete to AlriVikService, and keeps
 * DictionaryBind.InvoiceTypeList set to the last loaded list.
 */
using System.Collections.Generic;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;

namespace AlriVik.Client.DataDict
{
    /// <summary>
    /// 数据字典：票据种类
    /// </summary>
    public class ctrlBASE_InvoiceType : ctrlDictionaryList<BASE_InvoiceType>
    {
        public ctrlBASE_InvoiceType()
        {
            this.TabText = "票据种类";
            this.NameColumn = AddColumn("InvoiceType", "票据种类", 160);
            // The tax rate is shown beside the name; this page applies no range check of its own
            // to it.
            AddColumn("Cess", "税率", 80);
            AddColumn("Memo", "备注", 260);
            AddColumn("Disabled", "停用", 50);
        }

        protected override ResultInfoExt<List<BASE_InvoiceType>> GetModelList(FilterInfo filter)
        {
            return new AlriVikService().BASE_InvoiceType_GetModelList(filter);
        }

        protected override List<ResultInfoExt<BASE_InvoiceType>> SaveList(List<BASE_InvoiceType> list, EnumOperationAction action)
        {
            return new AlriVikService().BASE_InvoiceType_SaveList(list, action);
        }

        protected override List<ResultInfoExt<BASE_InvoiceType>> DeleteList(List<BASE_InvoiceType> list)
        {
            return new AlriVikService().BASE_InvoiceType_Delete(list);
        }

        /// <summary>
        /// 更新公用的票据种类列表，使下拉框重新绑定后显示最新的数据
        /// </summary>
        protected override void OnListLoaded(List<BASE_InvoiceType> list)
        {
            // Stores the same list object that was loaded, not a copy.
            DictionaryBind.InvoiceTypeList = list;
        }
    }
}
