// Part of the stand-in for the product's server (see Program.cs): the reports, computed from the stored bills.
using System;
using System.Collections.Generic;
using System.Linq;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.Model.Reports;

namespace RestService
{
    /// <summary>
    /// ReportsService: every report's rows are computed from the stored bills when asked.
    /// A "…Detail" report is one row a bill line (bill values, then line values, copied by name);
    /// a "…Sum" report groups those rows by what its name says and sums the amounts; a balance
    /// report adds up a movement source before (opening), within and after the BillDate period.
    /// </summary>
    public static class Reports
    {
        delegate IEnumerable<object> Source(Store s, long? org);

        class Def
        {
            public Type Row;
            public Source Rows;           // flat rows, already of type Row (detail reports)
            public string Detail;         // sum: the detail report whose rows it groups
            public string[] GroupBy;
            public Func<object, decimal> In, Out;   // balance: what a movement row adds and takes away
            public string[] Names;        // balance: opening, in, out, closing columns
        }

        // BizTypes whose quantities and amounts count negative in sums and stock (returns, outgoing stock)
        static readonly int[] Negative = { 1, 8 };
        static readonly int[] StockOut = { 1, 6, 7, 22, 27, 28, 32, 35 };
        static readonly int[] StockIn = { 0, 8, 20, 23, 26, 29, 31, 34 };

        static readonly Dictionary<string, Def> Defs = new Dictionary<string, Def>
        {
            { "PurchaseDetail", Lines<PurchaseDetailReport>("EnterStore") },
            { "PurchaseSupplySum", Sum<PurchaseSupplySumReport>("PurchaseDetail", "SupplyID") },
            { "PurchaseHandlerSum", Sum<PurchaseHandlerSumReport>("PurchaseDetail", "Handler") },
            { "PurchaseProductSum", Sum<PurchaseProductSumReport>("PurchaseDetail", "ProductID") },
            { "SalesDetail", Lines<SalesDetailReport>("OutStore") },
            { "SalesClientSum", Sum<SalesClientSumReport>("SalesDetail", "ClientID") },
            { "SalesHandlerSum", Sum<SalesHandlerSumReport>("SalesDetail", "Handler") },
            { "SalesProductSum", Sum<SalesProductSumReport>("SalesDetail", "ProductID") },
            { "InOutComeDetail", Lines<InOutComeDetailReport>("InOutCome") },
            { "InOutComeSum", Sum<InOutComeSumReport>("InOutComeDetail", "InOutItemID") },
            { "PaymentDetail", Lines<PaymentDetailReport>("Payment") },
            { "CommissionReport", Lines<CommissionReport>("CommissionBalance") },
            { "SalaryReport", Lines<SalaryReport>("SalaryBalance") },
            { "StorageChangesSum", Balance<StorageChangesSumReport>((s, o) => Movements(s, o), new[] { "ProductID", "WHID" },
                r => Math.Max(V.Dec(Meta.Get(r, "Quantity")), 0), r => Math.Max(-V.Dec(Meta.Get(r, "Quantity")), 0),
                "Quantity", "PeroidQuantityIn", "PeroidQuantityOut", "EndPeroidQuantity") },
            { "AccountChangesSum", Balance<AccountChangesSumReport>((s, o) => s.Org("AccountChanges", o), new[] { "ClientID", "AccountType" },
                r => Math.Max(V.Dec(Meta.Get(r, "Amount")), 0), r => Math.Max(-V.Dec(Meta.Get(r, "Amount")), 0),
                "Amount", "PeroidAmount", "PeroidAmountBalance", "EndPeroidAmount") },
            { "BankChangesSum", Balance<BankChangesSumReport>((s, o) => s.Org("BankAccountChanges", o), new[] { "AccountID" },
                r => Math.Max(V.Dec(Meta.Get(r, "Amount")), 0), r => Math.Max(-V.Dec(Meta.Get(r, "Amount")), 0),
                "Amount", "PeroidAmountIn", "PeroidAmountOut", "EndPeroidAmount") },
            { "PointChangesSum", Balance<PointChangesSumReport>((s, o) => s.Org("PointChanges", o), new[] { "ClientID" },
                r => PointValue(r) > 0 ? PointValue(r) : 0, r => PointValue(r) < 0 ? -PointValue(r) : 0,
                "PointValue", "PeroidPointIn", "PeroidPointOut", "EndPeroidPoint") },
            { "ProfitReport", new Def { Row = typeof(ProfitReport) } },
            { "BalanceSheet", new Def { Row = typeof(BalanceSheetReport) } },
        };

