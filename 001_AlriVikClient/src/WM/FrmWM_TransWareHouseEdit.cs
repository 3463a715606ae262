/*
 * Edits a stock transfer bill that moves goods from one warehouse to another, on top of
 * FrmBillEditBase. The field _ViewModel holds the bill, and its Details list is the grid's data
 * source, so every way of adding or removing lines changes that list and then calls RefreshData.
 * Save, Audit and UnAudit each build or update the model, call the service and store the result in
 * a field. The matching *Invoke override reads that field and goes on to the base class only when
 * ProcResultMsg accepts it. GetModelByID and GetModelByIDInvoke, and Delete and DeleteInvoke, are
 * paired the same way.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.BasicData;
using AlriVik.Client.CommonUI;
using AlriVik.Client.UserControls;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;
using YCMIS.Controls;

namespace AlriVik.Client.WM
{
    [UIACModule("仓库管理")]
    public partial class FrmWM_TransWareHouseEdit : FrmBillEditBase
    {
        /// <summary>
        /// The bill being edited. It is null until AddNew, a load, or GenBillModel creates it. Once
        /// the grid is bound, the grid shows this same Details list instance.
        /// </summary>
        public WM_TransWareHouse _ViewModel;
        /// <summary>
        /// Written by GetModelByID and read only by GetModelByIDInvoke.
        /// </summary>
        ResultInfoExt<WM_TransWareHouse> modelResult;
        /// <summary>
        /// Shared by Save, Audit and UnAudit. Each overwrites it, and its own *Invoke override
        /// reports it.
        /// </summary>
        ResultInfoExt<WM_TransWareHouse> saveResult;
        /// <summary>
        /// Filled by Delete. DeleteInvoke looks only at the first entry.
        /// </summary>
        List<ResultInfoExt<WM_TransWareHouse>> deleteResultList;
        /// <summary>
        /// State of the checkbox drawn in the check column header. A header click toggles it,
        /// DrawCheckBox paints it and ClearView resets it. It is not recomputed from the rows, so
        /// ticking single rows does not change it.
        /// </summary>
        bool checkStatus = false;

        /// <summary>
        /// Access-control operation for cost prices. Without the right, price and amount are hidden
        /// and also removed from the customization form, so the user cannot show them again. With
        /// the right, they are placed at indices 9 and 10. The getter reports only colPrice. Other
        /// code tests colPrice.Visible to decide whether to require and fill prices.
        /// </summary>
        [UIACFunction("成本价格", EnumUIACFunctionType.Operation)]
        public bool ACCostPrice
        {
            get
            {
                return this.colPrice.Visible;
            }
            set
            {
                this.colPrice.Visible = value;
                this.colAmount.Visible = value;
                this.colPrice.OptionsColumn.ShowInCustomizationForm = value;
                this.colAmount.OptionsColumn.ShowInCustomizationForm = value;

                if (value)
                {
                    this.colPrice.VisibleIndex = 9;
                    this.colAmount.VisibleIndex = 10;
                }
            }
        }

        /// <summary>
        /// Connects the report's FetchRecord to Report_FetchRecord so printed rows come from
        /// Details. BizType is later copied into the model and passed when detail lines are
        /// created.
        /// </summary>
        public FrmWM_TransWareHouseEdit()
        {
            InitializeComponent();
            this.Report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
            this.BizType = EnumBizType.库存调拨;
            this.MasterFormType = typeof(FrmWM_TransWareHouseList);
        }

        #region 窗体 Load 事件 FrmWM_TransWareHouseEdit_Load
        /// <summary>
        /// Sets the barcode search mode from Constant.AllowSNo. When it is false, the serial radio
        /// button, the serial column and the quantity cell's button are hidden and rptProduct is
        /// checked. Barcode lookups then search products only.
        /// </summary>
        private void FrmWM_TransWareHouseEdit_Load(object sender, EventArgs e)
        {
            this.ctrlBarCodeTextBox1.NeedWHID = true;
            this.rptSNo.Visible = Constant.AllowSNo;
            if (Constant.AllowSNo)
            {
                this.rptSNo.Checked = Constant.AllowSNo;
            }
            else
            {
                this.rptProduct.Checked = true;
            }
            this.ctrlBarCodeTextBox1.IsSearchSNo = this.rptSNo.Checked;
            // The designer adds exactly one button to btnSNo, so index 0 is the serial-entry
            // button.
            this.btnSNo.Buttons[0].Visible = Constant.AllowSNo;
            this.colSerialNoList.Visible = Constant.AllowSNo;
            this.colSerialNoList.OptionsColumn.ShowInCustomizationForm = Constant.AllowSNo;
            GridViewHelper.DynamicColProc(this.gridViewDetail);
        }
        #endregion

        #region 视图加载事件 ViewLoadEvent
        /// <summary>
        /// Fills the three lookups before the base load runs. Each warehouse combo gets the result
        /// of its own call. If both were given one list instance, WinForms binding would keep their
        /// selections in step.
        /// </summary>
        protected override void ViewLoadEvent()
        {
            this.cboInWHID.DataSource = DictionaryBind.WareHouseBindList(true);
            this.cboOutWHID.DataSource = DictionaryBind.WareHouseBindList(true);
            this.cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
            base.ViewLoadEvent();
        }
        #endregion

        /// <summary>
        /// Passes txtTransWHID's name as the excluded control to ControlUtility.Lock. Only the add
        /// and delete buttons are toggled here; import and export are left as they are.
        /// </summary>
        protected override void SetReadOnly(bool readOnly)
        {
            ControlUtility.Lock(this, new string[] { this.txtTransWHID.Name }, readOnly);
            GridViewHelper.ReadOnly(this.gridViewDetail, readOnly);
            this.btnAddDetail.Enabled = !readOnly;
            this.btnDelDetail.Enabled = !readOnly;
            base.SetReadOnly(readOnly);
        }

        /// <summary>
        /// Resets the form to new-bill defaults while keeping the search-mode radio buttons. The
        /// handler becomes the logged-in employee. Both warehouse combos get the same default WHID,
        /// so saving without changing one of them fails the same-warehouse check.
        /// </summary>
        protected override void ClearView()
        {
            ControlUtility.ClearUI(this, new string[] { this.rptProduct.Name, this.rptSNo.Name });
            this.checkStatus = false;
            this.cboHandler.SelectedValue = Constant.LoginUser.EmployID;
            this.cboInWHID.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.WM, EnumDefaultSettingsItem.WHID);
            this.cboOutWHID.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.WM, EnumDefaultSettingsItem.WHID);

            this.txtBarChecker.Text = string.Empty;
            this.txtBarBillMaker.Text = Constant.LoginUser.EmployName;
            this.txtBarStatus.Text = this.BillStatus.ToString();
            this.txtBarModifyTime.Text = string.Empty;
            this.dtpBillDate.Value = DateTime.Now.Date;
            this.dtpBillDate.Checked = true;
            // With no data source, btnAddDetail_Click and ctrlBarCodeTextBox1_GotBarCode rebind
            // the grid to Details before appending.
            this.gridInfoDetail.DataSource = null;
            base.ClearView();
        }

        /// <summary>
        /// Reads warehouse names from _ViewModel, so it needs a loaded or saved bill.
        /// </summary>
        public override void SetReport()
        {
            this.curBillInfo = _ViewModel;
            this.Report.ParameterByName("调出仓库名称").Value = _ViewModel.OutWHName;
            this.Report.ParameterByName("调入仓库名称").Value = _ViewModel.InWHName;
            base.SetReport();
        }

        /// <summary>
        /// Supplies the report's rows from the current Details list.
        /// </summary>
        private void Report_FetchRecord()
        {
            GridViewHelper.BindReportData<WM_TransWareHouseDetail>(this.Report, this._ViewModel.Details);
        }

        #region 业务操作提供重写方法 模型验证
        /// <summary>
        /// Loads the bill by the logged-in user's OrgID and ModelID, cast to long. Reporting the
        /// result is left to GetModelByIDInvoke.
        /// </summary>
        protected override void GetModelByID()
        {
            this.modelResult = new AlriVikService().WM_TransWareHouse_GetModel(Constant.LoginUser.OrgID.Value, (long)ModelID, Constant.LoginUser.UserName,true);
            base.GetModelByID();
        }

        /// <summary>
        /// Nothing is bound unless ProcResultMsg accepts the result. A null DataExt leaves the view
        /// unchanged, but the base Invoke still runs. A null Status becomes status 0.
        /// </summary>
        protected override void GetModelByIDInvoke()
        {
            if (ProcResultMsg(this.modelResult))
            {
                if (this.modelResult.DataExt != null)
                {
                    this._ViewModel = this.modelResult.DataExt;
                    this.BillStatus = (EnumBillStatus)(this._ViewModel.Status ?? 0);
                    BindData();
                }
                base.GetModelByIDInvoke();
            }
        }

        #region 业务操作提供重写方法 数据绑定
        /// <summary>
        /// Binds the controls by their DataField names first. The handler is then selected by
        /// HandlerID, because the combo's values are keys. A null ModifyTime is shown as the
        /// current time.
        /// </summary>
        private void BindData()
        {
            ControlUtility.BindData(this, this._ViewModel);
            this.cboHandler.SelectedValue = _ViewModel.HandlerID;
            this.txtBarChecker.Text = _ViewModel.AuditorName;
            this.txtBarBillMaker.Text = _ViewModel.BillMakerName;
            this.txtBarStatus.Text = this.BillStatus.ToString();
            this.txtBarModifyTime.Text = (_ViewModel.ModifyTime ?? DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
            // The grid is bound to the model's own list, not a copy.
            this.gridInfoDetail.DataSource = _ViewModel.Details;
        }
        #endregion
        #endregion

        #region 业务操作提供重写方法 检查保存方法
        /// <summary>
        /// Checks run in order: generic required fields (the three combos have AllowNull false),
        /// then distinct warehouses, then detail lines. AuditCheckProcess calls this too, so
        /// auditing repeats every save check.
        /// </summary>
        protected override bool CheckSaveProcess()
        {
            string messageInfo = string.Empty;
            if (!ControlUtility.CheckBaseProc(this, null, ref messageInfo))
            {
                Message(messageInfo, MessageBoxIcon.Warning);
                return false;
            }

            // Compares the displayed names, not the keys. Two warehouses with the same display
            // text are treated as the same warehouse.
            if (this.cboInWHID.Text == this.cboOutWHID.Text)
            {
                MessageThread(this, "调入仓库和调出仓库不可以相同!", MessageBoxIcon.Warning);
                if (this.cboOutWHID.Enabled)
                {
                    this.cboOutWHID.Focus();
                }
                return false;
            }

            if (!CheckDetailProcess()) return false;

            return base.CheckSaveProcess();
        }

        /// <summary>
        /// Stops at the first bad line. It focuses that line's cell, using GetRowHandle to turn the
        /// list index into the grid row handle.
        /// </summary>
        private bool CheckDetailProcess()
        {
            if (this.gridViewDetail.RowCount == 0)
            {
                MessageThread(this, "请添加单据明细数据", MessageBoxIcon.Warning);
                if (this.gridInfoDetail.Enabled)
                {
                    this.gridViewDetail.Focus();
                }
                return false;
            }

            for (int i = 0; i < _ViewModel.Details.Count; i++)
            {
                WM_TransWareHouseDetail model = _ViewModel.Details[i];
                if (model == null) continue;
                int rowIndex = this.gridViewDetail.GetRowHandle(i);
                if (model.Quantity == null)
                {
                    GridViewHelper.FocusGridCell(this.gridViewDetail, rowIndex, this.colQuantity);
                    MessageThread(this, "请输入商品数量！", MessageBoxIcon.Warning);
                    return false;
                }
                // A price is required only while the price column is visible, that is, only for
                // users holding the cost-price right.
                if (this.colPrice.Visible)
                {
                    if (model.Price == null)
                    {
                        GridViewHelper.FocusGridCell(this.gridViewDetail, rowIndex, this.colPrice);
                        MessageThread(this, "请输入商品成本价格！", MessageBoxIcon.Warning);
                        return false;
                    }
                }

                // The serial count is compared with the quantity only when auditing. Split on ""
                // gives one empty element, so an empty list is counted as 0 explicitly. Example:
                // three serials joined by SerialNo_Flag give cnt 3, which passes with Quantity 3
                // and fails with Quantity 2.
                if (this.BillActionType == EnumBillActionType.Audit)
                {
                    if ((model.IsSerialNo ?? false))
                    {
                        string[] SerialNoListArry = (model.SerialNoList ?? string.Empty).Split(Constant.SerialNo_Flag.ToCharArray());
                        int cnt = string.IsNullOrEmpty(model.SerialNoList) ? 0 : SerialNoListArry.Length;
                        if ((decimal)cnt != (model.Quantity ?? 0))
                        {
                            GridViewHelper.FocusGridCell(this.gridViewDetail, rowIndex, this.colQuantity);
                            MessageThread(this, "该商品序列号个数和数量不符！", MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                }
            }

            return true;
        }
        #endregion

        #region 保存记录提供重写方法 享元模式封装调拨单
        /// <summary>
        /// Creates the model on first save, then copies the form into it. Control reads happen
        /// inside Invoke on the form's thread. Save and Audit both call it, so an audit also sends
        /// the current screen contents.
        /// </summary>
        private void GenBillModel()
        {
            if (this._ViewModel == null)
            {
                this._ViewModel = new WM_TransWareHouse();
                _ViewModel.OrgID = Constant.LoginUser.OrgID;
            }
            _ViewModel.User = Constant.LoginUser.UserName;
            _ViewModel.BizType = (int)this.BizType;
            this.Invoke(new FrmBase.InvokeHandler(() =>
            {
                ControlUtility.ViewToModel<WM_TransWareHouse>(this, ref this._ViewModel);
                // An empty ID box is sent as TransWHID -1.
                if (string.IsNullOrEmpty(this.txtTransWHID.Text.Trim()))
                {
                    _ViewModel.TransWHID = -1;
                }
                // Handler and BillMaker are stored as employee id/name strings built by
                // JoinEmployeeStr. BillMaker is always taken from the current login, so each save
                // records the user who saved.
                _ViewModel.Handler = Constant.JoinEmployeeStr(this.cboHandler.SelectedValue, this.cboHandler.Text);
                _ViewModel.Status = (int)this.BillStatus;
                _ViewModel.BillMaker = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
                _ViewModel.Disabled = false;
            }));
        }
        #endregion

        /// <summary>
        /// Counts as done only when a result came back, its ID is 0 and the base save succeeds.
        /// Short-circuiting skips base.Save otherwise.
        /// </summary>
        protected override bool Save()
        {
            GenBillModel();
            this.saveResult = new AlriVikService().WM_TransWareHouse_Save(this._ViewModel, EnumOperationAction.Save);
            return saveResult != null && saveResult.ID == 0 && base.Save();
        }

        /// <summary>
        /// Takes the bill ID returned by the server into ModelID, which GetModelByID uses for later
        /// loads.
        /// </summary>
        protected override void SaveInvoke()
        {
            if (ProcResultMsg(this.saveResult))
            {
                ModelID = saveResult.DataExt.BillID.Value;
                base.SaveInvoke();
            }
        }

        /// <summary>
        /// A bill must carry a TransWHID before it can be audited. After that, all save checks run
        /// again.
        /// </summary>
        protected override bool AuditCheckProcess()
        {
            if (this._ViewModel == null || !this._ViewModel.TransWHID.HasValue)
            {
                MessageThread(this, "没保存的单据是不能被审核的!", MessageBoxIcon.Warning);
                return false;
            }
            if (!CheckSaveProcess()) return false;
            return base.AuditCheckProcess();
        }

        /// <summary>
        /// Builds the model as a save does, adds the auditor and modifier, and sends it with action
        /// Check. Success is judged in AuditInvoke, not here.
        /// </summary>
        protected override bool Audit()
        {
            GenBillModel();
            _ViewModel.Auditor = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            saveResult = new AlriVikService().WM_TransWareHouse_Save(_ViewModel, EnumOperationAction.Check);
            return base.Audit();
        }

        protected override void AuditInvoke()
        {
            if (ProcResultMsg(this.saveResult, "--- 审核未完成 ---"))
            {
                base.AuditInvoke();
            }
        }

        #region 业务操作提供重写方法 反审核验证
        /// <summary>
        /// Besides requiring a loaded bill, asks the user to confirm. Answering No cancels the
        /// unaudit.
        /// </summary>
        protected override bool UnAuditCheckProcess()
        {
            if (this._ViewModel == null || !this._ViewModel.TransWHID.HasValue)
            {
                MessageThread(this, "当前没有要反审核的单据信息!", MessageBoxIcon.Warning);
                return false;
            }
            if (MessageThread(this, "你确信要反审核吗？", MessageBoxIcon.Question) == DialogResult.No) return false;
            return base.UnAuditCheckProcess();
        }
        #endregion

        /// <summary>
        /// Does not call GenBillModel. The model is sent as last loaded or saved, with only
        /// Modifier and BizType updated, so unsaved screen edits are not included.
        /// </summary>
        protected override bool UnAudit()
        {
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            _ViewModel.BizType = (int)this.BizType;
            saveResult = new AlriVikService().WM_TransWareHouse_Save(_ViewModel, EnumOperationAction.UnCheck);
            return base.UnAudit();
        }
        #region 反审核成功提供重写方法 反审核成功
        protected override void UnAuditInvoke()
        {
            if (ProcResultMsg(this.saveResult, "--- 反审核未完成 ---"))
            {
                base.UnAuditInvoke();
            }
        }
        #endregion

        #region 业务操作提供重写方法 AddNew事件的处理
        /// <summary>
        /// Starts a blank bill with an empty Details list, so add and barcode handlers can append
        /// at once.
        /// </summary>
        protected override void AddNew()
        {
            this._ViewModel = new WM_TransWareHouse();
            _ViewModel.OrgID = Constant.LoginUser.OrgID;
            _ViewModel.User = Constant.LoginUser.UserName;
            _ViewModel.Details = new List<WM_TransWareHouseDetail>();
            base.AddNew();
        }
        #endregion

        #region 业务操作提供重写方法 Add事件的处理
        protected override void AddInvoke()
        {
            base.AddInvoke();
        }
        #endregion

        #region 业务操作提供重写方法 删除验证
        /// <summary>
        /// Whether a bill exists is judged only by text in the ID box. The user must then confirm
        /// the delete.
        /// </summary>
        protected override bool CheckDelProcess()
        {
            if (this.txtTransWHID.Text.Trim() == string.Empty)
            {
                Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
                if (this.txtTransWHID.Enabled)
                {
                    this.txtTransWHID.Focus();
                }
                return false;
            }
            if (Message("你确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No) return false;
            return base.CheckDelProcess();
        }
        #endregion
        #region 业务操作提供重写方法 执行删除操作
        /// <summary>
        /// Sends a minimal model holding only OrgID and the ID parsed from the text box.
        /// </summary>
        protected override void Delete()
        {
            WM_TransWareHouse[] models = new WM_TransWareHouse[] 
            { 
                new WM_TransWareHouse() 
                {   OrgID = Constant.LoginUser.OrgID, TransWHID = long.Parse(this.txtTransWHID.Text.Trim()) }
            };
            deleteResultList = new AlriVikService().WM_TransWareHouse_Delete(models);
            base.Delete();
        }
        #endregion
        #region 删除成功提供重写方法 删除成功
        /// <summary>
        /// A null or empty result list finishes nothing and shows no message.
        /// </summary>
        protected override void DeleteInvoke()
        {
            if (deleteResultList != null && deleteResultList.Count > 0)
            {
                if (ProcResultMsg(deleteResultList[0]))
                {
                    base.DeleteInvoke();
                }
            }
        }
        #endregion

        /// <summary>
        /// Fills the unbound columns. The sequence number is the row handle plus 1, so handle 0
        /// shows "1.".
        /// </summary>
        private void gridViewDetail_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == this.colSeqNo)
            {
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }

            object row = this.gridViewDetail.GetRow(e.RowHandle);
            WM_TransWareHouseDetail detailM = row as WM_TransWareHouseDetail;
            // Rows that are not detail objects get no serial text.
            if (detailM == null) return;

            // Shows each serial on its own line by replacing SerialNo_Flag with newlines.
            // RowAutoHeight lets the row grow to fit.
            if (e.Column == this.colSerialNoList && this.colSerialNoList.Visible
                && !string.IsNullOrEmpty(detailM.SerialNoList))
            {
                e.Value = detailM.SerialNoList.Replace(Constant.SerialNo_Flag, Environment.NewLine);
            }
        }

        private void gridViewDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// For the check column, clears the header's inner elements and paints only the header
        /// background. DrawCheckBox then paints the box, and Handled stops default drawing.
        /// </summary>
        private void gridViewDetail_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null && e.Column == this.colCheckBox)
            {
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                DrawCheckBox(e);
                e.Handled = true;
            }
        }

        /// <summary>
        /// A left click on the check column header flips checkStatus and copies it to every line's
        /// Checked. Clicks on cells are left to the grid's own editor.
        /// </summary>
        private void gridViewDetail_Click(object sender, EventArgs e)
        {
            MouseEventArgs ex = e as MouseEventArgs;
            if (ex.Button != MouseButtons.Left) return;

            Point p = ex.Location;
            GridHitInfo info = this.gridViewDetail.CalcHitInfo(p);
            if (info.InColumn && info.Column == colCheckBox && !colCheckBox.OptionsColumn.ReadOnly)
            {
                checkStatus = !checkStatus;
                // A loaded bill may have no detail list, in which case no line is toggled.
                if (this._ViewModel.Details != null)
                {
                    for (int i = 0; i < this._ViewModel.Details.Count; i++)
                    {
                        _ViewModel.Details[i].Checked = checkStatus;
                    }
                }
                gridViewDetail.RefreshData();
            }
        }

        /// <summary>
        /// Paints a check box in the header with the column's own RepositoryItemCheckEdit, using a
        /// view info and painter made from it. The painted value is checkStatus. The GraphicsCache
        /// is disposed after drawing.
        /// </summary>
        private void DrawCheckBox(ColumnHeaderCustomDrawEventArgs e)
        {
            RepositoryItemCheckEdit edit = e.Column.ColumnEdit as RepositoryItemCheckEdit;
            if (edit != null)
            {
                Graphics g = e.Graphics;
                Rectangle r = e.Bounds;
                DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo info = edit.CreateViewInfo() as DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo;
                DevExpress.XtraEditors.Drawing.CheckEditPainter painter = edit.CreatePainter() as DevExpress.XtraEditors.Drawing.CheckEditPainter;
                info.EditValue = checkStatus;
                info.Bounds = r;
                info.CalcViewInfo(g);
                DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs args = new DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs(info, new DevExpress.Utils.Drawing.GraphicsCache(g), r);
                painter.Draw(args);
                args.Cache.Dispose();
            }
        }

        #region 商品串号录入支持 btnSNo_ButtonClick
        /// <summary>
        /// Opens serial-number entry for the focused line. An out warehouse must be chosen first,
        /// because the dialog loads serials from that warehouse.
        /// </summary>
        private void btnSNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.cboOutWHID.SelectedValue + string.Empty))
            {
                Message("请选择调出库存的仓库！", MessageBoxIcon.Warning);
                if (this.cboOutWHID.Enabled)
                {
                    this.cboOutWHID.Focus();
                }
                return;
            }

            int rowIndex = this.gridViewDetail.GetFocusedDataSourceRowIndex();
            // A focused row outside the list, such as the new-item row, is ignored.
            if (rowIndex < 0 || rowIndex >= this._ViewModel.Details.Count) return;
            if ((this._ViewModel.Details[rowIndex].IsSerialNo ?? false) == false)
            {
                MessageThread(this, "该商品不支持序列号!", MessageBoxIcon.Warning);
                return;
            }
            Frm商品串号 frmSerial = new Frm商品串号();
            // The dialog is read-only whenever the quantity column is.
            frmSerial.ReadOnly = this.colQuantity.ReadOnly;
            frmSerial.WHID = this.cboOutWHID.SelectedValue + string.Empty;
            frmSerial.ProductID = _ViewModel.Details[rowIndex].ProductID;
            frmSerial.IsLoadSNo = true;
            frmSerial.SerialNoList = this._ViewModel.Details[rowIndex].SerialNoList ?? string.Empty;
            // On OK, the line's serial list and quantity are replaced by the dialog's values.
            // Quantity therefore always equals the number of serials entered here.
            if (frmSerial.ShowDialog(this) == DialogResult.Cancel) return;
            this._ViewModel.Details[rowIndex].SerialNoList = frmSerial.SerialNoList;
            this._ViewModel.Details[rowIndex].Quantity = frmSerial.SerialNoQuantity;
            this.gridViewDetail.RefreshData();
        }
        #endregion

        /// <summary>
        /// For products without serial numbers, quantity gets a plain text editor, so it is typed
        /// instead of entered through the serial dialog. The serial column also gets a text editor
        /// instead of the memo. A new editor is created on each call.
        /// </summary>
        private void gridViewDetail_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            int rowIndex = this.gridViewDetail.GetDataSourceRowIndex(e.RowHandle);
            if (rowIndex < 0 || rowIndex >= this._ViewModel.Details.Count) return;
            bool isSpecNo = (_ViewModel.Details[rowIndex].IsSerialNo ?? false);
            if (e.Column == this.colQuantity && !isSpecNo)
            {
                e.RepositoryItem = new RepositoryItemTextEdit();
                return;
            }
            if (e.Column == this.colSerialNoList && !isSpecNo)
            {
                e.RepositoryItem = new RepositoryItemTextEdit();
                return;
            }
        }

        /// <summary>
        /// Appends the products picked from the out warehouse at buy prices. Lines are added as new
        /// entries, not merged with existing ones.
        /// </summary>
        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.cboOutWHID.SelectedValue + string.Empty))
            {
                Message("请选择调出库存的仓库！", MessageBoxIcon.Warning);
                if (this.cboOutWHID.Enabled)
                {
                    this.cboOutWHID.Focus();
                }
                return;
            }

            Frm商品选择 frmSelect = new Frm商品选择();                      //创建选择商品窗体
            frmSelect.WHID = this.cboOutWHID.SelectedValue + string.Empty;     //仓库编号过滤
            frmSelect.PriceType = EnumPriceType.BuyPrice;
            if (frmSelect.ShowDialog(this) == DialogResult.Cancel) return;
            if (_ViewModel.Details == null)
            {
                _ViewModel.Details = new List<WM_TransWareHouseDetail>();
            }
            // After ClearView the grid is unbound, so it is rebound to the model's list before
            // lines are added.
            if (this.gridInfoDetail.DataSource == null)
            {
                this.gridInfoDetail.DataSource = this._ViewModel.Details;
            }
            List<WM_TransWareHouseDetail> details = frmSelect.GetDetails<WM_TransWareHouseDetail>(this.BizType);
            _ViewModel.Details.AddRange(details);
            this.gridViewDetail.RefreshData();
        }

        /// <summary>
        /// Copies the radio-button mode into the barcode control before each search. A warehouse
        /// filter is required only in product mode, where it is the out warehouse.
        /// </summary>
        private void ctrlBarCodeTextBox1_BeforeSearch(object sender, EventArgs e)
        {
            this.ctrlBarCodeTextBox1.IsSearchSNo = rptSNo.Checked;
            this.ctrlBarCodeTextBox1.NeedWHID = this.rptProduct.Checked;
            if (ctrlBarCodeTextBox1.NeedWHID ?? false)
            {
                ctrlBarCodeTextBox1.WHID = this.cboOutWHID.SelectedValue + string.Empty;
            }
        }

        /// <summary>
        /// Hands Details to the control's UpdateDetail and works on the line it returns. When that
        /// is null, only the grid is refreshed.
        /// </summary>
        private void ctrlBarCodeTextBox1_GotBarCode(object sender, EventArgs e)
        {
            if (_ViewModel.Details == null)
            {
                _ViewModel.Details = new List<WM_TransWareHouseDetail>();
            }
            if (this.gridInfoDetail.DataSource == null)
            {
                this.gridInfoDetail.DataSource = this._ViewModel.Details;
            }
            WM_TransWareHouseDetail detailModel = this.ctrlBarCodeTextBox1.UpdateDetail
                <WM_TransWareHouseDetail>(this._ViewModel.Details, this.BizType);
            #region 处理AppendDetail return
            if (detailModel != null)
            {
                // The price is set up to three times, and the last one wins. Example: a product
                // with CostPrice null and BuyPrice 10, scanned as a serial with cost 12, ends with
                // Price 12. Without a serial it ends with 10.
                if (this.colPrice.Visible && ctrlBarCodeTextBox1.CurProduct != null)
                {
                    detailModel.Price = ctrlBarCodeTextBox1.CurProduct.CostPrice;
                }
                #region 商品选择
                if (this.rptProduct.Checked)
                {
                    #region 是否是序列号商品
                    // In product mode a serial product opens the serial dialog, without a
                    // warehouse or product filter. Cancel returns before refresh, but the line is
                    // already in the list.
                    if ((detailModel.IsSerialNo ?? false))
                    {
                        Frm商品串号 frmSerial = new Frm商品串号();
                        frmSerial.ReadOnly = this.colQuantity.ReadOnly;
                        frmSerial.SerialNoList = detailModel.SerialNoList ?? string.Empty;
                        if (frmSerial.ShowDialog(this) == DialogResult.Cancel) return;
                        detailModel.SerialNoList = frmSerial.SerialNoList;
                        detailModel.Quantity = frmSerial.SerialNoQuantity;
                    }
                    #endregion
                }
                #endregion
                if (ctrlBarCodeTextBox1.CurProduct != null)
                {
                    // Runs whether or not the price column is visible, and also sets CostPrice.
                    decimal? AdjustPrice = ctrlBarCodeTextBox1.CurProduct.CostPrice ?? ctrlBarCodeTextBox1.CurProduct.BuyPrice;
                    detailModel.Price = AdjustPrice;
                    detailModel.CostPrice = AdjustPrice;
                }
                #region 序列号信息
                // In serial mode, the scanned serial's warehouse becomes the out warehouse. If a
                // different one was chosen, the user is asked first. Answering No returns with the
                // serial's prices already set. If no out warehouse was chosen, it is switched
                // without asking.
                if (this.ctrlBarCodeTextBox1.CurSNo != null)
                {
                    if (this.ctrlBarCodeTextBox1.CurSNo.CostPrice != null)
                    {
                        detailModel.Price = this.ctrlBarCodeTextBox1.CurSNo.CostPrice;
                        detailModel.CostPrice = this.ctrlBarCodeTextBox1.CurSNo.CostPrice;
                        string outWHID = this.cboOutWHID.SelectedValue + string.Empty;
                        string outWHName = DictionaryBind.GetWHName(this.ctrlBarCodeTextBox1.CurSNo.WHID);
                        if (!string.IsNullOrEmpty(outWHID) && outWHID != this.ctrlBarCodeTextBox1.CurSNo.WHID)
                        {
                            if (Message(string.Format("序列号所在仓库：{0}{1}" +
                                "是否切换当前调出仓库为：{0}", outWHName,Environment.NewLine), MessageBoxIcon.Question) == DialogResult.No)
                            {
                                return;
                            }
                        }
                        this.cboOutWHID.SelectedValue = this.ctrlBarCodeTextBox1.CurSNo.WHID;
                    }
                }
                #endregion
            }
            #endregion
            this.gridViewDetail.RefreshData();
        }

        /// <summary>
        /// Keeps the barcode control's search mode in step with the radio button.
        /// </summary>
        private void rptSNo_CheckedChanged(object sender, EventArgs e)
        {
            this.ctrlBarCodeTextBox1.IsSearchSNo = this.rptSNo.Checked;
        }

        /// <summary>
        /// Imports rows typed as BillProdDetail. The import button is hidden in the designer.
        /// </summary>
        private void btnImportDetail_Click(object sender, EventArgs e)
        {
            GridViewHelper.Import<BillProdDetail>(this.gridViewDetail);
        }

        /// <summary>
        /// Exports the detail grid as currently shown.
        /// </summary>
        private void btnExportDetail_Click(object sender, EventArgs e)
        {
            GridViewHelper.Export(this.gridViewDetail);
        }

        private void btnDelDetail_Click(object sender, EventArgs e)
        {
            if (this._ViewModel == null || _ViewModel.Details == null) return;
            if (_ViewModel.Details.Count == 0) return;
            int i = _ViewModel.Details.FindIndex(model =>
            {
                if (model.Checked)
                {
                    return true;
                }
                return false;
            });
            if (i < 0) return;
            if (MessageThread(this, "确信要删除选择的明细数据吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            for (int j = _ViewModel.Details.Count - 1; j >= 0; j--)
            {
                if (_ViewModel.Details[j].Checked)
                {
                    _ViewModel.Details.RemoveAt(j);
                }
            }
            gridViewDetail.RefreshData();
        }

        /// <summary>
        /// Opens the employee editor. If it changed anything, the handler list is reloaded and the
        /// previous selection is restored by key.
        /// </summary>
        private void lblHandler_Click(object sender, EventArgs e)
        {
            FrmINFO_EmployeeList frmList = new FrmINFO_EmployeeList();
            frmList.ShowingMode = EnumShowingMode.EditDialog;
            frmList.ShowDialog(this);
            if (frmList.IsChanged)
            {
                object rtn = this.cboHandler.SelectedValue;
                this.cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
                this.cboHandler.SelectedValue = rtn;
            }
        }

        /// <summary>
        /// Both warehouse labels share this handler. After edits, both combos are reloaded from
        /// separate lists and keep their selected keys.
        /// </summary>
        private void lblWHID_Click(object sender, EventArgs e)
        {
            FrmINFO_WareHouseList frmList = new FrmINFO_WareHouseList();
            frmList.ShowingMode = EnumShowingMode.EditDialog;
            frmList.ShowDialog(this);
            if (frmList.IsChanged)
            {
                object rtn = this.cboInWHID.SelectedValue;
                this.cboInWHID.DataSource = DictionaryBind.WareHouseBindList(true);
                this.cboInWHID.SelectedValue = rtn;

                rtn = this.cboOutWHID.SelectedValue;
                this.cboOutWHID.DataSource = DictionaryBind.WareHouseBindList(true);
                this.cboOutWHID.SelectedValue = rtn;
            }
        }
    }
}
