// Part of the stand-in for the product's server (see Program.cs): the listener and the routes it answers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using AlriVik.Model;
using AlriVik.Model.DTO;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;

namespace RestService
{
    /// <summary>
    /// Listens on http://127.0.0.1:{port}/ and answers the routes the RestWrapper builds:
    /// {ServiceName}/{route}. Start and Stop let tests host it in-process.
    /// </summary>
    public class RestServer
    {
        HttpListener listener;
        readonly Dictionary<string, string> checkCodes = new Dictionary<string, string>();
        readonly Random random = new Random();
        long lastAccessToken = DateTime.Now.Ticks / 10000;

        public Store Store { get; private set; }

        /// <summary>The update folder the login's update check reads (see Updates); null: no update is offered.</summary>
        public Updates Updates { get; set; }

        public void Start(int port, string seedFile)
        {
            Store = new Store();
            if (!string.IsNullOrEmpty(seedFile) && File.Exists(seedFile)) Store.Load(seedFile);
            listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        /// <summary>The check code drawn for a token (null if none), for tests that type it in as a user reads it.</summary>
        public string CheckCode(string token)
        {
            string code;
            lock (Store.Sync) return checkCodes.TryGetValue(token ?? "", out code) ? code : null;
        }

        public void Stop()
        {
            if (listener == null) return;
            try { listener.Stop(); listener.Close(); } catch (Exception) { }
            listener = null;
        }

        void Loop()
        {
            HttpListener l = listener;
            while (l != null && l.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = l.GetContext(); }
                catch (Exception) { break; }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        /// <summary>An answer: bytes and their content type.</summary>
        class Reply
        {
            public byte[] Body;
            public string Type;
            public static Reply Json(object o) { return new Reply { Body = Encoding.UTF8.GetBytes(RestService.Json.Write(o)), Type = "application/json; charset=utf-8" }; }
            public static Reply Xml(object o) { return new Reply { Body = Encoding.UTF8.GetBytes(SerializeHelper.XmlSerialize(o)), Type = "application/xml; charset=utf-8" }; }
        }

        /// <summary>What a call carries besides its path: the JSON body and the Authorization header's values.</summary>
        class Call
        {
            public HttpListenerRequest Request;
            public string[] Path;
            public Dictionary<string, string> Auth = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            public string At(int i) { return i < Path.Length ? Path[i] : ""; }
            public string User { get { string u; return Auth.TryGetValue("user", out u) ? u : null; } }
            public object Body(Type t) { return RestService.Json.Read(t, Request.InputStream); }
            public IList BodyList(Type t) { return (IList)Body(typeof(List<>).MakeGenericType(t)); }
        }

        void Handle(HttpListenerContext ctx)
        {
            HttpListenerResponse res = ctx.Response;
            try
            {
                string raw = ctx.Request.RawUrl;
                int q = raw.IndexOf('?');
                if (q >= 0) raw = raw.Substring(0, q);
                if (raw.StartsWith("http")) raw = new Uri(raw).AbsolutePath;
                Call call = new Call { Request = ctx.Request, Path = raw.TrimStart('/').Split('/').Select(Uri.UnescapeDataString).ToArray() };
                foreach (string pair in (ctx.Request.Headers["Authorization"] ?? "").Split('&'))
                {
                    int eq = pair.IndexOf('=');
                    if (eq > 0) call.Auth[pair.Substring(0, eq)] = pair.Substring(eq + 1);
                }
                Reply reply;
                lock (Store.Sync) reply = Dispatch(call);
                if (reply == null) { res.StatusCode = 404; return; }
                res.ContentType = reply.Type;
                res.ContentLength64 = reply.Body.Length;
                res.OutputStream.Write(reply.Body, 0, reply.Body.Length);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ctx.Request.RawUrl + ": " + ex);
                try { res.StatusCode = 500; byte[] b = Encoding.UTF8.GetBytes(ex.Message); res.OutputStream.Write(b, 0, b.Length); } catch (Exception) { }
            }
            finally
            {
                try { res.Close(); } catch (Exception) { }
            }
        }

        Reply Dispatch(Call c)
        {
            string service = c.At(0);
            c.Path = c.Path.Skip(1).ToArray();
            switch (service)
            {
                case "LoginService": return LoginService(c);
                case "OrgService": return OrgService(c);
                case "ReportsService":
                    FilterInfo f = (FilterInfo)c.Body(typeof(FilterInfo));
                    object result = Reports.Run(Store, c.At(0), f, c.At(1) != "ModelList");
                    return result == null ? null : Reply.Json(result);
                case "AlriVikService":
                case "SystemService":
                    return Special(c) ?? Generic(c);
            }
            return null;
        }

        #region LoginService, OrgService

        string NewToken() { return Guid.NewGuid().ToString("N"); }

        /// <summary>A PNG with a random four-digit code, kept for the token until it is checked.</summary>
        Reply CheckCodeImage(string token)
        {
            string code = random.Next(1000, 10000).ToString();
            checkCodes[token] = code;
            using (Bitmap bmp = new Bitmap(80, 28))
            using (Graphics g = Graphics.FromImage(bmp))
            using (MemoryStream ms = new MemoryStream())
            {
                g.Clear(Color.WhiteSmoke);
                for (int i = 0; i < 6; i++)
                    g.DrawLine(Pens.LightGray, random.Next(80), random.Next(28), random.Next(80), random.Next(28));
                using (Font font = new Font(FontFamily.GenericSansSerif, 15, FontStyle.Bold))
                    g.DrawString(code, font, Brushes.DarkBlue, 8, 2);
                bmp.Save(ms, ImageFormat.Png);
                return new Reply { Body = ms.ToArray(), Type = "image/png" };
            }
        }

        /// <summary>A code sent for a token that has one must match it; no code, or a token without one, is not checked.</summary>
        bool CodeFails(string token, string code)
        {
            string kept;
            return !string.IsNullOrEmpty(code) && token != null && checkCodes.TryGetValue(token, out kept)
                && !kept.Equals(code, StringComparison.OrdinalIgnoreCase);
        }

        Reply LoginService(Call c)
        {
            string token;
            c.Auth.TryGetValue("token", out token);
            switch (c.At(0))
            {
                case "GenToken": return Reply.Json(NewToken());
                case "CheckCodeImage": return CheckCodeImage(c.At(1));
                case "KeepAlive": return Reply.Json(true);
                // the client updates only when the answer is "true"
                case "CheckAutoUpdate": return Reply.Json(Updates != null && Updates.Check(c.At(1), c.At(2)) ? "true" : "false");
                case "GetAutoUpdateXml": return Reply.Json(Updates == null ? "" : Updates.Xml(c.At(1)));
                case "GetAutoUpdateFile":
                    // the file's name may hold folders, each a path segment of its own
                    byte[] file = Updates == null ? null : Updates.FileBytes(c.At(1), string.Join("/", c.Path.Skip(2)));
                    return file == null ? null : new Reply { Body = file, Type = "application/octet-stream" };
                case "User":
                    SYS_User user = (SYS_User)c.Body(typeof(SYS_User));
                    if (c.At(1) == "Logout") return Reply.Json(1);
                    if (c.At(1) == "Login") return Reply.Json(UserLogin(user, c.At(2), token));
                    break;
            }
            return null;
        }

        /// <summary>
        /// User/Login answer: a positive number is the new access token (login accepted);
        /// 0 = unknown user name or wrong password, -1 = unknown or disabled organisation,
        /// -2 = disabled user, -3 = wrong check code.
        /// </summary>
        long UserLogin(SYS_User login, string code, string token)
        {
            if (CodeFails(token, code)) return -3;
            SYS_OrgInfo org = Store.Org("OrgInfo", login.OrgID).Cast<SYS_OrgInfo>().FirstOrDefault();
            if (login.OrgID == null || org == null || org.Disabled == true) return -1;
            SYS_User user = Store.Org("User", login.OrgID).Cast<SYS_User>()
                .FirstOrDefault(u => string.Equals(u.UserName, login.UserName, StringComparison.OrdinalIgnoreCase));
            if (user == null || (user.PassWord ?? "") != (login.PassWord ?? "")) return 0;
            if (user.Disabled == true) return -2;
            user.AccessToken = ++lastAccessToken;
            user.LastLoginTime = DateTime.Now;
            return user.AccessToken;
        }

        Reply OrgService(Call c)
        {
            switch (c.At(0))
            {
                case "GenOrgToken": return Reply.Json(NewToken());
                case "OrgCheckCodeImage": return CheckCodeImage(c.At(1));
                case "OrgInfo":
                    // OrgInfo/Login/{code}/{token}: the organisation's id when its login name and password match, 0 if not, -1 disabled, -3 wrong code
                    if (c.At(1) != "Login") return null;
                    SYS_OrgInfo login = (SYS_OrgInfo)c.Body(typeof(SYS_OrgInfo));
                    if (CodeFails(c.At(3), c.At(2))) return Reply.Json(-3);
                    SYS_OrgInfo org = Store.Rows("OrgInfo").Cast<SYS_OrgInfo>().FirstOrDefault(o =>
                        (!string.IsNullOrEmpty(login.LoginName) && string.Equals(o.LoginName, login.LoginName, StringComparison.OrdinalIgnoreCase))
                        || (login.OrgID != null && o.OrgID == login.OrgID));
                    if (org == null || (org.LoginPassWord ?? "") != (login.LoginPassWord ?? "")) return Reply.Json(0);
                    return Reply.Json(org.Disabled == true ? -1 : (int)org.OrgID.Value);
                case "RegistOrg":
                    return Reply.Json(RegistOrg((SYS_OrgInfo)c.Body(typeof(SYS_OrgInfo)), c.At(1), c.At(2)));
            }
            return null;
        }

        /// <summary>
        /// RegistOrg/{token}/{code}: when the code drawn for the token matches, a new organisation
        /// (next OrgID) with its first user (LoginName, LoginPassWord as sent, administrator), and the
        /// edition, modules, functions, settings and lookup rows of the first organisation copied to it.
        /// </summary>
        ResultInfo RegistOrg(SYS_OrgInfo model, string token, string code)
        {
            string kept;
            Type t = typeof(SYS_OrgInfo);
            if (!checkCodes.TryGetValue(token ?? "", out kept) || !kept.Equals(code, StringComparison.OrdinalIgnoreCase))
                return Json.Result(t, null, "验证码错误!");
            List<SYS_OrgInfo> orgs = Store.Rows("OrgInfo").Cast<SYS_OrgInfo>().ToList();
            if (string.IsNullOrEmpty(model.OrgName)) return Json.Result(t, null, "请输入组织名称!");
            if (!string.IsNullOrEmpty(model.LoginName) && orgs.Any(o => string.Equals(o.LoginName, model.LoginName, StringComparison.OrdinalIgnoreCase)))
                return Json.Result(t, null, "登录名称[" + model.LoginName + "]已被注册!");
            checkCodes.Remove(token);
            SYS_OrgInfo template = orgs.OrderBy(o => o.OrgID).FirstOrDefault();
            model.OrgID = orgs.Select(o => o.OrgID ?? 0).DefaultIfEmpty(1000).Max() + 1;
            model.RegDate = DateTime.Now;
            model.Disabled = false;
            // the new organisation runs the first one's edition
            if (template != null) model.SysVersion = template.SysVersion;
            string error;
            Store.Save("OrgInfo", model, "Save", model.LoginName, out error);
            if (template != null)
                foreach (string route in new[] { "Settings", "PointSettings", "Modules", "Functions", "Price", "PaymentType", "InvoiceType", "WareHouse", "StorageAdjustType" })
                    foreach (object row in Store.Org(route, template.OrgID).ToList())
                    {
                        object copy = Json.Clone(row);
                        Meta.Set(copy, "OrgID", model.OrgID);
                        Store.Save(route, copy, "Save", model.LoginName, out error);
                    }
            SYS_User admin = new SYS_User
            {
                OrgID = model.OrgID, UserName = string.IsNullOrEmpty(model.LoginName) ? "admin" : model.LoginName,
                PassWord = model.LoginPassWord, IsAdmin = true, EmployName = model.LinkMan, Disabled = false
            };
            Store.Save("User", admin, "Add", admin.UserName, out error);
            return Json.Result(t, Store.Output(model));
        }

        #endregion

        #region Routes with their own answer

        Reply Special(Call c)
        {
            string route = c.At(0), verb = c.At(1);
            long org;
            switch (route + "/" + verb)
            {
                case "User/UpdatePW":
                    // 1 when the old password (PassWord) matches and NewPassWord is stored, 0 otherwise
                    SYS_User pw = (SYS_User)c.Body(typeof(SYS_User));
                    SYS_User user = (SYS_User)Store.Find("User", pw);
                    if (user == null || (pw.PassWord != null && pw.PassWord != user.PassWord) || string.IsNullOrEmpty(pw.NewPassWord)) return Reply.Json(0);
                    user.PassWord = pw.NewPassWord;
                    return Reply.Json(1);
                case "Client/BatchUpdate":
                case "Product/BatchUpdate":
                    return Reply.Json(BatchUpdate(c, route));
                case "SalaryBalance/GenSalary":
                    return Reply.Json(Payroll.GenSalary(Store, (HR_SalaryBalance)c.Body(typeof(HR_SalaryBalance))));
                case "CommissionBalance/GenCommission":
                    return Reply.Json(Payroll.GenCommission(Store, (FilterInfo)c.Body(typeof(FilterInfo))));
                case "ProductBOM/Save":
                    return SaveProductBOM((INFO_ProductForBOM)c.Body(typeof(INFO_ProductForBOM)), c.User);
                case "Custom_Class/SaveList":
                    return Reply.Json(CustomClass(c.BodyList(typeof(INFO_Custom_Class)).Cast<INFO_Custom_Class>(), c.At(2), null));
                case "Custom_Class/Delete":
                    CustomClass(new INFO_Custom_Class[0], c.At(4), c.At(3).Split(','));
                    return Reply.Json(true);
            }
            switch (route)
            {
                case "InitSystemData":
                    return Reply.Json(InitSystemData((InitSystemDataInfo)c.Body(typeof(InitSystemDataInfo))));
                case "TraceSNo":
                    long.TryParse(c.At(1), out org);
                    return Reply.Json(Json.Result(typeof(List<WM_TraceSNo>), Reports.TraceSNo(Store, org, c.At(2)), null, org));
                case "ProductBOM":
                    return c.Request.HttpMethod == "GET" ? NewProductBOM(c) : null;
                case "GetImportDataSchema":
                    string imported;
                    if (!Routes.ImportNames.TryGetValue(c.At(2), out imported)) imported = c.At(2);
                    return Routes.Types.ContainsKey(imported) ? Reply.Xml(Schema(imported)) : null;
                case "ImportDataTable":
                    long.TryParse(c.At(1), out org);
                    return Reply.Xml(Import((DataTable)new DataContractSerializer(typeof(DataTable)).ReadObject(c.Request.InputStream), org, c.User));
            }
            return null;
        }

        /// <summary>
        /// ProductBOM/{OrgID}/{ProductID}/{WHID}/…: a product whose assembly is not set yet answers with
        /// an empty one (names from the product), so that it can be set; a stored one comes with each part's
        /// stock cost in the warehouse (where anything came in there at a price) as its CostPrice.
        /// </summary>
        Reply NewProductBOM(Call c)
        {
            long org;
            long.TryParse(c.At(1), out org);
            string id = c.At(2);
            object stored = Store.Org("ProductBOM", org).FirstOrDefault(r => V.Same(Meta.Get(r, "ProductID"), id));
            if (stored != null)
            {
                INFO_ProductForBOM answer = (INFO_ProductForBOM)Store.Output(stored);
                foreach (INFO_ProductBOM part in answer.BOMSettings ?? new List<INFO_ProductBOM>())
                    part.CostPrice = Reports.StockCost(Store, org, part.ChildrenID, c.At(3), null) ?? part.CostPrice;
                return Reply.Json(Json.Result(typeof(INFO_ProductForBOM), answer));
            }
            if (!Store.Org("Product", org).Any(r => V.Same(Meta.Get(r, "ProductID"), id))) return null;
            INFO_ProductForBOM bom = new INFO_ProductForBOM { OrgID = org, ProductID = id, BOMSettings = new List<INFO_ProductBOM>() };
            return Reply.Json(Json.Result(typeof(INFO_ProductForBOM), Store.Output(bom)));
        }

        /// <summary>
        /// ProductBOM/Save: the assembly is kept, and the product it belongs to (the same record on the
        /// product's server) takes its IsBOM and BOMName, which the pickers of assembled products filter on.
        /// </summary>
        Reply SaveProductBOM(INFO_ProductForBOM bom, string user)
        {
            string error;
            object saved = Store.Save("ProductBOM", bom, "Save", user, out error);
            object product = saved == null ? null : Store.Org("Product", bom.OrgID).FirstOrDefault(r => V.Same(Meta.Get(r, "ProductID"), bom.ProductID));
            if (product != null)
            {
                Meta.Set(product, "IsBOM", bom.IsBOM);
                Meta.Set(product, "BOMName", bom.BOMName);
            }
            return Reply.Json(Json.Result(typeof(INFO_ProductForBOM), saved == null || error != null ? null : Store.Output(saved), error));
        }

        /// <summary>Sets, on each client or product, the property named by the EnumClientBatch / EnumProductBatch member to BatchValue.</summary>
        ResultInfo BatchUpdate(Call c, string route)
        {
            Type enumType = route == "Client" ? typeof(EnumClientBatch) : typeof(EnumProductBatch);
            Type infoType = route == "Client" ? typeof(ClientBatchInfo) : typeof(ProductBatchInfo);
            string idName = route + "ID";
            List<string> missing = new List<string>();
            long? orgId = null;
            foreach (object info in c.BodyList(infoType))
            {
                orgId = Store.OrgOf(info);
                object id = Meta.Get(info, idName), type = Meta.Get(info, "BatchType");
                string property = type == null ? null : Enum.GetName(enumType, type);
                object row = Store.Org(route, orgId).FirstOrDefault(r => V.Same(Meta.Get(r, idName), id));
                if (row == null || property == null || !Meta.Set(row, property, Meta.Get(info, "BatchValue"))) missing.Add(V.Text(id));
            }
            return new ResultInfo(orgId) { ID = missing.Count == 0 ? 0 : -1, Level = missing.Count == 0 ? EnumMsgLevel.Normal : EnumMsgLevel.Error,
                Msg = missing.Count == 0 ? null : "以下记录未能更新: " + string.Join(",", missing) };
        }

        /// <summary>
        /// Class links of clients, suppliers, products or warehouses (EnumCustomClassType names the
        /// route): the objects named lose their links, then get the ones sent.
        /// </summary>
        ResultInfo CustomClass(IEnumerable<INFO_Custom_Class> links, string classType, string[] objectIds)
        {
            int n;
            string route = int.TryParse(classType, out n) ? Enum.GetName(typeof(EnumCustomClassType), n) : classType;
            List<INFO_Custom_Class> list = links.ToList();
            if (route == null || !Routes.Types.ContainsKey(route)) return Json.Result(typeof(INFO_Custom_Class), null, "不支持的分类类型");
            string idName = Meta.Of(Routes.Types[route]).IdKeys[0].Name;
            System.Reflection.PropertyInfo classes = Meta.Of(Routes.Types[route]).Prop("CustomClass");
            Type element = Meta.ElementType(classes.PropertyType);
            foreach (object row in Store.Rows(route))
            {
                string id = V.Text(Meta.Get(row, idName));
                List<INFO_Custom_Class> mine = list.Where(l => l.ObjectID == id && V.Same(l.OrgID, Store.OrgOf(row))).ToList();
                if (mine.Count == 0 && (objectIds == null || !objectIds.Contains(id))) continue;
                IList target = Json.List(element, new object[0]);
                foreach (INFO_Custom_Class link in mine)
                {
                    object e = Activator.CreateInstance(element);
                    Meta.CopyTo(link, e, true);
                    Meta.Set(e, idName, id);
                    target.Add(e);
                }
                classes.SetValue(row, target, null);
            }
            return Json.Result(typeof(INFO_Custom_Class), list.FirstOrDefault());
        }

        /// <summary>Clears an organisation's data by EnumClearDataType (bills, basic data, dictionaries) after checking the user's password; 1 done, 0 refused.</summary>
        int InitSystemData(InitSystemDataInfo info)
        {
            SYS_User user = Store.Org("User", info.OrgID).Cast<SYS_User>().FirstOrDefault(u => u.UserName == info.UserName);
            if (user == null || user.PassWord != info.PassWord || user.IsAdmin != true) return 0;
            foreach (var route in Routes.Types.Where(r => !Routes.Views.ContainsKey(r.Key)))
            {
                string name = route.Value.Name;
                EnumClearDataType kind = typeof(BillInfo).IsAssignableFrom(route.Value) || name.Contains("Changes") || name.StartsWith("WM_") || name.StartsWith("CM_Point")
                    ? EnumClearDataType.BizData : name.StartsWith("INFO_") || name.StartsWith("HR_") ? EnumClearDataType.BasicData
                    : name.StartsWith("BASE_") ? EnumClearDataType.DictData : EnumClearDataType.None;
                if (kind != EnumClearDataType.None && (info.ClearDataType & kind) != 0)
                    Store.Rows(route.Key).RemoveAll(r => V.Same(Store.OrgOf(r), info.OrgID));
            }
            return 1;
        }

        static IEnumerable<System.Reflection.PropertyInfo> Columns(Type t)
        {
            return Meta.Of(t).All.Where(p => p.Name != "OrgID" && p.CanWrite && Meta.ElementType(p.PropertyType) == null
                && Attribute.IsDefined(p, typeof(PetaPoco.Addition.ColumnAttribute), true) && !Meta.Of(t).ResultColumns.Contains(p));
        }

        /// <summary>GetImportDataSchema: an empty table named after the route with the route's stored columns.</summary>
        DataTable Schema(string route)
        {
            DataTable table = new DataTable(route);
            foreach (var p in Columns(Routes.Types[route]))
                table.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            return table;
        }

        /// <summary>ImportDataTable: each row added as a new model of the table's route; the answer carries an ImportMsg column per row.</summary>
        DataTable Import(DataTable table, long org, string user)
        {
            Type t;
            if (!Routes.Types.TryGetValue(table.TableName ?? "", out t)) throw new ArgumentException("unknown data name " + table.TableName);
            if (!table.Columns.Contains("ImportMsg")) table.Columns.Add("ImportMsg", typeof(string));
            foreach (DataRow row in table.Rows)
            {
                object model = Activator.CreateInstance(t);
                Meta.Set(model, "OrgID", org);
                foreach (DataColumn col in table.Columns)
                    if (row[col] != DBNull.Value && col.ColumnName != "ImportMsg") Meta.Set(model, col.ColumnName, row[col]);
                string error;
                Store.Save(table.TableName, model, "Add", user, out error);
                row["ImportMsg"] = error ?? "";
            }
            return table;
        }

        #endregion

        #region The generic forms

        /// <summary>
        /// X/Save/{action}, X/SaveList/{action}, X/Delete, X/ModelList, X/PageModelList and
        /// X/{OrgID}/{keys…}/{LoginUser}/{IsWithCache}, answered from the store.
        /// </summary>
        Reply Generic(Call c)
        {
            string route = c.At(0), verb = c.At(1), error;
            Type t;
            if (!Routes.Types.TryGetValue(route, out t)) return null;
            bool isPost = c.Request.HttpMethod == "POST";
            int action;
            if (isPost && verb == "Save")
            {
                if (!int.TryParse(c.At(2), out action)) action = (int)EnumOperationAction.Save;
                object saved = SaveTo(route, c.Body(t), Store.ActionName(action), c.User, out error);
                return Reply.Json(Json.Result(t, saved == null || error != null ? null : Store.Output(saved), error));
            }
            if (isPost && (verb == "SaveList" || verb == "Delete"))
            {
                int.TryParse(c.At(2), out action);
                string name = verb == "Delete" ? "Delete" : Store.ActionName(action);
                List<ResultInfo> results = new List<ResultInfo>();
                foreach (object model in c.BodyList(t))
                {
                    object saved = SaveTo(route, model, name, c.User, out error);
                    results.Add(Json.Result(t, error != null ? model : name == "Delete" ? saved : Store.Output(saved), error, Store.OrgOf(model)));
                }
                return Reply.Json(Json.List(typeof(ResultInfoExt<>).MakeGenericType(t), results));
            }
            if (isPost && (verb == "ModelList" || verb == "PageModelList" || verb == "GetPageModelList"))
            {
                FilterInfo f = (FilterInfo)c.Body(typeof(FilterInfo));
                List<object> rows = Store.Query(route, f);
                if (route.Equals("Functions", StringComparison.OrdinalIgnoreCase)) rows = UserFunctions(rows, f);
                if (route.Equals("WareHouse", StringComparison.OrdinalIgnoreCase)) rows = UserWareHouses(rows, f);
                if (verb == "ModelList") return Reply.Json(Json.Result(typeof(List<>).MakeGenericType(t), Json.List(t, rows), null, f.OrgID));
                return Reply.Json(Json.Result(typeof(PageInfo<>).MakeGenericType(t), Store.Page(t, rows, f), null, f.OrgID));
            }
            if (isPost || c.Path.Length < 4) return null;
            // GET X/{OrgID}/{key…}/{LoginUser}/{IsWithCache}
            long orgId;
            long.TryParse(c.At(1), out orgId);
            string[] values = c.Path.Skip(2).Take(c.Path.Length - 4).ToArray();
            object row = Store.Org(route, orgId).FirstOrDefault(r => KeysMatch(r, values));
            if (row == null)
                return Reply.Json(Json.Result(t, null, "记录[" + string.Join(",", values) + "]不存在!", orgId));
            return Reply.Json(Json.Result(t, Decorate(route, Store.Output(row))));
        }

        /// <summary>
        /// Functions/ModelList asked for a user who is not an administrator: only the functions of the
        /// modules in which one of the user's roles has an enabled function (the client refuses the others' forms).
        /// </summary>
        List<object> UserFunctions(List<object> rows, FilterInfo f)
        {
            SYS_User user = Store.Org("User", f.OrgID).Cast<SYS_User>()
                .FirstOrDefault(u => string.Equals(u.UserName, f.UserName, StringComparison.OrdinalIgnoreCase));
            if (user == null || user.IsAdmin == true) return rows;
            user = (SYS_User)Decorate("User", Json.Clone(user));
            HashSet<string> modules = new HashSet<string>(user.Role_Functions.Where(r => r.Enable == true && r.ModuleName != null).Select(r => r.ModuleName));
            return rows.Where(r => modules.Contains(((SYS_Functions)r).ModuleName)).ToList();
        }

        /// <summary>
        /// WareHouse/ModelList asked for a user who is not an administrator and may use only some
        /// warehouses (WHAC 1): only the warehouses the user has rights in (SYS_User_WareHouse rows).
        /// </summary>
        List<object> UserWareHouses(List<object> rows, FilterInfo f)
        {
            SYS_User user = Store.Org("User", f.OrgID).Cast<SYS_User>()
                .FirstOrDefault(u => string.Equals(u.UserName, f.UserName, StringComparison.OrdinalIgnoreCase));
            if (user == null || user.IsAdmin == true || user.WHAC != 1) return rows;
            HashSet<string> mine = new HashSet<string>(Store.Org("User_WareHouse", f.OrgID).Cast<SYS_User_WareHouse>()
                .Where(w => string.Equals(w.UserName, user.UserName, StringComparison.OrdinalIgnoreCase)).Select(w => w.WHID));
            return rows.Where(r => mine.Contains(((INFO_WareHouse)r).WHID)).ToList();
        }

        /// <summary>Saves and deletes of a view (ViewClient…) go to its source route; the answer keeps the view's type.</summary>
        object SaveTo(string route, object model, string action, string user, out string error)
        {
            string source;
            if (!Routes.Views.TryGetValue(route, out source)) return Store.Save(route, model, action, user, out error);
            object row = Activator.CreateInstance(Routes.Types[source]), answer = Activator.CreateInstance(model.GetType());
            Meta.CopyTo(model, row, true);
            object saved = Store.Save(source, row, action, user, out error);
            if (saved == null) return null;
            Meta.CopyTo(saved, answer, false);
            return answer;
        }

        /// <summary>
        /// The key values of a GET path against a row, named as the RestWrapper's GetModel method
        /// names them; a name the model lacks stands for the key column at its place.
        /// </summary>
        static bool KeysMatch(object row, string[] values)
        {
            Meta m = Meta.Of(row.GetType());
            string[] names = Routes.GetModelKeyNames(row.GetType());
            for (int i = 0; i < values.Length; i++)
            {
                var p = (i < names.Length ? m.Prop(names[i]) : null) ?? (i < m.IdKeys.Count ? m.IdKeys[i] : null);
                if (p == null || values[i].Length == 0) continue;
                object v = p.GetValue(row, null);
                if (v == null && !m.Keys.Contains(p)) continue;
                if (!V.Same(v, values[i]) && !(v is bool && V.Same(v, values[i] == "1" ? "True" : values[i]))) return false;
            }
            return true;
        }

        /// <summary>A user comes with their organisation's name and the functions of their roles (SYS_User.RoleID and Role_User links), named from SYS_Functions; a stock adjustment with its type's direction.</summary>
        object Decorate(string route, object model)
        {
            if (model is WM_AdjustStorage) return Reports.AdjustType(Store, (WM_AdjustStorage)model);
            SYS_Role role = model as SYS_Role;
            SYS_User user = model as SYS_User;
            if ((role == null || role.RoleFunctions == null) && user == null) return model;
            // the catalogue is read once for all the functions named below
            long? orgID = role != null ? role.OrgID : user.OrgID;
            List<SYS_Functions> funs = Store.Org("Functions", orgID).Cast<SYS_Functions>().ToList();
            List<SYS_Modules> modules = Store.Org("Modules", orgID).Cast<SYS_Modules>().ToList();
            if (user == null) { role.RoleFunctions.ForEach(rf => NameFunction(rf, funs, modules)); return model; }
            HashSet<long> roles = new HashSet<long>(Store.Org("Role_User", user.OrgID).Cast<SYS_Role_User>()
                .Where(r => string.Equals(r.UserName, user.UserName, StringComparison.OrdinalIgnoreCase)).Select(r => r.RoleID ?? 0));
            if (user.RoleID != null) roles.Add(user.RoleID.Value);
            SYS_OrgInfo org = Store.Org("OrgInfo", user.OrgID).Cast<SYS_OrgInfo>().FirstOrDefault();
            if (org != null) user.OrgName = org.OrgName;
            user.Role_Functions = new List<SYS_Role_Function>();
            foreach (SYS_Role_Function rf in Store.Org("Role_Function", user.OrgID).Cast<SYS_Role_Function>().Where(r => roles.Contains(r.RoleID ?? 0)))
            {
                SYS_Role_Function copy = (SYS_Role_Function)Json.Clone(rf);
                NameFunction(copy, funs, modules);
                user.Role_Functions.Add(copy);
            }
            return user;
        }

        /// <summary>A role's function named from SYS_Functions by its FunctionID, with its module's text and group (the role editor keys its ticks by module name).</summary>
        static void NameFunction(SYS_Role_Function rf, List<SYS_Functions> funs, List<SYS_Modules> modules)
        {
            SYS_Functions fun = funs.FirstOrDefault(f => f.FunctionID == rf.FunctionID);
            if (fun == null) return;
            rf.FunctionName = fun.FunctionName;
            rf.FunctionText = fun.FunctionText;
            rf.ModuleName = fun.ModuleName;
            SYS_Modules module = modules.FirstOrDefault(x => x.ModuleName == fun.ModuleName);
            rf.ModuleText = module == null ? null : module.ModuleText;
            rf.GroupName = module == null ? null : module.GroupName;
        }

        #endregion
    }
}
