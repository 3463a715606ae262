/*
 * Maps entity operations onto HTTP calls to a remote service. Each method builds a relative route
 * and passes it, with a verb and an optional body, to the inherited CreateRequest. It then hands
 * that request to Execute, naming the type the reply is read into. Four call shapes repeat for
 * every entity: Save posts one model with a numeric operation code as the last path segment;
 * Delete posts a whole collection; ModelList and PageModelList post a FilterInfo; GetModel issues
 * a GET whose keys form the path. The methods keep no state of their own and need no call order.
 */
using System.Collections.Generic;
using AlriVik.Model;
using AlriVik.Model.Enums;

namespace AlriVik.RestWrapper
{
    ///<summary>
    ///业务类封装
    ///</summary>
    public partial class AlriVikService : BaseWrapper
    {
        //WM_StockTaking 批量删除List
        public List<ResultInfoExt<WM_StockTaking>> WM_StockTaking_Delete(IEnumerable<WM_StockTaking> modelList)
        {
            // The whole collection goes out in one POST body, so deleting many records costs a
            // single round trip.
            var path = "StockTaking/Delete";
            var request = CreateRequest(path, "POST", modelList);
            // The reply is read as a list of result envelopes rather than one envelope for the
            // batch. Execute's value is returned without any check, so whatever it produces on a
            // failed call reaches the caller unchanged.
            var result = Execute<List<ResultInfoExt<WM_StockTaking>>>(request);
            return result;
        }

        //WM_StockTaking 获取ModelList
        public ResultInfoExt<List<WM_StockTaking>> WM_StockTaking_GetModelList(FilterInfo filter)
        {
            // ModelList and PageModelList take the same FilterInfo body. They differ only in route
            // and in reply type, which here is a plain list inside a single ResultInfoExt.
            var path = "StockTaking/ModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<List<WM_StockTaking>>>(request);
            return result;
        }

        //WM_StockTaking 获取PageModelList
        public ResultInfoExt<PageInfo<WM_StockTaking>> WM_StockTaking_GetPageModelList(FilterInfo filter)
        {
            // The reply type wraps the records in PageInfo inside ResultInfoExt. How FilterInfo
            // selects a page is up to that object and the server; this method only forwards it.
            var path = "StockTaking/PageModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<PageInfo<WM_StockTaking>>>(request);
            return result;
        }

        //WM_StockTaking 获取Model
        public ResultInfoExt<WM_StockTaking> WM_StockTaking_GetModel(long OrgID, long TakingID, string LoginUser, bool IsWithDetail)
        {
            // Keys travel as path segments in a fixed order. With OrgID 1, TakingID 42, LoginUser
            // "admin" and IsWithDetail true, string.Format gives "StockTaking/1/42/admin/True",
            // because a bool is rendered as True or False. A null LoginUser becomes an empty
            // segment: "StockTaking/1/42//True".
            var path = string.Format("StockTaking/{0}/{1}/{2}/{3}", OrgID, TakingID, LoginUser, IsWithDetail);
            // A GET carries no body, hence the null; everything the server needs is already in the
            // path.
            var request = CreateRequest(path, "GET", null);
            var result = Execute<ResultInfoExt<WM_StockTaking>>(request);
            return result;
        }

        //XS_OutStore添加、更新 Save
        public ResultInfoExt<XS_OutStore> XS_OutStore_Save(XS_OutStore model, EnumOperationAction ActionType)
        {
            // Casting the enum sends its underlying number, not its name, so a member whose value
            // is 2 yields "OutStore/Save/2". Renumbering the enum therefore changes what the
            // server receives.
            var path = string.Format("OutStore/Save/{0}", (int)ActionType);
            // The single model is the POST body. The reply is read back as one ResultInfoExt of
            // the same entity type, unlike Delete, which returns a list.
            var request = CreateRequest(path, "POST", model);
            var result = Execute<ResultInfoExt<XS_OutStore>>(request);
            return result;
        }

