/*
 * Wraps calls to a remote REST service for HR salary records (employee salary changes, salary
 * accounts, salary balances, salary formulas) and for bank account, client, client view, client
 * image, client share, custom class and department records. Each method takes the same two steps:
 * it builds a relative route string, then passes that route, an HTTP verb and an optional body to
 * CreateRequest, and hands the request to Execute<T>, which returns the typed result. GET calls
 * put every argument in the path and send a null body; saves, deletes and filtered queries POST
 * the model, list or FilterInfo as the body. The methods keep no state of their own, so their
 * order of calls does not matter.
 */
using System;
using System.Collections.Generic;
using AlriVik.Model;
using AlriVik.Model.DTO;
using AlriVik.Model.Enums;

namespace AlriVik.RestWrapper
{
    public partial class AlriVikService : BaseWrapper
    {
        /// <summary>
        /// Posts the filter as the body to the ModelList route and reads the whole matching set as
        /// one list inside a ResultInfoExt. The PageModelList variant below differs only in
        /// wrapping the result in PageInfo.
        /// </summary>
        public ResultInfoExt<List<HR_EmployeeSalaryChanges>> HR_EmployeeSalaryChanges_GetModelList(FilterInfo filter)
        {
            string url = "EmployeeSalaryChanges/ModelList";
            var r = this.CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<List<HR_EmployeeSalaryChanges>>>(r);
        }

        /// <summary>
        /// Sends the same filter body as ModelList, but the response is deserialized as PageInfo,
        /// so any paging data travels in that wrapper rather than in a plain list.
        /// </summary>
        public ResultInfoExt<PageInfo<HR_EmployeeSalaryChanges>> HR_EmployeeSalaryChanges_GetPageModelList(FilterInfo filter)
        {
            string url = "EmployeeSalaryChanges/PageModelList";
            var r = this.CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<HR_EmployeeSalaryChanges>>>(r);
        }

        /// <summary>
        /// The action travels as the enum's integer value in the last path segment, not in the
        /// body. For example, if ActionType's value were 2, the route would be
        /// EmployeeSalaryChanges/SaveList/2. Callers who omit the argument send the value of
        /// EnumOperationAction.Add. The response is read as a list of ResultInfoExt values rather
        /// than one combined result.
        /// </summary>
        public List<ResultInfoExt<HR_EmployeeSalaryChanges>> HR_EmployeeSalaryChanges_SaveList(IEnumerable<HR_EmployeeSalaryChanges> modelList, EnumOperationAction ActionType = EnumOperationAction.Add)
        {
            string url = string.Format("EmployeeSalaryChanges/SaveList/{0}", (int)ActionType);
            var r = this.CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<HR_EmployeeSalaryChanges>>>(r);
        }

        public ResultInfoExt<HR_EmployeeSalaryChanges> HR_EmployeeSalaryChanges_GetModel(long OrgID, string EmployID, string LoginUser, bool IsWithCache)
        {
            // string.Format writes the long in decimal digits and the bool as True or False, and
            // it turns a null string into an empty one. For example, OrgID 5, EmployID E01,
            // LoginUser null and IsWithCache true give EmployeeSalaryChanges/5/E01//True.
            string url = string.Format("EmployeeSalaryChanges/{0}/{1}/{2}/{3}", OrgID, EmployID, LoginUser, IsWithCache);
            // GET has no body, so null is passed; all lookup keys travel in the path built above.
            var r = this.CreateRequest(url, "GET", null);
            return Execute<ResultInfoExt<HR_EmployeeSalaryChanges>>(r);
        }

        /// <summary>
        /// Saves a single model: the model is the POST body and the action's integer value is the
        /// route suffix, so one route serves every EnumOperationAction case. The result wraps one
        /// HR_SalaryAccount.
        /// </summary>
        public ResultInfoExt<HR_SalaryAccount> HR_SalaryAccount_Save(HR_SalaryAccount model, EnumOperationAction ActionType = EnumOperationAction.Add)
        {
            string url = string.Format("SalaryAccount/Save/{0}", (int)ActionType);
            var r = this.CreateRequest(url, "POST", model);
            return Execute<ResultInfoExt<HR_SalaryAccount>>(r);
        }

