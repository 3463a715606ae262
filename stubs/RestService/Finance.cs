// Part of the stand-in for the product's server (see Program.cs): accounts and bank balances, computed from the audited bills.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using AlriVik.Model;
using AlriVik.Model.Enums;

namespace RestService
{
    /// <summary>
    /// Receivables, payables and bank balances as the audited bills leave them:
    /// AccountChanges (one row a bill and client: sales and purchases open what was not paid at once,
    /// receipts and payments settle it, pre-receipts, adjustments and what rebates leave unpaid move the balance),
    /// AccountChangesDetail (the bills' lines, with what was settled of the bill and line by line),
    /// Account (each client's or supplier's balance), BankAccountChanges (one row a bill and bank
    /// account) and BankAccount (each account's balance). Stored rows of these routes are kept besides.
    /// An audited receipt or payment sets the settled amounts on the bills it settles (Settle).
    /// </summary>
    public static class Finance
    {
        static bool Audited(object bill) { return V.Dec(Meta.Get(bill, "Status")) >= (int)EnumBillStatus.已审核; }

        static int Biz(object bill, EnumBizType otherwise) { return (int)V.Dec(Meta.Get(bill, "BizType") ?? (int)otherwise); }

        internal static IList Lines(object bill, string name) { return (Meta.Get(bill, name) as IList) ?? new object[0]; }

        /// <summary>A bill's amount: its own, or its lines' when it has none.</summary>
        static decimal BillAmount(object bill)
        {
            if (Meta.Get(bill, "Amount") != null) return V.Dec(Meta.Get(bill, "Amount"));
            return Lines(bill, "Details").Cast<object>().Sum(l => V.Dec(Meta.Get(l, "Amount")));
        }

        /// <summary>The rows of a derived route (stored rows first), or null for other routes.</summary>
        public static IEnumerable<object> Derived(Store s, string route, long? org)
        {
            Func<object, bool> mine = r => org == null || V.Same(Store.OrgOf(r), org);
            switch (route.ToLowerInvariant())
            {
                case "accountchanges": return s.Rows(route).Where(mine).Concat(AccountChanges(s, org)).ToList();
                case "accountchangesdetail": return AccountLines(s, org);
                case "bankaccountchanges": return s.Rows(route).Where(mine).Concat(BankChanges(s, org)).ToList();
                case "account": return Accounts(s, org);
                case "bankaccount": return BankAccounts(s, org);
            }
            return null;
        }

        /// <summary>
        /// The "OnlyAccounts" para of the account queries: true keeps the rows still open, false the
        /// settled ones; other routes and an empty value keep all rows.
        /// </summary>
        public static List<object> OnlyAccounts(string route, List<object> rows, FilterInfo f)
        {
            FilterPara p = (f.Paras ?? new List<FilterPara>()).FirstOrDefault(x => x.ParaName == "OnlyAccounts");
            if (p == null || V.Empty(p.Value) && !(p.Value is bool) || !route.StartsWith("AccountChanges", StringComparison.OrdinalIgnoreCase)) return rows;
            bool open = V.Same(p.Value, true) || V.Same(p.Value, "True");
            Func<object, decimal> left = r => r is ZK_AccountChangesDetail
                ? V.Dec(((ZK_AccountChangesDetail)r).ItemAmount) - V.Dec(((ZK_AccountChangesDetail)r).ItemBalancedAmount)
                : V.Dec(Meta.Get(r, "Amount")) - V.Dec(Meta.Get(r, "BalanceAmount"));
            return rows.Where(r => (Math.Round(left(r), 2) != 0) == open).ToList();
        }