        static Def Lines<T>(string billRoute) { return new Def { Row = typeof(T), Rows = (s, o) => BillLines(s, o, billRoute, typeof(T)) }; }

        static Def Sum<T>(string detail, params string[] groupBy) { return new Def { Row = typeof(T), Detail = detail, GroupBy = groupBy }; }

        static Def Balance<T>(Source rows, string[] groupBy, Func<object, decimal> add, Func<object, decimal> take, params string[] names)
        {
            return new Def { Row = typeof(T), Rows = rows, GroupBy = groupBy, In = add, Out = take, Names = names };
        }

        static decimal PointValue(object r)
        {
            decimal v = V.Dec(Meta.Get(r, "PointValue"));
            return V.Dec(Meta.Get(r, "InOutFlag")) < 0 ? -Math.Abs(v) : v;
        }

        static int Sign(object row)
        {
            return Negative.Contains((int)V.Dec(Meta.Get(row, "BizType"))) ? -1 : 1;
        }

        /// <summary>One row per detail line of the route's bills: the bill's values, overlaid by the line's.</summary>
        static IEnumerable<object> BillLines(Store s, long? org, string route, Type row)
        {
            foreach (object bill in s.Org(route, org).Select(Json.Clone).ToList())
            {
                s.Lookup(bill);
                foreach (object line in (Meta.Get(bill, "Details") as System.Collections.IList) ?? new object[0])
                {
                    object r = Activator.CreateInstance(row);
                    Meta.CopyTo(bill, r, true);
                    Meta.CopyTo(line, r, true);
                    if (route == "Payment") Settles(bill, line, r);
                    yield return r;
                }
            }
        }

        /// <summary>A receipt's line names the bill it settles: that bill goes to the Item… columns, the receipt keeps its own id, type, number and date.</summary>
        static void Settles(object bill, object line, object r)
        {
            Meta.Set(r, "ItemBillID", Meta.Get(line, "BillID"));
            Meta.Set(r, "ItemBizType", Meta.Get(line, "BizType"));
            Meta.Set(r, "ItemBillCode", Meta.Get(line, "BillCode"));
            Meta.Set(r, "ItemBillDate", Meta.Get(line, "BillDate"));
            foreach (string name in new[] { "BillID", "BizType", "BillCode", "BillDate" }) Meta.Set(r, name, Meta.Get(bill, name));
        }

        /// <summary>The answer of a report route: ResultInfoExt of a List or of a PageInfo of the report's rows.</summary>
        public static object Run(Store s, string route, FilterInfo f, bool page)
        {
            Def def;
            if (!Defs.TryGetValue(route, out def)) return null;
            List<object> rows = Rows(s, def, f);
            if (page) return Json.Result(typeof(PageInfo<>).MakeGenericType(def.Row), Store.Page(def.Row, rows, f), null, f.OrgID);
            return Json.Result(typeof(List<>).MakeGenericType(def.Row), Json.List(def.Row, rows), null, f.OrgID);
        }

        static List<object> Rows(Store s, Def def, FilterInfo f)
        {
            List<object> rows;
            if (def.Row == typeof(BalanceSheetReport)) return BalanceSheet(s, f);
            if (def.Row == typeof(ProfitReport)) return Profit(s, f);
            if (def.Names != null) rows = Balances(s, def, f);
            else if (def.Detail != null)
            {
                rows = Rows(s, Defs[def.Detail], f).GroupBy(r => string.Join("|", def.GroupBy.Select(g => V.Text(Meta.Get(r, g)))))
                    .Select(g => Total(def.Row, g.ToList())).ToList();
            }
            else
            {
                rows = def.Rows(s, f.OrgID).ToList();
                rows.ForEach(r => { s.Lookup(r); InOutItem(s, r); });
                rows = Store.Filter(rows, f);
            }
            return rows;
        }