        /// <summary>
        /// This delete sends the models themselves as the body and has no action segment. The route
        /// carries no keys, so the only identifying data sent is what the serialized models
        /// contain.
        /// </summary>
        public List<ResultInfoExt<HR_SalaryAccount>> HR_SalaryAccount_Delete(IEnumerable<HR_SalaryAccount> modelList)
        {
            string url = "SalaryAccount/Delete";
            var r = this.CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<HR_SalaryAccount>>>(r);
        }

        /// <summary>
        /// Returns the full filtered list of salary accounts in one ResultInfoExt, with no paging
        /// wrapper.
        /// </summary>
        public ResultInfoExt<List<HR_SalaryAccount>> HR_SalaryAccount_GetModelList(FilterInfo filter)
        {
            string url = "SalaryAccount/ModelList";
            var r = this.CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<List<HR_SalaryAccount>>>(r);
        }

        /// <summary>
        /// Paged form of the account query: it sends the same FilterInfo body and reads the result
        /// as PageInfo.
        /// </summary>
        public ResultInfoExt<PageInfo<HR_SalaryAccount>> HR_SalaryAccount_GetPageModelList(FilterInfo filter)
        {
            string url = "SalaryAccount/PageModelList";
            var r = this.CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<HR_SalaryAccount>>>(r);
        }

        /// <summary>
        /// Posts a whole list under one action value. For example, if ActionType's value were 1,
        /// the route is SalaryAccount/SaveList/1. The response is a list of ResultInfoExt values.
        /// </summary>
        public List<ResultInfoExt<HR_SalaryAccount>> HR_SalaryAccount_SaveList(IEnumerable<HR_SalaryAccount> modelList, EnumOperationAction ActionType = EnumOperationAction.Add)
        {
            string url = string.Format("SalaryAccount/SaveList/{0}", (int)ActionType);
            var r = this.CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<HR_SalaryAccount>>>(r);
        }

        /// <summary>
        /// AccountID is a long here, while the bank account lookup below takes its AccountID as a
        /// string; both fill the second path slot. Example: OrgID 3, AccountID 10, user u1, false
        /// give SalaryAccount/3/10/u1/False.
        /// </summary>
        public ResultInfoExt<HR_SalaryAccount> HR_SalaryAccount_GetModel(long OrgID, long AccountID, string LoginUser, bool IsWithCache)
        {
            string url = string.Format("SalaryAccount/{0}/{1}/{2}/{3}", OrgID, AccountID, LoginUser, IsWithCache);
            var r = this.CreateRequest(url, "GET", null);
            return Execute<ResultInfoExt<HR_SalaryAccount>>(r);
        }

        /// <summary>
        /// Saves one balance record, with the action's integer value as the last route segment and
        /// the model as the body.
        /// </summary>
        public ResultInfoExt<HR_SalaryBalance> HR_SalaryBalance_Save(HR_SalaryBalance model, EnumOperationAction ActionType = EnumOperationAction.Add)
        {
            string url = string.Format("SalaryBalance/Save/{0}", (int)ActionType);
            var r = this.CreateRequest(url, "POST", model);
            return Execute<ResultInfoExt<HR_SalaryBalance>>(r);
        }

        /// <summary>
        /// This is the only call here whose result is a bare model: the response is deserialized
        /// straight into HR_SalaryBalance with no ResultInfoExt or ResultInfo wrapper, so no result
        /// status comes back alongside it.
        /// </summary>
        public HR_SalaryBalance HR_SalaryBalance_GenSalary( HR_SalaryBalance model)
        {
            // string.Format with no arguments returns the literal unchanged, so the route is
            // always SalaryBalance/GenSalary, with no action segment.
            string url = string.Format("SalaryBalance/GenSalary");
            var r = this.CreateRequest(url, "POST", model);
            return Execute<HR_SalaryBalance>(r);
        }

        /// <summary>
        /// Posts the balance models to be deleted as the body and reads a list of ResultInfoExt
        /// values back.
        /// </summary>
        public List<ResultInfoExt<HR_SalaryBalance>> HR_SalaryBalance_Delete(IEnumerable<HR_SalaryBalance> modelList)
        {
            string url = "SalaryBalance/Delete";
            var r = this.CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<HR_SalaryBalance>>>(r);
        }