        //XS_OutStore 批量删除List
        public List<ResultInfoExt<XS_OutStore>> XS_OutStore_Delete(IEnumerable<XS_OutStore> modelList)
        {
            // Same batch pattern as the stock-taking delete: one POST holding every entry of
            // modelList, and a list of envelopes back.
            var path = "OutStore/Delete";
            // modelList is not enumerated in this method; it is passed to CreateRequest as the
            // IEnumerable it arrived as.
            var request = CreateRequest(path, "POST", modelList);
            var result = Execute<List<ResultInfoExt<XS_OutStore>>>(request);
            return result;
        }

        //XS_OutStore 获取ModelList
        public ResultInfoExt<List<XS_OutStore>> XS_OutStore_GetModelList(FilterInfo filter)
        {
            // The filter travels as the POST body rather than in a query string, so the whole
            // FilterInfo object is sent.
            var path = "OutStore/ModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<List<XS_OutStore>>>(request);
            return result;
        }

        //XS_OutStore 获取PageModelList
        public ResultInfoExt<PageInfo<XS_OutStore>> XS_OutStore_GetPageModelList(FilterInfo filter)
        {
            // Paged variant of the out-store query: same body as ModelList, but the reply is read
            // into PageInfo.
            var path = "OutStore/PageModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<PageInfo<XS_OutStore>>>(request);
            return result;
        }

        //XS_OutStore 获取Model
        public ResultInfoExt<XS_OutStore> XS_OutStore_GetModel(long OrgID, long OutStoreID, string LoginUser, bool IsWithDetail)
        {
            // OutStoreID fills the second segment in the same four-part layout as the stock-taking
            // lookup. For example, OrgID 3, OutStoreID 7, user "u1" and no detail give
            // "OutStore/3/7/u1/False".
            var path = string.Format("OutStore/{0}/{1}/{2}/{3}", OrgID, OutStoreID, LoginUser, IsWithDetail);
            var request = CreateRequest(path, "GET", null);
            var result = Execute<ResultInfoExt<XS_OutStore>>(request);
            return result;
        }

        //XS_SaleOrder添加、更新 Save
        public ResultInfoExt<XS_SaleOrder> XS_SaleOrder_Save(XS_SaleOrder model, EnumOperationAction ActionType)
        {
            // Sale orders follow the same Save convention: the action code is the only path
            // parameter, and the model goes in the body.
            var path = string.Format("SaleOrder/Save/{0}", (int)ActionType);
            var request = CreateRequest(path, "POST", model);
            // The type argument given to Execute is the shape the reply is read into. It has to
            // match what the SaleOrder/Save route returns.
            var result = Execute<ResultInfoExt<XS_SaleOrder>>(request);
            return result;
        }

        //XS_SaleOrder 批量删除List
        public List<ResultInfoExt<XS_SaleOrder>> XS_SaleOrder_Delete(IEnumerable<XS_SaleOrder> modelList)
        {
            // Batch delete of sale orders: every entry of modelList goes in a single POST to
            // SaleOrder/Delete.
            var path = "SaleOrder/Delete";
            var request = CreateRequest(path, "POST", modelList);
            var result = Execute<List<ResultInfoExt<XS_SaleOrder>>>(request);
            return result;
        }

        //XS_SaleOrder 获取ModelList
        public ResultInfoExt<List<XS_SaleOrder>> XS_SaleOrder_GetModelList(FilterInfo filter)
        {
            // Unpaged sale-order query. The reply is one envelope holding a List of XS_SaleOrder.
            var path = "SaleOrder/ModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<List<XS_SaleOrder>>>(request);
            return result;
        }

        //XS_SaleOrder 获取PageModelList
        public ResultInfoExt<PageInfo<XS_SaleOrder>> XS_SaleOrder_GetPageModelList(FilterInfo filter)
        {
            // Paged sale-order query: same FilterInfo body as the unpaged route, with the reply
            // read into PageInfo.
            var path = "SaleOrder/PageModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<PageInfo<XS_SaleOrder>>>(request);
            return result;
        }

