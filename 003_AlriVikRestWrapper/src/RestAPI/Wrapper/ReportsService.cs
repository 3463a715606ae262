/*
 * Report queries for purchase, sales, stock, funds, points, retail, receivables, payroll and
 * finance figures. Each is a POST of a FilterInfo to the ReportsService segment of the shared
 * host. Most reports come as a pair of calls: one posts to Name/ModelList and returns the full
 * result list, and the other posts to Name/GetPageModelList and returns one page wrapped in
 * PageInfo. The two finance reports have only the list call. Every call goes through CreateRequest
 * and Execute, so the filter travels as JSON in the body and the result comes back as a
 * ResultInfoExt envelope parsed from JSON.
 */
using System.Collections.Generic;
using AlriVik.Model;
using AlriVik.Model.Reports;
using AlriVik.RestWrapper;

namespace RestAPI.Wrapper
{
    /// <summary>
    /// Lives in the RestAPI.Wrapper namespace but derives from AlriVik.RestWrapper.BaseWrapper. It
    /// therefore shares that class's static host, credentials and timeout with LoginService and
    /// OrgService.
    /// </summary>
    public class ReportsService : BaseWrapper
    {
        public ReportsService()
        {
            // Sets the segment so that every resource below resolves to
            // HostUrl/ReportsService/resource.
            ServiceName = "ReportsService";
        }

        #region 采购统计

        /// <summary>
        /// 采购明细表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<PurchaseDetailReport>> PurchaseDetail_GetModelList(FilterInfo filter)
        {
            // Example: with HostUrl H this posts to H/ReportsService/PurchaseDetail/ModelList. The
            // path segment is ModelList, without the Get prefix that the method name carries.
            var resource = @"PurchaseDetail/ModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<List<PurchaseDetailReport>>>(request);
            return returner;
        }
        /// <summary>
        /// Takes the same filter as the list call, but the server returns a single page. The path
        /// carries no parameters, so any page selection can only travel inside the FilterInfo.
        /// </summary>
        public ResultInfoExt<PageInfo<PurchaseDetailReport>> PurchaseDetail_GetPageModelList(FilterInfo filter)
        {
            var resource = @"PurchaseDetail/GetPageModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<PageInfo<PurchaseDetailReport>>>(request);
            return returner;
        }


        /// <summary>
        /// 供应商采购统计表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<PurchaseSupplySumReport>> PurchaseSupplySum_GetModelList(FilterInfo filter)
        {
            // If filter is null, CreateRequest skips writing a body, and the POST goes out with no
            // filter content.
            var resource = @"PurchaseSupplySum/ModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<List<PurchaseSupplySumReport>>>(request);
            return returner;
        }
        public ResultInfoExt<PageInfo<PurchaseSupplySumReport>> PurchaseSupplySum_GetPageModelList(FilterInfo filter)
        {
            // Execute deserializes the reply straight into
            // ResultInfoExt<PageInfo<PurchaseSupplySumReport>>, so the server's JSON must match
            // that nested shape.
            var resource = @"PurchaseSupplySum/GetPageModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<PageInfo<PurchaseSupplySumReport>>>(request);
            return returner;
        }


        /// <summary>
        /// 采购员采购统计
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<PurchaseHandlerSumReport>> PurchaseHandlerSum_GetModelList(FilterInfo filter)
        {
            // The resource path and the generic type must change together. The path picks the
            // server report, and the type argument of Execute decides how its JSON is read.
            var resource = @"PurchaseHandlerSum/ModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<List<PurchaseHandlerSumReport>>>(request);
            return returner;
        }
        public ResultInfoExt<PageInfo<PurchaseHandlerSumReport>> PurchaseHandlerSum_GetPageModelList(FilterInfo filter)
        {
            // A WebException from an error status propagates to the caller unchanged, because this
            // method adds no handling of its own.
            var resource = @"PurchaseHandlerSum/GetPageModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<PageInfo<PurchaseHandlerSumReport>>>(request);
            return returner;
        }

        /// <summary>
        /// 商品采购统计
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<PurchaseProductSumReport>> PurchaseProductSum_GetModelList(FilterInfo filter)
        {
            // Like every call here, this blocks the calling thread until the response is parsed or
            // the ServerTimeout elapses.
            var resource = @"PurchaseProductSum/ModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<List<PurchaseProductSumReport>>>(request);
            return returner;
        }
        public ResultInfoExt<PageInfo<PurchaseProductSumReport>> PurchaseProductSum_GetPageModelList(FilterInfo filter)
        {
            // Page variant of the product purchase totals. The path differs from the list call
            // only in its last segment.
            var resource = @"PurchaseProductSum/GetPageModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<PageInfo<PurchaseProductSumReport>>>(request);
            return returner;
        }
        #endregion region