        /// <summary>Income/expense lines are named from BASE_InOutComeType (its ID is the line's InOutItemID; InOutCome the item, TypeName 收入 or 支出).</summary>
        static void InOutItem(Store s, object r)
        {
            object item = Meta.Get(r, "InOutItemID");
            if (item == null) return;
            object type = s.Org("InOutComeType", Store.OrgOf(r)).FirstOrDefault(t => V.Same(Meta.Get(t, "ID"), item));
            if (type == null) return;
            if (Meta.Get(r, "InOutComeName") == null) Meta.Set(r, "InOutComeName", Meta.Get(type, "InOutCome"));
            if (Meta.Get(r, "TypeName") == null) Meta.Set(r, "TypeName", Meta.Get(type, "TypeName"));
        }

        /// <summary>One sum row: the group's first row copied, then quantity and amounts summed, returns counted negative.</summary>
        static object Total(Type t, List<object> group)
        {
            object row = Activator.CreateInstance(t);
            Meta.CopyTo(group[0], row, true);
            Func<Func<object, decimal>, decimal> sum = f => Math.Round(group.Sum(r => Sign(r) * f(r)), 2);
            Func<object, decimal> amount = r => V.Dec(Meta.Get(r, "Amount"));
            Func<object, decimal> tax = r => { decimal c = V.Dec(Meta.Get(r, "Cess")); return amount(r) * c / (1 + c); };
            // a sales line costs its stock cost (set at its audit), never its sales amount
            Func<object, decimal> cost = r => Meta.Get(r, "CostPrice") != null || r is SalesDetailReport
                ? V.Dec(Meta.Get(r, "Quantity")) * V.Dec(Meta.Get(r, "CostPrice")) : amount(r) - tax(r);
            Meta.Set(row, "Quantity", sum(r => V.Dec(Meta.Get(r, "Quantity"))));
            Meta.Set(row, "Amount", sum(amount));
            // 销售金额 is before tax, as the sales detail report shows it (quantity x price x discount)
            Meta.Set(row, "SaleAmount", sum(r => amount(r) - tax(r)));
            Meta.Set(row, "PurchaseAmount", sum(amount));
            Meta.Set(row, "TaxAmount", sum(tax));
            Meta.Set(row, "CostAmount", sum(cost));
            return row;
        }

        /// <summary>
        /// Opening, in, out and closing per group: rows dated before the BillDate period's start make
        /// the opening, rows within it the in and out columns; the other paras filter the rows.
        /// </summary>
        static List<object> Balances(Store s, Def def, FilterInfo f)
        {
            Func<FilterPara, bool> isDate = p => (string.IsNullOrEmpty(p.Column) ? p.ParaName ?? "" : p.Column).EndsWith("BillDate");
            FilterInfo rest = new FilterInfo { OrgID = f.OrgID, Paras = (f.Paras ?? new List<FilterPara>()).Where(p => !isDate(p)).ToList() };
            List<FilterPara> period = (f.Paras ?? new List<FilterPara>()).Where(isDate).ToList();
            FilterPara begin = period.FirstOrDefault(p => (p.ParaName ?? "").StartsWith("Begin") || p.Oper.ToString().StartsWith("Greater"));
            List<object> source = def.Rows(s, f.OrgID).Select(Json.Clone).ToList();
            source.ForEach(s.Lookup);
            source = Store.Filter(source, rest);
            List<object> result = new List<object>();
            foreach (var g in source.GroupBy(r => string.Join("|", def.GroupBy.Select(k => V.Text(Meta.Get(r, k))))))
            {
                decimal open = 0, add = 0, take = 0;
                foreach (object r in g)
                {
                    if (period.All(p => Store.Match(r, p))) { add += def.In(r); take += def.Out(r); }
                    else if (begin != null && !Store.Match(r, begin)) open += def.In(r) - def.Out(r);
                }
                object row = Activator.CreateInstance(def.Row);
                Meta.CopyTo(g.First(), row, true);
                // stock is valued at its moving weighted average cost, as the storage shows it, not at its first movement's price
                if (row is StorageChangesSumReport) ((StorageChangesSumReport)row).CostPrice = AverageCost(g.OfType<WM_StorageChanges>());
                s.Lookup(row);
                Meta.Set(row, def.Names[0], open);
                Meta.Set(row, def.Names[1], add);
                Meta.Set(row, def.Names[2], take);
                Meta.Set(row, def.Names[3], open + add - take);
                result.Add(row);
            }
            return result;
        }

