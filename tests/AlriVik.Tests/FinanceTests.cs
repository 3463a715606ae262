using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlriVik.Client;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Finance;
using AlriVik.Client.Finance.UserCtrls;
using AlriVik.Client.UserControls;
using AlriVik.Model;
using AlriVik.Model.Enums;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace AlriVik.Tests
{
    /// <summary>
    /// The finance jobs (财务收支) run from the main window's menus against the stand-in server:
    /// receipts and payments settling bills, other income and expenses, adjustments, transfers, and the
    /// account and bank views that show what the audited bills leave.
    /// </summary>
    [Collection("ui")]
    public class FinanceTests
    {
        const string Audited = "草稿单据已经审核生效，是否继续添加新单据？";
        readonly UiFixture fixture;

        public FinanceTests(UiFixture fixture) { this.fixture = fixture; }

        static string Unique() { return Guid.NewGuid().ToString("N").Substring(0, 8); }

        /// <summary>A new client (or supplier) of its own, so that the balances of one test are not another's.</summary>
        string NewClient(EnumClientType type, out string name)
        {
            string id = "F" + Unique(), error;
            name = (type == EnumClientType.客户 ? "财务客户" : "财务供应商") + id;
            if (type == EnumClientType.客户)
                fixture.Server.Store.Save("Client", new INFO_Client { OrgID = 1000, ClientID = id, ClientName = name, Disabled = false }, "Add", "admin", out error);
            else
                fixture.Server.Store.Save("Supply", new INFO_Supply { OrgID = 1000, SupplyID = id, SupplyName = name, Disabled = false }, "Add", "admin", out error);
            Assert.Null(error);
            return id;
        }

        /// <summary>A new bank account of its own.</summary>
        string NewBank(out string name)
        {
            string id = "B" + Unique(), error;
            name = "财务账户" + id;
            fixture.Server.Store.Save("Bank", new INFO_BankAccount { OrgID = 1000, AccountID = id, AccountName = name, BankName = name }, "Add", "admin", out error);
            Assert.Null(error);
            return id;
        }

        /// <summary>An audited sales bill of today, nothing paid at once (made through the store: the sales forms are another area's).</summary>
        long AuditedSale(string client, decimal amount)
        {
            string error;
            XS_OutStore bill = new XS_OutStore
            {
                OrgID = 1000, ClientID = client, BizType = (int)EnumBizType.销售出库, BillDate = DateTime.Now.Date, WHID = "01",
                Amount = amount, PaidAmount = 0,
                Details = new List<XS_OutStoreDetail> { new XS_OutStoreDetail { OrgID = 1000, ProductID = "0001", Quantity = 1, Price = amount, Amount = amount } },
            };
            XS_OutStore saved = (XS_OutStore)fixture.Server.Store.Save("OutStore", bill, "Add", "admin", out error);
            Assert.Null(error);
            fixture.Server.Store.Save("OutStore", new XS_OutStore { OrgID = 1000, OutStoreID = saved.OutStoreID }, "Check", "admin", out error);
            Assert.Null(error);
            return saved.OutStoreID.Value;
        }

        /// <summary>Types a name into a client picker and presses Enter, as a user picks a client.</summary>
        static void PickClient(Control form, string picker, string name)
        {
            ctrlClientSelector box = UiDriver.Get<ctrlClientSelector>(form, picker);
            box.Text = name;
            // Several matches open the picking dialog: the row of that name is double-clicked there.
            UiDriver.WhenShown<AlriVik.Client.CommonUI.Frm客户选择>(dlg =>
            {
                GridView rows = UiDriver.Get<GridView>(dlg, "gridView1");
                UiDriver.WaitFor(() => Rows<VIEW_Client>(rows).Any(c => c.ClientName == name), "the client in the picking dialog");
                rows.FocusedRowHandle = Enumerable.Range(0, rows.RowCount).First(i => ((VIEW_Client)rows.GetRow(i)).ClientName == name);
                UiDriver.Call(dlg, "gridView1_DoubleClick");
            });
            UiDriver.Call(box, "OnKeyDown", box, new KeyEventArgs(Keys.Return));
            UiDriver.WaitFor(() => (box.GetValue() + "") != "" && !box.ReadOnly, "the client " + name);
        }

        /// <summary>Picks the entry shown as text in a drop-down of the form.</summary>
        static void Choose(Control form, string combo, string text)
        {
            ComboBox box = UiDriver.Get<ComboBox>(form, combo);
            box.SelectedIndex = Enumerable.Range(0, box.Items.Count).First(i => box.GetItemText(box.Items[i]) == text);
        }

        static T Open<T>(FrmMain main, string menu) where T : Form
        {
            UiDriver.Click(main, menu);
            return Assert.IsType<T>(UiDriver.Active(main));
        }

        /// <summary>Saves and audits the bill on the screen (both prompts answered yes); the editor stays open on a new bill.</summary>
        static void SaveAndAudit(FrmBillEditBase edit)
        {
            UiDriver.Reply = DialogResult.Yes;
            UiDriver.Click(edit, "tbtnSave");
            UiDriver.WaitFor(() => UiDriver.Messages.Contains(Audited), "the audit");
        }

        /// <summary>Saves the bill on the screen as a draft (no audit, no new bill): the editor closes.</summary>
        static void SaveDraft(FrmBillEditBase edit)
        {
            UiDriver.Reply = DialogResult.No;
            UiDriver.Click(edit, "tbtnSave");
        }

        /// <summary>Audits the bill opened from a list; the editor closes after it.</summary>
        static void Audit(FrmBillEditBase edit)
        {
            UiDriver.Reply = DialogResult.No;
            UiDriver.Click(edit, "tbtnCheck");
        }

        /// <summary>Searches a list or view with its search bar and waits for its rows.</summary>
        static List<T> Search<T>(Form list, Func<T, bool> mine)
        {
            GridView view = UiDriver.Get<GridView>(list, "gridView1");
            UiDriver.Call(list, "ctrlSearchBar1_ClickSearch");
            UiDriver.WaitFor(() => UiDriver.Get<ToolStripItem>(list, "tbtnSearch").Enabled && Rows<T>(view).Any(mine), "the rows of " + list.Text);
            return Rows<T>(view).Where(mine).ToList();
        }

        static List<T> Rows<T>(GridView view)
        {
            return Enumerable.Range(0, view.RowCount).Select(i => view.GetRow(i)).OfType<T>().ToList();
        }

        /// <summary>Focuses the row and opens it; act runs on the editor it shows and ends it.</summary>
        static void OpenRow<TEdit>(Form list, BillInfo row, Action<TEdit> act) where TEdit : Form
        {
            GridView view = UiDriver.Get<GridView>(list, "gridView1");
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => view.GetRow(i) == row);
            bool seen = false;
            UiDriver.WhenShown<TEdit>(f =>
            {
                UiDriver.WaitFor(() => UiDriver.Get<ToolStripItem>(f, "tbtnPrint").Enabled
                    && (UiDriver.Get<BillInfo>(f, "_ViewModel") ?? new BillInfo()).BillID == row.BillID, "the bill " + row.BillID);
                act(f);
                seen = true;
            });
            // The editor is modal: this returns once act has closed it (or the bill's audit has).
            // A view opens its row on a double-click, a bill list with its open button.
            if (list is FrmSearchBase) UiDriver.Call(list, "gridView1_DoubleClick");
            else UiDriver.Click(list, "tbtnOpen");
            Assert.True(seen);
        }

        [Fact]
        public void ReceiptSettlesTwoAuditedSalesBillsAndLeavesTheRestOwing()
        {
            string name, client = NewClient(EnumClientType.客户, out name);
            long first = AuditedSale(client, 1000m), second = AuditedSale(client, 500m);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmZK_PaymentEdit edit = Open<FrmZK_PaymentEdit>(main, "menu销售收款单");
                PickClient(edit, "txtClientID", name);
                ctrlPaymentDetails bills = UiDriver.Get<ctrlPaymentDetails>(edit, "ctrlPaymentDetails1");
                GridView grid = UiDriver.Get<GridView>(bills, "gridViewDetail");
                UiDriver.WaitFor(() => grid.RowCount == 2, "the client's open bills");
                Func<long, int> row = id => Enumerable.Range(0, grid.RowCount).First(i => ((ZK_PaymentDetail)grid.GetRow(i)).BillID == id);
                grid.SetRowCellValue(row(first), UiDriver.Get<DevExpress.XtraGrid.Columns.GridColumn>(bills, "colAmount"), 1000m);
                grid.SetRowCellValue(row(second), UiDriver.Get<DevExpress.XtraGrid.Columns.GridColumn>(bills, "colAmount"), 300m);
                grid.SetRowCellValue(row(second), UiDriver.Get<DevExpress.XtraGrid.Columns.GridColumn>(bills, "colReduceAmount"), 20m);
                Assert.Equal("1300", UiDriver.Get<Control>(edit, "txtBalanceAmount").Text);
                UiDriver.SetText(edit, "txtPaidAmount", "1280");
                Choose(edit, "cboAccountID", "现金");
                Choose(edit, "cboPaymentType", "现金");
                Assert.Equal("0.00", UiDriver.Get<Control>(edit, "txtPreAmount").Text);
                SaveAndAudit(edit);

                // The first bill is settled; of the second, 500 - 300 is still owed.
                PickClient(edit, "txtClientID", name);
                UiDriver.WaitFor(() => grid.RowCount == 1, "the bill still open");
                ZK_PaymentDetail open = (ZK_PaymentDetail)grid.GetRow(0);
                Assert.Equal(second, open.BillID);
                Assert.Equal(200m, open.BillAmount - open.BalanceAmount);

                FrmZK_AccountList accounts = Open<FrmZK_AccountList>(main, "menu账款汇总报表");
                ZK_Account account = Search<ZK_Account>(accounts, a => a.ClientID == client).Single();
                Assert.Equal(200m, account.Amount);
                Assert.Equal((short)EnumAccountType.应收款, account.AccountType);
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void TransferMovesMoneyFromOneBankAccountToTheOther()
        {
            string fromName, from = NewBank(out fromName), toName, to = NewBank(out toName), error;
            ZK_AdjustBankAccount opening = (ZK_AdjustBankAccount)fixture.Server.Store.Save("AdjustBankAccount", new ZK_AdjustBankAccount
                { OrgID = 1000, AccountID = from, BizType = (int)EnumBizType.账户初始化, Amount = 1000m, BillDate = DateTime.Now.Date }, "Add", "admin", out error);
            fixture.Server.Store.Save("AdjustBankAccount", new ZK_AdjustBankAccount { OrgID = 1000, AdjBankID = opening.AdjBankID }, "Check", "admin", out error);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmZK_TransBankAccountList list = Open<FrmZK_TransBankAccountList>(main, "menu现金银行转账单列表");
                UiDriver.WhenShown<FrmZK_TransBankAccountEdit>(edit =>
                {
                    Choose(edit, "cboFromAccountID", fromName);
                    Choose(edit, "cboToAccountID", toName);
                    Choose(edit, "cboFeeAccountID", fromName);
                    UiDriver.SetText(edit, "txtAmount", "300");
                    UiDriver.SetText(edit, "txtFeeAmount", "5");
                    SaveDraft(edit);
                });
                UiDriver.Click(list, "tbtnAdd");
                ZK_TransBankAccount bill = Search<ZK_TransBankAccount>(list, t => t.ToAccountID == to).Single();
                Assert.Equal((int)EnumBillStatus.待审核, bill.Status);
                OpenRow<FrmZK_TransBankAccountEdit>(list, bill, Audit);

                FrmZK_BankAccountList banks = Open<FrmZK_BankAccountList>(main, "menu现金银行余额报表");
                List<ZK_BankAccount> balances = Search<ZK_BankAccount>(banks, b => b.AccountID == from || b.AccountID == to);
                Assert.Equal(695m, balances.Single(b => b.AccountID == from).Amount);
                Assert.Equal(300m, balances.Single(b => b.AccountID == to).Amount);
                Assert.Equal(toName, balances.Single(b => b.AccountID == to).AccountName);

                // The movements name the transfer; a row opens it.
                FrmZK_BankAccountChangesList changes = Open<FrmZK_BankAccountChangesList>(main, "menu现金银行变动明细表");
                ZK_BankAccountChanges into = Search<ZK_BankAccountChanges>(changes, c => c.AccountID == to).Single();
                Assert.Equal((int)EnumBizType.账户转帐, into.BizType);
                OpenRow<FrmZK_TransBankAccountEdit>(changes, into, edit =>
                {
                    Assert.Equal("300", UiDriver.Get<Control>(edit, "txtAmount").Text.TrimEnd('0').TrimEnd('.'));
                    Assert.Equal(from, edit._ViewModel.FromAccountID);
                    edit.Close();
                });
                Assert.Empty(UiDriver.Errors);
            });
        }
    }
}

