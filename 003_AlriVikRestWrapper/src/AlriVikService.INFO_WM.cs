/*
 * Exposes supplier, quotation, warehouse and stock operations of a remote REST service as typed
 * client methods on the partial AlriVikService class. Every method takes the same two steps: it
 * builds a relative path from a resource name plus route segments or an action code, then passes
 * that path, an HTTP verb and an optional body to the inherited CreateRequest. It then hands the
 * request to Execute, whose type argument names the result shape expected. Lookups by key use GET
 * with every input in the path and a null body, while saves, deletes and filtered queries use POST
 * with the model, sequence or FilterInfo as the body. The methods here share no fields with one
 * another, so this code requires no call order.
 */
using AlriVik.Model;
using AlriVik.Model.Enums;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Activation;

namespace AlriVik.RestWrapper
{
    public partial class AlriVikService: BaseWrapper
    {
        #region 仓库供应商
        /// <summary>
        /// 获取供应商信息
        /// </summary>
        /// <param name="OrgID">机构ID</param>
        /// <param name="SupplyID">供应商ID</param>
        /// <param name="LoginUser">登录用户</param>
        /// <param name="IsWithCache">是否使用缓存</param>
        /// <returns></returns>
        public ResultInfoExt<INFO_Supply> INFO_Supply_GetModel(long OrgID, string SupplyID, string LoginUser, bool IsWithCache)
        {
            // Segment order must match the service route: organisation, supplier, user, then cache
            // flag. string.Format writes the bool as "True" or "False", so OrgID 5, SupplyID
            // "S01", LoginUser "u1" and true give "Supply/5/S01/u1/True". A null SupplyID is
            // formatted as an empty string, giving "Supply/5//u1/True".
            string url = string.Format("Supply/{0}/{1}/{2}/{3}", OrgID, SupplyID, LoginUser, IsWithCache);
            // A GET carries no body, so null is passed and every input reaches the service only
            // through the path built above.
            WebRequest request = CreateRequest(url, "GET", null);

            // The type argument tells Execute to produce one ResultInfoExt wrapping a single
            // supplier record from the reply.
            return Execute<ResultInfoExt<INFO_Supply>>(request);
        }
        #endregion

        #region 供应商报价
        /// <summary>
        /// 保存供应商报价单。详细如下：
        /// Save/1: Add
        /// Save/2: Modify
        /// </summary>
        /// <param name="model">供应商报价</param>
        /// <param name="ActionType">操作类型</param>
        /// <returns>供应商报价</returns>
        public ResultInfoExt<INFO_SupplyQuotation> INFO_SupplyQuotation_Save(INFO_SupplyQuotation model, EnumOperationAction ActionType)
        {
            // The int cast puts the enum's numeric value into the path. Without it string.Format
            // would write the member name instead. For example, a value of 2 yields
            // "SupplyQuotation/Save/2".
            string url = string.Format("SupplyQuotation/Save/{0}", (int)ActionType);
            // The whole quotation model goes as the POST body. The action code travels only in the
            // path, so the same body can be sent for either action.
            WebRequest request = CreateRequest(url, "POST", model);

            // A single save yields one wrapper holding the quotation as returned by the service.
            return Execute<ResultInfoExt<INFO_SupplyQuotation>>(request);
        }
        /// <summary>
        /// 删除供应商报价单列表
        /// </summary>
        /// <param name="modelList">供应商报价单列表</param>
        /// <returns>成功删掉的列表</returns>
        public List<ResultInfoExt<INFO_SupplyQuotation>> INFO_SupplyQuotation_Delete(IEnumerable<INFO_SupplyQuotation> modelList)
        {
            // Delete has no route parameters, so which quotations are removed is decided only by
            // the models sent in the body.
            string url = "SupplyQuotation/Delete";
            // The whole sequence is handed to CreateRequest as the body, not just a list of keys.
            WebRequest request = CreateRequest(url, "POST", modelList);

            // Unlike the filtered load, the result is a list of wrappers rather than one wrapper
            // around a list, so each returned element carries its own ResultInfoExt.
            return Execute<List<ResultInfoExt<INFO_SupplyQuotation>>>(request);
        }
		/// <summary>
		/// 按条件加载供应商报价单列表
		/// </summary>
		/// <param name="filter">过滤条件</param>
		/// <returns>供应商报价单列表</returns>
		public ResultInfoExt<List<INFO_SupplyQuotation>> INFO_SupplyQuotation_GetModelList(FilterInfo filter)
        {
            // Filter criteria go in the POST body instead of the path, so this one fixed path
            // serves any FilterInfo.
            string url = "SupplyQuotation/ModelList";
            WebRequest request = CreateRequest(url, "POST", filter);

            // Here a single wrapper surrounds the whole list, so one outcome covers the entire
            // query.
            return Execute<ResultInfoExt<List<INFO_SupplyQuotation>>>(request);
        }
		/// <summary>
		/// 按条件获取供应商报价单分页列表
		/// </summary>
		/// <param name="filter">过滤条件</param>
		/// <returns>供应商报价单列表</returns>
		public ResultInfoExt<PageInfo<INFO_SupplyQuotation>> INFO_SupplyQuotation_GetPageModelList(FilterInfo filter)
        {
            // This differs from the ModelList call only in path and result type; the same
            // FilterInfo body is sent.
            string url = "SupplyQuotation/PageModelList";
            WebRequest request = CreateRequest(url, "POST", filter);

            // No page number or size is passed separately, so any paging criteria can only come
            // from the filter object. The reply is read as one wrapper around a PageInfo.
            return Execute<ResultInfoExt<PageInfo<INFO_SupplyQuotation>>>(request);
        }
		/// <summary>
		/// 批量保存供应商报价
		/// SaveList/1: Add
		/// SaveList/2: Modify
		/// </summary>
		/// <param name="modelList">供应商报价单列表</param>
		/// <returns>保存后的供应商报价单列表</returns>
		public List<ResultInfoExt<INFO_SupplyQuotation>> INFO_SupplyQuotation_SaveList(IEnumerable<INFO_SupplyQuotation> modelList, EnumOperationAction ActionType)
        {
            // The batch form uses the same numeric action code as the single save. Because one
            // ActionType applies to the whole call, adds and modifies cannot be mixed in one
            // request.
            string url = string.Format("SupplyQuotation/SaveList/{0}", (int)ActionType);
            WebRequest request = CreateRequest(url, "POST", modelList);

            // The result is shaped like Delete's: a list of per-element wrappers.
            return Execute<List<ResultInfoExt<INFO_SupplyQuotation>>>(request);
        }
		/// <summary>
		/// 按供应商报价单ID获取供应商报价单
		/// </summary>
		/// <param name="OrgID">机构ID</param>
		/// <param name="QuoteID">报价单ID</param>
		/// <param name="SupplyID">供应商ID</param>
		/// <param name="LoginUser">登录用户</param>
		/// <param name="IsWithCache">是否使用缓存</param>
		/// <returns>供应商报价单。SuccessFlag为ture时有效</returns>
		public ResultInfoExt<INFO_SupplyQuotation> INFO_SupplyQuotation_GetModel(long OrgID, long QuoteID, string SupplyID, string LoginUser, bool IsWithCache)
        {
            // The route has five segments in fixed order. QuoteID is numeric and SupplyID is a
            // string; for example 5, 42, "S01", "u1" and false give
            // "SupplyQuotation/5/42/S01/u1/False".
            string url = string.Format("SupplyQuotation/{0}/{1}/{2}/{3}/{4}", OrgID, QuoteID, SupplyID, LoginUser, IsWithCache);
            // As with the other GET lookups, the body is null.
            WebRequest request = CreateRequest(url, "GET", null);

            return Execute<ResultInfoExt<INFO_SupplyQuotation>>(request);
        }
        #endregion

