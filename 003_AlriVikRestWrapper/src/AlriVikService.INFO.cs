/*
 * Exposes the department, employee, logistics, logistics contact, logistics price, product,
 * product structure, product image, product price and supplier endpoints as plain synchronous
 * calls. Every method takes the same two steps. It builds a relative path from a fixed resource
 * prefix plus any key or action values, and passes that path, an HTTP verb and an optional body to
 * CreateRequest. It then hands the request to Execute, whose type argument matches the method's
 * return type. The methods keep no state of their own, so they can be called in any order and each
 * call stands alone.
 */
using System.Collections.Generic;
using System.Collections;
using AlriVik.Model;
using AlriVik.Model.DTO;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;

namespace AlriVik.RestWrapper
{
    public partial class AlriVikService : BaseWrapper
    {
        /// <summary>
        /// 批量保存部门信息信息
        /// </summary>
        /// <param name="modelList"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public List<ResultInfoExt<INFO_Department>> INFO_Department_SaveList(IEnumerable<INFO_Department> modelList, EnumOperationAction ActionType)
        {
            string url;
            // Casting to int puts the enum's numeric value in the path, not its name: an action
            // whose underlying value is 2 yields "Department/SaveList/2". The cast is not checked,
            // so an undefined value such as (EnumOperationAction)99 still produces
            // "Department/SaveList/99".
            url = string.Format("Department/SaveList/{0}", (int)ActionType);
            // The whole department sequence becomes the POST body, and the action type appears
            // only in the path, so one action value covers the entire batch.
            var request = CreateRequest(url, "POST", modelList);
            // The type argument has Execute read the reply as a list of result wrappers rather
            // than a single ResultInfoExt, matching the method's return type.
            return Execute<List<ResultInfoExt<INFO_Department>>>(request);
        }

        /// <summary>
        /// 部门信息信息提取
        /// </summary>
        /// <param name="OrgID"></param>
        /// <param name="DeptID"></param>
        /// <param name="LoginUser"></param>
        /// <param name="IsWithCache"></param>
        /// <returns></returns>
        public ResultInfoExt<INFO_Department> INFO_Department_GetModel(long OrgID, string DeptID, string LoginUser, bool IsWithCache)
        {
            string url;
            // Every key goes into the path and nothing goes into a body. With OrgID 5, DeptID
            // "D01", LoginUser "admin" and IsWithCache true, the path is
            // "Department/5/D01/admin/True", because string.Format renders a bool as "True" or
            // "False". A null DeptID formats as an empty segment, giving
            // "Department/5//admin/True".
            url = string.Format("Department/{0}/{1}/{2}/{3}", OrgID, DeptID, LoginUser, IsWithCache);
            // A GET carries no body, so null is passed where the POST methods pass a model, a list
            // or a filter.
            var request = CreateRequest(url, "GET", null);
            return Execute<ResultInfoExt<INFO_Department>>(request);
        }
        /// <summary>
        /// 保存员工信息信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public ResultInfoExt<INFO_Employee> INFO_Employee_Save(INFO_Employee model, EnumOperationAction ActionType)
        {
            string url;
            // Unlike the batch variant, this sends one employee object as the body, and Execute
            // yields one wrapper rather than a list.
            url = string.Format("Employee/Save/{0}", (int)ActionType);
            var request = CreateRequest(url, "POST", model);
            return Execute<ResultInfoExt<INFO_Employee>>(request);
        }

        /// <summary>
        /// 批量删除员工信息信息
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public List<ResultInfoExt<INFO_Employee>> INFO_Employee_Delete(IEnumerable<INFO_Employee> modelList)
        {
            string url;
            // Deletion takes no action type, so the path is a fixed literal and the list of
            // employees in the body is the only input.
            url = "Employee/Delete";
            var request = CreateRequest(url, "POST", modelList);
            // The return shape matches SaveList, a list of wrappers, rather than the single
            // wrapper returned by Save.
            return Execute<List<ResultInfoExt<INFO_Employee>>>(request);
        }
        /// <summary>
        /// 员工信息信息列表提取
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<INFO_Employee>> INFO_Employee_GetModelList(FilterInfo filter)
        {
            string url;
            // The filter travels in a POST body rather than the URL, so no filter value is
            // formatted into the path. The same FilterInfo type drives both the plain and the
            // paged list calls.
            url = "Employee/ModelList";
            var request = CreateRequest(url, "POST", filter);
            // Here the rows sit inside one wrapper, the reverse of the batch calls, which return a
            // list of wrappers.
            return Execute<ResultInfoExt<List<INFO_Employee>>>(request);
        }