        /// <summary>What the audited receipts and payments settled of each bill (by BizType and BillID), and of each bill line.</summary>
        static void Settled(Store s, long? org, Dictionary<string, decimal[]> bills, Dictionary<string, decimal[]> lines)
        {
            foreach (object pay in s.Org("Payment", org).Where(Audited))
            {
                foreach (object d in Lines(pay, "Details"))
                    Add(bills, Meta.Get(d, "BizType") + "|" + Meta.Get(d, "BillID"), V.Dec(Meta.Get(d, "Amount")), V.Dec(Meta.Get(d, "ReduceAmount")));
                foreach (object d in Lines(pay, "BillDetails"))
                {
                    decimal amount = V.Dec(Meta.Get(d, "Amount")), reduce = V.Dec(Meta.Get(d, "ReduceAmount"));
                    Add(bills, Meta.Get(d, "BizType") + "|" + Meta.Get(d, "BillID"), amount, reduce);
                    Add(lines, Meta.Get(d, "BizType") + "|" + Meta.Get(d, "BillID") + "|" + Meta.Get(d, "BillDetailID"), amount, reduce, V.Dec(Meta.Get(d, "Quantity")));
                }
            }
        }

        /// <summary>
        /// A receipt or payment audited or unaudited again: each bill it settles takes what the audited receipts and
        /// payments settled of it as its own BalanceAmount and ReduceAmount, which the bill lists show.
        /// </summary>
        public static void Settle(Store s, object pay, string action)
        {
            if (!(pay is ZK_Payment) || (action != "Check" && action != "UnCheck")) return;
            Dictionary<string, decimal[]> settled = new Dictionary<string, decimal[]>(), lines = new Dictionary<string, decimal[]>();
            Settled(s, Store.OrgOf(pay), settled, lines);
            HashSet<string> mine = new HashSet<string>(Lines(pay, "Details").Cast<object>().Concat(Lines(pay, "BillDetails").Cast<object>())
                .Select(d => Meta.Get(d, "BizType") + "|" + Meta.Get(d, "BillID")));
            foreach (var t in TradeBills(s, Store.OrgOf(pay)).Where(t => mine.Contains(t.Item2 + "|" + BillID(t.Item1))))
            {
                decimal[] done;
                settled.TryGetValue(t.Item2 + "|" + BillID(t.Item1), out done);
                Meta.Set(t.Item1, "BalanceAmount", done == null ? 0 : done[0]);
                Meta.Set(t.Item1, "ReduceAmount", done == null ? 0 : done[1]);
            }
        }

        static void Add(Dictionary<string, decimal[]> sums, string key, params decimal[] values)
        {
            decimal[] v;
            if (!sums.TryGetValue(key, out v)) sums[key] = v = new decimal[3];
            for (int i = 0; i < values.Length; i++) v[i] += values[i];
        }

        /// <summary>The sales and purchase bills that leave something to pay: route, bill, BizType, sign, account type, client.</summary>
        static IEnumerable<Tuple<object, int, int, short, string>> TradeBills(Store s, long? org)
        {
            foreach (object b in s.Org("OutStore", org).Where(Audited))
            {
                int biz = Biz(b, EnumBizType.销售出库);
                yield return Tuple.Create(b, biz, biz == (int)EnumBizType.销售退货 ? -1 : 1, (short)EnumAccountType.应收款, V.Text(Meta.Get(b, "ClientID")));
            }
            foreach (object b in s.Org("EnterStore", org).Where(Audited))
            {
                int biz = Biz(b, EnumBizType.采购入库);
                yield return Tuple.Create(b, biz, biz == (int)EnumBizType.采购退货 ? -1 : 1, (short)EnumAccountType.应付款, V.Text(Meta.Get(b, "SupplyID")));
            }
        }

        static long? BillID(object bill)
        {
            object id = Meta.Get(bill, "OutStoreID") ?? Meta.Get(bill, "EnterStoreID") ?? Meta.Get(bill, "PaymentID") ?? Meta.Get(bill, "AdjAccountID")
                ?? Meta.Get(bill, "InOutID") ?? Meta.Get(bill, "AdjBankID") ?? Meta.Get(bill, "TransAccountID") ?? Meta.Get(bill, "RetProfitID");
            return id == null ? (long?)null : (long)V.Dec(id);
        }

