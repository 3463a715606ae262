/*
 * Client-side proxy that turns each method call into one HTTP request and returns the typed reply.
 * SystemService inherits from BaseWrapper and only sets ServiceName. Every method takes the same
 * three steps: it builds a relative path with string.Format, gets a WebRequest with a verb and an
 * optional body from the inherited CreateRequest (or CreateXmlRequest), and passes it to
 * Execute<T> (or ExecuteXml<T>) typed for the expected reply. For each system table a region
 * offers Save, Delete, filtered list, paged list, batch save and a key lookup; the key lookups
 * send their keys in the URL with GET, while models, collections and filters go as POST bodies.
 * The class adds no fields, so the methods share nothing but the inherited base and can be called
 * in any order.
 */
using System;
using System.Net;
using AlriVik.Model;
using AlriVik.Model.Enums;
using System.Data;
using System.Collections.Generic;

namespace AlriVik.RestWrapper
{
	/// <summary>
	/// Declares no fields of its own; each member only composes a path and delegates to the
	/// inherited request and execute helpers, so the regions below are independent of each other
	/// and differ only in route prefix, key segments and generic type.
	/// </summary>
	public class SystemService : BaseWrapper
	{	
		/// <summary>
		/// Runs before any method can build a request, so every request made through this instance
		/// is created after ServiceName already holds its value; the value is a fixed literal, the
		/// same for every instance.
		/// </summary>
		public SystemService()
		{
			ServiceName = "SystemService";
		}

		/*重置系统数据*/
		public int InitSystemData(InitSystemDataInfo clearInfo)
		{
			// string.Format with no placeholders returns its text unchanged, so the path is the
			// constant InitSystemData; the Delete, ModelList, PageModelList and UpdatePW methods
			// below use the same placeholder-free pattern.
			string restPath = string.Format("InitSystemData");
			// clearInfo becomes the POST body; what it carries and how it is written out are
			// decided by InitSystemDataInfo and the inherited CreateRequest, not here.
			WebRequest request = CreateRequest (restPath, "POST", clearInfo);
			// The reply is read as a bare int, not a ResultInfoExt wrapper like the table methods
			// below, so a caller gets no message object with it.
			return this.Execute<int>(request);
		}

		#region SYS_DefaultValue
		