        /// <summary>
        /// 员工信息信息分页列表提取
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<PageInfo<INFO_Employee>> INFO_Employee_GetPageModelList(FilterInfo filter)
        {
            string url;
            // The verb and body match Employee/ModelList. Only the path and the result shape
            // differ: the rows arrive inside a PageInfo.
            url = "Employee/PageModelList";
            var request = CreateRequest(url, "POST", filter);
            // The path and the type argument change together between the plain and paged calls.
            // Pairing "PageModelList" with a plain List type would have Execute read the reply as
            // the wrong shape.
            return Execute<ResultInfoExt<PageInfo<INFO_Employee>>>(request);
        }
        /// <summary>
        /// 批量保存员工信息信息
        /// </summary>
        /// <param name="modelList"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public List<ResultInfoExt<INFO_Employee>> INFO_Employee_SaveList(IEnumerable<INFO_Employee> modelList, EnumOperationAction ActionType)
        {
            string url;
            // With an action whose underlying value is 1, the path becomes "Employee/SaveList/1".
            // The number is written in plain digits, with no padding and no enum name.
            url = string.Format("Employee/SaveList/{0}", (int)ActionType);
            var request = CreateRequest(url, "POST", modelList);
            // The reply is read as one wrapper per position in a list, not as a single overall
            // result.
            return Execute<List<ResultInfoExt<INFO_Employee>>>(request);
        }
        /// <summary>
        /// 员工信息信息提取
        /// </summary>
        /// <param name="OrgID"></param>
        /// <param name="EmployID"></param>
        /// <param name="LoginUser"></param>
        /// <param name="IsWithCache"></param>
        /// <returns></returns>
        public ResultInfoExt<INFO_Employee> INFO_Employee_GetModel(long OrgID, string EmployID, string LoginUser, bool IsWithCache)
        {
            string url;
            // The employee key is a string inserted exactly as given. For OrgID 7, EmployID "E9",
            // LoginUser "u1" and IsWithCache false, the path is "Employee/7/E9/u1/False". The
            // segment order is simply the argument order in the format string.
            url = string.Format("Employee/{0}/{1}/{2}/{3}", OrgID, EmployID, LoginUser, IsWithCache);
            var request = CreateRequest(url, "GET", null);
            return Execute<ResultInfoExt<INFO_Employee>>(request);
        }
        /// <summary>
        /// 保存物流单位信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public ResultInfoExt<INFO_Logistics> INFO_Logistics_Save(INFO_Logistics model, EnumOperationAction ActionType)
        {
            string url;
            // Logistics records use the same single-save pattern. The action number is the only
            // variable part of the path, and the model goes in the body.
            url = string.Format("Logistics/Save/{0}", (int)ActionType);
            var request = CreateRequest(url, "POST", model);
            return Execute<ResultInfoExt<INFO_Logistics>>(request);
        }

        /// <summary>
        /// 批量删除物流单位信息
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public List<ResultInfoExt<INFO_Logistics>> INFO_Logistics_Delete(IEnumerable<INFO_Logistics> modelList)
        {
            string url;
            // As with the other deletes, no action value is involved, so the path is constant and
            // only the body varies.
            url = "Logistics/Delete";
            var request = CreateRequest(url, "POST", modelList);
            // The reply is read as a list of logistics wrappers, the same shape that SaveList
            // returns.
            return Execute<List<ResultInfoExt<INFO_Logistics>>>(request);
        }
        /// <summary>
        /// 物流单位信息列表提取
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<INFO_Logistics>> INFO_Logistics_GetModelList(FilterInfo filter)
        {
            string url;
            // The filter is posted as the body, and the reply is read as a single wrapper around a
            // list of logistics records.
            url = "Logistics/ModelList";
            var request = CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<List<INFO_Logistics>>>(request);
        }

