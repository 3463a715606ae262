// Part of the stand-in for the product's server (see Program.cs): the generic in-memory store.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;
using PetaPoco.Addition;

namespace RestService
{
    /// <summary>
    /// What reflection tells about one model type: its properties (by name, any case), its key
    /// columns ([Column(IsPrimaryKey = true)]), its result columns and its nested model properties.
    /// </summary>
    public class Meta
    {
        static readonly Dictionary<Type, Meta> cache = new Dictionary<Type, Meta>();
        readonly Dictionary<string, PropertyInfo> props = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);
        public readonly List<PropertyInfo> Keys, IdKeys, ResultColumns, Children;

        Meta(Type t)
        {
            foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                PropertyInfo old;
                if (p.GetIndexParameters().Length > 0) continue;
                if (!props.TryGetValue(p.Name, out old) || p.DeclaringType.IsSubclassOf(old.DeclaringType)) props[p.Name] = p;
            }
            Keys = props.Values.Where(p => Attribute.GetCustomAttributes(p, typeof(ColumnAttribute), true)
                .OfType<ColumnAttribute>().Any(c => c.IsPrimaryKey)).ToList();
            // a product's commission rules are kept per plan, as the editor's GetModel and Delete and the rules' own keys name them
            if (t == typeof(INFO_ProductForCommission)) Keys.Add(props["PlanID"]);
            IdKeys = Keys.Where(p => p.Name != "OrgID").ToList();
            ResultColumns = props.Values.Where(p => p.CanWrite && Attribute.IsDefined(p, typeof(ResultColumnAttribute), true)).ToList();
            Children = props.Values.Where(p => p.CanWrite && p.CanRead && ElementType(p.PropertyType) != null).ToList();
        }

        public static Meta Of(Type t)
        {
            lock (cache)
            {
                Meta m;
                if (!cache.TryGetValue(t, out m)) cache[t] = m = new Meta(t);
                return m;
            }
        }

        public IEnumerable<PropertyInfo> All { get { return props.Values; } }

        public PropertyInfo Prop(string name)
        {
            PropertyInfo p;
            return name != null && props.TryGetValue(name, out p) ? p : null;
        }

        /// <summary>The model class a property holds, alone or as List&lt;T&gt;; null for plain values.</summary>
        public static Type ElementType(Type t)
        {
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) t = t.GetGenericArguments()[0];
            return t.IsClass && t.Namespace != null && t.Namespace.StartsWith("AlriVik.Model") ? t : null;
        }

        public static object Get(object o, string name)
        {
            PropertyInfo p = o == null ? null : Of(o.GetType()).Prop(name);
            return p == null || !p.CanRead ? null : p.GetValue(o, null);
        }

        public static bool Set(object o, string name, object value)
        {
            PropertyInfo p = Of(o.GetType()).Prop(name);
            if (p == null || !p.CanWrite) return false;
            try { p.SetValue(o, Convert(value, p.PropertyType), null); return true; }
            catch (Exception) { return false; }
        }

        public static object Convert(object v, Type t)
        {
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            if (v == null || u.IsInstanceOfType(v)) return v;
            string s = v as string;
            if (s != null && s.Trim().Length == 0) return null;
            if (s != null && u == typeof(DateTime) && s.StartsWith("/Date(")) return FilterPara.JsonToDateTime(s);
            if (s != null && u == typeof(bool)) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
            if (u.IsEnum) return s != null && !char.IsDigit(s[0]) ? Enum.Parse(u, s) : Enum.ToObject(u, System.Convert.ToInt64(v));
            return System.Convert.ChangeType(v, u, CultureInfo.InvariantCulture);
        }

        /// <summary>Copies same-named plain values (and, unless skipped, nested lists) from one model to another.</summary>
        public static void CopyTo(object from, object to, bool skipNull)
        {
            Meta target = Of(to.GetType());
            foreach (PropertyInfo p in Of(from.GetType()).All)
            {
                PropertyInfo q = target.Prop(p.Name);
                if (q == null || !q.CanWrite || !p.CanRead) continue;
                object v = p.GetValue(from, null);
                if (v == null && skipNull) continue;
                if (q.PropertyType.IsAssignableFrom(p.PropertyType)) q.SetValue(to, v, null);
                else if (ElementType(q.PropertyType) == null) Set(to, q.Name, v);
            }
        }
    }

    /// <summary>Value helpers: text form, emptiness, comparison.</summary>
    public static class V
    {
        public static string Text(object v)
        {
            if (v == null) return "";
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss");
            IFormattable f = v as IFormattable;
            return f != null && !(v is Enum) ? f.ToString(null, CultureInfo.InvariantCulture) : v.ToString();
        }

        public static bool Empty(object v)
        {
            if (v == null || Text(v).Trim().Length == 0) return true;
            decimal d;
            return !(v is string) && !(v is bool) && Num(v, out d) && d == 0;
        }

        public static bool Num(object v, out decimal d)
        {
            d = 0;
            if (v == null || v is bool || v is DateTime) return false;
            return decimal.TryParse(Text(v), NumberStyles.Any, CultureInfo.InvariantCulture, out d);
        }

        public static bool Same(object a, object b)
        {
            decimal x, y;
            // two texts compare as text (codes: "1" is not "0001"), a number and its text as numbers
            if (!(a is string && b is string) && Num(a, out x) && Num(b, out y)) return x == y;
            return string.Equals(Text(a).Trim(), Text(b).Trim(), StringComparison.OrdinalIgnoreCase);
        }

        public static decimal Dec(object v)
        {
            decimal d;
            return Num(v, out d) ? d : 0m;
        }
    }

    /// <summary>JSON both ways with the RestWrapper's own serializer (DataContractJsonSerializer).</summary>
    public static class Json
    {
        public static object Read(Type t, Stream s) { return new DataContractJsonSerializer(t).ReadObject(s); }

        public static object Read(Type t, string json) { return Read(t, new MemoryStream(Encoding.UTF8.GetBytes(json))); }

        public static string Write(object o) { return SerializeHelper.JsonSerialize(o); }

        public static object Clone(object o) { return o == null ? null : Read(o.GetType(), Write(o)); }

        public static IList List(Type t, IEnumerable items)
        {
            IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(t));
            foreach (object i in items) list.Add(i);
            return list;
        }

        /// <summary>ResultInfoExt&lt;T&gt;: ID 0 and Level Normal when it went well (what ProcResultMsg reads as success), ID -1, Level Error and Msg otherwise.</summary>
        public static ResultInfo Result(Type t, object data, string error = null, long? orgId = null)
        {
            ResultInfo r = (ResultInfo)Activator.CreateInstance(typeof(ResultInfoExt<>).MakeGenericType(t));
            r.OrgID = orgId ?? (data == null || data is IList ? null : Meta.Get(data, "OrgID") as long?);
            r.Level = error == null ? EnumMsgLevel.Normal : EnumMsgLevel.Error;
            r.ID = error == null ? 0 : -1;
            r.Msg = error;
            r.GetType().GetProperty("DataExt").SetValue(r, data, null);
            return r;
        }
    }

    /// <summary>
    /// The one generic store: rows kept in memory per route segment, found by their key columns,
    /// filtered by FilterInfo.Paras and paged into PageInfo.
    /// </summary>
    public class Store
    {
        public readonly object Sync = new object();
        readonly Dictionary<string, List<object>> tables = new Dictionary<string, List<object>>(StringComparer.OrdinalIgnoreCase);
        List<Tuple<string, string>> lookups;

        public List<object> Rows(string route)
        {
            List<object> list;
            if (!tables.TryGetValue(route, out list)) tables[route] = list = new List<object>();
            return list;
        }

        public static long? OrgOf(object o) { return Meta.Get(o, "OrgID") as long?; }

        /// <summary>The rows of one organisation (all rows when org is null); a view shows its source's rows in its own type.</summary>
        public IEnumerable<object> Org(string route, long? org)
        {
            string source;
            IEnumerable<object> money = Finance.Derived(this, route, org);
            if (money != null) return money;
            if (route.Equals("ViewClient", StringComparison.OrdinalIgnoreCase)) return ClientView(org);
            if (Routes.Views.TryGetValue(route, out source))
            {
                Type t = Routes.Types[route];
                return Org(source, org).Select(r => { object v = Activator.CreateInstance(t); Meta.CopyTo(r, v, false); return v; }).ToList();
            }
            return Reports.Derived(this, route, org) ?? Rows(route).Where(r => org == null || V.Same(OrgOf(r), org));
        }

        /// <summary>VIEW_Client: clients (ClientType 客户) and suppliers (供应商; SupplyID, SupplyName and Tel as ClientID, ClientName and Telephone) together.</summary>
        IEnumerable<object> ClientView(long? org)
        {
            List<object> rows = new List<object>();
            foreach (object r in Org("Client", org))
            {
                VIEW_Client v = new VIEW_Client { ClientType = (long)EnumClientType.客户 };
                Meta.CopyTo(r, v, true);
                rows.Add(v);
            }
            foreach (INFO_Supply r in Org("Supply", org))
            {
                VIEW_Client v = new VIEW_Client { ClientType = (long)EnumClientType.供应商, ClientID = r.SupplyID, ClientName = r.SupplyName, Telephone = r.Tel };
                Meta.CopyTo(r, v, true);
                rows.Add(v);
            }
            return rows;
        }

        /// <summary>The stored row with the same key column values, or null.</summary>
        public object Find(string route, object model)
        {
            Meta m = Meta.Of(model.GetType());
            if (m.Keys.Count == 0) return null;
            if (m.IdKeys.Count == 0) return Org(route, OrgOf(model)).FirstOrDefault();
            if (m.IdKeys.Any(k => NewKey(k.GetValue(model, null)))) return null;
            return Rows(route).FirstOrDefault(r => m.Keys.All(k => V.Same(k.GetValue(r, null), k.GetValue(model, null))));
        }

        /// <summary>EnumOperationAction's number read by its member name.</summary>
        public static string ActionName(int action)
        {
            string n = Enum.GetName(typeof(EnumOperationAction), action) ?? "";
            if (n == "Check" || n == "Audit") return "Check";
            if (n == "UnCheck" || n == "UnAudit") return "UnCheck";
            return n == "Add" || n == "Delete" ? n : "Save";
        }

        /// <summary>
        /// Saves one model for an action (Add, Save, Delete, Check, UnCheck): new rows get their
        /// keys and bill code, an Add of a stored key saves that row (as the editors send Add for every save), check/uncheck set the bill's Status (EnumBillStatus 已审核 / 待审核).
        /// Returns the stored row, or null with an error message.
        /// </summary>
        public object Save(string route, object model, string action, string user, out string error)
        {
            error = null;
            user = user ?? Meta.Get(model, "User") as string;
            List<object> rows = Rows(route);
            object old = Find(route, model);
            if (action == "Delete")
            {
                if (old == null) error = "记录不存在或已被删除!";
                else if (old is BillInfo && ((BillInfo)old).Status == (int)EnumBillStatus.已审核) error = "单据已审核，不能删除!";
                else rows.RemoveAt(rows.FindIndex(r => ReferenceEquals(r, old)));
                return old;
            }
            if (action == "Check" || action == "UnCheck")
            {
                if (old != null)
                {
                    object merged = Json.Clone(old);
                    Meta.CopyTo(model, merged, true);
                    model = merged;
                }
                Meta.Set(model, "Status", action == "Check" ? (int)EnumBillStatus.已审核 : (int)EnumBillStatus.待审核);
                Meta.Set(model, "Auditor", action == "Check" ? (Meta.Get(model, "Auditor") ?? user) : null);
                if (action == "Check") CostAdjustment(model);
            }
            if (action != "UnCheck" && (error = ClientPoints.Refusal(this, model)) != null) return null;
            if (old == null)
            {
                NewKeys(route, model);
                if (V.Empty(Meta.Get(model, "Creator"))) Meta.Set(model, "Creator", user);
                if (Meta.Get(model, "CreateTime") == null) Meta.Set(model, "CreateTime", DateTime.Now);
                if (Meta.Get(model, "Status") == null) Meta.Set(model, "Status", (int)EnumBillStatus.待审核);
            }
            else
            {
                // an update keeps what it is sent: the result columns (names beside ids) are looked up again when read
                Meta.Set(model, "Modifier", user);
                Meta.Set(model, "ModifyTime", DateTime.Now);
            }
            BillCode(model);
            Details(model);
            Totals(route, model);
            Cascade(model, user);
            if (old != null) rows[rows.FindIndex(r => ReferenceEquals(r, old))] = model;
            else rows.Add(model);
            Prices.AfterSave(this, route, model, action);
            return model;
        }

        /// <summary>A key a new bill leaves empty, or sets to a negative number (the editors send -1); a code (text) only when empty, "-1" being a code too (all products).</summary>
        static bool NewKey(object v)
        {
            decimal d;
            return V.Empty(v) || (!(v is string) && V.Num(v, out d) && d < 0);
        }

        /// <summary>Empty key columns of a new row: numbers take the largest stored value + 1, texts the next number as text.</summary>
        void NewKeys(string route, object model)
        {
            foreach (PropertyInfo k in Meta.Of(model.GetType()).IdKeys)
            {
                if (!NewKey(k.GetValue(model, null))) continue;
                List<object> values = Rows(route).Select(r => k.GetValue(r, null)).Where(v => v != null).ToList();
                long max = 0;
                int width = 1;
                foreach (object v in values)
                {
                    decimal d;
                    if (V.Num(v, out d)) { max = Math.Max(max, (long)d); width = Math.Max(width, V.Text(v).Length); }
                }
                if (k.PropertyType == typeof(string)) k.SetValue(model, (max + 1).ToString().PadLeft(width, '0'), null);
                else Meta.Set(model, k.Name, max + 1);
            }
        }

        /// <summary>A bill (BillInfo with its own numeric id) without BillCode gets "prefix + date + number", the number counting every stored bill of that prefix (the routes of one model prefix share it).</summary>
        void BillCode(object model)
        {
            Meta m = Meta.Of(model.GetType());
            PropertyInfo p = m.Prop("BillCode");
            if (!(model is BillInfo) || m.IdKeys.Count != 1 || m.IdKeys[0].PropertyType == typeof(string) || p == null || !V.Empty(p.GetValue(model, null))) return;
            string prefix = model.GetType().Name.Split('_')[0] + DateTime.Now.ToString("yyyyMMdd");
            int last = tables.Values.SelectMany(t => t).Select(r => Meta.Get(r, "BillCode") as string)
                .Where(c => c != null && c.StartsWith(prefix)).Select(c => { int n; int.TryParse(c.Substring(prefix.Length), out n); return n; })
                .DefaultIfEmpty(0).Max();
            p.SetValue(model, prefix + (last + 1).ToString("000"), null);
        }

        /// <summary>Detail lines kept inside their bill: they take the bill's keys and a line number.</summary>
        void Details(object parent)
        {
            Meta pm = Meta.Of(parent.GetType());
            foreach (PropertyInfo c in pm.Children)
            {
                IList list = c.GetValue(parent, null) as IList;
                Type et = Meta.ElementType(c.PropertyType);
                if (list == null || Routes.RouteOf.ContainsKey(et)) continue;
                Meta em = Meta.Of(et);
                foreach (object e in list)
                {
                    if (e == null) continue;
                    foreach (PropertyInfo k in pm.Keys) Meta.Set(e, k.Name, k.GetValue(parent, null));
                    // a line's own BillID (the bill a receipt settles) stays
                    if (parent is BillInfo && V.Empty(Meta.Get(e, "BillID"))) Meta.Set(e, "BillID", ((BillInfo)parent).BillID);
                }
                foreach (PropertyInfo k in em.IdKeys.Where(k => pm.Prop(k.Name) == null && k.PropertyType != typeof(string)))
                {
                    long next = list.Cast<object>().Where(e => e != null).Select(e => (long)V.Dec(k.GetValue(e, null))).DefaultIfEmpty(0).Max();
                    foreach (object e in list) if (e != null && V.Empty(k.GetValue(e, null))) Meta.Set(e, k.Name, ++next);
                }
            }
        }

        /// <summary>
        /// A bill's Quantity and Amount are its lines' sums, as the editors send them empty (not for a
        /// product make bill, whose Quantity is the made product's); on purchase and sales bills each line's
        /// Amount is quantity × price × (1 + tax rate) × discount, as the editors' grids show it. An account
        /// adjustment's and an income or expense bill's Amount is its money lines' sum.
        /// </summary>
        static void Totals(string route, object bill)
        {
            IList lines = Meta.Get(bill, "Details") as IList;
            if (!(bill is BillInfo) || lines == null || Meta.Of(bill.GetType()).Prop("PrimaryProductID") != null) return;
            if (new[] { "AdjustAccount", "InOutCome" }.Contains(route, StringComparer.OrdinalIgnoreCase))
                Meta.Set(bill, "Amount", Math.Round(lines.Cast<object>().Sum(l => V.Dec(Meta.Get(l, "Amount"))), 2));
            List<BillProdDetail> list = lines.OfType<BillProdDetail>().ToList();
            // lines that carry neither quantity nor amount (a salary bill's) leave the bill's own totals
            if (list.Count == 0 || list.All(l => l.Quantity == null && l.Amount == null)) return;
            if (new[] { "EnterStore", "OutStore", "PurOrder", "SaleOrder" }.Contains(route, StringComparer.OrdinalIgnoreCase))
                foreach (BillProdDetail line in list.Where(l => l.Quantity != null && l.Price != null))
                    line.Amount = Math.Round(line.AmountCalc.Value, 2);
            Meta.Set(bill, "Quantity", list.Sum(l => l.Quantity ?? 0));
            Meta.Set(bill, "Amount", Math.Round(list.Sum(l => l.Amount ?? l.AmountCalc ?? 0), 2));
        }

        /// <summary>
        /// A stock cost price adjustment audited: each line's quantity is its product's stock in the bill's
        /// warehouse (a serial-numbered line keeps the count of its numbers), its amount the change of that
        /// stock's value (quantity × (new − old price)); the bill's AdjAmount is their sum.
        /// </summary>
        void CostAdjustment(object model)
        {
            BIZ_AdjustPrice bill = model as BIZ_AdjustPrice;
            if (bill == null || bill.BizType != (int)EnumBizType.库存成本调价 || bill.Details == null) return;
            List<WM_Storage> stock = Reports.Derived(this, "Storage", bill.OrgID).Cast<WM_Storage>().Where(st => st.WHID == bill.WHID).ToList();
            foreach (BIZ_AdjustPriceDetail line in bill.Details)
            {
                WM_Storage st = stock.FirstOrDefault(x => x.ProductID == line.ProductID);
                if (line.IsSerialNo != true || line.Quantity == null) line.Quantity = st == null ? 0 : st.Quantity ?? 0;
                line.Amount = Math.Round(line.Quantity.Value * ((line.NewPrice ?? 0) - (line.OldPrice ?? 0)), 2);
            }
            bill.AdjAmount = bill.Details.Sum(l => l.Amount ?? 0);
        }

        /// <summary>
        /// Nested models that are themselves a route's rows (a role's functions, a user's warehouses,
        /// a product's prices…) and carry all the parent's key columns go to that route's table;
        /// a list replaces the parent's rows there.
        /// </summary>
        IEnumerable<Tuple<PropertyInfo, string>> Linked(Type parent)
        {
            Meta pm = Meta.Of(parent);
            foreach (PropertyInfo c in pm.Children)
            {
                string route;
                Type et = Meta.ElementType(c.PropertyType);
                if (Routes.RouteOf.TryGetValue(et, out route) && pm.Keys.Count > 0 && pm.Keys.All(k => Meta.Of(et).Prop(k.Name) != null))
                    yield return Tuple.Create(c, route);
            }
        }

        bool OfParent(object child, object parent)
        {
            return Meta.Of(parent.GetType()).Keys.All(k => V.Same(Meta.Get(child, k.Name), k.GetValue(parent, null)));
        }

        void Cascade(object parent, string user)
        {
            foreach (var link in Linked(parent.GetType()))
            {
                object value = link.Item1.GetValue(parent, null);
                if (value == null) continue;
                IList items = value as IList ?? new[] { value };
                if (value is IList) Rows(link.Item2).RemoveAll(r => OfParent(r, parent));
                foreach (object child in items)
                {
                    string error;
                    foreach (PropertyInfo k in Meta.Of(parent.GetType()).Keys) Meta.Set(child, k.Name, k.GetValue(parent, null));
                    Save(link.Item2, child, "Save", user, out error);
                }
                link.Item1.SetValue(parent, null, null);
            }
        }

        /// <summary>A copy of a stored row for answering: linked rows put back, names looked up.</summary>
        public object Output(object row)
        {
            object o = Json.Clone(row);
            foreach (var link in Linked(o.GetType()))
            {
                List<object> children = Rows(link.Item2).Where(r => OfParent(r, o)).Select(Json.Clone).ToList();
                children.ForEach(Lookup);
                if (link.Item1.PropertyType.IsGenericType) link.Item1.SetValue(o, Json.List(Meta.ElementType(link.Item1.PropertyType), children), null);
                else link.Item1.SetValue(o, children.FirstOrDefault(), null);
            }
            Lookup(o);
            return o;
        }

        /// <summary>
        /// Fills empty result columns (names shown beside ids) from the route whose only key besides
        /// OrgID has the same name, e.g. ClientName from INFO_Client by ClientID; a row that stands for
        /// a supplier (its ClientID a SupplyID) from INFO_Supply, an assembly's part line by its ChildrenID,
        /// a transfer's OutWHName and InWHName by OutWHID and InWHID.
        /// </summary>
        public void Lookup(object o) { Lookup(o, false); }

        void Lookup(object o, bool supplier)
        {
            if (o == null) return;
            Meta m = Meta.Of(o.GetType());
            supplier = supplier || Supplier(o);
            foreach (PropertyInfo c in m.Children)
                if (!Routes.RouteOf.ContainsKey(Meta.ElementType(c.PropertyType)) && c.GetValue(o, null) is IList)
                    foreach (object e in (IList)c.GetValue(o, null)) Lookup(e, supplier);
            List<PropertyInfo> empty = m.ResultColumns.Where(p => p.GetValue(o, null) == null).ToList(), named = new List<PropertyInfo>();
            foreach (PropertyInfo p in empty.Where(p => p.Name == "OutWHName" || p.Name == "InWHName").ToList())
            {
                object wh = Org("WareHouse", OrgOf(o)).FirstOrDefault(r => V.Same(Meta.Get(r, "WHID"), Meta.Get(o, p.Name.Replace("Name", "ID"))));
                if (wh != null && Meta.Set(o, p.Name, Meta.Get(wh, "WHName"))) empty.Remove(p);
            }
            if (lookups == null)
                lookups = Routes.Types.Where(r => !Routes.Views.ContainsKey(r.Key) && Meta.Of(r.Value).IdKeys.Count == 1 && Meta.Of(r.Value).IdKeys[0].Name != "ID")
                    .OrderBy(r => r.Value.Name.StartsWith("INFO_") ? 0 : 1).Select(r => Tuple.Create(r.Key, Meta.Of(r.Value).IdKeys[0].Name)).ToList();
            foreach (var lk in lookups)
            {
                if (empty.Count == 0) return;
                // a supplier's row is not named from the client with the same number, but from INFO_Supply by its ClientID
                if (supplier && lk.Item1 == "Client") continue;
                object key = Meta.Get(o, lk.Item2);
                string alias;
                if (V.Empty(key) && KeyAliases.TryGetValue(lk.Item2, out alias)) key = Meta.Get(o, alias);
                if (V.Empty(key) && supplier && lk.Item2 == "SupplyID") key = Meta.Get(o, "ClientID");
                // an assembly's part line names its part, not the assembled product (its ProductID)
                if (lk.Item2 == "ProductID" && !V.Empty(Meta.Get(o, "ChildrenID"))) key = Meta.Get(o, "ChildrenID");
                if (V.Empty(key) || Routes.Types[lk.Item1] == o.GetType()) continue;
                object src = Org(lk.Item1, OrgOf(o)).FirstOrDefault(r => V.Same(Meta.Get(r, lk.Item2), key));
                if (src == null) continue;
                foreach (PropertyInfo p in empty.ToList())
                {
                    string name, other;
                    object v = Meta.Get(src, supplier && src is INFO_Supply && SupplyColumns.TryGetValue(p.Name, out name) ? name : p.Name)
                        ?? (NameAliases.TryGetValue(p.Name, out other) ? Meta.Get(src, other) : null);
                    if (v != null && Meta.Set(o, p.Name, v)) empty.Remove(p);
                    else if (Meta.Of(src.GetType()).Prop(p.Name) != null) named.Add(p);
                }
            }
            // what no other route names comes from the row's own settings lines, as the view joins them (a product's commission type)
            if (o is BillInfo) return;
            foreach (PropertyInfo c in m.Children.Where(c => !Routes.RouteOf.ContainsKey(Meta.ElementType(c.PropertyType))))
                foreach (object e in (c.GetValue(o, null) as IList) ?? new object[0])
                    foreach (PropertyInfo p in empty.Except(named).ToList())
                        if (Meta.Get(e, p.Name) != null && Meta.Set(o, p.Name, Meta.Get(e, p.Name))) empty.Remove(p);
        }

        /// <summary>BizTypes of the bills that stand for a supplier: purchases and their orders and exchanges, payments and prepayments, payables, purchase price adjustments and rebates.</summary>
        static readonly EnumBizType[] SupplierBiz = { EnumBizType.采购入库, EnumBizType.采购退货, EnumBizType.采购订货, EnumBizType.采购换货, EnumBizType.采购换入,
            EnumBizType.采购换出, EnumBizType.采购付款, EnumBizType.预付款, EnumBizType.采购调价, EnumBizType.采购返利, EnumBizType.应付帐款初始化, EnumBizType.应付帐款调整, EnumBizType.应付账款初始化 };

        /// <summary>A supplier's columns that a client's row names otherwise (as VIEW_Client shows a supplier).</summary>
        static readonly Dictionary<string, string> SupplyColumns = new Dictionary<string, string> { { "ClientName", "SupplyName" }, { "Telephone", "Tel" }, { "LinkMan", "Linker" } };

        /// <summary>Whether a row stands for a supplier: a purchase bill, a row of a supplier's BizType, a payable (AccountType 应付款), a supplier of VIEW_Client.</summary>
        static bool Supplier(object o)
        {
            object biz = Meta.Get(o, "BizType"), account = Meta.Get(o, "AccountType"), kind = Meta.Get(o, "ClientType");
            return o.GetType().Name.StartsWith("CG_") || (biz != null && SupplierBiz.Contains((EnumBizType)(int)V.Dec(biz)))
                || (account != null && V.Dec(account) == (int)EnumAccountType.应付款) || (kind != null && V.Dec(kind) == (int)EnumClientType.供应商);
        }

        /// <summary>Key columns that other models name otherwise: an employee's DepartID is the department's DeptID.</summary>
        static readonly Dictionary<string, string> KeyAliases = new Dictionary<string, string> { { "DeptID", "DepartID" } };

        /// <summary>Names that other models give otherwise: a user's DepartName is the department's DeptName.</summary>
        static readonly Dictionary<string, string> NameAliases = new Dictionary<string, string> { { "DepartName", "DeptName" } };

        /// <summary>The rows of FilterInfo's organisation that pass all its Paras, names looked up first (on copies: what a look-up fills stays out of the stored rows).</summary>
        public List<object> Query(string route, FilterInfo f)
        {
            List<object> rows = Org(route, f.OrgID).Select(Json.Clone).ToList();
            rows.ForEach(Lookup);
            Finance.BankBalances(this, route, rows, f.OrgID);
            return Finance.OnlyAccounts(route, Filter(Reports.WithStock(this, rows, f), f), f);
        }

        public static List<object> Filter(IEnumerable<object> rows, FilterInfo f)
        {
            List<object> list = rows.Where(r => (f.Paras ?? new List<FilterPara>()).All(p => Match(r, p))).ToList();
            return f.TopCount > 0 ? list.Take(f.TopCount.Value).ToList() : list;
        }

        /// <summary>One page of rows as PageInfo&lt;T&gt;; PageIndex counts from 1, PageSize 0 means all.</summary>
        public static object Page(Type t, List<object> rows, FilterInfo f)
        {
            int size = f.PageSize > 0 ? f.PageSize : Math.Max(rows.Count, 1);
            int page = Math.Max(f.PageIndex, 1);
            object pi = Activator.CreateInstance(typeof(PageInfo<>).MakeGenericType(t));
            Meta.Set(pi, "TotalItems", rows.Count);
            Meta.Set(pi, "ItemsPerPage", size);
            Meta.Set(pi, "CurrentPage", page);
            Meta.Set(pi, "TotalPages", (rows.Count + size - 1) / size);
            Meta.Of(pi.GetType()).Prop("Items").SetValue(pi, Json.List(t, rows.Skip((page - 1) * size).Take(size)), null);
            return pi;
        }

        /// <summary>
        /// EnumFilterOper read by member name, so that added synonyms (EqualTo, 等于, like, 左包含…)
        /// mean what they say. LikeEnd/EndLike put the wildcard at the end (starts with), LikeFront at
        /// the front (ends with).
        /// </summary>
        static string Op(EnumFilterOper oper)
        {
            switch (oper.ToString().ToLowerInvariant())
            {
                case "none": return null;
                case "notequal": case "不等于": return "ne";
                case "less": case "lessthan": case "小于": return "lt";
                case "lessequal": case "lessthanorequal": case "smallerorequal": case "小于等于": return "le";
                case "greater": case "greaterthan": case "larger": case "大于": return "gt";
                case "greaterequal": case "greaterorequal": case "greaterthanorequal": case "largerorequal": case "大于等于": return "ge";
                case "contain": case "like": case "hyponymy": case "包含": return "contains";
                case "notcontain": case "不包含": return "notcontains";
                case "startswith": case "startwith": case "starts": case "likeend": case "endlike": case "左包含": return "starts";
                case "endswith": case "endwith": case "ends": case "likefront": case "右包含": return "ends";
                case "in": case "属于": return "in";
                default: return "eq";
            }
        }

        /// <summary>
        /// Whether a row passes one FilterPara: Column (or ParaName when Column is empty; BeginXxx/EndXxx
        /// name Xxx) of the row, or of any of its detail lines; a para naming nothing the row has is ignored.
        /// </summary>
        public static bool Match(object row, FilterPara para)
        {
            string op = Op(para.Oper);
            string col = string.IsNullOrEmpty(para.Column) ? para.ParaName : para.Column;
            if (op == null || string.IsNullOrEmpty(col) || para.Value == null || V.Text(para.Value).Length == 0) return true;
            col = col.Substring(col.LastIndexOf('.') + 1);
            if (col.Equals("FuzzyValue", StringComparison.OrdinalIgnoreCase)) return Fuzzy(row, V.Text(para.Value));
            Meta m = Meta.Of(row.GetType());
            PropertyInfo p = m.Prop(col) ?? m.Prop(col.StartsWith("Begin") ? col.Substring(5) : col.StartsWith("End") ? col.Substring(3) : col);
            if (p != null) return Compare(p.GetValue(row, null), para.Value, op);
            foreach (PropertyInfo c in m.Children)
            {
                IList lines = c.GetValue(row, null) as IList;
                Type et = Meta.ElementType(c.PropertyType);
                if (Meta.Of(et).Prop(col) == null) continue;
                // lines kept inside the row (a client's classes…): a row without any has none that match
                if (lines != null || (typeof(IList).IsAssignableFrom(c.PropertyType) && !Routes.RouteOf.ContainsKey(et)))
                    return lines != null && lines.Cast<object>().Any(e => e != null && Match(e, para));
            }
            return true;
        }

        /// <summary>
        /// FuzzyValue (what the pickers and the bar-code box send as typed): every space-separated
        /// word is found in one of the row's text values (code, name, pinyin code, bar code…).
        /// </summary>
        static bool Fuzzy(object row, string value)
        {
            List<string> texts = Meta.Of(row.GetType()).All.Where(p => p.PropertyType == typeof(string) && p.CanRead)
                .Select(p => p.GetValue(row, null) as string).Where(t => !string.IsNullOrEmpty(t)).ToList();
            return value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .All(w => texts.Any(t => t.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0));
        }

        static bool Compare(object field, object value, string op)
        {
            string f = V.Text(field), v = V.Text(value);
            StringComparison ic = StringComparison.OrdinalIgnoreCase;
            switch (op)
            {
                case "contains": return f.IndexOf(v, ic) >= 0;
                case "notcontains": return f.IndexOf(v, ic) < 0;
                case "starts": return f.StartsWith(v.Trim(','), ic);
                case "ends": return f.EndsWith(v.Trim(','), ic);
                case "in":
                    string[] items = v.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
                    return f.Split(',').Any(x => items.Any(i => i.Trim().Equals(x.Trim(), ic)));
                case "eq": return field is DateTime && value is DateTime ? ((DateTime)field).Date == ((DateTime)value).Date : V.Same(field, value);
                case "ne": return !V.Same(field, value);
            }
            if (field == null) return false;
            int c;
            decimal x, y;
            if (field is DateTime || value is DateTime)
            {
                DateTime a = (DateTime)Meta.Convert(field, typeof(DateTime)), b = (DateTime)Meta.Convert(value, typeof(DateTime));
                c = a.Date.CompareTo(b.Date);
            }
            else if (V.Num(field, out x) && V.Num(value, out y)) c = x.CompareTo(y);
            else c = string.Compare(f, v, ic);
            return op == "lt" ? c < 0 : op == "le" ? c <= 0 : op == "gt" ? c > 0 : c >= 0;
        }

        /// <summary>
        /// Loads the seed file: a JSON object whose members are route segments, each an array of that
        /// route's models in the RestWrapper's JSON.
        /// </summary>
        public void Load(string path)
        {
            using (XmlDictionaryReader reader = JsonReaderWriterFactory.CreateJsonReader(File.ReadAllBytes(path), XmlDictionaryReaderQuotas.Max))
            {
                foreach (XElement e in XElement.Load(reader).Elements())
                {
                    string route = e.Name.LocalName;
                    Type t = Routes.Types[route];
                    e.Name = "root";
                    IList list = (IList)new DataContractJsonSerializer(typeof(List<>).MakeGenericType(t)).ReadObject(e.CreateReader());
                    foreach (object row in list)
                    {
                        string error;
                        Save(route, row, "Save", "admin", out error);
                    }
                }
            }
        }
    }
}