        static ZK_AccountChanges Change(object bill, int biz, short type, string client, decimal amount, decimal balance, decimal reduce, bool allowBalance)
        {
            ZK_AccountChanges c = new ZK_AccountChanges
            {
                OrgID = Store.OrgOf(bill), BillID = BillID(bill), BizType = biz, ClientID = client, AccountType = type,
                BillCode = Meta.Get(bill, "BillCode") as string, BillDate = Meta.Get(bill, "BillDate") as DateTime?,
                Handler = Meta.Get(bill, "Handler") as string, Memo = (Meta.Get(bill, "Memo") ?? Meta.Get(bill, "Note")) as string,
                PaymentPeriod = Meta.Get(bill, "PaymentPeriod") as int?,
                Amount = amount, BillAmount = amount, BalanceAmount = balance, ReduceAmount = reduce,
            };
            c.AllowBalance = allowBalance && Math.Round(amount - balance, 2) != 0;
            return c;
        }

        /// <summary>One row a bill and client, signed: what the client owes (receivable) or is owed (payable) grows positive.</summary>
        public static List<object> AccountChanges(Store s, long? org)
        {
            Dictionary<string, decimal[]> settled = new Dictionary<string, decimal[]>(), lines = new Dictionary<string, decimal[]>();
            Settled(s, org, settled, lines);
            List<object> rows = new List<object>();
            foreach (var t in TradeBills(s, org))
            {
                decimal open = (BillAmount(t.Item1) - V.Dec(Meta.Get(t.Item1, "PaidAmount"))) * t.Item3;
                if (open == 0) continue;
                decimal[] done;
                settled.TryGetValue(t.Item2 + "|" + BillID(t.Item1), out done);
                rows.Add(Change(t.Item1, t.Item2, t.Item4, t.Item5, open, done == null ? 0 : done[0], done == null ? 0 : done[1], true));
            }
            foreach (object pay in s.Org("Payment", org).Where(Audited))
            {
                int biz = Biz(pay, EnumBizType.销售收款);
                short type = (short)(biz == (int)EnumBizType.销售收款 || biz == (int)EnumBizType.预收款 ? EnumAccountType.应收款 : EnumAccountType.应付款);
                decimal paid = V.Dec(Meta.Get(pay, "PaidAmount")), reduce = V.Dec(Meta.Get(pay, "ReduceAmount")), balance = V.Dec(Meta.Get(pay, "BalanceAmount"));
                // a receipt pays its amount and forgives its discount; what it settles of the bills is its own settled part
                if (biz == (int)EnumBizType.预收款 || biz == (int)EnumBizType.预付款) { reduce = 0; balance = 0; }
                rows.Add(Change(pay, biz, type, V.Text(Meta.Get(pay, "ClientID")), -(paid + reduce), -balance, 0, false));
            }
            foreach (object adj in s.Org("AdjustAccount", org).Where(Audited))
            {
                int biz = Biz(adj, EnumBizType.应收帐款调整);
                short type = (short)(biz == (int)EnumBizType.应付帐款调整 ? EnumAccountType.应付款 : EnumAccountType.应收款);
                foreach (object d in Lines(adj, "Details"))
                    rows.Add(Change(adj, biz, type, V.Text(Meta.Get(d, "ClientID")), V.Dec(Meta.Get(d, "Amount")), 0, 0, false));
            }
            foreach (object rp in s.Org("ReturnProfit", org).Where(Audited))
            {
                // a rebate is owed to the client (by the supplier): what is not paid at once lowers the receivable (payable)
                int biz = Biz(rp, EnumBizType.销售返利);
                short type = (short)(biz == (int)EnumBizType.采购返利 ? EnumAccountType.应付款 : EnumAccountType.应收款);
                decimal open = -(BillAmount(rp) - V.Dec(Meta.Get(rp, "PaidAmount")));
                if (open != 0) rows.Add(Change(rp, biz, type, V.Text(Meta.Get(rp, "ClientID")), open, 0, 0, false));
            }
            return rows;
        }

