/*
 * Gives callers typed methods that save, delete and query master-data records on a remote HTTP
 * service, with one region per record type. Every method takes the same two steps. It builds a
 * relative route string and passes it, with an HTTP verb and an optional body, to the inherited
 * CreateRequest. It then hands the WebRequest to the inherited generic Execute, whose type
 * argument sets the return type. Save, SaveList, Delete, ModelList and PageModelList send POST
 * with the model, list or filter as the body, while GetModel sends GET with its keys in the route.
 * Each region has these six calls, except StorageAdjustType, which has only Save and Delete.
 */
using System.Collections.Generic;
using System.Net;

using AlriVik.Model;
using AlriVik.Model.Enums;

namespace AlriVik.RestWrapper
{
    public partial class AlriVikService : BaseWrapper
    {
        /// <summary>
        /// ServiceName is inherited and is assigned only here, so it already holds this value
        /// before any request method on the instance can run.
        /// </summary>
        public AlriVikService()
        {
            ServiceName = "AlriVikService";
        }

        #region Brand

        /// <summary>
        /// 保存品牌商店
        /// </summary>
        public ResultInfoExt<BASE_Brand> BASE_Brand_Save(BASE_Brand model,
            EnumOperationAction ActionType)
        {
            // The enum is cast to int so the route carries its numeric value, not its member name.
            // For example, an ActionType whose underlying value is 2 gives "Brand/Save/2".
            // Dropping the cast would put the member name in the route instead.
            string URL = string.Format("Brand/Save/{0}", (int)ActionType);

            // The route is relative, with no leading slash or host, and the model object goes to
            // CreateRequest as the POST body.
            WebRequest request = CreateRequest(URL, "POST", model);

            // Execute's type argument sets the shape of the result: here one wrapper around one
            // record, unlike SaveList and Delete, which return a list of wrappers.
            return Execute<ResultInfoExt<BASE_Brand>>(request);
        }

        /// <summary>
        /// 删除品牌商店
        /// </summary>
        public List<ResultInfoExt<BASE_Brand>> BASE_Brand_Delete(
            IEnumerable<BASE_Brand> modelList)
        {
            // string.Format with no arguments returns the text unchanged, so the Delete route is
            // fixed and the records to delete travel only in the body. Adding a brace to this text
            // would make Format throw.
            string URL = string.Format("Brand/Delete");

            // No null or empty check is made on modelList here; it is handed to CreateRequest as
            // given.
            WebRequest request = CreateRequest(URL, "POST", modelList);

            // The result is a list of wrappers, not one wrapper around a list as ModelList
            // returns, so callers read each entry's outcome separately.
            return Execute<List<ResultInfoExt<BASE_Brand>>>(request);
        }

        /// <summary>
        /// 获取品牌商店
        /// </summary>
        public ResultInfoExt<List<BASE_Brand>> BASE_Brand_GetModelList(FilterInfo filter)
        {
            // ModelList and PageModelList send the same FilterInfo body. They differ only in route
            // and in result: a plain List here and a PageInfo in the next method.
            string URL = "Brand/ModelList";

            // POST lets the whole filter travel as a body, while GetModel needs only scalar keys
            // and uses GET.
            WebRequest request = CreateRequest(URL, "POST", filter);

            return Execute<ResultInfoExt<List<BASE_Brand>>>(request);
        }

        /// <summary>
        /// 获取品牌商店
        /// </summary>
        public ResultInfoExt<PageInfo<BASE_Brand>> BASE_Brand_GetPageModelList(
            FilterInfo filter)
        {
            // Only the route segment separates this call from ModelList, so a filter that works
            // for one can be sent to the other unchanged.
            string URL = "Brand/PageModelList";

            WebRequest request = CreateRequest(URL, "POST", filter);

            // The records come back inside a PageInfo<BASE_Brand> within the wrapper, one level
            // deeper than in ModelList.
            return Execute<ResultInfoExt<PageInfo<BASE_Brand>>>(request);
        }