        /// <summary>
        /// Returns every balance matching the filter as one wrapped list.
        /// </summary>
        public ResultInfoExt<List<HR_SalaryBalance>> HR_SalaryBalance_GetModelList(FilterInfo filter)
        {
            string url = "SalaryBalance/ModelList";
            var r = this.CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<List<HR_SalaryBalance>>>(r);
        }

        /// <summary>
        /// Paged balance query: it sends the same FilterInfo body as ModelList and reads the result
        /// as PageInfo.
        /// </summary>
        public ResultInfoExt<PageInfo<HR_SalaryBalance>> HR_SalaryBalance_GetPageModelList(FilterInfo filter)
        {
            string url = "SalaryBalance/PageModelList";
            var r = this.CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<HR_SalaryBalance>>>(r);
        }

        /// <summary>
        /// The fourth segment comes from WithDetail rather than from an IsWithCache flag as in the
        /// sibling lookups. It is still formatted as True or False in the same position, so the
        /// route has the same shape. Example: OrgID 3, SalaryBalanceID 42, user u1, false give
        /// SalaryBalance/3/42/u1/False.
        /// </summary>
        public ResultInfoExt<HR_SalaryBalance> HR_SalaryBalance_GetModel(long OrgID, long SalaryBalanceID, string LoginUser, bool WithDetail)
        {
            string url = string.Format("SalaryBalance/{0}/{1}/{2}/{3}", OrgID, SalaryBalanceID, LoginUser, WithDetail);
            var r = this.CreateRequest(url, "GET", null);
            return Execute<ResultInfoExt<HR_SalaryBalance>>(r);
        }

        /// <summary>
        /// Single-formula save: the action's integer value goes in the path and the formula model
        /// is the body.
        /// </summary>
        public ResultInfoExt<HR_SalaryFormula> HR_SalaryFormula_Save(HR_SalaryFormula model, EnumOperationAction ActionType = EnumOperationAction.Add)
        {
            string url = string.Format("SalaryFormula/Save/{0}", (int)ActionType);
            var r = this.CreateRequest(url, "POST", model);
            return Execute<ResultInfoExt<HR_SalaryFormula>>(r);
        }

        /// <summary>
        /// Deletes formulas by posting the models themselves; the route has no key or action
        /// segment.
        /// </summary>
        public List<ResultInfoExt<HR_SalaryFormula>> HR_SalaryFormula_Delete(IEnumerable<HR_SalaryFormula> modelList)
        {
            string url = "SalaryFormula/Delete";
            var r = this.CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<HR_SalaryFormula>>>(r);
        }

        /// <summary>
        /// Returns the filtered formula list whole inside one ResultInfoExt.
        /// </summary>
        public ResultInfoExt<List<HR_SalaryFormula>> HR_SalaryFormula_GetModelList(FilterInfo filter)
        {
            string url = "SalaryFormula/ModelList";
            var r = this.CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<List<HR_SalaryFormula>>>(r);
        }

        /// <summary>
        /// Paged formula query: the body is the FilterInfo and the result is wrapped in PageInfo.
        /// </summary>
        public ResultInfoExt<PageInfo<HR_SalaryFormula>> HR_SalaryFormula_GetPageModelList(FilterInfo filter)
        {
            string url = "SalaryFormula/PageModelList";
            var r = this.CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<HR_SalaryFormula>>>(r);
        }

        /// <summary>
        /// Bulk save of formulas under one shared action value. It defaults to Add when the
        /// argument is left out.
        /// </summary>
        public List<ResultInfoExt<HR_SalaryFormula>> HR_SalaryFormula_SaveList(IEnumerable<HR_SalaryFormula> modelList, EnumOperationAction ActionType = EnumOperationAction.Add)
        {
            string url = string.Format("SalaryFormula/SaveList/{0}", (int)ActionType);
            var r = this.CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<HR_SalaryFormula>>>(r);
        }