        /// <summary>Stock movements of the audited bills (WM_StorageChanges rows, quantity signed: in positive, out negative).</summary>
        public static List<object> Movements(Store s, long? org)
        {
            List<object> list = new List<object>();
            foreach (string route in new[] { "EnterStore", "OutStore", "AdjustStorage", "TransWareHouse" })
                foreach (object bill in s.Org(route, org).Where(b => V.Dec(Meta.Get(b, "Status")) == (int)EnumBillStatus.已审核))
                {
                    int biz = (int)V.Dec(Meta.Get(bill, "BizType") ?? (route == "OutStore" ? 6 : 0));
                    foreach (object line in (Meta.Get(bill, "Details") as System.Collections.IList) ?? new object[0])
                    {
                        decimal q = V.Dec(Meta.Get(line, "Quantity"));
                        if (route == "TransWareHouse")
                        {
                            list.Add(Movement(bill, line, 27, -Math.Abs(q), Meta.Get(bill, "OutWHID")));
                            list.Add(Movement(bill, line, 26, Math.Abs(q), Meta.Get(bill, "InWHID")));
                        }
                        else list.Add(Movement(bill, line, biz, StockOut.Contains(biz) || OtherAdjust(s, bill) == "出库" ? -Math.Abs(q)
                            : StockIn.Contains(biz) || OtherAdjust(s, bill) == "入库" ? Math.Abs(q) : q, Meta.Get(bill, "WHID")));
                    }
                }
            list.AddRange(WarehouseMovements(s, org));
            list.AddRange(ClientPoints.Gifts(s, org));
            list.ForEach(s.Lookup);
            return list;
        }

        /// <summary>The direction (BASE_StorageAdjustType.TypeName, 出库 or 入库) of an other stock adjustment's type, named by its AdjustName; null for other bills.</summary>
        static string OtherAdjust(Store s, object bill)
        {
            if ((int)V.Dec(Meta.Get(bill, "BizType")) != 24) return null;
            BASE_StorageAdjustType type = AdjustTypeOf(s, bill);
            return type == null ? null : V.Text(type.TypeName).Trim();
        }

        static BASE_StorageAdjustType AdjustTypeOf(Store s, object bill)
        {
            return s.Org("StorageAdjustType", Store.OrgOf(bill)).Cast<BASE_StorageAdjustType>().FirstOrDefault(t => V.Same(t.AdjustName, Meta.Get(bill, "AdjustName")));
        }

        /// <summary>A stock adjustment as a view shows it: its type's direction (AdjustTypeName) and whether it needs returning (IsNeedBack).</summary>
        public static WM_AdjustStorage AdjustType(Store s, WM_AdjustStorage bill)
        {
            BASE_StorageAdjustType type = AdjustTypeOf(s, bill);
            if (type == null) return bill;
            bill.AdjustTypeName = bill.AdjustTypeName ?? type.TypeName;
            bill.IsNeedBack = bill.IsNeedBack ?? type.IsNeedBack;
            return bill;
        }

