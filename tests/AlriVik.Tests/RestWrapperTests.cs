/*
 * Runs the REST wrappers against a server hosted in-process with seed data. `ServerFixture` starts
 * that server on a free loopback port and points the static `BaseWrapper` session at it. `xUnit`
 * builds this fixture once for the "server" collection, before any test in it runs. Each test then
 * calls `AlriVikService`, `LoginService` or `ReportsService` and checks two things in the result:
 * `ID` is 0 on success and nonzero on failure, and `DataExt` carries the saved model or the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;
using RestAPI.Wrapper;
using Xunit;

namespace AlriVik.Tests
{
    /// <summary>Hosts the stand-in server (stubs/RestService) in-process on a free loopback port with its seed data.</summary>
    public class ServerFixture : IDisposable
    {
        public const long Org = 1000;
        public const string Password = "uma9/3xj1hU=";   // DESEncrypt.Encrypt("123456"), as the seed stores it
        readonly RestService.RestServer server = new RestService.RestServer();

        public ServerFixture()
        {
            // Binding to port 0 lets the OS choose a free port. The probe is stopped at once so
            // that the server can bind that same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server.Start(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"));
            // These statics are read by every wrapper call, so they must be set before the tests
            // construct any service.
            BaseWrapper.HostUrl = "http://127.0.0.1:" + port;
            BaseWrapper.OrgID = Org;
            BaseWrapper.User = "admin";
        }

        /// <summary>
        /// Runs once, after the last test of the collection, so server data persists and
        /// accumulates across tests.
        /// </summary>
        public void Dispose() { server.Stop(); }
    }

    /// <summary>
    /// Sharing one collection gives every class in it the same fixture instance, and so the same
    /// server and static session.
    /// </summary>
    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }

    [Collection("server")]
    public class RestWrapperTests
    {
        const long Org = ServerFixture.Org;
        readonly AlriVikService service = new AlriVikService();

        /// <summary>
        /// With no parameters, `Paras` is empty, so the filter narrows only by organisation.
        /// </summary>
        static FilterInfo Filter(params FilterPara[] paras)
        {
            return new FilterInfo { OrgID = Org, UserName = "admin", Paras = paras.ToList() };
        }

        [Fact]
        public void SavedModelComesBackFromGetAndLists()
        {
            // The six-character random suffix keeps the brand name unique, since saved rows stay
            // on the shared server between tests and runs.
            string name = "品牌" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var saved = service.BASE_Brand_Save(new BASE_Brand { OrgID = Org, Brand = name, Memo = "m1", User = "admin" }, EnumOperationAction.Add);
            Assert.Equal(0, saved.ID);
            Assert.True(saved.DataExt.ID > 0);

            var got = service.BASE_Brand_GetModel(Org, saved.DataExt.ID.Value, "admin", false);
            Assert.Equal(name, got.DataExt.Brand);
            Assert.Equal("m1", got.DataExt.Memo);

            var list = service.BASE_Brand_GetModelList(Filter());
            Assert.Contains(list.DataExt, b => b.Brand == name);

            var page = service.BASE_Brand_GetPageModelList(new FilterInfo
            {
                OrgID = Org, PageIndex = 1, PageSize = 1,
                Paras = new List<FilterPara> { new FilterPara { Column = "Brand", Oper = EnumFilterOper.Equal, Value = name } }
            });
            // Filtering on `Brand` equal to the unique name must match exactly one row, so
            // `PageSize` 1 holds it.
            Assert.Equal(1, page.DataExt.TotalItems);
            Assert.Equal(name, page.DataExt.Items.Single().Brand);

            var all = service.BASE_Brand_GetPageModelList(new FilterInfo { OrgID = Org, PageIndex = 2, PageSize = 1 });
            // With one item per page, pages equal items; for example, 5 brands give 5 pages. Page
            // 2 holding one item requires at least two brands to exist.
            Assert.Equal(all.DataExt.TotalItems, all.DataExt.TotalPages);
            Assert.Single(all.DataExt.Items);
        }

        [Fact]
        public void ClientGetsGeneratedIdAndUpdates()
        {
            // Even with `EnumOperationAction.None`, the server saves the client and generates its
            // `ClientID`.
            var saved = service.INFO_Client_Save(new INFO_Client { OrgID = Org, ClientName = "新客户", User = "admin" }, EnumOperationAction.None);
            string id = saved.DataExt.ClientID;
            Assert.False(string.IsNullOrEmpty(id));
            saved.DataExt.ClientName = "改名客户";
            Assert.Equal(0, service.INFO_Client_Save(saved.DataExt, EnumOperationAction.Update).ID);
            Assert.Equal("改名客户", service.INFO_Client_GetModel(Org, id, "admin", false).DataExt.ClientName);
        }

        [Fact]
        public void SaveListAndDelete()
        {
            var results = service.BASE_PaymentType_SaveList(new[]
            {
                new BASE_PaymentType { OrgID = Org, TypeName = "支票" }, new BASE_PaymentType { OrgID = Org, TypeName = "汇票" }
            }, EnumOperationAction.Add);
            // One result comes back per input item. Distinct IDs show that each item was stored
            // separately.
            Assert.Equal(2, results.Count);
            Assert.All(results, r => Assert.Equal(0, r.ID));
            Assert.NotEqual(results[0].DataExt.ID, results[1].DataExt.ID);

            var deleted = service.BASE_PaymentType_Delete(new[] { results[0].DataExt });
            Assert.Equal(0, deleted.Single().ID);
            var gone = service.BASE_PaymentType_GetModel(Org, results[0].DataExt.ID.Value, "admin", false);
            // After the delete, `GetModel` reports failure with a nonzero `ID` and null data, and
            // deleting the same row again also fails.
            Assert.NotEqual(0, gone.ID);
            Assert.Null(gone.DataExt);
            Assert.NotEqual(0, service.BASE_PaymentType_Delete(new[] { results[0].DataExt }).Single().ID);
        }

        /// <summary>
        /// Builds a one-line bill whose `Amount` is quantity times price and whose `CostPrice` is
        /// fixed at 6. Client "0001" and warehouse "01" must exist in the seed, as the client name
        /// checked below shows.
        /// </summary>
        static XS_OutStore Bill(string product, int bizType, decimal quantity, decimal price)
        {
            return new XS_OutStore
            {
                OrgID = Org, BizType = bizType, ClientID = "0001", WHID = "01", BillDate = DateTime.Today, Handler = "002,李销售", User = "admin",
                Details = new List<XS_OutStoreDetail> { new XS_OutStoreDetail { ProductID = product, Quantity = quantity, Price = price, CostPrice = 6, Amount = quantity * price } }
            };
        }

        [Fact]
        public void BillIsSavedAndChecked()
        {
            var saved = service.XS_OutStore_Save(Bill("0001", 6, 2, 10), EnumOperationAction.Save);
            Assert.Equal(0, saved.ID);
            Assert.False(string.IsNullOrEmpty(saved.DataExt.BillCode));
            // A plain `Save` leaves the bill at 待审核; only the `Check` action below moves it to
            // 已审核.
            Assert.Equal((int)EnumBillStatus.待审核, saved.DataExt.Status);

            var checkedBill = service.XS_OutStore_Save(saved.DataExt, EnumOperationAction.Check);
            Assert.Equal((int)EnumBillStatus.已审核, checkedBill.DataExt.Status);
            var got = service.XS_OutStore_GetModel(Org, saved.DataExt.OutStoreID.Value, "admin", true).DataExt;
            Assert.Equal((int)EnumBillStatus.已审核, got.Status);
            Assert.Equal("示例客户", got.ClientName);
            Assert.Equal(2, got.Details.Single().Quantity);
        }

        [Fact]
        public void LoginChecksPassword()
        {
            var login = new LoginService();
            // A right password returns a positive value, a wrong one 0. An organisation unknown to
            // the seed returns -1.
            Assert.True(login.SYS_User_Login(new SYS_User { OrgID = Org, UserName = "admin", PassWord = ServerFixture.Password }, "") > 0);
            Assert.Equal(0, login.SYS_User_Login(new SYS_User { OrgID = Org, UserName = "admin", PassWord = "wrong" }, ""));
            Assert.Equal(-1, login.SYS_User_Login(new SYS_User { OrgID = 1, UserName = "admin", PassWord = ServerFixture.Password }, ""));
        }

        [Fact]
        public void ReportIsComputedFromSavedBills()
        {
            // A fresh product keeps earlier tests' bills out of this report.
            string product = service.INFO_Product_Save(new INFO_Product { OrgID = Org, ProductName = "报表商品" }, EnumOperationAction.Add).DataExt.ProductID;
            service.XS_OutStore_Save(Bill(product, 6, 3, 10), EnumOperationAction.Save);
            service.XS_OutStore_Save(Bill(product, 8, 1, 10), EnumOperationAction.Save);
            var byProduct = Filter(new FilterPara { Column = "ProductID", Oper = EnumFilterOper.Equal, Value = product });

            var detail = new ReportsService().SalesDetail_GetPageModelList(byProduct).DataExt;
            // There is one detail row per saved bill, and the product name is resolved from the
            // product itself.
            Assert.Equal(2, detail.TotalItems);
            Assert.All(detail.Items, r => Assert.Equal("报表商品", r.ProductName));

            var sum = new ReportsService().SalesProductSum_GetModelList(byProduct).DataExt.Single();
            // The bizType 8 bill is netted against the bizType 6 one. Quantity is 3 − 1 = 2, sale
            // amount is 30 − 10 = 20, and cost amount is 2 × 6 = 12.
            Assert.Equal(2, sum.Quantity);
            Assert.Equal(20, sum.SaleAmount);
            Assert.Equal(12, sum.CostAmount);
        }
    }
}
