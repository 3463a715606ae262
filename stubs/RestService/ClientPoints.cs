// Part of the stand-in for the product's server (see Program.cs): client points, from the bills that give and take them.
using System;
using System.Collections.Generic;
using System.Linq;
using AlriVik.Model;
using AlriVik.Model.Enums;

namespace RestService
{
    /// <summary>
    /// PointChanges: the stored rows and one row per audited bill that moves points: a point
    /// adjustment (its PointValue), a point exchange (its PointValue taken away) and a sales bill
    /// of a client who takes part in points (INFO_Client.IsPoint), when CM_PointSettings is
    /// enabled: one point per settings Amount of the lines' amount (the rest carried to the next
    /// bill when IsRemainingAmount), and for the products of its ProductList their PointValue a
    /// piece; returns take theirs back. Points: per client, the stored balance plus its changes.
    /// </summary>
    public static class ClientPoints
    {
        public static List<object> Derived(Store s, string route, long? org)
        {
            Dictionary<string, decimal> remaining;
            List<CM_PointChanges> changes = Changes(s, org, out remaining);
            if (route == "PointChanges")
                return s.Rows(route).Where(r => org == null || V.Same(Store.OrgOf(r), org)).Concat(changes).ToList();
            List<CM_Points> rows = s.Rows(route).Where(r => org == null || V.Same(Store.OrgOf(r), org)).Select(r => (CM_Points)Json.Clone(r)).ToList();
            foreach (var g in changes.GroupBy(c => c.OrgID + "|" + c.ClientID))
            {
                CM_PointChanges first = g.First();
                CM_Points row = rows.FirstOrDefault(r => r.OrgID == first.OrgID && r.ClientID == first.ClientID);
                if (row == null) rows.Add(row = new CM_Points { OrgID = first.OrgID, ClientID = first.ClientID, PointValue = 0 });
                row.PointValue = (row.PointValue ?? 0) + g.Sum(c => c.PointValue ?? 0);
                decimal rest;
                if (remaining.TryGetValue(g.Key, out rest)) row.RemainingAmount = rest;
            }
            return rows.Cast<object>().ToList();
        }

        static bool Audited(BillInfo b) { return b.Status == (int)EnumBillStatus.已审核; }

        /// <summary>
        /// The refusal of a point exchange, saved or audited, for more points than its client holds when the
        /// settings allow no negative points (SYS_Settings.AllowNegPoints false); null for other models.
        /// </summary>
        public static string Refusal(Store s, object model)
        {
            CM_PointExchange e = model as CM_PointExchange;
            SYS_Settings settings = e == null ? null : s.Org("Settings", e.OrgID).Cast<SYS_Settings>().FirstOrDefault();
            if (settings == null || settings.AllowNegPoints != false) return null;
            CM_Points held = Derived(s, "Points", e.OrgID).Cast<CM_Points>().FirstOrDefault(p => p.ClientID == e.ClientID);
            return Math.Abs(e.PointValue ?? 0) > (held == null ? 0 : held.PointValue ?? 0) ? "客户积分不足，不能兑换!" : null;
        }

        /// <summary>The gifts that audited point exchanges take out of their warehouse, as stock movements.</summary>
        public static IEnumerable<object> Gifts(Store s, long? org)
        {
            foreach (CM_PointExchange e in s.Org("PointExchange", org).Cast<CM_PointExchange>().Where(Audited))
            {
                WM_StorageChanges m = new WM_StorageChanges();
                Meta.CopyTo(e, m, true);
                m.BizType = (int)EnumBizType.积分兑换;
                m.Quantity = -Math.Abs(e.Quantity ?? 0);
                m.InOutFlag = -1;
                m.ProductName = null;
                yield return m;
            }
        }

        static CM_PointChanges Change(BillInfo bill, decimal points)
        {
            return new CM_PointChanges
            {
                OrgID = bill.OrgID, BillID = bill.BillID, BizType = bill.BizType, ClientID = bill.ClientID, BillDate = bill.BillDate,
                Handler = bill.Handler, Memo = bill.Memo, PointValue = points, InOutFlag = (short)(points < 0 ? -1 : 1),
            };
        }

        static List<CM_PointChanges> Changes(Store s, long? org, out Dictionary<string, decimal> remaining)
        {
            remaining = new Dictionary<string, decimal>();
            List<CM_PointChanges> list = new List<CM_PointChanges>();
            foreach (CM_PointAdjust a in s.Org("PointAdjust", org).Cast<CM_PointAdjust>().Where(Audited))
                list.Add(Change(a, a.PointValue ?? 0));
            foreach (CM_PointExchange e in s.Org("PointExchange", org).Cast<CM_PointExchange>().Where(Audited))
                list.Add(Change(e, -Math.Abs(e.PointValue ?? 0)));
            foreach (var byOrg in s.Org("OutStore", org).Cast<XS_OutStore>().Where(Audited).GroupBy(b => b.OrgID))
            {
                CM_PointSettings settings = s.Org("PointSettings", byOrg.Key).Cast<CM_PointSettings>().FirstOrDefault();
                if (settings == null || settings.IsEnabled != true || (settings.Amount ?? 0) <= 0) continue;
                Dictionary<string, decimal> perPiece = s.Org("PointProductSettings", byOrg.Key).Cast<CM_PointProductSettings>()
                    .Where(p => p.Disabled != true && p.ProductID != null).GroupBy(p => p.ProductID).ToDictionary(p => p.Key, p => p.First().PointValue ?? 0);
                HashSet<string> clients = new HashSet<string>(s.Org("Client", byOrg.Key).Cast<INFO_Client>().Where(c => c.IsPoint == true).Select(c => c.ClientID));
                foreach (XS_OutStore bill in byOrg.Where(b => clients.Contains(b.ClientID)).OrderBy(b => b.BillDate).ThenBy(b => b.OutStoreID))
                {
                    int sign = bill.BizType == (int)EnumBizType.销售退货 ? -1 : 1;
                    List<XS_OutStoreDetail> lines = bill.Details ?? new List<XS_OutStoreDetail>();
                    decimal pieces = lines.Where(l => perPiece.ContainsKey(l.ProductID ?? "")).Sum(l => Math.Abs(l.Quantity ?? 0) * perPiece[l.ProductID]);
                    decimal amount = lines.Where(l => !perPiece.ContainsKey(l.ProductID ?? ""))
                        .Sum(l => Math.Abs(l.Amount ?? (l.Quantity ?? 0) * (l.Price ?? 0)));
                    string key = bill.OrgID + "|" + bill.ClientID;
                    decimal carried, points;
                    remaining.TryGetValue(key, out carried);
                    if (settings.IsRemainingAmount == true)
                    {
                        carried += sign * amount;
                        points = Math.Truncate(carried / settings.Amount.Value);
                        remaining[key] = carried - points * settings.Amount.Value;
                    }
                    else points = sign * Math.Floor(amount / settings.Amount.Value);
                    if (points != 0 || pieces != 0) list.Add(Change(bill, points + sign * pieces));
                }
            }
            return list;
        }
    }
}
