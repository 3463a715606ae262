/*
 * Client-side calls that map operations on a set of CM_ and HR_ entities onto REST routes. Every
 * method takes the same two steps: it formats a relative route from a resource prefix and any
 * keys, passes that route with a verb and an optional body to CreateRequest, and hands the request
 * to Execute typed to the response shape returned to the caller. Saves, deletes and filter queries
 * send their argument as a POST body, while single-record reads use GET with a null body and put
 * every key into the path. The methods share no state here and need no particular call order. None
 * of them catches exceptions, so any exception from CreateRequest or Execute reaches the caller
 * directly.
 */
using System;
using System.Collections.Generic;
using AlriVik.Model;
using AlriVik.Model.Enums;

namespace AlriVik.RestWrapper
{
    public partial class AlriVikService : BaseWrapper
    {
        #region CM_PointSettings action

        /// <summary>
        /// 积分设置表(单表)->增改操作
        /// </summary>
        /// <param name="model"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public ResultInfoExt<CM_PointSettings> CM_PointSettings_Save(CM_PointSettings model, EnumOperationAction ActionType)
        {
            // The enum is cast to int, so the route carries the numeric value and not the enum's
            // name. For a value whose underlying number is 2, the route is "PointSettings/Save/2".
            // Renumbering the enum changes the routes this method sends.
            string action_url = string.Format("PointSettings/Save/{0}", (int)ActionType);
            // The model itself is the POST body, and the action type goes only in the path, so
            // both must be set for one save.
            var req = CreateRequest(action_url, "POST", model);
            // The type argument to Execute decides how the reply is read. Here it is one
            // ResultInfoExt wrapping a single CM_PointSettings, not a list.
            return Execute<ResultInfoExt<CM_PointSettings>>(req);
        }

        /// <summary>
        /// 积分设置表(单表)->删除操作
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public List<ResultInfoExt<CM_PointSettings>> CM_PointSettings_Delete(IEnumerable<CM_PointSettings> modelList)
        {
            // Delete has a fixed route with no action segment. The whole collection goes in one
            // request body rather than one call per model.
            string action_url = "PointSettings/Delete";
            var req = CreateRequest(action_url, "POST", modelList);
            // The reply is read as a List of ResultInfoExt objects, one for each entry the server
            // returns, instead of one wrapper around the whole batch.
            return Execute<List<ResultInfoExt<CM_PointSettings>>>(req);
        }

        /// <summary>
        /// 积分设置表(单表)->获取记录集
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<CM_PointSettings>> CM_PointSettings_GetModelList(FilterInfo filter)
        {
            // The filter travels as a POST body rather than as query parameters. The reply wraps a
            // plain List with no paging type.
            string action_url = "PointSettings/ModelList";
            var req = CreateRequest(action_url, "POST", filter);
            return Execute<ResultInfoExt<List<CM_PointSettings>>>(req);
        }