        #region 销售统计
        /// <summary>
        /// 销售明细统计表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<SalesDetailReport>> SalesDetail_GetModelList(FilterInfo filter)
        {
            // The sales reports start here and use the same ModelList and GetPageModelList pairing
            // as the purchase reports.
            var resource = @"SalesDetail/ModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<List<SalesDetailReport>>>(request);
            return returner;
        }
        public ResultInfoExt<PageInfo<SalesDetailReport>> SalesDetail_GetPageModelList(FilterInfo filter)
        {
            // Posts the filter to SalesDetail/GetPageModelList and returns the page envelope
            // produced by Execute.
            var resource = @"SalesDetail/GetPageModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<PageInfo<SalesDetailReport>>>(request);
            return returner;
        }

        /// <summary>
        /// 客户销售统计表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<SalesClientSumReport>> SalesClientSum_GetModelList(FilterInfo filter)
        {
            // Per-client sales totals. The Authorization header built from the static credentials
            // is sent with this request, as with every call in this class.
            var resource = @"SalesClientSum/ModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<List<SalesClientSumReport>>>(request);
            return returner;
        }
        public ResultInfoExt<PageInfo<SalesClientSumReport>> SalesClientSum_GetPageModelList(FilterInfo filter)
        {
            // Page variant of the client totals. The reply type is PageInfo<SalesClientSumReport>
            // inside ResultInfoExt.
            var resource = @"SalesClientSum/GetPageModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<PageInfo<SalesClientSumReport>>>(request);
            return returner;
        }


        /// <summary>
        /// 经手人销售统计表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<SalesHandlerSumReport>> SalesHandlerSum_GetModelList(FilterInfo filter)
        {
            // Per-handler sales totals, read as a list of SalesHandlerSumReport rows.
            var resource = @"SalesHandlerSum/ModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<List<SalesHandlerSumReport>>>(request);
            return returner;
        }
        public ResultInfoExt<PageInfo<SalesHandlerSumReport>> SalesHandlerSum_GetPageModelList(FilterInfo filter)
        {
            // Page variant of the handler totals, posted to SalesHandlerSum/GetPageModelList.
            var resource = @"SalesHandlerSum/GetPageModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<PageInfo<SalesHandlerSumReport>>>(request);
            return returner;
        }

        /// <summary>
        /// 商品销售统计表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<SalesProductSumReport>> SalesProductSum_GetModelList(FilterInfo filter)
        {
            // Per-product sales totals. The reply is parsed and the response closed before the
            // method returns, so the list does not depend on an open connection.
            var resource = @"SalesProductSum/ModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<List<SalesProductSumReport>>>(request);
            return returner;
        }
        public ResultInfoExt<PageInfo<SalesProductSumReport>> SalesProductSum_GetPageModelList(FilterInfo filter)
        {
            // Page variant of the product sales totals.
            var resource = @"SalesProductSum/GetPageModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<PageInfo<SalesProductSumReport>>>(request);
            return returner;
        }
        #endregion 

        #region 库存统计
        /// <summary>
        /// 出入库统计表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<StorageChangesSumReport>> StorageChangesSum_GetModelList(FilterInfo filter)
        {
            // The only stock report: in and out movement totals, read as StorageChangesSumReport
            // rows.
            var resource = @"StorageChangesSum/ModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<List<StorageChangesSumReport>>>(request);
            return returner;
        }
        public ResultInfoExt<PageInfo<StorageChangesSumReport>> StorageChangesSum_GetPageModelList(FilterInfo filter)
        {
            // Page variant of the stock movement totals.
            var resource = @"StorageChangesSum/GetPageModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<PageInfo<StorageChangesSumReport>>>(request);
            return returner;
        }
        #endregion

        #region 资金统计
        /// <summary>
        /// 资金账户转账统计表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<BankChangesSumReport>> BankChangesSum_GetModelList(FilterInfo filter)
        {
            // The funds reports start with account transfer totals, read as BankChangesSumReport
            // rows.
            var resource = @"BankChangesSum/ModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<List<BankChangesSumReport>>>(request);
            return returner;
        }
        public ResultInfoExt<PageInfo<BankChangesSumReport>> BankChangesSum_GetPageModelList(FilterInfo filter)
        {
            // Page variant of the transfer totals, posted to BankChangesSum/GetPageModelList.
            var resource = @"BankChangesSum/GetPageModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<PageInfo<BankChangesSumReport>>>(request);
            return returner;
        }



        /// <summary>
        /// 资金流水统计表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<InOutComeDetailReport>> InOutComeDetail_GetModelList(FilterInfo filter)
        {
            // Fund flow detail. Unlike the Sum reports, its segment ends in Detail, and the reply
            // is read as InOutComeDetailReport rows.
            var resource = @"InOutComeDetail/ModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<List<InOutComeDetailReport>>>(request);
            return returner;
        }
        public ResultInfoExt<PageInfo<InOutComeDetailReport>> InOutComeDetail_GetPageModelList(FilterInfo filter)
        {
            // Page variant of the fund flow detail.
            var resource = @"InOutComeDetail/GetPageModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<PageInfo<InOutComeDetailReport>>>(request);
            return returner;
        }


