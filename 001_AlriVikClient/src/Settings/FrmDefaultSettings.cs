/*
 * Edits the logged-in user's default values for purchase, sale, warehouse and finance documents,
 * one combo box per group and item. On load every combo box is bound to its lookup list, then
 * SearchProc fetches the user's saved defaults on a worker thread and SearchInvoke selects them
 * back on the UI thread. Submit runs Save on a worker thread: GetModelForSave reads the combo
 * boxes on the UI thread, the list is sent as an update, and on success the shared
 * DefaultSettings.DefaultValueList is replaced so later documents see the new values.
 * EnabledControl brackets both background calls, showing the progress picture and blocking Submit
 * until the call ends.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.RestWrapper;

namespace AlriVik.Client.Settings
{
    public partial class FrmDefaultSettings : FrmBase
    {
        List<SYS_DefaultValue> listGrid;
        /// <summary>
        /// Written by the Search worker thread and read by SearchInvoke on the UI thread; set to
        /// null first in each SearchProc so an earlier result is not shown again.
        /// </summary>
        ResultInfoExt<List<SYS_DefaultValue>> searchResult;
        /// <summary>
        /// Built by SearchProc before the thread starts and only read by Search afterwards.
        /// </summary>
        FilterInfo filter;

        public FrmDefaultSettings()
        {
            InitializeComponent();
        }

        #region 界面事件
        /// <summary>
        /// Data sources are bound before SearchProc runs, so the later SelectedValue assignments in
        /// SearchInvoke can match keys in the bound lists.
        /// </summary>
        private void FrmDefaultSettings_Load(object sender, EventArgs e)
        {
            ((ComboBox)cboCGWHID).DataSource = DictionaryBind.WareHouseBindList(true);
            ((ComboBox)cboCGPaymentType).DataSource = DictionaryBind.PaymentTypeBindList(true);
            ((ComboBox)cboCGAccountID).DataSource = DictionaryBind.BankAccountBindList(true);
            ((ComboBox)cboCGInvoiceType).DataSource = DictionaryBind.InvoiceTypeBindList(true);

            ((ComboBox)cboXSWHID).DataSource = DictionaryBind.WareHouseBindList(true);
            ((ComboBox)cboXSPaymentType).DataSource = DictionaryBind.PaymentTypeBindList(true);
            ((ComboBox)cboXSAccountID).DataSource = DictionaryBind.BankAccountBindList(true);
            ((ComboBox)cboXSInvoiceType).DataSource = DictionaryBind.InvoiceTypeBindList(true);

            ((ComboBox)cboCKWHID).DataSource = DictionaryBind.WareHouseBindList(true);

            ((ComboBox)cboCWPaymentType).DataSource = DictionaryBind.PaymentTypeBindList(true);
            ((ComboBox)cboCWAccountID).DataSource = DictionaryBind.BankAccountBindList(true);
            ((ComboBox)cboCWInvoiceType).DataSource = DictionaryBind.InvoiceTypeBindList(true);

            // Starts the background load; the form stays usable while the service call runs, but
            // Submit is disabled.
            SearchProc();
        }

        #region 数据加载
        /// <summary>
        /// Passing false shows the progress picture and disables Submit; passing true hides it and
        /// enables Submit again.
        /// </summary>
        private void EnabledControl(bool value)
        {
            // Centres the progress picture on the form with integer division, e.g. width 429 and
            // picture width 32 give Left = (429 - 32) / 2 = 198.
            picProgress.Left = (this.Width - picProgress.Width) / 2;
            picProgress.Top = (this.Height - picProgress.Height) / 2;

            picProgress.Visible = !value;
            btnSubmit.Enabled = value;
        }

        /// <summary>
        /// Builds the query for the current user, then hands the call to a new thread; results come
        /// back through SearchInvoke.
        /// </summary>
        public void SearchProc()
        {
            searchResult = null;
            listGrid = new List<SYS_DefaultValue>();

            // OrgID and UserName come from the login user, and the single filter parameter
            // restricts rows to that user's name, matching the on-form note that settings apply
            // only to the current user.
            filter = new FilterInfo();
            filter.OrgID = Constant.LoginUser.OrgID;
            filter.UserName = Constant.LoginUser.UserName;
            filter.Paras = new List<FilterPara>();
            filter.Paras.Add(new FilterPara() { ParaName = "UserName", Column = "UserName", Oper = EnumFilterOper.Equal, Value = Constant.LoginUser.UserName, OrderNo = 1 });

            // Disabled here, on the UI thread, before the thread starts; Search's finally block is
            // what enables the controls again.
            EnabledControl(false);
            System.Threading.Thread action = new System.Threading.Thread(Search);
            action.Start();
        }

        /// <summary>
        /// Runs on the worker thread, so it must not touch controls directly; the result is passed
        /// back through Invoke, and EnabledControl(true) is queued whether the call succeeded or
        /// threw.
        /// </summary>
        private void Search()
        {
            try
            {
                SystemService service = new SystemService();
                searchResult = service.SYS_DefaultValue_GetModelList(filter);
                // Invoke blocks the worker until SearchInvoke has finished on the UI thread, so
                // the finally block's re-enable runs after the combo boxes are filled.
                this.Invoke(new InvokeHandler(SearchInvoke));
            }
            catch (Exception ex)
            {
                // Exceptions from the service call or from SearchInvoke end up here and are shown
                // as a warning; the combo boxes keep whatever they held before.
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                // Runs on every path, including after an exception, so the form never stays locked
                // with the progress picture shown.
                InvokeIfOpen(new InvokeHandler<bool>(EnabledControl), true);
            }
        }

        /// <summary>
        /// Must run on the UI thread, because it sets SelectedValue on the combo boxes.
        /// </summary>
        private void SearchInvoke()
        {
            // Both ProcResultMsg must report success and a result must exist; otherwise neither
            // the shared list nor any combo box is changed.
            if (ProcResultMsg(searchResult) && searchResult != null)
            {
                // The shared list is replaced first because every GetValue call below reads from
                // it, e.g. group Purchase with item WHID gives the purchase warehouse key.
                DefaultSettings.DefaultValueList = searchResult.DataExt;
                ((ComboBox)cboCGWHID).SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Purchase, EnumDefaultSettingsItem.WHID);
                ((ComboBox)cboCGInvoiceType).SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Purchase, EnumDefaultSettingsItem.InvoiceType);
                ((ComboBox)cboCGPaymentType).SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Purchase, EnumDefaultSettingsItem.PaymentType);
                ((ComboBox)cboCGAccountID).SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Purchase, EnumDefaultSettingsItem.AccountID);

                ((ComboBox)cboXSWHID).SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Sale, EnumDefaultSettingsItem.WHID);
                ((ComboBox)cboXSInvoiceType).SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Sale, EnumDefaultSettingsItem.InvoiceType);
                ((ComboBox)cboXSPaymentType).SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Sale, EnumDefaultSettingsItem.PaymentType);
                ((ComboBox)cboXSAccountID).SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Sale, EnumDefaultSettingsItem.AccountID);

                ((ComboBox)cboCKWHID).SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.WM, EnumDefaultSettingsItem.WHID);

                ((ComboBox)cboCWInvoiceType).SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Finance, EnumDefaultSettingsItem.InvoiceType);
                ((ComboBox)cboCWPaymentType).SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Finance, EnumDefaultSettingsItem.PaymentType);
                ((ComboBox)cboCWAccountID).SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Finance, EnumDefaultSettingsItem.AccountID);
            }
        }
        #endregion
        #endregion

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            SaveProc();
        }

        #region 数据保存
        /// <summary>
        /// Save runs on a new thread; Submit stays disabled until its finally block re-enables it,
        /// which stops a second save from starting while one is running.
        /// </summary>
        private void SaveProc()
        {
            EnabledControl(false);

            System.Threading.Thread action = new System.Threading.Thread(Save);
            action.Start();
        }

        /// <summary>
        /// Holds the service's per-record results for the latest save; read only inside the
        /// UI-thread callback in Save.
        /// </summary>
        private List<ResultInfoExt<SYS_DefaultValue>> saveResult;
        private void Save()
        {
            try
            {
                // The combo boxes are read on the UI thread.
                List<SYS_DefaultValue> listTemp = (List<SYS_DefaultValue>)this.Invoke(new Func<List<SYS_DefaultValue>>(GetModelForSave));
                SystemService service = new SystemService();
                // The whole list is sent as one update; items left blank on the form are not in
                // the list at all.
                saveResult = service.SYS_DefaultValue_SaveList(listTemp, Model.Enums.EnumOperationAction.Update);
                this.Invoke(new InvokeHandler(delegate()
                {
                    // The shared default list is replaced only when ProcResultMsg reports success,
                    // so a failed save leaves the values currently in use unchanged.
                    if (ProcResultMsg(saveResult))
                    {
                        // The exact list just saved becomes the in-memory defaults without another
                        // round trip to the service.
                        DefaultSettings.DefaultValueList = listTemp;
                        MessageThread(this, "保存完毕！", MessageBoxIcon.Information);
                    }
                }));
            }
            catch (Exception ex)
            {
                // Failures from reading the form, the service or the callback are shown as a
                // warning; DefaultSettings is left as it was.
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                // Re-enables Submit and hides the progress picture after either success or
                // failure.
                InvokeIfOpen(new InvokeHandler<bool>(EnabledControl), true);
            }
        }

        /// <summary>
        /// Builds at most 12 records, in the order purchase (4), sale (4), finance (3), warehouse
        /// (1); a combo box whose Text is empty adds no record.
        /// </summary>
        private List<SYS_DefaultValue> GetModelForSave()
        {
            List<SYS_DefaultValue> list = new List<SYS_DefaultValue>();

            // The check is on the displayed Text, not SelectedValue, so only a combo box that
            // shows some entry produces a record.
            if (!string.IsNullOrEmpty(((ComboBox)cboCGWHID).Text))
            {
                // GroupName and DataItem are the enum member names from ToString, e.g. "Purchase"
                // and "WHID", the same pair SearchInvoke uses when reading a value back.
                list.Add(new SYS_DefaultValue()
                {
                    OrgID = Constant.LoginUser.OrgID,
                    UserName = Constant.LoginUser.UserName,
                    User = Constant.LoginUser.UserName,

                    GroupName = EnumDefaultSettingsGroup.Purchase.ToString(),
                    DataItem = EnumDefaultSettingsItem.WHID.ToString(),
                    DataValue = ((ComboBox)cboCGWHID).SelectedValue + string.Empty
                });
            }
            if (!string.IsNullOrEmpty(((ComboBox)cboCGAccountID).Text))
            {
                list.Add(new SYS_DefaultValue()
                {
                    OrgID = Constant.LoginUser.OrgID,
                    UserName = Constant.LoginUser.UserName,
                    User = Constant.LoginUser.UserName,

                    GroupName = EnumDefaultSettingsGroup.Purchase.ToString(),
                    DataItem = EnumDefaultSettingsItem.AccountID.ToString(),
                    DataValue = ((ComboBox)cboCGAccountID).SelectedValue + string.Empty
                });
            }
            if (!string.IsNullOrEmpty(((ComboBox)cboCGInvoiceType).Text))
            {
                list.Add(new SYS_DefaultValue()
                {
                    OrgID = Constant.LoginUser.OrgID,
                    UserName = Constant.LoginUser.UserName,
                    User = Constant.LoginUser.UserName,

                    GroupName = EnumDefaultSettingsGroup.Purchase.ToString(),
                    DataItem = EnumDefaultSettingsItem.InvoiceType.ToString(),
                    DataValue = ((ComboBox)cboCGInvoiceType).SelectedValue + string.Empty
                });
            }
            if (!string.IsNullOrEmpty(((ComboBox)cboCGPaymentType).Text))
            {
                list.Add(new SYS_DefaultValue()
                {
                    OrgID = Constant.LoginUser.OrgID,
                    UserName = Constant.LoginUser.UserName,
                    User = Constant.LoginUser.UserName,

                    GroupName = EnumDefaultSettingsGroup.Purchase.ToString(),
                    DataItem = EnumDefaultSettingsItem.PaymentType.ToString(),
                    DataValue = ((ComboBox)cboCGPaymentType).SelectedValue + string.Empty
                });
            }

            // Sale records follow the same rules as the purchase block, with GroupName "Sale".
            if (!string.IsNullOrEmpty(((ComboBox)cboXSWHID).Text))
            {
                list.Add(new SYS_DefaultValue()
                {
                    OrgID = Constant.LoginUser.OrgID,
                    UserName = Constant.LoginUser.UserName,
                    User = Constant.LoginUser.UserName,

                    GroupName = EnumDefaultSettingsGroup.Sale.ToString(),
                    DataItem = EnumDefaultSettingsItem.WHID.ToString(),
                    DataValue = ((ComboBox)cboXSWHID).SelectedValue + string.Empty
                });
            }
            if (!string.IsNullOrEmpty(((ComboBox)cboXSAccountID).Text))
            {
                list.Add(new SYS_DefaultValue()
                {
                    OrgID = Constant.LoginUser.OrgID,
                    UserName = Constant.LoginUser.UserName,
                    User = Constant.LoginUser.UserName,

                    GroupName = EnumDefaultSettingsGroup.Sale.ToString(),
                    DataItem = EnumDefaultSettingsItem.AccountID.ToString(),
                    DataValue = ((ComboBox)cboXSAccountID).SelectedValue + string.Empty
                });
            }
            if (!string.IsNullOrEmpty(((ComboBox)cboXSInvoiceType).Text))
            {
                list.Add(new SYS_DefaultValue()
                {
                    OrgID = Constant.LoginUser.OrgID,
                    UserName = Constant.LoginUser.UserName,
                    User = Constant.LoginUser.UserName,

                    GroupName = EnumDefaultSettingsGroup.Sale.ToString(),
                    DataItem = EnumDefaultSettingsItem.InvoiceType.ToString(),
                    DataValue = ((ComboBox)cboXSInvoiceType).SelectedValue + string.Empty
                });
            }
            if (!string.IsNullOrEmpty(((ComboBox)cboXSPaymentType).Text))
            {
                list.Add(new SYS_DefaultValue()
                {
                    OrgID = Constant.LoginUser.OrgID,
                    UserName = Constant.LoginUser.UserName,
                    User = Constant.LoginUser.UserName,

                    GroupName = EnumDefaultSettingsGroup.Sale.ToString(),
                    DataItem = EnumDefaultSettingsItem.PaymentType.ToString(),
                    DataValue = ((ComboBox)cboXSPaymentType).SelectedValue + string.Empty
                });
            }

            // The finance tab has no warehouse box, so this group contributes only the account,
            // payment type and invoice type records.
            if (!string.IsNullOrEmpty(((ComboBox)cboCWAccountID).Text))
            {
                list.Add(new SYS_DefaultValue()
                {
                    OrgID = Constant.LoginUser.OrgID,
                    UserName = Constant.LoginUser.UserName,
                    User = Constant.LoginUser.UserName,

                    GroupName = EnumDefaultSettingsGroup.Finance.ToString(),
                    DataItem = EnumDefaultSettingsItem.AccountID.ToString(),
                    DataValue = ((ComboBox)cboCWAccountID).SelectedValue + string.Empty
                });
            }
            if (!string.IsNullOrEmpty(((ComboBox)cboCWPaymentType).Text))
            {
                list.Add(new SYS_DefaultValue()
                {
                    OrgID = Constant.LoginUser.OrgID,
                    UserName = Constant.LoginUser.UserName,
                    User = Constant.LoginUser.UserName,

                    GroupName = EnumDefaultSettingsGroup.Finance.ToString(),
                    DataItem = EnumDefaultSettingsItem.PaymentType.ToString(),
                    DataValue = ((ComboBox)cboCWPaymentType).SelectedValue + string.Empty
                });
            }
            if (!string.IsNullOrEmpty(((ComboBox)cboCWInvoiceType).Text))
            {
                list.Add(new SYS_DefaultValue()
                {
                    OrgID = Constant.LoginUser.OrgID,
                    UserName = Constant.LoginUser.UserName,
                    User = Constant.LoginUser.UserName,

                    GroupName = EnumDefaultSettingsGroup.Finance.ToString(),
                    DataItem = EnumDefaultSettingsItem.InvoiceType.ToString(),
                    DataValue = ((ComboBox)cboCWInvoiceType).SelectedValue + string.Empty
                });
            }

            // The warehouse tab contributes one record, group "WM" with item "WHID".
            if (!string.IsNullOrEmpty(((ComboBox)cboCKWHID).Text))
            {
                list.Add(new SYS_DefaultValue()
                {
                    OrgID = Constant.LoginUser.OrgID,
                    UserName = Constant.LoginUser.UserName,
                    User = Constant.LoginUser.UserName,

                    GroupName = EnumDefaultSettingsGroup.WM.ToString(),
                    DataItem = EnumDefaultSettingsItem.WHID.ToString(),
                    DataValue = ((ComboBox)cboCKWHID).SelectedValue + string.Empty
                });
            }

            // Returned to Save through Invoke; an empty list is still sent when every combo box
            // shows nothing.
            return list;
        }
        #endregion
    }
}
