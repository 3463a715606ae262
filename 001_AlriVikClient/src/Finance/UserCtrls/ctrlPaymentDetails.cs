/*
 * Shows one client's open account records as editable payment-detail rows, where the user enters
 * the amount to settle and any discount per bill. RefreshData disables the grid and starts a
 * worker thread that builds a filter, calls the service and stores the reply in
 * resultAccountChanges. It then uses Invoke to run GetBillAccountsInvoke on the UI thread, which
 * turns each record into a blank ZK_PaymentDetail and rebinds the grid. Cell edits refresh the
 * footer sums into BalanceAmount and ReduceAmount and raise CellValueChanged. The header checkbox,
 * drawn from checkStatus, ticks or clears every row, and DeleteItems removes the ticked ones;
 * CheckDetailProcess validates the rows before save or audit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlriVik.Client.BaseUI;
using AlriVik.Model;
using System.Threading;
using AlriVik.Client.Utility;
using AlriVik.Model.Enums;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraGrid.Views.Base;
using AlriVik.RestWrapper;

namespace AlriVik.Client.Finance.UserCtrls
{
    public partial class ctrlPaymentDetails : BaseControl
    {
        #region 数据
        /// <summary>
        /// CellValueChanged is raised by SummaryItem after totals are recomputed; RefreshDataBegin
        /// fires on the caller's thread, but RefreshDataEnd fires from the worker thread, so its
        /// handlers must marshal before touching UI.
        /// </summary>
        public event EventHandler CellValueChanged;
        public event EventHandler RefreshDataBegin;
        public event EventHandler RefreshDataEnd;



        /// <summary>
        /// 业务类型
        /// </summary>
        public EnumBizType BizType { get; set; }
        /// <summary>
        /// 本次核销金额
        /// </summary>
        public decimal? BalanceAmount { get; set; }
        /// <summary>
        /// 优惠金额
        /// </summary>
        public decimal? ReduceAmount { get; set; }
        /// <summary>
        /// Optional bounds: a filter on BillDate is added only for the bounds that have a value,
        /// using the date part and inclusive comparisons.
        /// </summary>
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Backing list bound directly as the grid's DataSource, so grid edits write into these
        /// objects and code that changes the list must refresh the view itself.
        /// </summary>
        List<ZK_PaymentDetail> listGrid ;
        /// <summary>
        /// 本次核款单数据源
        /// </summary>
        public List<ZK_PaymentDetail> GridList 
        {
            get { return listGrid; }
            set
            {
                listGrid = value;

                gridInfoDetail.DataSource = listGrid;
                // Only the four user-edited columns are auto-sized; the read-only columns keep
                // their designer widths.
                gridViewDetail.BestFit(colAmount.Name,
                    colReduceAmount.Name,
                    colMemo.Name,
                    colCheckBox.Name);
            }
        }

        /// <summary>
        /// 核款单列表
        /// </summary>
        public GridView Grid
        {
            get { return gridViewDetail; }
        }

        /// <summary>
        /// 控件
        /// </summary>
        public GridControl GridInfo
        {
            get { return gridInfoDetail; }
        }

        /// <summary>
        /// 异步处理结果
        /// </summary>
        private ResultInfoExt<List<ZK_AccountChanges>> resultAccountChanges;
        /// <summary>
        /// 全选复选框
        /// </summary>
        private bool checkStatus = false;
        #endregion

        #region 函数
        /// <summary>
        /// 检查核销明细数据合法性
        /// </summary>
        /// <param name="actionType"></param>
        /// <returns></returns>
        public bool CheckDetailProcess(EnumBillActionType actionType)
        {
            //检查核销明细数据合法性
            if (this.gridViewDetail.RowCount == 0)
            {
                this.MessageThread(this, "请添加单据明细数据", MessageBoxIcon.Warning);
                if (gridInfoDetail.Enabled) { this.gridViewDetail.Focus(); }
                return false;
            }
            //验证每笔数据
            for (int i = 0; i < listGrid.Count; i++)
            {
                ZK_PaymentDetail model = listGrid[i];
                if (model == null) { continue; }
                // Maps the list index to the grid's row handle so the right cell is focused even
                // if the view order differs from the list.
                int rowHandler = this.gridViewDetail.GetRowHandle(i);
                if (model.Amount == null)
                {
                    this.gridViewDetail.FocusGridCell(rowHandler, colAmount);
                    this.MessageThread(this, "请输入本次核销金额！", MessageBoxIcon.Warning);
                    return false;
                }
                //根据操作类型和数据状态检查是否允许修改持久化
                decimal balance;
                if (actionType == EnumBillActionType.Save ||
                    actionType == EnumBillActionType.Audit)
                {
                    // Open balance is bill amount minus amount already settled, with nulls as
                    // zero; e.g. 100 − 30 = 70, so an Amount of 70 or −70 passes but 80 or −80
                    // fails, since absolute values are compared. Other action types skip this
                    // limit and only require an Amount.
                    balance = (model.BillAmount ?? 0) - (model.BalanceAmount ?? 0);
                    if (Math.Abs(model.Amount ?? 0) > Math.Abs(balance))
                    {
                        this.gridViewDetail.FocusGridCell(rowHandler, colAmount);
                        this.MessageThread(this,
                            string.Format("本次[核销金额]不可以大于[未核销金额]: {0}！", Math.Round(balance, 2)),
                             MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            return true;
        }
        public ctrlPaymentDetails()
        {
            this.InitializeComponent();
        }

        #region 主从控件

        private void ctrlPaymentDetails_Load(object sender, EventArgs e)
        {
        }
        private void txtClientID_ValueCleared(object sender, EventArgs e)
        {
            this.listGrid = new List<ZK_PaymentDetail>();
            this.gridInfoDetail.DataSource = listGrid;
        }

        /// <summary>
        /// 启用控件
        /// </summary>
        /// <param name="value"></param>
        private void EnableControl(bool value)
        {
            // Besides toggling the grid, recenters the progress picture over the control's current
            // size.
            this.gridInfoDetail.Enabled = value;

            picProgress.Left = (this.Width - picProgress.Width) / 2;
            picProgress.Top = (this.Height - picProgress.Height) / 2;
            picProgress.Visible = false;
        }
        public void RefreshData(string clientId)
        {
            if (RefreshDataBegin != null) { RefreshDataBegin.Invoke(this, null); }

            this.EnableControl(false);
            


            //新开线程执行任务
            new Thread(GetBillAccounts).Start(clientId);
            
        }

        /// <summary>
        /// 应收账款数据
        /// </summary>
        private void GetBillAccounts(object clientId)
        {
            try
            {
                FilterInfo filter = new FilterInfo();
                filter.OrgID = Constant.LoginUser.OrgID;
                filter.Paras = new List<FilterPara>();
                filter.Paras.Add(new FilterPara()
                {
                    Column = "OrgID",
                    Oper = EnumFilterOper.Equal,
                    ParaName = "OrgID",
                    Value = Constant.LoginUser.OrgID,
                    OrderNo = 1
                });
                filter.Paras.Add(new FilterPara()
                {
                    Column = "ClientID",
                    Oper = EnumFilterOper.Equal,
                    ParaName = "ClientID",
                    Value = clientId,
                    OrderNo = 2
                });
                if (BeginDate.HasValue)
                {
                    filter.Paras.Add(new FilterPara()
                    {
                        Column = "BillDate",
                        Oper = EnumFilterOper.GreaterEqual,
                        ParaName = "BillDateBegin",
                        Value = BeginDate.Value.Date,
                        OrderNo = 3
                    });
                }
                if (EndDate.HasValue)
                {
                    filter.Paras.Add(new FilterPara()
                    {
                        Column = "BillDate",
                        Oper = EnumFilterOper.LessEqual,
                        ParaName = "BillDateTo",
                        Value = EndDate.Value.Date,
                        OrderNo = 4
                    });
                }
                // A flag parameter with no column name; only its ParaName and value carry meaning.
                filter.Paras.Add(new FilterPara()
                {
                    Column = "",
                    Oper = EnumFilterOper.Equal,
                    ParaName = "OnlyAccounts",
                    Value = true,
                    OrderNo = 3
                });
                filter.Paras.Add(new FilterPara()
                {
                    Column = "AllowBalance",
                    Oper = EnumFilterOper.Equal,
                    ParaName = "AllowBalance",
                    Value = true,
                    OrderNo = 4
                });
                short iAccount = 0;
                // 采购付款 maps to 2 (应付款), 销售收款 maps to 1 (应收款), and any other business type sends 0.
                if (BizType == EnumBizType.采购付款)
                {
                    iAccount = 2;
                }
                else if (BizType == EnumBizType.销售收款)
                {
                    iAccount = 1;
                }
                filter.Paras.Add(new FilterPara()
                {
                    Column = "AccountType",
                    Oper = EnumFilterOper.Equal,
                    ParaName = "AccountType",
                    Value = iAccount,
                    OrderNo = 5
                });
                // Synchronous service call on the worker thread; the result is kept in a field
                // because Invoke runs the UI-side handler without passing arguments.
                resultAccountChanges = new AlriVikService().ZK_AccountChanges_GetModelList(filter);
                this.Invoke(new InvokeHandler(GetBillAccountsInvoke));
            }
            catch (Exception x)
            {
                // Any failure in building the filter, the call or the UI update is reported as a
                // warning instead of ending the thread.
                this.MessageThread(this, x, MessageBoxIcon.Warning);
            }
            finally
            {
                // Runs whether or not the call succeeded, so the grid is always re-enabled through
                // InvokeIfOpen and RefreshDataEnd always fires.
                InvokeIfOpen(this, new InvokeHandler<bool>(this.EnableControl), true);
                if (RefreshDataEnd != null) { RefreshDataEnd.Invoke(this, null); }
            }
        }
        private void GetBillAccountsInvoke()
        {
            // The list is replaced before the result is checked, so when ProcResultMsg returns
            // false the grid ends up bound to an empty list rather than the old rows.
            this.listGrid = new List<ZK_PaymentDetail>();
            if (this.ProcResultMsg(this.resultAccountChanges, string.Empty))
            {
                List<ZK_AccountChanges> list = this.resultAccountChanges.DataExt;
                // A null payload is treated like an empty one; the warning still leaves an empty
                // list bound.
                if (list == null) { list = new List<ZK_AccountChanges>();}
                if (list.Count == 0)
                {
                    this.MessageThread(this, "没有查询到指定日期范围内账款数据！", MessageBoxIcon.Warning);
                }
                ZK_PaymentDetail model;
                foreach (ZK_AccountChanges item in list)
                {
                    model = new ZK_PaymentDetail();
                    Constant.ObjectSetValue(item, model);

                    // Clears the entry fields after the generic copy so each row starts as a new,
                    // unsaved detail with no amount, discount or memo; the two bill amounts are
                    // then set explicitly from the account record.
                    model.ID = null;
                    model.PaymentID = null;
                    model.Amount = null;
                    model.ReduceAmount = null;
                    model.Memo = null;
                    model.BillAmount = item.BillAmount;
                    model.BalanceAmount = item.BalanceAmount;

                    this.listGrid.Add(model);
                }
            }
            this.gridInfoDetail.DataSource = this.listGrid;
            gridViewDetail.BestFit(colAmount.Name,
                colReduceAmount.Name,
                colMemo.Name,
                colCheckBox.Name);
        }
        #endregion

        #region Grid
        public void DeleteItems()
        {
            if (this.listGrid == null || listGrid == null) { return; }
            if (this.listGrid.Count == 0) { return; }
            // Finds whether any row is ticked; with none ticked the method returns without asking
            // for confirmation.
            int iPos = this.listGrid.FindIndex(delegate(ZK_PaymentDetail model)
            {
                if (model.Checked) { return true; }
                return false;
            });
            if (iPos < 0) { return; }
            if (this.MessageThread(this, "确信要删除选择的明细数据吗？", MessageBoxIcon.Question) == DialogResult.No) { return; }
            // Walks backwards so RemoveAt does not shift the indices still to be visited.
            for (int i = this.listGrid.Count - 1; i >= 0; i--)
            {
                if (this.listGrid[i].Checked)
                {
                    this.listGrid.RemoveAt(i);
                }
            }
            // The list raises no change notifications, so the view is refreshed by hand, then
            // SummaryItem recomputes totals and notifies listeners.
            this.gridViewDetail.RefreshData();
            SummaryItem();
        }

        private void gridViewDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == colAmount)
            {
                // Commits the editor value and recalculates footer sums before SummaryItem reads
                // them; SummaryItem runs after a change in any column, not just these two.
                this.gridViewDetail.PostEditor();
                this.gridViewDetail.UpdateTotalSummary();
            }
            if (e.Column == colReduceAmount)
            {
                this.gridViewDetail.PostEditor();
                this.gridViewDetail.UpdateTotalSummary();
            }
            SummaryItem();
        }

        private void SummaryItem()
        {
            decimal value = 0;
            // Appending an empty string turns a null summary into "", which fails to parse and
            // leaves the property at its previous value; a sum of 150.5 sets BalanceAmount to
            // 150.5.
            if (decimal.TryParse(this.colAmount.SummaryItem.SummaryValue + string.Empty, out value))
            {
                BalanceAmount = value;
            }
            value = 0;
            if (decimal.TryParse(this.colReduceAmount.SummaryItem.SummaryValue + string.Empty, out value))
            {
                ReduceAmount = value;
            }

            if (CellValueChanged != null) { CellValueChanged.Invoke(this, null); }
        }


        private void gridViewDetail_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (this.listGrid == null || listGrid == null) { return; }
            // Skips indices outside the list, for example while the grid asks for data during a
            // rebind.
            if (e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= listGrid.Count) { return; }
            object obj = this.gridViewDetail.GetRow(e.RowHandle);
            ZK_PaymentDetail model = obj as ZK_PaymentDetail;
            if (model == null) { return; }

            if (e.Column == colSeqNo)
            {
                // Numbers rows by visible position: row handle 0 shows "1.", handle 1 shows "2.".
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
            if (e.Column == colBizType)
            {
                // Shows the enum member's name; a null BizType is looked up as 0, and a value with
                // no member yields a null, blank cell.
                e.Value = Enum.GetName(typeof(EnumBizType), model.BizType ?? 0);
            }
            if (e.Column == colUnpayment)
            {
                // Same balance as in CheckDetailProcess, rounded for display: 100 − 30.456 shows
                // 69.54.
                e.Value = Math.Round((model.BillAmount ?? 0) - (model.BalanceAmount ?? 0), 2);
            }
        }

        #region 自定义Header中的checkbox
        private void gridViewDetail_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null)
            {
                if (e.Column == this.colCheckBox)
                {
                    // Removes the default caption and glyphs, paints the bare header background,
                    // then the checkbox; Handled stops the grid from painting the header again.
                    e.Info.InnerElements.Clear();
                    e.Painter.DrawObject(e.Info);
                    //画CheckBox
                    DrawCheckBox(e);
                    e.Handled = true;
                }
            }
        }
        private void gridViewDetail_Click(object sender, EventArgs e)
        {
            //只对左键进行操作
            if (((MouseEventArgs)e).Button != MouseButtons.Left) { return; }


            // Only a left click on the checkbox column's header counts; clicks on cells are
            // handled by the cell editor.
            Point p = ((MouseEventArgs)e).Location;

            GridHitInfo info = this.gridViewDetail.CalcHitInfo(p);
            if (info.InColumn)
            {
                if (info.Column == this.colCheckBox)
                {
                    // A read-only checkbox column disables select-all; otherwise every row gets
                    // the new header state and the view is refreshed to show it.
                    if (this.colCheckBox.OptionsColumn.ReadOnly) { return; }
                    if (this.listGrid == null) { return; }
                    //修改表头checkBox的选定状态
                    checkStatus = !checkStatus;

                    //修改GridControl中列表对应CheckBox的状态
                    for (int i = 0; i < listGrid.Count; i++)
                    {
                        this.listGrid[i].Checked = checkStatus;
                    }

                    //刷新列表显示
                    this.gridViewDetail.RefreshData();
                }
            }
        }

        //绘制方法
        private void DrawCheckBox(ColumnHeaderCustomDrawEventArgs e)
        {
            //必须绑定一个CheckBox
            if (e.Column.ColumnEdit as RepositoryItemCheckEdit != null)
            {
                //获取绘制GDI对象以及绘制区域
                Graphics gp = e.Graphics;
                // Fresh view info and painter are built from the column's repository item, so the
                // header drawing never touches the editors used by the cells; the graphics cache
                // is disposed after each paint.
                Rectangle r = e.Bounds;

                //复制一个作为绘制使用的CheckBox
                RepositoryItemCheckEdit item = e.Column.ColumnEdit as RepositoryItemCheckEdit;
                CheckEditViewInfo viewInfo = item.CreateViewInfo() as CheckEditViewInfo;
                CheckEditPainter painter = item.CreatePainter() as CheckEditPainter;

                viewInfo.EditValue = checkStatus;
                viewInfo.Bounds = r;
                viewInfo.CalcViewInfo(gp);
                ControlGraphicsInfoArgs args = new ControlGraphicsInfoArgs(viewInfo, new DevExpress.Utils.Drawing.GraphicsCache(gp), r);
                painter.Draw(args);
                args.Cache.Dispose();
            }
        }
        #endregion

        # endregion

        #region 本次核销金额

        private void btnUnBalance_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Copies the focused row's computed unpaid amount into its settlement amount, which
            // raises CellValueChanged like a typed entry and so updates the totals.
            this.gridViewDetail.SetFocusedRowCellValue(colAmount, this.gridViewDetail.GetFocusedRowCellValue(this.colUnpayment));
        }
        #endregion
        #endregion



    }
}