        //XS_SaleOrder 获取Model
        public ResultInfoExt<XS_SaleOrder> XS_SaleOrder_GetModel(long OrgID, long OrderID, string LoginUser, bool IsWithDetail)
        {
            // OrderID is the record key. The route literals are the only link in this class
            // between a method and its server endpoint, so moving an endpoint means editing the
            // literal.
            var path = string.Format("SaleOrder/{0}/{1}/{2}/{3}", OrgID, OrderID, LoginUser, IsWithDetail);
            var request = CreateRequest(path, "GET", null);
            var result = Execute<ResultInfoExt<XS_SaleOrder>>(request);
            return result;
        }

        //ZK_Account添加、更新 Save
        public ResultInfoExt<ZK_Account> ZK_Account_Save(ZK_Account model, EnumOperationAction ActionType)
        {
            // Every route in this class drops the entity's prefix and underscore, so ZK_Account is
            // addressed as "Account". A Save with an enum value of 1 posts to "Account/Save/1".
            var path = string.Format("Account/Save/{0}", (int)ActionType);
            var request = CreateRequest(path, "POST", model);
            var result = Execute<ResultInfoExt<ZK_Account>>(request);
            return result;
        }

        //ZK_Account 批量删除List
        public List<ResultInfoExt<ZK_Account>> ZK_Account_Delete(IEnumerable<ZK_Account> modelList)
        {
            // One POST deletes the whole collection of accounts; the reply is a list of envelopes.
            var path = "Account/Delete";
            var request = CreateRequest(path, "POST", modelList);
            var result = Execute<List<ResultInfoExt<ZK_Account>>>(request);
            return result;
        }

        //ZK_Account 获取ModelList
        public ResultInfoExt<List<ZK_Account>> ZK_Account_GetModelList(FilterInfo filter)
        {
            // Account query without paging: the FilterInfo body is sent as is.
            var path = "Account/ModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<List<ZK_Account>>>(request);
            return result;
        }

        //ZK_Account 获取PageModelList
        public ResultInfoExt<PageInfo<ZK_Account>> ZK_Account_GetPageModelList(FilterInfo filter)
        {
            // Paged account query, read into PageInfo inside ResultInfoExt.
            var path = "Account/PageModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<PageInfo<ZK_Account>>>(request);
            return result;
        }

        //ZK_Account 获取Model
        public ResultInfoExt<ZK_Account> ZK_Account_GetModel(long OrgID, string ClientID, short AccountType, string LoginUser, bool IsWithDetail)
        {
            // Accounts are keyed by three values, so this route has five segments. OrgID 1,
            // ClientID "C9", AccountType 2, user "admin" and detail false give
            // "Account/1/C9/2/admin/False". ClientID is a string placed as given, so a null
            // ClientID leaves an empty segment.
            var path = string.Format("Account/{0}/{1}/{2}/{3}/{4}", OrgID, ClientID, AccountType, LoginUser, IsWithDetail);
            var request = CreateRequest(path, "GET", null);
            var result = Execute<ResultInfoExt<ZK_Account>>(request);
            return result;
        }

        //ZK_AccountChanges添加、更新 Save
        public ResultInfoExt<ZK_AccountChanges> ZK_AccountChanges_Save(ZK_AccountChanges model, EnumOperationAction ActionType)
        {
            // Single-record save for account changes, with the action code as the last path
            // segment.
            var path = string.Format("AccountChanges/Save/{0}", (int)ActionType);
            var request = CreateRequest(path, "POST", model);
            var result = Execute<ResultInfoExt<ZK_AccountChanges>>(request);
            return result;
        }

        //ZK_AccountChanges 批量删除List
        public List<ResultInfoExt<ZK_AccountChanges>> ZK_AccountChanges_Delete(IEnumerable<ZK_AccountChanges> modelList)
        {
            // Batch delete for account changes, sent as one POST body.
            var path = "AccountChanges/Delete";
            var request = CreateRequest(path, "POST", modelList);
            var result = Execute<List<ResultInfoExt<ZK_AccountChanges>>>(request);
            return result;
        }

        //ZK_AccountChanges 获取ModelList
        public ResultInfoExt<List<ZK_AccountChanges>> ZK_AccountChanges_GetModelList(FilterInfo filter)
        {
            // Unpaged query for account changes; the reply is a single envelope around a list.
            var path = "AccountChanges/ModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<List<ZK_AccountChanges>>>(request);
            return result;
        }