        /// <summary>
        /// 物流单位信息分页列表提取
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<PageInfo<INFO_Logistics>> INFO_Logistics_GetPageModelList(FilterInfo filter)
        {
            string url;
            // The paged query posts the same kind of filter as ModelList. It differs only in path
            // and in the PageInfo result type.
            url = "Logistics/PageModelList";
            var request = CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<INFO_Logistics>>>(request);
        }
        /// <summary>
        /// 批量保存物流单位信息
        /// </summary>
        /// <param name="modelList"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public List<ResultInfoExt<INFO_Logistics>> INFO_Logistics_SaveList(IEnumerable<INFO_Logistics> modelList, EnumOperationAction ActionType)
        {
            string url;
            // For an action whose underlying value is 3, this yields "Logistics/SaveList/3". The
            // whole sequence is sent under that one action.
            url = string.Format("Logistics/SaveList/{0}", (int)ActionType);
            var request = CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_Logistics>>>(request);
        }
        /// <summary>
        /// 物流单位信息提取
        /// </summary>
        /// <param name="OrgID"></param>
        /// <param name="LogistID"></param>
        /// <param name="LoginUser"></param>
        /// <param name="IsWithCache"></param>
        /// <returns></returns>
        public ResultInfoExt<INFO_Logistics> INFO_Logistics_GetModel(long OrgID, long LogistID, string LoginUser, bool IsWithCache)
        {
            string url;
            // The logistics key is a long here, where the department and employee keys are
            // strings. OrgID 3, LogistID 42, LoginUser "admin" and IsWithCache true give
            // "Logistics/3/42/admin/True", and a negative ID keeps its minus sign in the segment.
            url = string.Format("Logistics/{0}/{1}/{2}/{3}", OrgID, LogistID, LoginUser, IsWithCache);
            // No body is sent for this lookup, so every input has to be encoded in the path built
            // above.
            var request = CreateRequest(url, "GET", null);
            return Execute<ResultInfoExt<INFO_Logistics>>(request);
        }
        /// <summary>
        /// 保存物流联系人信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public ResultInfoExt<INFO_LogisticsContactor> INFO_LogisticsContactor_Save(INFO_LogisticsContactor model, EnumOperationAction ActionType)
        {
            string url;
            // The contact save follows the shared shape. The resource prefix "LogisticsContactor"
            // and the action number form the path, and the single model forms the body.
            url = string.Format("LogisticsContactor/Save/{0}", (int)ActionType);
            var request = CreateRequest(url, "POST", model);
            return Execute<ResultInfoExt<INFO_LogisticsContactor>>(request);
        }

        /// <summary>
        /// 批量删除物流联系人信息
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public List<ResultInfoExt<INFO_LogisticsContactor>> INFO_LogisticsContactor_Delete(IEnumerable<INFO_LogisticsContactor> modelList)
        {
            string url;
            // The delete path is fixed, and the list of contacts posted in the body carries
            // everything that identifies the records.
            url = "LogisticsContactor/Delete";
            var request = CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_LogisticsContactor>>>(request);
        }
        /// <summary>
        /// 物流联系人信息列表提取
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<INFO_LogisticsContactor>> INFO_LogisticsContactor_GetModelList(FilterInfo filter)
        {
            string url;
            // The filter goes in the body, and the result is one wrapper holding a list of
            // contacts.
            url = "LogisticsContactor/ModelList";
            var request = CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<List<INFO_LogisticsContactor>>>(request);
        }