        /// <summary>
        /// The second key is named SalaryItemID and fills the slot where the other lookups put
        /// their record ID. The route still has four segments after the SalaryFormula prefix.
        /// </summary>
        public ResultInfoExt<HR_SalaryFormula> HR_SalaryFormula_GetModel(long OrgID, long SalaryItemID, string LoginUser, bool IsWithCache)
        {
            string url = string.Format("SalaryFormula/{0}/{1}/{2}/{3}", OrgID, SalaryItemID, LoginUser, IsWithCache);
            var r = this.CreateRequest(url, "GET", null);
            return Execute<ResultInfoExt<HR_SalaryFormula>>(r);
        }

        /// <summary>
        /// Bank account calls go under the Bank route prefix rather than one matching the type
        /// name. The action's integer value is the last segment.
        /// </summary>
        public ResultInfoExt<INFO_BankAccount> INFO_BankAccount_Save(INFO_BankAccount model, EnumOperationAction ActionType = EnumOperationAction.Add)
        {
            string url = string.Format("Bank/Save/{0}", (int)ActionType);
            var r = this.CreateRequest(url, "POST", model);
            return Execute<ResultInfoExt<INFO_BankAccount>>(r);
        }

        /// <summary>
        /// Posts the bank account models to delete and reads one ResultInfoExt per list entry as
        /// returned.
        /// </summary>
        public List<ResultInfoExt<INFO_BankAccount>> INFO_BankAccount_Delete(IEnumerable<INFO_BankAccount> modelList)
        {
            string url = "Bank/Delete";
            var r = this.CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_BankAccount>>>(r);
        }

        /// <summary>
        /// Returns all bank accounts matching the filter in a single wrapped list.
        /// </summary>
        public ResultInfoExt<List<INFO_BankAccount>> INFO_BankAccount_GetModelList(FilterInfo filter)
        {
            string url = "Bank/ModelList";
            var r = this.CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<List<INFO_BankAccount>>>(r);
        }

        /// <summary>
        /// Paged bank account query, using the same filter body as ModelList.
        /// </summary>
        public ResultInfoExt<PageInfo<INFO_BankAccount>> INFO_BankAccount_GetPageModelList(FilterInfo filter)
        {
            string url = "Bank/PageModelList";
            var r = this.CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<INFO_BankAccount>>>(r);
        }

        /// <summary>
        /// Bulk save of bank accounts; omitting ActionType sends Add's integer value.
        /// </summary>
        public List<ResultInfoExt<INFO_BankAccount>> INFO_BankAccount_SaveList(IEnumerable<INFO_BankAccount> modelList, EnumOperationAction ActionType = EnumOperationAction.Add)
        {
            string url = string.Format("Bank/SaveList/{0}", (int)ActionType);
            var r = this.CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_BankAccount>>>(r);
        }

        /// <summary>
        /// AccountID is a string here and is put into the path as given, so a null value leaves an
        /// empty segment, as in Bank/3//u1/True.
        /// </summary>
        public ResultInfoExt<INFO_BankAccount> INFO_BankAccount_GetModel(long OrgID, string AccountID, string LoginUser, bool IsWithCache)
        {
            string url = string.Format("Bank/{0}/{1}/{2}/{3}", OrgID, AccountID, LoginUser, IsWithCache);
            var r = this.CreateRequest(url, "GET", null);
            return Execute<ResultInfoExt<INFO_BankAccount>>(r);
        }

        /// <summary>
        /// Single-client save with the operation encoded in the Client/Save route.
        /// </summary>
        public ResultInfoExt<INFO_Client> INFO_Client_Save(INFO_Client model, EnumOperationAction ActionType = EnumOperationAction.Add)
        {
            string url = string.Format("Client/Save/{0}", (int)ActionType);
            var r = this.CreateRequest(url, "POST", model);
            return Execute<ResultInfoExt<INFO_Client>>(r);
        }

        /// <summary>
        /// Deletes clients by posting the models as the body; the route has no keys.
        /// </summary>
        public List<ResultInfoExt<INFO_Client>> INFO_Client_Delete(IEnumerable<INFO_Client> modelList)
        {
            string url = "Client/Delete";
            var r = this.CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_Client>>>(r);
        }