        /// <summary>
        /// The movements of the audited warehouse bills that are not one line one movement: a stock-taking
        /// books each line's counted quantity less the stock it was counted against (OldQuantity); an
        /// assembly (29) takes its parts out and puts the made product (PrimaryProductID, the bill's
        /// Quantity and CostPrice) in, a disassembly (28) the other way round; a cost price adjustment (57)
        /// moves no quantity but gives its lines' products the new cost price in its warehouse.
        /// </summary>
        static IEnumerable<object> WarehouseMovements(Store s, long? org)
        {
            Func<object, IEnumerable<object>> audited = b => V.Dec(Meta.Get(b, "Status")) == (int)EnumBillStatus.已审核
                ? ((Meta.Get(b, "Details") as System.Collections.IList) ?? new object[0]).Cast<object>() : new object[0];
            foreach (object bill in s.Org("StockTaking", org))
                foreach (object line in audited(bill).Where(l => V.Dec(Meta.Get(l, "Quantity")) != V.Dec(Meta.Get(l, "OldQuantity"))))
                    yield return Movement(bill, line, 21, V.Dec(Meta.Get(line, "Quantity")) - V.Dec(Meta.Get(line, "OldQuantity")), Meta.Get(bill, "WHID"));
            foreach (object bill in s.Org("ProductMake", org))
            {
                int biz = (int)V.Dec(Meta.Get(bill, "BizType"));
                int sign = biz == 28 ? 1 : -1;
                bool any = false;
                foreach (object line in audited(bill))
                {
                    any = true;
                    yield return Movement(bill, line, biz, sign * Math.Abs(V.Dec(Meta.Get(line, "Quantity"))), Meta.Get(bill, "WHID"));
                }
                if (!any) continue;
                WM_ProductMakeDetail made = new WM_ProductMakeDetail { ProductID = Meta.Get(bill, "PrimaryProductID") as string, CostPrice = Meta.Get(bill, "CostPrice") as decimal? };
                yield return Movement(bill, made, biz, -sign * Math.Abs(V.Dec(Meta.Get(bill, "Quantity"))), Meta.Get(bill, "WHID"));
            }
            foreach (object bill in s.Org("AdjustPrice", org).Where(b => (int)V.Dec(Meta.Get(b, "BizType")) == 57))
                foreach (object line in audited(bill))
                {
                    WM_StorageChanges m = (WM_StorageChanges)Movement(bill, line, 57, 0, Meta.Get(bill, "WHID"));
                    m.CostPrice = Meta.Get(line, "NewPrice") as decimal?;
                    yield return m;
                }
        }

        static object Movement(object bill, object line, int biz, decimal quantity, object warehouse)
        {
            WM_StorageChanges m = new WM_StorageChanges();
            Meta.CopyTo(bill, m, true);
            Meta.CopyTo(line, m, true);
            m.BizType = biz;
            m.Quantity = quantity;
            m.InOutFlag = (short)(quantity < 0 ? -1 : 1);
            m.WHID = V.Text(warehouse);
            m.ProductName = null;
            // a sales line's price is what it sold for, not what it cost
            if (m.CostPrice == null && !(line is XS_OutStoreDetail)) m.CostPrice = (decimal?)Meta.Convert(Meta.Get(line, "Price"), typeof(decimal?));
            return m;
        }

        /// <summary>
        /// Routes whose rows also come from the bills: StorageChanges (stored rows and the bills'
        /// stock movements), Storage (stored rows, e.g. alert limits, with the movements' quantities
        /// added per product and warehouse, and the serial numbers they leave in stock), StorageSerialNo (stored
        /// rows and those serial numbers, one row each), StorageDetail (see StorageDetails), PointChanges and
        /// Points (ClientPoints). Null for others.
        /// </summary>
        public static IEnumerable<object> Derived(Store s, string route, long? org)
        {
            Func<object, bool> mine = r => org == null || V.Same(Store.OrgOf(r), org);
            if (route == "PointChanges" || route == "Points") return ClientPoints.Derived(s, route, org);
            if (route == "StorageChanges") return s.Rows(route).Where(mine).Concat(Movements(s, org)).ToList();
            if (route == "StorageSerialNo") return s.Rows(route).Where(mine).Concat(SerialNos(s, org)).ToList();
            if (route == "StorageDetail") return StorageDetails(s, org);
            if (route == "StorageSerialNo")
                return s.Rows(route).Where(mine).Concat(StorageDetails(s, org).Where(d => Meta.Get(d, "SerialNo") != null)
                    .Select(d => { WM_StorageSerialNo n = new WM_StorageSerialNo(); Meta.CopyTo(d, n, true); return (object)n; })).ToList();
            if (route != "Storage") return null;
            List<WM_Storage> rows = s.Rows(route).Where(mine).Select(r => (WM_Storage)Json.Clone(r)).ToList();
            foreach (var g in Movements(s, org).Cast<WM_StorageChanges>().GroupBy(m => m.ProductID + "|" + m.WHID))
            {
                WM_StorageChanges first = g.First();
                WM_Storage row = rows.FirstOrDefault(r => r.ProductID == first.ProductID && r.WHID == first.WHID);
                if (row == null) rows.Add(row = new WM_Storage { OrgID = first.OrgID, ProductID = first.ProductID, WHID = first.WHID });
                row.Quantity = (row.Quantity ?? 0) + g.Sum(m => m.Quantity ?? 0);
                if (row.CostPrice == null) row.CostPrice = AverageCost(g);
                if (InStock(g).Count > 0) row.SerialNoList = string.Join(",", InStock(g).Keys);
            }
            return rows.Cast<object>().ToList();
        }