        /// <summary>
        /// 物流联系人信息分页列表提取
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<PageInfo<INFO_LogisticsContactor>> INFO_LogisticsContactor_GetPageModelList(FilterInfo filter)
        {
            string url;
            // This is the paged counterpart of the contact list call. It uses the same verb and
            // filter body, with the PageInfo result type.
            url = "LogisticsContactor/PageModelList";
            var request = CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<INFO_LogisticsContactor>>>(request);
        }
        /// <summary>
        /// 批量保存物流联系人信息
        /// </summary>
        /// <param name="modelList"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public List<ResultInfoExt<INFO_LogisticsContactor>> INFO_LogisticsContactor_SaveList(IEnumerable<INFO_LogisticsContactor> modelList, EnumOperationAction ActionType)
        {
            string url;
            // For an action whose underlying value is 2, the path is
            // "LogisticsContactor/SaveList/2", and the full sequence of contacts is posted with
            // it.
            url = string.Format("LogisticsContactor/SaveList/{0}", (int)ActionType);
            var request = CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_LogisticsContactor>>>(request);
        }
        /// <summary>
        /// 物流联系人信息提取
        /// </summary>
        /// <param name="OrgID"></param>
        /// <param name="LogistID"></param>
        /// <param name="ID"></param>
        /// <param name="LoginUser"></param>
        /// <param name="IsWithCache"></param>
        /// <returns></returns>
        public ResultInfoExt<INFO_LogisticsContactor> INFO_LogisticsContactor_GetModel(long OrgID, long LogistID, long ID, string LoginUser, bool IsWithCache)
        {
            string url;
            // A contact is addressed by three numeric keys placed in the order organization,
            // logistics unit, then contact. OrgID 1, LogistID 42, ID 8, LoginUser "admin" and
            // IsWithCache false give "LogisticsContactor/1/42/8/admin/False". Reordering the
            // arguments would swap the segments silently, because all three keys are longs.
            url = string.Format("LogisticsContactor/{0}/{1}/{2}/{3}/{4}", OrgID, LogistID, ID, LoginUser, IsWithCache);
            var request = CreateRequest(url, "GET", null);
            return Execute<ResultInfoExt<INFO_LogisticsContactor>>(request);
        }
        /// <summary>
        /// 保存物流价格信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public ResultInfoExt<INFO_LogisticsPrice> INFO_LogisticsPrice_Save(INFO_LogisticsPrice model, EnumOperationAction ActionType)
        {
            string url;
            // Prices are saved one at a time here. The numeric action goes into the path and the
            // price model into the body.
            url = string.Format("LogisticsPrice/Save/{0}", (int)ActionType);
            var request = CreateRequest(url, "POST", model);
            return Execute<ResultInfoExt<INFO_LogisticsPrice>>(request);
        }

        /// <summary>
        /// 批量删除物流价格信息
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public List<ResultInfoExt<INFO_LogisticsPrice>> INFO_LogisticsPrice_Delete(IEnumerable<INFO_LogisticsPrice> modelList)
        {
            string url;
            // The delete path is constant, and the price list in the body is the only input.
            url = "LogisticsPrice/Delete";
            var request = CreateRequest(url, "POST", modelList);
            // The reply is read as a list of price wrappers, the same shape that the batch save
            // returns.
            return Execute<List<ResultInfoExt<INFO_LogisticsPrice>>>(request);
        }
        /// <summary>
        /// 物流价格信息列表提取
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<INFO_LogisticsPrice>> INFO_LogisticsPrice_GetModelList(FilterInfo filter)
        {
            string url;
            // The filter is posted as the body, and the reply is one wrapper containing a list of
            // prices.
            url = "LogisticsPrice/ModelList";
            var request = CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<List<INFO_LogisticsPrice>>>(request);
        }

