// Part of the stand-in for the product's server (see Program.cs): salary and commission generation.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using AlriVik.Model;
using AlriVik.Model.Reports;

namespace RestService
{
    /// <summary>
    /// SalaryBalance/GenSalary and CommissionBalance/GenCommission: salary lines from the stored
    /// employees' salary settings and the account's formulas, commission lines from the stored sales.
    /// </summary>
    public static class Payroll
    {
        static bool IsAccount(HR_SalaryAccount a, string account)
        {
            return string.IsNullOrEmpty(account) || V.Same(a.AccountID, account) || a.AccountName == account;
        }

        /// <summary>
        /// One line per employee whose HR_EmployeeSalary names the balance's SalaryAccount (all when it
        /// names none): each formula of the account, in order, evaluated with BasicSalary, Commission
        /// (the month's commission balances) and the items computed before it.
        /// </summary>
        public static HR_SalaryBalance GenSalary(Store s, HR_SalaryBalance model)
        {
            long? org = model.OrgID;
            HR_SalaryAccount account = s.Org("SalaryAccount", org).Cast<HR_SalaryAccount>().FirstOrDefault(a => IsAccount(a, model.SalaryAccount));
            List<HR_SalaryFormula> formulas = (account != null && account.Details != null ? account.Details
                    : s.Org("SalaryFormula", org).Cast<HR_SalaryFormula>().Where(x => account == null || IsAccount(account, x.SalaryAccount)).ToList())
                .Where(x => x.Disabled != true).OrderBy(x => x.FormulaType == 3 ? 1 : 0).ThenBy(x => x.OrderNo ?? 0).ToList();
            List<HR_CommissionBalanceDetail> commissions = s.Org("CommissionBalance", org).Cast<HR_CommissionBalance>()
                .Where(b => string.IsNullOrEmpty(model.SalaryMonth) || b.Month == model.SalaryMonth)
                .SelectMany(b => b.Details ?? new List<HR_CommissionBalanceDetail>()).ToList();
            model.SalaryItemNames = string.Join(",", formulas.Select(x => x.SalaryItemName));
            model.Details = new List<HR_SalaryBalanceDetail>();
            decimal total = 0;
            foreach (HR_EmployeeSalary emp in s.Org("EmployeeSalary", org).Cast<HR_EmployeeSalary>()
                .Where(e => account == null || string.IsNullOrEmpty(e.SalaryAccount) || IsAccount(account, e.SalaryAccount)))
            {
                INFO_Employee info = s.Org("Employee", org).Cast<INFO_Employee>().FirstOrDefault(e => e.EmployID == emp.EmployID);
                if (info != null && (info.Dimission == true || info.Disabled == true || info.IsSalary == false)) continue;
                Dictionary<string, decimal> vars = new Dictionary<string, decimal>(StringComparer.OrdinalIgnoreCase)
                {
                    { "BasicSalary", emp.BasicSalary ?? 0 },
                    { "Commission", commissions.Where(c => c.EmployID == emp.EmployID).Sum(c => c.CommissionAmount ?? 0) },
                };
                HR_SalaryBalanceDetail line = new HR_SalaryBalanceDetail
                {
                    OrgID = org, ID = model.Details.Count + 1, SalaryAccount = model.SalaryAccount, EmployID = emp.EmployID,
                    EmployName = info != null ? info.EmployName : emp.EmployName,
                };
                decimal last = 0;
                foreach (HR_SalaryFormula x in formulas)
                {
                    last = Math.Round(Eval(x.Formula ?? x.VariableName, vars), 2);
                    if (!string.IsNullOrEmpty(x.VariableName)) vars[x.VariableName] = last;
                    if (!string.IsNullOrEmpty(x.SalaryItemName)) vars[x.SalaryItemName] = last;
                    line.SetSalaryValue(x.SalaryItemName, last.ToString(CultureInfo.InvariantCulture));
                }
                total += last;
                model.Details.Add(line);
            }
            model.Amount = total;
            return model;
        }

        /// <summary>
        /// Evaluates a salary formula: numbers, variables (names, or [names]), + - * / and brackets;
        /// a leading "=" is allowed and an unknown variable counts 0.
        /// </summary>
        public static decimal Eval(string formula, Dictionary<string, decimal> vars)
        {
            int pos = 0;
            string f = (formula ?? "").Trim().TrimStart('=');
            Func<decimal> expr = null, term = null, factor = null;
            Action skip = () => { while (pos < f.Length && char.IsWhiteSpace(f[pos])) pos++; };
            factor = () =>
            {
                skip();
                if (pos >= f.Length) return 0;
                char ch = f[pos];
                if (ch == '-') { pos++; return -factor(); }
                if (ch == '(') { pos++; decimal v = expr(); skip(); if (pos < f.Length && f[pos] == ')') pos++; return v; }
                int start = pos;
                if (ch == '[') { int end = f.IndexOf(']', pos); pos = end < 0 ? f.Length : end + 1; }
                else while (pos < f.Length && "+-*/() ".IndexOf(f[pos]) < 0) pos++;
                string token = f.Substring(start, pos - start).Trim('[', ']');
                decimal n, value;
                if (decimal.TryParse(token, NumberStyles.Number, CultureInfo.InvariantCulture, out n)) return n;
                return vars.TryGetValue(token, out value) ? value : 0;
            };
            term = () =>
            {
                decimal v = factor();
                for (skip(); pos < f.Length && (f[pos] == '*' || f[pos] == '/'); skip())
                {
                    char op = f[pos++];
                    decimal r = factor();
                    v = op == '*' ? v * r : r == 0 ? 0 : v / r;
                }
                return v;
            };
            expr = () =>
            {
                decimal v = term();
                for (skip(); pos < f.Length && (f[pos] == '+' || f[pos] == '-'); skip())
                    v = f[pos++] == '+' ? v + term() : v - term();
                return v;
            };
            return expr();
        }

