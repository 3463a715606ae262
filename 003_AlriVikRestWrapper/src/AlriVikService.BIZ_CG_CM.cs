/*
 * Exposes one client method per remote operation for a series of model types, and each method
 * forwards its call to a REST endpoint. Each method builds a relative path from a fixed prefix
 * plus any formatted arguments. It then hands that path, an HTTP verb and an optional body to
 * CreateRequest from the base wrapper, and passes the resulting WebRequest to Execute with the
 * response type it expects. Queries, saves and deletes send their payload as a POST body, while
 * single-record lookups put every key in the URL and use GET with no body. The methods use only
 * locals, so each call is independent and they can be made in any order.
 */
using System;
using System.Collections.Generic;
using System.Net;
using AlriVik.Model;
using AlriVik.Model.Enums;

namespace AlriVik.RestWrapper
{
    public partial class AlriVikService : BaseWrapper
    {
        #region BASE_StorageAdjustType 库存调整方式 (BLL.BASE_StorageAdjustTypeBLL)

        /// <summary>
        /// Sends the filter as the POST body to the ModelList endpoint. The result is a single
        /// ResultInfoExt envelope whose payload is the whole matching list, so one result object
        /// covers the entire query rather than one per record.
        /// </summary>
        public ResultInfoExt<List<BASE_StorageAdjustType>> BASE_StorageAdjustType_GetModelList(FilterInfo filter)
        {
            string path = "StorageAdjustType/ModelList";
            WebRequest req = CreateRequest(path, "POST", filter);

            return Execute<ResultInfoExt<List<BASE_StorageAdjustType>>>(req);
        }