        /// <summary>
        /// 物流价格信息分页列表提取
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<PageInfo<INFO_LogisticsPrice>> INFO_LogisticsPrice_GetPageModelList(FilterInfo filter)
        {
            string url;
            // The paged price list shares its request shape with ModelList. Only the path and the
            // PageInfo return type differ.
            url = "LogisticsPrice/PageModelList";
            var request = CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<INFO_LogisticsPrice>>>(request);
        }
        /// <summary>
        /// 批量保存物流价格信息
        /// </summary>
        /// <param name="modelList"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public List<ResultInfoExt<INFO_LogisticsPrice>> INFO_LogisticsPrice_SaveList(IEnumerable<INFO_LogisticsPrice> modelList, EnumOperationAction ActionType)
        {
            string url;
            // An action with underlying value 1 gives "LogisticsPrice/SaveList/1". Every price in
            // the sequence is sent under that same action.
            url = string.Format("LogisticsPrice/SaveList/{0}", (int)ActionType);
            var request = CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_LogisticsPrice>>>(request);
        }
        /// <summary>
        /// 物流价格信息提取
        /// </summary>
        /// <param name="OrgID"></param>
        /// <param name="LogistID"></param>
        /// <param name="ID"></param>
        /// <param name="LoginUser"></param>
        /// <param name="IsWithCache"></param>
        /// <returns></returns>
        public ResultInfoExt<INFO_LogisticsPrice> INFO_LogisticsPrice_GetModel(long OrgID, long LogistID, long ID, string LoginUser, bool IsWithCache)
        {
            string url;
            // This uses the same three-long key layout as the contact lookup. OrgID 2, LogistID
            // 42, ID 15, LoginUser "u1" and IsWithCache true give
            // "LogisticsPrice/2/42/15/u1/True".
            url = string.Format("LogisticsPrice/{0}/{1}/{2}/{3}/{4}", OrgID, LogistID, ID, LoginUser, IsWithCache);
            var request = CreateRequest(url, "GET", null);
            return Execute<ResultInfoExt<INFO_LogisticsPrice>>(request);
        }
        /// <summary>
        /// 保存物料信息信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public ResultInfoExt<INFO_Product> INFO_Product_Save(INFO_Product model, EnumOperationAction ActionType)
        {
            string url;
            // Product saves post one model, with the action number as the final segment, for
            // example "Product/Save/1".
            url = string.Format("Product/Save/{0}", (int)ActionType);
            var request = CreateRequest(url, "POST", model);
            return Execute<ResultInfoExt<INFO_Product>>(request);
        }

        /// <summary>
        /// 批量删除物料信息信息
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public List<ResultInfoExt<INFO_Product>> INFO_Product_Delete(IEnumerable<INFO_Product> modelList)
        {
            string url;
            // The delete uses a fixed path, and the products posted in the body make up the whole
            // request.
            url = "Product/Delete";
            var request = CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_Product>>>(request);
        }
        /// <summary>
        /// 物料信息信息列表提取
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<INFO_Product>> INFO_Product_GetModelList(FilterInfo filter)
        {
            string url;
            // The filter goes in the body, and the reply is one wrapper around a list of products.
            url = "Product/ModelList";
            var request = CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<List<INFO_Product>>>(request);
        }

        /// <summary>
        /// 物料信息信息分页列表提取
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<PageInfo<INFO_Product>> INFO_Product_GetPageModelList(FilterInfo filter)
        {
            string url;
            // This is the paged version of the product list, with the same verb and body type and
            // a PageInfo result.
            url = "Product/PageModelList";
            var request = CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<INFO_Product>>>(request);
        }
        /// <summary>
        /// 批量保存物料信息信息
        /// </summary>
        /// <param name="modelList"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public List<ResultInfoExt<INFO_Product>> INFO_Product_SaveList(IEnumerable<INFO_Product> modelList, EnumOperationAction ActionType)
        {
            string url;
            // For an action whose underlying value is 2, the path is "Product/SaveList/2", and the
            // result is read as a list of product wrappers.
            url = string.Format("Product/SaveList/{0}", (int)ActionType);
            var request = CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_Product>>>(request);
        }
        /// <summary>
        /// 物料信息信息提取
        /// </summary>
        /// <param name="OrgID"></param>
        /// <param name="ProductID"></param>
        /// <param name="LoginUser"></param>
        /// <param name="IsWithCache"></param>
        /// <returns></returns>
        public ResultInfoExt<INFO_Product> INFO_Product_GetModel(long OrgID, string ProductID, string LoginUser, bool IsWithCache)
        {
            string url;
            // The product key is a string and is inserted verbatim. OrgID 1, ProductID "P100",
            // LoginUser "admin" and IsWithCache false give "Product/1/P100/admin/False".
            url = string.Format("Product/{0}/{1}/{2}/{3}", OrgID, ProductID, LoginUser, IsWithCache);
            var request = CreateRequest(url, "GET", null);
            return Execute<ResultInfoExt<INFO_Product>>(request);
        }
        /// <summary>
        /// BatchUpdate
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public ResultInfo INFO_Product_BatchUpdate(IEnumerable<ProductBatchInfo> modelList)
        {
            string url;
            // The format string has no placeholders, so string.Format returns it unchanged and the
            // path is exactly "Product/BatchUpdate".
            url = string.Format("Product/BatchUpdate");
            // The body is a sequence of ProductBatchInfo items rather than INFO_Product models,
            // and no action type is sent.
            var request = CreateRequest(url, "POST", modelList);
            // The reply is read as one plain ResultInfo rather than a ResultInfoExt or a list of
            // them, so the whole batch gets a single result object.
            return Execute<ResultInfo>(request);
        }
        /// <summary>
        /// 保存产品结构信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public ResultInfoExt<INFO_ProductForBOM> INFO_ProductBOM_Save(INFO_ProductForBOM model, EnumOperationAction ActionType)
        {
            string url;
            // The method name says ProductBOM and the model type is INFO_ProductForBOM. The path
            // uses the "ProductBOM" prefix, for example "ProductBOM/Save/1".
            url = string.Format("ProductBOM/Save/{0}", (int)ActionType);
            var request = CreateRequest(url, "POST", model);
            return Execute<ResultInfoExt<INFO_ProductForBOM>>(request);
        }