        /// <summary>
        /// Returns the filtered client list whole.
        /// </summary>
        public ResultInfoExt<List<INFO_Client>> INFO_Client_GetModelList(FilterInfo filter)
        {
            string url = "Client/ModelList";
            var r = this.CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<List<INFO_Client>>>(r);
        }

        /// <summary>
        /// Paged client query, wrapped in PageInfo.
        /// </summary>
        public ResultInfoExt<PageInfo<INFO_Client>> INFO_Client_GetPageModelList(FilterInfo filter)
        {
            string url = "Client/PageModelList";
            var r = this.CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<INFO_Client>>>(r);
        }

        /// <summary>
        /// Bulk client save under one action value, returning a list of ResultInfoExt values.
        /// </summary>
        public List<ResultInfoExt<INFO_Client>> INFO_Client_SaveList(IEnumerable<INFO_Client> modelList, EnumOperationAction ActionType = EnumOperationAction.Add)
        {
            string url = string.Format("Client/SaveList/{0}", (int)ActionType);
            var r = this.CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_Client>>>(r);
        }

        /// <summary>
        /// ClientID is a string key and fills the second path segment after OrgID.
        /// </summary>
        public ResultInfoExt<INFO_Client> INFO_Client_GetModel(long OrgID, string ClientID, string LoginUser, bool IsWithCache)
        {
            string url = string.Format("Client/{0}/{1}/{2}/{3}", OrgID, ClientID, LoginUser, IsWithCache);
            var r = this.CreateRequest(url, "GET", null);
            return Execute<ResultInfoExt<INFO_Client>>(r);
        }

        /// <summary>
        /// Unlike the other SaveList methods, the path segment is the integer value of
        /// EnumCustomClassType, not an operation action, and it has no default, so every call must
        /// choose a class type. The whole list is posted, but the response is read as one
        /// ResultInfoExt&lt;INFO_Custom_Class&gt; rather than as a list of results.
        /// </summary>
        public ResultInfoExt<INFO_Custom_Class> INFO_Custom_Class_SaveList(IEnumerable<INFO_Custom_Class> modelList, EnumCustomClassType ClassType)
        {
            string url = string.Format("Custom_Class/SaveList/{0}", (int)ClassType);
            var r = this.CreateRequest(url, "POST", modelList);
            return Execute<ResultInfoExt<INFO_Custom_Class>>(r);
        }

        /// <summary>
        /// This delete is a GET with no body: the org, the ObjectIDList string, the class type's
        /// integer and the user name are all path segments, and the response is a plain bool.
        /// ObjectIDList is inserted as one string, so whatever separator the caller uses passes
        /// through. For example, OrgID 1, ObjectIDList a,b, a ClassType value of 3 and user u1 give
        /// Custom_Class/Delete/1/a,b/3/u1.
        /// </summary>
        public bool INFO_Custom_Class_Delete(long OrgID, string ObjectIDList, EnumCustomClassType ClassType, string UserName)
        {
            string url = string.Format("Custom_Class/Delete/{0}/{1}/{2}/{3}", OrgID, ObjectIDList, (int)ClassType, UserName);
            var r = this.CreateRequest(url, "GET", null);
            return Execute<bool>(r);
        }

        /// <summary>
        /// Batch update posts ClientBatchInfo items rather than INFO_Client models, and it reads
        /// back one non-generic ResultInfo for the whole batch.
        /// </summary>
        public ResultInfo INFO_Client_BatchUpdate(IEnumerable<ClientBatchInfo> modelList)
        {
            // With no format arguments, the route is the fixed literal Client/BatchUpdate.
            string url = string.Format("Client/BatchUpdate");
            var r = this.CreateRequest(url, "POST", modelList);
            return Execute<ResultInfo>(r);
        }

        /// <summary>
        /// VIEW_Client calls go to the ViewClient route prefix, not the Client prefix used for
        /// INFO_Client, although the lookup keys are the same.
        /// </summary>
        public List<ResultInfoExt<VIEW_Client>> VIEW_Client_Delete(IEnumerable<VIEW_Client> modelList)
        {
            string url = "ViewClient/Delete";
            var r = this.CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<VIEW_Client>>>(r);
        }