        /// <summary>
        /// The stock cost that one product's movements in one warehouse leave: the moving weighted average, in the
        /// order they count (InOrder), of what came in at a cost price (an incoming movement into no stock takes its own price, a cost
        /// price adjustment (57) sets it); what goes out leaves it. Null when nothing came in at a price.
        /// </summary>
        static decimal? AverageCost(IEnumerable<WM_StorageChanges> moves)
        {
            decimal quantity = 0;
            decimal? cost = null;
            foreach (WM_StorageChanges m in InOrder(moves))
            {
                decimal q = m.Quantity ?? 0;
                if (m.BizType == 57 && m.CostPrice != null) cost = m.CostPrice;
                else if (q > 0 && m.CostPrice != null) cost = quantity <= 0 || cost == null ? m.CostPrice : (quantity * cost + q * m.CostPrice) / (quantity + q);
                quantity += q;
            }
            return cost == null ? null : (decimal?)Math.Round(cost.Value, 4);
        }

        /// <summary>Movements in the order they count: by bill date, those of one day in the order their bills were audited (ModifyTime, which the audit sets).</summary>
        static IOrderedEnumerable<WM_StorageChanges> InOrder(IEnumerable<WM_StorageChanges> moves)
        {
            return moves.OrderBy(m => (m.BillDate ?? DateTime.MinValue).Date).ThenBy(m => m.ModifyTime ?? DateTime.MinValue);
        }

        /// <summary>A product's stock cost in a warehouse (AverageCost) from the audited movements, a bill's own left out (its cost at the time of its audit).</summary>
        public static decimal? StockCost(Store s, long? org, string product, string wh, BillInfo bill)
        {
            return AverageCost(Movements(s, org).Cast<WM_StorageChanges>().Where(m => m.ProductID == product && m.WHID == wh
                && (bill == null || m.BillID != bill.BillID || m.BizType != bill.BizType)));
        }

        /// <summary>The serial numbers that one product's movements in one warehouse leave in stock, with the date each came in.</summary>
        static Dictionary<string, DateTime?> InStock(IEnumerable<WM_StorageChanges> moves)
        {
            Dictionary<string, DateTime?> serials = new Dictionary<string, DateTime?>(StringComparer.OrdinalIgnoreCase);
            foreach (WM_StorageChanges m in InOrder(moves))
                foreach (string sno in V.Text(m.SerialNoList).Split(',', ';', ' ', '\n', '\r').Select(x => x.Trim()).Where(x => x.Length > 0))
                    if (m.Quantity > 0) serials[sno] = m.BillDate; else serials.Remove(sno);
            return serials;
        }

        /// <summary>
        /// StorageDetail: the storage, one row a serial number still in stock (Quantity 1, its SerialNo and the
        /// date it came in) and one row for the rest of the product's quantity there (dated by its last coming in).
        /// </summary>
        static List<object> StorageDetails(Store s, long? org)
        {
            List<WM_StorageChanges> moves = Movements(s, org).Cast<WM_StorageChanges>().ToList();
            List<object> rows = new List<object>();
            foreach (object storage in Derived(s, "Storage", org))
            {
                string product = V.Text(Meta.Get(storage, "ProductID")), wh = V.Text(Meta.Get(storage, "WHID"));
                List<WM_StorageChanges> mine = InOrder(moves.Where(m => m.ProductID == product && m.WHID == wh)).ToList();
                Dictionary<string, DateTime?> serials = InStock(mine);
                Func<string, decimal, DateTime?, object> row = (sno, q, date) =>
                {
                    WM_StorageDetail d = new WM_StorageDetail();
                    Meta.CopyTo(storage, d, true);
                    d.SerialNo = sno;
                    d.Quantity = q;
                    d.StorageDate = date;
                    return d;
                };
                foreach (var sno in serials) rows.Add(row(sno.Key, 1, sno.Value));
                decimal rest = V.Dec(Meta.Get(storage, "Quantity")) - serials.Count;
                WM_StorageChanges lastIn = mine.LastOrDefault(m => m.Quantity > 0);
                if (rest != 0 || serials.Count == 0) rows.Add(row(null, rest, lastIn == null ? null : lastIn.BillDate));
            }
            return rows;
        }