        //ZK_AccountChanges 获取PageModelList
        public ResultInfoExt<PageInfo<ZK_AccountChanges>> ZK_AccountChanges_GetPageModelList(FilterInfo filter)
        {
            // Paged query for account changes, using the same filter body as the unpaged route.
            var path = "AccountChanges/PageModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<PageInfo<ZK_AccountChanges>>>(request);
            return result;
        }

        //ZK_AccountChanges添加、更新ModelList
        public List<ResultInfoExt<ZK_AccountChanges>> ZK_AccountChanges_SaveList(IEnumerable<ZK_AccountChanges> modelList, EnumOperationAction ActionType)
        {
            // SaveList applies one ActionType to every entry. The code appears in the path once
            // while the whole collection goes in the body, so entries needing different operations
            // need separate calls.
            var path = string.Format("AccountChanges/SaveList/{0}", (int)ActionType);
            var request = CreateRequest(path, "POST", modelList);
            // The reply is a list of envelopes, like Delete, rather than the single envelope that
            // Save returns.
            var result = Execute<List<ResultInfoExt<ZK_AccountChanges>>>(request);
            return result;
        }

        //ZK_AccountChanges 获取Model
        public ResultInfoExt<ZK_AccountChanges> ZK_AccountChanges_GetModel(long OrgID, long BillID, int BizType, string LoginUser, bool IsWithCache)
        {
            // This lookup finds the record by BillID together with BizType, and its last segment
            // is IsWithCache rather than a detail flag. OrgID 1, BillID 500, BizType 3, user
            // "admin" and cache true give "AccountChanges/1/500/3/admin/True".
            var path = string.Format("AccountChanges/{0}/{1}/{2}/{3}/{4}", OrgID, BillID, BizType, LoginUser, IsWithCache);
            var request = CreateRequest(path, "GET", null);
            var result = Execute<ResultInfoExt<ZK_AccountChanges>>(request);
            return result;
        }

        //ZK_AccountChangesDetail 获取ModelList
        public ResultInfoExt<List<ZK_AccountChangesDetail>> ZK_AccountChangesDetail_GetModelList(FilterInfo filter)
        {
            // In this class, detail rows of account changes are reached only through the two
            // filter queries, and both post the same FilterInfo.
            var path = "AccountChangesDetail/ModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<List<ZK_AccountChangesDetail>>>(request);
            return result;
        }

        //ZK_AccountChangesDetail 获取PageModelList
        public ResultInfoExt<PageInfo<ZK_AccountChangesDetail>> ZK_AccountChangesDetail_GetPageModelList(FilterInfo filter)
        {
            // Paged form of the detail query; the reply is read into PageInfo of
            // ZK_AccountChangesDetail.
            var path = "AccountChangesDetail/PageModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<PageInfo<ZK_AccountChangesDetail>>>(request);
            return result;
        }

        //ZK_AdjustAccount添加、更新 Save
        public ResultInfoExt<ZK_AdjustAccount> ZK_AdjustAccount_Save(ZK_AdjustAccount model, EnumOperationAction ActionType)
        {
            // Save for account adjustments, following the numeric action-code route pattern.
            var path = string.Format("AdjustAccount/Save/{0}", (int)ActionType);
            var request = CreateRequest(path, "POST", model);
            var result = Execute<ResultInfoExt<ZK_AdjustAccount>>(request);
            return result;
        }

        //ZK_AdjustAccount 批量删除List
        public List<ResultInfoExt<ZK_AdjustAccount>> ZK_AdjustAccount_Delete(IEnumerable<ZK_AdjustAccount> modelList)
        {
            // Batch delete of adjustments in a single POST.
            var path = "AdjustAccount/Delete";
            var request = CreateRequest(path, "POST", modelList);
            var result = Execute<List<ResultInfoExt<ZK_AdjustAccount>>>(request);
            return result;
        }