        /// <summary>The lines of the audited sales and purchase bills, with what receipts and payments settled of each line.</summary>
        static List<object> AccountLines(Store s, long? org)
        {
            Dictionary<string, decimal[]> settled = new Dictionary<string, decimal[]>(), lines = new Dictionary<string, decimal[]>();
            Settled(s, org, settled, lines);
            List<object> rows = new List<object>();
            foreach (var t in TradeBills(s, org))
                foreach (object line in Lines(t.Item1, "Details"))
                {
                    decimal[] bill;
                    settled.TryGetValue(t.Item2 + "|" + BillID(t.Item1), out bill);
                    ZK_AccountChangesDetail d = new ZK_AccountChangesDetail();
                    Meta.CopyTo(Change(t.Item1, t.Item2, t.Item4, t.Item5, 0, 0, 0, true), d, true);
                    Meta.CopyTo(line, d, true);
                    d.BillID = BillID(t.Item1);
                    d.BizType = t.Item2;
                    d.ClientID = t.Item5;
                    d.BillDetailID = (long?)Meta.Convert(Meta.Get(line, "ID"), typeof(long?));
                    d.ItemAmount = V.Dec(Meta.Get(line, "Amount")) * t.Item3;
                    d.Quantity = V.Dec(Meta.Get(line, "Quantity")) * t.Item3;
                    decimal[] done;
                    lines.TryGetValue(t.Item2 + "|" + d.BillID + "|" + d.BillDetailID, out done);
                    d.ItemBalancedAmount = done == null ? 0 : done[0];
                    d.ItemBalancedReduceAmount = done == null ? 0 : done[1];
                    d.BalancedQuantity = done == null ? 0 : done[2];
                    // the bill's own amount still owed after what was paid at once, and what receipts settled of it
                    d.Amount = (BillAmount(t.Item1) - V.Dec(Meta.Get(t.Item1, "PaidAmount"))) * t.Item3;
                    d.BalancedAmount = bill == null ? 0 : bill[0];
                    d.ReduceAmount = bill == null ? 0 : bill[1];
                    rows.Add(d);
                }
            return rows;
        }

        /// <summary>Each client's and supplier's balance by account type: the sum of its account changes.</summary>
        static List<object> Accounts(Store s, long? org)
        {
            return Derived(s, "AccountChanges", org).Cast<object>()
                .GroupBy(r => Store.OrgOf(r) + "|" + V.Text(Meta.Get(r, "ClientID")) + "|" + V.Text(Meta.Get(r, "AccountType")))
                .Select(g => (object)new ZK_Account
                {
                    OrgID = Store.OrgOf(g.First()), ClientID = V.Text(Meta.Get(g.First(), "ClientID")),
                    ClientName = Meta.Get(g.First(), "ClientName") as string,
                    AccountType = (short?)Meta.Convert(Meta.Get(g.First(), "AccountType"), typeof(short?)),
                    Amount = g.Sum(r => V.Dec(Meta.Get(r, "Amount"))),
                }).ToList();
        }

        static ZK_BankAccountChanges Movement(object bill, int biz, object account, decimal amount)
        {
            return new ZK_BankAccountChanges
            {
                OrgID = Store.OrgOf(bill), BillID = BillID(bill), BizType = biz, AccountID = V.Text(account), Amount = amount,
                ClientID = (Meta.Get(bill, "ClientID") ?? Meta.Get(bill, "SupplyID")) as string,
                BillCode = Meta.Get(bill, "BillCode") as string, BillDate = Meta.Get(bill, "BillDate") as DateTime?,
                Handler = Meta.Get(bill, "Handler") as string, Memo = (Meta.Get(bill, "Memo") ?? Meta.Get(bill, "Note")) as string,
            };
        }