        /// <summary>The serial numbers in stock (WM_StorageSerialNo): per product and warehouse, those its audited movements leave in stock.</summary>
        static IEnumerable<object> SerialNos(Store s, long? org)
        {
            return Movements(s, org).Cast<WM_StorageChanges>().GroupBy(m => m.ProductID + "|" + m.WHID)
                .SelectMany(g => InStock(g).Keys.Select(n => (object)new WM_StorageSerialNo { OrgID = g.First().OrgID, ProductID = g.First().ProductID,
                    WHID = g.First().WHID, SerialNo = n, Quantity = 1,
                    CostPrice = g.First(m => V.Text(m.SerialNoList).IndexOf(n, StringComparison.OrdinalIgnoreCase) >= 0).CostPrice }))
                .ToList();
        }

        /// <summary>
        /// Products asked WithStorage in a warehouse (the product picker with 显示库存): each with its stock there
        /// (WHID, Quantity, CostPrice). That WHID names the stock shown, not a field of the product, so it filters nothing.
        /// </summary>
        public static List<object> WithStock(Store s, List<object> rows, FilterInfo f)
        {
            List<FilterPara> paras = f.Paras ?? new List<FilterPara>();
            FilterPara with = paras.FirstOrDefault(p => p.ParaName == "WithStorage"), wh = paras.FirstOrDefault(p => p.ParaName == "WHID");
            if (with == null || wh == null || !rows.All(r => r is INFO_Product)) return rows;
            paras.Remove(with);
            paras.Remove(wh);
            List<WM_Storage> stock = Derived(s, "Storage", f.OrgID).Cast<WM_Storage>().Where(x => V.Same(x.WHID, wh.Value)).ToList();
            return rows.Select(r =>
            {
                INFO_Product p = (INFO_Product)Json.Clone(r);
                WM_Storage st = stock.FirstOrDefault(x => x.ProductID == p.ProductID);
                p.WHID = V.Text(wh.Value);
                p.Quantity = st == null ? 0 : st.Quantity ?? 0;
                p.CostPrice = st == null ? null : st.CostPrice;
                return (object)p;
            }).ToList();
        }

        /// <summary>TraceSNo: the stock movements whose serial number list holds the number.</summary>
        public static List<WM_TraceSNo> TraceSNo(Store s, long org, string sno)
        {
            return Movements(s, org).Where(m => V.Text(Meta.Get(m, "SerialNoList")).Split(',', ';', ' ', '\n', '\r')
                    .Any(x => x.Trim().Equals(sno, StringComparison.OrdinalIgnoreCase)))
                .Select(m => { WM_TraceSNo t = new WM_TraceSNo(); Meta.CopyTo(m, t, true); t.Quantity = Math.Abs(t.Quantity ?? 0); return t; }).ToList();
        }