        //ZK_AdjustAccount 获取ModelList
        public ResultInfoExt<List<ZK_AdjustAccount>> ZK_AdjustAccount_GetModelList(FilterInfo filter)
        {
            // Unpaged adjustment query with the filter as body.
            var path = "AdjustAccount/ModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<List<ZK_AdjustAccount>>>(request);
            return result;
        }

        //ZK_AdjustAccount 获取PageModelList
        public ResultInfoExt<PageInfo<ZK_AdjustAccount>> ZK_AdjustAccount_GetPageModelList(FilterInfo filter)
        {
            // Paged adjustment query with the same filter body.
            var path = "AdjustAccount/PageModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<PageInfo<ZK_AdjustAccount>>>(request);
            return result;
        }

        //ZK_AdjustAccount 获取Model
        public ResultInfoExt<ZK_AdjustAccount> ZK_AdjustAccount_GetModel(long OrgID, long AdjAccountID, string LoginUser, bool IsWithDetail)
        {
            // AdjAccountID is the second segment. OrgID 2, AdjAccountID 15, user "admin" and
            // detail true give "AdjustAccount/2/15/admin/True".
            var path = string.Format("AdjustAccount/{0}/{1}/{2}/{3}", OrgID, AdjAccountID, LoginUser, IsWithDetail);
            var request = CreateRequest(path, "GET", null);
            var result = Execute<ResultInfoExt<ZK_AdjustAccount>>(request);
            return result;
        }

        //ZK_BankAccount添加、更新 Save
        public ResultInfoExt<ZK_BankAccount> ZK_BankAccount_Save(ZK_BankAccount model, EnumOperationAction ActionType)
        {
            // Save for bank accounts; the model is the body and the action number is in the route.
            var path = string.Format("BankAccount/Save/{0}", (int)ActionType);
            var request = CreateRequest(path, "POST", model);
            var result = Execute<ResultInfoExt<ZK_BankAccount>>(request);
            return result;
        }

        //ZK_BankAccount 批量删除List
        public List<ResultInfoExt<ZK_BankAccount>> ZK_BankAccount_Delete(IEnumerable<ZK_BankAccount> modelList)
        {
            // Batch delete of bank accounts, one request for the whole collection.
            var path = "BankAccount/Delete";
            var request = CreateRequest(path, "POST", modelList);
            var result = Execute<List<ResultInfoExt<ZK_BankAccount>>>(request);
            return result;
        }

        //ZK_BankAccount 获取ModelList
        public ResultInfoExt<List<ZK_BankAccount>> ZK_BankAccount_GetModelList(FilterInfo filter)
        {
            // Unpaged bank-account query.
            var path = "BankAccount/ModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<List<ZK_BankAccount>>>(request);
            return result;
        }

        //ZK_BankAccount 获取PageModelList
        public ResultInfoExt<PageInfo<ZK_BankAccount>> ZK_BankAccount_GetPageModelList(FilterInfo filter)
        {
            // Paged bank-account query, read into PageInfo.
            var path = "BankAccount/PageModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<PageInfo<ZK_BankAccount>>>(request);
            return result;
        }

        //ZK_BankAccount 获取Model
        public ResultInfoExt<ZK_BankAccount> ZK_BankAccount_GetModel(long OrgID, string AccountID, string LoginUser, bool IsWithDetail)
        {
            // The key AccountID is a string, so it is inserted exactly as passed. A value such as
            // "001" keeps its leading zeros, which a long key formatted by string.Format would
            // not.
            var path = string.Format("BankAccount/{0}/{1}/{2}/{3}", OrgID, AccountID, LoginUser, IsWithDetail);
            var request = CreateRequest(path, "GET", null);
            var result = Execute<ResultInfoExt<ZK_BankAccount>>(request);
            return result;
        }

        //ZK_AdjustBankAccount添加、更新 Save
        public ResultInfoExt<ZK_AdjustBankAccount> ZK_AdjustBankAccount_Save(ZK_AdjustBankAccount model, EnumOperationAction ActionType)
        {
            // Save for bank-account adjustments, same pattern as the other Save methods.
            var path = string.Format("AdjustBankAccount/Save/{0}", (int)ActionType);
            var request = CreateRequest(path, "POST", model);
            var result = Execute<ResultInfoExt<ZK_AdjustBankAccount>>(request);
            return result;
        }