        /// <summary>
        /// 保存品牌商店
        /// </summary>
        public List<ResultInfoExt<BASE_Brand>> BASE_Brand_SaveList(
            IEnumerable<BASE_Brand> modelList, EnumOperationAction ActionType)
        {
            // The action code appears once in the route, so one ActionType applies to the whole
            // batch. For example, an action whose value is 1 gives "Brand/SaveList/1". Records
            // that need different actions need separate calls.
            string URL = string.Format("Brand/SaveList/{0}", (int)ActionType);

            // The batch is passed on as the body without being copied or counted here.
            WebRequest request = CreateRequest(URL, "POST", modelList);

            return Execute<List<ResultInfoExt<BASE_Brand>>>(request);
        }

        /// <summary>
        /// 获取品牌商店
        /// </summary>
        public ResultInfoExt<BASE_Brand> BASE_Brand_GetModel(long OrgID, long ID,
            string LoginUser, bool IsWithCache)
        {
            // The four values become path segments in this order. With OrgID 5, ID 12, LoginUser
            // "u1" and IsWithCache true, the route is "Brand/5/12/u1/True", because bool formats
            // as "True" or "False". LoginUser is inserted as given with no escaping, and a null
            // LoginUser formats as an empty string, giving "Brand/5/12//True".
            string URL = string.Format("Brand/{0}/{1}/{2}/{3}"
                , OrgID, ID, LoginUser, IsWithCache);

            // A GET carries no body, so null is passed, and every key this lookup needs is already
            // in the route.
            WebRequest request = CreateRequest(URL, "GET", null);

            // The result has the same wrapper type as Save, so one handler can read both.
            return Execute<ResultInfoExt<BASE_Brand>>(request);
        }
        #endregion Brand

        #region RepairStage

        /// <summary>
        /// 保存售后服务阶段设置
        /// </summary>
        public ResultInfoExt<BASE_CM_RepairStage> BASE_CM_RepairStage_Save(
            BASE_CM_RepairStage model, EnumOperationAction ActionType)
        {
            // The route prefix is "CM_RepairStage", which is the class name without its BASE_
            // prefix. Renaming the C# type does not change the route, and the route string must be
            // edited on its own.
            string URL = string.Format("CM_RepairStage/Save/{0}", (int)ActionType);

            WebRequest request = CreateRequest(URL, "POST", model);

            return Execute<ResultInfoExt<BASE_CM_RepairStage>>(request);
        }

        /// <summary>
        /// 删除售后服务阶段设置
        /// </summary>
        public List<ResultInfoExt<BASE_CM_RepairStage>> BASE_CM_RepairStage_Delete(
            IEnumerable<BASE_CM_RepairStage> modelList)
        {
            // This is a fixed route like Brand's Delete; which stages are deleted depends only on
            // the body.
            string URL = string.Format("CM_RepairStage/Delete");

            WebRequest request = CreateRequest(URL, "POST", modelList);

            // Each wrapper in the returned list is typed to BASE_CM_RepairStage, matching the
            // element type sent.
            return Execute<List<ResultInfoExt<BASE_CM_RepairStage>>>(request);
        }

        /// <summary>
        /// 获取售后服务阶段设置
        /// </summary>
        public ResultInfoExt<List<BASE_CM_RepairStage>> BASE_CM_RepairStage_GetModelList(FilterInfo filter)
        {
            // This is the same ModelList pattern under the CM_RepairStage prefix.
            string URL = "CM_RepairStage/ModelList";

            WebRequest request = CreateRequest(URL, "POST", filter);

            return Execute<ResultInfoExt<List<BASE_CM_RepairStage>>>(request);
        }

