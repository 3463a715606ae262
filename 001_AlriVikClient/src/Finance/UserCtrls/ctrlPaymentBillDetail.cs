/*
 * Lists a customer's open account items as rows to settle in a payment bill, and keeps the
 * settlement totals in step with edits. RefreshData starts a worker thread that queries account
 * change details by client and date range; the results are turned into ZK_PaymentBillDetail rows
 * on the UI thread, and only items with an unsettled remainder are kept. The worker and UI thread
 * share resultAccountChanges, and listGrid is the grid's data source for every handler below.
 * Edits to quantity, price, amount or discount recompute the row and call SummaryItem, which
 * copies the footer sums into BalanceAmount and ReduceAmount and raises CellValueChanged.
 * CheckDetailProcess validates the rows before a save or audit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using AlriVik.Client.Utility;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils.Drawing;

using AlriVik.Client.BaseUI;
using AlriVik.Client.CommonUI;
using AlriVik.Model.Enums;
using AlriVik.Model;
using AlriVik.RestWrapper;

namespace AlriVik.Client.Finance.UserCtrls
{
    // 财务账款明细：核销和付款
    public partial class ctrlPaymentBillDetail : BaseControl
    {
        #region 事件
        /// <summary>
        /// Raised by SummaryItem after it has read the footer sums, so a host can refresh its own
        /// totals. The sender is this control and the args are null.
        /// </summary>
        public event EventHandler CellValueChanged;

        /// <summary>
        /// Raised on the caller's thread before the grid is disabled and the worker starts.
        /// </summary>
        public event EventHandler RefreshDataBegin;

        /// <summary>
        /// Raised from the worker thread's finally block, so handlers run off the UI thread, and
        /// they run even when the query threw.
        /// </summary>
        public event EventHandler RefreshDataEnd;
        #endregion

        #region 属性

        // 业务种类
        public EnumBizType BizType { get; set; }

        // 核销汇总：金额和优惠金额
        public decimal? BalanceAmount { get; set; }

        /// <summary>
        /// Set by SummaryItem from the footer sum of colReduceAmount, and kept at its last value
        /// when that sum cannot be parsed.
        /// </summary>
        public decimal? ReduceAmount { get; set; }

        // 刷新日期范围
        public DateTime? BeginDate { get; set; }

        /// <summary>
        /// Like BeginDate, this is read on the worker thread while the filter is built. Only its
        /// Date part is sent, and a null bound adds no filter parameter.
        /// </summary>
        public DateTime? EndDate { get; set; }
        #endregion

        #region 对外属性

        /// <summary>
        /// Handlers index this list with data source row indexes, so it must be the same list the
        /// grid is bound to. It is replaced by the GridList setter, by txtClientID_ValueCleared and
        /// by GetBillAccountsInvoke.
        /// </summary>
        private List<ZK_PaymentBillDetail> listGrid = new List<ZK_PaymentBillDetail>();

        // 核销单明细
        public List<ZK_PaymentBillDetail> GridList
        {
            get { return listGrid; }
            set
            {
                // The caller's list itself becomes the data source.
                listGrid = value;

                gridInfoDetail.DataSource = listGrid;
                // Runs after rebinding so the totals and the CellValueChanged event reflect the
                // new rows.
                SummaryItem();

                GridViewHelper.BestFit(gridViewDetail, colAmount.Name, colReduceAmount.Name, colQuantity.Name, colMemo.Name, colSerialNoList.Name, colCheckBox.Name);
            }
        }

        // 供外界调用Grid对象修改显示风格
        public GridView Grid
        {
            get { return gridViewDetail; }
        }

        // 控制Grid中的序列号的列的显示与否
        public bool SNoColVisible
        {
            get { return colSerialNoList.Visible; }
            // Hiding the column also stops CustomUnboundColumnData from supplying serial numbers,
            // because that handler checks Visible.
            set { colSerialNoList.Visible = value; }
        }

        // 供外部程序读取Grid的UI对象
        public GridControl GridInfo
        {
            get { return gridInfoDetail; }
        }
        #endregion

        #region 初始化
        public ctrlPaymentBillDetail()
        {
            InitializeComponent();
        }

        // 保存时检查明细数据
        public bool CheckDetailProcess(EnumBillActionType actionType)
        {
            if (gridViewDetail.RowCount == 0)
            {
                MessageThread(this, "请添加单据明细数据", MessageBoxIcon.Warning);

                if (gridInfoDetail.Enabled)
                    gridViewDetail.Focus();

                return false;
            }

            // Walks the list in data source order and stops at the first failing row. GetRowHandle
            // maps each list index to its grid row so the bad cell can be focused even though the
            // view is grouped and sorted by BillID.
            for (int dsi = 0; dsi < listGrid.Count; dsi++)
            {
                ZK_PaymentBillDetail model = listGrid[dsi];
                if (model == null)
                    continue;

                // 定位到出错的行
                int rowHandle = gridViewDetail.GetRowHandle(dsi);

                // A missing Amount fails for every action type, while an explicit zero passes.
                if (!model.Amount.HasValue)
                {
                    GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, this.colAmount);
                    MessageThread(this, "请输入本次核销金额！", MessageBoxIcon.Warning);
                    return false;
                }

                if (actionType == EnumBillActionType.Save || actionType == EnumBillActionType.Audit)
                {
                    decimal balanceAmount = Math.Round(((model.ItemAmount ?? 0) - (model.BalancedAmount ?? 0)), 2);

                    // Absolute values are compared. With ItemAmount 100 and BalancedAmount 30 the
                    // limit is 70: an Amount of 80 or -80 fails, while 70 or -70 passes.
                    if (Math.Abs(model.Amount ?? 0) > Math.Abs(balanceAmount))
                    {
                        GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, this.colAmount);
                        MessageThread(this, string.Format("本次[核销金额]不可以大于[未核销金额]: {0}！", Math.Round(balanceAmount, 2)), MessageBoxIcon.Warning);
                        return false;
                    }
                }

                // Serial number checks run only on Audit, not on Save.
                if (actionType == EnumBillActionType.Audit)
                {
                    // 当商品需要登记序列号时需判断：商品数量和序列号个数是否相等
                    if (model.IsSerialNo ?? false)
                    {
                        string[] sNoArr = (model.SerialNoList ?? string.Empty).Split(Constant.SerialNo_Flag.ToCharArray());
                        // Split returns one empty element for an empty string, so an empty list is
                        // counted as 0. A list holding two numbers joined by the separator counts
                        // 2 and must match a Quantity of 2.
                        int sNoNumber = string.IsNullOrEmpty(model.SerialNoList) ? 0 : sNoArr.Length;
                        // An int is compared with a decimal, so a fractional Quantity such as 2.5
                        // never matches.
                        if (sNoNumber != (model.Quantity ?? 0))
                        {
                            GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, colQuantity);
                            MessageThread(this, "该商品序列号个数和数量不符！", MessageBoxIcon.Warning);
                            return false;
                        }

                        // 序列号是否只能被核销一次
                        StringBuilder alreadyExistsSNo = new StringBuilder();
                        // Wrapping the balanced list in separators lets each serial, including the
                        // first and last, be matched as a whole token. Searching for
                        // separator+sno+separator therefore never hits a serial that is only part
                        // of a longer one.
                        String balancedCheckStr = Constant.SerialNo_Flag + model.BalancedSerialNoList + Constant.SerialNo_Flag;
                        foreach (string sno in sNoArr)
                        {
                            // Empty pieces from repeated or trailing separators are skipped.
                            if (string.IsNullOrEmpty(sno))
                                continue;

                            if (balancedCheckStr.IndexOf(string.Format("{0}{1}{0}", Constant.SerialNo_Flag, sno)) >= 0)
                            {
                                alreadyExistsSNo.Append(Environment.NewLine + sno);
                            }
                        }

                        // All duplicates are collected first, then reported together, one per
                        // line.
                        if (!string.IsNullOrEmpty(alreadyExistsSNo.ToString()))
                        {
                            GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, colSerialNoList);
                            MessageThread(this, "以下序列号已经核销过，不可以重复核销：" + alreadyExistsSNo.ToString(), MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                }
            }

            return true;
        }
        #endregion

        #region 用户界面相关操作

        private void ctrlPaymentBillDetail_Load(object sender, EventArgs e)
        {
        }

        private void txtClientID_ValueCleared(object sender, EventArgs e)
        {
            // A new list is bound instead of clearing the old one, so a list passed in through
            // GridList is left unchanged.
            listGrid = new List<ZK_PaymentBillDetail>();
            gridInfoDetail.DataSource = listGrid;
        }
        #endregion

         #region 获取账款明细数据
        private void EnableControl(bool value)
        {
            // The value affects only the grid's Enabled state. The progress picture is recentered
            // in the current control size and hidden in both cases.
            gridInfoDetail.Enabled = value;

            picProgress.Left = (this.Width - picProgress.Width) / 2;
            picProgress.Top = (this.Height - picProgress.Height) / 2;
            picProgress.Visible = false;
        }

        // 按客户编号异步刷新账款明细
        public void RefreshData(string clientId)
        {
            if (RefreshDataBegin != null)
                RefreshDataBegin.Invoke(this, null);

            // Disables the grid directly because this runs on the caller's thread; the worker
            // repeats the call through Invoke.
            this.EnableControl(false);

            // 异步方式
            Thread thread = new Thread(GetBillAccounts);
            // The client id travels as the thread start object. RefreshData returns at once, and
            // the rows arrive later through GetBillAccountsInvoke.
            thread.Start(clientId);
        }

        // 线程方式
        ResultInfoExt<List<ZK_AccountChangesDetail>> resultAccountChanges;
        /// <summary>
        /// Runs on the worker thread. Invoke is synchronous, so resultAccountChanges is written
        /// before GetBillAccountsInvoke reads it. Overlapping refreshes share this one field.
        /// </summary>
        private void GetBillAccounts(object clientId)
        {
            try
            {
                #region 准备查询条件

                FilterInfo filter = new FilterInfo();
                filter.OrgID = Constant.LoginUser.OrgID;
                filter.UserName = Constant.LoginUser.UserName;
                filter.Paras = new List<FilterPara>();

                // 筛选条件：客户和日期范围
                if (!string.IsNullOrEmpty(clientId + string.Empty))
                    filter.Paras.Add(new FilterPara() { Column = "ClientID", Oper = EnumFilterOper.Equal, ParaName = "ClientID", Value = clientId, OrderNo = 2 });

                if (this.BeginDate.HasValue)
                    filter.Paras.Add(new FilterPara() { Column = "BillDate", Oper = EnumFilterOper.GreaterEqual, ParaName = "BillDateBegin", Value = this.BeginDate.Value.Date, OrderNo = 3 });

                if (this.EndDate.HasValue)
                    filter.Paras.Add(new FilterPara() { Column = "BillDate", Oper = EnumFilterOper.LessEqual, ParaName = "BillDateTo", Value = this.EndDate.Value.Date, OrderNo = 4 });

                // 抵账只考虑应收应付账款
                filter.Paras.Add(new FilterPara() { Column = string.Empty, Oper = EnumFilterOper.Equal, ParaName = "OnlyAccounts", Value = true, OrderNo = 5 });

                #endregion

                // 准备查询数据
                this.Invoke(new InvokeHandler<bool>(this.EnableControl), false);
                // The service call blocks only the worker thread.
                resultAccountChanges = new AlriVikService().ZK_AccountChangesDetail_GetModelList(filter);

                // 在主窗体上执行显示方法
                this.Invoke(new BaseControl.InvokeHandler(this.GetBillAccountsInvoke));
            }
            catch (Exception ex)
            {
                // On failure the grid is not rebuilt and resultAccountChanges keeps its previous
                // value.
                this.MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                // Re-enabling sits in finally so the grid comes back on both the success and the
                // failure paths.
                InvokeIfOpen(this, new InvokeHandler<bool>(this.EnableControl), true);

                if (this.RefreshDataEnd != null)
                    this.RefreshDataEnd.Invoke(this, null);
            }
        }

        // 执行账款数据加载
        private void GetBillAccountsInvoke()
        {
            // The list is replaced before the result is checked, so when ProcResultMsg returns
            // false the grid is rebound to an empty list.
            listGrid = new List<ZK_PaymentBillDetail>();
            
            if (ProcResultMsg(resultAccountChanges, string.Empty))
            {
                List<ZK_AccountChangesDetail> dataList = resultAccountChanges.DataExt;
                // A null DataExt is treated as empty, which also triggers the no-data warning.
                if (dataList == null) dataList = new List<ZK_AccountChangesDetail>();
                if (dataList.Count == 0)
                {
                    this.MessageThread(this, "没有查询到指定日期范围内账款数据！", MessageBoxIcon.Warning);
                }

                foreach (ZK_AccountChangesDetail d in dataList)
                {
                    // Both values are rounded to 2 places before subtracting, so ItemAmount
                    // 100.004 with 100.001 balanced gives 0 and the item is skipped. Negative
                    // remainders are kept.
                    decimal temp = Math.Round(d.ItemAmount ?? 0, 2) - Math.Round(d.ItemBalancedAmount ?? 0, 2);
                    if (temp == 0)
                        continue;

                    ZK_PaymentBillDetail model = new ZK_PaymentBillDetail();
                    // The explicit assignments below run after this copy, so they override it for
                    // those properties.
                    Constant.ObjectSetValue(d, model, null);

                    // The row carries no ID or PaymentID over from the source record.
                    model.ID = null;

                    // 将单据表体AccountChangesDetail属性赋给PaymentBillDetail对象
                    model.PaymentID = null;
                    model.OrgID = Constant.LoginUser.OrgID;
                    model.User = Constant.LoginUser.UserName;
                    model.ItemSerialNoList = d.SerialNoList;
                    // The Item* and Balanced* fields hold the source item's totals and its earlier
                    // settlements; the fields below hold only the current settlement.
                    model.ItemQuantity = d.Quantity;
                    model.ItemAmount = d.ItemAmount;
                    model.BalancedAmount = d.ItemBalancedAmount;
                    model.BalancedQuantity = d.BalancedQuantity;
                    model.BalancedSerialNoList = d.BalancedSerialNoList;

                    // 本次核销
                    model.Quantity = null;
                    // The current settlement fields start null, so CheckDetailProcess rejects the
                    // row until an Amount is entered.
                    model.ReduceAmount = null;
                    model.Amount = null;
                    model.Memo = null;
                    model.SerialNoList = null;

                    listGrid.Add(model);
                }
            }

            // Rebinds even when the query result was rejected.
            gridInfoDetail.DataSource = listGrid;
            GridViewHelper.BestFit(this.gridViewDetail, colAmount.Name, colReduceAmount.Name, colQuantity.Name, colMemo.Name, colCheckBox.Name, colSerialNoList.Name);
        }
        #endregion

        // 删除选中的行
        public void DeleteItems()
        {
            if (listGrid == null || listGrid == null)
                return;
            if (listGrid.Count == 0)
                return;

            // 有物料被选中
            int sqIndex = listGrid.FindIndex(model => { if (model.Checked) return true; return false; });
            // When nothing is checked, the method returns without asking.
            if (sqIndex < 0)
                return;

            // 删除确认
            if (MessageThread(this, "确信要删除选择的明细数据吗？", MessageBoxIcon.Question) == DialogResult.No)
                return;

            // Removing from the end keeps earlier indexes valid. With rows 1 and 2 checked, row 2
            // is removed before row 1.
            for (int dsi = listGrid.Count - 1; dsi >= 0; dsi--)
            {
                if (listGrid[dsi].Checked)
                {
                    listGrid.RemoveAt(dsi);
                }
            }

            // The list is changed in place and List<T> sends no change notifications, so the view
            // has to be refreshed by hand.
            this.gridViewDetail.RefreshData();

            SummaryItem();
        }
        #region grid 事件

        private void gridViewDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // A change to quantity or price recomputes Amount and ReduceAmount on the model.
            // RefreshData then shows those values, because they were set outside the grid.
            if (e.Column == colQuantity || e.Column == colPrice)
            {
                CalculAmount(e.RowHandle);

                gridViewDetail.RefreshData();
            }

            if (e.Column == colAmount)
            {
                // The editor value is posted before the total summary is updated, so the footer
                // sum that SummaryItem reads includes the edit.
                gridViewDetail.PostEditor();
                gridViewDetail.UpdateTotalSummary();
            }

            if (e.Column == colReduceAmount)
            {
                gridViewDetail.PostEditor();
                gridViewDetail.UpdateTotalSummary();
            }

            // Runs for every column, including Memo, so any edit raises CellValueChanged.
            SummaryItem();
        }

        // 更新汇总值
        private void SummaryItem()
        {
            decimal decTemp = new decimal(0);

            // Appending string.Empty turns a null summary into an empty string, which fails
            // TryParse and leaves BalanceAmount as it was.
            if (decimal.TryParse(this.colAmount.SummaryItem.SummaryValue + string.Empty, out decTemp))
                this.BalanceAmount = decTemp;

            decTemp = new decimal(0);
            if (decimal.TryParse(this.colReduceAmount.SummaryItem.SummaryValue + string.Empty, out decTemp))
                this.ReduceAmount = decTemp;

            if (CellValueChanged != null)
                CellValueChanged.Invoke(this, null);
        }

        // 重新计算当前行中核销金额
        private void CalculAmount(int rowIndex)
        {
            // The argument is a row handle; a group row yields no model and returns early.
            ZK_PaymentBillDetail model = gridViewDetail.GetRow(rowIndex) as ZK_PaymentBillDetail;
            if (model == null)
                return;

            // 核销金额
            decimal itemQuantity = (model.ItemQuantity ?? 0) == 0 ? 1 : model.ItemQuantity.Value;
            // A null or zero ItemQuantity is treated as 1 to avoid division by zero. ItemAmount
            // 100 over ItemQuantity 4 gives 25, and a Quantity of 2 makes the Amount 50. The
            // result is not rounded.
            decimal price = (model.ItemAmount ?? 0) / itemQuantity;
            model.Amount = (price) * (model.Quantity ?? 0);

            // 优惠金额
            if ((model.Price ?? 0) != 0)
            {
                // With the Amount at 50 and a Price of 20 for 2 units, ReduceAmount is 50 - 40 =
                // 10. A null or zero Price clears it.
                model.ReduceAmount = (model.Amount ?? 0) - (model.Price ?? 0) * (model.Quantity ?? 0);
            }
            else
            {
                model.ReduceAmount = null;
            }

            // 更新汇总数值
            SummaryItem();
        }

        private void gridViewDetail_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (listGrid == null || listGrid == null)
                return;
            // Skips requests whose list index is outside the current list.
            if (e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= listGrid.Count)
                return;

            // The model comes from the row handle, while BizType is read through the list index;
            // both point to the same row.
            object row = this.gridViewDetail.GetRow(e.RowHandle);
            int listSourceRowIndex = e.ListSourceRowIndex;

            ZK_PaymentBillDetail model = row as ZK_PaymentBillDetail;
            if (model == null)
                return;

            if (e.Column == clmSqNo)
            {
                // Numbers rows from their row handle, so handle 0 shows "1.".
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }

            if (e.Column == this.colBizType)
            {
                // Shows the enum member name; a value with no defined member gives null.
                e.Value = Enum.GetName(typeof(EnumBizType), listGrid[listSourceRowIndex].BizType);
            }

            if (e.Column == colSerialNoList && colSerialNoList.Visible)
            {
                // 显示序列号时改为回车换行
                if (!string.IsNullOrEmpty(model.SerialNoList))
                {
                    // Only the displayed text uses line breaks; the stored SerialNoList keeps its
                    // separators.
                    e.Value = model.SerialNoList.Replace(Constant.SerialNo_Flag, Environment.NewLine);
                }
            }

            if (e.Column == colUnBalanceAmount)
            {
                // Uses the same remainder as the limit in CheckDetailProcess: 100 minus 30 shows
                // 70.
                e.Value = Math.Round((model.ItemAmount ?? 0) - (model.BalancedAmount ?? 0), 2);
            }
        }
        #endregion

        #region 行头选择框控制
        // 在列头中画CheckBox
        private void gridViewDetail_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null)
            {
                if (e.Column == colCheckBox)
                {
                    // Removes the header's inner elements, draws the bare header, paints the check
                    // box on top, and sets Handled to suppress default painting.
                    e.Info.InnerElements.Clear();
                    e.Painter.DrawObject(e.Info);
                    DrawCheckBox(e);
                    e.Handled = true;
                }
            }
        }

        // 不需要序列号的商品使用文本编辑器
        private void gridViewDetail_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Group rows map to a negative index and are ignored.
            int listSourceRowIndex = ((GridView)sender).GetDataSourceRowIndex(e.RowHandle);
            if (listSourceRowIndex < 0 || listSourceRowIndex >= listGrid.Count)
                return;

            if (e.Column == colQuantity)
            {
                // Rows without serial tracking get a fresh plain text editor, so the serial number
                // button appears only for serial-tracked products.
                if (!(listGrid[listSourceRowIndex].IsSerialNo ?? false))
                {
                    e.RepositoryItem = new RepositoryItemTextEdit();
                }
            }

            if (e.Column == colItemQuantity)
            {
                if (!(listGrid[listSourceRowIndex].IsSerialNo ?? false))
                {
                    e.RepositoryItem = new RepositoryItemTextEdit();
                }
            }
        }

        // 选择和取消全部勾选
        bool checkStatus = false;
        /// <summary>
        /// checkStatus is shared with DrawCheckBox. It flips on each header click and does not
        /// follow individual row checks.
        /// </summary>
        private void gridViewDetail_Click(object sender, EventArgs e)
        {
            if (((MouseEventArgs)e).Button != System.Windows.Forms.MouseButtons.Left)
                return;

            Point pt = ((MouseEventArgs)e).Location;
            GridHitInfo info = this.gridViewDetail.CalcHitInfo(pt);

            // Acts only on the header of the check box column, and only while that column is
            // editable.
            if (info.InColumn && info.Column == this.colCheckBox && !this.colCheckBox.OptionsColumn.ReadOnly)
            {
                checkStatus = !checkStatus;
                for (int dsi = 0; dsi < listGrid.Count; dsi++)
                {
                    listGrid[dsi].Checked = checkStatus;
                }

                this.gridViewDetail.RefreshData();
            }
        }

        // 在Grid的头上创建选中控件，并且画出来
        private void DrawCheckBox(ColumnHeaderCustomDrawEventArgs e)
        {
            RepositoryItemCheckEdit edit = e.Column.ColumnEdit as RepositoryItemCheckEdit;
            if (edit != null)
            {
                Graphics g = e.Graphics;
                Rectangle r = e.Bounds;
                DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo info = edit.CreateViewInfo() as DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo;
                DevExpress.XtraEditors.Drawing.CheckEditPainter painter = edit.CreatePainter() as DevExpress.XtraEditors.Drawing.CheckEditPainter;
                // A standalone check editor is built from the column's repository item, sized to
                // the header bounds, and given checkStatus as its value. After painting, its
                // graphics cache is disposed.
                info.EditValue = checkStatus;
                info.Bounds = r;
                info.CalcViewInfo(g);
                DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs args = new DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs(info, new GraphicsCache(g), r);
                painter.Draw(args);
                args.Cache.Dispose();
            }
        }

        private void btnSNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Uses the focused row's data source index, so it acts on the row whose button was
            // pressed.
            int listIndex = gridViewDetail.GetFocusedDataSourceRowIndex();
            if (listIndex < 0 || listIndex >= listGrid.Count)
                return;

            if (!(listGrid[listIndex].IsSerialNo ?? false))
            {
                this.MessageThread(this, "该商品不支持序列号!", MessageBoxIcon.Warning);
                return;
            }

            Frm商品串号 frm = new Frm商品串号();
            // The dialog receives the source item's serials as the available pool and the current
            // selection as the starting list.
            frm.IsLoadSNo = true;
            frm.StorageSNoList = listGrid[listIndex].ItemSerialNoList ?? string.Empty;
            frm.ReadOnly = this.colQuantity.ReadOnly;
            frm.SerialNoList = listGrid[listIndex].SerialNoList ?? string.Empty;

            // On Cancel the row is left unchanged.
            if (frm.ShowDialog(this) == DialogResult.Cancel)
                return;

            listGrid[listIndex].SerialNoList = frm.SerialNoList;
            // The quantity becomes the number of serials chosen, and CalculAmount then derives the
            // Amount and discount from it.
            listGrid[listIndex].Quantity = (decimal)frm.SerialNoQuantity;

            CalculAmount(gridViewDetail.FocusedRowHandle);

            this.gridViewDetail.RefreshData();
        }
        #endregion

        // 核销全部未核销的账款
        private void btnBalanceAll_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Copies the computed unsettled remainder into the focused row's Amount. Setting the
            // cell raises CellValueChanged, which updates the totals.
            this.gridViewDetail.SetFocusedRowCellValue(colAmount, this.gridViewDetail.GetFocusedRowCellValue(this.colUnBalanceAmount));
        }

        private void btnItemSNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int listIndex = gridViewDetail.GetFocusedDataSourceRowIndex();
            if (listIndex < 0 || listIndex >= listGrid.Count)
                return;

            if (!(listGrid[listIndex].IsSerialNo ?? false))
            {
                this.MessageThread(this, "该商品不支持序列号!", MessageBoxIcon.Warning);
                return;
            }

            Frm商品串号 frm = new Frm商品串号();
            // Opens the dialog on the source item's serials only; nothing is written back,
            // whatever the dialog returns.
            frm.IsLoadSNo = false;
            frm.ReadOnly = this.colQuantity.ReadOnly;
            frm.SerialNoList = listGrid[listIndex].ItemSerialNoList ?? string.Empty;
            frm.ShowDialog(this);
        }

        private void btnShortcutPrice_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }
    }
}