        /// <summary>
        /// 批量删除产品结构信息
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public List<ResultInfoExt<INFO_ProductForBOM>> INFO_ProductBOM_Delete(IEnumerable<INFO_ProductForBOM> modelList)
        {
            string url;
            // The delete path is fixed, and the structure records to remove travel in the body.
            url = "ProductBOM/Delete";
            var request = CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_ProductForBOM>>>(request);
        }
        /// <summary>
        /// 产品结构信息列表提取
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<INFO_ProductForBOM>> INFO_ProductBOM_GetModelList(FilterInfo filter)
        {
            string url;
            // The filter is posted as the body, and the reply is one wrapper holding a list of
            // structure records.
            url = "ProductBOM/ModelList";
            var request = CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<List<INFO_ProductForBOM>>>(request);
        }

        /// <summary>
        /// 产品结构信息分页列表提取
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<PageInfo<INFO_ProductForBOM>> INFO_ProductBOM_GetPageModelList(FilterInfo filter)
        {
            string url;
            // This is the paged counterpart of the structure list, with the same filter body and a
            // PageInfo result.
            url = "ProductBOM/PageModelList";
            var request = CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<INFO_ProductForBOM>>>(request);
        }
        /// <summary>
        /// 批量保存产品结构信息
        /// </summary>
        /// <param name="modelList"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public List<ResultInfoExt<INFO_ProductForBOM>> INFO_ProductBOM_SaveList(IEnumerable<INFO_ProductForBOM> modelList, EnumOperationAction ActionType)
        {
            string url;
            // An action with underlying value 3 gives "ProductBOM/SaveList/3" for the entire
            // posted sequence.
            url = string.Format("ProductBOM/SaveList/{0}", (int)ActionType);
            var request = CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_ProductForBOM>>>(request);
        }
        /// <summary>
        /// 产品结构信息提取
        /// </summary>
        /// <param name="OrgID"></param>
        /// <param name="ProductID"></param>
        /// <param name="WHID"></param>
        /// <param name="LoginUser"></param>
        /// <param name="IsWithCache"></param>
        /// <returns></returns>
        public ResultInfoExt<INFO_ProductForBOM> INFO_ProductBOM_GetModel(long OrgID, string ProductID, string WHID, string LoginUser, bool IsWithCache)
        {
            string url;
            // A structure record is keyed by two strings after the organization. OrgID 1,
            // ProductID "P100", WHID "W1", LoginUser "admin" and IsWithCache true give
            // "ProductBOM/1/P100/W1/admin/True". A null WHID would leave an empty segment, as in
            // "ProductBOM/1/P100//admin/True".
            url = string.Format("ProductBOM/{0}/{1}/{2}/{3}/{4}", OrgID, ProductID, WHID, LoginUser, IsWithCache);
            var request = CreateRequest(url, "GET", null);
            return Execute<ResultInfoExt<INFO_ProductForBOM>>(request);
        }
        /// <summary>
        /// 保存产品图片信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public ResultInfoExt<INFO_ProductImages> INFO_ProductImages_Save(INFO_ProductImages model, EnumOperationAction ActionType)
        {
            string url;
            // Image records use the same save shape, with the "ProductImages" prefix and the
            // numeric action as the last segment.
            url = string.Format("ProductImages/Save/{0}", (int)ActionType);
            var request = CreateRequest(url, "POST", model);
            return Execute<ResultInfoExt<INFO_ProductImages>>(request);
        }