        /// <summary>
        /// 积分设置表(单表)->获取记录集(分页)
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<PageInfo<CM_PointSettings>> CM_PointSettings_GetPageModelList(FilterInfo filter)
        {
            // This uses the same verb and body as ModelList. Only the route suffix and the
            // response type differ: here the records come back inside PageInfo.
            string action_url = "PointSettings/PageModelList";
            var req = CreateRequest(action_url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<CM_PointSettings>>>(req);
        }

        /// <summary>
        /// 积分设置表(单表)->批量增改操作
        /// </summary>
        /// <param name="modelList"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public List<ResultInfoExt<CM_PointSettings>> CM_PointSettings_SaveList(IEnumerable<CM_PointSettings> modelList, EnumOperationAction ActionType)
        {
            // SaveList pairs Delete's collection body with Save's numeric action segment. For
            // example, an action value of 1 gives "PointSettings/SaveList/1".
            string action_url = string.Format("PointSettings/SaveList/{0}", (int)ActionType);
            var req = CreateRequest(action_url, "POST", modelList);
            // As with Delete, the reply is a list of separate ResultInfoExt results rather than
            // one result for the batch.
            return Execute<List<ResultInfoExt<CM_PointSettings>>>(req);
        }

        /// <summary>
        /// 积分设置表(单表)->获取单条记录
        /// </summary>
        /// <param name="OrgID"></param>
        /// <param name="LoginUser"></param>
        /// <param name="IsWithCache"></param>
        /// <returns></returns>
        public ResultInfoExt<CM_PointSettings> CM_PointSettings_GetModel(Int64 OrgID, string LoginUser, bool IsWithCache = true)
        {
            // Each key becomes one path segment in argument order, so the order must match the
            // route the server expects. string.Format writes a bool as "True" or "False", so OrgID
            // 7, LoginUser "admin" and the default flag give "PointSettings/7/admin/True". There
            // is no record ID segment, so this lookup is keyed only by OrgID and LoginUser.
            string action_url = string.Format("PointSettings/{0}/{1}/{2}",OrgID, LoginUser, IsWithCache);
            // The verb is GET and the body is null, because every value the lookup needs is
            // already in the route.
            var req = CreateRequest(action_url, "GET", null);
            // A single wrapped record is expected back, the same shape that Save returns.
            return Execute<ResultInfoExt<CM_PointSettings>>(req);
        }

        #endregion

        #region CM_Repair action

        /// <summary>
        /// 维修表(单表)->增改操作
        /// </summary>
        /// <param name="model"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public ResultInfoExt<CM_Repair> CM_Repair_Save(CM_Repair model, EnumOperationAction ActionType)
        {
            // Repair uses the same route pattern as PointSettings, with "Repair" as the prefix and
            // the numeric action value as the last segment.
            string action_url = string.Format("Repair/Save/{0}", (int)ActionType);
            var req = CreateRequest(action_url, "POST", model);
            return Execute<ResultInfoExt<CM_Repair>>(req);
        }

        /// <summary>
        /// 维修表(单表)->删除操作
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public List<ResultInfoExt<CM_Repair>> CM_Repair_Delete(IEnumerable<CM_Repair> modelList)
        {
            // The route is fixed. The models to remove are identified only by what the collection
            // body carries.
            string action_url = "Repair/Delete";
            var req = CreateRequest(action_url, "POST", modelList);
            // The reply is one ResultInfoExt per returned entry, read into a List.
            return Execute<List<ResultInfoExt<CM_Repair>>>(req);
        }

        /// <summary>
        /// 维修表(单表)->获取记录集
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<CM_Repair>> CM_Repair_GetModelList(FilterInfo filter)
        {
            // The FilterInfo body alone selects the records, and the reply is an unpaged List of
            // CM_Repair.
            string action_url = "Repair/ModelList";
            var req = CreateRequest(action_url, "POST", filter);
            return Execute<ResultInfoExt<List<CM_Repair>>>(req);
        }

        /// <summary>
        /// 维修表(单表)->获取记录集(分页)
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<PageInfo<CM_Repair>> CM_Repair_GetPageModelList(FilterInfo filter)
        {
            string action_url = "Repair/PageModelList";
            var req = CreateRequest(action_url, "POST", filter);
            // The response type PageInfo<CM_Repair> distinguishes this call from ModelList; the
            // request differs only in its route suffix.
            return Execute<ResultInfoExt<PageInfo<CM_Repair>>>(req);
        }

        /// <summary>
        /// 维修表(单表)->获取单条记录
        /// </summary>
        /// <param name="OrgID"></param>
        /// <param name="RepairID"></param>
        /// <param name="LoginUser"></param>
        /// <param name="IsWithDetail"></param>
        /// <returns></returns>
        public ResultInfoExt<CM_Repair> CM_Repair_GetModel(Int64 OrgID, Int64 RepairID, string LoginUser, bool IsWithDetail = true)
        {
            // This lookup adds a numeric record key, RepairID, and its flag is IsWithDetail rather
            // than IsWithCache. For example, OrgID 1, RepairID 42, LoginUser "u1" and IsWithDetail
            // false format to "Repair/1/42/u1/False".
            string action_url = string.Format("Repair/{0}/{1}/{2}/{3}",OrgID, RepairID, LoginUser, IsWithDetail);
            // As in the other single-record reads, nothing goes in the body.
            var req = CreateRequest(action_url, "GET", null);
            return Execute<ResultInfoExt<CM_Repair>>(req);
        }

        #endregion

        #region CM_SendProduct action

        /// <summary>
        /// 商品底价表(单表)->增改操作
        /// </summary>
        /// <param name="model"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public ResultInfoExt<CM_SendProduct> CM_SendProduct_Save(CM_SendProduct model, EnumOperationAction ActionType)
        {
            // The route uses the "SendProduct" prefix, and (int)ActionType is the final segment,
            // as in the other Save methods.
            string action_url = string.Format("SendProduct/Save/{0}", (int)ActionType);
            var req = CreateRequest(action_url, "POST", model);
            // The reply is read as one ResultInfoExt wrapping the saved CM_SendProduct.
            return Execute<ResultInfoExt<CM_SendProduct>>(req);
        }

        /// <summary>
        /// 商品底价表(单表)->删除操作
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public List<ResultInfoExt<CM_SendProduct>> CM_SendProduct_Delete(IEnumerable<CM_SendProduct> modelList)
        {
            // The whole collection is posted once to a fixed Delete route, with no action type.
            string action_url = "SendProduct/Delete";
            var req = CreateRequest(action_url, "POST", modelList);
            return Execute<List<ResultInfoExt<CM_SendProduct>>>(req);
        }

        /// <summary>
        /// 商品底价表(单表)->获取记录集
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<CM_SendProduct>> CM_SendProduct_GetModelList(FilterInfo filter)
        {
            // The filter is posted, and the reply is read as an unpaged wrapped List.
            string action_url = "SendProduct/ModelList";
            var req = CreateRequest(action_url, "POST", filter);
            return Execute<ResultInfoExt<List<CM_SendProduct>>>(req);
        }

        /// <summary>
        /// 商品底价表(单表)->获取记录集(分页)
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<PageInfo<CM_SendProduct>> CM_SendProduct_GetPageModelList(FilterInfo filter)
        {
            // This is the paged form of the previous call, with the same FilterInfo body and a
            // PageInfo response.
            string action_url = "SendProduct/PageModelList";
            var req = CreateRequest(action_url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<CM_SendProduct>>>(req);
        }

        /// <summary>
        /// 商品底价表(单表)->批量增改操作
        /// </summary>
        /// <param name="modelList"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public List<ResultInfoExt<CM_SendProduct>> CM_SendProduct_SaveList(IEnumerable<CM_SendProduct> modelList, EnumOperationAction ActionType)
        {
            // A batch save: the numeric action value goes in the path and the collection goes in
            // the body.
            string action_url = string.Format("SendProduct/SaveList/{0}", (int)ActionType);
            var req = CreateRequest(action_url, "POST", modelList);
            // The result is a List of ResultInfoExt, one per returned entry.
            return Execute<List<ResultInfoExt<CM_SendProduct>>>(req);
        }

        /// <summary>
        /// 商品底价表(单表)->获取单条记录
        /// </summary>
        /// <param name="OrgID"></param>
        /// <param name="ID"></param>
        /// <param name="ClientID"></param>
        /// <param name="LoginUser"></param>
        /// <param name="IsWithCache"></param>
        /// <returns></returns>
        public ResultInfoExt<CM_SendProduct> CM_SendProduct_GetModel(Int64 OrgID, Int64 ID, string ClientID, string LoginUser, bool IsWithCache = true)
        {
            // This route has five segments: OrgID, ID, ClientID, LoginUser and IsWithCache.
            // string.Format writes a null string argument as empty text, so a null ClientID yields
            // an empty segment, as in "SendProduct/1/2//u/True".
            string action_url = string.Format("SendProduct/{0}/{1}/{2}/{3}/{4}",OrgID, ID, ClientID, LoginUser, IsWithCache);
            var req = CreateRequest(action_url, "GET", null);
            // The lookup is a GET with a null body, and the reply is read as one wrapped
            // CM_SendProduct.
            return Execute<ResultInfoExt<CM_SendProduct>>(req);
        }

        #endregion

        #region HR_CommissionBalance action

        /// <summary>
        /// 提成结算表(主从表)->增改操作
        /// </summary>
        /// <param name="model"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public ResultInfoExt<HR_CommissionBalance> HR_CommissionBalance_Save(HR_CommissionBalance model, EnumOperationAction ActionType)
        {
            // HR_CommissionBalance is saved with one POST of the whole model to
            // "CommissionBalance/Save/{n}", where n is the enum's numeric value.
            string action_url = string.Format("CommissionBalance/Save/{0}", (int)ActionType);
            var req = CreateRequest(action_url, "POST", model);
            // The reply is one ResultInfoExt holding an HR_CommissionBalance.
            return Execute<ResultInfoExt<HR_CommissionBalance>>(req);
        }

        /// <summary>
        /// 提成结算表(主从表)->生成提成单
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public List<HR_CommissionBalanceDetail> HR_CommissionBalance_GenCommission(FilterInfo filter)
        {
            // GenCommission posts a FilterInfo like the list queries, but it goes to its own
            // route.
            string action_url = "CommissionBalance/GenCommission";
            var req = CreateRequest(action_url, "POST", filter);
            // Unlike every other call here, the reply is read as a bare List of
            // HR_CommissionBalanceDetail with no ResultInfoExt wrapper. The caller gets the detail
            // rows directly and has no result envelope to inspect.
            return Execute<List<HR_CommissionBalanceDetail>>(req);
        }

        /// <summary>
        /// 提成结算表(主从表)->删除操作
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public List<ResultInfoExt<HR_CommissionBalance>> HR_CommissionBalance_Delete(IEnumerable<HR_CommissionBalance> modelList)
        {
            string action_url = "CommissionBalance/Delete";
            var req = CreateRequest(action_url, "POST", modelList);
            // Delete returns a List of ResultInfoExt rather than one wrapper for the batch.
            return Execute<List<ResultInfoExt<HR_CommissionBalance>>>(req);
        }

        /// <summary>
        /// 提成结算表(主从表)->获取记录集
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<HR_CommissionBalance>> HR_CommissionBalance_GetModelList(FilterInfo filter)
        {
            string action_url = "CommissionBalance/ModelList";
            var req = CreateRequest(action_url, "POST", filter);
            // This is an unpaged list query driven only by the posted FilterInfo.
            return Execute<ResultInfoExt<List<HR_CommissionBalance>>>(req);
        }

        /// <summary>
        /// 提成结算表(主从表)->获取记录集(分页)
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<PageInfo<HR_CommissionBalance>> HR_CommissionBalance_GetPageModelList(FilterInfo filter)
        {
            string action_url = "CommissionBalance/PageModelList";
            var req = CreateRequest(action_url, "POST", filter);
            // The paged variant returns PageInfo<HR_CommissionBalance> inside ResultInfoExt.
            return Execute<ResultInfoExt<PageInfo<HR_CommissionBalance>>>(req);
        }

        /// <summary>
        /// 提成结算表(主从表)->批量增改操作
        /// </summary>
        /// <param name="modelList"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public List<ResultInfoExt<HR_CommissionBalance>> HR_CommissionBalance_SaveList(IEnumerable<HR_CommissionBalance> modelList, EnumOperationAction ActionType)
        {
            // The batch save puts the numeric action value in the path and the collection in the
            // body.
            string action_url = string.Format("CommissionBalance/SaveList/{0}", (int)ActionType);
            var req = CreateRequest(action_url, "POST", modelList);
            return Execute<List<ResultInfoExt<HR_CommissionBalance>>>(req);
        }

        /// <summary>
        /// 提成结算表(主从表)->获取单条记录
        /// </summary>
        /// <param name="OrgID"></param>
        /// <param name="BalanceID"></param>
        /// <param name="LoginUser"></param>
        /// <param name="WithDetail"></param>
        /// <returns></returns>
        public ResultInfoExt<HR_CommissionBalance> HR_CommissionBalance_GetModel(Int64 OrgID, Int64 BalanceID, string LoginUser, bool WithDetail = true)
        {
            // WithDetail is the fourth segment. For example, OrgID 3, BalanceID 10, LoginUser
            // "ops" and the default flag give "CommissionBalance/3/10/ops/True".
            string action_url = string.Format("CommissionBalance/{0}/{1}/{2}/{3}",OrgID, BalanceID, LoginUser, WithDetail);
            var req = CreateRequest(action_url, "GET", null);
            return Execute<ResultInfoExt<HR_CommissionBalance>>(req);
        }

        #endregion

        #region HR_CommissionSettings action

        /// <summary>
        /// 商品提成设置表(单表)->增改操作
        /// </summary>
        /// <param name="model"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public ResultInfoExt<INFO_ProductForCommission> HR_CommissionSettings_Save(INFO_ProductForCommission model, EnumOperationAction ActionType)
        {
            // The CommissionSettings routes carry INFO_ProductForCommission models. The region and
            // method names say CommissionSettings, but the body and reply type throughout this
            // region is that INFO_ class.
            string action_url = string.Format("CommissionSettings/Save/{0}", (int)ActionType);
            var req = CreateRequest(action_url, "POST", model);
            return Execute<ResultInfoExt<INFO_ProductForCommission>>(req);
        }

        /// <summary>
        /// 商品提成设置表(单表)->删除操作
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public List<ResultInfoExt<INFO_ProductForCommission>> HR_CommissionSettings_Delete(IEnumerable<INFO_ProductForCommission> modelList)
        {
            // This is a fixed Delete route, and the whole INFO_ProductForCommission collection is
            // posted in one body.
            string action_url = "CommissionSettings/Delete";
            var req = CreateRequest(action_url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_ProductForCommission>>>(req);
        }

        /// <summary>
        /// 商品提成设置表(单表)->获取记录集
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<INFO_ProductForCommission>> HR_CommissionSettings_GetModelList(FilterInfo filter)
        {
            // The filter goes in the body, and the reply is an unpaged wrapped List of
            // INFO_ProductForCommission.
            string action_url = "CommissionSettings/ModelList";
            var req = CreateRequest(action_url, "POST", filter);
            return Execute<ResultInfoExt<List<INFO_ProductForCommission>>>(req);
        }

        /// <summary>
        /// 商品提成设置表(单表)->获取记录集(分页)
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<PageInfo<INFO_ProductForCommission>> HR_CommissionSettings_GetPageModelList(FilterInfo filter)
        {
            // This is the paged form, returning PageInfo of the same INFO_ type.
            string action_url = "CommissionSettings/PageModelList";
            var req = CreateRequest(action_url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<INFO_ProductForCommission>>>(req);
        }

        /// <summary>
        /// 商品提成设置表(单表)->批量增改操作
        /// </summary>
        /// <param name="modelList"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public List<ResultInfoExt<INFO_ProductForCommission>> HR_CommissionSettings_SaveList(IEnumerable<INFO_ProductForCommission> modelList, EnumOperationAction ActionType)
        {
            // The numeric action segment and the collection body are combined here, as in the
            // other SaveList calls.
            string action_url = string.Format("CommissionSettings/SaveList/{0}", (int)ActionType);
            var req = CreateRequest(action_url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_ProductForCommission>>>(req);
        }

        /// <summary>
        /// 商品提成设置表(单表)->获取单条记录
        /// </summary>
        /// <param name="OrgID"></param>
        /// <param name="PlanID"></param>
        /// <param name="ProductID"></param>
        /// <param name="LoginUser"></param>
        /// <param name="IsWithCache"></param>
        /// <returns></returns>
        public ResultInfoExt<INFO_ProductForCommission> HR_CommissionSettings_GetModel(Int64 OrgID, Int64? PlanID, string ProductID, string LoginUser, bool IsWithCache = true)
        {
            // PlanID is a nullable Int64, and string.Format writes a null argument as empty text.
            // A null PlanID therefore gives an empty second segment, as in
            // "CommissionSettings/1//P9/u/True". ProductID is a string key, unlike the numeric IDs
            // in most other lookups.
            string action_url = string.Format("CommissionSettings/{0}/{1}/{2}/{3}/{4}",OrgID, PlanID, ProductID, LoginUser, IsWithCache);
            var req = CreateRequest(action_url, "GET", null);
            // The GET reply is one wrapped INFO_ProductForCommission.
            return Execute<ResultInfoExt<INFO_ProductForCommission>>(req);
        }

        #endregion

        #region HR_EmployeeCommission action

        /// <summary>
        /// 员工提成表(单表)->增改操作
        /// </summary>
        /// <param name="model"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public ResultInfoExt<HR_EmployeeCommission> HR_EmployeeCommission_Save(HR_EmployeeCommission model, EnumOperationAction ActionType)
        {
            // Employee commission saves use the "EmployeeCommission" prefix and the numeric action
            // value.
            string action_url = string.Format("EmployeeCommission/Save/{0}", (int)ActionType);
            var req = CreateRequest(action_url, "POST", model);
            return Execute<ResultInfoExt<HR_EmployeeCommission>>(req);
        }

        /// <summary>
        /// 员工提成表(单表)->删除操作
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public List<ResultInfoExt<HR_EmployeeCommission>> HR_EmployeeCommission_Delete(IEnumerable<HR_EmployeeCommission> modelList)
        {
            // The whole collection is posted once to the fixed Delete route.
            string action_url = "EmployeeCommission/Delete";
            var req = CreateRequest(action_url, "POST", modelList);
            return Execute<List<ResultInfoExt<HR_EmployeeCommission>>>(req);
        }

        /// <summary>
        /// 员工提成表(单表)->获取记录集
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<HR_EmployeeCommission>> HR_EmployeeCommission_GetModelList(FilterInfo filter)
        {
            // This is an unpaged filter query, with FilterInfo as the POST body.
            string action_url = "EmployeeCommission/ModelList";
            var req = CreateRequest(action_url, "POST", filter);
            return Execute<ResultInfoExt<List<HR_EmployeeCommission>>>(req);
        }

        /// <summary>
        /// 员工提成表(单表)->获取记录集(分页)
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<PageInfo<HR_EmployeeCommission>> HR_EmployeeCommission_GetPageModelList(FilterInfo filter)
        {
            // This is a paged filter query, and PageInfo holds the returned records.
            string action_url = "EmployeeCommission/PageModelList";
            var req = CreateRequest(action_url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<HR_EmployeeCommission>>>(req);
        }

        /// <summary>
        /// 员工提成表(单表)->批量增改操作
        /// </summary>
        /// <param name="modelList"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public List<ResultInfoExt<HR_EmployeeCommission>> HR_EmployeeCommission_SaveList(IEnumerable<HR_EmployeeCommission> modelList, EnumOperationAction ActionType)
        {
            // This is a batch save: the action value goes in the path and the collection goes in
            // the body.
            string action_url = string.Format("EmployeeCommission/SaveList/{0}", (int)ActionType);
            var req = CreateRequest(action_url, "POST", modelList);
            return Execute<List<ResultInfoExt<HR_EmployeeCommission>>>(req);
        }

        /// <summary>
        /// 员工提成表(单表)->获取单条记录
        /// </summary>
        /// <param name="OrgID"></param>
        /// <param name="EmployID"></param>
        /// <param name="LoginUser"></param>
        /// <param name="IsWithCache"></param>
        /// <returns></returns>
        public ResultInfoExt<HR_EmployeeCommission> HR_EmployeeCommission_GetModel(Int64 OrgID, string EmployID, string LoginUser, bool IsWithCache = true)
        {
            // The lookup is keyed by OrgID and the string EmployID rather than a numeric record
            // ID. EmployeeExperience, EmployeeHome and EmployeeSalary use the same four-segment
            // shape, for example "EmployeeCommission/5/E01/u/True".
            string action_url = string.Format("EmployeeCommission/{0}/{1}/{2}/{3}",OrgID, EmployID, LoginUser, IsWithCache);
            var req = CreateRequest(action_url, "GET", null);
            return Execute<ResultInfoExt<HR_EmployeeCommission>>(req);
        }

        #endregion

        #region HR_EmployeeExperience action

        /// <summary>
        /// 工作学习经历表(单表)->增改操作
        /// </summary>
        /// <param name="model"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public ResultInfoExt<HR_EmployeeExperience> HR_EmployeeExperience_Save(HR_EmployeeExperience model, EnumOperationAction ActionType)
        {
            // Experience records are saved under the "EmployeeExperience" prefix, with the action
            // value cast to int.
            string action_url = string.Format("EmployeeExperience/Save/{0}", (int)ActionType);
            var req = CreateRequest(action_url, "POST", model);
            return Execute<ResultInfoExt<HR_EmployeeExperience>>(req);
        }

        /// <summary>
        /// 工作学习经历表(单表)->删除操作
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public List<ResultInfoExt<HR_EmployeeExperience>> HR_EmployeeExperience_Delete(IEnumerable<HR_EmployeeExperience> modelList)
        {
            // The Delete route is fixed, and the collection body identifies the records.
            string action_url = "EmployeeExperience/Delete";
            var req = CreateRequest(action_url, "POST", modelList);
            return Execute<List<ResultInfoExt<HR_EmployeeExperience>>>(req);
        }

        /// <summary>
        /// 工作学习经历表(单表)->获取记录集
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<HR_EmployeeExperience>> HR_EmployeeExperience_GetModelList(FilterInfo filter)
        {
            // The posted FilterInfo selects the records, and the reply is an unpaged wrapped List.
            string action_url = "EmployeeExperience/ModelList";
            var req = CreateRequest(action_url, "POST", filter);
            return Execute<ResultInfoExt<List<HR_EmployeeExperience>>>(req);
        }

        /// <summary>
        /// 工作学习经历表(单表)->获取记录集(分页)
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<PageInfo<HR_EmployeeExperience>> HR_EmployeeExperience_GetPageModelList(FilterInfo filter)
        {
            // The same filter body is used here, but the reply is a PageInfo page.
            string action_url = "EmployeeExperience/PageModelList";
            var req = CreateRequest(action_url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<HR_EmployeeExperience>>>(req);
        }

        /// <summary>
        /// 工作学习经历表(单表)->批量增改操作
        /// </summary>
        /// <param name="modelList"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public List<ResultInfoExt<HR_EmployeeExperience>> HR_EmployeeExperience_SaveList(IEnumerable<HR_EmployeeExperience> modelList, EnumOperationAction ActionType)
        {
            // The batch save posts the collection, and the action value is the last path segment.
            string action_url = string.Format("EmployeeExperience/SaveList/{0}", (int)ActionType);
            var req = CreateRequest(action_url, "POST", modelList);
            return Execute<List<ResultInfoExt<HR_EmployeeExperience>>>(req);
        }

        /// <summary>
        /// 工作学习经历表(单表)->获取单条记录
        /// </summary>
        /// <param name="OrgID"></param>
        /// <param name="EmployID"></param>
        /// <param name="LoginUser"></param>
        /// <param name="IsWithCache"></param>
        /// <returns></returns>
        public ResultInfoExt<HR_EmployeeExperience> HR_EmployeeExperience_GetModel(Int64 OrgID, string EmployID, string LoginUser, bool IsWithCache = true)
        {
            // EmployID is a string written as-is into the second segment, followed by LoginUser
            // and then the IsWithCache flag as "True" or "False".
            string action_url = string.Format("EmployeeExperience/{0}/{1}/{2}/{3}",OrgID, EmployID, LoginUser, IsWithCache);
            var req = CreateRequest(action_url, "GET", null);
            return Execute<ResultInfoExt<HR_EmployeeExperience>>(req);
        }

        #endregion

        #region HR_EmployeeHome action

        /// <summary>
        /// 员工个人详细信息表(单表)->增改操作
        /// </summary>
        /// <param name="model"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public ResultInfoExt<HR_EmployeeHome> HR_EmployeeHome_Save(HR_EmployeeHome model, EnumOperationAction ActionType)
        {
            // EmployeeHome saves use the same Save/{n} route shape as the other resources.
            string action_url = string.Format("EmployeeHome/Save/{0}", (int)ActionType);
            var req = CreateRequest(action_url, "POST", model);
            return Execute<ResultInfoExt<HR_EmployeeHome>>(req);
        }

        /// <summary>
        /// 员工个人详细信息表(单表)->删除操作
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public List<ResultInfoExt<HR_EmployeeHome>> HR_EmployeeHome_Delete(IEnumerable<HR_EmployeeHome> modelList)
        {
            // The collection goes in one POST to the fixed Delete route.
            string action_url = "EmployeeHome/Delete";
            var req = CreateRequest(action_url, "POST", modelList);
            return Execute<List<ResultInfoExt<HR_EmployeeHome>>>(req);
        }

        /// <summary>
        /// 员工个人详细信息表(单表)->获取记录集
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<HR_EmployeeHome>> HR_EmployeeHome_GetModelList(FilterInfo filter)
        {
            // This is an unpaged list, selected by the FilterInfo body.
            string action_url = "EmployeeHome/ModelList";
            var req = CreateRequest(action_url, "POST", filter);
            return Execute<ResultInfoExt<List<HR_EmployeeHome>>>(req);
        }

        /// <summary>
        /// 员工个人详细信息表(单表)->获取记录集(分页)
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<PageInfo<HR_EmployeeHome>> HR_EmployeeHome_GetPageModelList(FilterInfo filter)
        {
            // This is a paged list, selected by the same FilterInfo body.
            string action_url = "EmployeeHome/PageModelList";
            var req = CreateRequest(action_url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<HR_EmployeeHome>>>(req);
        }

        /// <summary>
        /// 员工个人详细信息表(单表)->批量增改操作
        /// </summary>
        /// <param name="modelList"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public List<ResultInfoExt<HR_EmployeeHome>> HR_EmployeeHome_SaveList(IEnumerable<HR_EmployeeHome> modelList, EnumOperationAction ActionType)
        {
            // The action value goes in the path and the collection in the body; the reply is a
            // List of results.
            string action_url = string.Format("EmployeeHome/SaveList/{0}", (int)ActionType);
            var req = CreateRequest(action_url, "POST", modelList);
            return Execute<List<ResultInfoExt<HR_EmployeeHome>>>(req);
        }

        /// <summary>
        /// 员工个人详细信息表(单表)->获取单条记录
        /// </summary>
        /// <param name="OrgID"></param>
        /// <param name="EmployID"></param>
        /// <param name="LoginUser"></param>
        /// <param name="IsWithCache"></param>
        /// <returns></returns>
        public ResultInfoExt<HR_EmployeeHome> HR_EmployeeHome_GetModel(Int64 OrgID, string EmployID, string LoginUser, bool IsWithCache = true)
        {
            // This route is "EmployeeHome/{OrgID}/{EmployID}/{LoginUser}/{IsWithCache}". A false
            // flag is written as "False".
            string action_url = string.Format("EmployeeHome/{0}/{1}/{2}/{3}",OrgID, EmployID, LoginUser, IsWithCache);
            var req = CreateRequest(action_url, "GET", null);
            return Execute<ResultInfoExt<HR_EmployeeHome>>(req);
        }

        #endregion

        #region HR_EmployeeSalary action

        /// <summary>
        /// 员工薪资表(单表)->增改操作
        /// </summary>
        /// <param name="model"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public ResultInfoExt<HR_EmployeeSalary> HR_EmployeeSalary_Save(HR_EmployeeSalary model, EnumOperationAction ActionType)
        {
            // Salary saves post the model to "EmployeeSalary/Save/{n}".
            string action_url = string.Format("EmployeeSalary/Save/{0}", (int)ActionType);
            var req = CreateRequest(action_url, "POST", model);
            return Execute<ResultInfoExt<HR_EmployeeSalary>>(req);
        }

        /// <summary>
        /// 员工薪资表(单表)->删除操作
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public List<ResultInfoExt<HR_EmployeeSalary>> HR_EmployeeSalary_Delete(IEnumerable<HR_EmployeeSalary> modelList)
        {
            // This posts the whole salary collection once to the fixed Delete route.
            string action_url = "EmployeeSalary/Delete";
            var req = CreateRequest(action_url, "POST", modelList);
            return Execute<List<ResultInfoExt<HR_EmployeeSalary>>>(req);
        }

        /// <summary>
        /// 员工薪资表(单表)->获取记录集
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<HR_EmployeeSalary>> HR_EmployeeSalary_GetModelList(FilterInfo filter)
        {
            // This is a filter query; the reply is an unpaged wrapped List of HR_EmployeeSalary.
            string action_url = "EmployeeSalary/ModelList";
            var req = CreateRequest(action_url, "POST", filter);
            return Execute<ResultInfoExt<List<HR_EmployeeSalary>>>(req);
        }

        /// <summary>
        /// 员工薪资表(单表)->获取记录集(分页)
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<PageInfo<HR_EmployeeSalary>> HR_EmployeeSalary_GetPageModelList(FilterInfo filter)
        {
            // This is the paged filter query, returning PageInfo.
            string action_url = "EmployeeSalary/PageModelList";
            var req = CreateRequest(action_url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<HR_EmployeeSalary>>>(req);
        }

        /// <summary>
        /// 员工薪资表(单表)->批量增改操作
        /// </summary>
        /// <param name="modelList"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public List<ResultInfoExt<HR_EmployeeSalary>> HR_EmployeeSalary_SaveList(IEnumerable<HR_EmployeeSalary> modelList, EnumOperationAction ActionType)
        {
            // The batch save puts the numeric action value in the path and the collection in the
            // body.
            string action_url = string.Format("EmployeeSalary/SaveList/{0}", (int)ActionType);
            var req = CreateRequest(action_url, "POST", modelList);
            return Execute<List<ResultInfoExt<HR_EmployeeSalary>>>(req);
        }

        /// <summary>
        /// 员工薪资表(单表)->获取单条记录
        /// </summary>
        /// <param name="OrgID"></param>
        /// <param name="EmployID"></param>
        /// <param name="LoginUser"></param>
        /// <param name="IsWithCache"></param>
        /// <returns></returns>
        public ResultInfoExt<HR_EmployeeSalary> HR_EmployeeSalary_GetModel(Int64 OrgID, string EmployID, string LoginUser, bool IsWithCache = true)
        {
            // This uses the same four-segment employee key shape as the other HR employee lookups,
            // for example "EmployeeSalary/2/E7/u/True".
            string action_url = string.Format("EmployeeSalary/{0}/{1}/{2}/{3}",OrgID, EmployID, LoginUser, IsWithCache);
            var req = CreateRequest(action_url, "GET", null);
            return Execute<ResultInfoExt<HR_EmployeeSalary>>(req);
        }

        #endregion

        #region HR_EmployeeSalaryChanges action

        /// <summary>
        /// 员工薪资变动记录表(单表)->增改操作
        /// </summary>
        /// <param name="model"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public ResultInfoExt<HR_EmployeeSalaryChanges> HR_EmployeeSalaryChanges_Save(HR_EmployeeSalaryChanges model, EnumOperationAction ActionType)
        {
            // This region exposes only a single save and a list delete; it has no list, page,
            // batch-save or single-record read calls. The save uses the "EmployeeSalaryChanges"
            // prefix with the numeric action segment.
            string action_url = string.Format("EmployeeSalaryChanges/Save/{0}", (int)ActionType);
            var req = CreateRequest(action_url, "POST", model);
            return Execute<ResultInfoExt<HR_EmployeeSalaryChanges>>(req);
        }

        /// <summary>
        /// 员工薪资变动记录表(单表)->删除操作
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public List<ResultInfoExt<HR_EmployeeSalaryChanges>> HR_EmployeeSalaryChanges_Delete(IEnumerable<HR_EmployeeSalaryChanges> modelList)
        {
            // The Delete route is fixed and takes the whole collection as its body.
            string action_url = "EmployeeSalaryChanges/Delete";
            var req = CreateRequest(action_url, "POST", modelList);
            // The reply is read as a List of ResultInfoExt results, as with every other Delete
            // here.
            return Execute<List<ResultInfoExt<HR_EmployeeSalaryChanges>>>(req);
        }

        #endregion



    }
}
