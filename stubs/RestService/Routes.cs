// Part of the stand-in for the product's server (see Program.cs): the table from route segment to model type.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AlriVik.Model;

namespace RestService
{
    /// <summary>
    /// The route table: the first path segment after the service name (as the RestWrapper builds it)
    /// and the model type its calls send and read. Read off the RestWrapper's methods, e.g.
    /// BASE_Brand_Save posts to "Brand/Save/{action}" and so "Brand" holds BASE_Brand.
    /// </summary>
    public static class Routes
    {
        const string Table = @"
Brand BASE_Brand; CM_RepairStage BASE_CM_RepairStage; CM_SaleStage BASE_CM_SaleStage; CustomClass BASE_CustomClass;
InOutComeType BASE_InOutComeType; InvoiceType BASE_InvoiceType; PaymentType BASE_PaymentType; Price BASE_Price;
StorageAdjustType BASE_StorageAdjustType; CommissionPlan HR_CommissionPlan;
AdjustPrice BIZ_AdjustPrice; ExChangeProduct BIZ_ExChangeProduct; ReturnProfit BIZ_ReturnProfit;
EnterStore CG_EnterStore; PurOrder CG_PurOrder; OutStore XS_OutStore; SaleOrder XS_SaleOrder;
PointAdjust CM_PointAdjust; PointChanges CM_PointChanges; PointExchange CM_PointExchange;
PointProductSettings CM_PointProductSettings; Points CM_Points; PointSettings CM_PointSettings;
Repair CM_Repair; SendProduct CM_SendProduct;
CommissionBalance HR_CommissionBalance; CommissionSettings INFO_ProductForCommission;
EmployeeCommission HR_EmployeeCommission; EmployeeExperience HR_EmployeeExperience; EmployeeHome HR_EmployeeHome;
EmployeeSalary HR_EmployeeSalary; EmployeeSalaryChanges HR_EmployeeSalaryChanges; SalaryAccount HR_SalaryAccount;
SalaryBalance HR_SalaryBalance; SalaryFormula HR_SalaryFormula;
Client INFO_Client; Supply INFO_Supply; Product INFO_Product; WareHouse INFO_WareHouse; Employee INFO_Employee;
Department INFO_Department; Bank INFO_BankAccount; Custom_Class INFO_Custom_Class; ViewClient VIEW_Client;
ClientImages INFO_ClientImages; ClientShare INFO_ClientShare; Logistics INFO_Logistics;
LogisticsContactor INFO_LogisticsContactor; LogisticsPrice INFO_LogisticsPrice; ProductBOM INFO_ProductForBOM;
ProductImages INFO_ProductImages; Product_Price INFO_Product_Price; SupplyQuotation INFO_SupplyQuotation;
AdjustStorage WM_AdjustStorage; ProductMake WM_ProductMake; SerialNoChanges WM_SerialNoChanges; Storage WM_Storage;
TraceSNo WM_TraceSNo; StorageDetail WM_StorageDetail; StorageChanges WM_StorageChanges;
StorageSerialNo WM_StorageSerialNo; TransWareHouse WM_TransWareHouse; StockTaking WM_StockTaking;
Account ZK_Account; AccountChanges ZK_AccountChanges; AccountChangesDetail ZK_AccountChangesDetail;
AdjustAccount ZK_AdjustAccount; BankAccount ZK_BankAccount; AdjustBankAccount ZK_AdjustBankAccount;
BankAccountChanges ZK_BankAccountChanges; InOutCome ZK_InOutCome; Payment ZK_Payment; TransBankAccount ZK_TransBankAccount;
OrgInfo SYS_OrgInfo; SubOrgInfo SYS_SubOrgInfo; User SYS_User; Role SYS_Role; Role_User SYS_Role_User;
Role_Function SYS_Role_Function; Role_ModuleGroup SYS_Role_ModuleGroup; Role_PriceType SYS_Role_PriceType;
User_WareHouse SYS_User_WareHouse; Modules SYS_Modules; Functions SYS_Functions; ModuleGroup SYS_ModuleGroup;
Module_Group SYS_Module_Group; Settings SYS_Settings; DefaultValue SYS_DefaultValue;
DynamicColConfig SYS_DynamicColConfig; GenerateID SYS_GenerateID; Log SYS_Log";

        /// <summary>
        /// Routes that keep no rows of their own but show another route's rows in their type.
        /// </summary>
        public static readonly Dictionary<string, string> Views = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "ViewClient", "Client" }, { "AccountChangesDetail", "AccountChanges" },
        };

        /// <summary>
        /// Import names the lists send (FrmBasicInfoList.ImportDataName) and the route whose rows they import.
        /// </summary>
        public static readonly Dictionary<string, string> ImportNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "EmployeeInfo", "Employee" }, { "ClientInfo", "Client" }, { "SupplyInfo", "Supply" }, { "ProductInfo", "Product" },
        };

        public static readonly Dictionary<string, Type> Types = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Route of a model type (the first one listed when a type has several).</summary>
        public static readonly Dictionary<Type, string> RouteOf = new Dictionary<Type, string>();

        static Routes()
        {
            Assembly model = typeof(BaseModel).Assembly;
            foreach (string pair in Table.Split(';'))
            {
                string[] p = pair.Split(new[] { ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                Type t = model.GetType("AlriVik.Model." + p[1], true);
                Types[p[0]] = t;
                if (!RouteOf.ContainsKey(t) && !Views.ContainsKey(p[0])) RouteOf[t] = p[0];
            }
        }

        /// <summary>
        /// Names of the key parts of a "X/{OrgID}/{key…}/{LoginUser}/{IsWithCache}" path, as the
        /// RestWrapper's GetModel method for that type names its parameters (between OrgID and LoginUser).
        /// </summary>
        public static string[] GetModelKeyNames(Type t)
        {
            string[] names;
            lock (keyNames)
                if (!keyNames.TryGetValue(t, out names)) keyNames[t] = names = FindKeyNames(t);
            return names;
        }

        static readonly Dictionary<Type, string[]> keyNames = new Dictionary<Type, string[]>();

        static string[] FindKeyNames(Type t)
        {
            Type wanted = typeof(ResultInfoExt<>).MakeGenericType(t);
            var method = typeof(AlriVik.RestWrapper.BaseWrapper).Assembly.GetTypes()
                .Where(w => typeof(AlriVik.RestWrapper.BaseWrapper).IsAssignableFrom(w))
                .SelectMany(w => w.GetMethods())
                .FirstOrDefault(m => m.Name.EndsWith("_GetModel") && m.ReturnType == wanted);
            if (method == null) return new string[0];
            return method.GetParameters().Select(p => p.Name).Skip(1)
                .TakeWhile(n => n != "LoginUser").ToArray();
        }
    }
}