        /// <summary>
        /// Returns the filtered client view rows as one wrapped list.
        /// </summary>
        public ResultInfoExt<List<VIEW_Client>> VIEW_Client_GetModelList(FilterInfo filter)
        {
            string url = "ViewClient/ModelList";
            var r = this.CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<List<VIEW_Client>>>(r);
        }

        /// <summary>
        /// Paged client view query with the same filter body.
        /// </summary>
        public ResultInfoExt<PageInfo<VIEW_Client>> VIEW_Client_GetPageModelList(FilterInfo filter)
        {
            string url = "ViewClient/PageModelList";
            var r = this.CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<VIEW_Client>>>(r);
        }

        /// <summary>
        /// Builds a route with the same shape as the INFO_Client lookup but under ViewClient, e.g.
        /// ViewClient/1/C9/u1/True.
        /// </summary>
        public ResultInfoExt<VIEW_Client> VIEW_Client_GetModel(long OrgID, string ClientID, string LoginUser, bool IsWithCache)
        {
            string url = string.Format("ViewClient/{0}/{1}/{2}/{3}", OrgID, ClientID, LoginUser, IsWithCache);
            var r = this.CreateRequest(url, "GET", null);
            return Execute<ResultInfoExt<VIEW_Client>>(r);
        }

        /// <summary>
        /// Saves one client image, with the action's integer value in the path.
        /// </summary>
        public ResultInfoExt<INFO_ClientImages> INFO_ClientImages_Save(INFO_ClientImages model, EnumOperationAction ActionType = EnumOperationAction.Add)
        {
            string url = string.Format("ClientImages/Save/{0}", (int)ActionType);
            var r = this.CreateRequest(url, "POST", model);
            return Execute<ResultInfoExt<INFO_ClientImages>>(r);
        }

        /// <summary>
        /// Deletes client images by posting the models as the body.
        /// </summary>
        public List<ResultInfoExt<INFO_ClientImages>> INFO_ClientImages_Delete(IEnumerable<INFO_ClientImages> modelList)
        {
            string url = "ClientImages/Delete";
            var r = this.CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_ClientImages>>>(r);
        }

        /// <summary>
        /// Returns the filtered client image list whole.
        /// </summary>
        public ResultInfoExt<List<INFO_ClientImages>> INFO_ClientImages_GetModelList(FilterInfo filter)
        {
            string url = "ClientImages/ModelList";
            var r = this.CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<List<INFO_ClientImages>>>(r);
        }

        /// <summary>
        /// Paged client image query, wrapped in PageInfo.
        /// </summary>
        public ResultInfoExt<PageInfo<INFO_ClientImages>> INFO_ClientImages_GetPageModelList(FilterInfo filter)
        {
            string url = "ClientImages/PageModelList";
            var r = this.CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<INFO_ClientImages>>>(r);
        }

        /// <summary>
        /// Bulk save of client images under one shared action value.
        /// </summary>
        public List<ResultInfoExt<INFO_ClientImages>> INFO_ClientImages_SaveList(IEnumerable<INFO_ClientImages> modelList, EnumOperationAction ActionType = EnumOperationAction.Add)
        {
            string url = string.Format("ClientImages/SaveList/{0}", (int)ActionType);
            var r = this.CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_ClientImages>>>(r);
        }

        /// <summary>
        /// This lookup takes three keys before the user and the flag, so the route has five
        /// segments. For example, OrgID 1, ID 7, ClientID C9, user u1 and IsWithCache false give
        /// ClientImages/1/7/C9/u1/False.
        /// </summary>
        public ResultInfoExt<INFO_ClientImages> INFO_ClientImages_GetModel(long OrgID, long ID, string ClientID, string LoginUser, bool IsWithCache)
        {
            string url = string.Format("ClientImages/{0}/{1}/{2}/{3}/{4}", OrgID, ID, ClientID, LoginUser, IsWithCache);
            var r = this.CreateRequest(url, "GET", null);
            return Execute<ResultInfoExt<INFO_ClientImages>>(r);
        }

        /// <summary>
        /// Saves one client share record, with the action's integer value as the last route
        /// segment.
        /// </summary>
        public ResultInfoExt<INFO_ClientShare> INFO_ClientShare_Save(INFO_ClientShare model, EnumOperationAction ActionType = EnumOperationAction.Add)
        {
            string url = string.Format("ClientShare/Save/{0}", (int)ActionType);
            var r = this.CreateRequest(url, "POST", model);
            return Execute<ResultInfoExt<INFO_ClientShare>>(r);
        }