        //ZK_AdjustBankAccount 批量删除List
        public List<ResultInfoExt<ZK_AdjustBankAccount>> ZK_AdjustBankAccount_Delete(IEnumerable<ZK_AdjustBankAccount> modelList)
        {
            // Batch delete of bank-account adjustments.
            var path = "AdjustBankAccount/Delete";
            var request = CreateRequest(path, "POST", modelList);
            var result = Execute<List<ResultInfoExt<ZK_AdjustBankAccount>>>(request);
            return result;
        }

        //ZK_AdjustBankAccount 获取ModelList
        public ResultInfoExt<List<ZK_AdjustBankAccount>> ZK_AdjustBankAccount_GetModelList(FilterInfo filter)
        {
            // Unpaged query for bank-account adjustments.
            var path = "AdjustBankAccount/ModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<List<ZK_AdjustBankAccount>>>(request);
            return result;
        }

        //ZK_AdjustBankAccount 获取PageModelList
        public ResultInfoExt<PageInfo<ZK_AdjustBankAccount>> ZK_AdjustBankAccount_GetPageModelList(FilterInfo filter)
        {
            // Paged query for bank-account adjustments.
            var path = "AdjustBankAccount/PageModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<PageInfo<ZK_AdjustBankAccount>>>(request);
            return result;
        }

        //ZK_AdjustBankAccount 获取Model
        public ResultInfoExt<ZK_AdjustBankAccount> ZK_AdjustBankAccount_GetModel(long OrgID, long AdjBankID, string LoginUser, bool IsWithDetail)
        {
            // AdjBankID is a long and is written in plain decimal, so AdjBankID 8 under OrgID 1
            // for user "u" without detail gives "AdjustBankAccount/1/8/u/False".
            var path = string.Format("AdjustBankAccount/{0}/{1}/{2}/{3}", OrgID, AdjBankID, LoginUser, IsWithDetail);
            var request = CreateRequest(path, "GET", null);
            var result = Execute<ResultInfoExt<ZK_AdjustBankAccount>>(request);
            return result;
        }

        //ZK_BankAccountChanges添加、更新 Save
        public ResultInfoExt<ZK_BankAccountChanges> ZK_BankAccountChanges_Save(ZK_BankAccountChanges model, EnumOperationAction ActionType)
        {
            // Single-record save for bank-account changes.
            var path = string.Format("BankAccountChanges/Save/{0}", (int)ActionType);
            var request = CreateRequest(path, "POST", model);
            var result = Execute<ResultInfoExt<ZK_BankAccountChanges>>(request);
            return result;
        }

        //ZK_BankAccountChanges 批量删除List
        public List<ResultInfoExt<ZK_BankAccountChanges>> ZK_BankAccountChanges_Delete(IEnumerable<ZK_BankAccountChanges> modelList)
        {
            // Batch delete for bank-account changes in one POST.
            var path = "BankAccountChanges/Delete";
            var request = CreateRequest(path, "POST", modelList);
            var result = Execute<List<ResultInfoExt<ZK_BankAccountChanges>>>(request);
            return result;
        }

        //ZK_BankAccountChanges 获取ModelList
        public ResultInfoExt<List<ZK_BankAccountChanges>> ZK_BankAccountChanges_GetModelList(FilterInfo filter)
        {
            // Unpaged query for bank-account changes.
            var path = "BankAccountChanges/ModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<List<ZK_BankAccountChanges>>>(request);
            return result;
        }

        //ZK_BankAccountChanges 获取PageModelList
        public ResultInfoExt<PageInfo<ZK_BankAccountChanges>> ZK_BankAccountChanges_GetPageModelList(FilterInfo filter)
        {
            // Paged query for bank-account changes.
            var path = "BankAccountChanges/PageModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<PageInfo<ZK_BankAccountChanges>>>(request);
            return result;
        }