        /// <summary>
        /// 资金账户统计表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<InOutComeSumReport>> InOutComeSum_GetModelList(FilterInfo filter)
        {
            // Account totals. This shares the InOutCome prefix with the detail report but uses its
            // own Sum segment and row type.
            var resource = @"InOutComeSum/ModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<List<InOutComeSumReport>>>(request);
            return returner;
        }
        public ResultInfoExt<PageInfo<InOutComeSumReport>> InOutComeSum_GetPageModelList(FilterInfo filter)
        {
            // Page variant of the account totals.
            var resource = @"InOutComeSum/GetPageModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<PageInfo<InOutComeSumReport>>>(request);
            return returner;
        }
        #endregion

        #region 积分统计

        /// <summary>
        /// 客户积分统计表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<PointChangesSumReport>> PointChangesSum_GetModelList(FilterInfo filter)
        {
            // Client points totals, read as PointChangesSumReport rows.
            var resource = @"PointChangesSum/ModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<List<PointChangesSumReport>>>(request);
            return returner;
        }
        public ResultInfoExt<PageInfo<PointChangesSumReport>> PointChangesSum_GetPageModelList(FilterInfo filter)
        {
            // Page variant of the points totals.
            var resource = @"PointChangesSum/GetPageModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<PageInfo<PointChangesSumReport>>>(request);
            return returner;
        }
        #endregion region

        #region 零售统计
        /// <summary>
        /// 客户消费统计
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<AccountChangesSumReport>> AccountChangesSum_GetModelList(FilterInfo filter)
        {
            // Client spending totals for retail, read as AccountChangesSumReport rows.
            var resource = @"AccountChangesSum/ModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<List<AccountChangesSumReport>>>(request);
            return returner;
        }
        public ResultInfoExt<PageInfo<AccountChangesSumReport>> AccountChangesSum_GetPageModelList(FilterInfo filter)
        {
            // Page variant of the spending totals, posted to AccountChangesSum/GetPageModelList.
            var resource = @"AccountChangesSum/GetPageModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<PageInfo<AccountChangesSumReport>>>(request);
            return returner;
        }
        #endregion

        #region 收款统计
        /// <summary>
        /// 应收账款统计表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<AlriVik.Model.PaymentDetailReport>> PaymentDetail_GetModelList(FilterInfo filter)
        {
            // The row type is written as AlriVik.Model.PaymentDetailReport, so it binds to that
            // namespace whatever the AlriVik.Model.Reports using brings in.
            var resource = @"PaymentDetail/ModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<List<AlriVik.Model.PaymentDetailReport>>>(request);
            return returner;
        }
        public ResultInfoExt<PageInfo<AlriVik.Model.PaymentDetailReport>> PaymentDetail_GetPageModelList(FilterInfo filter)
        {
            // Page variant of the receivables report, using the same fully qualified row type.
            var resource = @"PaymentDetail/GetPageModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<PageInfo<AlriVik.Model.PaymentDetailReport>>>(request);
            return returner;
        }

        #endregion region

        #region EHR统计

        /// <summary>
        /// 薪水统计表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<SalaryReport>> SalaryReport_GetModelList(FilterInfo filter)
        {
            // The segment is SalaryReport, repeating the row type's name, unlike the Sum and
            // Detail segments of the other sections.
            var resource = @"SalaryReport/ModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<List<SalaryReport>>>(request);
            return returner;
        }
        public ResultInfoExt<PageInfo<SalaryReport>> SalaryReport_GetPageModelList(FilterInfo filter)
        {
            // Page variant of the salary report.
            var resource = @"SalaryReport/GetPageModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<PageInfo<SalaryReport>>>(request);
            return returner;
        }

        /// <summary>
        /// 提成统计表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<CommissionReport>> CommissionReport_GetModelList(FilterInfo filter)
        {
            // Commission report. Its segment also repeats the type name, here CommissionReport.
            var resource = @"CommissionReport/ModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<List<CommissionReport>>>(request);
            return returner;
        }
        public ResultInfoExt<PageInfo<CommissionReport>> CommissionReport_GetPageModelList(FilterInfo filter)
        {
            // Page variant of the commission report.
            var resource = @"CommissionReport/GetPageModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<PageInfo<CommissionReport>>>(request);
            return returner;
        }

        #endregion

        #region 财务统计
        /// <summary>
        /// 资产负债表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<BalanceSheetReport>> BalanceSheet_GetModelList(FilterInfo filter)
        {
            // The balance sheet has only a list call, with no GetPageModelList counterpart in this
            // class.
            var resource = @"BalanceSheet/ModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<List<BalanceSheetReport>>>(request);
            return returner;
        }

        /// <summary>
        /// 利润报表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public ResultInfoExt<List<ProfitReport>> ProfitReport_GetModelList(FilterInfo filter)
        {
            // Also list-only. The result is a list of ProfitReport rows inside the ResultInfoExt
            // envelope.
            var resource = @"ProfitReport/ModelList";
            var request = this.CreateRequest(resource, "POST", filter);
            var returner = this.Execute<ResultInfoExt<List<ProfitReport>>>(request);
            return returner;
        }

        #endregion region
    }
}