        /// <summary>
        /// Deletes share records by posting the models themselves.
        /// </summary>
        public List<ResultInfoExt<INFO_ClientShare>> INFO_ClientShare_Delete(IEnumerable<INFO_ClientShare> modelList)
        {
            string url = "ClientShare/Delete";
            var r = this.CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_ClientShare>>>(r);
        }

        /// <summary>
        /// Returns the filtered client share list whole.
        /// </summary>
        public ResultInfoExt<List<INFO_ClientShare>> INFO_ClientShare_GetModelList(FilterInfo filter)
        {
            string url = "ClientShare/ModelList";
            var r = this.CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<List<INFO_ClientShare>>>(r);
        }

        /// <summary>
        /// Paged client share query, wrapped in PageInfo.
        /// </summary>
        public ResultInfoExt<PageInfo<INFO_ClientShare>> INFO_ClientShare_GetPageModelList(FilterInfo filter)
        {
            string url = "ClientShare/PageModelList";
            var r = this.CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<INFO_ClientShare>>>(r);
        }

        /// <summary>
        /// Bulk save of share records; it defaults to Add when ActionType is omitted.
        /// </summary>
        public List<ResultInfoExt<INFO_ClientShare>> INFO_ClientShare_SaveList(IEnumerable<INFO_ClientShare> modelList, EnumOperationAction ActionType = EnumOperationAction.Add)
        {
            string url = string.Format("ClientShare/SaveList/{0}", (int)ActionType);
            var r = this.CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_ClientShare>>>(r);
        }

        /// <summary>
        /// A share is found by ClientID plus the Object string. Both are placed in the path as
        /// given, so an empty Object leaves an empty segment between two slashes, as in
        /// ClientShare/1/C9//u1/True.
        /// </summary>
        public ResultInfoExt<INFO_ClientShare> INFO_ClientShare_GetModel(long OrgID, string ClientID, string Object, string LoginUser, bool IsWithCache)
        {
            string url = string.Format("ClientShare/{0}/{1}/{2}/{3}/{4}", OrgID, ClientID, Object, LoginUser, IsWithCache);
            var r = this.CreateRequest(url, "GET", null);
            return Execute<ResultInfoExt<INFO_ClientShare>>(r);
        }

        /// <summary>
        /// Saves one department, with the action's integer value as the last route segment and the
        /// model as the body.
        /// </summary>
        public ResultInfoExt<INFO_Department> INFO_Department_Save(INFO_Department model, EnumOperationAction ActionType = EnumOperationAction.Add)
        {
            string url = string.Format("Department/Save/{0}", (int)ActionType);
            var r = this.CreateRequest(url, "POST", model);
            return Execute<ResultInfoExt<INFO_Department>>(r);
        }

        /// <summary>
        /// Deletes departments by posting the models; the route carries no keys.
        /// </summary>
        public List<ResultInfoExt<INFO_Department>> INFO_Department_Delete(IEnumerable<INFO_Department> modelList)
        {
            string url = "Department/Delete";
            var r = this.CreateRequest(url, "POST", modelList);
            return Execute<List<ResultInfoExt<INFO_Department>>>(r);
        }

        /// <summary>
        /// Returns the filtered department list whole inside one ResultInfoExt.
        /// </summary>
        public ResultInfoExt<List<INFO_Department>> INFO_Department_GetModelList(FilterInfo filter)
        {
            string url = "Department/ModelList";
            var r = this.CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<List<INFO_Department>>>(r);
        }

        /// <summary>
        /// Paged department query: it sends the same FilterInfo body as ModelList and reads the
        /// result as PageInfo.
        /// </summary>
        public ResultInfoExt<PageInfo<INFO_Department>> INFO_Department_GetPageModelList(FilterInfo filter)
        {
            string url = "Department/PageModelList";
            var r = this.CreateRequest(url, "POST", filter);
            return Execute<ResultInfoExt<PageInfo<INFO_Department>>>(r);
        }
    }
}