        /// <summary>
        /// Uses the same request shape as the list query, but the endpoint is PageModelList and the
        /// payload comes back wrapped in PageInfo instead of a bare List. The filter is the only
        /// input, so any paging choice has to travel inside it.
        /// </summary>
        public ResultInfoExt<PageInfo<BASE_StorageAdjustType>> BASE_StorageAdjustType_GetPageModelList(
            FilterInfo filter)
        {
            string path = "StorageAdjustType/PageModelList";
            WebRequest req = CreateRequest(path, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<BASE_StorageAdjustType>>>(req);
        }

        /// <summary>
        /// Batch save: the whole sequence goes as one POST body. The return is a List of
        /// ResultInfoExt, one envelope per returned entry rather than one for the batch, so callers
        /// must inspect each item.
        /// </summary>
        public List<ResultInfoExt<BASE_StorageAdjustType>> BASE_StorageAdjustType_SaveList(
            IEnumerable<BASE_StorageAdjustType> modelList, EnumOperationAction ActionType)
        {
            // The enum is cast to int so the path carries its numeric value, not its name. For
            // example, an action whose underlying value is 2 yields
            // "StorageAdjustType/SaveList/2".
            string path = string.Format("StorageAdjustType/SaveList/{0}", (int) ActionType);
            WebRequest req = CreateRequest(path, "POST", modelList);

            return Execute<List<ResultInfoExt<BASE_StorageAdjustType>>>(req);
        }

        /// <summary>
        /// Single-record lookup: all four arguments become URL segments in the order of the
        /// placeholders. string.Format renders the Boolean as "True" or "False", so OrgID 5, ID 42,
        /// LoginUser "u1" and true give "StorageAdjustType/5/42/u1/True". A null LoginUser formats
        /// as an empty string, which leaves an empty segment between two slashes.
        /// </summary>
        public ResultInfoExt<BASE_StorageAdjustType> BASE_StorageAdjustType_GetModel(long OrgID, long ID, string LoginUser
            , Boolean IsWithCache)
        {
            string path = string.Format("StorageAdjustType/{0}/{1}/{2}/{3}"
                , OrgID, ID, LoginUser, IsWithCache);
            // The body is null because every input is already encoded in the path.
            WebRequest req = CreateRequest(path, "GET", null);

            return Execute<ResultInfoExt<BASE_StorageAdjustType>>(req);
        }
        #endregion

        #region BIZ_AdjustPrice 商品改价任务 (BLL.BIZ_AdjustPriceBLL)

        /// <summary>
        /// Saves one model. The numeric value of ActionType is the last path segment and the model
        /// itself is the POST body, and the response comes back as a single ResultInfoExt for that
        /// model.
        /// </summary>
        public ResultInfoExt<BIZ_AdjustPrice> BIZ_AdjustPrice_Save(BIZ_AdjustPrice model,
            EnumOperationAction ActionType)
        {
            string path = string.Format("AdjustPrice/Save/{0}", (int)ActionType);
            WebRequest req = CreateRequest(path, "POST", model);

            return Execute<ResultInfoExt<BIZ_AdjustPrice>>(req);
        }

        /// <summary>
        /// Delete takes no action code, so the path is fixed and the items to remove go in the POST
        /// body. As with a batch save, the return holds one ResultInfoExt per entry, so the outcome
        /// has to be read item by item.
        /// </summary>
        public List<ResultInfoExt<BIZ_AdjustPrice>> BIZ_AdjustPrice_Delete(
            IEnumerable<BIZ_AdjustPrice> modelList)
        {
            string path = "AdjustPrice/Delete";
            WebRequest req = CreateRequest(path, "POST", modelList);

            return Execute<List<ResultInfoExt<BIZ_AdjustPrice>>>(req);
        }

        /// <summary>
        /// Follows the same ModelList pattern as the other sections; only the AdjustPrice prefix
        /// and the element type differ.
        /// </summary>
        public ResultInfoExt<List<BIZ_AdjustPrice>> BIZ_AdjustPrice_GetModelList(FilterInfo filter)
        {
            string path = "AdjustPrice/ModelList";
            WebRequest req = CreateRequest(path, "POST", filter);

            return Execute<ResultInfoExt<List<BIZ_AdjustPrice>>>(req);
        }

        /// <summary>
        /// Same as the list query except for the PageModelList endpoint and the PageInfo wrapper
        /// around the payload.
        /// </summary>
        public ResultInfoExt<PageInfo<BIZ_AdjustPrice>> BIZ_AdjustPrice_GetPageModelList(FilterInfo filter)
        {
            string path = "AdjustPrice/PageModelList";
            WebRequest req = CreateRequest(path, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<BIZ_AdjustPrice>>>(req);
        }

        /// <summary>
        /// Matches the earlier lookup layout, but the fourth segment is IsWithDetail rather than
        /// IsWithCache. Both are rendered as "True" or "False" in the same position; only the
        /// prefix and the parameter's name differ.
        /// </summary>
        public ResultInfoExt<BIZ_AdjustPrice> BIZ_AdjustPrice_GetModel(long OrgID, long AdjPriceID, string LoginUser
            , Boolean IsWithDetail)
        {
            string path = string.Format("AdjustPrice/{0}/{1}/{2}/{3}"
                , OrgID, AdjPriceID, LoginUser, IsWithDetail);
            WebRequest req = CreateRequest(path, "GET", null);

            return Execute<ResultInfoExt<BIZ_AdjustPrice>>(req);
        }
        #endregion

        #region BIZ_ExChangeProduct 订单换货 (BLL.BIZ_ExChangeProductBLL)

        /// <summary>
        /// Single-model save for ExChangeProduct. The path gets the action's numeric value, e.g.
        /// "ExChangeProduct/Save/1" for an action whose value is 1.
        /// </summary>
        public ResultInfoExt<BIZ_ExChangeProduct> BIZ_ExChangeProduct_Save(BIZ_ExChangeProduct model,
            EnumOperationAction ActionType)
        {
            string path = string.Format("ExChangeProduct/Save/{0}", (int)ActionType);
            WebRequest req = CreateRequest(path, "POST", model);

            return Execute<ResultInfoExt<BIZ_ExChangeProduct>>(req);
        }

        /// <summary>
        /// Posts the models to a fixed Delete path and gets back a per-item list of results.
        /// </summary>
        public List<ResultInfoExt<BIZ_ExChangeProduct>> BIZ_ExChangeProduct_Delete(
            IEnumerable<BIZ_ExChangeProduct> modelList)
        {
            string path = "ExChangeProduct/Delete";
            WebRequest req = CreateRequest(path, "POST", modelList);

            return Execute<List<ResultInfoExt<BIZ_ExChangeProduct>>>(req);
        }

        /// <summary>
        /// Query returning every matching ExChangeProduct inside one envelope.
        /// </summary>
        public ResultInfoExt<List<BIZ_ExChangeProduct>> BIZ_ExChangeProduct_GetModelList(FilterInfo filter)
        {
            string path = "ExChangeProduct/ModelList";
            WebRequest req = CreateRequest(path, "POST", filter);

            return Execute<ResultInfoExt<List<BIZ_ExChangeProduct>>>(req);
        }

        /// <summary>
        /// Paged variant of the query above; the PageInfo wrapper is the only difference in what
        /// comes back.
        /// </summary>
        public ResultInfoExt<PageInfo<BIZ_ExChangeProduct>> BIZ_ExChangeProduct_GetPageModelList(FilterInfo filter)
        {
            string path = "ExChangeProduct/PageModelList";
            WebRequest req = CreateRequest(path, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<BIZ_ExChangeProduct>>>(req);
        }

        /// <summary>
        /// ExChangeID goes in the second segment. The same-named parameter in
        /// CM_PointExchange_GetModel targets the PointExchange prefix instead, so the two lookups
        /// are not interchangeable even with equal IDs.
        /// </summary>
        public ResultInfoExt<BIZ_ExChangeProduct> BIZ_ExChangeProduct_GetModel(long OrgID, long ExChangeID
            , string LoginUser
            , Boolean IsWithDetail)
        {
            string path = string.Format("ExChangeProduct/{0}/{1}/{2}/{3}"
                , OrgID, ExChangeID, LoginUser, IsWithDetail);
            WebRequest req = CreateRequest(path, "GET", null);

            return Execute<ResultInfoExt<BIZ_ExChangeProduct>>(req);
        }
        #endregion

        #region BIZ_ReturnProfit 退货转积分 (BLL.BIZ_ReturnProfitBLL)

        /// <summary>
        /// Save for ReturnProfit: the action code goes in the path and the model goes in the POST
        /// body.
        /// </summary>
        public ResultInfoExt<BIZ_ReturnProfit> BIZ_ReturnProfit_Save(BIZ_ReturnProfit model,
            EnumOperationAction ActionType)
        {
            string path = string.Format("ReturnProfit/Save/{0}", (int)ActionType);
            WebRequest req = CreateRequest(path, "POST", model);

            return Execute<ResultInfoExt<BIZ_ReturnProfit>>(req);
        }

        /// <summary>
        /// Fixed-path delete; the response list carries one ResultInfoExt per returned entry.
        /// </summary>
        public List<ResultInfoExt<BIZ_ReturnProfit>> BIZ_ReturnProfit_Delete(
            IEnumerable<BIZ_ReturnProfit> modelList)
        {
            string path = "ReturnProfit/Delete";
            WebRequest req = CreateRequest(path, "POST", modelList);

            return Execute<List<ResultInfoExt<BIZ_ReturnProfit>>>(req);
        }

        /// <summary>
        /// Returns all matches in one envelope; the filter is the entire request body.
        /// </summary>
        public ResultInfoExt<List<BIZ_ReturnProfit>> BIZ_ReturnProfit_GetModelList(FilterInfo filter)
        {
            string path = "ReturnProfit/ModelList";
            WebRequest req = CreateRequest(path, "POST", filter);

            return Execute<ResultInfoExt<List<BIZ_ReturnProfit>>>(req);
        }

        /// <summary>
        /// Paged query; the filter body is identical in form to the non-paged call.
        /// </summary>
        public ResultInfoExt<PageInfo<BIZ_ReturnProfit>> BIZ_ReturnProfit_GetPageModelList(FilterInfo filter)
        {
            string path = "ReturnProfit/PageModelList";
            WebRequest req = CreateRequest(path, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<BIZ_ReturnProfit>>>(req);
        }

        /// <summary>
        /// RetProfitID is the second segment and IsWithDetail the fourth. Since OrgID and
        /// RetProfitID are both long, swapping them at the call site compiles and silently asks for
        /// a different record.
        /// </summary>
        public ResultInfoExt<BIZ_ReturnProfit> BIZ_ReturnProfit_GetModel(long OrgID, long RetProfitID, string LoginUser
            , Boolean IsWithDetail)
        {
            string path = string.Format("ReturnProfit/{0}/{1}/{2}/{3}"
                , OrgID, RetProfitID, LoginUser, IsWithDetail);
            WebRequest req = CreateRequest(path, "GET", null);

            return Execute<ResultInfoExt<BIZ_ReturnProfit>>(req);
        }
        #endregion

        #region CG_EnterStore 采购入库单 (BLL.CG_EnterStoreBLL)

        /// <summary>
        /// Save for EnterStore with the action code in the path, e.g. "EnterStore/Save/3" for an
        /// action whose value is 3.
        /// </summary>
        public ResultInfoExt<CG_EnterStore> CG_EnterStore_Save(CG_EnterStore model,
            EnumOperationAction ActionType)
        {
            string path = string.Format("EnterStore/Save/{0}", (int)ActionType);
            WebRequest req = CreateRequest(path, "POST", model);

            return Execute<ResultInfoExt<CG_EnterStore>>(req);
        }

        /// <summary>
        /// Posts the whole sequence to a fixed Delete path and returns per-item results.
        /// </summary>
        public List<ResultInfoExt<CG_EnterStore>> CG_EnterStore_Delete(IEnumerable<CG_EnterStore> modelList)
        {
            string path = "EnterStore/Delete";
            WebRequest req = CreateRequest(path, "POST", modelList);

            return Execute<List<ResultInfoExt<CG_EnterStore>>>(req);
        }

        /// <summary>
        /// Query for EnterStore records, returning the full match list in one envelope.
        /// </summary>
        public ResultInfoExt<List<CG_EnterStore>> CG_EnterStore_GetModelList(FilterInfo filter)
        {
            string path = "EnterStore/ModelList";
            WebRequest req = CreateRequest(path, "POST", filter);

            return Execute<ResultInfoExt<List<CG_EnterStore>>>(req);
        }

        /// <summary>
        /// Paged query for EnterStore records.
        /// </summary>
        public ResultInfoExt<PageInfo<CG_EnterStore>> CG_EnterStore_GetPageModelList(FilterInfo filter)
        {
            string path = "EnterStore/PageModelList";
            WebRequest req = CreateRequest(path, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<CG_EnterStore>>>(req);
        }

        /// <summary>
        /// Lookup by organisation and EnterStoreID. IsWithDetail is rendered as "True" or "False"
        /// in the final segment.
        /// </summary>
        public ResultInfoExt<CG_EnterStore> CG_EnterStore_GetModel(long OrgID, long EnterStoreID, string LoginUser
            , Boolean IsWithDetail)
        {
            string path = string.Format("EnterStore/{0}/{1}/{2}/{3}"
                , OrgID, EnterStoreID, LoginUser, IsWithDetail);
            WebRequest req = CreateRequest(path, "GET", null);

            return Execute<ResultInfoExt<CG_EnterStore>>(req);
        }
        #endregion

        #region CG_PurOrder 采购单 (BLL.CG_PurOrderBLL)

        /// <summary>
        /// Save for PurOrder: the action's numeric value goes in the path and the model goes in the
        /// body.
        /// </summary>
        public ResultInfoExt<CG_PurOrder> CG_PurOrder_Save(CG_PurOrder model,
            EnumOperationAction ActionType)
        {
            string path = string.Format("PurOrder/Save/{0}", (int)ActionType);
            WebRequest req = CreateRequest(path, "POST", model);

            return Execute<ResultInfoExt<CG_PurOrder>>(req);
        }

        /// <summary>
        /// Fixed-path delete for PurOrder; the response is a per-item list.
        /// </summary>
        public List<ResultInfoExt<CG_PurOrder>> CG_PurOrder_Delete(IEnumerable<CG_PurOrder> modelList)
        {
            string path = "PurOrder/Delete";
            WebRequest req = CreateRequest(path, "POST", modelList);

            return Execute<List<ResultInfoExt<CG_PurOrder>>>(req);
        }

        /// <summary>
        /// Query returning every matching PurOrder in one envelope.
        /// </summary>
        public ResultInfoExt<List<CG_PurOrder>> CG_PurOrder_GetModelList(FilterInfo filter)
        {
            string path = "PurOrder/ModelList";
            WebRequest req = CreateRequest(path, "POST", filter);

            return Execute<ResultInfoExt<List<CG_PurOrder>>>(req);
        }

        /// <summary>
        /// Paged variant; the result is wrapped in PageInfo.
        /// </summary>
        public ResultInfoExt<PageInfo<CG_PurOrder>> CG_PurOrder_GetPageModelList(FilterInfo filter)
        {
            string path = "PurOrder/PageModelList";
            WebRequest req = CreateRequest(path, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<CG_PurOrder>>>(req);
        }

        /// <summary>
        /// OrderID 10 in organisation 2 for user "u1" without detail gives
        /// "PurOrder/2/10/u1/False".
        /// </summary>
        public ResultInfoExt<CG_PurOrder> CG_PurOrder_GetModel(long OrgID, long OrderID, string LoginUser
            , Boolean IsWithDetail)
        {
            string path = string.Format("PurOrder/{0}/{1}/{2}/{3}"
                , OrgID, OrderID, LoginUser, IsWithDetail);
            WebRequest req = CreateRequest(path, "GET", null);

            return Execute<ResultInfoExt<CG_PurOrder>>(req);
        }
        #endregion

        #region CM_PointAdjust 积分调整单 (BLL.CM_PointAdjustBLL)

        /// <summary>
        /// Save for PointAdjust, following the same path and body layout as the other single saves.
        /// </summary>
        public ResultInfoExt<CM_PointAdjust> CM_PointAdjust_Save(CM_PointAdjust model,
            EnumOperationAction ActionType)
        {
            string path = string.Format("PointAdjust/Save/{0}", (int)ActionType);
            WebRequest req = CreateRequest(path, "POST", model);

            return Execute<ResultInfoExt<CM_PointAdjust>>(req);
        }

        /// <summary>
        /// Delete posts the models to "PointAdjust/Delete", which carries no action segment.
        /// </summary>
        public List<ResultInfoExt<CM_PointAdjust>> CM_PointAdjust_Delete(
            IEnumerable<CM_PointAdjust> modelList)
        {
            string path = "PointAdjust/Delete";
            WebRequest req = CreateRequest(path, "POST", modelList);

            return Execute<List<ResultInfoExt<CM_PointAdjust>>>(req);
        }

        /// <summary>
        /// Query for PointAdjust records in one envelope.
        /// </summary>
        public ResultInfoExt<List<CM_PointAdjust>> CM_PointAdjust_GetModelList(FilterInfo filter)
        {
            string path = "PointAdjust/ModelList";
            WebRequest req = CreateRequest(path, "POST", filter);

            return Execute<ResultInfoExt<List<CM_PointAdjust>>>(req);
        }

        /// <summary>
        /// Paged query for PointAdjust records.
        /// </summary>
        public ResultInfoExt<PageInfo<CM_PointAdjust>> CM_PointAdjust_GetPageModelList(FilterInfo filter)
        {
            string path = "PointAdjust/PageModelList";
            WebRequest req = CreateRequest(path, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<CM_PointAdjust>>>(req);
        }

        /// <summary>
        /// Lookup keyed by OrgID and AdjustID, with the user and detail flag as trailing segments.
        /// </summary>
        public ResultInfoExt<CM_PointAdjust> CM_PointAdjust_GetModel(long OrgID, long AdjustID, string LoginUser
            , Boolean IsWithDetail)
        {
            string path = string.Format("PointAdjust/{0}/{1}/{2}/{3}"
                , OrgID, AdjustID, LoginUser, IsWithDetail);
            WebRequest req = CreateRequest(path, "GET", null);

            return Execute<ResultInfoExt<CM_PointAdjust>>(req);
        }
        #endregion

        #region CM_PointChanges 积分变动明细 (BLL.CM_PointChangesBLL)

        /// <summary>
        /// PointChanges offers both a single Save and a batch SaveList. Both put the action code in
        /// the path, but they return one envelope and a list of envelopes respectively.
        /// </summary>
        public ResultInfoExt<CM_PointChanges> CM_PointChanges_Save(CM_PointChanges model,
            EnumOperationAction ActionType)
        {
            string path = string.Format("PointChanges/Save/{0}", (int)ActionType);
            WebRequest req = CreateRequest(path, "POST", model);

            return Execute<ResultInfoExt<CM_PointChanges>>(req);
        }

        /// <summary>
        /// Fixed-path delete; the result list holds one ResultInfoExt per returned entry.
        /// </summary>
        public List<ResultInfoExt<CM_PointChanges>> CM_PointChanges_Delete(
            IEnumerable<CM_PointChanges> modelList)
        {
            string path = "PointChanges/Delete";
            WebRequest req = CreateRequest(path, "POST", modelList);

            return Execute<List<ResultInfoExt<CM_PointChanges>>>(req);
        }

        /// <summary>
        /// Query for PointChanges records in one envelope.
        /// </summary>
        public ResultInfoExt<List<CM_PointChanges>> CM_PointChanges_GetModelList(FilterInfo filter)
        {
            string path = "PointChanges/ModelList";
            WebRequest req = CreateRequest(path, "POST", filter);

            return Execute<ResultInfoExt<List<CM_PointChanges>>>(req);
        }

        /// <summary>
        /// Paged query for PointChanges records.
        /// </summary>
        public ResultInfoExt<PageInfo<CM_PointChanges>> CM_PointChanges_GetPageModelList(FilterInfo filter)
        {
            string path = "PointChanges/PageModelList";
            WebRequest req = CreateRequest(path, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<CM_PointChanges>>>(req);
        }

        /// <summary>
        /// Batch save: the sequence is the POST body, e.g. "PointChanges/SaveList/2" for an action
        /// whose value is 2, and each returned item has its own result.
        /// </summary>
        public List<ResultInfoExt<CM_PointChanges>> CM_PointChanges_SaveList(IEnumerable<CM_PointChanges> modelList,
            EnumOperationAction ActionType)
        {
            string path = string.Format("PointChanges/SaveList/{0}", (int)ActionType);
            WebRequest req = CreateRequest(path, "POST", modelList);

            return Execute<List<ResultInfoExt<CM_PointChanges>>>(req);
        }

        /// <summary>
        /// Unlike the other lookups this one has six segments, adding an int BizType and a string
        /// ClientID. OrgID 1, BillID 900, BizType 3, ClientID "C7", LoginUser "u1" and false give
        /// "PointChanges/1/900/3/C7/u1/False". The argument order must match the placeholders,
        /// because several parameters share a type and a swap still compiles.
        /// </summary>
        public ResultInfoExt<CM_PointChanges> CM_PointChanges_GetModel(long OrgID, long BillID, int BizType
            , string ClientID, string LoginUser, Boolean IsWithCache)
        {
            string path = string.Format("PointChanges/{0}/{1}/{2}/{3}/{4}/{5}"
                , OrgID, BillID, BizType, ClientID, LoginUser, IsWithCache);
            WebRequest req = CreateRequest(path, "GET", null);

            return Execute<ResultInfoExt<CM_PointChanges>>(req);
        }
        #endregion

        #region CM_PointExchange 积分换购 (BLL.CM_PointExchangeBLL)

        /// <summary>
        /// Save for PointExchange, using the same action-code path and model body as the other
        /// saves.
        /// </summary>
        public ResultInfoExt<CM_PointExchange> CM_PointExchange_Save(CM_PointExchange model,
            EnumOperationAction ActionType)
        {
            string path = string.Format("PointExchange/Save/{0}", (int)ActionType);
            WebRequest req = CreateRequest(path, "POST", model);

            return Execute<ResultInfoExt<CM_PointExchange>>(req);
        }

        /// <summary>
        /// Fixed-path delete for PointExchange; the response is a per-item list.
        /// </summary>
        public List<ResultInfoExt<CM_PointExchange>> CM_PointExchange_Delete(
            IEnumerable<CM_PointExchange> modelList)
        {
            string path = "PointExchange/Delete";
            WebRequest req = CreateRequest(path, "POST", modelList);

            return Execute<List<ResultInfoExt<CM_PointExchange>>>(req);
        }

        /// <summary>
        /// Query for PointExchange records in one envelope.
        /// </summary>
        public ResultInfoExt<List<CM_PointExchange>> CM_PointExchange_GetModelList(FilterInfo filter)
        {
            string path = "PointExchange/ModelList";
            WebRequest req = CreateRequest(path, "POST", filter);

            return Execute<ResultInfoExt<List<CM_PointExchange>>>(req);
        }

        /// <summary>
        /// Paged query for PointExchange records.
        /// </summary>
        public ResultInfoExt<PageInfo<CM_PointExchange>> CM_PointExchange_GetPageModelList(FilterInfo filter)
        {
            string path = "PointExchange/PageModelList";
            WebRequest req = CreateRequest(path, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<CM_PointExchange>>>(req);
        }

        /// <summary>
        /// Lookup by OrgID and ExChangeID under the PointExchange prefix, with IsWithDetail last.
        /// </summary>
        public ResultInfoExt<CM_PointExchange> CM_PointExchange_GetModel(long OrgID, long ExChangeID, string LoginUser
            , Boolean IsWithDetail)
        {
            string path = string.Format("PointExchange/{0}/{1}/{2}/{3}"
                , OrgID, ExChangeID, LoginUser, IsWithDetail);
            WebRequest req = CreateRequest(path, "GET", null);

            return Execute<ResultInfoExt<CM_PointExchange>>(req);
        }
        #endregion

        #region CM_PointProductSettings 积分商品设置 (BLL.CM_PointProductSettingsBLL)

        /// <summary>
        /// Single save for PointProductSettings with the action's numeric value in the path.
        /// </summary>
        public ResultInfoExt<CM_PointProductSettings> CM_PointProductSettings_Save(CM_PointProductSettings model,
            EnumOperationAction ActionType)
        {
            string path = string.Format("PointProductSettings/Save/{0}", (int)ActionType);
            WebRequest req = CreateRequest(path, "POST", model);

            return Execute<ResultInfoExt<CM_PointProductSettings>>(req);
        }

        /// <summary>
        /// Fixed-path delete; each returned entry carries its own result.
        /// </summary>
        public List<ResultInfoExt<CM_PointProductSettings>> CM_PointProductSettings_Delete(
            IEnumerable<CM_PointProductSettings> modelList)
        {
            string path = "PointProductSettings/Delete";
            WebRequest req = CreateRequest(path, "POST", modelList);

            return Execute<List<ResultInfoExt<CM_PointProductSettings>>>(req);
        }

        /// <summary>
        /// Query for PointProductSettings records in one envelope.
        /// </summary>
        public ResultInfoExt<List<CM_PointProductSettings>> CM_PointProductSettings_GetModelList(FilterInfo filter)
        {
            string path = "PointProductSettings/ModelList";
            WebRequest req = CreateRequest(path, "POST", filter);

            return Execute<ResultInfoExt<List<CM_PointProductSettings>>>(req);
        }

        /// <summary>
        /// Paged variant, split across two lines only for width.
        /// </summary>
        public ResultInfoExt<PageInfo<CM_PointProductSettings>> CM_PointProductSettings_GetPageModelList(
            FilterInfo filter)
        {
            string path = "PointProductSettings/PageModelList";
            WebRequest req = CreateRequest(path, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<CM_PointProductSettings>>>(req);
        }

        /// <summary>
        /// Batch save for PointProductSettings; the whole sequence is one POST body and the results
        /// come back per item.
        /// </summary>
        public List<ResultInfoExt<CM_PointProductSettings>> CM_PointProductSettings_SaveList(
            IEnumerable<CM_PointProductSettings> modelList, EnumOperationAction ActionType)
        {
            string path = string.Format("PointProductSettings/SaveList/{0}", (int)ActionType);
            WebRequest req = CreateRequest(path, "POST", modelList);

            return Execute<List<ResultInfoExt<CM_PointProductSettings>>>(req);
        }

        /// <summary>
        /// The product key is a string, not a long, and is inserted as given. OrgID 4, ProductID
        /// "P100", LoginUser "u1" and true give "PointProductSettings/4/P100/u1/True".
        /// </summary>
        public ResultInfoExt<CM_PointProductSettings> CM_PointProductSettings_GetModel(long OrgID, string ProductID
            , string LoginUser, Boolean IsWithCache)
        {
            string path = string.Format("PointProductSettings/{0}/{1}/{2}/{3}"
                , OrgID, ProductID, LoginUser, IsWithCache);
            WebRequest req = CreateRequest(path, "GET", null);

            return Execute<ResultInfoExt<CM_PointProductSettings>>(req);
        }
        #endregion

        #region CM_Points 客户积分明细 (BLL.CM_PointsBLL)

        /// <summary>
        /// Single save for Points with the action code in the path.
        /// </summary>
        public ResultInfoExt<CM_Points> CM_Points_Save(CM_Points model,
            EnumOperationAction ActionType)
        {
            string path = string.Format("Points/Save/{0}", (int)ActionType);
            WebRequest req = CreateRequest(path, "POST", model);

            return Execute<ResultInfoExt<CM_Points>>(req);
        }

        /// <summary>
        /// Fixed-path delete for Points; the response is a per-item list.
        /// </summary>
        public List<ResultInfoExt<CM_Points>> CM_Points_Delete(IEnumerable<CM_Points> modelList)
        {
            string path = "Points/Delete";
            WebRequest req = CreateRequest(path, "POST", modelList);

            return Execute<List<ResultInfoExt<CM_Points>>>(req);
        }

        /// <summary>
        /// Query for Points records in one envelope.
        /// </summary>
        public ResultInfoExt<List<CM_Points>> CM_Points_GetModelList(FilterInfo filter)
        {
            string path = "Points/ModelList";
            WebRequest req = CreateRequest(path, "POST", filter);

            return Execute<ResultInfoExt<List<CM_Points>>>(req);
        }

        /// <summary>
        /// Paged query for Points records.
        /// </summary>
        public ResultInfoExt<PageInfo<CM_Points>> CM_Points_GetPageModelList(FilterInfo filter)
        {
            string path = "Points/PageModelList";
            WebRequest req = CreateRequest(path, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<CM_Points>>>(req);
        }

        /// <summary>
        /// Batch save for Points; the sequence is the POST body and the action code is the last
        /// path segment.
        /// </summary>
        public List<ResultInfoExt<CM_Points>> CM_Points_SaveList(IEnumerable<CM_Points> modelList,
            EnumOperationAction ActionType)
        {
            string path = string.Format("Points/SaveList/{0}", (int)ActionType);
            WebRequest req = CreateRequest(path, "POST", modelList);

            return Execute<List<ResultInfoExt<CM_Points>>>(req);
        }

        /// <summary>
        /// Points are looked up by organisation and client rather than by a numeric record ID.
        /// OrgID 4, ClientID "C7", LoginUser "u1" and false give "Points/4/C7/u1/False".
        /// </summary>
        public ResultInfoExt<CM_Points> CM_Points_GetModel(long OrgID, string ClientID, string LoginUser
            , Boolean IsWithCache)
        {
            string path = string.Format("Points/{0}/{1}/{2}/{3}"
                , OrgID, ClientID, LoginUser, IsWithCache);
            WebRequest req = CreateRequest(path, "GET", null);

            return Execute<ResultInfoExt<CM_Points>>(req);
        }
        #endregion
    }
}
