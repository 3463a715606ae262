/*
 * Connects the storage adjust type dictionary to the generic editable grid page. The constructor
 * adds five columns and makes AdjustName the name column, which must be non-empty and unique.
 * Loading, batch saving and deleting go straight to the matching service calls. New rows start as
 * outbound with no return needed, and every row must name one of the two directions before it can
 * be saved.
 */
using System.Collections.Generic;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;

namespace AlriVik.Client.DataDict
{
    /// <summary>
    /// 数据字典：库存变动类型
    /// </summary>
    public class ctrlBASE_StorageAdjustType : ctrlDictionaryList<BASE_StorageAdjustType>
    {
        public ctrlBASE_StorageAdjustType()
        {
            this.TabText = "库存变动类型";
            this.NameColumn = AddColumn("AdjustName", "调整名称", 160);
            AddColumn("TypeName", "入库/出库", 80);
            AddColumn("IsNeedBack", "需要退回", 70);
            AddColumn("Memo", "备注", 260);
            AddColumn("Disabled", "停用", 50);
        }

        protected override ResultInfoExt<List<BASE_StorageAdjustType>> GetModelList(FilterInfo filter)
        {
            return new AlriVikService().BASE_StorageAdjustType_GetModelList(filter);
        }

        protected override List<ResultInfoExt<BASE_StorageAdjustType>> SaveList(List<BASE_StorageAdjustType> list, EnumOperationAction action)
        {
            return new AlriVikService().BASE_StorageAdjustType_SaveList(list, action);
        }

        protected override List<ResultInfoExt<BASE_StorageAdjustType>> DeleteList(List<BASE_StorageAdjustType> list)
        {
            return new AlriVikService().BASE_StorageAdjustType_Delete(list);
        }

        protected override BASE_StorageAdjustType NewModel()
        {
            BASE_StorageAdjustType model = base.NewModel();
            // These defaults already pass CheckRow, so a row that is added and saved without edits
            // passes the direction check.
            model.TypeName = "出库";
            model.IsNeedBack = false;
            return model;
        }

        protected override string CheckRow(BASE_StorageAdjustType model)
        {
            // The comparison is exact with no trimming, so a value with surrounding spaces is
            // rejected.
            return model.TypeName == "入库" || model.TypeName == "出库" ? null : "入库/出库只能填写“入库”或“出库”!";
        }

        /// <summary>
        /// 更新公用的库存变动类型列表，使下拉框重新绑定后显示最新的数据
        /// </summary>
        protected override void OnListLoaded(List<BASE_StorageAdjustType> list)
        {
            DictionaryBind.StorageAdjustTypeList = list;
        }
    }
}