        /// <summary>
        /// One line per salesman (the audited sales bills' Handler) over the filter's period: quantity, amount,
        /// profit (amount less cost) and commission by the salesman's plan (HR_EmployeeCommission) and
        /// the product's rules (CommissionSettings): the rule whose BeginValue..EndValue holds the line's
        /// quantity (CommissionType naming 数量/Quantity) or amount gives CommissionValue a unit, or
        /// CommissionValue % of the amount (profit when CommissionType names 利润/Profit) when CalaType
        /// names %, 比 or 率; a salesman's rules are his plan's for the product, else his plan's for all products. Only employees marked
        /// IsCommission get a line. A para IsCommission = true keeps only products marked IsCommission.
        /// </summary>
        public static List<HR_CommissionBalanceDetail> GenCommission(Store s, FilterInfo f)
        {
            FilterPara onlyCommission = (f.Paras ?? new List<FilterPara>()).FirstOrDefault(p => p.ParaName == "IsCommission");
            List<INFO_Product> products = s.Org("Product", f.OrgID).Cast<INFO_Product>().ToList();
            List<INFO_ProductForCommission> settings = s.Org("CommissionSettings", f.OrgID).Cast<INFO_ProductForCommission>().ToList();
            List<HR_CommissionBalanceDetail> result = new List<HR_CommissionBalanceDetail>();
            HashSet<long?> audited = new HashSet<long?>(s.Org("OutStore", f.OrgID).Cast<XS_OutStore>()
                .Where(b => b.Status == (int)AlriVik.Model.Enums.EnumBillStatus.已审核).Select(b => b.OutStoreID));
            foreach (var g in Reports.SalesLines(s, f).Where(l => !string.IsNullOrEmpty(l.HandlerID) && audited.Contains(l.OutStoreID)).GroupBy(l => l.HandlerID))
            {
                HR_EmployeeCommission plan = s.Org("EmployeeCommission", f.OrgID).Cast<HR_EmployeeCommission>().FirstOrDefault(e => e.EmployID == g.Key);
                INFO_Employee emp = s.Org("Employee", f.OrgID).Cast<INFO_Employee>().FirstOrDefault(e => e.EmployID == g.Key);
                // only an employee who takes part in commission (参与计算提成) gets one
                if (emp == null || emp.IsCommission != true) continue;
                List<INFO_ProductForCommission> his = settings.Where(x => x.PlanID == (plan == null ? null : plan.CommissionPlanID)).ToList();
                HR_CommissionBalanceDetail line = new HR_CommissionBalanceDetail
                {
                    OrgID = f.OrgID, ID = result.Count + 1, EmployID = g.Key, EmployName = emp.EmployName,
                    Quantity = 0, Amount = 0, ProfitAmount = 0, CommissionAmount = 0,
                };
                foreach (SalesDetailReport l in g)
                {
                    INFO_Product product = products.FirstOrDefault(p => p.ProductID == l.ProductID);
                    if (onlyCommission != null && V.Same(onlyCommission.Value, true) && (product == null || product.IsCommission != true)) continue;
                    int sign = Reports.LineSign(l);
                    decimal qty = sign * (l.Quantity ?? 0), amount = sign * (l.Amount ?? 0), profit = amount - qty * (l.CostPrice ?? 0);
                    line.Quantity += qty;
                    line.Amount += amount;
                    line.ProfitAmount += profit;
                    // his plan's rules for the product, else those for all products (ProductID "-1")
                    INFO_ProductForCommission ps = his.FirstOrDefault(x => x.ProductID == l.ProductID) ?? his.FirstOrDefault(x => x.ProductID == "-1");
                    foreach (HR_CommissionSettings rule in ps == null || ps.CommissionSettings == null ? new List<HR_CommissionSettings>() : ps.CommissionSettings)
                    {
                        string kind = (rule.CommissionType ?? ps.CommissionType ?? "") + (rule.CalaType ?? "");
                        decimal measure = kind.Contains("数量") || kind.Contains("Quantity") ? Math.Abs(qty) : Math.Abs(amount);
                        if ((rule.BeginValue != null && measure < rule.BeginValue) || (rule.EndValue != null && rule.EndValue > 0 && measure > rule.EndValue)) continue;
                        bool rate = new[] { "%", "比", "率", "Rate", "Percent" }.Any(k => (rule.CalaType ?? "").Contains(k));
                        decimal basis = kind.Contains("利润") || kind.Contains("Profit") ? profit : amount;
                        line.CommissionAmount += Math.Round(rate ? basis * (rule.CommissionValue ?? 0) / 100 : qty * (rule.CommissionValue ?? 0), 2);
                        break;
                    }
                }
                result.Add(line);
            }
            return result;
        }
    }
}