        /// <summary>
        /// 获取售后服务阶段设置
        /// </summary>
        public ResultInfoExt<PageInfo<BASE_CM_RepairStage>> BASE_CM_RepairStage_GetPageModelList(
            FilterInfo filter)
        {
            // This is the paged form of the query above, sharing its FilterInfo body.
            string URL = "CM_RepairStage/PageModelList";

            WebRequest request = CreateRequest(URL, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<BASE_CM_RepairStage>>>(request);
        }

        /// <summary>
        /// 保存售后服务阶段设置
        /// </summary>
        public List<ResultInfoExt<BASE_CM_RepairStage>> BASE_CM_RepairStage_SaveList(
            IEnumerable<BASE_CM_RepairStage> modelList, EnumOperationAction ActionType)
        {
            // With an action value of 3, the route is "CM_RepairStage/SaveList/3", applied to
            // every stage in modelList.
            string URL = string.Format("CM_RepairStage/SaveList/{0}", (int)ActionType);

            WebRequest request = CreateRequest(URL, "POST", modelList);

            return Execute<List<ResultInfoExt<BASE_CM_RepairStage>>>(request);
        }

        /// <summary>
        /// 获取售后服务阶段设置
        /// </summary>
        public ResultInfoExt<BASE_CM_RepairStage> BASE_CM_RepairStage_GetModel(long OrgID, long StageID,
            string LoginUser, bool IsWithCache)
        {
            // StageID fills the second path slot, the same position Brand's ID takes. The slots
            // are positional, so swapping arguments in the format call would look up a different
            // record. With OrgID 1 and StageID 7, a null LoginUser and false, the route is
            // "CM_RepairStage/1/7//False".
            string URL = string.Format("CM_RepairStage/{0}/{1}/{2}/{3}"
                , OrgID, StageID, LoginUser, IsWithCache);

            // Null is the body because the request is a GET.
            WebRequest request = CreateRequest(URL, "GET", null);

            return Execute<ResultInfoExt<BASE_CM_RepairStage>>(request);
        }
        #endregion RepairStage

        #region SaleStage

        /// <summary>
        /// 保存销售阶段设置
        /// </summary>
        public ResultInfoExt<BASE_CM_SaleStage> BASE_CM_SaleStage_Save(
            BASE_CM_SaleStage model, EnumOperationAction ActionType)
        {
            // The SaleStage routes share the "CM_" prefix of the repair stage routes, with only
            // the second word changed, so the two are easy to swap by mistake.
            string URL = string.Format("CM_SaleStage/Save/{0}", (int)ActionType);

            WebRequest request = CreateRequest(URL, "POST", model);

            return Execute<ResultInfoExt<BASE_CM_SaleStage>>(request);
        }

        /// <summary>
        /// 删除基础销售阶段设置
        /// </summary>
        public List<ResultInfoExt<BASE_CM_SaleStage>> BASE_CM_SaleStage_Delete(
            IEnumerable<BASE_CM_SaleStage> modelList)
        {
            // This is the fixed Delete route for sale stages, formatted with no arguments.
            string URL = string.Format("CM_SaleStage/Delete");

            WebRequest request = CreateRequest(URL, "POST", modelList);

            // This returns one wrapper per result entry, in a list, as the other Delete methods
            // do.
            return Execute<List<ResultInfoExt<BASE_CM_SaleStage>>>(request);
        }

        /// <summary>
        /// 获取销售阶段设置
        /// </summary>
        public ResultInfoExt<List<BASE_CM_SaleStage>> BASE_CM_SaleStage_GetModelList(FilterInfo filter)
        {
            // This is the unpaged query for sale stages, sent by POST with the filter as the body.
            string URL = "CM_SaleStage/ModelList";

            WebRequest request = CreateRequest(URL, "POST", filter);

            return Execute<ResultInfoExt<List<BASE_CM_SaleStage>>>(request);
        }

        /// <summary>
        /// 获取销售阶段设置
        /// </summary>
        public ResultInfoExt<PageInfo<BASE_CM_SaleStage>> BASE_CM_SaleStage_GetPageModelList(
            FilterInfo filter)
        {
            // This is the paged query for sale stages, returning a PageInfo within the wrapper.
            string URL = "CM_SaleStage/PageModelList";

            WebRequest request = CreateRequest(URL, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<BASE_CM_SaleStage>>>(request);
        }

        /// <summary>
        /// 保存销售阶段设置
        /// </summary>
        public List<ResultInfoExt<BASE_CM_SaleStage>> BASE_CM_SaleStage_SaveList(
            IEnumerable<BASE_CM_SaleStage> modelList, EnumOperationAction ActionType)
        {
            // As with every SaveList, the numeric action code is taken from the enum cast and
            // placed once in the route.
            string URL = string.Format("CM_SaleStage/SaveList/{0}", (int)ActionType);

            WebRequest request = CreateRequest(URL, "POST", modelList);

            return Execute<List<ResultInfoExt<BASE_CM_SaleStage>>>(request);
        }

        /// <summary>
        /// 获取销售阶段设置
        /// </summary>
        public ResultInfoExt<BASE_CM_SaleStage> BASE_CM_SaleStage_GetModel(long OrgID, long StageID,
            string LoginUser, bool IsWithCache)
        {
            // The positional order is OrgID, StageID, LoginUser, IsWithCache, the same as for the
            // repair stages.
            string URL = string.Format("CM_SaleStage/{0}/{1}/{2}/{3}"
                , OrgID, StageID, LoginUser, IsWithCache);

            // This is a GET lookup with no body.
            WebRequest request = CreateRequest(URL, "GET", null);

            return Execute<ResultInfoExt<BASE_CM_SaleStage>>(request);
        }
        #endregion SaleStage

        #region CustomClass

        /// <summary>
        /// 保存客户类别
        /// </summary>
        public ResultInfoExt<BASE_CustomClass> BASE_CustomClass_Save(
            BASE_CustomClass model, EnumOperationAction ActionType)
        {
            // The route prefix "CustomClass" matches the class name without its BASE_ prefix. With
            // an action value of 2, it gives "CustomClass/Save/2".
            string URL = string.Format("CustomClass/Save/{0}", (int)ActionType);

            WebRequest request = CreateRequest(URL, "POST", model);

            return Execute<ResultInfoExt<BASE_CustomClass>>(request);
        }

        /// <summary>
        /// 删除客户类别
        /// </summary>
        public List<ResultInfoExt<BASE_CustomClass>> BASE_CustomClass_Delete(
            IEnumerable<BASE_CustomClass> modelList)
        {
            // The CustomClass Delete route takes no format arguments.
            string URL = string.Format("CustomClass/Delete");

            WebRequest request = CreateRequest(URL, "POST", modelList);

            // This is a list of per-entry wrappers for the deleted classes.
            return Execute<List<ResultInfoExt<BASE_CustomClass>>>(request);
        }

        /// <summary>
        /// 获取客户类别
        /// </summary>
        public ResultInfoExt<List<BASE_CustomClass>> BASE_CustomClass_GetModelList(FilterInfo filter)
        {
            // This is the filtered list query for customer classes.
            string URL = "CustomClass/ModelList";

            WebRequest request = CreateRequest(URL, "POST", filter);

            return Execute<ResultInfoExt<List<BASE_CustomClass>>>(request);
        }

        /// <summary>
        /// 获取客户类别
        /// </summary>
        public ResultInfoExt<PageInfo<BASE_CustomClass>> BASE_CustomClass_GetPageModelList(
            FilterInfo filter)
        {
            // This is the paged variant, which differs from the call above only in route and
            // return type.
            string URL = "CustomClass/PageModelList";

            WebRequest request = CreateRequest(URL, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<BASE_CustomClass>>>(request);
        }

        /// <summary>
        /// 保存客户类别
        /// </summary>
        public List<ResultInfoExt<BASE_CustomClass>> BASE_CustomClass_SaveList(
            IEnumerable<BASE_CustomClass> modelList, EnumOperationAction ActionType)
        {
            // One ActionType is applied to the whole CustomClass batch.
            string URL = string.Format("CustomClass/SaveList/{0}", (int)ActionType);

            WebRequest request = CreateRequest(URL, "POST", modelList);

            return Execute<List<ResultInfoExt<BASE_CustomClass>>>(request);
        }

        /// <summary>
        /// 获取客户类别
        /// </summary>
        public ResultInfoExt<BASE_CustomClass> BASE_CustomClass_GetModel(long OrgID, long ClassID,
            string LoginUser, bool IsWithCache)
        {
            // ClassID takes the second slot. For example, OrgID 2, ClassID 40, "u1" and true give
            // "CustomClass/2/40/u1/True".
            string URL = string.Format("CustomClass/{0}/{1}/{2}/{3}"
                , OrgID, ClassID, LoginUser, IsWithCache);

            // The GET request sends null as the body.
            WebRequest request = CreateRequest(URL, "GET", null);

            return Execute<ResultInfoExt<BASE_CustomClass>>(request);
        }
        #endregion CustomClass

        #region InOutComeType

        /// <summary>
        /// 保存出入库类型
        /// </summary>
        public ResultInfoExt<BASE_InOutComeType> BASE_InOutComeType_Save(
            BASE_InOutComeType model, EnumOperationAction ActionType)
        {
            // The route prefix is "InOutComeType", with the casing of the class name kept, so any
            // case rules on the server apply to this exact text.
            string URL = string.Format("InOutComeType/Save/{0}", (int)ActionType);

            WebRequest request = CreateRequest(URL, "POST", model);

            return Execute<ResultInfoExt<BASE_InOutComeType>>(request);
        }

        /// <summary>
        /// 删除出入库类型
        /// </summary>
        public List<ResultInfoExt<BASE_InOutComeType>> BASE_InOutComeType_Delete(
            IEnumerable<BASE_InOutComeType> modelList)
        {
            // This is the fixed Delete route for in/out types.
            string URL = string.Format("InOutComeType/Delete");

            WebRequest request = CreateRequest(URL, "POST", modelList);

            // The list of wrappers is typed to BASE_InOutComeType.
            return Execute<List<ResultInfoExt<BASE_InOutComeType>>>(request);
        }

        /// <summary>
        /// 获取出入库类型
        /// </summary>
        public ResultInfoExt<List<BASE_InOutComeType>> BASE_InOutComeType_GetModelList(FilterInfo filter)
        {
            // This is the filtered query over in/out types, sent by POST.
            string URL = "InOutComeType/ModelList";

            WebRequest request = CreateRequest(URL, "POST", filter);

            return Execute<ResultInfoExt<List<BASE_InOutComeType>>>(request);
        }

        /// <summary>
        /// 获取出入库类型
        /// </summary>
        public ResultInfoExt<PageInfo<BASE_InOutComeType>> BASE_InOutComeType_GetPageModelList(
            FilterInfo filter)
        {
            // The paged query returns a PageInfo within the wrapper.
            string URL = "InOutComeType/PageModelList";

            WebRequest request = CreateRequest(URL, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<BASE_InOutComeType>>>(request);
        }

        /// <summary>
        /// 保存出入库类型
        /// </summary>
        public List<ResultInfoExt<BASE_InOutComeType>> BASE_InOutComeType_SaveList(
            IEnumerable<BASE_InOutComeType> modelList, EnumOperationAction ActionType)
        {
            // SaveList for in/out types places the action code once in the route.
            string URL = string.Format("InOutComeType/SaveList/{0}", (int)ActionType);

            WebRequest request = CreateRequest(URL, "POST", modelList);

            return Execute<List<ResultInfoExt<BASE_InOutComeType>>>(request);
        }

        /// <summary>
        /// 获取出入库类型
        /// </summary>
        public ResultInfoExt<BASE_InOutComeType> BASE_InOutComeType_GetModel(long OrgID, long ID,
            string LoginUser, bool IsWithCache)
        {
            // The second slot is named ID here, as in Brand, and it is still positional.
            string URL = string.Format("InOutComeType/{0}/{1}/{2}/{3}"
                , OrgID, ID, LoginUser, IsWithCache);

            // The GET request has no body.
            WebRequest request = CreateRequest(URL, "GET", null);

            return Execute<ResultInfoExt<BASE_InOutComeType>>(request);
        }
        #endregion InOutComeType

        #region InvoiceType

        /// <summary>
        /// 保存发票类型
        /// </summary>
        public ResultInfoExt<BASE_InvoiceType> BASE_InvoiceType_Save(
            BASE_InvoiceType model, EnumOperationAction ActionType)
        {
            // The route prefix is "InvoiceType". For example, an action value of 1 gives
            // "InvoiceType/Save/1".
            string URL = string.Format("InvoiceType/Save/{0}", (int)ActionType);

            WebRequest request = CreateRequest(URL, "POST", model);

            return Execute<ResultInfoExt<BASE_InvoiceType>>(request);
        }

        /// <summary>
        /// 删除发票类型
        /// </summary>
        public List<ResultInfoExt<BASE_InvoiceType>> BASE_InvoiceType_Delete(
            IEnumerable<BASE_InvoiceType> modelList)
        {
            // This is a constant Delete route; string.Format returns the text as is.
            string URL = string.Format("InvoiceType/Delete");

            WebRequest request = CreateRequest(URL, "POST", modelList);

            // This returns per-entry wrappers for the invoice types sent.
            return Execute<List<ResultInfoExt<BASE_InvoiceType>>>(request);
        }

        /// <summary>
        /// 获取发票类型
        /// </summary>
        public ResultInfoExt<List<BASE_InvoiceType>> BASE_InvoiceType_GetModelList(FilterInfo filter)
        {
            // This is the unpaged invoice type query.
            string URL = "InvoiceType/ModelList";

            WebRequest request = CreateRequest(URL, "POST", filter);

            return Execute<ResultInfoExt<List<BASE_InvoiceType>>>(request);
        }

        /// <summary>
        /// 获取发票类型
        /// </summary>
        public ResultInfoExt<PageInfo<BASE_InvoiceType>> BASE_InvoiceType_GetPageModelList(
            FilterInfo filter)
        {
            // This is the paged invoice type query, using the same filter body.
            string URL = "InvoiceType/PageModelList";

            WebRequest request = CreateRequest(URL, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<BASE_InvoiceType>>>(request);
        }

        /// <summary>
        /// 保存发票类型
        /// </summary>
        public List<ResultInfoExt<BASE_InvoiceType>> BASE_InvoiceType_SaveList(
            IEnumerable<BASE_InvoiceType> modelList, EnumOperationAction ActionType)
        {
            // This is a batch save in which all invoice types share one action code.
            string URL = string.Format("InvoiceType/SaveList/{0}", (int)ActionType);

            WebRequest request = CreateRequest(URL, "POST", modelList);

            return Execute<List<ResultInfoExt<BASE_InvoiceType>>>(request);
        }

        /// <summary>
        /// 获取发票类型
        /// </summary>
        public ResultInfoExt<BASE_InvoiceType> BASE_InvoiceType_GetModel(long OrgID, long ID,
            string LoginUser, bool IsWithCache)
        {
            // The route is "InvoiceType/OrgID/ID/LoginUser/IsWithCache" in that order, with the
            // bool written as "True" or "False".
            string URL = string.Format("InvoiceType/{0}/{1}/{2}/{3}"
                , OrgID, ID, LoginUser, IsWithCache);

            // The GET request sends null as the body.
            WebRequest request = CreateRequest(URL, "GET", null);

            return Execute<ResultInfoExt<BASE_InvoiceType>>(request);
        }
        #endregion InvoiceType

        #region PaymentType

        /// <summary>
        /// 保存付款方式
        /// </summary>
        public ResultInfoExt<BASE_PaymentType> BASE_PaymentType_Save(
            BASE_PaymentType model, EnumOperationAction ActionType)
        {
            // The route prefix is "PaymentType", built with the same numeric action segment as the
            // other Save methods.
            string URL = string.Format("PaymentType/Save/{0}", (int)ActionType);

            WebRequest request = CreateRequest(URL, "POST", model);

            return Execute<ResultInfoExt<BASE_PaymentType>>(request);
        }

        /// <summary>
        /// 删除付款方式
        /// </summary>
        public List<ResultInfoExt<BASE_PaymentType>> BASE_PaymentType_Delete(
            IEnumerable<BASE_PaymentType> modelList)
        {
            // This is the fixed Delete route for payment types.
            string URL = string.Format("PaymentType/Delete");

            WebRequest request = CreateRequest(URL, "POST", modelList);

            // The list of wrappers is typed to BASE_PaymentType.
            return Execute<List<ResultInfoExt<BASE_PaymentType>>>(request);
        }

        /// <summary>
        /// 获取付款方式
        /// </summary>
        public ResultInfoExt<List<BASE_PaymentType>> BASE_PaymentType_GetModelList(FilterInfo filter)
        {
            // This is the filtered list query for payment types.
            string URL = "PaymentType/ModelList";

            WebRequest request = CreateRequest(URL, "POST", filter);

            return Execute<ResultInfoExt<List<BASE_PaymentType>>>(request);
        }

        /// <summary>
        /// 获取付款方式
        /// </summary>
        public ResultInfoExt<PageInfo<BASE_PaymentType>> BASE_PaymentType_GetPageModelList(
            FilterInfo filter)
        {
            // This is the paged list query for payment types.
            string URL = "PaymentType/PageModelList";

            WebRequest request = CreateRequest(URL, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<BASE_PaymentType>>>(request);
        }

        /// <summary>
        /// 保存付款方式
        /// </summary>
        public List<ResultInfoExt<BASE_PaymentType>> BASE_PaymentType_SaveList(
            IEnumerable<BASE_PaymentType> modelList, EnumOperationAction ActionType)
        {
            // One ActionType is applied to every payment type in the batch.
            string URL = string.Format("PaymentType/SaveList/{0}", (int)ActionType);

            WebRequest request = CreateRequest(URL, "POST", modelList);

            return Execute<List<ResultInfoExt<BASE_PaymentType>>>(request);
        }

        /// <summary>
        /// 获取付款方式
        /// </summary>
        public ResultInfoExt<BASE_PaymentType> BASE_PaymentType_GetModel(long OrgID, long ID,
            string LoginUser, bool IsWithCache)
        {
            // The four positional segments follow the same order as every other GetModel here.
            string URL = string.Format("PaymentType/{0}/{1}/{2}/{3}"
                , OrgID, ID, LoginUser, IsWithCache);

            // No body is sent with this GET.
            WebRequest request = CreateRequest(URL, "GET", null);

            return Execute<ResultInfoExt<BASE_PaymentType>>(request);
        }
        #endregion PaymentType

        #region CommissionPlan

        /// <summary>
        /// 保存提成策略
        /// </summary>
        public ResultInfoExt<HR_CommissionPlan> HR_CommissionPlan_Save(
            HR_CommissionPlan model, EnumOperationAction ActionType)
        {
            // The type name carries an HR_ prefix, but the route starts with "CommissionPlan"
            // alone. Like the BASE_ types, the route drops the prefix, so routes do not show which
            // group a type belongs to.
            string URL = string.Format("CommissionPlan/Save/{0}", (int)ActionType);

            WebRequest request = CreateRequest(URL, "POST", model);

            return Execute<ResultInfoExt<HR_CommissionPlan>>(request);
        }

        /// <summary>
        /// 删除提成策略
        /// </summary>
        public List<ResultInfoExt<HR_CommissionPlan>> HR_CommissionPlan_Delete(
            IEnumerable<HR_CommissionPlan> modelList)
        {
            // This is the fixed Delete route for commission plans.
            string URL = string.Format("CommissionPlan/Delete");

            WebRequest request = CreateRequest(URL, "POST", modelList);

            // This returns a list of wrappers typed to HR_CommissionPlan.
            return Execute<List<ResultInfoExt<HR_CommissionPlan>>>(request);
        }

        /// <summary>
        /// 获取提成策略
        /// </summary>
        public ResultInfoExt<List<HR_CommissionPlan>> HR_CommissionPlan_GetModelList(FilterInfo filter)
        {
            // This is the filtered query for commission plans.
            string URL = "CommissionPlan/ModelList";

            WebRequest request = CreateRequest(URL, "POST", filter);

            return Execute<ResultInfoExt<List<HR_CommissionPlan>>>(request);
        }

        /// <summary>
        /// 获取提成策略
        /// </summary>
        public ResultInfoExt<PageInfo<HR_CommissionPlan>> HR_CommissionPlan_GetPageModelList(
            FilterInfo filter)
        {
            // This is the paged query for commission plans.
            string URL = "CommissionPlan/PageModelList";

            WebRequest request = CreateRequest(URL, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<HR_CommissionPlan>>>(request);
        }

        /// <summary>
        /// 保存提成策略
        /// </summary>
        public List<ResultInfoExt<HR_CommissionPlan>> HR_CommissionPlan_SaveList(
            IEnumerable<HR_CommissionPlan> modelList, EnumOperationAction ActionType)
        {
            // For example, an action value of 2 gives "CommissionPlan/SaveList/2" for the whole
            // batch.
            string URL = string.Format("CommissionPlan/SaveList/{0}", (int)ActionType);

            WebRequest request = CreateRequest(URL, "POST", modelList);

            return Execute<List<ResultInfoExt<HR_CommissionPlan>>>(request);
        }

        /// <summary>
        /// 获取提成策略
        /// </summary>
        public ResultInfoExt<HR_CommissionPlan> HR_CommissionPlan_GetModel(long OrgID, long PlanID,
            string LoginUser, bool IsWithCache)
        {
            // PlanID fills the second slot. For example, OrgID 3, PlanID 9, "u1" and false give
            // "CommissionPlan/3/9/u1/False".
            string URL = string.Format("CommissionPlan/{0}/{1}/{2}/{3}"
                , OrgID, PlanID, LoginUser, IsWithCache);

            // This GET request has a null body.
            WebRequest request = CreateRequest(URL, "GET", null);

            return Execute<ResultInfoExt<HR_CommissionPlan>>(request);
        }
        #endregion CommissionPlan

        #region Price

        /// <summary>
        /// 保存售价类型
        /// </summary>
        public ResultInfoExt<BASE_Price> BASE_Price_Save(
            BASE_Price model, EnumOperationAction ActionType)
        {
            // The route prefix is "Price", following the same Save pattern with the action value
            // in the route.
            string URL = string.Format("Price/Save/{0}", (int)ActionType);

            WebRequest request = CreateRequest(URL, "POST", model);

            return Execute<ResultInfoExt<BASE_Price>>(request);
        }

        /// <summary>
        /// 删除售价类型
        /// </summary>
        public List<ResultInfoExt<BASE_Price>> BASE_Price_Delete(
            IEnumerable<BASE_Price> modelList)
        {
            // This is the fixed Delete route for price types.
            string URL = string.Format("Price/Delete");

            WebRequest request = CreateRequest(URL, "POST", modelList);

            // This returns per-entry wrappers typed to BASE_Price.
            return Execute<List<ResultInfoExt<BASE_Price>>>(request);
        }

        /// <summary>
        /// 获取售价类型
        /// </summary>
        public ResultInfoExt<List<BASE_Price>> BASE_Price_GetModelList(FilterInfo filter)
        {
            // This is the filtered query for price types.
            string URL = "Price/ModelList";

            WebRequest request = CreateRequest(URL, "POST", filter);

            return Execute<ResultInfoExt<List<BASE_Price>>>(request);
        }

        /// <summary>
        /// 获取售价类型
        /// </summary>
        public ResultInfoExt<PageInfo<BASE_Price>> BASE_Price_GetPageModelList(
            FilterInfo filter)
        {
            // This is the paged query for price types.
            string URL = "Price/PageModelList";

            WebRequest request = CreateRequest(URL, "POST", filter);

            return Execute<ResultInfoExt<PageInfo<BASE_Price>>>(request);
        }

        /// <summary>
        /// 保存售价类型
        /// </summary>
        public List<ResultInfoExt<BASE_Price>> BASE_Price_SaveList(
            IEnumerable<BASE_Price> modelList, EnumOperationAction ActionType)
        {
            // The action code in the route applies to every price type in modelList.
            string URL = string.Format("Price/SaveList/{0}", (int)ActionType);

            WebRequest request = CreateRequest(URL, "POST", modelList);

            return Execute<List<ResultInfoExt<BASE_Price>>>(request);
        }

        /// <summary>
        /// 获取售价类型
        /// </summary>
        public ResultInfoExt<BASE_Price> BASE_Price_GetModel(long OrgID, long ID,
            string LoginUser, bool IsWithCache)
        {
            // The route places OrgID, ID, LoginUser and IsWithCache in that order.
            string URL = string.Format("Price/{0}/{1}/{2}/{3}"
                , OrgID, ID, LoginUser, IsWithCache);

            // The GET request sends null as the body.
            WebRequest request = CreateRequest(URL, "GET", null);

            return Execute<ResultInfoExt<BASE_Price>>(request);
        }
        #endregion Price

        #region StorageAdjustType

        /// <summary>
        /// 保存库存调整类型
        /// </summary>
        public ResultInfoExt<BASE_StorageAdjustType> BASE_StorageAdjustType_Save(
            BASE_StorageAdjustType model, EnumOperationAction ActionType)
        {
            // StorageAdjustType offers only Save and Delete. Listing or fetching these records
            // needs the route patterns above written out for this type.
            string URL = string.Format("StorageAdjustType/Save/{0}", (int)ActionType);

            WebRequest request = CreateRequest(URL, "POST", model);

            return Execute<ResultInfoExt<BASE_StorageAdjustType>>(request);
        }

        /// <summary>
        /// 删除库存调整类型
        /// </summary>
        public List<ResultInfoExt<BASE_StorageAdjustType>> BASE_StorageAdjustType_Delete(
            IEnumerable<BASE_StorageAdjustType> modelList)
        {
            // This is the fixed Delete route for storage adjust types; the records to delete come
            // only from the body.
            string URL = string.Format("StorageAdjustType/Delete");

            WebRequest request = CreateRequest(URL, "POST", modelList);

            // This returns a list of wrappers typed to BASE_StorageAdjustType, like every other
            // Delete in this class.
            return Execute<List<ResultInfoExt<BASE_StorageAdjustType>>>(request);
        }
        #endregion StorageAdjustType
    }
}