        /// <summary>One row a bill and bank account: money in positive, money out negative.</summary>
        public static List<object> BankChanges(Store s, long? org)
        {
            List<ZK_BankAccountChanges> rows = new List<ZK_BankAccountChanges>();
            foreach (var t in TradeBills(s, org))
            {
                // sales take in what was paid at once, purchases pay it out; returns the other way
                int dir = t.Item4 == (short)EnumAccountType.应收款 ? t.Item3 : -t.Item3;
                rows.Add(Movement(t.Item1, t.Item2, Meta.Get(t.Item1, "AccountID"), dir * V.Dec(Meta.Get(t.Item1, "PaidAmount"))));
            }
            foreach (object pay in s.Org("Payment", org).Where(Audited))
            {
                int biz = Biz(pay, EnumBizType.销售收款);
                int dir = biz == (int)EnumBizType.销售收款 || biz == (int)EnumBizType.预收款 ? 1 : -1;
                rows.Add(Movement(pay, biz, Meta.Get(pay, "AccountID"), dir * V.Dec(Meta.Get(pay, "PaidAmount"))));
            }
            foreach (object io in s.Org("InOutCome", org).Where(Audited))
            {
                int biz = Biz(io, EnumBizType.其它收入);
                rows.Add(Movement(io, biz, Meta.Get(io, "AccountID"), (biz == (int)EnumBizType.费用支出 ? -1 : 1) * BillAmount(io)));
            }
            foreach (object rp in s.Org("ReturnProfit", org).Where(Audited))
            {
                // a sales rebate is paid out of its account, a purchase rebate paid into it
                int biz = Biz(rp, EnumBizType.销售返利);
                rows.Add(Movement(rp, biz, Meta.Get(rp, "AccountID"), (biz == (int)EnumBizType.采购返利 ? 1 : -1) * V.Dec(Meta.Get(rp, "PaidAmount"))));
            }
            foreach (object adj in s.Org("AdjustBankAccount", org).Where(Audited))
                rows.Add(Movement(adj, Biz(adj, EnumBizType.账户调整), Meta.Get(adj, "AccountID"), V.Dec(Meta.Get(adj, "Amount"))));
            foreach (object tr in s.Org("TransBankAccount", org).Where(Audited))
            {
                decimal amount = V.Dec(Meta.Get(tr, "Amount")), fee = V.Dec(Meta.Get(tr, "FeeAmount"));
                rows.Add(Movement(tr, (int)EnumBizType.账户转帐, Meta.Get(tr, "FromAccountID"), -amount));
                rows.Add(Movement(tr, (int)EnumBizType.账户转帐, Meta.Get(tr, "ToAccountID"), amount));
                if (fee != 0) rows.Add(Movement(tr, (int)EnumBizType.账户存取费用, Meta.Get(tr, "FeeAccountID") ?? Meta.Get(tr, "FromAccountID"), -fee));
            }
            return rows.Where(r => r.Amount != 0 && !V.Empty(r.AccountID)).Cast<object>().ToList();
        }

        /// <summary>Bank accounts (INFO_BankAccount) as their list shows them: Amount is the account's balance (BankAccounts).</summary>
        public static void BankBalances(Store s, string route, List<object> rows, long? org)
        {
            if (!route.Equals("Bank", StringComparison.OrdinalIgnoreCase)) return;
            List<object> balances = BankAccounts(s, org);
            foreach (object r in rows)
                Meta.Set(r, "Amount", balances.Where(b => V.Same(Store.OrgOf(b), Store.OrgOf(r)) && V.Same(Meta.Get(b, "AccountID"), Meta.Get(r, "AccountID"))).Sum(b => V.Dec(Meta.Get(b, "Amount"))));
        }

        /// <summary>Each bank account of the organisation (and each account a movement names) with the sum of its movements.</summary>
        static List<object> BankAccounts(Store s, long? org)
        {
            List<object> changes = Derived(s, "BankAccountChanges", org).ToList();
            List<object> rows = new List<object>();
            foreach (object a in s.Org("Bank", org))
                rows.Add(new ZK_BankAccount { OrgID = Store.OrgOf(a), AccountID = V.Text(Meta.Get(a, "AccountID")) });
            foreach (object c in changes)
                if (!rows.Any(r => V.Same(Store.OrgOf(r), Store.OrgOf(c)) && V.Same(Meta.Get(r, "AccountID"), Meta.Get(c, "AccountID"))))
                    rows.Add(new ZK_BankAccount { OrgID = Store.OrgOf(c), AccountID = V.Text(Meta.Get(c, "AccountID")) });
            foreach (ZK_BankAccount r in rows)
                r.Amount = changes.Where(c => V.Same(Store.OrgOf(c), r.OrgID) && V.Same(Meta.Get(c, "AccountID"), r.AccountID)).Sum(c => V.Dec(Meta.Get(c, "Amount")));
            return rows;
        }
    }
}