		public ResultInfoExt<SYS_DefaultValue> SYS_DefaultValue_Save (SYS_DefaultValue model, EnumOperationAction ActionType){
			// The enum is cast to int, so the path carries the numeric value of the action, not
			// its name; an action whose underlying value is 2 gives DefaultValue/Save/2.
			// Renumbering EnumOperationAction therefore changes the URL that is sent, and client
			// and server have to agree on the numbers.
			string restPath = string.Format("DefaultValue/Save/{0}", (int)ActionType);
			// The single model is the POST body, and the reply is read back as one ResultInfoExt
			// typed to the same model class.
			WebRequest request = CreateRequest (restPath, "POST", model);
			return this.Execute<ResultInfoExt<SYS_DefaultValue>>(request);
		}
		/// <summary>
		/// Deletion sends the whole collection as the POST body instead of putting keys in the URL,
		/// and the reply is read as a List of ResultInfoExt rather than a single wrapper.
		/// </summary>
		public List<ResultInfoExt<SYS_DefaultValue>> SYS_DefaultValue_Delete (IEnumerable<SYS_DefaultValue> modelList){
			// Nothing here checks the collection, so an empty or null modelList still produces a
			// request; how that body is handled is left to CreateRequest and the server.
			string restPath = string.Format("DefaultValue/Delete");
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_DefaultValue>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<List<SYS_DefaultValue>> SYS_DefaultValue_GetModelList (FilterInfo filter){
			// The filter goes in the POST body, which keeps arbitrary criteria out of the URL; the
			// reply is one ResultInfoExt that wraps the whole List, not one wrapper per row.
			string restPath = string.Format("DefaultValue/ModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<List<SYS_DefaultValue>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<PageInfo<SYS_DefaultValue>> SYS_DefaultValue_GetPageModelList (FilterInfo filter){
			// Same FilterInfo body as GetModelList but a different route, and the reply wraps a
			// PageInfo instead of a List, so any paging criteria have to travel inside the filter
			// object.
			string restPath = string.Format("DefaultValue/PageModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<PageInfo<SYS_DefaultValue>>>(request);
		}
		public List<ResultInfoExt<SYS_DefaultValue>> SYS_DefaultValue_SaveList (IEnumerable<SYS_DefaultValue> modelList, EnumOperationAction ActionType){
			// Batch form of Save: one request for the whole collection, with the same numeric
			// action segment, such as DefaultValue/SaveList/2 for an action whose value is 2.
			// Where Save returns one wrapper, this returns a List of them.
			string restPath = string.Format("DefaultValue/SaveList/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_DefaultValue>>>(request);
		}

		/*通过主键查找一条记录*/
		public ResultInfoExt<SYS_DefaultValue> SYS_DefaultValue_GetModel (Int64 OrgID, String UserName, String DataItem, String GroupName, String LoginUser, Boolean IsWithCache)
		{
			// The key parts become path segments in exactly this order, which must match the
			// server route. With OrgID 5, UserName "u1", DataItem "D", GroupName "G", LoginUser
			// "op" and IsWithCache true the path is DefaultValue/5/u1/D/G/op/True: Int64 formats
			// as plain digits and Boolean as True or False with a capital letter. Strings are not
			// escaped here, and a null string formats as empty, which leaves an empty segment such
			// as DefaultValue/5//D/G/op/True.
			string restPath = string.Format("DefaultValue/{0}/{1}/{2}/{3}/{4}/{5}", OrgID, UserName, DataItem, GroupName, LoginUser, IsWithCache);
			// GET with no body argument; everything the lookup needs is already in restPath.
			WebRequest request = CreateRequest (restPath, "GET");
			return this.Execute<ResultInfoExt<SYS_DefaultValue>>(request);
		}
		#endregion //SYS_DefaultValue

		#region SYS_DynamicColConfig
		
		public ResultInfoExt<SYS_DynamicColConfig> SYS_DynamicColConfig_Save (SYS_DynamicColConfig model, EnumOperationAction ActionType){
			// Same Save route shape as DefaultValue under the DynamicColConfig prefix; across all
			// regions only the prefix and the generic type change, so the string literal is what
			// selects the server route.
			string restPath = string.Format("DynamicColConfig/Save/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", model);
			return this.Execute<ResultInfoExt<SYS_DynamicColConfig>>(request);
		}
		public List<ResultInfoExt<SYS_DynamicColConfig>> SYS_DynamicColConfig_Delete (IEnumerable<SYS_DynamicColConfig> modelList){
			// The collection is posted whole, with no count check, so even an empty sequence costs
			// a round trip.
			string restPath = string.Format("DynamicColConfig/Delete");
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_DynamicColConfig>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<List<SYS_DynamicColConfig>> SYS_DynamicColConfig_GetModelList (FilterInfo filter){
			// The filter body is the same FilterInfo type for every table; the route prefix here
			// is the only thing that sets this request apart from the other tables' list requests.
			string restPath = string.Format("DynamicColConfig/ModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<List<SYS_DynamicColConfig>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<PageInfo<SYS_DynamicColConfig>> SYS_DynamicColConfig_GetPageModelList (FilterInfo filter){
			string restPath = string.Format("DynamicColConfig/PageModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<PageInfo<SYS_DynamicColConfig>>>(request);
		}
		public List<ResultInfoExt<SYS_DynamicColConfig>> SYS_DynamicColConfig_SaveList (IEnumerable<SYS_DynamicColConfig> modelList, EnumOperationAction ActionType){
			// Batch save for column settings; the action number is appended after SaveList, the
			// same as in every other region.
			string restPath = string.Format("DynamicColConfig/SaveList/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_DynamicColConfig>>>(request);
		}

		/*通过主键查找一条记录*/
		public ResultInfoExt<SYS_DynamicColConfig> SYS_DynamicColConfig_GetModel (Int64 OrgID, String TableName, String ColName, String LoginUser, Boolean IsWithCache)
		{
			// Two string keys between OrgID and the user segment: OrgID 1, TableName "T", ColName
			// "C", LoginUser "op" and IsWithCache false give DynamicColConfig/1/T/C/op/False. A
			// TableName or ColName containing a slash would add a segment and change how many
			// parts the route receives.
			string restPath = string.Format("DynamicColConfig/{0}/{1}/{2}/{3}/{4}", OrgID, TableName, ColName, LoginUser, IsWithCache);
			WebRequest request = CreateRequest (restPath, "GET");
			return this.Execute<ResultInfoExt<SYS_DynamicColConfig>>(request);
		}
		#endregion //SYS_DynamicColConfig

		#region SYS_Functions
		
		public ResultInfoExt<SYS_Functions> SYS_Functions_Save (SYS_Functions model, EnumOperationAction ActionType){
			// The action number decides the Save route segment, e.g. Functions/Save/1 for an
			// action whose value is 1.
			string restPath = string.Format("Functions/Save/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", model);
			return this.Execute<ResultInfoExt<SYS_Functions>>(request);
		}
		public List<ResultInfoExt<SYS_Functions>> SYS_Functions_Delete (IEnumerable<SYS_Functions> modelList){
			// Delete for functions follows the shared pattern: the collection is the body and the
			// reply is a List of wrappers.
			string restPath = string.Format("Functions/Delete");
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_Functions>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<List<SYS_Functions>> SYS_Functions_GetModelList (FilterInfo filter){
			// List query for functions; the full FilterInfo object is sent, so criteria of any
			// length stay out of the URL.
			string restPath = string.Format("Functions/ModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<List<SYS_Functions>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<PageInfo<SYS_Functions>> SYS_Functions_GetPageModelList (FilterInfo filter){
			string restPath = string.Format("Functions/PageModelList");
			// Paged variant; the reply type PageInfo is the only difference from the list query
			// above.
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<PageInfo<SYS_Functions>>>(request);
		}
		public List<ResultInfoExt<SYS_Functions>> SYS_Functions_SaveList (IEnumerable<SYS_Functions> modelList, EnumOperationAction ActionType){
			// Batch save: the whole enumerable goes in one POST body together with the numeric
			// action segment.
			string restPath = string.Format("Functions/SaveList/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_Functions>>>(request);
		}

		/*通过主键查找一条记录*/
		public ResultInfoExt<SYS_Functions> SYS_Functions_GetModel (Int64 OrgID, Int64 FunctionID, String LoginUser, Boolean IsWithCache)
		{
			// Both key parts are Int64, so they format as plain digits and cannot add segments;
			// OrgID 3, FunctionID 40, LoginUser "op" and caching on give Functions/3/40/op/True.
			string restPath = string.Format("Functions/{0}/{1}/{2}/{3}", OrgID, FunctionID, LoginUser, IsWithCache);
			WebRequest request = CreateRequest (restPath, "GET");
			return this.Execute<ResultInfoExt<SYS_Functions>>(request);
		}
		#endregion //SYS_Functions

		#region SYS_GenerateID
		
		public ResultInfoExt<SYS_GenerateID> SYS_GenerateID_Save (SYS_GenerateID model, EnumOperationAction ActionType){
			// Save for GenerateID rows uses the same numeric action segment as the other regions.
			string restPath = string.Format("GenerateID/Save/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", model);
			return this.Execute<ResultInfoExt<SYS_GenerateID>>(request);
		}
		public List<ResultInfoExt<SYS_GenerateID>> SYS_GenerateID_Delete (IEnumerable<SYS_GenerateID> modelList){
			// Collection delete with a List of ResultInfoExt read back, matching the other Delete
			// methods.
			string restPath = string.Format("GenerateID/Delete");
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_GenerateID>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<List<SYS_GenerateID>> SYS_GenerateID_GetModelList (FilterInfo filter){
			// Filtered list of GenerateID rows, returned as one wrapper around a List.
			string restPath = string.Format("GenerateID/ModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<List<SYS_GenerateID>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<PageInfo<SYS_GenerateID>> SYS_GenerateID_GetPageModelList (FilterInfo filter){
			// Paged list of GenerateID rows, returned as one wrapper around a PageInfo.
			string restPath = string.Format("GenerateID/PageModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<PageInfo<SYS_GenerateID>>>(request);
		}
		public List<ResultInfoExt<SYS_GenerateID>> SYS_GenerateID_SaveList (IEnumerable<SYS_GenerateID> modelList, EnumOperationAction ActionType){
			// Batch save of GenerateID rows; an empty enumerable still produces one request.
			string restPath = string.Format("GenerateID/SaveList/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_GenerateID>>>(request);
		}

		/*通过主键查找一条记录*/
		public ResultInfoExt<SYS_GenerateID> SYS_GenerateID_GetModel (Int64 OrgID, Int16 TypeID, String LoginUser, Boolean IsWithCache)
		{
			// TypeID is an Int16 and formats as plain digits like the Int64 keys: OrgID 1 and
			// TypeID 7 with LoginUser "op" and no cache give GenerateID/1/7/op/False.
			string restPath = string.Format("GenerateID/{0}/{1}/{2}/{3}", OrgID, TypeID, LoginUser, IsWithCache);
			WebRequest request = CreateRequest (restPath, "GET");
			return this.Execute<ResultInfoExt<SYS_GenerateID>>(request);
		}
		#endregion //SYS_GenerateID

		#region SYS_Log
		
		public ResultInfoExt<SYS_Log> SYS_Log_Save (SYS_Log model, EnumOperationAction ActionType){
			// Log rows are saved through the same Save route shape, with the numeric action in the
			// last segment.
			string restPath = string.Format("Log/Save/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", model);
			return this.Execute<ResultInfoExt<SYS_Log>>(request);
		}
		public List<ResultInfoExt<SYS_Log>> SYS_Log_Delete (IEnumerable<SYS_Log> modelList){
			// Log deletion posts the rows themselves, not their IDs, as the body.
			string restPath = string.Format("Log/Delete");
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_Log>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<List<SYS_Log>> SYS_Log_GetModelList (FilterInfo filter){
			// Filtered log list; the criteria travel in the FilterInfo body.
			string restPath = string.Format("Log/ModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<List<SYS_Log>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<PageInfo<SYS_Log>> SYS_Log_GetPageModelList (FilterInfo filter){
			// Paged log list, with the same body as the unpaged query and a PageInfo in the reply.
			string restPath = string.Format("Log/PageModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<PageInfo<SYS_Log>>>(request);
		}
		public List<ResultInfoExt<SYS_Log>> SYS_Log_SaveList (IEnumerable<SYS_Log> modelList, EnumOperationAction ActionType){
			// Batch save of log rows with the action number appended.
			string restPath = string.Format("Log/SaveList/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_Log>>>(request);
		}

		/*通过主键查找一条记录*/
		public ResultInfoExt<SYS_Log> SYS_Log_GetModel (Int64 OrgID, Int64 ID, String LoginUser, Boolean IsWithCache)
		{
			// ID is the second key segment after OrgID: OrgID 9, ID 1001, LoginUser "op" and
			// caching on give Log/9/1001/op/True.
			string restPath = string.Format("Log/{0}/{1}/{2}/{3}", OrgID, ID, LoginUser, IsWithCache);
			WebRequest request = CreateRequest (restPath, "GET");
			return this.Execute<ResultInfoExt<SYS_Log>>(request);
		}
		#endregion //SYS_Log

		#region SYS_ModuleGroup
		
		public ResultInfoExt<SYS_ModuleGroup> SYS_ModuleGroup_Save (SYS_ModuleGroup model, EnumOperationAction ActionType){
			// ModuleGroup save route; it differs from the Module_Group region further down only by
			// the underscore in the prefix.
			string restPath = string.Format("ModuleGroup/Save/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", model);
			return this.Execute<ResultInfoExt<SYS_ModuleGroup>>(request);
		}
		public List<ResultInfoExt<SYS_ModuleGroup>> SYS_ModuleGroup_Delete (IEnumerable<SYS_ModuleGroup> modelList){
			// Collection delete for module groups, with the reply read as a List of wrappers.
			string restPath = string.Format("ModuleGroup/Delete");
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_ModuleGroup>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<List<SYS_ModuleGroup>> SYS_ModuleGroup_GetModelList (FilterInfo filter){
			// Filtered module group list, one wrapper around a List.
			string restPath = string.Format("ModuleGroup/ModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<List<SYS_ModuleGroup>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<PageInfo<SYS_ModuleGroup>> SYS_ModuleGroup_GetPageModelList (FilterInfo filter){
			// Paged module group list, one wrapper around a PageInfo.
			string restPath = string.Format("ModuleGroup/PageModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<PageInfo<SYS_ModuleGroup>>>(request);
		}
		public List<ResultInfoExt<SYS_ModuleGroup>> SYS_ModuleGroup_SaveList (IEnumerable<SYS_ModuleGroup> modelList, EnumOperationAction ActionType){
			// Batch save of module groups with the numeric action segment.
			string restPath = string.Format("ModuleGroup/SaveList/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_ModuleGroup>>>(request);
		}

		/*通过主键查找一条记录*/
		public ResultInfoExt<SYS_ModuleGroup> SYS_ModuleGroup_GetModel (Int64 OrgID, Int64 GroupID, String LoginUser, Boolean IsWithCache)
		{
			// Keyed by OrgID and GroupID only: ModuleGroup/4/12/op/False for OrgID 4, GroupID 12,
			// LoginUser "op" and no cache.
			string restPath = string.Format("ModuleGroup/{0}/{1}/{2}/{3}", OrgID, GroupID, LoginUser, IsWithCache);
			WebRequest request = CreateRequest (restPath, "GET");
			return this.Execute<ResultInfoExt<SYS_ModuleGroup>>(request);
		}
		#endregion //SYS_ModuleGroup

		#region SYS_Modules
		
		public ResultInfoExt<SYS_Modules> SYS_Modules_Save (SYS_Modules model, EnumOperationAction ActionType){
			// Modules save route with the numeric action segment.
			string restPath = string.Format("Modules/Save/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", model);
			return this.Execute<ResultInfoExt<SYS_Modules>>(request);
		}
		public List<ResultInfoExt<SYS_Modules>> SYS_Modules_Delete (IEnumerable<SYS_Modules> modelList){
			// Collection delete for modules, posted whole as the body.
			string restPath = string.Format("Modules/Delete");
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_Modules>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<List<SYS_Modules>> SYS_Modules_GetModelList (FilterInfo filter){
			// Filtered module list returned inside one wrapper.
			string restPath = string.Format("Modules/ModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<List<SYS_Modules>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<PageInfo<SYS_Modules>> SYS_Modules_GetPageModelList (FilterInfo filter){
			// Paged module list returned inside one wrapper.
			string restPath = string.Format("Modules/PageModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<PageInfo<SYS_Modules>>>(request);
		}
		public List<ResultInfoExt<SYS_Modules>> SYS_Modules_SaveList (IEnumerable<SYS_Modules> modelList, EnumOperationAction ActionType){
			// Batch save of modules with the numeric action segment.
			string restPath = string.Format("Modules/SaveList/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_Modules>>>(request);
		}

		/*通过主键查找一条记录*/
		public ResultInfoExt<SYS_Modules> SYS_Modules_GetModel (Int64 OrgID, String ModuleName, String LoginUser, Boolean IsWithCache)
		{
			// ModuleName is a string key written straight into the path, so a name containing a
			// slash would split into two segments and the path would no longer have four parts
			// after the prefix.
			string restPath = string.Format("Modules/{0}/{1}/{2}/{3}", OrgID, ModuleName, LoginUser, IsWithCache);
			WebRequest request = CreateRequest (restPath, "GET");
			return this.Execute<ResultInfoExt<SYS_Modules>>(request);
		}
		#endregion //SYS_Modules

		#region SYS_Module_Group
		
		public ResultInfoExt<SYS_Module_Group> SYS_Module_Group_Save (SYS_Module_Group model, EnumOperationAction ActionType){
			// The prefix keeps the underscore, Module_Group, which is a separate route from
			// ModuleGroup above; swapping the two strings would send these models to the other
			// table's route.
			string restPath = string.Format("Module_Group/Save/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", model);
			return this.Execute<ResultInfoExt<SYS_Module_Group>>(request);
		}
		public List<ResultInfoExt<SYS_Module_Group>> SYS_Module_Group_Delete (IEnumerable<SYS_Module_Group> modelList){
			// Collection delete for the module-to-group link rows.
			string restPath = string.Format("Module_Group/Delete");
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_Module_Group>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<List<SYS_Module_Group>> SYS_Module_Group_GetModelList (FilterInfo filter){
			// Filtered list of link rows, one wrapper around a List.
			string restPath = string.Format("Module_Group/ModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<List<SYS_Module_Group>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<PageInfo<SYS_Module_Group>> SYS_Module_Group_GetPageModelList (FilterInfo filter){
			// Paged list of link rows, one wrapper around a PageInfo.
			string restPath = string.Format("Module_Group/PageModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<PageInfo<SYS_Module_Group>>>(request);
		}
		public List<ResultInfoExt<SYS_Module_Group>> SYS_Module_Group_SaveList (IEnumerable<SYS_Module_Group> modelList, EnumOperationAction ActionType){
			// Batch save of link rows with the numeric action segment.
			string restPath = string.Format("Module_Group/SaveList/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_Module_Group>>>(request);
		}

		/*通过主键查找一条记录*/
		public ResultInfoExt<SYS_Module_Group> SYS_Module_Group_GetModel (Int64 OrgID, Int64 GroupID, String ModuleName, String LoginUser, Boolean IsWithCache)
		{
			// GroupID comes before ModuleName: OrgID 1, GroupID 12, ModuleName "M", LoginUser "op"
			// and caching on give Module_Group/1/12/M/op/True.
			string restPath = string.Format("Module_Group/{0}/{1}/{2}/{3}/{4}", OrgID, GroupID, ModuleName, LoginUser, IsWithCache);
			WebRequest request = CreateRequest (restPath, "GET");
			return this.Execute<ResultInfoExt<SYS_Module_Group>>(request);
		}
		#endregion //SYS_Module_Group

		#region SYS_OrgInfo
		
		public ResultInfoExt<SYS_OrgInfo> SYS_OrgInfo_Save (SYS_OrgInfo model, EnumOperationAction ActionType){
			// OrgInfo save route with the numeric action segment.
			string restPath = string.Format("OrgInfo/Save/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", model);
			return this.Execute<ResultInfoExt<SYS_OrgInfo>>(request);
		}
		public List<ResultInfoExt<SYS_OrgInfo>> SYS_OrgInfo_Delete (IEnumerable<SYS_OrgInfo> modelList){
			// Collection delete for organisation rows.
			string restPath = string.Format("OrgInfo/Delete");
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_OrgInfo>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<List<SYS_OrgInfo>> SYS_OrgInfo_GetModelList (FilterInfo filter){
			// Filtered organisation list inside one wrapper.
			string restPath = string.Format("OrgInfo/ModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<List<SYS_OrgInfo>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<PageInfo<SYS_OrgInfo>> SYS_OrgInfo_GetPageModelList (FilterInfo filter){
			// Paged organisation list inside one wrapper.
			string restPath = string.Format("OrgInfo/PageModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<PageInfo<SYS_OrgInfo>>>(request);
		}
		public List<ResultInfoExt<SYS_OrgInfo>> SYS_OrgInfo_SaveList (IEnumerable<SYS_OrgInfo> modelList, EnumOperationAction ActionType){
			// Batch save of organisation rows.
			string restPath = string.Format("OrgInfo/SaveList/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_OrgInfo>>>(request);
		}

		/*通过主键查找一条记录*/
		public ResultInfoExt<SYS_OrgInfo> SYS_OrgInfo_GetModel (Int64 OrgID, String LoginUser, Boolean IsWithCache)
		{
			// OrgID alone is the key, so the path has three segments after the prefix, such as
			// OrgInfo/2/op/True.
			string restPath = string.Format("OrgInfo/{0}/{1}/{2}", OrgID, LoginUser, IsWithCache);
			WebRequest request = CreateRequest (restPath, "GET");
			return this.Execute<ResultInfoExt<SYS_OrgInfo>>(request);
		}
		#endregion //SYS_OrgInfo

		#region SYS_Role
		
		public ResultInfoExt<SYS_Role> SYS_Role_Save (SYS_Role model, EnumOperationAction ActionType){
			// Role save route with the numeric action segment.
			string restPath = string.Format("Role/Save/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", model);
			return this.Execute<ResultInfoExt<SYS_Role>>(request);
		}
		public List<ResultInfoExt<SYS_Role>> SYS_Role_Delete (IEnumerable<SYS_Role> modelList){
			// Collection delete for roles, with the reply read as a List of wrappers.
			string restPath = string.Format("Role/Delete");
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_Role>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<List<SYS_Role>> SYS_Role_GetModelList (FilterInfo filter){
			// Filtered role list inside one wrapper.
			string restPath = string.Format("Role/ModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<List<SYS_Role>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<PageInfo<SYS_Role>> SYS_Role_GetPageModelList (FilterInfo filter){
			// Paged role list inside one wrapper.
			string restPath = string.Format("Role/PageModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<PageInfo<SYS_Role>>>(request);
		}
		public List<ResultInfoExt<SYS_Role>> SYS_Role_SaveList (IEnumerable<SYS_Role> modelList, EnumOperationAction ActionType){
			// Batch save of roles with the numeric action segment.
			string restPath = string.Format("Role/SaveList/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_Role>>>(request);
		}

		/*通过主键查找一条记录*/
		public ResultInfoExt<SYS_Role> SYS_Role_GetModel (Int64 OrgID, Int64 RoleID, String LoginUser, Boolean IsWithCache)
		{
			// OrgID and RoleID, both Int64: Role/1/3/op/False for RoleID 3, LoginUser "op" and no
			// cache.
			string restPath = string.Format("Role/{0}/{1}/{2}/{3}", OrgID, RoleID, LoginUser, IsWithCache);
			WebRequest request = CreateRequest (restPath, "GET");
			return this.Execute<ResultInfoExt<SYS_Role>>(request);
		}
		#endregion //SYS_Role

		#region SYS_Role_Function
		
		public ResultInfoExt<SYS_Role_Function> SYS_Role_Function_Save (SYS_Role_Function model, EnumOperationAction ActionType){
			// Save route for role-to-function link rows.
			string restPath = string.Format("Role_Function/Save/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", model);
			return this.Execute<ResultInfoExt<SYS_Role_Function>>(request);
		}
		public List<ResultInfoExt<SYS_Role_Function>> SYS_Role_Function_Delete (IEnumerable<SYS_Role_Function> modelList){
			// Collection delete of role-to-function link rows.
			string restPath = string.Format("Role_Function/Delete");
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_Role_Function>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<List<SYS_Role_Function>> SYS_Role_Function_GetModelList (FilterInfo filter){
			// Filtered list of role-to-function links.
			string restPath = string.Format("Role_Function/ModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<List<SYS_Role_Function>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<PageInfo<SYS_Role_Function>> SYS_Role_Function_GetPageModelList (FilterInfo filter){
			// Paged list of role-to-function links.
			string restPath = string.Format("Role_Function/PageModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<PageInfo<SYS_Role_Function>>>(request);
		}
		public List<ResultInfoExt<SYS_Role_Function>> SYS_Role_Function_SaveList (IEnumerable<SYS_Role_Function> modelList, EnumOperationAction ActionType){
			// Batch save of role-to-function links with the numeric action segment.
			string restPath = string.Format("Role_Function/SaveList/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_Role_Function>>>(request);
		}

		/*通过主键查找一条记录*/
		public ResultInfoExt<SYS_Role_Function> SYS_Role_Function_GetModel (Int64 OrgID, Int64 RoleID, Int64 FunctionID, String LoginUser, Boolean IsWithCache)
		{
			// Three numeric keys in the order OrgID, RoleID, FunctionID: 1, 3 and 40 with
			// LoginUser "op" and caching on give Role_Function/1/3/40/op/True; swapping the two
			// IDs would still form a valid-looking path for a different pair.
			string restPath = string.Format("Role_Function/{0}/{1}/{2}/{3}/{4}", OrgID, RoleID, FunctionID, LoginUser, IsWithCache);
			WebRequest request = CreateRequest (restPath, "GET");
			return this.Execute<ResultInfoExt<SYS_Role_Function>>(request);
		}
		#endregion //SYS_Role_Function

		#region SYS_Role_ModuleGroup
		
		public ResultInfoExt<SYS_Role_ModuleGroup> SYS_Role_ModuleGroup_Save (SYS_Role_ModuleGroup model, EnumOperationAction ActionType){
			// Save route for role-to-module-group link rows.
			string restPath = string.Format("Role_ModuleGroup/Save/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", model);
			return this.Execute<ResultInfoExt<SYS_Role_ModuleGroup>>(request);
		}
		public List<ResultInfoExt<SYS_Role_ModuleGroup>> SYS_Role_ModuleGroup_Delete (IEnumerable<SYS_Role_ModuleGroup> modelList){
			// Collection delete of role-to-module-group links.
			string restPath = string.Format("Role_ModuleGroup/Delete");
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_Role_ModuleGroup>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<List<SYS_Role_ModuleGroup>> SYS_Role_ModuleGroup_GetModelList (FilterInfo filter){
			// Filtered list of role-to-module-group links.
			string restPath = string.Format("Role_ModuleGroup/ModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<List<SYS_Role_ModuleGroup>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<PageInfo<SYS_Role_ModuleGroup>> SYS_Role_ModuleGroup_GetPageModelList (FilterInfo filter){
			// Paged list of role-to-module-group links.
			string restPath = string.Format("Role_ModuleGroup/PageModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<PageInfo<SYS_Role_ModuleGroup>>>(request);
		}
		public List<ResultInfoExt<SYS_Role_ModuleGroup>> SYS_Role_ModuleGroup_SaveList (IEnumerable<SYS_Role_ModuleGroup> modelList, EnumOperationAction ActionType){
			// Batch save of role-to-module-group links.
			string restPath = string.Format("Role_ModuleGroup/SaveList/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_Role_ModuleGroup>>>(request);
		}

		/*通过主键查找一条记录*/
		public ResultInfoExt<SYS_Role_ModuleGroup> SYS_Role_ModuleGroup_GetModel (Int64 OrgID, Int64 RoleID, Int64 GroupID, String LoginUser, Boolean IsWithCache)
		{
			// RoleID precedes GroupID: OrgID 1, RoleID 3, GroupID 12 give
			// Role_ModuleGroup/1/3/12/op/False with LoginUser "op" and no cache.
			string restPath = string.Format("Role_ModuleGroup/{0}/{1}/{2}/{3}/{4}", OrgID, RoleID, GroupID, LoginUser, IsWithCache);
			WebRequest request = CreateRequest (restPath, "GET");
			return this.Execute<ResultInfoExt<SYS_Role_ModuleGroup>>(request);
		}
		#endregion //SYS_Role_ModuleGroup

		#region SYS_Role_PriceType
		
		public ResultInfoExt<SYS_Role_PriceType> SYS_Role_PriceType_Save (SYS_Role_PriceType model, EnumOperationAction ActionType){
			// Save route for role price-type rows.
			string restPath = string.Format("Role_PriceType/Save/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", model);
			return this.Execute<ResultInfoExt<SYS_Role_PriceType>>(request);
		}
		public List<ResultInfoExt<SYS_Role_PriceType>> SYS_Role_PriceType_Delete (IEnumerable<SYS_Role_PriceType> modelList){
			// Collection delete of role price-type rows.
			string restPath = string.Format("Role_PriceType/Delete");
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_Role_PriceType>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<List<SYS_Role_PriceType>> SYS_Role_PriceType_GetModelList (FilterInfo filter){
			// Filtered list of role price-type rows.
			string restPath = string.Format("Role_PriceType/ModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<List<SYS_Role_PriceType>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<PageInfo<SYS_Role_PriceType>> SYS_Role_PriceType_GetPageModelList (FilterInfo filter){
			// Paged list of role price-type rows.
			string restPath = string.Format("Role_PriceType/PageModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<PageInfo<SYS_Role_PriceType>>>(request);
		}
		public List<ResultInfoExt<SYS_Role_PriceType>> SYS_Role_PriceType_SaveList (IEnumerable<SYS_Role_PriceType> modelList, EnumOperationAction ActionType){
			// Batch save of role price-type rows.
			string restPath = string.Format("Role_PriceType/SaveList/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_Role_PriceType>>>(request);
		}

		/*通过主键查找一条记录*/
		public ResultInfoExt<SYS_Role_PriceType> SYS_Role_PriceType_GetModel (Int64 OrgID, Int64 RoleID, String PriceType, String LoginUser, Boolean IsWithCache)
		{
			// PriceType is a string key after RoleID, so it is inserted unescaped like the other
			// string keys: Role_PriceType/1/3/P1/op/True for PriceType "P1".
			string restPath = string.Format("Role_PriceType/{0}/{1}/{2}/{3}/{4}", OrgID, RoleID, PriceType, LoginUser, IsWithCache);
			WebRequest request = CreateRequest (restPath, "GET");
			return this.Execute<ResultInfoExt<SYS_Role_PriceType>>(request);
		}
		#endregion //SYS_Role_PriceType

		#region SYS_Role_User
		
		public ResultInfoExt<SYS_Role_User> SYS_Role_User_Save (SYS_Role_User model, EnumOperationAction ActionType){
			// Save route for role-to-user link rows.
			string restPath = string.Format("Role_User/Save/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", model);
			return this.Execute<ResultInfoExt<SYS_Role_User>>(request);
		}
		public List<ResultInfoExt<SYS_Role_User>> SYS_Role_User_Delete (IEnumerable<SYS_Role_User> modelList){
			// Collection delete of role-to-user links.
			string restPath = string.Format("Role_User/Delete");
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_Role_User>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<List<SYS_Role_User>> SYS_Role_User_GetModelList (FilterInfo filter){
			// Filtered list of role-to-user links.
			string restPath = string.Format("Role_User/ModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<List<SYS_Role_User>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<PageInfo<SYS_Role_User>> SYS_Role_User_GetPageModelList (FilterInfo filter){
			// Paged list of role-to-user links.
			string restPath = string.Format("Role_User/PageModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<PageInfo<SYS_Role_User>>>(request);
		}
		public List<ResultInfoExt<SYS_Role_User>> SYS_Role_User_SaveList (IEnumerable<SYS_Role_User> modelList, EnumOperationAction ActionType){
			// Batch save of role-to-user links.
			string restPath = string.Format("Role_User/SaveList/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_Role_User>>>(request);
		}

		/*通过主键查找一条记录*/
		public ResultInfoExt<SYS_Role_User> SYS_Role_User_GetModel (Int64 OrgID, String UserName, Int64 RoleID, String LoginUser, Boolean IsWithCache)
		{
			// UserName comes before RoleID here, the reverse of the type name: OrgID 1, UserName
			// "u1", RoleID 3 give Role_User/1/u1/3/op/True.
			string restPath = string.Format("Role_User/{0}/{1}/{2}/{3}/{4}", OrgID, UserName, RoleID, LoginUser, IsWithCache);
			WebRequest request = CreateRequest (restPath, "GET");
			return this.Execute<ResultInfoExt<SYS_Role_User>>(request);
		}
		#endregion //SYS_Role_User

		#region SYS_Settings
		
		public ResultInfoExt<SYS_Settings> SYS_Settings_Save (SYS_Settings model, EnumOperationAction ActionType, SYS_Settings newModel){
			// Settings save route with the numeric action segment; model is the object sent as the
			// request body.
			string restPath = string.Format("Settings/Save/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", model);
			return this.Execute<ResultInfoExt<SYS_Settings>>(request);
		}
		public List<ResultInfoExt<SYS_Settings>> SYS_Settings_Delete (IEnumerable<SYS_Settings> modelList){
			// Collection delete of settings rows.
			string restPath = string.Format("Settings/Delete");
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_Settings>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<List<SYS_Settings>> SYS_Settings_GetModelList (FilterInfo filter){
			// Filtered settings list inside one wrapper.
			string restPath = string.Format("Settings/ModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<List<SYS_Settings>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<PageInfo<SYS_Settings>> SYS_Settings_GetPageModelList (FilterInfo filter){
			// Paged settings list inside one wrapper.
			string restPath = string.Format("Settings/PageModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<PageInfo<SYS_Settings>>>(request);
		}
		public List<ResultInfoExt<SYS_Settings>> SYS_Settings_SaveList (IEnumerable<SYS_Settings> modelList, EnumOperationAction ActionType){
			// Batch save of settings rows.
			string restPath = string.Format("Settings/SaveList/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_Settings>>>(request);
		}

		/*通过主键查找一条记录*/
		public ResultInfoExt<SYS_Settings> SYS_Settings_GetModel (Int64 OrgID, String LoginUser, Boolean IsWithCache)
		{
			// Keyed by OrgID only, the same shape as OrgInfo: Settings/2/op/False for OrgID 2,
			// LoginUser "op" and no cache.
			string restPath = string.Format("Settings/{0}/{1}/{2}", OrgID, LoginUser, IsWithCache);
			WebRequest request = CreateRequest (restPath, "GET");
			return this.Execute<ResultInfoExt<SYS_Settings>>(request);
		}
		#endregion //SYS_Settings

		#region SYS_User
		
		public int SYS_User_UpdatePW (SYS_User model){
			// Password update uses its own UpdatePW route with the whole SYS_User as the body and,
			// like InitSystemData, reads back a bare int instead of a ResultInfoExt.
			string restPath = string.Format("User/UpdatePW");
			WebRequest request = CreateRequest (restPath, "POST", model);
			return this.Execute<int>(request);
		}
		public ResultInfoExt<SYS_User> SYS_User_Save (SYS_User model, EnumOperationAction ActionType){
			// User save route with the numeric action segment, kept separate from the UpdatePW
			// route above.
			string restPath = string.Format("User/Save/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", model);
			return this.Execute<ResultInfoExt<SYS_User>>(request);
		}
		public List<ResultInfoExt<SYS_User>> SYS_User_Delete (IEnumerable<SYS_User> modelList){
			// Collection delete of user rows.
			string restPath = string.Format("User/Delete");
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_User>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<List<SYS_User>> SYS_User_GetModelList (FilterInfo filter){
			// Filtered user list inside one wrapper.
			string restPath = string.Format("User/ModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<List<SYS_User>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<PageInfo<SYS_User>> SYS_User_GetPageModelList (FilterInfo filter){
			// Paged user list inside one wrapper.
			string restPath = string.Format("User/PageModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<PageInfo<SYS_User>>>(request);
		}
		public List<ResultInfoExt<SYS_User>> SYS_User_SaveList (IEnumerable<SYS_User> modelList, EnumOperationAction ActionType){
			// Batch save of user rows with the numeric action segment.
			string restPath = string.Format("User/SaveList/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_User>>>(request);
		}

		/*通过主键查找一条记录*/
		public ResultInfoExt<SYS_User> SYS_User_GetModel (Int64 OrgID, String UserName, String LoginUser, Boolean IsWithCache)
		{
			// UserName is the string key after OrgID: User/1/u1/op/True for UserName "u1",
			// LoginUser "op" and caching on; a null UserName leaves an empty segment,
			// User/1//op/True.
			string restPath = string.Format("User/{0}/{1}/{2}/{3}", OrgID, UserName, LoginUser, IsWithCache);
			WebRequest request = CreateRequest (restPath, "GET");
			return this.Execute<ResultInfoExt<SYS_User>>(request);
		}
		#endregion //SYS_User

		#region SYS_User_WareHouse
		
		public ResultInfoExt<SYS_User_WareHouse> SYS_User_WareHouse_Save (SYS_User_WareHouse model, EnumOperationAction ActionType){
			// Save route for user-to-warehouse link rows.
			string restPath = string.Format("User_WareHouse/Save/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", model);
			return this.Execute<ResultInfoExt<SYS_User_WareHouse>>(request);
		}
		public List<ResultInfoExt<SYS_User_WareHouse>> SYS_User_WareHouse_Delete (IEnumerable<SYS_User_WareHouse> modelList){
			// Collection delete of user-to-warehouse links.
			string restPath = string.Format("User_WareHouse/Delete");
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_User_WareHouse>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<List<SYS_User_WareHouse>> SYS_User_WareHouse_GetModelList (FilterInfo filter){
			// Filtered list of user-to-warehouse links.
			string restPath = string.Format("User_WareHouse/ModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<List<SYS_User_WareHouse>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<PageInfo<SYS_User_WareHouse>> SYS_User_WareHouse_GetPageModelList (FilterInfo filter){
			// Paged list of user-to-warehouse links.
			string restPath = string.Format("User_WareHouse/PageModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<PageInfo<SYS_User_WareHouse>>>(request);
		}
		public List<ResultInfoExt<SYS_User_WareHouse>> SYS_User_WareHouse_SaveList (IEnumerable<SYS_User_WareHouse> modelList, EnumOperationAction ActionType){
			// Batch save of user-to-warehouse links.
			string restPath = string.Format("User_WareHouse/SaveList/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_User_WareHouse>>>(request);
		}

		/*通过主键查找一条记录*/
		public ResultInfoExt<SYS_User_WareHouse> SYS_User_WareHouse_GetModel (Int64 OrgID, String UserName, String WHID, String LoginUser, Boolean IsWithCache)
		{
			// WHID is a string key, unlike the numeric IDs in most regions, and comes after
			// UserName: User_WareHouse/1/u1/W01/op/True.
			string restPath = string.Format("User_WareHouse/{0}/{1}/{2}/{3}/{4}", OrgID, UserName, WHID, LoginUser, IsWithCache);
			WebRequest request = CreateRequest (restPath, "GET");
			return this.Execute<ResultInfoExt<SYS_User_WareHouse>>(request);
		}
		#endregion //SYS_User_WareHouse

		#region SYS_SubOrgInfo
		
		public ResultInfoExt<SYS_SubOrgInfo> SYS_SubOrgInfo_Save (SYS_SubOrgInfo model, EnumOperationAction ActionType){
			// SubOrgInfo save route with the numeric action segment.
			string restPath = string.Format("SubOrgInfo/Save/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", model);
			return this.Execute<ResultInfoExt<SYS_SubOrgInfo>>(request);
		}
		public List<ResultInfoExt<SYS_SubOrgInfo>> SYS_SubOrgInfo_Delete (IEnumerable<SYS_SubOrgInfo> modelList){
			// Collection delete of sub-organisation rows.
			string restPath = string.Format("SubOrgInfo/Delete");
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_SubOrgInfo>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<List<SYS_SubOrgInfo>> SYS_SubOrgInfo_GetModelList (FilterInfo filter){
			// Filtered sub-organisation list inside one wrapper.
			string restPath = string.Format("SubOrgInfo/ModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<List<SYS_SubOrgInfo>>>(request);
		}


		/*通过过滤器查找模型列表记录*/
		public ResultInfoExt<PageInfo<SYS_SubOrgInfo>> SYS_SubOrgInfo_GetPageModelList (FilterInfo filter){
			// Paged sub-organisation list inside one wrapper.
			string restPath = string.Format("SubOrgInfo/PageModelList");
			WebRequest request = CreateRequest (restPath, "POST", filter);
			return this.Execute<ResultInfoExt<PageInfo<SYS_SubOrgInfo>>>(request);
		}
		public List<ResultInfoExt<SYS_SubOrgInfo>> SYS_SubOrgInfo_SaveList (IEnumerable<SYS_SubOrgInfo> modelList, EnumOperationAction ActionType){
			// Batch save of sub-organisation rows.
			string restPath = string.Format("SubOrgInfo/SaveList/{0}", (int)ActionType);
			WebRequest request = CreateRequest (restPath, "POST", modelList);
			return this.Execute<List<ResultInfoExt<SYS_SubOrgInfo>>>(request);
		}

		/*通过主键查找一条记录*/
		public ResultInfoExt<SYS_SubOrgInfo> SYS_SubOrgInfo_GetModel (Int64 OrgID, Int64 SubOrgID, String LoginUser, Boolean IsWithCache)
		{
			// OrgID and SubOrgID, both Int64: SubOrgInfo/1/6/op/False for SubOrgID 6, LoginUser
			// "op" and no cache.
			string restPath = string.Format("SubOrgInfo/{0}/{1}/{2}/{3}", OrgID, SubOrgID, LoginUser, IsWithCache);
			WebRequest request = CreateRequest (restPath, "GET");
			return this.Execute<ResultInfoExt<SYS_SubOrgInfo>>(request);
		}
		#endregion //SYS_SubOrgInfo

		/// <summary>
		/// GET keyed by OrgID and DataName whose reply is read as a DataTable through the XML
		/// request pair, not through the Execute path the table methods use.
		/// </summary>
		public DataTable GetImportDataSchema(Int64 OrgID, String DataName)
		{
			// OrgID is the first segment and DataName follows it unescaped, e.g.
			// GetImportDataSchema/1/Items for DataName "Items".
			string restPath = string.Format("GetImportDataSchema/{0}/{1}", OrgID, DataName);
			// CreateXmlRequest and ExecuteXml take the place of the CreateRequest and Execute pair
			// used everywhere else, so both DataTable methods go through the base class's XML
			// handling.
			WebRequest request = CreateXmlRequest(restPath, "GET");
			return this.ExecuteXml<DataTable>(request);
		}

		/// <summary>
		/// Unlike the lookups, the parameter order is table first, then OrgID; the route puts OrgID
		/// in the path and the table in the body.
		/// </summary>
		public DataTable ImportDataTable(DataTable ImportTable, Int64 OrgID)
		{
			// ImportDataTable/5 for OrgID 5; the table is not part of the path.
			string restPath = string.Format("ImportDataTable/{0}", OrgID);
			// ImportTable is the POST body for the XML request, and the reply is read back as a
			// separate DataTable.
			WebRequest request = CreateXmlRequest(restPath, "POST", ImportTable);
			return this.ExecuteXml<DataTable>(request);
		}
	}
}