        /// <summary>
        /// ProfitReport: per BizType of the audited bills that pass the filter (its period): sales before tax less
        /// their cost, returns negative (as the sales sums count them); other income, less expenses; rebates
        /// received (采购返利), less rebates given (销售返利).
        /// </summary>
        static List<object> Profit(Store s, FilterInfo f)
        {
            Func<object, bool> audited = b => V.Dec(Meta.Get(b, "Status")) == (int)EnumBillStatus.已审核;
            HashSet<long?> sales = new HashSet<long?>(s.Org("OutStore", f.OrgID).Where(audited).Cast<XS_OutStore>().Select(b => b.OutStoreID));
            List<object> rows = new List<object>();
            foreach (var g in Rows(s, Defs["SalesDetail"], f).Cast<SalesDetailReport>().Where(l => sales.Contains(l.OutStoreID)).GroupBy(l => l.BizType ?? 6))
            {
                SalesClientSumReport sum = (SalesClientSumReport)Total(typeof(SalesClientSumReport), g.Cast<object>().ToList());
                rows.Add(new ProfitReport { OrgID = f.OrgID, BizType = g.Key, Amount = sum.SaleAmount - sum.CostAmount });
            }
            foreach (var g in new[] { "InOutCome", "ReturnProfit" }.SelectMany(r => Store.Filter(s.Org(r, f.OrgID).Where(audited), f))
                .GroupBy(b => (int)V.Dec(Meta.Get(b, "BizType"))))
            {
                int sign = g.Key == (int)EnumBizType.费用支出 || g.Key == (int)EnumBizType.销售返利 ? -1 : 1;
                rows.Add(new ProfitReport { OrgID = f.OrgID, BizType = g.Key, Amount = sign * g.Sum(b => Meta.Get(b, "Amount") != null ? V.Dec(Meta.Get(b, "Amount"))
                    : ((Meta.Get(b, "Details") as System.Collections.IList) ?? new object[0]).Cast<object>().Sum(l => V.Dec(Meta.Get(l, "Amount")))) });
            }
            return rows;
        }

        /// <summary>
        /// BalanceSheet: bank accounts, receivables/payables by account type and stock value (at cost), from the balance
        /// reports; payables count negative, so that the rows add up to the net assets.
        /// </summary>
        static List<object> BalanceSheet(Store s, FilterInfo f)
        {
            List<object> rows = new List<object>();
            foreach (BankChangesSumReport b in Rows(s, Defs["BankChangesSum"], f))
                rows.Add(new BalanceSheetReport { OrgID = f.OrgID, ItemType = "资金账户", ItemName = b.AccountName ?? b.AccountID,
                    Amount = b.Amount, PeroidAmount = b.PeroidAmountIn - b.PeroidAmountOut, EndPeroidAmount = b.EndPeroidAmount });
            foreach (var g in Rows(s, Defs["AccountChangesSum"], f).Cast<AccountChangesSumReport>().GroupBy(a => a.AccountType))
            {
                int sign = g.Key == (short)EnumAccountType.应付款 ? -1 : 1;
                rows.Add(new BalanceSheetReport { OrgID = f.OrgID, ItemType = "往来账款", ItemName = g.Key.HasValue ? Enum.GetName(typeof(EnumAccountType), (int)g.Key) : null,
                    Amount = sign * g.Sum(a => a.Amount), PeroidAmount = sign * g.Sum(a => a.PeroidAmount - a.PeroidAmountBalance), EndPeroidAmount = sign * g.Sum(a => a.EndPeroidAmount) });
            }
            List<StorageChangesSumReport> stock = Rows(s, Defs["StorageChangesSum"], f).Cast<StorageChangesSumReport>().ToList();
            Func<StorageChangesSumReport, decimal> price = r => r.CostPrice ?? V.Dec(Meta.Get(s.Org("Product", f.OrgID).FirstOrDefault(p => V.Same(Meta.Get(p, "ProductID"), r.ProductID)), "BuyPrice"));
            rows.Add(new BalanceSheetReport { OrgID = f.OrgID, ItemType = "库存商品", ItemName = "库存金额",
                Amount = stock.Sum(r => (r.Quantity ?? 0) * price(r)), EndPeroidAmount = stock.Sum(r => (r.EndPeroidQuantity ?? 0) * price(r)),
                PeroidAmount = stock.Sum(r => ((r.PeroidQuantityIn ?? 0) - (r.PeroidQuantityOut ?? 0)) * price(r)) });
            return rows;
        }

        /// <summary>The sales lines of a FilterInfo's period (for commissions), as SalesDetailReport rows.</summary>
        public static List<SalesDetailReport> SalesLines(Store s, FilterInfo f)
        {
            return Rows(s, Defs["SalesDetail"], f).Cast<SalesDetailReport>().ToList();
        }

        public static int LineSign(object row) { return Sign(row); }
    }
}
