/*
 * Edits one rebate bill on top of FrmBillEditBase: header controls are bound to a BIZ_ReturnProfit
 * model through ControlUtility by each control's DataField, and the DevExpress grid is bound
 * straight to the model's Details list. The base class drives the lifecycle through these
 * overrides: ClearView and AddNew give a blank bill, GetModelByID fetches and GetModelByIDInvoke
 * shows it, and save, audit, unaudit and delete each pair a check method, a method that calls
 * AlriVikService and stores the result in a field, and an Invoke method that reports that field.
 * _ViewModel is the state everything shares: detail buttons, the bar-code box and grid handlers
 * change its Details in place and then call RefreshData, so grid and model must keep pointing at
 * the same list.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using YCMIS.Controls;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.Client.Utility;
using AlriVik.Client.AccessControl;
using AlriVik.RestWrapper;

namespace AlriVik.Client.OtherBiz
{
    [UIACModule("其他业务")]
    public partial class FrmBIZ_ReturnProfitEdit : BaseUI.FrmBillEditBase
    {
        #region 成员
        /// <summary>
        /// The bill being edited. Its Details list is the grid's data source, so assigning a new
        /// model without rebinding leaves the grid showing the old list.
        /// </summary>
        public BIZ_ReturnProfit _ViewModel;
        /// <summary>
        /// Filled by GetModelByID and read only by GetModelByIDInvoke.
        /// </summary>
        private ResultInfoExt<BIZ_ReturnProfit> modelResult;
        /// <summary>
        /// Shared by Save, Audit and UnAudit; each overwrites it, and the matching Invoke method
        /// reports it through ProcResultMsg.
        /// </summary>
        private ResultInfoExt<BIZ_ReturnProfit> saveResult;

        /// <summary>
        /// Filled by Delete; DeleteInvoke looks only at the first entry.
        /// </summary>
        private List<ResultInfoExt<BIZ_ReturnProfit>> deleteResultList;
        /// <summary>
        /// State of the header check box over colCheckBox. A header click flips it and copies it
        /// into every detail's Checked flag; ClearView resets it to false.
        /// </summary>
        private bool checkStatus = false;
        #endregion

        #region RegionInitialEvent
        public FrmBIZ_ReturnProfitEdit()
        {
            InitializeComponent();            
            // The report engine pulls detail rows through Report_FetchRecord rather than receiving
            // them up front.
            this.Report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
            // The purchase rebate editor derives from this form and sets its own type after this.
            this.BizType = EnumBizType.销售返利;
            this.MasterFormType = typeof(FrmBIZ_ReturnProfitList);
        }
        #endregion

        #region 加载事件
        private void FrmBIZ_ReturnProfitEdit_Load(object sender, EventArgs e)
        {
            // SetReadOnly also writes this button's visibility, so whichever of the two runs last
            // decides it.
            btnSNo.Buttons[0].Visible = Constant.AllowSNo;
        }

        protected override void ViewLoadEvent()
        {
            // The lookup lists must be bound before the SelectedValue assignments in ClearView and
            // BindData, which can only select a key that exists in the list.
            cboAccountID.DataSource = DictionaryBind.BankAccountBindList(true);
            cboPaymentType.DataSource = DictionaryBind.PaymentTypeBindList(true);
            cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
            
            base.ViewLoadEvent();
        }

        protected override void SetReadOnly(bool readOnly)
        {
            // Locks every bound control except the bill ID box, which the designer already keeps
            // read-only and locked.
            ControlUtility.Lock(this, new string[] { txtRetProfitID.Name }, readOnly);
            GridViewHelper.ReadOnly(gridViewDetail, readOnly);    

            btnAddDetail.Enabled = !readOnly;
            btnDelDetail.Enabled = !readOnly;
            btnSNo.Buttons[0].Visible = !readOnly;
        
            base.SetReadOnly(readOnly);
        }

        protected override void ClearView()
        {
            // Clears all bound inputs; resetting checkStatus makes the header check box draw
            // unchecked again.
            ControlUtility.ClearUI(this, null);
            checkStatus = false;
            // Default account and payment type come from the Sale or Purchase settings group,
            // chosen by BizType; any other BizType leaves them cleared. Both branches default the
            // handler to the logged-in employee.
            if (this.BizType == EnumBizType.销售返利)
            {
                cboAccountID.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Sale, EnumDefaultSettingsItem.AccountID);
                cboHandler.SelectedValue = Constant.LoginUser.EmployID;
                cboPaymentType.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Sale, EnumDefaultSettingsItem.PaymentType); ;
            }
            else if (this.BizType == EnumBizType.采购返利)
            {
                cboAccountID.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Purchase, EnumDefaultSettingsItem.AccountID);
                cboHandler.SelectedValue = Constant.LoginUser.EmployID;
                cboPaymentType.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Purchase, EnumDefaultSettingsItem.PaymentType); ;
            }

            this.txtBarChecker.Text = string.Empty;
            this.txtBarBillMaker.Text = Constant.LoginUser.EmployName;
            this.txtBarStatus.Text = this.BillStatus.ToString();
            this.txtBarModifyTime.Text = string.Empty;

            // The picker shows a check box but does not allow null, so the date is set to today at
            // midnight and ticked.
            dtpBillDate.Value = DateTime.Now.Date;
            dtpBillDate.Checked = true;

            // Detaches the grid; the first detail added through the button or bar-code box binds
            // it to _ViewModel.Details again.
            gridInfoDetail.DataSource = null;
            //清除数据
            base.ClearView();
        }

        public override void SetReport()
        {
            // curBillInfo hands the header model to the base report; the cash/bank name is not a
            // control value, so it goes in as a named parameter.
            this.curBillInfo = _ViewModel;
            Report.ParameterByName("现金银行").Value = _ViewModel.AccountName;//填充现金银行

            base.SetReport();
        }
        private void Report_FetchRecord()
        {
            // Runs each time the report asks for records and feeds it the model's detail rows.
            GridViewHelper.BindReportData(Report, _ViewModel.Details);
        }
        #endregion

        #region UI<-->Model

        protected override void GetModelByID()
        {
            // Fetches the bill by ModelID for the user's organization. The login user must have an
            // OrgID, because Nullable.Value throws when it is null.
            modelResult = new AlriVikService().BIZ_ReturnProfit_GetModel(Constant.LoginUser.OrgID.Value, (long)ModelID, Constant.LoginUser.UserName, true);
            
            base.GetModelByID();
        }

        protected override void GetModelByIDInvoke()
        {
            // On a failed result nothing is bound and the base Invoke is skipped, so the view
            // keeps its previous contents.
            if (this.ProcResultMsg(modelResult))
            {
                if (modelResult.DataExt != null)
                {
                    _ViewModel = modelResult.DataExt;
                    txtClientID.SetText(_ViewModel.ClientName);//往来客户
                    // A null Status maps to the enum value 0.
                    this.BillStatus = (EnumBillStatus)(_ViewModel.Status ?? 0);
                    BindData();
                    // Rewritten after BindData to show two decimals. Math.Round rounds halves to
                    // even, so 12.345 shows as 12.34 and 12.355 as 12.36.
                    if (this._ViewModel.PaidAmount != null)
                    {
                        this.txtPaidAmount.Text = Math.Round(this._ViewModel.PaidAmount.Value, 2).ToString();
                    }
                }

                base.GetModelByIDInvoke();
            }
        }

        private void BindData()
        {
            // Copies model properties into controls by DataField. The handler is then selected
            // separately by HandlerID, because the model's Handler property holds the joined
            // id-and-name string that GenBillModel writes.
            ControlUtility.BindData(this, _ViewModel);
            cboHandler.SelectedValue = _ViewModel.HandlerID;

            this.txtBarChecker.Text = _ViewModel.AuditorName;
            this.txtBarBillMaker.Text = _ViewModel.BillMakerName;
            this.txtBarStatus.Text = this.BillStatus.ToString();
            // A null ModifyTime shows the current time.
            this.txtBarModifyTime.Text = (_ViewModel.ModifyTime??DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");

            // Binds the same list instance, so grid edits write straight into the model.
            this.gridInfoDetail.DataSource = _ViewModel.Details;
        }
        #endregion

        #region 单据业务
        #region 保存前检查业务
        /// <summary>
        /// 保存前业务检查
        /// </summary>
        /// <returns></returns>
        protected override bool CheckSaveProcess()
        {
            string msg = string.Empty;
            // Header rules first (for example the client, date and handler controls, which do not
            // allow null), then detail rules, then the base check. AuditCheckProcess reuses this
            // whole chain.
            if (!ControlUtility.CheckBaseProc(this, null, ref msg))
            {
                this.Message(msg, MessageBoxIcon.Warning);
                return false;
            }
            if (!this.CheckDetailProcess())
            {
                return false;
            }
            return base.CheckSaveProcess();
        }

        private bool CheckDetailProcess()
        {
            // A bill with no detail rows cannot be saved. Focus moves to the grid only when it is
            // enabled.
            if (gridViewDetail.RowCount == 0)
            {
                this.MessageThread(this, "请添加单据明细数据", MessageBoxIcon.Warning);
                if (gridInfoDetail.Enabled)
                {
                    gridViewDetail.Focus();
                }
                return false;
            }

            // Walks Details by list index and uses GetRowHandle to find the grid row to focus when
            // a row fails.
            for (int i = 0; i < this._ViewModel.Details.Count; i++)
            {
                var detail = this._ViewModel.Details[i];
                if (detail != null)
                {
                    if (detail.IsSerialNo ?? false)
                    {
                        // For serial-numbered products, the number of separator-delimited entries
                        // must equal Quantity. An empty or null list counts as 0, because Split on
                        // an empty string still returns one element; a trailing separator adds an
                        // empty entry that is counted. Three entries with Quantity 3 pass; with
                        // Quantity 2 they fail.
                        var serialNoArray = (detail.SerialNoList ?? string.Empty).Split(Constant.SerialNo_Flag.ToCharArray());
                        int serialNoCount = string.IsNullOrEmpty(detail.SerialNoList) ? 0 : serialNoArray.Length;
                        if (serialNoCount != (detail.Quantity ?? 0))
                        {
                            int rowHandle = gridViewDetail.GetRowHandle(i);
                            GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, colQuantity);
                            this.MessageThread(this, "该商品序列号个数和数量不符！", MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                }
            }

            return true;
        }
        #endregion

        #region 保存
        private void GenBillModel()
        {
            // Creates the model if none exists, such as a save attempted before AddNew.
            if (_ViewModel == null)
            {
                _ViewModel = new BIZ_ReturnProfit();
                _ViewModel.OrgID = Constant.LoginUser.OrgID;
            }
            _ViewModel.User = Constant.LoginUser.UserName;

            // Stamped on every save so one form can serve both sales and purchase rebates.
            _ViewModel.BizType = (int)this.BizType;

            // All control reads happen inside this.Invoke, on the form's thread.
            this.Invoke(new InvokeHandler(() =>
            {
                ControlUtility.ViewToModel(this, ref _ViewModel);

                // An empty ID box marks the bill as having no ID yet, using -1.
                if (string.IsNullOrEmpty(txtRetProfitID.Text.Trim()))
                {
                    _ViewModel.RetProfitID = -1;
                }

                _ViewModel.Handler = Constant.JoinEmployeeStr(cboHandler.SelectedValue, cboHandler.Text);
                _ViewModel.Status = (int)this.BillStatus;
                // BillMaker is replaced with the current user every time this runs, and Audit runs
                // it too.
                _ViewModel.BillMaker = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
                _ViewModel.Disabled = false;
            }));
        }

        protected override bool Save()
        {
            this.GenBillModel();
            // Always sends the Add action. The save counts as done only when the result exists,
            // its ID is 0 and base.Save returns true; short-circuiting skips base.Save otherwise.
            saveResult = new AlriVikService().BIZ_ReturnProfit_Save(_ViewModel, EnumOperationAction.Add);
            return saveResult != null
                && saveResult.ID == 0
                && base.Save();
        }

        protected override void SaveInvoke()
        {
            if (this.ProcResultMsg(saveResult))
            {
                // The returned BillID becomes ModelID before the base class finishes the save.
                ModelID = saveResult.DataExt.BillID.Value;

                base.SaveInvoke();
            }
        }
        #endregion

        #region 审核
        protected override bool AuditCheckProcess()
        {
            // Only a bill with a RetProfitID can be audited, and it must also pass every save
            // check.
            if (this._ViewModel == null || _ViewModel.RetProfitID == null)
            {
                this.MessageThread(this, "没保存的单据是不能被审核的!", MessageBoxIcon.Warning);
                return false;
            }
            if (!CheckSaveProcess())
            {
                return false;
            }
            return base.AuditCheckProcess();
        }

        protected override bool Audit()
        {
            // Rebuilds the model from the controls, so edits not yet saved go out with the Check
            // action. Auditor and modifier are set afterwards.
            this.GenBillModel();
            _ViewModel.Auditor = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
            _ViewModel.Modifier = Constant.LoginUser.UserName;

            saveResult = new AlriVikService().BIZ_ReturnProfit_Save(_ViewModel, EnumOperationAction.Check);

            // Returns the base result whatever the service answered; AuditInvoke checks saveResult
            // and shows the failure text.
            return base.Audit();
        }

        protected override void AuditInvoke()
        {
            if (this.ProcResultMsg(saveResult, "--- 审核未完成 ---"))
            {
                base.AuditInvoke();
            }
        }
        #endregion

        #region 反审核
        protected override bool UnAuditCheckProcess()
        {
            if (this._ViewModel == null || _ViewModel.RetProfitID == null)
            {
                this.MessageThread(this, "当前没有要反审核的单据信息!", MessageBoxIcon.Warning);
                return false;
            }
            // Only an explicit No cancels; any other answer goes ahead.
            DialogResult result = this.MessageThread(this, "你确信要反审核吗？", MessageBoxIcon.Question);
            if (result == DialogResult.No)
            {
                return false;
            }

            return base.UnAuditCheckProcess();
        }


        protected override bool UnAudit()
        {
            // Unlike Audit, this skips GenBillModel and sends the model as last loaded or saved,
            // refreshing only the modifier and BizType.
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            _ViewModel.BizType = (int)this.BizType;
            saveResult = new AlriVikService().BIZ_ReturnProfit_Save(_ViewModel, EnumOperationAction.UnCheck);

            return base.UnAudit();
        }
        protected override void UnAuditInvoke()
        {
            if (this.ProcResultMsg(saveResult, "--- 反审核未完成 ---"))
            {
                base.UnAuditInvoke();
            }
        }
        #endregion
        #endregion
        #region 新增
        protected override void AddNew()
        {
            // A fresh model whose Details list starts empty rather than null.
            _ViewModel = new BIZ_ReturnProfit();
            _ViewModel.OrgID = Constant.LoginUser.OrgID;
            _ViewModel.User = Constant.LoginUser.UserName;

            _ViewModel.Details = new List<BIZ_ReturnProfitDetail>();
            base.AddNew();
        }

        protected override void AddInvoke()
        {
            base.AddInvoke();
        }
        #endregion

        #region 删除

        protected override bool CheckDelProcess()
        {
            // The ID box has text only after the bill was loaded or saved, so an unsaved bill
            // cannot be deleted.
            if (this.txtRetProfitID.Text.Trim() == string.Empty)
            {
                this.Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
                if (txtRetProfitID.Enabled)
                {
                    txtRetProfitID.Focus();
                }
                return false;
            }

            DialogResult result = this.Message("你确信要删除吗？", MessageBoxIcon.Question);
            if (result == DialogResult.No)
            {
                return false;
            }
            return base.CheckDelProcess();
        }

        protected override void Delete()
        {
            // Sends a minimal model carrying only the organization and the ID parsed from the
            // read-only ID box.
            BIZ_ReturnProfit[] deleteModels = new BIZ_ReturnProfit[] 
                { 
                    new BIZ_ReturnProfit()
                    {
                        OrgID = Constant.LoginUser.OrgID,
                        RetProfitID = long.Parse(txtRetProfitID.Text.Trim())
                    }
                };

            deleteResultList = new AlriVikService().BIZ_ReturnProfit_Delete(deleteModels);

            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            // A null or empty result list leaves the view unchanged; only the first result is
            // reported.
            if (deleteResultList != null && deleteResultList.Count > 0)
            {
                if (this.ProcResultMsg(deleteResultList[0]))
                {
                    base.DeleteInvoke();
                }
            }
        }
        #endregion
        #region 明细事件
        /// <summary>
        /// Fills only colSeqNo. colAmount uses its designer expression Quantity × (Cess + 1, or 1
        /// when Cess is null) × ProfitPrice; for example 10 × 1.13 × 5 = 56.5.
        /// </summary>
        private void gridViewDetail_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (_ViewModel == null || _ViewModel.Details == null)
            {
                return;
            }
            // Skips rows that have no backing entry in Details.
            if (e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= _ViewModel.Details.Count)
            {
                return;
            }
            if (e.Column == colSeqNo)
            {
                // Numbers rows from the row handle, starting at 1: handle 0 shows "1.".
                e.Value = string.Format("{0}.", (e.RowHandle + 1));
            }
        }

        private void gridViewDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        private void gridViewDetail_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            // For the check column only, draws the header background without its caption, adds a
            // check box and sets Handled so the default painting is skipped.
            if ((e.Column != null) && (e.Column == this.colCheckBox))
            {
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                DrawCheckBox(e);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Products without serial numbers get a plain text editor so quantity can be typed.
        /// Serial-numbered products keep btnSNo, and their quantity comes from the serial dialog.
        /// </summary>
        private void gridViewDetail_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            //修改商品时将量只读并设置串号编辑按链
            if (e.Column == this.colQuantity)
            {
                // Converts the row handle to a list index, because sorting can change the grid's
                // row order.
                int index = gridViewDetail.GetDataSourceRowIndex(e.RowHandle);

                if (index < 0 || index >= _ViewModel.Details.Count)
                {
                    return;
                }
                if (!(_ViewModel.Details[index].IsSerialNo ?? false))
                   e.RepositoryItem = new RepositoryItemTextEdit();
               
            }
        }

        private void gridViewDetail_Click(object sender, EventArgs e)
        {
            if ((e as MouseEventArgs).Button == MouseButtons.Left)
            {
                Point pt = (e as MouseEventArgs).Location;
                GridHitInfo info = this.gridViewDetail.CalcHitInfo(pt);
                // Only left clicks on the check column header toggle the selection.
                if (info.InColumn && info.Column == this.colCheckBox)
                {
                    // Ignored while the column is read-only.
                    if (!this.colCheckBox.OptionsColumn.ReadOnly)
                    {
                        // Flips one shared flag and ignores each row's own tick. If some rows are
                        // ticked and the flag is false, one click ticks them all.
                        this.checkStatus = !this.checkStatus;
                        for (int i = 0; i < _ViewModel.Details.Count; i++)
                        {
                            _ViewModel.Details[i].Checked = this.checkStatus;
                        }

                        this.gridViewDetail.RefreshData();
                    }
                }
            }
        }

        private void DrawCheckBox(ColumnHeaderCustomDrawEventArgs e)
        {
            // Paints with the column's own check editor so the header matches the cells. A view
            // info and a painter are created on every paint, and the GraphicsCache is disposed
            // afterwards.
            RepositoryItemCheckEdit edit = e.Column.ColumnEdit as RepositoryItemCheckEdit;
            if (edit != null)
            {
                Graphics graphics = e.Graphics;
                Rectangle bounds = e.Bounds;
                CheckEditViewInfo info = edit.CreateViewInfo() as CheckEditViewInfo;
                CheckEditPainter painter = edit.CreatePainter() as CheckEditPainter;
                info.EditValue = this.checkStatus;
                info.Bounds = bounds;
                info.CalcViewInfo(graphics);
                ControlGraphicsInfoArgs args = new ControlGraphicsInfoArgs(info, new GraphicsCache(graphics), e.Bounds);
                painter.Draw(args);
                args.Cache.Dispose();
            }
        }

        private void btnSNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Works on the focused row's list index, which ignores the grid's sort order.
            int index = this.gridViewDetail.GetFocusedDataSourceRowIndex();
            if (index < 0 || index >= _ViewModel.Details.Count)
            {
                return;
            }
            if (!(_ViewModel.Details[index].IsSerialNo ?? false))
            {
                this.MessageThread(this, "该商品不支持序列号!", MessageBoxIcon.Warning);
                return;
            }
            // Cancel leaves the row unchanged; OK replaces the serial list and sets Quantity to
            // the dialog's count.
            CommonUI.Frm商品串号 frm串号 = new CommonUI.Frm商品串号();
            frm串号.SerialNoList = _ViewModel.Details[index].SerialNoList ?? string.Empty;
            if (frm串号.ShowDialog(this) == DialogResult.Cancel) { return; }

            _ViewModel.Details[index].SerialNoList = frm串号.SerialNoList;
            _ViewModel.Details[index].Quantity = frm串号.SerialNoQuantity;
            gridViewDetail.RefreshData();
        }
        #endregion

        #region 加载明细
        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            // New rows come from the product picker and are built by GetDetails for the current
            // BizType, then appended to the end of Details.
            CommonUI.Frm商品选择 frm = new CommonUI.Frm商品选择();
            if (frm.ShowDialog(this) == DialogResult.Cancel) { return; }

            if (_ViewModel.Details == null)
            {
                _ViewModel.Details = new List<BIZ_ReturnProfitDetail>();
            }
            // Rebinds the grid only if ClearView detached it.
            if (this.gridInfoDetail.DataSource == null)
            {
                this.gridInfoDetail.DataSource = _ViewModel.Details;
            }

            List<BIZ_ReturnProfitDetail> newDetails = frm.GetDetails<BIZ_ReturnProfitDetail>(BizType);
            _ViewModel.Details.AddRange(newDetails);

            this.gridViewDetail.RefreshData();
        }

        private void ctrlBarCodeTextBox1_GotBarCode(object sender, EventArgs e)
        {
            if (_ViewModel.Details == null)
            {
                _ViewModel.Details = new List<BIZ_ReturnProfitDetail>();
            }
            if (this.gridInfoDetail.DataSource == null)
            {
                this.gridInfoDetail.DataSource = _ViewModel.Details;
            }
            // The bar-code control works on the Details list itself and returns a detail, or null
            // if none.
            BIZ_ReturnProfitDetail info = this.ctrlBarCodeTextBox1.UpdateDetail(_ViewModel.Details, BizType);
            //明细特殊设置
            if (info != null)
            {
                if (info.IsSerialNo ?? false)
                {
                    CommonUI.Frm商品串号 frm串号 = new CommonUI.Frm商品串号();
                    // The serial dialog is read-only whenever the quantity column is.
                    frm串号.ReadOnly = this.colQuantity.ReadOnly;
                    frm串号.SerialNoList = info.SerialNoList ?? string.Empty;
                    if (frm串号.ShowDialog(this) == DialogResult.Cancel) { return; }

                    info.SerialNoList = frm串号.SerialNoList;
                    info.Quantity = frm串号.SerialNoQuantity;
                }
            }

            this.gridViewDetail.RefreshData();
        }

        private void btnImportDetail_Click(object sender, EventArgs e)
        {
            // Imports rows typed as BillProdDetail into the grid; the designer hides this button.
            GridViewHelper.Import<BillProdDetail>(gridViewDetail);
        }

        private void btnExportDetail_Click(object sender, EventArgs e)
        {
            GridViewHelper.Export(gridViewDetail);
        }

        private void btnDelDetail_Click(object sender, EventArgs e)
        {
            if (_ViewModel == null || _ViewModel.Details == null)
            {
                return;
            }

            if (_ViewModel.Details.Count == 0)
            {
                return;
            }

            // Nothing happens, and no prompt appears, unless at least one row is ticked.
            int index = _ViewModel.Details.FindIndex(model => { if (model.Checked) { return true; } return false; });
            if (index < 0)
            {
                return;
            }

            DialogResult result = this.MessageThread(this, "确信要删除选择的明细数据吗？", MessageBoxIcon.Question);
            if (result == DialogResult.No)
            {
                return;
            }

            // Removes rows from the end so each RemoveAt does not shift rows not yet visited. With
            // rows 1 and 2 ticked out of 4, row 2 goes first, then row 1.
            for (int i = _ViewModel.Details.Count - 1; i >= 0; i--)
            {
                if (_ViewModel.Details[i].Checked)
                {
                    _ViewModel.Details.RemoveAt(i);
                }
            }

            gridViewDetail.RefreshData();
        }
        #endregion

        #region 字典快捷键
        /// <summary>
        /// Opens the payment-type dictionary editor. If it reports changes, the list is reloaded
        /// and the previous key reselected; a key that was deleted selects nothing.
        /// </summary>
        private void lblPaymentType_Click(object sender, EventArgs e)
        {
            AlriVik.Client.DataDict.Frm数据字典 frm = new AlriVik.Client.DataDict.Frm数据字典();
            frm.DictName = "收付款";
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                object value = this.cboPaymentType.SelectedValue;
                this.cboPaymentType.DataSource = DictionaryBind.PaymentTypeBindList(true);
                this.cboPaymentType.SelectedValue = value;
            }
        }

        /// <summary>
        /// Same reload-and-reselect pattern for cash and bank accounts.
        /// </summary>
        private void lblAccountID_Click(object sender, EventArgs e)
        {
            AlriVik.Client.BasicData.FrmINFO_BankAccountList frm = new AlriVik.Client.BasicData.FrmINFO_BankAccountList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                object value = this.cboAccountID.SelectedValue;
                this.cboAccountID.DataSource = DictionaryBind.BankAccountBindList(true);
                this.cboAccountID.SelectedValue = value;
            }
        }

        /// <summary>
        /// Same reload-and-reselect pattern for employees, which feed the handler combo.
        /// </summary>
        private void lblHandler_Click(object sender, EventArgs e)
        {
            AlriVik.Client.BasicData.FrmINFO_EmployeeList frm = new AlriVik.Client.BasicData.FrmINFO_EmployeeList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                object value = this.cboHandler.SelectedValue;
                this.cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
                this.cboHandler.SelectedValue = value;
            }
        }
        #endregion
    }
}