        /// <summary>
        /// 批量删除产品图片信息
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public List<ResultInfoExt<INFO_ProductImages>> INFO_ProductImages_Delete(IEnumerable<INFO_ProductImages> modelList)
        {
            string url;
            // The delete path is fixed, and the image records are sent as the body.
            url = "ProductImages/Delete";
            var request = CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_ProductImages>>>(request);
        }
        /// <summary>
        /// 产品图片信息列表提取
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<INFO_ProductImages>> INFO_ProductImages_GetModelList(FilterInfo filter)
        {
            string url;
            // The filter goes in the body, and the reply is one wrapper around a list of image
            // records.
            url = "ProductImages/ModelList";
            var request = CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<List<INFO_ProductImages>>>(request);
        }

        /// <summary>
        /// 产品图片信息分页列表提取
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<PageInfo<INFO_ProductImages>> INFO_ProductImages_GetPageModelList(FilterInfo filter)
        {
            string url;
            // This is the paged image list, with the same request shape as ModelList and a
            // PageInfo result.
            url = "ProductImages/PageModelList";
            var request = CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<INFO_ProductImages>>>(request);
        }
        /// <summary>
        /// 批量保存产品图片信息
        /// </summary>
        /// <param name="modelList"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public List<ResultInfoExt<INFO_ProductImages>> INFO_ProductImages_SaveList(IEnumerable<INFO_ProductImages> modelList, EnumOperationAction ActionType)
        {
            string url;
            // For an action whose underlying value is 1, the path is "ProductImages/SaveList/1".
            url = string.Format("ProductImages/SaveList/{0}", (int)ActionType);
            var request = CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_ProductImages>>>(request);
        }
        /// <summary>
        /// 产品图片信息提取
        /// </summary>
        /// <param name="OrgID"></param>
        /// <param name="ID"></param>
        /// <param name="ProductID"></param>
        /// <param name="LoginUser"></param>
        /// <param name="IsWithCache"></param>
        /// <returns></returns>
        public ResultInfoExt<INFO_ProductImages> INFO_ProductImages_GetModel(long OrgID, long ID, string ProductID, string LoginUser, bool IsWithCache)
        {
            string url;
            // Here the record ID precedes the product key, the reverse of the contact and price
            // lookups, where the parent key comes first. OrgID 1, ID 55, ProductID "P100",
            // LoginUser "admin" and IsWithCache false give "ProductImages/1/55/P100/admin/False".
            url = string.Format("ProductImages/{0}/{1}/{2}/{3}/{4}", OrgID, ID, ProductID, LoginUser, IsWithCache);
            var request = CreateRequest(url, "GET", null);
            return Execute<ResultInfoExt<INFO_ProductImages>>(request);
        }
        /// <summary>
        /// 保存产品价格信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public ResultInfoExt<INFO_Product_Price> INFO_Product_Price_Save(INFO_Product_Price model, EnumOperationAction ActionType)
        {
            string url;
            // The underscore in the type name carries into the path, so the prefix is
            // "Product_Price", for example "Product_Price/Save/2".
            url = string.Format("Product_Price/Save/{0}", (int)ActionType);
            var request = CreateRequest(url, "POST", model);
            return Execute<ResultInfoExt<INFO_Product_Price>>(request);
        }

        /// <summary>
        /// 批量删除产品价格信息
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public List<ResultInfoExt<INFO_Product_Price>> INFO_Product_Price_Delete(IEnumerable<INFO_Product_Price> modelList)
        {
            string url;
            // The delete path is fixed, and the price records to delete are sent as the body.
            url = "Product_Price/Delete";
            var request = CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_Product_Price>>>(request);
        }
        /// <summary>
        /// 产品价格信息列表提取
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<INFO_Product_Price>> INFO_Product_Price_GetModelList(FilterInfo filter)
        {
            string url;
            // The filter is posted, and the reply is one wrapper around a list of product prices.
            url = "Product_Price/ModelList";
            var request = CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<List<INFO_Product_Price>>>(request);
        }