        //ZK_BankAccountChanges添加、更新ModelList
        public List<ResultInfoExt<ZK_BankAccountChanges>> ZK_BankAccountChanges_SaveList(IEnumerable<ZK_BankAccountChanges> modelList, EnumOperationAction ActionType)
        {
            // Mirrors AccountChanges/SaveList: one action code in the path covers every entry in
            // the body, and a list of envelopes comes back.
            var path = string.Format("BankAccountChanges/SaveList/{0}", (int)ActionType);
            var request = CreateRequest(path, "POST", modelList);
            var result = Execute<List<ResultInfoExt<ZK_BankAccountChanges>>>(request);
            return result;
        }

        //ZK_BankAccountChanges 获取Model
        public ResultInfoExt<ZK_BankAccountChanges> ZK_BankAccountChanges_GetModel(long OrgID, long BillID, int BizType, string LoginUser, bool IsWithCache)
        {
            // Same five-part key as the account-changes lookup: BillID, then BizType rendered as a
            // decimal int, then user and cache flag. OrgID 4, BillID 9, BizType 1, user "a" and
            // cache false give "BankAccountChanges/4/9/1/a/False".
            var path = string.Format("BankAccountChanges/{0}/{1}/{2}/{3}/{4}", OrgID, BillID, BizType, LoginUser, IsWithCache);
            var request = CreateRequest(path, "GET", null);
            var result = Execute<ResultInfoExt<ZK_BankAccountChanges>>(request);
            return result;
        }

        //ZK_InOutCome添加、更新 Save
        public ResultInfoExt<ZK_InOutCome> ZK_InOutCome_Save(ZK_InOutCome model, EnumOperationAction ActionType)
        {
            // Save for income and expense records, with the model in the body and the action
            // number in the route.
            var path = string.Format("InOutCome/Save/{0}", (int)ActionType);
            var request = CreateRequest(path, "POST", model);
            var result = Execute<ResultInfoExt<ZK_InOutCome>>(request);
            return result;
        }

        //ZK_InOutCome 批量删除List
        public List<ResultInfoExt<ZK_InOutCome>> ZK_InOutCome_Delete(IEnumerable<ZK_InOutCome> modelList)
        {
            // Batch delete of income and expense records in one request.
            var path = "InOutCome/Delete";
            var request = CreateRequest(path, "POST", modelList);
            var result = Execute<List<ResultInfoExt<ZK_InOutCome>>>(request);
            return result;
        }

        //ZK_InOutCome 获取ModelList
        public ResultInfoExt<List<ZK_InOutCome>> ZK_InOutCome_GetModelList(FilterInfo filter)
        {
            // Unpaged query for income and expense records.
            var path = "InOutCome/ModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<List<ZK_InOutCome>>>(request);
            return result;
        }

        //ZK_InOutCome 获取PageModelList
        public ResultInfoExt<PageInfo<ZK_InOutCome>> ZK_InOutCome_GetPageModelList(FilterInfo filter)
        {
            // Paged query for income and expense records.
            var path = "InOutCome/PageModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<PageInfo<ZK_InOutCome>>>(request);
            return result;
        }

        //ZK_InOutCome 获取Model
        public ResultInfoExt<ZK_InOutCome> ZK_InOutCome_GetModel(long OrgID, long InOutID, string LoginUser, bool IsWithDetail)
        {
            // InOutID is the second path segment, after the organisation.
            var path = string.Format("InOutCome/{0}/{1}/{2}/{3}", OrgID, InOutID, LoginUser, IsWithDetail);
            var request = CreateRequest(path, "GET", null);
            var result = Execute<ResultInfoExt<ZK_InOutCome>>(request);
            return result;
        }

        //ZK_Payment添加、更新 Save
        public ResultInfoExt<ZK_Payment> ZK_Payment_Save(ZK_Payment model, EnumOperationAction ActionType)
        {
            // Save for payments; the reply is a single envelope of ZK_Payment.
            var path = string.Format("Payment/Save/{0}", (int)ActionType);
            var request = CreateRequest(path, "POST", model);
            var result = Execute<ResultInfoExt<ZK_Payment>>(request);
            return result;
        }

