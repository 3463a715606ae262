/*
 * Queries account change details from a service and shows them in a grid grouped by bill, letting
 * the user check rows and close the dialog. SearchProc builds a FilterInfo from the criteria
 * controls and the ClientID property, disables the controls, starts Search on a worker thread and
 * blocks until that thread signals myResetEvent. Search stores the service result in listGrid and
 * searchResult, then marshals SearchInvoke and EnabledControl back to the UI thread. SelectedItems
 * turns the checked rows of listGrid into ZK_PaymentDetail entries.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;
using YCMIS.Controls;

namespace AlriVik.Client.Finance
{
    public partial class FrmAccountsDetail : FrmBase
    {
        public string ClientID { get; set; }

        /// <summary>
        /// Shared between the UI thread and the Search worker: SearchProc resets them before
        /// starting the thread, and Search overwrites them with the service result.
        /// </summary>
        private List<ZK_AccountChangesDetail> listGrid;
        private ResultInfoExt<List<ZK_AccountChangesDetail>> searchResult;
        private FilterInfo filter;

        private List<ZK_PaymentDetail> _SelectedItems;
        public List<ZK_PaymentDetail> SelectedItems
        {
            get
            {
                // Rebuilt from scratch on every read, so it always reflects the current check
                // marks; before any search it is an empty list.
                _SelectedItems = new List<ZK_PaymentDetail>();
                if (listGrid == null)
                {
                    return _SelectedItems;
                }
                List<ZK_AccountChangesDetail> orders = listGrid.FindAll(delegate(ZK_AccountChangesDetail filter)
                {
                    return filter.Checked;
                });
                // Each checked row is looked up by BillID among the entries built so far; when
                // none matches, a new entry carrying the row's OrgID and an empty Detail list is
                // added.
                foreach (ZK_AccountChangesDetail item in orders)
                {
                    ZK_PaymentDetail detail = _SelectedItems.Find(
                        delegate(ZK_PaymentDetail payFilter)
                        {
                            return Equals(payFilter.BillID, item.BillID);
                        });
                    if (detail == null)
                    {
                        detail = new ZK_PaymentDetail
                                               {
                                                   Detail = new List<ZK_PaymentBillDetail>(),
                                                   OrgID = item.OrgID
                                               };
                        _SelectedItems.Add(detail);
                    }
                }
                return _SelectedItems;
            }
        }

        public FrmAccountsDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An array because WaitHandle.WaitAll takes one; SearchProc puts a fresh unsignalled event
        /// in slot 0 for every search.
        /// </summary>
        AutoResetEvent[] myResetEvent = new AutoResetEvent[1];
        private void FrmAccountsDetail_Load(object sender, EventArgs e)
        {
            // Sets the start date so the range spans Constant.BillDays days including today, e.g.
            // with 30 it goes back 29 days.
            dtpBillDateFrom.Value = DateTime.Now.Date.AddDays(1 - Constant.BillDays);
            if (btnSearch.Enabled)
            {
                tbtnSearch_Click(null, null);
            }
        }

        private void tbtnCheck_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, which includes a group row, since
            // the grid groups by bill; the dialog then stays open.
            if (griViewProduct.FocusedRowHandle < 0)
            {
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void tbtnHelp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("iexplore.exe", GetHelpCenterUrl());
        }

        private void tbtnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void EnabledControl(bool value)
        {
            // Centres the progress picture over the grid; passing false shows it and disables the
            // search and toolbar buttons while a query runs.
            picProgress.Left = (Width - picProgress.Width) / 2;
            picProgress.Top = gridProductInfo.Top + (gridProductInfo.Height - picProgress.Height) / 2;
            picProgress.Visible = !value;
            tbtnSearch.Enabled = value;
            tbtnAdd.Enabled = value;
            tbtnOpen.Enabled = value;
            tbtnDelete.Enabled = value;
            tbtnCheck.Enabled = value;
            btnSearch.Enabled = value;
        }

        private void tbtnSearch_Click(object sender, EventArgs e)
        {
            SearchProc();
        }

        private void pager1_PageChanged(object sender, EventArgs e)
        {
            SearchProc();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        public void SearchProc()
        {
            myResetEvent[0] = new AutoResetEvent(false);
            searchResult = null;
            // listGrid starts as an empty list, so if the service returns null the grid is bound
            // to no rows rather than to stale data.
            listGrid = new List<ZK_AccountChangesDetail>();
            filter = new FilterInfo { OrgID = Constant.LoginUser.OrgID, UserName = Constant.LoginUser.UserName };
            filter.Paras = new List<FilterPara>();
            if (!string.IsNullOrEmpty(txtFuzzyValue.Text))
            {
                FilterPara fuzzyValue = new FilterPara
                {
                    ParaName = "FuzzyValue",
                    Column = string.Empty,
                    Oper = EnumFilterOper.Equal,
                    Value = txtFuzzyValue.Text,
                    OrderNo = 1
                };
                filter.Paras.Add(fuzzyValue);
            }
            if (!string.IsNullOrEmpty(ClientID))
            {
                FilterPara clientID = new FilterPara
                {
                    Column = "ClientID",
                    Oper = EnumFilterOper.Equal,
                    ParaName = "ClientID",
                    Value = ClientID,
                    OrderNo = 2
                };
                filter.Paras.Add(clientID);
            }
            // An unchecked date picker adds no bound; checked values use only the date part, so
            // the range is whole days.
            if (dtpBillDateFrom.Checked)
            {
                FilterPara BillDateBegin = new FilterPara
                {
                    Column = "BillDate",
                    Oper = EnumFilterOper.GreaterEqual,
                    ParaName = "BillDateBegin",
                    Value = dtpBillDateFrom.Value.Date,
                    OrderNo = 3
                };
                filter.Paras.Add(BillDateBegin);
            }
            if (dtpBillDateTo.Checked)
            {
                FilterPara BillDateTo = new FilterPara
                {
                    Column = "BillDate",
                    Oper = EnumFilterOper.LessEqual,
                    ParaName = "BillDateTo",
                    Value = dtpBillDateTo.Value.Date,
                    OrderNo = 4
                };
                filter.Paras.Add(BillDateTo);
            }
            // Always added, whatever the criteria controls hold.
            FilterPara OnlyAccounts = new FilterPara
            {
                Column = string.Empty,
                Oper = EnumFilterOper.Equal,
                ParaName = "OnlyAccounts",
                Value = true,
                OrderNo = 5
            };
            filter.Paras.Add(OnlyAccounts);
            EnabledControl(false);
            new Thread(Search).Start();
            // Blocks the UI thread until Search sets the event; the grid is bound later through
            // Invoke, once the UI thread is free again.
            WaitHandle.WaitAll(myResetEvent);
        }

        private void Search()
        {
            try
            {
                AlriVikService serviceProxy = new AlriVikService();
                searchResult = serviceProxy.ZK_AccountChangesDetail_GetModelList(filter);
                if (searchResult != null)
                {
                    listGrid = searchResult.DataExt;
                }
                // Must be set before calling Invoke: the UI thread is still blocked in WaitAll, so
                // an Invoke made first would wait on it forever.
                myResetEvent[0].Set();
                Invoke(new InvokeHandler(SearchInvoke));
            }
            catch (Exception e)
            {
                // Released here as well so a failed service call does not leave the UI thread
                // waiting.
                myResetEvent[0].Set();
                MessageThread(this, e, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // Runs on both paths, so the controls are re-enabled and the progress picture
                // hidden after success or failure.
                Invoke(new InvokeHandler<bool>(EnabledControl), true);
            }
        }

        private void SearchInvoke()
        {
            // ProcResultMsg decides whether the result counts as successful; otherwise the grid
            // keeps its previous data source.
            if (ProcResultMsg(searchResult))
            {
                gridProductInfo.DataSource = listGrid;
                GridViewHelper.BestFit(griViewProduct, colMemo.Name);
            }
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            int handle = e.RowHandle;
        }

        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Negative handles are group rows, which have no data object and no serial number.
            if (e.RowHandle < 0)
            {
                return;
            }
            if (e.Column == clmSqNo)
            {
                // Row handle 0 shows as "1.", handle 1 as "2.", and so on.
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
            object row = griViewProduct.GetRow(e.RowHandle);
            ZK_AccountChangesDetail detail = row as ZK_AccountChangesDetail;
            if (detail == null)
            {
                return;
            }
            if (e.Column == colBizType)
            {
                // A null BizType is treated as 0 and shown as the name of that enum value.
                e.Value = ((EnumBizType)(detail.BizType ?? 0)).ToString();
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking acts like the Choose button, including its check for a focused data
            // row.
            tbtnCheck_Click(null, null);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only controls inside the criteria group box are passed, so the ClientID property
            // keeps its value.
            ControlUtility.ClearUI(groupBox1, null);
        }

        private void FrmAccountsDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut is ignored while its button is disabled, so Ctrl+Q and Ctrl+F do
            // nothing while a search is running.
            switch (e.KeyCode)
            {
                case Keys.Q:
                    if (e.Control && tbtnCheck.Enabled)
                    {
                        tbtnCheck_Click(sender, null);
                    }
                    break;
                case Keys.F:
                    if (e.Control && tbtnSearch.Enabled)
                    {
                        tbtnSearch_Click(sender, null);
                    }
                    break;
                case Keys.F1:
                    if (tbtnHelp.Enabled)
                    {
                        tbtnHelp_Click(sender, null);
                    }
                    break;
                case Keys.Escape:
                    if (tbtnExit.Enabled)
                    {
                        tbtnExit_Click(sender, null);
                    }
                    break;
            }
        }
    }
}
