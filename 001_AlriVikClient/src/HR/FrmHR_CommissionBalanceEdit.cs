/*
 * Edits one monthly commission bill: a header with month, bill date, handler and memo, plus a grid
 * of per-employee detail rows held in _ViewModel.Details. The details come from the service for
 * the chosen month on a background thread, and the bill is then saved, audited, unaudited or
 * deleted through the same service. Each base-class operation is split in two. A work method
 * (GetModelByID, Save, Audit, UnAudit, Delete) calls the service and parks the result in a field,
 * and its Invoke counterpart reads that field, reports through ProcResultMsg and only then lets
 * the base flow continue. Check methods run before the work methods, and saving is refused when
 * another bill already holds the same month.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AlriVik.RestWrapper;
using AlriVik.Client.Utility;
using AlriVik.Client.CommonUI;
using AlriVik.Client.BaseUI;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BasicData;
using AlriVik.Model;
using AlriVik.Model.Enums;
using YCMIS.Controls;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;


namespace AlriVik.Client.HR
{
    /// <summary>
    /// 编辑操作
    /// </summary>
    [UIACModule("工资提成")]
    public class FrmHR_CommissionBalanceEdit : FrmBillEditBase
    {
        #region Properties
        /// <summary>
        /// Access-controlled switch for the profit column. The getter reports whether colProfit is
        /// shown, and the setter shows or hides it.
        /// </summary>
        [UIACFunction("销售利润", EnumUIACFunctionType.Operation)]
        public bool ACProfitAmount
        {
            get { return colProfit.Visible; }
            set 
            {
                // VisibleIndex is set before Visible so a shown column returns to slot 5, between
                // the sales amount (4) and the commission amount (6).
                if (value)
                    colProfit.VisibleIndex = 5;

                colProfit.Visible = value;
                // Hiding the column from the customization form as well keeps it from being added
                // back through the column chooser while the switch is off.
                colProfit.OptionsColumn.ShowInCustomizationForm = value;
            }
        }        
        #endregion

        #region Fields
        /// <summary>
        /// The bill being edited, and the state shared by binding, grid, report and service calls.
        /// AddNew replaces it, GenBillModel and GenCommissionData create it when null, and
        /// GetModelByIDInvoke replaces it. Its Details list is the grid's data source, so in-place
        /// list changes appear after RefreshData.
        /// </summary>
        public HR_CommissionBalance _ViewModel = null;
        /// <summary>
        /// Handoff from GetModelByID to GetModelByIDInvoke.
        /// </summary>
        private ResultInfoExt<HR_CommissionBalance> modelResult = null;
        /// <summary>
        /// One-slot array so WaitHandle.WaitAll can be used in CheckSaveProcess. The slot gets a
        /// new event on every check.
        /// </summary>
        private AutoResetEvent[] myResetEvent = new AutoResetEvent[1];
        /// <summary>
        /// Written by Save, Audit and UnAudit, then read by the matching Invoke method. Each
        /// operation overwrites the previous result.
        /// </summary>
        private ResultInfoExt<HR_CommissionBalance> saveResult = null;      // 保存操作执行结果
        /// <summary>
        /// Only the first element is inspected by DeleteInvoke.
        /// </summary>
        private List<AlriVik.Model.ResultInfoExt<HR_CommissionBalance>> deleteResultList = null;
        /// <summary>
        /// State of the header checkbox. Each header click flips it and copies it to every detail
        /// row's Checked, DrawCheckBox paints it, and ClearView resets it to false.
        /// </summary>
        private bool checkStatus = false;
        private List<HR_CommissionBalanceDetail> commissionDataList;
        #endregion

        /// <summary>
        /// FetchRecord is hooked here so the report pulls its rows from _ViewModel.Details each
        /// time it is filled.
        /// </summary>
        public FrmHR_CommissionBalanceEdit()
        {
            InitializeComponent();
            this.Report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
            // Commission bills have no business type of their own.
            this.BizType = EnumBizType.Null;
            this.MasterFormType = typeof(FrmHR_CommissionBalanceList);
        }

        #region Events
        /// <summary>
        /// 窗口加载事件
        /// </summary>
        protected override void ViewLoadEvent()
        {
            // The employee list is bound to the handler combo before the base load step runs.
            cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
            base.ViewLoadEvent();
        }
       
        private void FrmHR_CommissionBalanceEdit_Load(object sender, EventArgs e)
        {
            GridViewHelper.DynamicColProc(gridViewDetail);
        }
        #endregion

        #region 实现基本的抽象方法

        /// <summary>
        /// 设置是否只读
        /// </summary>
        /// <param name="readOnly">只读状态</param>
        protected override void SetReadOnly(bool readOnly)
        {
            #region 特殊功能对象的只读设置
            // The header controls and the grid are locked or unlocked together.
            ControlUtility.Lock(this, new string[] { txtBalanceID.Name }, readOnly);
            GridViewHelper.ReadOnly(gridViewDetail, readOnly);
            // With readOnly true, detail generation, detail deletion and the serial-number editor
            // button are all unavailable, so a locked bill's rows cannot change.
            btnAddDetail.Enabled = !readOnly;
            btnDelDetail.Enabled = !readOnly;
            btnSNo.Buttons[0].Visible = !readOnly;            
            #endregion

            // The base setting runs after the form's own controls have been handled.
            base.SetReadOnly(readOnly);    //调用基类的设置
        }

        /// <summary>
        /// 清除界面
        /// </summary>
        protected override void ClearView()
        {
            ControlUtility.ClearUI(this);
            // Resetting here makes the header checkbox draw unchecked for a fresh bill.
            checkStatus = false;

            // 经手人
            cboHandler.SelectedValue = Constant.LoginUser.EmployID;
            // 默认值
            txtBarChecker.Text = string.Empty;
            // A new bill defaults to the logged-in user as both handler and bill maker, and to
            // today's date.
            txtBarBillMaker.Text = Constant.LoginUser.UserName;
            txtBarStatus.Text = BillStatus.ToString();
            txtBarModifyTime.Text = string.Empty;
            
            dtpBillDate.Value = DateTime.Now.Date;
            dtpBillDate.Checked = true;
            
            // The grid is detached so rows of a previously shown bill are not left on screen.
            gridInfoDetail.DataSource = null;

            base.ClearView();
        }

        /// <summary>
        /// curBillInfo must be set before base.SetReport. The month parameter is the stored yyyy-MM
        /// string.
        /// </summary>
        public override void SetReport()
        {
            this.curBillInfo = this._ViewModel;

            // 基本信息设置
            this.Report.ParameterByName("结算月份").Value = _ViewModel.Month;

            base.SetReport();
        }

        private void Report_FetchRecord()
        {
            // Rows are read from _ViewModel.Details at print time, so the report shows the list as
            // it currently stands in memory.
            GridViewHelper.BindReportData<HR_CommissionBalanceDetail>(this.Report, this._ViewModel.Details);
        }
        #endregion

        #region 实现抽象方法

        /// <summary>
        /// 执行根据ID获取单据的操作
        /// </summary>
        protected override void GetModelByID()
        {
            // ModelID is cast to long for the service. The result only becomes visible in
            // GetModelByIDInvoke.
            modelResult = new AlriVikService().HR_CommissionBalance_GetModel(Constant.LoginUser.OrgID.Value, (long)this.ModelID, Constant.LoginUser.UserName, true);
            base.GetModelByID();
        }

        protected override void GetModelByIDInvoke()
        {
            // On a failed result nothing is bound and the base step is skipped. On success with no
            // data, the base step still runs but the view keeps its old content.
            if (ProcResultMsg(modelResult))
            {
                if (modelResult.DataExt != null)
                {
                    _ViewModel = modelResult.DataExt;

                    // A null status is treated as 0 before casting to EnumBillStatus.
                    this.BillStatus = (EnumBillStatus)(_ViewModel.Status ?? 0);

                    BindData();   // 界面绑定显示数据
                }
                base.GetModelByIDInvoke();
            }
        }

        /// <summary>
        /// 主界面数据绑定
        /// </summary>
        private void BindData()
        {
            ControlUtility.BindData(this, _ViewModel);

            // Month is stored as a yyyy-MM string, the same form GenBillModel writes. Appending
            // "-1" gives yyyy-MM-1, which parses to the first day of that month.
            dtpMonth.Value = DateTime.Parse(_ViewModel.Month + "-1");
            cboHandler.SelectedValue = _ViewModel.HandlerID;

            txtBarChecker.Text = _ViewModel.Auditor;
            txtBarBillMaker.Text = _ViewModel.BillMaker;
            txtBarStatus.Text = BillStatus.ToString();
            // A bill with no modify time shows the current time instead.
            txtBarModifyTime.Text = (_ViewModel.ModifyTime ?? DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");

            // The grid binds the model's own list, so grid edits change _ViewModel.Details
            // directly.
            gridInfoDetail.DataSource = _ViewModel.Details;
            GridViewHelper.BestFit(gridViewDetail, colMemo.Name);
        }

        /// <summary>
        /// Order of checks: bound-control validation, then a non-empty detail grid, then month
        /// uniqueness, and finally the base checks. Any failure shows a message and stops the save.
        /// </summary>
        protected override bool CheckSaveProcess()
        {
            string msg = string.Empty;
            if (!ControlUtility.CheckBaseProc(this, null, ref msg))
            {
                Message(msg, MessageBoxIcon.Warning); return false;
            }

            if (!CheckDetailProcess())
                return false;

            // 检测月份是否已经存在
            myResetEvent[0] = new AutoResetEvent(false);
            // The month lookup runs on a new thread while the calling thread waits on the event.
            // Set is called only after isExist is written, so the value is read after the worker
            // finishes.
            bool isExist = false;
            new System.Threading.Thread(delegate() 
            { 
                string month = dtpMonth.Value.ToString("yyyy-MM");
                isExist = IsExistMonth(month);
                myResetEvent[0].Set();
            }).Start();

            // Blocks until the worker calls Set. A worker that never reaches Set would leave the
            // wait unanswered.
            System.Threading.WaitHandle.WaitAll(myResetEvent);
            if (isExist)
            {
                // Another bill already owns this month, so the save is refused and focus moves to
                // the month picker.
                MessageThread(this, "当前提成结算月份已经存在，不能继续保存!", MessageBoxIcon.Warning);
                if (dtpMonth.Enabled) dtpMonth.Focus();
                return false;
            }

            return base.CheckSaveProcess();
        }

        private bool CheckDetailProcess()
        {
            // RowCount counts the rows the grid shows, so an empty or ungenerated detail list
            // blocks saving.
            if (this.gridViewDetail.RowCount == 0)
            {
                MessageThread(this, "请生成提成表数据", MessageBoxIcon.Warning);
                if (gridInfoDetail.Enabled) gridViewDetail.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true only when the first bill found for salaryMonth has a different id from this
        /// form's. For example, editing bill 15 finds "15" and "15" and returns false. A new bill
        /// has an empty id box, so a found "15" differs and the result is true. A null id compares
        /// as "0", and a null or empty result returns false.
        /// </summary>
        private bool IsExistMonth(string salaryMonth)
        {
            FilterInfo filter = new FilterInfo();
            filter.OrgID = Constant.LoginUser.OrgID;
            filter.UserName = Constant.LoginUser.UserName;
            filter.Paras = new List<FilterPara>();
            filter.Paras.Add(new FilterPara { ParaName = "Month", Column = "Month", Oper = EnumFilterOper.Equal, Value = salaryMonth, OrderNo = 1 });

            ResultInfoExt<List<HR_CommissionBalance>> exickResult = new AlriVikService().HR_CommissionBalance_GetModelList(filter);

            if (exickResult != null && exickResult.DataExt != null
                && exickResult.DataExt.Count > 0)
            {
                return (exickResult.DataExt[0].BalanceID ?? 0).ToString() != txtBalanceID.Text.Trim();
            }

            return false;
        }

        /// <summary>
        /// 从界面读取要保存的数据
        /// </summary>
        private void GenBillModel()
        {
            // GenBillModel may run before AddNew has created a model, so one is created here with
            // the login organisation.
            if (_ViewModel == null)
            {
                _ViewModel = new HR_CommissionBalance();
                _ViewModel.OrgID = Constant.LoginUser.OrgID;
            }

            _ViewModel.BizType = (int)BizType;
            _ViewModel.User = Constant.LoginUser.UserName;
                       
            // All control reads go through Invoke so they run on the form's thread, whichever
            // thread calls GenBillModel.
            Invoke(new InvokeHandler(() =>
            {
                // Bound fields are copied first, so the explicit assignments below override
                // anything ViewToModel set.
                ControlUtility.ViewToModel(this, ref _ViewModel);

                _ViewModel.Month = dtpMonth.Value.ToString("yyyy-MM");

                // 计算合计部分
                DevExpress.XtraGrid.Columns.GridColumn commissionColumn = gridViewDetail.Columns[colCommissionAmount.FieldName];
                // The bill total is the grid footer sum of CommissionAmount. Concatenating with
                // string.Empty turns the summary object into text for decimal.Parse. Without a
                // summary value, the model keeps its previous amount.
                if (commissionColumn.SummaryItem != null
                   && commissionColumn.SummaryItem.SummaryValue != null)
                {
                    _ViewModel.CommissionAmount = decimal.Parse(commissionColumn.SummaryItem.SummaryValue + string.Empty);
                }

                // An empty id box means no id has been assigned yet, and -1 is sent in that case.
                if (string.IsNullOrEmpty(txtBalanceID.Text.Trim()))
                    _ViewModel.BalanceID = -1L;

                // The handler is stored as the combo's selected employee id joined with its
                // displayed name.
                _ViewModel.Handler = Constant.JoinEmployeeStr(cboHandler.SelectedValue, cboHandler.Text);

                _ViewModel.Status = (int)BillStatus;
                _ViewModel.BillMaker = txtBarBillMaker.Text;
                _ViewModel.Disabled = false;
            }));
        }

        /// <summary>
        /// 执行基本操作
        /// </summary>
        /// <returns></returns>
        protected override bool Save()
        {
            // The model is rebuilt from the UI first. Save succeeds only when a result came back
            // with ID 0 and base.Save agrees, and short-circuiting skips base.Save otherwise.
            GenBillModel();    // 从界面读取数据
            saveResult = new AlriVikService().HR_CommissionBalance_Save(_ViewModel, EnumOperationAction.Save);

            return saveResult!=null && saveResult.ID == 0 && base.Save();
        }
        protected override void SaveInvoke()
        {
            if (ProcResultMsg(saveResult))
            {
                // The form adopts the id the service returned, so later reloads and operations
                // target the saved bill.
                ModelID = saveResult.DataExt.BillID.Value;
                base.SaveInvoke();
            }
        }

        /// <summary>
        /// 审核之前的检查处理
        /// </summary>
        /// <returns></returns>
        protected override bool AuditCheckProcess()
        {
            // A bill with no BalanceID has never been saved. After this test, the full save
            // checks, including the month check, run again before audit.
            if (_ViewModel == null || !_ViewModel.BalanceID.HasValue)
            {
                MessageThread(this, "没保存的单据是不能被审核的!", MessageBoxIcon.Warning); return false;
            }            
            
            // 检测其他信息
            if (!CheckSaveProcess())
                return false;

            return base.AuditCheckProcess();
        }

        /// <summary>
        /// 执行审核单据
        /// </summary>
        /// <returns></returns>
        protected override bool Audit()
        {            
            // The model is rebuilt from the UI and sent with the Check action, with the login user
            // as auditor and modifier. The service result is judged in AuditInvoke, not here.
            GenBillModel();    // 从界面读取数据

            // 当前用户
            _ViewModel.Auditor = Constant.LoginUser.UserName;
            _ViewModel.Modifier = Constant.LoginUser.UserName;

            saveResult = new AlriVikService().HR_CommissionBalance_Save(_ViewModel, EnumOperationAction.Check);

            return base.Audit();
        }
        protected override void AuditInvoke()
        {
            if (ProcResultMsg(saveResult, "--- 审核未完成 ---")) base.AuditInvoke();
        }

        protected override bool UnAuditCheckProcess()
        {
            // Unaudit needs a loaded or saved bill and an explicit confirmation.
            if (_ViewModel == null || !_ViewModel.BalanceID.HasValue)
            {
                MessageThread(this, "当前没有要反审核的单据信息!", MessageBoxIcon.Warning); return false;
            }

            // 确信反审核操作
            if (MessageThread(this, "你确信要反审核吗？", MessageBoxIcon.Question) == DialogResult.No)
                return false;

            return base.UnAuditCheckProcess();
        }

        /// <summary>
        /// GenBillModel is not called here, so the model goes out as last loaded or saved, with
        /// only auditor, modifier and biz type refreshed.
        /// </summary>
        protected override bool UnAudit()
        {
            // 当前用户
            _ViewModel.Auditor = Constant.LoginUser.UserName;
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            _ViewModel.BizType = (int)BizType;

            saveResult = new AlriVikService().HR_CommissionBalance_Save(_ViewModel, EnumOperationAction.UnCheck);
            return base.UnAudit();
        }
        protected override void UnAuditInvoke()
        {
            if (ProcResultMsg(saveResult, "--- 反审核未完成 ---")) base.UnAuditInvoke();
        }
        #endregion

        #region 新增、删除操作

        protected override void AddNew()
        {
            // Details starts as an empty list rather than null, so the grid handlers that read it
            // have a list to work on.
            _ViewModel = new HR_CommissionBalance();
            _ViewModel.OrgID = Constant.LoginUser.OrgID;
            _ViewModel.User = Constant.LoginUser.UserName;
            _ViewModel.Details = new List<HR_CommissionBalanceDetail>();

            base.AddNew();
        }
        protected override void AddInvoke()
        {
            base.AddInvoke();
        }

        protected override bool CheckDelProcess()
        {
            // The id box decides whether there is anything to delete. It must be non-empty, and
            // the user must confirm.
            if (txtBalanceID.Text.Trim() == string.Empty)
            {
                Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
                if (txtBalanceID.Enabled) txtBalanceID.Focus();
                return false;
            }
            if (Message("你确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No)
                return false;

            return base.CheckDelProcess();
        }

        protected override void Delete()
        {
            // Only OrgID and BalanceID are sent. The id is parsed from the text box, so it must
            // hold a whole number.
            HR_CommissionBalance[] models = new HR_CommissionBalance[] { new HR_CommissionBalance
            { OrgID = Constant.LoginUser.OrgID, BalanceID = long.Parse(txtBalanceID.Text.Trim()) } };

            deleteResultList = new AlriVikService().HR_CommissionBalance_Delete(models);
            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            // Only the first result decides whether the base delete step continues.
            if (deleteResultList != null && deleteResultList.Count > 0
                && ProcResultMsg(deleteResultList[0]))
            {
                base.DeleteInvoke();
            }
        }
        #endregion

        #region 列表操作

        // 设置序号
        private void gridViewDetail_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Sequence numbers are the row handle plus one with a trailing dot, so handle 0 shows
            // "1.". They follow the grid's display order, not the list order.
            if (_ViewModel == null || _ViewModel.Details == null)
                return;


            if (e.Column == colSeqNo)
                e.Value = string.Format("{0}.", e.RowHandle + 1);
        }

        private void gridViewDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        // 根据列绘制特殊功能显示
        private void gridViewDetail_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            // Only the checkbox column header is custom drawn. Its inner elements are cleared so
            // the default caption and glyphs are not drawn, the checkbox is painted over the
            // background, and Handled stops the default drawing.
            if (e.Column != null && e.Column == colCheckBox)
            { 
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                DrawCheckBox(e);
                e.Handled = true;
            }
        }
        
        private void gridViewDetail_Click(object sender, EventArgs e)
        {
            // Click is raised with mouse arguments here. Only the left button reacts.
            if (((MouseEventArgs)e).Button != MouseButtons.Left) return;    // 只响应鼠标左键按下的事件  

            Point point = ((MouseEventArgs)e).Location;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gridViewDetail.CalcHitInfo(point);

            // A header hit on an editable checkbox column flips checkStatus and applies it to
            // every row. RefreshData then repaints the cells and header.
            if (hi.InColumn && hi.Column == colCheckBox
                && !colCheckBox.OptionsColumn.ReadOnly)
            {
                checkStatus = !checkStatus;
                for (int i = 0; i < _ViewModel.Details.Count; i++)
                {
                    _ViewModel.Details[i].Checked = checkStatus;
                }
                gridViewDetail.RefreshData();
            }

            // A hit in the employee name column opens that employee's edit dialog for the focused
            // row's EmployID, with SelectTC set.
            if (hi.Column == colEmployName)
            {
                FrmINFO_EmployeeEdit form = new FrmINFO_EmployeeEdit { ModelID = gridViewDetail.GetFocusedRowCellValue(colEmployID),
                    OrgID = Constant.LoginUser.OrgID.Value, 
                    EditMode = EnumEditMode.Edit, 
                    SelectTC = true
                };
                form.ShowDialog(this);
            }
        }

        //  绘制CheckBox
        private void DrawCheckBox(DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            // The header checkbox uses the column's own check-edit repository item for its view
            // info and painter, so it looks like the cell checkboxes. Nothing is drawn if the
            // editor is not a check edit.
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryCheckEdit =
                e.Column.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit;
            if (repositoryCheckEdit != null)
            {
                Graphics g = e.Graphics;
                Rectangle r = e.Bounds;

                DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo info =
                         repositoryCheckEdit.CreateViewInfo() as DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo;
                DevExpress.XtraEditors.Drawing.CheckEditPainter painter =
                    repositoryCheckEdit.CreatePainter() as DevExpress.XtraEditors.Drawing.CheckEditPainter;

                info.EditValue = checkStatus;
                info.Bounds = r; 
                info.CalcViewInfo(g);

                DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs args =
                    new DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs(info, new DevExpress.Utils.Drawing.GraphicsCache(g), r);
                painter.Draw(args);
                // The GraphicsCache wraps the header's Graphics only for this draw and is disposed
                // right after.
                args.Cache.Dispose();
            }
        }
        #endregion

        #region 按钮操作
        private void btnSNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The focused row is mapped to its data-source index so it can index Details directly.
            // Out-of-range values, including no focus, return silently.
            int rowHandle = gridViewDetail.GetFocusedDataSourceRowIndex();

            if (rowHandle < 0 || rowHandle >= _ViewModel.Details.Count)
                return;

            // Only rows flagged IsSerialNo open the serial-number dialog, and a null flag counts
            // as false.
            bool isSerialNo = _ViewModel.Details[rowHandle].IsSerialNo ?? false;
            if (!isSerialNo)
                return;

            Frm商品串号 form = new Frm商品串号();
            form.ShowDialog(this);
        }

        // 生成提成表数据
        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            // Generation replaces all rows, so an existing table needs the user's consent first.
            if (gridViewDetail.RowCount > 0
                && Message("表格中已经存在提成表数据，是否操作覆盖已有数据？", MessageBoxIcon.Question) == DialogResult.No)
                return;

            // The button is disabled and the progress image shown before the worker starts.
            // GenCommissionData's finally block undoes both.
            EnabledControl(false);
            new System.Threading.Thread(GenCommissionData).Start();
        }

        private void EnabledControl(bool value)
        {
            btnAddDetail.Enabled = value;
            // The progress image is centred on the form. A 968-wide form with a 100-wide image
            // gives a left edge of 434.
            this.picProgress.Left = (this.Width - picProgress.Width) / 2;
            this.picProgress.Top = (this.Height - picProgress.Height) / 2;
            picProgress.Visible = !value;
        }

        /// <summary>
        /// Runs on a worker thread. It asks the service for the chosen month's commission rows,
        /// then swaps them into the grid on the form's thread. Any exception is shown as a warning,
        /// and the controls are always re-enabled.
        /// </summary>
        private void GenCommissionData()
        { 
            try
            {
                FilterInfo filter = new FilterInfo
                {
                    OrgID = Constant.LoginUser.OrgID,
                    UserName = Constant.LoginUser.UserName
                };

                // The start bound is midnight on day 1 of the picked month. Picking day 17 gives
                // AddDays(-16), which lands on day 1.
                filter.Paras.Add(new FilterPara
                {
                    ParaName = "BeginBillDate",
                    Column = string.Empty,
                    Oper = EnumFilterOper.GreaterEqual,
                    Value = dtpMonth.Value.Date.AddDays(1 - dtpMonth.Value.Day),
                    OrderNo = 1
                });
                // This is the last day of the chosen month. From day 17 of a 30-day month,
                // AddDays(1 - 17) steps back to day 1, AddMonths(1) moves to day 1 of the next
                // month, and AddSeconds(-1) gives the last second of day 30.
                DateTime endDate = dtpMonth.Value.Date.AddDays(1 - dtpMonth.Value.Day).AddMonths(1).AddSeconds(-1);
                filter.Paras.Add(new FilterPara
                {
                    ParaName = "EndBillDate",
                    Column = string.Empty,
                    Oper = EnumFilterOper.LessEqual,
                    Value = endDate,
                    OrderNo = 2
                });
                // Limits the generated data to commission-bearing records.
                filter.Paras.Add(new FilterPara
                {
                    ParaName = "IsCommission",
                    Column = string.Empty,
                    Oper = EnumFilterOper.Equal,
                    Value = true,
                    OrderNo = 2
                });

                commissionDataList = new AlriVikService().HR_CommissionBalance_GenCommission(filter);

                Invoke(new InvokeHandler(delegate()
                {
                    if (_ViewModel == null)
                    {
                        _ViewModel = new HR_CommissionBalance();
                        _ViewModel.OrgID = Constant.LoginUser.OrgID;
                    }
                    // A new list replaces the old one, so earlier rows, including unsaved edits,
                    // are dropped. A null service result leaves the grid empty.
                    _ViewModel.Details = new List<HR_CommissionBalanceDetail>();
                    if (commissionDataList != null)
                    {
                        _ViewModel.Details.AddRange(commissionDataList);
                    }

                    // DataSource is reassigned because Details now refers to a different list
                    // object.
                    gridInfoDetail.DataSource = _ViewModel.Details;
                    GridViewHelper.BestFit(gridViewDetail, colMemo.Name);
                }));

            }
            catch (Exception e)
            {
                MessageThread(this, e, MessageBoxIcon.Warning);
            }
            finally
            {
                Invoke(new InvokeHandler<bool>(EnabledControl), true);
            }
        }

#endregion

#region 

        private void btnExportDetail_Click(object sender, EventArgs e)
        {
            GridViewHelper.Export(gridViewDetail);
        }

        private void btnDelDetail_Click(object sender, EventArgs e)
        {
            // With no model, no list or an empty list, the handler does nothing.
            if (_ViewModel == null || _ViewModel.Details == null)
                return;

            if (_ViewModel.Details.Count == 0)
                return;

            // If no row is checked, the handler returns before asking for confirmation.
            int findIndex = _ViewModel.Details.FindIndex(delegate(HR_CommissionBalanceDetail model)
                {
                    if (model.Checked)
                        return true;

                    return false;
                });

            if (findIndex < 0) return;

            if (MessageThread(this, "确信要删除选择的明细数据吗？", MessageBoxIcon.Question) == DialogResult.No)
                return;

            // The loop walks backwards so RemoveAt does not shift rows still to be visited. With
            // rows 1 and 2 of 3 checked, index 2 goes first and then index 1, whereas a forward
            // loop would skip the row that slides into a removed slot.
            for (int i = _ViewModel.Details.Count - 1; i >= 0; i--)
            {
                if (_ViewModel.Details[i].Checked)
                    _ViewModel.Details.RemoveAt(i);
            }

            // The list was changed in place, so the grid must be told to re-read it.
            gridViewDetail.RefreshData();
        }
#endregion

#region 

        /// <summary>
        /// Opens the employee list as an edit dialog. If anything changed, the handler combo is
        /// reloaded and the previous selection restored by value.
        /// </summary>
        private void lblHandler_Click(object sender, EventArgs e)
        {
            FrmINFO_EmployeeList list = new FrmINFO_EmployeeList();
            list.ShowingMode = EnumShowingMode.EditDialog;
            list.ShowDialog(this);

            if (list.IsChanged)
            {
                object obj = cboHandler.SelectedValue;
                cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
                cboHandler.SelectedValue = obj;
            }
        }
#endregion

        /// <summary>
        /// Opens the commission settings list modally. The current grid is not regenerated
        /// afterwards.
        /// </summary>
        private void btnTCSettings_Click(object sender, EventArgs e)
        {
            var frm = new FrmHR_CommissionSettingsList();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Opens the employee list modally, and nothing on this form is refreshed afterwards.
        /// </summary>
        private void btnEmployee_Click(object sender, EventArgs e)
        {
            var frm = new FrmINFO_EmployeeList();
            frm.ShowDialog(this);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the header controls and the detail grid. colSeqNo is an unbound string column
        /// filled by CustomUnboundColumnData, colCheckBox is bound to each row's Checked field, and
        /// the footer sums feed GenBillModel's total.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblBalanceID = new System.Windows.Forms.Label();
            this.txtBalanceID = new YCMIS.Controls.YCTextBox();
            this.lblMonth = new System.Windows.Forms.Label();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.dtpBillDate = new YCMIS.Controls.YCDateTimePicker();
            this.lblHandler = new System.Windows.Forms.Label();
            this.cboHandler = new YCMIS.Controls.YCComboBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtMemo = new YCMIS.Controls.YCTextBox();
            this.btnAddDetail = new System.Windows.Forms.Button();
            this.btnDelDetail = new System.Windows.Forms.Button();
            this.gridInfoDetail = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSeqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCellCheckBox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.keyBalanceID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.dtpMonth = new YCMIS.Controls.YCDateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnExportDetail = new System.Windows.Forms.Button();
            this.btnTCSettings = new System.Windows.Forms.Button();
            this.btnEmployee = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(700, 154);
            // 
            // lblBalanceID
            // 
            this.lblBalanceID.AutoSize = true;
            this.lblBalanceID.Location = new System.Drawing.Point(540, 28);
            this.lblBalanceID.Name = "lblBalanceID";
            this.lblBalanceID.Size = new System.Drawing.Size(59, 12);
            this.lblBalanceID.TabIndex = 41;
            this.lblBalanceID.Text = "单据编号:";
            // 
            // txtBalanceID
            // 
            this.txtBalanceID.AllowNull = true;
            this.txtBalanceID.DataField = "BalanceID";
            this.txtBalanceID.DataName = "BalanceID";
            this.txtBalanceID.DataType = System.TypeCode.Int64;
            this.txtBalanceID.IsLock = true;
            this.txtBalanceID.IsPrimaryKey = false;
            this.txtBalanceID.IsReadOnlyPlaceHolder = true;
            this.txtBalanceID.Location = new System.Drawing.Point(602, 24);
            this.txtBalanceID.Name = "txtBalanceID";
            this.txtBalanceID.PlaceHolder = "系统自动生成";
            this.txtBalanceID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBalanceID.ReadOnly = true;
            this.txtBalanceID.Size = new System.Drawing.Size(173, 21);
            this.txtBalanceID.TabIndex = 2;
            this.txtBalanceID.TabStop = false;
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Location = new System.Drawing.Point(11, 28);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(59, 12);
            this.lblMonth.TabIndex = 42;
            this.lblMonth.Text = "结算月份:";
            // 
            // lblBillDate
            // 
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.Location = new System.Drawing.Point(274, 28);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(59, 12);
            this.lblBillDate.TabIndex = 44;
            this.lblBillDate.Text = "单据日期:";
            // 
            // dtpBillDate
            // 
            this.dtpBillDate.AllowNull = true;
            this.dtpBillDate.DataField = "BillDate";
            this.dtpBillDate.DataName = "BillDate";
            this.dtpBillDate.DataType = System.TypeCode.DateTime;
            this.dtpBillDate.IsLock = false;
            this.dtpBillDate.IsPrimaryKey = false;
            this.dtpBillDate.Location = new System.Drawing.Point(335, 24);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.ShowCheckBox = true;
            this.dtpBillDate.Size = new System.Drawing.Size(140, 21);
            this.dtpBillDate.TabIndex = 1;
            // 
            // lblHandler
            // 
            this.lblHandler.AutoSize = true;
            this.lblHandler.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHandler.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHandler.ForeColor = System.Drawing.Color.Blue;
            this.lblHandler.Location = new System.Drawing.Point(23, 63);
            this.lblHandler.Name = "lblHandler";
            this.lblHandler.Size = new System.Drawing.Size(47, 12);
            this.lblHandler.TabIndex = 45;
            this.lblHandler.Text = "经手人:";
            this.lblHandler.Click += new System.EventHandler(this.lblHandler_Click);
            // 
            // cboHandler
            // 
            this.cboHandler.AllowNull = false;
            this.cboHandler.DataField = "Handler";
            this.cboHandler.DataName = "Handler";
            this.cboHandler.DataType = System.TypeCode.String;
            this.cboHandler.DisplayMember = "Value";
            this.cboHandler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHandler.IsLock = false;
            this.cboHandler.IsPrimaryKey = false;
            this.cboHandler.Location = new System.Drawing.Point(76, 59);
            this.cboHandler.MaxLength = 100;
            this.cboHandler.Name = "cboHandler";
            this.cboHandler.Size = new System.Drawing.Size(138, 20);
            this.cboHandler.TabIndex = 3;
            this.cboHandler.ValueMember = "Key";
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(298, 63);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(35, 12);
            this.lblMemo.TabIndex = 49;
            this.lblMemo.Text = "备注:";
            // 
            // txtMemo
            // 
            this.txtMemo.AllowNull = true;
            this.txtMemo.DataField = "Memo";
            this.txtMemo.DataName = "Memo";
            this.txtMemo.DataType = System.TypeCode.String;
            this.txtMemo.IsLock = false;
            this.txtMemo.IsPrimaryKey = false;
            this.txtMemo.IsReadOnlyPlaceHolder = false;
            this.txtMemo.Location = new System.Drawing.Point(335, 58);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.PlaceHolder = "";
            this.txtMemo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtMemo.Size = new System.Drawing.Size(440, 21);
            this.txtMemo.TabIndex = 4;
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddDetail.Location = new System.Drawing.Point(6, 154);
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.Size = new System.Drawing.Size(97, 23);
            this.btnAddDetail.TabIndex = 1;
            this.btnAddDetail.Text = "生成提成数据";
            this.btnAddDetail.UseVisualStyleBackColor = true;
            this.btnAddDetail.Click += new System.EventHandler(this.btnAddDetail_Click);
            // 
            // btnDelDetail
            // 
            this.btnDelDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelDetail.Location = new System.Drawing.Point(799, 154);
            this.btnDelDetail.Name = "btnDelDetail";
            this.btnDelDetail.Size = new System.Drawing.Size(75, 23);
            this.btnDelDetail.TabIndex = 18;
            this.btnDelDetail.Text = "删除明细";
            this.btnDelDetail.UseVisualStyleBackColor = true;
            this.btnDelDetail.Visible = false;
            // 
            // gridInfoDetail
            // 
            this.gridInfoDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridInfoDetail.Location = new System.Drawing.Point(2, 183);
            this.gridInfoDetail.MainView = this.gridViewDetail;
            this.gridInfoDetail.Name = "gridInfoDetail";
            this.gridInfoDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkCellCheckBox,
            this.btnSNo});
            this.gridInfoDetail.Size = new System.Drawing.Size(965, 423);
            this.gridInfoDetail.TabIndex = 3;
            this.gridInfoDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetail});
            // 
            // gridViewDetail
            // 
            this.gridViewDetail.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridViewDetail.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridViewDetail.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(245)))));
            this.gridViewDetail.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(245)))));
            this.gridViewDetail.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridViewDetail.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridViewDetail.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(136)))), ((int)(((byte)(122)))));
            this.gridViewDetail.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(171)))), ((int)(((byte)(177)))));
            this.gridViewDetail.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridViewDetail.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridViewDetail.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(209)))), ((int)(((byte)(188)))));
            this.gridViewDetail.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(209)))), ((int)(((byte)(188)))));
            this.gridViewDetail.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(234)))), ((int)(((byte)(221)))));
            this.gridViewDetail.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(234)))), ((int)(((byte)(221)))));
            this.gridViewDetail.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(234)))), ((int)(((byte)(221)))));
            this.gridViewDetail.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(234)))), ((int)(((byte)(221)))));
            this.gridViewDetail.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.gridViewDetail.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.gridViewDetail.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(211)))), ((int)(((byte)(215)))));
            this.gridViewDetail.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(130)))), ((int)(((byte)(134)))));
            this.gridViewDetail.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(197)))), ((int)(((byte)(180)))));
            this.gridViewDetail.Appearance.HorzLine.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(136)))), ((int)(((byte)(122)))));
            this.gridViewDetail.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.HorzLine.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(240)))));
            this.gridViewDetail.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewDetail.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(130)))), ((int)(((byte)(134)))));
            this.gridViewDetail.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.Preview.Options.UseFont = true;
            this.gridViewDetail.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.Row.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.Row.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(201)))), ((int)(((byte)(207)))));
            this.gridViewDetail.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(197)))), ((int)(((byte)(180)))));
            this.gridViewDetail.Appearance.VertLine.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(136)))), ((int)(((byte)(122)))));
            this.gridViewDetail.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.VertLine.Options.UseBorderColor = true;
            this.gridViewDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.gridViewDetail.ColumnPanelRowHeight = 25;
            this.gridViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSeqNo,
            this.colCheckBox,
            this.keyBalanceID,
            this.colEmployID,
            this.colEmployName,
            this.colAmount,
            this.colQuantity,
            this.colProfit,
            this.colCommissionAmount,
            this.colMemo});
            this.gridViewDetail.GridControl = this.gridInfoDetail;
            this.gridViewDetail.Name = "gridViewDetail";
            this.gridViewDetail.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewDetail.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewDetail.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gridViewDetail.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewDetail.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewDetail.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewDetail.OptionsSelection.MultiSelect = true;
            this.gridViewDetail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewDetail.OptionsView.ColumnAutoWidth = false;
            this.gridViewDetail.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDetail.OptionsView.ShowFooter = true;
            this.gridViewDetail.OptionsView.ShowGroupPanel = false;
            this.gridViewDetail.OptionsView.ShowIndicator = false;
            this.gridViewDetail.PaintStyleName = "MixedXP";
            this.gridViewDetail.RowHeight = 25;
            this.gridViewDetail.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridViewDetail.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridViewDetail_CustomDrawColumnHeader);
            this.gridViewDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewDetail_CellValueChanged);
            this.gridViewDetail.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewDetail_CustomUnboundColumnData);
            this.gridViewDetail.Click += new System.EventHandler(this.gridViewDetail_Click);
            // 
            // colSeqNo
            // 
            this.colSeqNo.AppearanceCell.Options.UseTextOptions = true;
            this.colSeqNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSeqNo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSeqNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colSeqNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSeqNo.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSeqNo.Caption = "序号";
            this.colSeqNo.FieldName = "SeqNo";
            this.colSeqNo.Name = "colSeqNo";
            this.colSeqNo.OptionsColumn.AllowEdit = false;
            this.colSeqNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSeqNo.OptionsColumn.AllowIncrementalSearch = false;
            this.colSeqNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSeqNo.OptionsColumn.ReadOnly = true;
            this.colSeqNo.OptionsColumn.ShowInCustomizationForm = false;
            this.colSeqNo.OptionsFilter.AllowAutoFilter = false;
            this.colSeqNo.OptionsFilter.AllowFilter = false;
            this.colSeqNo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colSeqNo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colSeqNo.Visible = true;
            this.colSeqNo.VisibleIndex = 0;
            this.colSeqNo.Width = 48;
            // 
            // colCheckBox
            // 
            this.colCheckBox.ColumnEdit = this.chkCellCheckBox;
            this.colCheckBox.FieldName = "Checked";
            this.colCheckBox.Name = "colCheckBox";
            this.colCheckBox.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCheckBox.OptionsColumn.ShowCaption = false;
            this.colCheckBox.OptionsFilter.AllowAutoFilter = false;
            this.colCheckBox.OptionsFilter.AllowFilter = false;
            this.colCheckBox.Width = 30;
            // 
            // chkCellCheckBox
            // 
            this.chkCellCheckBox.AutoHeight = false;
            this.chkCellCheckBox.Name = "chkCellCheckBox";
            this.chkCellCheckBox.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            // 
            // keyBalanceID
            // 
            this.keyBalanceID.Caption = "单据编号";
            this.keyBalanceID.FieldName = "BalanceID";
            this.keyBalanceID.MinWidth = 15;
            this.keyBalanceID.Name = "keyBalanceID";
            this.keyBalanceID.OptionsColumn.AllowEdit = false;
            this.keyBalanceID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.keyBalanceID.OptionsColumn.ReadOnly = true;
            this.keyBalanceID.OptionsFilter.AllowAutoFilter = false;
            this.keyBalanceID.OptionsFilter.AllowFilter = false;
            this.keyBalanceID.Width = 82;
            // 
            // colEmployID
            // 
            this.colEmployID.Caption = "职员编号";
            this.colEmployID.FieldName = "EmployID";
            this.colEmployID.MinWidth = 15;
            this.colEmployID.Name = "colEmployID";
            this.colEmployID.OptionsColumn.AllowEdit = false;
            this.colEmployID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colEmployID.OptionsColumn.ReadOnly = true;
            this.colEmployID.OptionsFilter.AllowAutoFilter = false;
            this.colEmployID.OptionsFilter.AllowFilter = false;
            this.colEmployID.Visible = true;
            this.colEmployID.VisibleIndex = 1;
            this.colEmployID.Width = 82;
            // 
            // colEmployName
            // 
            this.colEmployName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.colEmployName.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.colEmployName.AppearanceCell.Options.UseFont = true;
            this.colEmployName.AppearanceCell.Options.UseForeColor = true;
            this.colEmployName.Caption = "职员姓名";
            this.colEmployName.FieldName = "EmployName";
            this.colEmployName.MinWidth = 15;
            this.colEmployName.Name = "colEmployName";
            this.colEmployName.OptionsColumn.AllowEdit = false;
            this.colEmployName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colEmployName.OptionsColumn.ReadOnly = true;
            this.colEmployName.OptionsFilter.AllowAutoFilter = false;
            this.colEmployName.OptionsFilter.AllowFilter = false;
            this.colEmployName.Visible = true;
            this.colEmployName.VisibleIndex = 2;
            this.colEmployName.Width = 106;
            // 
            // colAmount
            // 
            this.colAmount.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colAmount.AppearanceCell.Options.UseBackColor = true;
            this.colAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colAmount.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colAmount.AppearanceHeader.Options.UseFont = true;
            this.colAmount.AppearanceHeader.Options.UseForeColor = true;
            this.colAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount.Caption = "销售金额";
            this.colAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "AmountFormat";
            this.colAmount.MinWidth = 15;
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAmount.OptionsFilter.AllowAutoFilter = false;
            this.colAmount.OptionsFilter.AllowFilter = false;
            this.colAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colAmount.SummaryItem.FieldName = "Amount";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 4;
            this.colAmount.Width = 93;
            // 
            // colQuantity
            // 
            this.colQuantity.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colQuantity.AppearanceCell.Options.UseBackColor = true;
            this.colQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colQuantity.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colQuantity.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colQuantity.AppearanceHeader.Options.UseFont = true;
            this.colQuantity.AppearanceHeader.Options.UseForeColor = true;
            this.colQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colQuantity.Caption = "销售数量";
            this.colQuantity.DisplayFormat.FormatString = "{0:N2}";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "QuantityFormat";
            this.colQuantity.MinWidth = 15;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantity.OptionsFilter.AllowAutoFilter = false;
            this.colQuantity.OptionsFilter.AllowFilter = false;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N2}";
            this.colQuantity.SummaryItem.FieldName = "Quantity";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            this.colQuantity.Width = 87;
            // 
            // colProfit
            // 
            this.colProfit.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProfit.AppearanceCell.Options.UseBackColor = true;
            this.colProfit.AppearanceCell.Options.UseTextOptions = true;
            this.colProfit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colProfit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colProfit.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colProfit.AppearanceHeader.Options.UseFont = true;
            this.colProfit.AppearanceHeader.Options.UseForeColor = true;
            this.colProfit.AppearanceHeader.Options.UseTextOptions = true;
            this.colProfit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colProfit.Caption = "销售利润";
            this.colProfit.DisplayFormat.FormatString = "{0:C2}";
            this.colProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProfit.FieldName = "ProfitAmountFormat";
            this.colProfit.Name = "colProfit";
            this.colProfit.SummaryItem.DisplayFormat = "{0:C2}";
            this.colProfit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colProfit.Visible = true;
            this.colProfit.VisibleIndex = 5;
            // 
            // colCommissionAmount
            // 
            this.colCommissionAmount.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colCommissionAmount.AppearanceCell.Options.UseBackColor = true;
            this.colCommissionAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colCommissionAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCommissionAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colCommissionAmount.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colCommissionAmount.AppearanceHeader.Options.UseFont = true;
            this.colCommissionAmount.AppearanceHeader.Options.UseForeColor = true;
            this.colCommissionAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colCommissionAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCommissionAmount.Caption = "提成金额";
            this.colCommissionAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colCommissionAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCommissionAmount.FieldName = "CommissionAmountFormat";
            this.colCommissionAmount.MinWidth = 15;
            this.colCommissionAmount.Name = "colCommissionAmount";
            this.colCommissionAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCommissionAmount.OptionsFilter.AllowAutoFilter = false;
            this.colCommissionAmount.OptionsFilter.AllowFilter = false;
            this.colCommissionAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colCommissionAmount.SummaryItem.FieldName = "CommissionAmount";
            this.colCommissionAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCommissionAmount.Visible = true;
            this.colCommissionAmount.VisibleIndex = 6;
            this.colCommissionAmount.Width = 92;
            // 
            // colMemo
            // 
            this.colMemo.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colMemo.AppearanceCell.Options.UseBackColor = true;
            this.colMemo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colMemo.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colMemo.AppearanceHeader.Options.UseFont = true;
            this.colMemo.AppearanceHeader.Options.UseForeColor = true;
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "Memo";
            this.colMemo.Name = "colMemo";
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 7;
            this.colMemo.Width = 152;
            // 
            // btnSNo
            // 
            this.btnSNo.AutoHeight = false;
            this.btnSNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSNo.Name = "btnSNo";
            this.btnSNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnSNo_ButtonClick);
            // 
            // dtpMonth
            // 
            this.dtpMonth.AllowNull = true;
            this.dtpMonth.CustomFormat = "yyyy-MM";
            this.dtpMonth.DataField = "";
            this.dtpMonth.DataName = "工资月份";
            this.dtpMonth.DataType = System.TypeCode.Empty;
            this.dtpMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMonth.IsLock = false;
            this.dtpMonth.IsPrimaryKey = false;
            this.dtpMonth.Location = new System.Drawing.Point(74, 24);
            this.dtpMonth.Name = "dtpMonth";
            this.dtpMonth.Size = new System.Drawing.Size(140, 21);
            this.dtpMonth.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtpBillDate);
            this.groupBox1.Controls.Add(this.dtpMonth);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.cboHandler);
            this.groupBox1.Controls.Add(this.lblHandler);
            this.groupBox1.Controls.Add(this.lblBillDate);
            this.groupBox1.Controls.Add(this.lblMonth);
            this.groupBox1.Controls.Add(this.lblBalanceID);
            this.groupBox1.Controls.Add(this.txtBalanceID);
            this.groupBox1.Location = new System.Drawing.Point(7, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(795, 99);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "单据主信息";
            // 
            // btnExportDetail
            // 
            this.btnExportDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExportDetail.Location = new System.Drawing.Point(155, 154);
            this.btnExportDetail.Name = "btnExportDetail";
            this.btnExportDetail.Size = new System.Drawing.Size(75, 23);
            this.btnExportDetail.TabIndex = 2;
            this.btnExportDetail.Text = "导出明细";
            this.btnExportDetail.UseVisualStyleBackColor = true;
            this.btnExportDetail.Click += new System.EventHandler(this.btnExportDetail_Click);
            // 
            // btnTCSettings
            // 
            this.btnTCSettings.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTCSettings.Location = new System.Drawing.Point(282, 154);
            this.btnTCSettings.Name = "btnTCSettings";
            this.btnTCSettings.Size = new System.Drawing.Size(103, 23);
            this.btnTCSettings.TabIndex = 19;
            this.btnTCSettings.Text = "商品提成设置";
            this.btnTCSettings.UseVisualStyleBackColor = true;
            this.btnTCSettings.Click += new System.EventHandler(this.btnTCSettings_Click);
            // 
            // btnEmployee
            // 
            this.btnEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEmployee.Location = new System.Drawing.Point(437, 154);
            this.btnEmployee.Name = "btnEmployee";
            this.btnEmployee.Size = new System.Drawing.Size(103, 23);
            this.btnEmployee.TabIndex = 20;
            this.btnEmployee.Text = "职员提成设置";
            this.btnEmployee.UseVisualStyleBackColor = true;
            this.btnEmployee.Click += new System.EventHandler(this.btnEmployee_Click);
            // 
            // FrmHR_CommissionBalanceEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 634);
            this.Controls.Add(this.btnEmployee);
            this.Controls.Add(this.btnTCSettings);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnExportDetail);
            this.Controls.Add(this.btnDelDetail);
            this.Controls.Add(this.btnAddDetail);
            this.Controls.Add(this.gridInfoDetail);
            this.Name = "FrmHR_CommissionBalanceEdit";
            this.TabText = "提成月结单";
            this.Text = "提成月结单";
            this.Load += new System.EventHandler(this.FrmHR_CommissionBalanceEdit_Load);
            this.Controls.SetChildIndex(this.gridInfoDetail, 0);
            this.Controls.SetChildIndex(this.btnAddDetail, 0);
            this.Controls.SetChildIndex(this.btnDelDetail, 0);
            this.Controls.SetChildIndex(this.btnExportDetail, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.btnTCSettings, 0);
            this.Controls.SetChildIndex(this.btnEmployee, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblBalanceID;
        /// <summary>
        /// Read-only id box. Its text is what IsExistMonth, GenBillModel, CheckDelProcess and
        /// Delete use as the bill id.
        /// </summary>
        private YCMIS.Controls.YCTextBox txtBalanceID;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.Label lblBillDate;
        private YCMIS.Controls.YCDateTimePicker dtpBillDate;
        private System.Windows.Forms.Label lblHandler;
        private YCMIS.Controls.YCComboBox cboHandler;
        private System.Windows.Forms.Label lblMemo;
        private YCMIS.Controls.YCTextBox txtMemo;
        private System.Windows.Forms.Button btnAddDetail;
        private System.Windows.Forms.Button btnDelDetail;
        private DevExpress.XtraGrid.GridControl gridInfoDetail;
        /// <summary>
        /// Raises the sequence, header drawing and click events handled above.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCellCheckBox;
        /// <summary>
        /// Repository button editor whose first button SetReadOnly hides. Its click opens the
        /// serial-number dialog for flagged rows.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnSNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSeqNo;
        private DevExpress.XtraGrid.Columns.GridColumn keyBalanceID;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployID;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployName;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionAmount;
        /// <summary>
        /// Has an empty DataField. Its value is copied by hand as yyyy-MM in BindData and
        /// GenBillModel, and it also drives generation and the month check.
        /// </summary>
        private YCMIS.Controls.YCDateTimePicker dtpMonth;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        /// <summary>
        /// Shown or hidden through ACProfitAmount.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colProfit;
        private System.Windows.Forms.Button btnExportDetail;
        private System.Windows.Forms.Button btnTCSettings;
        private System.Windows.Forms.Button btnEmployee;

        #endregion
    }
}