        //ZK_Payment 批量删除List
        public List<ResultInfoExt<ZK_Payment>> ZK_Payment_Delete(IEnumerable<ZK_Payment> modelList)
        {
            // Batch delete of payments; each envelope in the returned list comes from one
            // response.
            var path = "Payment/Delete";
            var request = CreateRequest(path, "POST", modelList);
            var result = Execute<List<ResultInfoExt<ZK_Payment>>>(request);
            return result;
        }

        //ZK_Payment 获取ModelList
        public ResultInfoExt<List<ZK_Payment>> ZK_Payment_GetModelList(FilterInfo filter)
        {
            // Unpaged payment query.
            var path = "Payment/ModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<List<ZK_Payment>>>(request);
            return result;
        }

        //ZK_Payment 获取PageModelList
        public ResultInfoExt<PageInfo<ZK_Payment>> ZK_Payment_GetPageModelList(FilterInfo filter)
        {
            // Paged payment query with the same FilterInfo body.
            var path = "Payment/PageModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<PageInfo<ZK_Payment>>>(request);
            return result;
        }

        //ZK_Payment 获取Model
        public ResultInfoExt<ZK_Payment> ZK_Payment_GetModel(long OrgID, long PaymentID, string LoginUser, bool IsWithDetail)
        {
            // The segment order is organisation, payment id, user, detail flag.
            var path = string.Format("Payment/{0}/{1}/{2}/{3}", OrgID, PaymentID, LoginUser, IsWithDetail);
            // As with every lookup, the GET has no body, so nothing beyond the formatted path
            // reaches the server.
            var request = CreateRequest(path, "GET", null);
            var result = Execute<ResultInfoExt<ZK_Payment>>(request);
            return result;
        }

        //ZK_TransBankAccount添加、更新 Save
        public ResultInfoExt<ZK_TransBankAccount> ZK_TransBankAccount_Save(ZK_TransBankAccount model, EnumOperationAction ActionType)
        {
            // The numeric ActionType segment selects insert, update, audit or unaudit.
            var path = string.Format("TransBankAccount/Save/{0}", (int)ActionType);
            // Only the model is sent in the body; the action code travels in the path built above.
            var request = CreateRequest(path, "POST", model);
            var result = Execute<ResultInfoExt<ZK_TransBankAccount>>(request);
            return result;
        }

        //ZK_TransBankAccount 批量删除List
        public List<ResultInfoExt<ZK_TransBankAccount>> ZK_TransBankAccount_Delete(IEnumerable<ZK_TransBankAccount> modelList)
        {
            // Batch delete of transfer records, sent as one POST to TransBankAccount/Delete.
            var path = "TransBankAccount/Delete";
            var request = CreateRequest(path, "POST", modelList);
            var result = Execute<List<ResultInfoExt<ZK_TransBankAccount>>>(request);
            return result;
        }

        //ZK_TransBankAccount 获取PageModelList
        public ResultInfoExt<PageInfo<ZK_TransBankAccount>> ZK_TransBankAccount_GetPageModelList(FilterInfo filter)
        {
            // Paged query for transfer records, read into PageInfo inside ResultInfoExt.
            var path = "TransBankAccount/PageModelList";
            var request = CreateRequest(path, "POST", filter);
            var result = Execute<ResultInfoExt<PageInfo<ZK_TransBankAccount>>>(request);
            return result;
        }

        //ZK_TransBankAccount 获取Model
        public ResultInfoExt<ZK_TransBankAccount> ZK_TransBankAccount_GetModel(long OrgID, long TransAccountID, string LoginUser, bool IsWithCache)
        {
            // The segment order is organisation, transfer bill id, user, cache flag.
            var path = string.Format("TransBankAccount/{0}/{1}/{2}/{3}", OrgID, TransAccountID, LoginUser, IsWithCache);
            // The reply is read as one ResultInfoExt of ZK_TransBankAccount and returned without
            // inspection.
            var request = CreateRequest(path, "GET", null);
            var result = Execute<ResultInfoExt<ZK_TransBankAccount>>(request);
            return result;
        }
    }
}
