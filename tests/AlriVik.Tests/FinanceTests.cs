/*
 * Drives the finance windows of the client as a user would, on the UI thread that UiDriver.Run
 * provides, and checks the results both on screen and in fixture.Server.Store. Each test first
 * seeds its own client, supplier, bank account, income or expense item or bill straight into the
 * store: a bill is saved with "Add" and then audited with "Check". The test then logs in as admin,
 * opens a form by clicking its menu item, fills and saves it, and reads the balances back from the
 * list and report forms through Search. UiDriver.Reply is shared state that decides how the next
 * prompt is answered: SaveAndAudit sets it to Yes, SaveDraft and Audit set it to No, and Dispose
 * puts it back to Yes. A modal editor's handler must be registered with UiDriver.WhenShown before
 * the click that shows it, because that click returns only once the editor has closed.
 */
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
    public class FinanceTests : IDisposable
    {
        /// <summary>
        /// The question the editor asks once a save has also audited the bill. SaveAndAudit waits
        /// for this exact text in UiDriver.Messages as its sign that the audit went through.
        /// </summary>
        const string Audited = "草稿单据已经审核生效，是否继续添加新单据？";
        /// <summary>
        /// Shared by every test of the "ui" collection, so its store keeps the rows of earlier
        /// tests; the helpers below give each test ids and names of its own.
        /// </summary>
        readonly UiFixture fixture;

        public FinanceTests(UiFixture fixture) { this.fixture = fixture; }

        /// <summary>Drafts and audits from lists answer no to the editors' questions; the next tests get the usual yes.</summary>
        public void Dispose() { UiDriver.Reply = DialogResult.Yes; }

        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, and the first 8 of them become the
        /// tail of an id, such as "F" plus 8 digits for a client.
        /// </summary>
        static string Unique() { return Guid.NewGuid().ToString("N").Substring(0, 8); }

        /// <summary>A new client (or supplier) of its own, so that the balances of one test are not another's.</summary>
        string NewClient(EnumClientType type, out string name)
        {
            // The id, for example "F" followed by 8 hex digits, is embedded in the name as well,
            // so the name typed into a picker differs from the names of other tests' clients.
            string id = "F" + Unique(), error;
            name = (type == EnumClientType.客户 ? "财务客户" : "财务供应商") + id;
            // The type picks both the store ("Client" or "Supply") and the model class; a supplier
            // is saved as INFO_Supply with SupplyID, which the finance forms then show by the same
            // id as a client.
            if (type == EnumClientType.客户)
                fixture.Server.Store.Save("Client", new INFO_Client { OrgID = 1000, ClientID = id, ClientName = name, Disabled = false }, "Add", "admin", out error);
            else
                fixture.Server.Store.Save("Supply", new INFO_Supply { OrgID = 1000, SupplyID = id, SupplyName = name, Disabled = false }, "Add", "admin", out error);
            // Save reports a refusal through its out parameter, not by throwing, so every seeding
            // call is followed by this check.
            Assert.Null(error);
            return id;
        }

        /// <summary>A new bank account of its own.</summary>
        string NewBank(out string name)
        {
            // A bank id starts with "B" and carries the same 8-digit tail; the name is used for
            // both AccountName and BankName, and Choose picks the account by that text.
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
            // Amount equals the single line's Price times Quantity 1, and PaidAmount is 0, so the
            // whole amount is left open for a receipt to settle.
            XS_OutStore bill = new XS_OutStore
            {
                OrgID = 1000, ClientID = client, BizType = (int)EnumBizType.销售出库, BillDate = DateTime.Now.Date, WHID = "01",
                Amount = amount, PaidAmount = 0,
                Details = new List<XS_OutStoreDetail> { new XS_OutStoreDetail { OrgID = 1000, ProductID = "0001", Quantity = 1, Price = amount, Amount = amount } },
            };
            // The store hands back the saved bill with its OutStoreID filled; the "Check" call
            // below needs only OrgID and that id.
            XS_OutStore saved = (XS_OutStore)fixture.Server.Store.Save("OutStore", bill, "Add", "admin", out error);
            Assert.Null(error);
            // Auditing is a separate save with the action "Check"; the receipt editor lists only
            // audited bills as open, so the seeded bill must pass through both steps.
            fixture.Server.Store.Save("OutStore", new XS_OutStore { OrgID = 1000, OutStoreID = saved.OutStoreID }, "Check", "admin", out error);
            Assert.Null(error);
            // OutStoreID is nullable on the model; after a successful Add it holds a value, and
            // the tests compare it with ZK_PaymentDetail.BillID.
            return saved.OutStoreID.Value;
        }

        /// <summary>An audited purchase bill of today from the supplier, nothing paid at once.</summary>
        long AuditedPurchase(string supplier, decimal amount)
        {
            string error;
            CG_EnterStore bill = new CG_EnterStore
            {
                OrgID = 1000, SupplyID = supplier, BizType = (int)EnumBizType.采购入库, BillDate = DateTime.Now.Date, WHID = "01",
                Amount = amount, PaidAmount = 0,
                Details = new List<CG_EnterStoreDetail> { new CG_EnterStoreDetail { OrgID = 1000, ProductID = "0001", Quantity = 1, Price = amount, Amount = amount } },
            };
            // The same two steps as AuditedSale, on the "EnterStore" store with an EnterStoreID;
            // PurchasePaymentSettlesTheSuppliersBill expects this bill to be the supplier's one
            // open bill.
            CG_EnterStore saved = (CG_EnterStore)fixture.Server.Store.Save("EnterStore", bill, "Add", "admin", out error);
            Assert.Null(error);
            fixture.Server.Store.Save("EnterStore", new CG_EnterStore { OrgID = 1000, EnterStoreID = saved.EnterStoreID }, "Check", "admin", out error);
            Assert.Null(error);
            return saved.EnterStoreID.Value;
        }

        /// <summary>A new income or expense item (TypeName 收入 or 支出) of the dictionary.</summary>
        string NewInOutItem(string typeName)
        {
            // The unique name goes into InOutCome, the field that FillInOutCome later looks for
            // among the rows of the item dialog; TypeName files it as income or expense.
            string name = typeName + "项目" + Unique(), error;
            fixture.Server.Store.Save("InOutComeType", new BASE_InOutComeType { OrgID = 1000, TypeName = typeName, InOutCome = name, Disabled = false }, "Add", "admin", out error);
            Assert.Null(error);
            return name;
        }

        /// <summary>Fills a receipt's or payment's head: client picked, amount, account and way of payment.</summary>
        static void FillPayment(Control edit, string client, string amount, string bank)
        {
            // The client is picked first, and PickClient waits until the picker shows a value and
            // is editable again before the other fields are set.
            PickClient(edit, "txtClientID", client);
            UiDriver.SetText(edit, "txtPaidAmount", amount);
            Choose(edit, "cboAccountID", bank);
            Choose(edit, "cboPaymentType", "现金");
        }

        /// <summary>The client's balance of one account type in 账款汇总.</summary>
        static decimal Balance(FrmMain main, string client, EnumAccountType type)
        {
            // The report is opened afresh by its menu on each call, so the balance read here
            // includes every bill audited up to this point.
            FrmZK_AccountList accounts = Open<FrmZK_AccountList>(main, "menu账款汇总报表");
            // Single fails if the client has no row or several rows of this account type. Search
            // returns only once a matching row shows, so the "?? 0" covers a null Amount, not a
            // missing row.
            return Search<ZK_Account>(accounts, a => a.ClientID == client && a.AccountType == (short)type).Single().Amount ?? 0;
        }

        /// <summary>The balance of a bank account in 银行账户.</summary>
        static decimal BankBalance(FrmMain main, string bank)
        {
            FrmZK_BankAccountList banks = Open<FrmZK_BankAccountList>(main, "menu现金银行余额报表");
            // The same pattern as Balance, on the bank report, keyed by AccountID.
            return Search<ZK_BankAccount>(banks, b => b.AccountID == bank).Single().Amount ?? 0;
        }

        /// <summary>Types a name into a client picker and presses Enter, as a user picks a client.</summary>
        static void PickClient(Control form, string picker, string name)
        {
            ctrlClientSelector box = UiDriver.Get<ctrlClientSelector>(form, picker);
            // The picker resolves the typed text only on Enter, so setting Text alone leaves no
            // client picked.
            box.Text = name;
            // OnKeyDown is reached through UiDriver.Call rather than a key message, with the box
            // passed as the sender and Keys.Return as the key.
            UiDriver.Call(box, "OnKeyDown", box, new KeyEventArgs(Keys.Return));
            // Adding "" turns a null value into an empty string, so the wait holds until a client
            // is really resolved and the box is no longer read-only.
            UiDriver.WaitFor(() => (box.GetValue() + "") != "" && !box.ReadOnly, "the client " + name);
        }

        /// <summary>Picks the entry shown as text in a drop-down of the form.</summary>
        static void Choose(Control form, string combo, string text)
        {
            ComboBox box = UiDriver.Get<ComboBox>(form, combo);
            // Items are matched on their display text from GetItemText, not on their values. First
            // throws if no item shows that text, for example when the bank account was not saved.
            box.SelectedIndex = Enumerable.Range(0, box.Items.Count).First(i => box.GetItemText(box.Items[i]) == text);
        }

        static T Open<T>(FrmMain main, string menu) where T : Form
        {
            // The form that the menu click makes active is the result; Assert.IsType fails the
            // test if another form is active, and returns the form typed as T.
            UiDriver.Click(main, menu);
            return Assert.IsType<T>(UiDriver.Active(main));
        }

        /// <summary>Saves and audits the bill on the screen (both prompts answered yes); the editor stays open on a new bill.</summary>
        static void SaveAndAudit(FrmBillEditBase edit)
        {
            // Yes answers both of the editor's prompts: it audits the saved bill, and it continues
            // with a new bill, so the editor stays open.
            UiDriver.Reply = DialogResult.Yes;
            UiDriver.Click(edit, "tbtnSave");
            // The audit prompt is the one sure sign that the server saved and audited the bill;
            // waiting only for the buttons could end before the save has started.
            UiDriver.WaitFor(() => UiDriver.Messages.Contains(Audited), "the audit");
            // The save button comes back enabled once the blank bill is shown, so callers can fill
            // the next bill at once, as ExpenseIsPaidFromItsBankAccountAndAnUnauditedOneIsDeleted
            // does.
            UiDriver.WaitFor(() => UiDriver.Get<ToolStripItem>(edit, "tbtnSave").Enabled, "the new bill");
        }

        /// <summary>Saves the bill on the screen as a draft (no audit, no new bill): the editor closes.</summary>
        static void SaveDraft(FrmBillEditBase edit)
        {
            // No declines the audit and the new bill. Nothing is awaited here: when the editor
            // runs as a modal dialog from a list, this click returns only after the editor has
            // closed.
            UiDriver.Reply = DialogResult.No;
            UiDriver.Click(edit, "tbtnSave");
        }

        /// <summary>Audits the bill opened from a list; the editor closes after it.</summary>
        static void Audit(FrmBillEditBase edit)
        {
            // No answers the editor's questions around the audit, leaving no new bill, so the
            // modal editor closes and OpenRow can return.
            UiDriver.Reply = DialogResult.No;
            UiDriver.Click(edit, "tbtnCheck");
        }

        /// <summary>Searches a list or view with its search bar and waits for its rows.</summary>
        static List<T> Search<T>(Form list, Func<T, bool> mine)
        {
            // Every list and report form that these tests search names its grid view gridView1.
            GridView view = UiDriver.Get<GridView>(list, "gridView1");
            // as a user, after the list's own first search: two at once share the list's result field
            UiDriver.WaitFor(() => UiDriver.Get<ToolStripItem>(list, "tbtnSearch").Enabled, "the first search of " + list.Text);
            // The search bar's click handler is called directly, on the same form and thread as a
            // click on the bar.
            UiDriver.Call(list, "ctrlSearchBar1_ClickSearch");
            // Both conditions are needed: the search button is enabled again once the search ends,
            // and the row predicate makes the wait last until the fresh rows contain the test's
            // own data.
            UiDriver.WaitFor(() => UiDriver.Get<ToolStripItem>(list, "tbtnSearch").Enabled && Rows<T>(view).Any(mine), "the rows of " + list.Text);
            return Rows<T>(view).Where(mine).ToList();
        }

        static List<T> Rows<T>(GridView view)
        {
            // One row object is taken for each handle from 0 to RowCount - 1; OfType keeps only
            // the objects of type T and drops any null.
            return Enumerable.Range(0, view.RowCount).Select(i => view.GetRow(i)).OfType<T>().ToList();
        }

        /// <summary>Focuses the row and opens it; act runs on the editor it shows and ends it.</summary>
        static void OpenRow<TEdit>(Form list, BillInfo row, Action<TEdit> act) where TEdit : Form
        {
            GridView view = UiDriver.Get<GridView>(list, "gridView1");
            // The row is found by comparing the grid's row objects with the given one, so it must
            // be an object just returned by Search or Rows from this same grid; First throws if
            // the list has been reloaded since.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => view.GetRow(i) == row);
            bool seen = false;
            // The handler is registered before the click because the editor is modal and the click
            // does not return until the editor is closed.
            UiDriver.WhenShown<TEdit>(f =>
            {
                // The print button becomes enabled and the view model carries this bill's BillID
                // once the editor has loaded the row; "?? new BillInfo()" keeps the check from
                // failing while _ViewModel is still null.
                UiDriver.WaitFor(() => UiDriver.Get<ToolStripItem>(f, "tbtnPrint").Enabled
                    && (UiDriver.Get<BillInfo>(f, "_ViewModel") ?? new BillInfo()).BillID == row.BillID, "the bill " + row.BillID);
                act(f);
                // Set only after act has run, so the assertion below fails if no editor of type
                // TEdit was ever shown.
                seen = true;
            });
            // The editor is modal: this returns once act has closed it (or the bill's audit has).
            // A view opens its row on a double-click, a bill list with its open button.
            if (list is FrmSearchBase) UiDriver.Call(list, "gridView1_DoubleClick");
            else UiDriver.Click(list, "tbtnOpen");
            Assert.True(seen);
        }

        /// <summary>
        /// A client owes 1000 and 500 on two audited sales bills; one receipt settles the first
        /// bill in full and part of the second with a reduction.
        /// </summary>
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
                // Rows are found by BillID, so the test does not depend on the order in which the
                // grid lists the client's bills.
                Func<long, int> row = id => Enumerable.Range(0, grid.RowCount).First(i => ((ZK_PaymentDetail)grid.GetRow(i)).BillID == id);
                grid.SetRowCellValue(row(first), UiDriver.Get<DevExpress.XtraGrid.Columns.GridColumn>(bills, "colAmount"), 1000m);
                grid.SetRowCellValue(row(second), UiDriver.Get<DevExpress.XtraGrid.Columns.GridColumn>(bills, "colAmount"), 300m);
                // On the second bill, 300 is settled and 20 is granted as a reduction;
                // BalanceAmount ends at 300 and ReduceAmount at 20, as asserted at the end.
                grid.SetRowCellValue(row(second), UiDriver.Get<DevExpress.XtraGrid.Columns.GridColumn>(bills, "colReduceAmount"), 20m);
                // The total of the lines is 1000 + 300 = 1300; the reduction of 20 is not part of
                // it.
                Assert.Equal("1300", UiDriver.Get<Control>(edit, "txtBalanceAmount").Text);
                UiDriver.SetText(edit, "txtPaidAmount", "1280");
                Choose(edit, "cboAccountID", "现金");
                Choose(edit, "cboPaymentType", "现金");
                // Paying 1280 against lines that total 1300 less a 20 reduction leaves nothing
                // over, so no amount is carried as a prepayment.
                Assert.Equal("0.00", UiDriver.Get<Control>(edit, "txtPreAmount").Text);
                SaveAndAudit(edit);

                // The first bill is settled; of the second, 500 - 300 is still owed.
                PickClient(edit, "txtClientID", name);
                UiDriver.WaitFor(() => grid.RowCount == 1, "the bill still open");
                ZK_PaymentDetail open = (ZK_PaymentDetail)grid.GetRow(0);
                Assert.Equal(second, open.BillID);
                // BillAmount 500 minus BalanceAmount 300 gives 200 owed; the reduction of 20 is
                // not subtracted from what the client still owes.
                Assert.Equal(200m, open.BillAmount - open.BalanceAmount);

                FrmZK_AccountList accounts = Open<FrmZK_AccountList>(main, "menu账款汇总报表");
                ZK_Account account = Search<ZK_Account>(accounts, a => a.ClientID == client).Single();
                // The account summary agrees with the bill: of the 1500 billed, 1000 + 300 has
                // been settled, leaving 200 receivable.
                Assert.Equal(200m, account.Amount);
                Assert.Equal((short)EnumAccountType.应收款, account.AccountType);
                // and the sales list shows what the receipt settled of the bill
                XS_OutStore partly = Search<XS_OutStore>(Open<AlriVik.Client.Sales.FrmXS_OutStoreList>(main, "menu销售业务单据管理"), b => b.OutStoreID == second).Single();
                Assert.Equal(new decimal?[] { 300m, 20m }, new[] { partly.BalanceAmount, partly.ReduceAmount });
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void TransferMovesMoneyFromOneBankAccountToTheOther()
        {
            string fromName, from = NewBank(out fromName), toName, to = NewBank(out toName), error;
            // Gives the source account 1000 by an audited 账户初始化 adjustment, seeded through the
            // store.
            ZK_AdjustBankAccount opening = (ZK_AdjustBankAccount)fixture.Server.Store.Save("AdjustBankAccount", new ZK_AdjustBankAccount
                { OrgID = 1000, AccountID = from, BizType = (int)EnumBizType.账户初始化, Amount = 1000m, BillDate = DateTime.Now.Date }, "Add", "admin", out error);
            fixture.Server.Store.Save("AdjustBankAccount", new ZK_AdjustBankAccount { OrgID = 1000, AdjBankID = opening.AdjBankID }, "Check", "admin", out error);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmZK_TransBankAccountList list = Open<FrmZK_TransBankAccountList>(main, "menu现金银行转账单列表");
                // Registered before tbtnAdd is clicked below, for the same reason as in OpenRow:
                // the new editor is modal.
                UiDriver.WhenShown<FrmZK_TransBankAccountEdit>(edit =>
                {
                    Choose(edit, "cboFromAccountID", fromName);
                    Choose(edit, "cboToAccountID", toName);
                    // The fee of 5 is charged to the source account as well, so that account loses
                    // the amount and the fee.
                    Choose(edit, "cboFeeAccountID", fromName);
                    UiDriver.SetText(edit, "txtAmount", "300");
                    UiDriver.SetText(edit, "txtFeeAmount", "5");
                    SaveDraft(edit);
                });
                UiDriver.Click(list, "tbtnAdd");
                // The transfer is found by its destination account, which belongs to this test
                // alone.
                ZK_TransBankAccount bill = Search<ZK_TransBankAccount>(list, t => t.ToAccountID == to).Single();
                // The draft was saved without an audit, so the bill is still waiting for one and
                // has not moved any money yet.
                Assert.Equal((int)EnumBillStatus.待审核, bill.Status);
                // the finance bills share their code's prefix (ZK) and no other has the transfer's code
                Assert.Single(new[] { "AdjustAccount", "AdjustBankAccount", "InOutCome", "Payment", "TransBankAccount" }
                    .SelectMany(r => fixture.Server.Store.Org(r, 1000)).Cast<BillInfo>(), b => b.BillCode == bill.BillCode);
                // Audit is passed as the action, so the editor audits the bill and then closes.
                OpenRow<FrmZK_TransBankAccountEdit>(list, bill, Audit);

                FrmZK_BankAccountList banks = Open<FrmZK_BankAccountList>(main, "menu现金银行余额报表");
                List<ZK_BankAccount> balances = Search<ZK_BankAccount>(banks, b => b.AccountID == from || b.AccountID == to);
                // 1000 opening - 300 transferred - 5 fee = 695; the destination gets exactly the
                // 300 without the fee.
                Assert.Equal(695m, balances.Single(b => b.AccountID == from).Amount);
                Assert.Equal(300m, balances.Single(b => b.AccountID == to).Amount);
                Assert.Equal(toName, balances.Single(b => b.AccountID == to).AccountName);
                // 银行账户管理 shows the same balance
                GridView accounts = UiDriver.Get<GridView>(Open<AlriVik.Client.BasicData.FrmINFO_BankAccountList>(main, "menu银行账户管理"), "gridView1");
                // This list does not go through Search, so the wait for its rows is done here.
                UiDriver.WaitFor(() => Rows<INFO_BankAccount>(accounts).Any(b => b.AccountID == from), "the bank accounts");
                Assert.Equal(695m, Rows<INFO_BankAccount>(accounts).Single(b => b.AccountID == from).Amount);

                // The movements name the transfer; a row opens it.
                FrmZK_BankAccountChangesList changes = Open<FrmZK_BankAccountChangesList>(main, "menu现金银行变动明细表");
                // Only the destination account is searched, since it has exactly one movement: the
                // transfer into it.
                ZK_BankAccountChanges into = Search<ZK_BankAccountChanges>(changes, c => c.AccountID == to).Single();
                Assert.Equal((int)EnumBizType.账户转帐, into.BizType);
                // A row of the movements report opens the transfer editor itself, by the BillID
                // the movement carries.
                OpenRow<FrmZK_TransBankAccountEdit>(changes, into, edit =>
                {
                    // The zeros and the point are trimmed so that "300.00" reads "300"; this
                    // relies on the text having a decimal part, since trimming a bare "300" would
                    // leave "3".
                    Assert.Equal("300", UiDriver.Get<Control>(edit, "txtAmount").Text.TrimEnd('0').TrimEnd('.'));
                    Assert.Equal(from, edit._ViewModel.FromAccountID);
                    edit.Close();
                });
                Assert.Empty(UiDriver.Errors);
            });
        }

        /// <summary>
        /// A pre-receipt has no bills to settle and lowers the client's receivable below zero.
        /// </summary>
        [Fact]
        public void PreReceiptIsListedOpensAsItsKindAndCreditsTheClient()
        {
            string name, client = NewClient(EnumClientType.客户, out name);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmZK_PaymentPreEdit edit = Open<FrmZK_PaymentPreEdit>(main, "menu预收款单");
                FillPayment(edit, name, "300", "现金");
                SaveAndAudit(edit);

                FrmZK_PaymentList list = Open<FrmZK_PaymentList>(main, "menu收款单据列表");
                ZK_Payment bill = Search<ZK_Payment>(list, p => p.ClientID == client).Single();
                Assert.Equal((int)EnumBizType.预收款, bill.BizType);
                // A pre-receipt listed among the receipts opens in FrmZK_PaymentPreEdit, the
                // editor of its own kind, with the amount that was paid.
                OpenRow<FrmZK_PaymentPreEdit>(list, bill, f => { Assert.Equal(300m, f._ViewModel.PaidAmount); f.Close(); });
                // With no sales billed, the 300 received leaves the receivable at 0 - 300 = -300,
                // a credit to the client.
                Assert.Equal(-300m, Balance(main, client, EnumAccountType.应收款));
                Assert.Empty(UiDriver.Errors);
            });
        }

        /// <summary>
        /// A supplier's audited purchase bill of 800 is settled in full by a payment.
        /// </summary>
        [Fact]
        public void PurchasePaymentSettlesTheSuppliersBill()
        {
            string name, supplier = NewClient(EnumClientType.供应商, out name);
            long bill = AuditedPurchase(supplier, 800m);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmZK_PaymentOutEdit edit = Open<FrmZK_PaymentOutEdit>(main, "menu应付款单");
                FillPayment(edit, name, "800", "现金");
                ctrlPaymentDetails bills = UiDriver.Get<ctrlPaymentDetails>(edit, "ctrlPaymentDetails1");
                GridView grid = UiDriver.Get<GridView>(bills, "gridViewDetail");
                // The supplier is new, so its single open bill must be the one seeded above.
                UiDriver.WaitFor(() => grid.RowCount == 1, "the supplier's open bill");
                Assert.Equal(bill, ((ZK_PaymentDetail)grid.GetRow(0)).BillID);
                grid.SetRowCellValue(0, UiDriver.Get<DevExpress.XtraGrid.Columns.GridColumn>(bills, "colAmount"), 800m);
                SaveAndAudit(edit);

                FrmZK_PaymentOutList list = Open<FrmZK_PaymentOutList>(main, "menu付款单据列表");
                ZK_Payment payment = Search<ZK_Payment>(list, p => p.ClientID == supplier).Single();
                // On the saved payment, BalanceAmount holds the 800 that was settled against the
                // bill.
                OpenRow<FrmZK_PaymentOutEdit>(list, payment, f => { Assert.Equal(800m, f._ViewModel.BalanceAmount); f.Close(); });
                // 800 billed - 800 settled = 0 payable.
                Assert.Equal(0m, Balance(main, supplier, EnumAccountType.应付款));
                Assert.Empty(UiDriver.Errors);
            });
        }

        /// <summary>
        /// A prepayment is listed with the payments and leaves the supplier's payable negative.
        /// </summary>
        [Fact]
        public void PrePaymentIsListedWithThePaymentsAndOpensAsItsKind()
        {
            string name, supplier = NewClient(EnumClientType.供应商, out name);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmZK_PaymentPreOutEdit edit = Open<FrmZK_PaymentPreOutEdit>(main, "menu预付款");
                FillPayment(edit, name, "200", "现金");
                SaveAndAudit(edit);

                FrmZK_PaymentOutList list = Open<FrmZK_PaymentOutList>(main, "menu付款单据列表");
                ZK_Payment bill = Search<ZK_Payment>(list, p => p.ClientID == supplier).Single();
                Assert.Equal((int)EnumBizType.预付款, bill.BizType);
                OpenRow<FrmZK_PaymentPreOutEdit>(list, bill, f => { Assert.Equal(200m, f._ViewModel.PaidAmount); f.Close(); });
                // No purchase was billed, so 0 - 200 = -200 payable, money the supplier holds in
                // advance.
                Assert.Equal(-200m, Balance(main, supplier, EnumAccountType.应付款));
                Assert.Empty(UiDriver.Errors);
            });
        }

        /// <summary>Fills an income or expense bill: account, way of payment, one item picked in FrmSelectInOutComes and its amount.</summary>
        static void FillInOutCome(FrmZK_InOutComeEdit edit, string client, string bankName, string item, decimal amount)
        {
            PickClient(edit, "txtClientID", client);
            Choose(edit, "cboAccountID", bankName);
            Choose(edit, "cboPaymentType", "现金");
            // The handler is registered before btnAddDetail is clicked, because the item dialog it
            // opens is modal.
            UiDriver.WhenShown<FrmSelectInOutComes>(dlg =>
            {
                GridView rows = UiDriver.Get<GridView>(dlg, "gridView1");
                // The item was only just saved through the store, so the dialog's rows are awaited
                // until they include it.
                UiDriver.WaitFor(() => Rows<BASE_InOutComeType>(rows).Any(t => t.InOutCome == item), "the item " + item);
                rows.FocusedRowHandle = Enumerable.Range(0, rows.RowCount).First(i => ((BASE_InOutComeType)rows.GetRow(i)).InOutCome == item);
                // A double-click on the focused row picks the item and closes the dialog.
                UiDriver.Call(dlg, "gridView1_DoubleClick");
            });
            UiDriver.Click(edit, "btnAddDetail");
            GridView lines = UiDriver.Get<GridView>(edit, "gridViewDetail");
            // The message joins UiDriver.Errors, so a failure shows why the item line was not
            // added.
            Assert.True(lines.RowCount == 1, "the line of " + client + "; " + string.Join(" | ", UiDriver.Errors));
            lines.SetRowCellValue(0, UiDriver.Get<DevExpress.XtraGrid.Columns.GridColumn>(edit, "colAmount"), amount);
        }

        [Fact]
        public void OtherIncomeGoesIntoItsBankAccount()
        {
            // The client's name comes back through the out parameter into client; the id is
            // discarded because the editor picks by name.
            string bankName, bank = NewBank(out bankName), item = NewInOutItem("收入"), client;
            NewClient(EnumClientType.客户, out client);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmZK_InOutComeEdit edit = Open<FrmZK_InOutComeEdit>(main, "menu其他收入单");
                FillInOutCome(edit, client, bankName, item, 120m);
                SaveAndAudit(edit);

                FrmZK_InOutComeList_In list = Open<FrmZK_InOutComeList_In>(main, "menu收入支出单管理");
                ZK_InOutCome bill = Search<ZK_InOutCome>(list, b => b.AccountID == bank).Single();
                Assert.Equal((int)EnumBizType.其它收入, bill.BizType);
                OpenRow<FrmZK_InOutComeEdit>(list, bill, f => { Assert.Equal(item, f._ViewModel.Details.Single().InOutComeName); f.Close(); });
                // The new account starts at 0, so the audited 120 of income is its whole balance.
                Assert.Equal(120m, BankBalance(main, bank));
                Assert.Empty(UiDriver.Errors);
            });
        }

        /// <summary>
        /// An audited expense lowers its bank account, and of two expenses only the draft can be
        /// deleted.
        /// </summary>
        [Fact]
        public void ExpenseIsPaidFromItsBankAccountAndAnUnauditedOneIsDeleted()
        {
            string bankName, bank = NewBank(out bankName), item = NewInOutItem("支出"), client;
            NewClient(EnumClientType.客户, out client);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmZK_InOutComeEdit_Out edit = Open<FrmZK_InOutComeEdit_Out>(main, "menu费用支出单");
                FillInOutCome(edit, client, bankName, item, 80m);
                SaveAndAudit(edit);
                // The editor stays open on a new bill after the audit, so the second expense of 50
                // is filled in the same editor and saved only as a draft.
                FillInOutCome(edit, client, bankName, item, 50m);
                SaveDraft(edit);

                FrmZK_InOutComeList_In list = Open<FrmZK_InOutComeList_In>(main, "menu收入支出单管理");
                // The status filter tells the audited bill apart from the draft, since both use
                // the same bank account.
                ZK_InOutCome audited = Search<ZK_InOutCome>(list, b => b.AccountID == bank && b.Status == (int)EnumBillStatus.已审核).Single();
                Assert.Equal(80m, audited.Amount);
                OpenRow<FrmZK_InOutComeEdit_Out>(list, audited, f => { Assert.Equal(80m, f._ViewModel.Details.Single().Amount); f.Close(); });

                GridView view = UiDriver.Get<GridView>(list, "gridView1");
                ZK_InOutCome draft = Search<ZK_InOutCome>(list, b => b.AccountID == bank && b.Status == (int)EnumBillStatus.待审核).Single();
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => view.GetRow(i) == draft);
                // Yes confirms the deletion prompt.
                UiDriver.Reply = DialogResult.Yes;
                UiDriver.Click(list, "tbtnDelete");
                // Waits until the list has been reloaded without the draft but still with the
                // audited bill, which proves that only the draft is gone.
                UiDriver.WaitFor(() => UiDriver.Get<ToolStripItem>(list, "tbtnSearch").Enabled && !Rows<ZK_InOutCome>(view).Any(b => b.BillID == draft.BillID)
                    && Rows<ZK_InOutCome>(view).Any(b => b.BillID == audited.BillID), "the deletion");
                // The audited one is refused with the server's message, and stays.
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => ((ZK_InOutCome)view.GetRow(i)).BillID == audited.BillID);
                UiDriver.Click(list, "tbtnDelete");
                UiDriver.WaitFor(() => UiDriver.Messages.Last().Trim() == "单据已审核，不能删除!" && UiDriver.Get<ToolStripItem>(list, "tbtnSearch").Enabled, "the refusal");
                // The store itself still holds the audited bill after the refusal.
                Assert.Contains(fixture.Server.Store.Org("InOutCome", 1000).Cast<ZK_InOutCome>(), b => b.BillID == audited.BillID);
                // Only the audited 80 has left the account, giving 0 - 80 = -80; the 50 of the
                // deleted draft never counted.
                Assert.Equal(-80m, BankBalance(main, bank));
                Assert.Empty(UiDriver.Errors);
            });
        }

        /// <summary>
        /// Adds the client as an adjustment line through the picking dialog (searched by name there) and types its amount;
        /// a client to delete is first searched, ticked and deleted there.
        /// </summary>
        static void AddAdjustmentLine(FrmZK_AdjustAccountInEdit edit, string client, decimal amount, string deleted = null)
        {
            UiDriver.WhenShown<AlriVik.Client.CommonUI.Frm客户选择>(dlg =>
            {
                GridView rows = UiDriver.Get<GridView>(dlg, "gridView1");
                Control search = UiDriver.Get<Control>(dlg, "btnSearch");
                // The dialog lists the first page as it opens; the name is searched once that is done.
                UiDriver.WaitFor(() => search.Enabled, "the picking dialog's first page");
                if (deleted != null)
                {
                    UiDriver.SetText(dlg, "txtFuzzyValue", deleted);
                    UiDriver.Call(dlg, "tbtnSearch_Click");
                    UiDriver.WaitFor(() => search.Enabled && Rows<VIEW_Client>(rows).Count == 1, "the client to delete");
                    rows.FocusedRowHandle = 0;
                    // The tick handler is called directly with a fresh CheckEdit and
                    // ChangingEventArgs, marking the focused row as ticked.
                    UiDriver.Call(dlg, "chkChecked_EditValueChanging", new DevExpress.XtraEditors.CheckEdit(), new DevExpress.XtraEditors.Controls.ChangingEventArgs());
                    // Yes confirms deleting the ticked client; Reply stays Yes for the rest of
                    // this test's prompts.
                    UiDriver.Reply = DialogResult.Yes;
                    UiDriver.Call(dlg, "tbtnDelete_Click", null, null);
                    // The search for the deleted name must now find no row.
                    UiDriver.WaitFor(() => search.Enabled && Rows<VIEW_Client>(rows).Count == 0, "the deletion");
                }
                UiDriver.SetText(dlg, "txtFuzzyValue", client);
                UiDriver.Call(dlg, "tbtnSearch_Click");
                // Exactly one row, carrying the wanted name, is required before that row is
                // focused and confirmed.
                UiDriver.WaitFor(() => search.Enabled && Rows<VIEW_Client>(rows).Count == 1 && Rows<VIEW_Client>(rows)[0].ClientName == client, "the client in the picking dialog");
                rows.FocusedRowHandle = 0;
                // The confirm handler returns the focused client to the editor and closes the
                // dialog, so btnAddDetail below returns.
                UiDriver.Call(dlg, "tbtnCheck_Click");
            });
            UiDriver.Click(edit, "btnAddDetail");
            GridView lines = UiDriver.Get<GridView>(edit, "gridViewDetail");
            Assert.True(lines.RowCount == 1, "the line of " + client + "; " + string.Join(" | ", UiDriver.Errors));
            lines.SetRowCellValue(0, UiDriver.Get<DevExpress.XtraGrid.Columns.GridColumn>(edit, "colAmount"), amount);
        }

        [Fact]
        public void ReceivableAdjustmentRaisesWhatTheClientOwes()
        {
            string name, client = NewClient(EnumClientType.客户, out name), deleted;
            // Only the name of this second client is kept; AddAdjustmentLine deletes it in the
            // dialog.
            NewClient(EnumClientType.客户, out deleted);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmZK_AdjustAccountInEdit edit = Open<FrmZK_AdjustAccountInEdit>(main, "menu应收帐款调整");
                // a client ticked and then deleted in the picking dialog is not picked with the one chosen
                AddAdjustmentLine(edit, name, 150m, deleted);
                SaveAndAudit(edit);

                FrmZK_AdjustAccountInList list = Open<FrmZK_AdjustAccountInList>(main, "menu帐款调整单管理");
                // Rows whose Details are null are skipped; the bill is found by the client on one
                // of its lines.
                ZK_AdjustAccount bill = Search<ZK_AdjustAccount>(list, a => a.Details != null && a.Details.Any(d => d.ClientID == client)).Single();
                ZK_AdjustAccount opened = null;
                OpenRow<FrmZK_AdjustAccountInEdit>(list, bill, f => { opened = f._ViewModel; f.Close(); });
                // The view model is taken out of the editor and checked after OpenRow has
                // returned.
                Assert.Equal(150m, opened.Details.Single().Amount);
                // The new client owed nothing before, so the adjustment of 150 is the whole
                // receivable.
                Assert.Equal(150m, Balance(main, client, EnumAccountType.应收款));
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void PayableAdjustmentIsListedWithTheAdjustmentsAndOpensAsItsKind()
        {
            string name, supplier = NewClient(EnumClientType.供应商, out name);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmZK_AdjustAccountOutEdit edit = Open<FrmZK_AdjustAccountOutEdit>(main, "menu应付帐款调整");
                // A negative amount lowers the payable: it goes from 0 to -60.
                AddAdjustmentLine(edit, name, -60m);
                SaveAndAudit(edit);

                FrmZK_AdjustAccountInList list = Open<FrmZK_AdjustAccountInList>(main, "menu帐款调整单管理");
                ZK_AdjustAccount bill = Search<ZK_AdjustAccount>(list, a => a.Details != null && a.Details.Any(d => d.ClientID == supplier)).Single();
                // Payable adjustments are listed in the same list as receivable ones and are told
                // apart by BizType.
                Assert.Equal((int)EnumBizType.应付帐款调整, bill.BizType);
                OpenRow<FrmZK_AdjustAccountOutEdit>(list, bill, f => f.Close());
                Assert.Equal(-60m, Balance(main, supplier, EnumAccountType.应付款));
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void BankAdjustmentIsSavedThenAuditedFromItsList()
        {
            string bankName, bank = NewBank(out bankName);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                // This list is opened by a menu item whose name differs in form from the other
                // "menu" items.
                FrmZK_AdjustBankAccountList list = Open<FrmZK_AdjustBankAccountList>(main, "银行账户调整单据列表ToolStripMenuItem");
                UiDriver.WhenShown<FrmZK_AdjustBankAccountEdit>(edit =>
                {
                    Choose(edit, "cboAccountID", bankName);
                    UiDriver.SetText(edit, "txtAmount", "500");
                    SaveDraft(edit);
                });
                UiDriver.Click(list, "tbtnAdd");
                ZK_AdjustBankAccount bill = Search<ZK_AdjustBankAccount>(list, a => a.AccountID == bank).Single();
                Assert.Equal((int)EnumBizType.账户调整, bill.BizType);
                // The draft was not audited, so the new account still shows 0.
                Assert.Equal(0m, BankBalance(main, bank));
                OpenRow<FrmZK_AdjustBankAccountEdit>(list, bill, Audit);
                // The audit from the list adds the 500 to the account's balance.
                Assert.Equal(500m, BankBalance(main, bank));
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void EmptyClientAmountAndAccountAreRefusedWithTheEditorsMessage()
        {
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmZK_PaymentPreEdit edit = Open<FrmZK_PaymentPreEdit>(main, "menu预收款单");
                // The amount is cleared and no account is selected, and no client was ever picked,
                // so all three required fields are empty.
                UiDriver.SetText(edit, "txtPaidAmount", "");
                UiDriver.Get<ComboBox>(edit, "cboAccountID").SelectedIndex = -1;
                UiDriver.Click(edit, "tbtnSave");
                UiDriver.WaitFor(() => UiDriver.Messages.Count > 0, "the editor's message");
                // The first message is expected to name all three empty fields together, so the
                // editor reports them in one message rather than one at a time.
                string message = UiDriver.Messages[0];
                Assert.Contains("往来客户不能为空", message);
                Assert.Contains("收款金额不能为空", message);
                Assert.Contains("现金银行不能为空", message);
                Assert.Empty(UiDriver.Errors);
            });
        }

        [Fact]
        public void ReceiptSettledLineByLineLeavesTheRestOfTodaysLineOpen()
        {
            string name, client = NewClient(EnumClientType.客户, out name);
            AuditedSale(client, 400m);
            UiDriver.Run(() =>
            {
                FrmMain main = UiDriver.LogInLoaded("admin");
                FrmZK_PaymentEdit edit = Open<FrmZK_PaymentEdit>(main, "menu销售收款单");
                // Ticked before the client is picked, so the editor settles the bill's lines in
                // ctrlPaymentBillDetail instead of whole bills.
                UiDriver.Get<CheckBox>(edit, "chkBalanceDetail").Checked = true;
                FillPayment(edit, name, "150", "现金");
                ctrlPaymentBillDetail lines = UiDriver.Get<ctrlPaymentBillDetail>(edit, "ctrlPaymentBillDetail1");
                GridView grid = UiDriver.Get<GridView>(lines, "gridViewDetail");
                UiDriver.WaitFor(() => grid.RowCount == 1, "the line of today's bill");
                grid.SetRowCellValue(0, UiDriver.Get<DevExpress.XtraGrid.Columns.GridColumn>(lines, "colAmount"), 150m);
                SaveAndAudit(edit);

                // Ticked again for the new bill that the editor shows after the audit, before the
                // client is picked once more.
                UiDriver.Get<CheckBox>(edit, "chkBalanceDetail").Checked = true;
                PickClient(edit, "txtClientID", name);
                // The line of the 400 bill comes back with 150 settled, so it stays open for the
                // rest.
                UiDriver.WaitFor(() => grid.RowCount == 1 && ((ZK_PaymentBillDetail)grid.GetRow(0)).BalancedAmount == 150m, "the line settled in part");
                // 400 billed - 150 received = 250 still receivable.
                Assert.Equal(250m, Balance(main, client, EnumAccountType.应收款));
                Assert.Empty(UiDriver.Errors);
            });
        }
    }
}