        /// <summary>
        /// 产品价格信息分页列表提取
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<PageInfo<INFO_Product_Price>> INFO_Product_Price_GetPageModelList(FilterInfo filter)
        {
            string url;
            // This is the paged variant, with the same filter body and a PageInfo result type.
            url = "Product_Price/PageModelList";
            var request = CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<INFO_Product_Price>>>(request);
        }
        /// <summary>
        /// 批量保存产品价格信息
        /// </summary>
        /// <param name="modelList"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public List<ResultInfoExt<INFO_Product_Price>> INFO_Product_Price_SaveList(IEnumerable<INFO_Product_Price> modelList, EnumOperationAction ActionType)
        {
            string url;
            // An action with underlying value 1 gives "Product_Price/SaveList/1" for every price
            // in the posted sequence.
            url = string.Format("Product_Price/SaveList/{0}", (int)ActionType);
            var request = CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_Product_Price>>>(request);
        }
        /// <summary>
        /// 产品价格信息提取
        /// </summary>
        /// <param name="OrgID"></param>
        /// <param name="ProductID"></param>
        /// <param name="PriceName"></param>
        /// <param name="LoginUser"></param>
        /// <param name="IsWithCache"></param>
        /// <returns></returns>
        public ResultInfoExt<INFO_Product_Price> INFO_Product_Price_GetModel(long OrgID, string ProductID, string PriceName, string LoginUser, bool IsWithCache)
        {
            string url;
            // OrgID 1, ProductID "P100", PriceName "Retail", LoginUser "u1" and IsWithCache false
            // give "Product_Price/1/P100/Retail/u1/False". Values are inserted verbatim, so a
            // slash inside PriceName becomes a path separator.
            url = string.Format("Product_Price/{0}/{1}/{2}/{3}/{4}", OrgID, ProductID, PriceName, LoginUser, IsWithCache);
            var request = CreateRequest(url, "GET", null);
            return Execute<ResultInfoExt<INFO_Product_Price>>(request);
        }
        /// <summary>
        /// 保存供货商信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public ResultInfoExt<INFO_Supply> INFO_Supply_Save(INFO_Supply model, EnumOperationAction ActionType)
        {
            string url;
            // Supplier saves post one model under the "Supply" prefix, for example "Supply/Save/1"
            // when the action's underlying value is 1.
            url = string.Format("Supply/Save/{0}", (int)ActionType);
            var request = CreateRequest(url, "POST", model);
            return Execute<ResultInfoExt<INFO_Supply>>(request);
        }

        /// <summary>
        /// 批量删除供货商信息
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public List<ResultInfoExt<INFO_Supply>> INFO_Supply_Delete(IEnumerable<INFO_Supply> modelList)
        {
            string url;
            // The delete path is fixed, and the supplier records in the body are the only input.
            url = "Supply/Delete";
            var request = CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_Supply>>>(request);
        }
        /// <summary>
        /// 供货商信息列表提取
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<INFO_Supply>> INFO_Supply_GetModelList(FilterInfo filter)
        {
            string url;
            // The filter is sent as the body, and the reply is one wrapper around a list of
            // suppliers.
            url = "Supply/ModelList";
            var request = CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<List<INFO_Supply>>>(request);
        }

        /// <summary>
        /// 供货商信息分页列表提取
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<PageInfo<INFO_Supply>> INFO_Supply_GetPageModelList(FilterInfo filter)
        {
            string url;
            // This is the paged supplier list. Only the path and the PageInfo result type separate
            // it from ModelList.
            url = "Supply/PageModelList";
            var request = CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<INFO_Supply>>>(request);
        }
        /// <summary>
        /// 批量保存供货商信息
        /// </summary>
        /// <param name="modelList"></param>
        /// <param name="ActionType"></param>
        /// <returns></returns>
        public List<ResultInfoExt<INFO_Supply>> INFO_Supply_SaveList(IEnumerable<INFO_Supply> modelList, EnumOperationAction ActionType)
        {
            string url;
            // An action with underlying value 2 gives "Supply/SaveList/2". The whole sequence goes
            // in one POST, and the reply is read as a list of supplier wrappers.
            url = string.Format("Supply/SaveList/{0}", (int)ActionType);
            var request = CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_Supply>>>(request);
        }
    }
}