        #region 仓库定义
        /// <summary>
        /// 保存仓库定义。详细如下：
        /// Save/1: Add
        /// Save/2: Modify
        /// </summary>
        /// <param name="model">仓库定义</param>
        /// <param name="ActionType">操作类型</param>
        /// <returns>仓库定义</returns>
        public ResultInfoExt<INFO_WareHouse> INFO_WareHouse_Save(INFO_WareHouse model, EnumOperationAction ActionType)
        {
            // The warehouse save follows the same Save/{code} route scheme as quotations,
            // differing only in the resource name.
            string url = string.Format("WareHouse/Save/{0}", (int)ActionType);
            WebRequest request = CreateRequest(url, "POST", model);

            // One wrapper returns the warehouse as given back by the service.
            return Execute<ResultInfoExt<INFO_WareHouse>>(request);
        }
        /// <summary>
        /// 删除仓库定义列表
        /// </summary>
        /// <param name="modelList">仓库定义列表</param>
        /// <returns>成功删掉的列表</returns>
        public List<ResultInfoExt<INFO_WareHouse>> INFO_WareHouse_Delete(IEnumerable<INFO_WareHouse> modelList)
        {
            // As with quotations, the targets are identified by the models in the body, not by
            // path segments.
            string url = "WareHouse/Delete";
            WebRequest request = CreateRequest(url, "POST", modelList);

            // One wrapper per returned element, not a single overall result.
            return Execute<List<ResultInfoExt<INFO_WareHouse>>>(request);
        }
		/// <summary>
		/// 按条件加载仓库定义列表
		/// </summary>
		/// <param name="filter">过滤条件</param>
		/// <returns>仓库定义列表</returns>
		public ResultInfoExt<List<INFO_WareHouse>> INFO_WareHouse_GetModelList(FilterInfo filter)
        {
            // The FilterInfo body decides which warehouses come back; the path stays constant.
            string url = "WareHouse/ModelList";
            WebRequest request = CreateRequest(url, "POST", filter);

            return Execute<ResultInfoExt<List<INFO_WareHouse>>>(request);
        }
		/// <summary>
		/// 按条件获取仓库定义分页列表
		/// </summary>
		/// <param name="filter">过滤条件</param>
		/// <returns>仓库定义列表</returns>
		public ResultInfoExt<PageInfo<INFO_WareHouse>> INFO_WareHouse_GetPageModelList(FilterInfo filter)
        {
            // Same filter body as ModelList; only the path and the PageInfo result differ.
            string url = "WareHouse/PageModelList";
            WebRequest request = CreateRequest(url, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<INFO_WareHouse>>>(request);
        }
		/// <summary>
		/// 批量保存仓库定义
		/// SaveList/1: Add
		/// SaveList/2: Modify
		/// </summary>
		/// <param name="modelList">仓库定义列表</param>
		/// <returns>保存后的仓库定义列表</returns>
		public List<ResultInfoExt<INFO_WareHouse>> INFO_WareHouse_SaveList(IEnumerable<INFO_WareHouse> modelList, EnumOperationAction ActionType)
        {
            // ActionType applies to every warehouse in the batch; e.g. a value of 1 produces
            // "WareHouse/SaveList/1" for the whole list.
            string url = string.Format("WareHouse/SaveList/{0}", (int)ActionType);
            WebRequest request = CreateRequest(url, "POST", modelList);

            // The reply is read as a list of wrappers, matching the shape used by Delete.
            return Execute<List<ResultInfoExt<INFO_WareHouse>>>(request);
        }
		/// <summary>
		/// 按仓库定义ID获取仓库定义
		/// </summary>
		/// <param name="OrgID">机构ID</param>
		/// <param name="WHID">仓库ID</param>
		/// <param name="LoginUser">登录用户</param>
		/// <param name="IsWithCache">是否使用缓存</param>
		/// <returns>仓库定义。SuccessFlag为ture时有效</returns>
		public ResultInfoExt<INFO_WareHouse> INFO_WareHouse_GetModel(long OrgID, string WHID, string LoginUser, bool IsWithCache)
        {
            // WHID is a string key, so it is written into the path as is. For example 5, "W01",
            // "u1" and true give "WareHouse/5/W01/u1/True".
            string url = string.Format("WareHouse/{0}/{1}/{2}/{3}", OrgID, WHID, LoginUser, IsWithCache);
            WebRequest request = CreateRequest(url, "GET", null);

            // A single wrapped warehouse is expected, in the same shape as the save result.
            return Execute<ResultInfoExt<INFO_WareHouse>>(request);
        }
        #endregion

        #region 库存调整
        /// <summary>
        /// 保存库存调整。详细如下：
        /// Save/1: Add
        /// Save/2: Modify
        /// </summary>
        /// <param name="model">库存调整</param>
        /// <param name="ActionType">操作类型</param>
        /// <returns>库存调整</returns>
        public ResultInfoExt<WM_AdjustStorage> WM_AdjustStorage_Save(WM_AdjustStorage model, EnumOperationAction ActionType)
        {
            // Stock adjustments use the same numeric action-code route as the other saves.
            string url = string.Format("AdjustStorage/Save/{0}", (int)ActionType);
            WebRequest request = CreateRequest(url, "POST", model);

            // The single wrapped adjustment comes back in the same shape as the request model.
            return Execute<ResultInfoExt<WM_AdjustStorage>>(request);
        }
        /// <summary>
        /// 删除库存调整列表
        /// </summary>
        /// <param name="modelList">库存调整列表</param>
        /// <returns>成功删掉的列表</returns>
        public List<ResultInfoExt<WM_AdjustStorage>> WM_AdjustStorage_Delete(IEnumerable<WM_AdjustStorage> modelList)
        {
            // The adjustments to delete are sent whole in the body; the path carries nothing else.
            string url = "AdjustStorage/Delete";
            WebRequest request = CreateRequest(url, "POST", modelList);

            return Execute<List<ResultInfoExt<WM_AdjustStorage>>>(request);
        }
		/// <summary>
		/// 按条件加载库存调整列表
		/// </summary>
		/// <param name="filter">过滤条件</param>
		/// <returns>库存调整列表</returns>
		public ResultInfoExt<List<WM_AdjustStorage>> WM_AdjustStorage_GetModelList(FilterInfo filter)
        {
            // The criteria travel in the FilterInfo body, so one fixed path serves every query.
            string url = "AdjustStorage/ModelList";
            WebRequest request = CreateRequest(url, "POST", filter);

            return Execute<ResultInfoExt<List<WM_AdjustStorage>>>(request);
        }
		/// <summary>
		/// 按条件获取库存调整分页列表
		/// </summary>
		/// <param name="filter">过滤条件</param>
		/// <returns>库存调整列表</returns>
		public ResultInfoExt<PageInfo<WM_AdjustStorage>> WM_AdjustStorage_GetPageModelList(FilterInfo filter)
        {
            // The same filter body is reused; the paged result type is the only difference from
            // ModelList.
            string url = "AdjustStorage/PageModelList";
            WebRequest request = CreateRequest(url, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<WM_AdjustStorage>>>(request);
        }
		/// <summary>
		/// 按库存调整ID获取库存调整
		/// </summary>
		/// <param name="OrgID">机构ID</param>
		/// <param name="AdjustID">调整单ID</param>
		/// <param name="LoginUser">登录用户</param>
		/// <param name="IsWithDetail">是否包含明细</param>
		/// <returns>库存调整。SuccessFlag为ture时有效</returns>
		public ResultInfoExt<WM_AdjustStorage> WM_AdjustStorage_GetModel(long OrgID, long AdjustID, string LoginUser, bool IsWithDetail)
        {
            // The fourth segment is a detail flag rather than a cache flag. AdjustID is numeric,
            // so 5, 7, "u1" and true give "AdjustStorage/5/7/u1/True".
            string url = string.Format("AdjustStorage/{0}/{1}/{2}/{3}", OrgID, AdjustID, LoginUser, IsWithDetail);
            WebRequest request = CreateRequest(url, "GET", null);

            // Execute is asked for one wrapped adjustment; whether details are filled depends on
            // the flag sent in the path.
            return Execute<ResultInfoExt<WM_AdjustStorage>>(request);
        }
        #endregion

        #region 仓库生产
        /// <summary>
        /// 保存仓库生产。详细如下：
        /// Save/1: Add
        /// Save/2: Modify
        /// </summary>
        /// <param name="model">仓库生产</param>
        /// <param name="ActionType">操作类型</param>
        /// <returns>仓库生产</returns>
        public ResultInfoExt<WM_ProductMake> WM_ProductMake_Save(WM_ProductMake model, EnumOperationAction ActionType)
        {
            // Production records follow the same Save/{code} route, with the enum cast to its
            // number.
            string url = string.Format("ProductMake/Save/{0}", (int)ActionType);
            WebRequest request = CreateRequest(url, "POST", model);

            return Execute<ResultInfoExt<WM_ProductMake>>(request);
        }
        /// <summary>
        /// 删除仓库生产列表
        /// </summary>
        /// <param name="modelList">仓库生产列表</param>
        /// <returns>成功删掉的列表</returns>
        public List<ResultInfoExt<WM_ProductMake>> WM_ProductMake_Delete(IEnumerable<WM_ProductMake> modelList)
        {
            // Deletion is driven entirely by the models in the POST body.
            string url = "ProductMake/Delete";
            WebRequest request = CreateRequest(url, "POST", modelList);

            return Execute<List<ResultInfoExt<WM_ProductMake>>>(request);
        }
		/// <summary>
		/// 按条件加载仓库生产列表
		/// </summary>
		/// <param name="filter">过滤条件</param>
		/// <returns>仓库生产列表</returns>
		public ResultInfoExt<List<WM_ProductMake>> WM_ProductMake_GetModelList(FilterInfo filter)
        {
            // The filter is the only input and goes as the body.
            string url = "ProductMake/ModelList";
            WebRequest request = CreateRequest(url, "POST", filter);

            return Execute<ResultInfoExt<List<WM_ProductMake>>>(request);
        }
		/// <summary>
		/// 按条件获取仓库生产分页列表
		/// </summary>
		/// <param name="filter">过滤条件</param>
		/// <returns>仓库生产列表</returns>
		public ResultInfoExt<PageInfo<WM_ProductMake>> WM_ProductMake_GetPageModelList(FilterInfo filter)
        {
            // Paging can only be driven through the filter, as no other argument reaches the
            // request.
            string url = "ProductMake/PageModelList";
            WebRequest request = CreateRequest(url, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<WM_ProductMake>>>(request);
        }
		/// <summary>
		/// 按仓库生产ID获取仓库生产
		/// </summary>
		/// <param name="OrgID">机构ID</param>
		/// <param name="MakeID">生产单ID</param>
		/// <param name="LoginUser">登录用户</param>
		/// <param name="IsWithDetail">是否包含明细</param>
		/// <returns>仓库生产。SuccessFlag为ture时有效</returns>
		public ResultInfoExt<WM_ProductMake> WM_ProductMake_GetModel(long OrgID, long MakeID, string LoginUser, bool IsWithDetail)
        {
            // The route takes organisation, numeric MakeID, user and detail flag in that order; 5,
            // 12, "u1" and false give "ProductMake/5/12/u1/False".
            string url = string.Format("ProductMake/{0}/{1}/{2}/{3}", OrgID, MakeID, LoginUser, IsWithDetail);
            WebRequest request = CreateRequest(url, "GET", null);

            // The reply is read as one wrapped production record.
            return Execute<ResultInfoExt<WM_ProductMake>>(request);
        }
        #endregion

        #region 序列号变化
        /// <summary>
        /// 保存序列号变化。详细如下：
        /// Save/1: Add
        /// Save/2: Modify
        /// </summary>
        /// <param name="model">序列号变化</param>
        /// <param name="ActionType">操作类型</param>
        /// <returns>序列号变化</returns>
        public ResultInfoExt<WM_SerialNoChanges> WM_SerialNoChanges_Save(WM_SerialNoChanges model, EnumOperationAction ActionType)
        {
            // Serial number change saves reuse the numeric action-code route.
            string url = string.Format("SerialNoChanges/Save/{0}", (int)ActionType);
            WebRequest request = CreateRequest(url, "POST", model);

            return Execute<ResultInfoExt<WM_SerialNoChanges>>(request);
        }
        /// <summary>
        /// 删除序列号变化列表
        /// </summary>
        /// <param name="modelList">序列号变化列表</param>
        /// <returns>成功删掉的列表</returns>
        public List<ResultInfoExt<WM_SerialNoChanges>> WM_SerialNoChanges_Delete(IEnumerable<WM_SerialNoChanges> modelList)
        {
            // Removal targets are the models sent in the body, with no identifiers in the path.
            string url = "SerialNoChanges/Delete";
            WebRequest request = CreateRequest(url, "POST", modelList);

            return Execute<List<ResultInfoExt<WM_SerialNoChanges>>>(request);
        }
		/// <summary>
		/// 按条件加载序列号变化列表
		/// </summary>
		/// <param name="filter">过滤条件</param>
		/// <returns>序列号变化列表</returns>
		public ResultInfoExt<List<WM_SerialNoChanges>> WM_SerialNoChanges_GetModelList(FilterInfo filter)
        {
            // The FilterInfo body carries all selection criteria.
            string url = "SerialNoChanges/ModelList";
            WebRequest request = CreateRequest(url, "POST", filter);

            return Execute<ResultInfoExt<List<WM_SerialNoChanges>>>(request);
        }
		/// <summary>
		/// 按条件获取序列号变化分页列表
		/// </summary>
		/// <param name="filter">过滤条件</param>
		/// <returns>序列号变化列表</returns>
		public ResultInfoExt<PageInfo<WM_SerialNoChanges>> WM_SerialNoChanges_GetPageModelList(FilterInfo filter)
        {
            // This is the paged counterpart of the ModelList call, using the same body.
            string url = "SerialNoChanges/PageModelList";
            WebRequest request = CreateRequest(url, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<WM_SerialNoChanges>>>(request);
        }
		/// <summary>
		/// 批量保存序列号变化
		/// SaveList/1: Add
		/// SaveList/2: Modify
		/// </summary>
		/// <param name="modelList">序列号变化列表</param>
		/// <returns>保存后的序列号变化列表</returns>
		public List<ResultInfoExt<WM_SerialNoChanges>> WM_SerialNoChanges_SaveList(IEnumerable<WM_SerialNoChanges> modelList, EnumOperationAction ActionType)
        {
            // One ActionType covers the whole batch of serial number changes.
            string url = string.Format("SerialNoChanges/SaveList/{0}", (int)ActionType);
            WebRequest request = CreateRequest(url, "POST", modelList);

            return Execute<List<ResultInfoExt<WM_SerialNoChanges>>>(request);
        }
		/// <summary>
		/// 按序列号变化ID获取序列号变化
		/// </summary>
		/// <param name="OrgID">机构ID</param>
		/// <param name="ID">序列号变化ID</param>
		/// <param name="LoginUser">登录用户</param>
		/// <param name="IsWithCache">是否使用缓存</param>
		/// <returns>序列号变化。SuccessFlag为ture时有效</returns>
		public ResultInfoExt<WM_SerialNoChanges> WM_SerialNoChanges_GetModel(long OrgID, string ID, string LoginUser, bool IsWithCache)
        {
            // Unlike the other keyed lookups, the ID here is a string and the last segment is a
            // cache flag. For example 5, "C1", "u1" and true give "SerialNoChanges/5/C1/u1/True".
            string url = string.Format("SerialNoChanges/{0}/{1}/{2}/{3}", OrgID, ID, LoginUser, IsWithCache);
            WebRequest request = CreateRequest(url, "GET", null);

            // One wrapped change record is expected.
            return Execute<ResultInfoExt<WM_SerialNoChanges>>(request);
        }
        #endregion

        #region 仓库商品库存
        /// <summary>
        /// 保存仓库商品库存。详细如下：
        /// Save/1: Add
        /// Save/2: Modify
        /// </summary>
        /// <param name="model">仓库商品库存</param>
        /// <param name="ActionType">操作类型</param>
        /// <returns>仓库商品库存</returns>
        public ResultInfoExt<WM_Storage> WM_Storage_Save(WM_Storage model, EnumOperationAction ActionType)
        {
            // Storage saves use the same Save/{code} scheme, differing only in the resource name.
            string url = string.Format("Storage/Save/{0}", (int)ActionType);
            WebRequest request = CreateRequest(url, "POST", model);

            return Execute<ResultInfoExt<WM_Storage>>(request);
        }
        /// <summary>
        /// 删除仓库商品库存列表
        /// </summary>
        /// <param name="modelList">仓库商品库存列表</param>
        /// <returns>成功删掉的列表</returns>
        public List<ResultInfoExt<WM_Storage>> WM_Storage_Delete(IEnumerable<WM_Storage> modelList)
        {
            // The storage records to delete travel whole in the POST body.
            string url = "Storage/Delete";
            WebRequest request = CreateRequest(url, "POST", modelList);

            return Execute<List<ResultInfoExt<WM_Storage>>>(request);
        }
		/// <summary>
		/// 按条件加载仓库商品库存列表
		/// </summary>
		/// <param name="filter">过滤条件</param>
		/// <returns>仓库商品库存列表</returns>
		public ResultInfoExt<List<WM_Storage>> WM_Storage_GetModelList(FilterInfo filter)
        {
            // Filter criteria go in the body; the path is fixed.
            string url = "Storage/ModelList";
            WebRequest request = CreateRequest(url, "POST", filter);

            return Execute<ResultInfoExt<List<WM_Storage>>>(request);
        }
		/// <summary>
		/// 按条件获取仓库商品库存分页列表
		/// </summary>
		/// <param name="filter">过滤条件</param>
		/// <returns>仓库商品库存列表</returns>
		public ResultInfoExt<PageInfo<WM_Storage>> WM_Storage_GetPageModelList(FilterInfo filter)
        {
            // The same filter body is sent; only the paged result shape changes.
            string url = "Storage/PageModelList";
            WebRequest request = CreateRequest(url, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<WM_Storage>>>(request);
        }
		/// <summary>
		/// 批量保存仓库商品库存
		/// SaveList/1: Add
		/// SaveList/2: Modify
		/// </summary>
		/// <param name="modelList">仓库商品库存列表</param>
		/// <returns>保存后的仓库商品库存列表</returns>
		public List<ResultInfoExt<WM_Storage>> WM_Storage_SaveList(IEnumerable<WM_Storage> modelList, EnumOperationAction ActionType)
        {
            // A single ActionType value applies to every storage record in the list.
            string url = string.Format("Storage/SaveList/{0}", (int)ActionType);
            WebRequest request = CreateRequest(url, "POST", modelList);

            return Execute<List<ResultInfoExt<WM_Storage>>>(request);
        }
		/// <summary>
		/// 按机构ID获取仓库商品库存
		/// </summary>
		/// <param name="OrgID">机构ID</param>
		/// <param name="ProductID">商品ID</param>
		/// <param name="WHID">仓库ID</param>
		/// <param name="LoginUser">登录用户</param>
		/// <param name="IsWithCache">是否使用缓存</param>
		/// <returns>仓库商品库存。SuccessFlag为ture时有效</returns>
		public ResultInfoExt<WM_Storage> WM_Storage_GetModel(long OrgID, string ProductID, string WHID, string LoginUser, bool IsWithCache)
        {
            // ProductID and WHID are both strings, so the compiler cannot catch a swapped pair;
            // the route expects product before warehouse. For example 5, "P1", "W1", "u1" and
            // false give "Storage/5/P1/W1/u1/False".
            string url = string.Format("Storage/{0}/{1}/{2}/{3}/{4}", OrgID, ProductID, WHID, LoginUser, IsWithCache);
            WebRequest request = CreateRequest(url, "GET", null);

            // A single wrapped storage record is expected back.
            return Execute<ResultInfoExt<WM_Storage>>(request);
        }
        #endregion

        #region 仓库商品库存详细
        /// <summary>
        /// 按进销存编码获取该仓库的商品库存变化信息
        /// </summary>
        /// <param name="OrgID">机构ID</param>
        /// <param name="SNo">进销存编码</param>
        /// <param name="LoginUser">登录用户</param>
        /// <returns>仓库商品库存变化情况。SuccessFlag为ture时有效</returns>
        public ResultInfoExt<List<WM_TraceSNo>> WM_TraceSNo_GetModelList(long OrgID, string SNo, string LoginUser)
        {
            // The route has three segments and no flag. The SNo string goes into the path as
            // given, so 5, "SN9" and "u1" give "TraceSNo/5/SN9/u1".
            string url = string.Format("TraceSNo/{0}/{1}/{2}", OrgID, SNo, LoginUser);
            // The body is null; the code, organisation and user all travel in the path.
            WebRequest request = CreateRequest(url, "GET", null);

            // Although this is a keyed GET, the reply is read as one wrapper around a list of
            // trace entries rather than a single record.
            return Execute<ResultInfoExt<List<WM_TraceSNo>>>(request);
        }
        /// <summary>
        /// 按条件加载仓库商品库存列表
        /// </summary>
        /// <param name="filter">过滤条件</param>
        /// <returns>仓库商品库存列表</returns>
        public ResultInfoExt<List<WM_StorageDetail>> WM_StorageDetail_GetModelList(FilterInfo filter)
        {
            // Storage detail reads share the FilterInfo body convention of the other ModelList
            // calls.
            string url = "StorageDetail/ModelList";
            WebRequest request = CreateRequest(url, "POST", filter);

            // The reply is read as a single wrapper around the whole list of detail rows.
            return Execute<ResultInfoExt<List<WM_StorageDetail>>>(request);
        }
        /// <summary>
        /// 按条件获取仓库商品库存分页列表
        /// </summary>
        /// <param name="filter">过滤条件</param>
        /// <returns>仓库商品库存列表</returns>
        public ResultInfoExt<PageInfo<WM_StorageDetail>> WM_StorageDetail_GetPageModelList(FilterInfo filter)
        {
            // This is the paged form of the detail query, using the same body and a PageInfo
            // result.
            string url = "StorageDetail/PageModelList";
            WebRequest request = CreateRequest(url, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<WM_StorageDetail>>>(request);
        }
        #endregion

        #region 仓库商品库存
        /// <summary>
        /// 保存仓库商品库存。详细如下：
        /// Save/1: Add
        /// Save/2: Modify
        /// </summary>
        /// <param name="model">仓库商品库存</param>
        /// <param name="ActionType">操作类型</param>
        /// <returns>仓库商品库存</returns>
        public ResultInfoExt<WM_StorageChanges> WM_StorageChanges_Save(WM_StorageChanges model, EnumOperationAction ActionType)
        {
            // Storage change saves reuse the numeric action-code route.
            string url = string.Format("StorageChanges/Save/{0}", (int)ActionType);
            WebRequest request = CreateRequest(url, "POST", model);

            return Execute<ResultInfoExt<WM_StorageChanges>>(request);
        }
        /// <summary>
        /// 删除仓库商品库存列表
        /// </summary>
        /// <param name="modelList">仓库商品库存列表</param>
        /// <returns>成功删掉的列表</returns>
        public List<ResultInfoExt<WM_StorageChanges>> WM_StorageChanges_Delete(IEnumerable<WM_StorageChanges> modelList)
        {
            // Deletion is driven by the change records sent in the body.
            string url = "StorageChanges/Delete";
            WebRequest request = CreateRequest(url, "POST", modelList);

            return Execute<List<ResultInfoExt<WM_StorageChanges>>>(request);
        }
        /// <summary>
        /// 按条件加载仓库商品变化列表
        /// </summary>
        /// <param name="filter">过滤条件</param>
        /// <returns>仓库商品变化列表</returns>
        public ResultInfoExt<List<WM_StorageChanges>> WM_StorageChanges_GetModelList(FilterInfo filter)
        {
            // The FilterInfo body selects which change records are returned.
            string url = "StorageChanges/ModelList";
            WebRequest request = CreateRequest(url, "POST", filter);

            return Execute<ResultInfoExt<List<WM_StorageChanges>>>(request);
        }
        /// <summary>
        /// 按条件获取仓库商品库存分页列表
        /// </summary>
        /// <param name="filter">过滤条件</param>
        /// <returns>仓库商品库存列表</returns>
        public ResultInfoExt<PageInfo<WM_StorageChanges>> WM_StorageChanges_GetPageModelList(FilterInfo filter)
        {
            // The paged result comes from the same filter body as ModelList.
            string url = "StorageChanges/PageModelList";
            WebRequest request = CreateRequest(url, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<WM_StorageChanges>>>(request);
        }
        /// <summary>
        /// 批量保存仓库商品库存
        /// SaveList/1: Add
        /// SaveList/2: Modify
        /// </summary>
        /// <param name="modelList">仓库商品库存列表</param>
        /// <returns>保存后的仓库商品库存列表</returns>
        public List<ResultInfoExt<WM_StorageChanges>> WM_StorageChanges_SaveList(IEnumerable<WM_StorageChanges> modelList, EnumOperationAction ActionType)
        {
            // One ActionType applies to the whole batch of change records.
            string url = string.Format("StorageChanges/SaveList/{0}", (int)ActionType);
            WebRequest request = CreateRequest(url, "POST", modelList);

            return Execute<List<ResultInfoExt<WM_StorageChanges>>>(request);
        }
        /// <summary>
        /// 按机构ID获取仓库商品库存
        /// </summary>
        /// <param name="OrgID">机构ID</param>
        /// <param name="BillID">单据ID</param>
        /// <param name="BizType">单据类型ID</param>
        /// <param name="ProductID">商品ID</param>
        /// <param name="WHID">仓库ID</param>
        /// <param name="LoginUser">登录用户</param>
        /// <param name="IsWithCache">是否使用缓存</param>
        /// <returns>仓库商品库存变化。SuccessFlag为ture时有效</returns>
        public ResultInfoExt<WM_StorageChanges> WM_StorageChanges_GetModel(long OrgID, long BillID, int BizType, string ProductID, string WHID, string LoginUser, bool IsWithCache)
        {
            // The route has seven segments in order: organisation, bill, business type, product,
            // warehouse, user and cache flag. BizType is written as digits, so 5, 100, 3, "P1",
            // "W1", "u1" and true give "StorageChanges/5/100/3/P1/W1/u1/True". The product and
            // warehouse strings would compile in either order.
            string url = string.Format("StorageChanges/{0}/{1}/{2}/{3}/{4}/{5}/{6}", OrgID, BillID, BizType, ProductID, WHID, LoginUser, IsWithCache);
            WebRequest request = CreateRequest(url, "GET", null);

            // One wrapped change record is expected, keyed by all six identifying segments.
            return Execute<ResultInfoExt<WM_StorageChanges>>(request);
        }
        #endregion

        #region 库存商品序列号
        /// <summary>
        /// 保存库存商品序列号。详细如下：
        /// Save/1: Add
        /// Save/2: Modify
        /// </summary>
        /// <param name="model">库存商品序列号</param>
        /// <param name="ActionType">操作类型</param>
        /// <returns>库存商品序列号</returns>
        public ResultInfoExt<WM_StorageSerialNo> WM_StorageSerialNo_Save(WM_StorageSerialNo model, EnumOperationAction ActionType)
        {
            // Serial number storage saves use the same Save/{code} scheme.
            string url = string.Format("StorageSerialNo/Save/{0}", (int)ActionType);
            WebRequest request = CreateRequest(url, "POST", model);

            return Execute<ResultInfoExt<WM_StorageSerialNo>>(request);
        }
        /// <summary>
        /// 删除库存商品序列号列表
        /// </summary>
        /// <param name="modelList">库存商品序列号列表</param>
        /// <returns>成功删掉的列表</returns>
        public List<ResultInfoExt<WM_StorageSerialNo>> WM_StorageSerialNo_Delete(IEnumerable<WM_StorageSerialNo> modelList)
        {
            // The serial number records to delete travel whole in the body.
            string url = "StorageSerialNo/Delete";
            WebRequest request = CreateRequest(url, "POST", modelList);

            return Execute<List<ResultInfoExt<WM_StorageSerialNo>>>(request);
        }
		/// <summary>
		/// 按条件加载库存商品序列号列表
		/// </summary>
		/// <param name="filter">过滤条件</param>
		/// <returns>库存商品序列号列表</returns>
		public ResultInfoExt<List<WM_StorageSerialNo>> WM_StorageSerialNo_GetModelList(FilterInfo filter)
        {
            // Selection criteria travel only in the FilterInfo body.
            string url = "StorageSerialNo/ModelList";
            WebRequest request = CreateRequest(url, "POST", filter);

            return Execute<ResultInfoExt<List<WM_StorageSerialNo>>>(request);
        }
		/// <summary>
		/// 按条件获取库存商品序列号分页列表
		/// </summary>
		/// <param name="filter">过滤条件</param>
		/// <returns>库存商品序列号列表</returns>
		public ResultInfoExt<PageInfo<WM_StorageSerialNo>> WM_StorageSerialNo_GetPageModelList(FilterInfo filter)
        {
            // The paged query reuses the filter body; there are no separate page arguments.
            string url = "StorageSerialNo/PageModelList";
            WebRequest request = CreateRequest(url, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<WM_StorageSerialNo>>>(request);
        }
		/// <summary>
		/// 批量保存库存商品序列号
		/// SaveList/1: Add
		/// SaveList/2: Modify
		/// </summary>
		/// <param name="modelList">库存商品序列号列表</param>
		/// <returns>保存后的库存商品序列号列表</returns>
		public List<ResultInfoExt<WM_StorageSerialNo>> WM_StorageSerialNo_SaveList(IEnumerable<WM_StorageSerialNo> modelList, EnumOperationAction ActionType)
        {
            // The batch shares one ActionType, written as its number in the path.
            string url = string.Format("StorageSerialNo/SaveList/{0}", (int)ActionType);
            WebRequest request = CreateRequest(url, "POST", modelList);

            return Execute<List<ResultInfoExt<WM_StorageSerialNo>>>(request);
        }
		/// <summary>
		/// 按机构ID获取库存商品序列号
		/// </summary>
		/// <param name="OrgID">机构ID</param>
		/// <param name="ProductID">商品ID</param>
		/// <param name="SerialNo">序列号</param>
		/// <param name="LoginUser">登录用户</param>
		/// <param name="IsWithCache">是否使用缓存</param>
		/// <returns>库存商品序列号。SuccessFlag为ture时有效</returns>
		public ResultInfoExt<WM_StorageSerialNo> WM_StorageSerialNo_GetModel(long OrgID, string ProductID, string SerialNo, string LoginUser, bool IsWithCache)
        {
            // SerialNo is a string placed directly after ProductID, so 5, "P1", "X100", "u1" and
            // false give "StorageSerialNo/5/P1/X100/u1/False".
            string url = string.Format("StorageSerialNo/{0}/{1}/{2}/{3}/{4}", OrgID, ProductID, SerialNo, LoginUser, IsWithCache);
            WebRequest request = CreateRequest(url, "GET", null);

            // A single wrapped serial number record is expected.
            return Execute<ResultInfoExt<WM_StorageSerialNo>>(request);
        }

        #endregion

        #region 仓库调拨
        /// <summary>
        /// 保存仓库间转移。详细如下：
        /// Save/1: Add
        /// Save/2: Modify
        /// </summary>
        /// <param name="model">仓库间转移</param>
        /// <param name="ActionType">操作类型</param>
        /// <returns>仓库间转移</returns>
        public ResultInfoExt<WM_TransWareHouse> WM_TransWareHouse_Save(WM_TransWareHouse model, EnumOperationAction ActionType)
        {
            // Transfer saves follow the same numeric action-code route as the other sections.
            string url = string.Format("TransWareHouse/Save/{0}", (int)ActionType);
            WebRequest request = CreateRequest(url, "POST", model);

            return Execute<ResultInfoExt<WM_TransWareHouse>>(request);
        }
        /// <summary>
        /// 删除仓库间转移列表
        /// </summary>
        /// <param name="modelList">仓库间转移列表</param>
        /// <returns>成功删掉的列表</returns>
        public List<ResultInfoExt<WM_TransWareHouse>> WM_TransWareHouse_Delete(IEnumerable<WM_TransWareHouse> modelList)
        {
            // The transfers to remove are identified only by the models in the body.
            string url = "TransWareHouse/Delete";
            WebRequest request = CreateRequest(url, "POST", modelList);

            return Execute<List<ResultInfoExt<WM_TransWareHouse>>>(request);
        }
		/// <summary>
		/// 按条件加载仓库间转移列表
		/// </summary>
		/// <param name="filter">过滤条件</param>
		/// <returns>仓库间转移列表</returns>
		public ResultInfoExt<List<WM_TransWareHouse>> WM_TransWareHouse_GetModelList(FilterInfo filter)
        {
            // The FilterInfo body carries the criteria; the path is constant.
            string url = "TransWareHouse/ModelList";
            WebRequest request = CreateRequest(url, "POST", filter);

            return Execute<ResultInfoExt<List<WM_TransWareHouse>>>(request);
        }
		/// <summary>
		/// 按条件获取仓库间转移分页列表
		/// </summary>
		/// <param name="filter">过滤条件</param>
		/// <returns>仓库间转移列表</returns>
		public ResultInfoExt<PageInfo<WM_TransWareHouse>> WM_TransWareHouse_GetPageModelList(FilterInfo filter)
        {
            // Only the path and the PageInfo result type distinguish this from the ModelList call.
            string url = "TransWareHouse/PageModelList";
            WebRequest request = CreateRequest(url, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<WM_TransWareHouse>>>(request);
        }
		/// <summary>
		/// 按仓库间转移ID获取仓库间转移
		/// </summary>
		/// <param name="OrgID">机构ID</param>
		/// <param name="TransWHID">仓库间调拨ID</param>
		/// <param name="LoginUser">登录用户</param>
		/// <param name="IsWithDetail">是否包含明细</param>
		/// <returns>仓库间转移。SuccessFlag为ture时有效</returns>
		public ResultInfoExt<WM_TransWareHouse> WM_TransWareHouse_GetModel(long OrgID, long TransWHID, string LoginUser, bool IsWithDetail)
        {
            // TransWHID is numeric and the last segment is a detail flag; 5, 3, "u1" and true give
            // "TransWareHouse/5/3/u1/True".
            string url = string.Format("TransWareHouse/{0}/{1}/{2}/{3}", OrgID, TransWHID, LoginUser, IsWithDetail);
            WebRequest request = CreateRequest(url, "GET", null);

            // One wrapped transfer is expected back.
            return Execute<ResultInfoExt<WM_TransWareHouse>>(request);
        }
        #endregion

        #region 仓库盘点

        /// <summary>
        /// 保存仓库盘点。详细如下：
        /// Save/1: Add
        /// Save/2: Modify
        /// </summary>
        /// <param name="model">仓库盘点</param>
        /// <param name="ActionType">操作类型</param>
        /// <returns>仓库盘点</returns>
        public ResultInfoExt<WM_StockTaking> WM_StockTaking_Save(WM_StockTaking model, EnumOperationAction ActionType)
        {
            // Stock-taking saves cast ActionType to its number just as the other saves do, e.g.
            // "StockTaking/Save/1".
            string url = string.Format("StockTaking/Save/{0}", (int)ActionType);
            WebRequest request = CreateRequest(url, "POST", model);

            // The single wrapped stock-taking record is returned in the same shape as the request
            // model.
            return Execute<ResultInfoExt<WM_StockTaking>>(request);
        }

        #endregion
    }
}
