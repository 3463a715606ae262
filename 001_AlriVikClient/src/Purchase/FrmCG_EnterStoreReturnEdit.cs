/*
 * Drives an editing form for purchase-return bills. A bill header, plus a grid of detail lines
 * held in _ViewModel.Details, is loaded from the service, edited, and then saved, audited,
 * unaudited or deleted through the service. Work is split between paired overrides: each service
 * call such as Save, Audit or Delete stores its result in a field, and the matching *Invoke
 * override then checks that field with ProcResultMsg before calling the base class. Detail lines
 * can be added from a product picker or a barcode box. Lines can also be removed by checking them,
 * including through a header check box that the form draws itself. Serial numbers are chosen in a
 * dialog, and the product's quantity follows the number of serials picked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using YCMIS.Controls;
using AlriVik.Client.Utility;
using AlriVik.Client.BaseUI;
using AlriVik.Client.CommonUI;
using AlriVik.Client.AccessControl;
using AlriVik.Client.UserControls;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

namespace AlriVik.Client.Purchase
{
    [UIACModule("采购管理")]
    public class FrmCG_EnterStoreReturnEdit : FrmBillEditBase
    {
        /// <summary>
        /// The bill being edited. Its Details list is the same list object that is bound to the
        /// grid, so code that changes it must then call gridViewDetail.RefreshData to show the
        /// change. It is replaced by GetModelByIDInvoke and AddNew, and created by GenBillModel
        /// when it is still null.
        /// </summary>
        public CG_EnterStore _ViewModel = null;

        #region 调用服务数据接收参数
        /// <summary>
        /// Holds the service result between GetModelByID and GetModelByIDInvoke.
        /// </summary>
        ResultInfoExt<CG_EnterStore> modelResult;
        /// <summary>
        /// Shared by Save, Audit and UnAudit. Each of these overwrites it, and the matching Invoke
        /// override reads it.
        /// </summary>
        ResultInfoExt<CG_EnterStore> saveResult;
        /// <summary>
        /// Holds the result of a delete; DeleteInvoke looks only at its first entry.
        /// </summary>
        List<ResultInfoExt<CG_EnterStore>> deleteResultList;
        #endregion

        #region Construct
        public FrmCG_EnterStoreReturnEdit()
        {
            InitializeComponent();
            this.Report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
            // BizType is stamped onto the model in GenBillModel and UnAudit, and it is passed on
            // when picked or scanned products are turned into detail lines.
            this.BizType = EnumBizType.采购退货;
            this.MasterFormType = typeof(FrmCG_EnterStoreList);
        }

        private void FrmCG_EnterStoreReturnEditt_Load(object sender, EventArgs e)
        {
            // Every serial-number feature (the quantity cell's button, the serial column and the
            // serial search option) is shown only when Constant.AllowSNo is set. When the serial
            // option is hidden, barcode search falls back to product mode.
            btnSNo.Buttons[0].Visible = Constant.AllowSNo;
            colSerialNoList.Visible = Constant.AllowSNo;
            colSerialNoList.OptionsColumn.ShowInCustomizationForm = Constant.AllowSNo;
            rptSNo.Visible = Constant.AllowSNo;
            if (rptSNo.Visible)
            {
                rptSNo.Checked = Constant.AllowSNo;
            }
            else
            {
                rptProduct.Checked = true;
            }
            // Keeps the barcode box's search mode in line with the radio button that is now
            // checked; rptSNo_CheckedChanged does the same on later changes.
            ctrlBarCodeTextBox1.IsSearchSNo = rptSNo.Checked;
            GridViewHelper.DynamicColProc(gridViewDetail);
        }
        #endregion

        #region Overrides
        protected override void ViewLoadEvent()
        {
            // Fills the four lookup combo boxes from DictionaryBind, always passing true, before
            // the base view-load logic runs.
            cboWHID.DataSource = DictionaryBind.WareHouseBindList(true);
            cboPaymentType.DataSource = DictionaryBind.PaymentTypeBindList(true);
            cboAccountID.DataSource = DictionaryBind.BankAccountBindList(true);
            cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
            base.ViewLoadEvent();
        }

        protected override void SetReadOnly(bool readOnly)
        {
            // Detail-grid editing and the add/delete buttons are switched separately here, because
            // ControlUtility.Lock works on the form's controls and not on grid columns.
            ControlUtility.Lock(this, new string[] { txtEnterStoreID.Name }, readOnly);
            GridViewHelper.ReadOnly(gridViewDetail, readOnly); //明细的编辑权限由视图层控制。
            btnAddDetail.Enabled = !readOnly;
            btnDelDetail.Enabled = !readOnly;
            base.SetReadOnly(readOnly);
        }

        protected override void ClearView()
        {
            // The two search-mode radio buttons are named in the list passed to ClearUI, alongside
            // the form itself.
            ControlUtility.ClearUI(this, new string[] { rptProduct.Name, rptSNo.Name });
            // Resets the header check-box state so a new bill starts with the header drawn
            // unchecked.
            checkStatus = false;
            // Account, payment type and warehouse take their defaults from the purchase settings
            // group. The handler defaults to the logged-in employee.
            cboAccountID.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Purchase, EnumDefaultSettingsItem.AccountID);
            cboHandler.SelectedValue = Constant.LoginUser.EmployID;
            cboPaymentType.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Purchase, EnumDefaultSettingsItem.PaymentType);
            cboWHID.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Purchase, EnumDefaultSettingsItem.WHID);

            txtBarChecker.Text = string.Empty;
            txtBarBillMaker.Text = Constant.LoginUser.EmployName;
            txtBarStatus.Text = BillStatus.ToString();
            txtBarModifyTime.Text = string.Empty;

            dtpBillDate.Value = DateTime.Now.Date;
            dtpBillDate.Checked = true;
            // Unbinds the grid. btnAddDetail_Click and ctrlBarCodeTextBox1_GotBarCode rebind it to
            // _ViewModel.Details when they find the grid's DataSource is null.
            gridInfoDetail.DataSource = null;

            base.ClearView();
        }
        #endregion

        #region 打印
        /// <summary>
        /// 设置打印内容
        /// </summary>
        public override void SetReport()
        {
            // The printed bill is the live model, with the supplier name taken from the selector's
            // display text. It has to be set before base.SetReport uses curBillInfo.
            curBillInfo = _ViewModel;
            curBillInfo.ClientName = txtSupplyID.Text;
            base.SetReport();
        }

        /// <summary>
        /// 加载打印数据集
        /// </summary>
        void Report_FetchRecord()
        {
            // Called while the report fetches records; it feeds the current detail lines to the
            // report as its record set.
            GridViewHelper.BindReportData(Report, _ViewModel.Details); //加载明细数据集
        }
        #endregion

        #region Detail Data CheckBox CheckStatus
        /// <summary>
        /// 重载此方法，根据实际情况自定义
        /// </summary>
        protected override void GetModelByID()
        {
            // ModelID is cast to long for the service call. The result is only stored here and is
            // processed in GetModelByIDInvoke.
            modelResult = new AlriVikService().CG_EnterStore_GetModel(Constant.LoginUser.OrgID.Value, (long)ModelID, Constant.LoginUser.UserName, true);
            base.GetModelByID();
        }
        protected override void GetModelByIDInvoke()
        {
            // Nothing is bound, and base.GetModelByIDInvoke is skipped, when ProcResultMsg rejects
            // the result. A successful result with a null DataExt still reaches the base call, but
            // leaves the view unchanged.
            if (ProcResultMsg(modelResult))
            {
                if (modelResult.DataExt != null)
                {
                    _ViewModel = modelResult.DataExt;
                    txtSupplyID.SetText(_ViewModel.SupplyName);
                    // A null status is treated as 0 when it is converted to EnumBillStatus.
                    BillStatus = (EnumBillStatus)(_ViewModel.Status ?? 0);
                    BindData();

                    // Runs after BindData, so it overrides whatever the generic binding wrote with
                    // a two-decimal format; for example, 12.5 is shown as "12.50".
                    this.txtPaidAmount.Text = string.Format("{0:F2}", _ViewModel.PaidAmount);
                }
                base.GetModelByIDInvoke();
            }
        }
        void BindData()
        {
            // Copies model values into controls by each control's DataField. The handler combo box
            // is then set by HandlerID, because its bound field is Handler, a joined employee
            // string.
            ControlUtility.BindData(this, _ViewModel);

            cboHandler.SelectedValue = _ViewModel.HandlerID;

            txtBarChecker.Text = _ViewModel.AuditorName;
            txtBarBillMaker.Text = _ViewModel.BillMakerName;
            txtBarStatus.Text = BillStatus.ToString();
            // The status bar shows the current time when the bill has no ModifyTime.
            txtBarModifyTime.Text = (_ViewModel.ModifyTime == null ? DateTime.Now : _ViewModel.ModifyTime).Value.ToString("yyyy-MM-dd HH:mm:ss");

            gridInfoDetail.DataSource = _ViewModel.Details;
        }
        #endregion



        #region 数据校验
        /// <summary>
        /// Checks are made in this order: the generic required-field check, then the payment
        /// fields, then the detail lines, then the base check. The first failure shows a message
        /// and stops the save.
        /// </summary>
        protected override bool CheckSaveProcess()
        {
            string message = string.Empty;
            if (!ControlUtility.CheckBaseProc(this, null, ref message))
            {
                Message(message);
                return false;
            }
            // Payment type and account are required only once a paid amount is entered.
            // GenBillModel clears both of them when the amount is blank.
            if (!string.IsNullOrEmpty(txtPaidAmount.Text))
            {
                if (string.IsNullOrEmpty(cboPaymentType.Text))
                {
                    MessageThread(this, "请选择支付方式!");
                    if (cboPaymentType.Enabled) { cboPaymentType.Focus(); }
                    return false;
                }
                if (string.IsNullOrEmpty(cboAccountID.Text))
                {
                    MessageThread(this, "请选择银行账户!");
                    if (cboAccountID.Enabled) { cboAccountID.Focus(); }
                    return false;
                }
            }
            if (!CheckDetailProcess()) { return false; }
            return base.CheckSaveProcess();
        }

        private bool CheckDetailProcess()
        {
            // A bill with no detail rows cannot be saved or audited.
            if (gridViewDetail.RowCount == 0)
            {
                MessageThread(this, "请添加单据明细数据");
                if (gridInfoDetail.Enabled) { gridViewDetail.Focus(); }
                return false;
            }
            // Walks the model list by index and focuses the matching grid row through
            // GetRowHandle(i). It stops at the first line with a missing quantity or price.
            for (int i = 0; i < _ViewModel.Details.Count; i++)
            {
                var model = _ViewModel.Details[i];
                if (model != null)
                {
                    var rowHandle = gridViewDetail.GetRowHandle(i);
                    if (model.Quantity == null)
                    {
                        GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, colQuantity);
                        MessageThread(this, "请输入商品数量！");
                        return false;
                    }
                    if (model.Price == null)
                    {
                        GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, colPrice);
                        MessageThread(this, "请输入商品退货价格！");
                        return false;
                    }

                    // The serial count must equal the quantity only when auditing, so a draft can
                    // be saved with an incomplete serial list.
                    if (BillActionType == EnumBillActionType.Audit && (model.IsSerialNo ?? false))
                    {
                        // The string is split on every character of Constant.SerialNo_Flag. For
                        // example, a list holding three serial numbers joined by that flag splits
                        // into three parts, so it matches a quantity of 3.
                        var arrSNo = (model.SerialNoList ?? string.Empty).Split(Constant.SerialNo_Flag.ToCharArray());
                        // Splitting an empty string still returns one empty element, so an empty
                        // or null list is counted as 0 instead of taking arrSNo.Length.
                        int snoCount = string.IsNullOrEmpty(model.SerialNoList) ? 0 : arrSNo.Length;
                        if (snoCount != (model.Quantity ?? 0))
                        {
                            GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, colQuantity);
                            MessageThread(this, "该商品序列号个数和数量不符！");
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        #endregion

        #region 保存新增/修改
        /// <summary>
        /// 产生实体
        /// </summary>
        void GenBillModel()
        {
            // Creates the model when it is missing. An existing model is kept and updated, so its
            // Details list stays the one bound to the grid.
            if (_ViewModel == null)
            {
                _ViewModel = new CG_EnterStore();
                _ViewModel.OrgID = Constant.LoginUser.OrgID;
            }
            _ViewModel.User = Constant.LoginUser.UserName;//设置当前动作的操作员
            _ViewModel.BizType = (int)BizType;
            // Control values are read inside Invoke, so this part runs on the UI thread even when
            // Save or Audit calls GenBillModel from another thread.
            this.Invoke(new InvokeHandler(delegate
            {
                ControlUtility.ViewToModel(this, ref _ViewModel);
                if (string.IsNullOrEmpty(txtEnterStoreID.Text.Trim()))
                {
                    // A blank bill ID is sent as -1 rather than whatever ViewToModel produced for
                    // an empty field.
                    _ViewModel.EnterStoreID = -1;
                }
                // With no paid amount, the payment type, account and invoice type are cleared, so
                // defaults left in the combo boxes are not saved.
                if (string.IsNullOrEmpty(txtPaidAmount.Text))
                {
                    _ViewModel.PaymentType = null;
                    _ViewModel.AccountID = null;
                    _ViewModel.InvoiceType = null;
                }
                // Handler and BillMaker are stored as joined ID/name strings from
                // Constant.JoinEmployeeStr. BillMaker is reset to the current user on every save.
                _ViewModel.Handler = Constant.JoinEmployeeStr(cboHandler.SelectedValue, cboHandler.Text);
                _ViewModel.Status = (int)BillStatus;

                _ViewModel.BillMaker = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
                _ViewModel.Disabled = false;
            }));
        }
        protected override bool Save()
        {
            GenBillModel();
            saveResult = new AlriVikService().CG_EnterStore_Save(_ViewModel, EnumOperationAction.Save);
            // The save counts as successful only when a result came back, its ID is 0, and the
            // base Save also succeeds.
            return saveResult != null && saveResult.ID == 0 && base.Save();
        }

        protected override void SaveInvoke()
        {
            if (ProcResultMsg(saveResult))
            {
                // Takes the new or existing bill ID from the saved entity, so the base logic can
                // work on the stored bill.
                ModelID = saveResult.DataExt.BillID.Value;
                base.SaveInvoke();
            }
        }
        #endregion


        #region 保存审核
        protected override bool AuditCheckProcess()
        {
            // Auditing needs a bill that has already been saved, shown by a non-null EnterStoreID
            // on the model.
            if (_ViewModel == null || _ViewModel.EnterStoreID == null)
            {
                MessageThread(this, "没保存的单据是不能被审核的!");
                return false;
            }
            // Reruns the full save validation. Because BillActionType is Audit here,
            // CheckDetailProcess also enforces the rule that serial count must equal quantity.
            if (!this.CheckSaveProcess()) { return false; }
            return base.AuditCheckProcess();
        }
        /// <summary>
        /// 审核
        /// </summary>
        protected override bool Audit()
        {
            // The model is rebuilt from the view, so edits made since the last save are sent along
            // with the check action, together with the auditor and modifier.
            GenBillModel();
            _ViewModel.Auditor = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            saveResult = new AlriVikService().CG_EnterStore_Save(_ViewModel, EnumOperationAction.Check);
            // The base call does not depend on the service outcome; AuditInvoke checks saveResult
            // and shows a failure message of its own.
            return base.Audit();
        }
        protected override void AuditInvoke()
        {
            if (ProcResultMsg(saveResult, "--- 审核未完成 ---"))
            {
                base.AuditInvoke();
            }
        }
        #endregion

        #region 保存反审核
        protected override bool UnAuditCheckProcess()
        {
            if (_ViewModel == null || _ViewModel.EnterStoreID == null)
            {
                MessageThread(this, "当前没有要反审核的单据信息!");
                return false;
            }
            if (MessageThread(this, "你确信要反审核吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }
            return base.UnAuditCheckProcess();
        }

        /// <summary>
        /// 反审核
        /// </summary>
        protected override bool UnAudit()
        {
            // Unlike Audit, this does not call GenBillModel. The model is sent as it was last
            // loaded or built, with only Modifier and BizType refreshed.
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            _ViewModel.BizType = (int)BizType;
            saveResult = new AlriVikService().CG_EnterStore_Save(_ViewModel, EnumOperationAction.UnCheck);
            return base.UnAudit();
        }
        protected override void UnAuditInvoke()
        {
            if (ProcResultMsg(saveResult, "--- 反审核未完成 ---"))
            {
                base.UnAuditInvoke();
            }
        }
        #endregion

        #region 新增
        protected override void AddNew()
        {
            // A new bill always starts with an empty, non-null Details list, so detail operations
            // can add to it directly.
            _ViewModel = new CG_EnterStore();
            _ViewModel.OrgID = Constant.LoginUser.OrgID;
            _ViewModel.User = Constant.LoginUser.UserName;//设置当前动作的操作员
            _ViewModel.Details = new List<CG_EnterStoreDetail>();

            base.AddNew();
        }
        protected override void AddInvoke()
        {
            base.AddInvoke();
        }
        #endregion

        #region 保存删除
        protected override bool CheckDelProcess()
        {
            // Deletion is based on the ID text box, so a bill that was never saved, and so has no
            // ID, cannot be deleted.
            if (txtEnterStoreID.Text.Trim() == string.Empty)
            {
                Message("当前没有要删除的信息!");
                if (txtEnterStoreID.Enabled) { txtEnterStoreID.Focus(); }
                return false;
            }
            if (Message("你确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }
            return base.CheckDelProcess();
        }

        /// <summary>
        /// 删除
        /// </summary>
        protected override void Delete()
        {
            CG_EnterStore[] arrModel;
            // Sends a minimal entity holding only the organization and the parsed bill ID, wrapped
            // in a one-element array.
            CG_EnterStore model = new CG_EnterStore();
            model.OrgID = Constant.LoginUser.OrgID;
            model.EnterStoreID = long.Parse(txtEnterStoreID.Text.Trim());//主关联键
            arrModel = new CG_EnterStore[] { model };

            deleteResultList = new AlriVikService().CG_EnterStore_Delete(arrModel);
            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            // Only the first result is checked, which matches the single bill that Delete sends.
            if (deleteResultList != null && deleteResultList.Count > 0 && ProcResultMsg(deleteResultList[0]))
            {
                base.DeleteInvoke();
            }
        }
        #endregion

        #region "-=GridView=-"

        private void gridViewDetail_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // The sequence number comes from the row handle. For example, row handle 0 shows "1.",
            // so the numbers follow the grid's current order.
            if (e.Column == colSeqNo)
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            object row = gridViewDetail.GetRow(e.RowHandle);
            CG_EnterStoreDetail model = row as CG_EnterStoreDetail;
            if (model == null)
                return;
            // Shows each serial number on its own line by replacing the separator with newlines.
            // The view's RowAutoHeight lets the row grow to fit them.
            if (e.Column == colSerialNoList && colSerialNoList.Visible && !string.IsNullOrEmpty(model.SerialNoList))
            {
                e.Value = model.SerialNoList.Replace(Constant.SerialNo_Flag, Environment.NewLine);
            }
        }


        /// <summary>
        /// The check state drawn in the check-box column header. It is flipped by header clicks,
        /// and reset only in ClearView; it is not recalculated when single rows are ticked.
        /// </summary>
        bool checkStatus = false;
        private void gridViewDetail_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null && e.Column == colCheckBox)
            {
                // Clears the header's inner elements and paints only the background, then draws
                // the check box on top. Setting Handled stops the default header drawing.
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                DrawCheckBox(e);
                e.Handled = true;
            }
        }

        private void gridViewDetail_Click(object sender, EventArgs e)
        {
            // Only left clicks are handled. The EventArgs is cast to MouseEventArgs to get the
            // button and the position.
            if (((MouseEventArgs)e).Button != System.Windows.Forms.MouseButtons.Left)
                return;
            Point pt = ((MouseEventArgs)e).Location;
            GridHitInfo hitInfo = gridViewDetail.CalcHitInfo(pt);
            // A click on the check-box column header flips checkStatus and copies it to every
            // detail line. Nothing happens while the column is read-only.
            if (hitInfo.InColumn && hitInfo.Column == colCheckBox && !colCheckBox.OptionsColumn.ReadOnly)
            {
                checkStatus = !checkStatus;
                for (int i = 0; i < _ViewModel.Details.Count; i++)
                {
                    _ViewModel.Details[i].Checked = checkStatus;
                }
                gridViewDetail.RefreshData();
            }
        }

        /// <summary>
        ///重绘checkedit
        /// </summary>
        /// <param name="e"></param>
        private void DrawCheckBox(ColumnHeaderCustomDrawEventArgs e)
        {
            // Builds the view info and painter from the column's own check editor, so the header
            // box looks like the cell boxes. It returns without drawing if the column has no check
            // editor.
            RepositoryItemCheckEdit edit = e.Column.ColumnEdit as RepositoryItemCheckEdit;
            if (edit == null) return;
            Graphics g = e.Graphics;
            Rectangle r = e.Bounds;
            DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo info = edit.CreateViewInfo() as DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo;
            DevExpress.XtraEditors.Drawing.CheckEditPainter painter = edit.CreatePainter() as DevExpress.XtraEditors.Drawing.CheckEditPainter;
            info.EditValue = checkStatus;
            info.Bounds = r;
            info.CalcViewInfo(g);
            DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs args = new DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs(info, new DevExpress.Utils.Drawing.GraphicsCache(g), r);
            painter.Draw(args);
            // The GraphicsCache made for this one draw is disposed right after painting.
            args.Cache.Dispose();
        }
        #endregion
        private void btnSNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A warehouse is required, because the serial dialog gets it through WHID. Appending
            // string.Empty turns a null SelectedValue into an empty string.
            if (string.IsNullOrEmpty(cboWHID.SelectedValue + string.Empty))
            {
                Message("请选择仓库！");
                if (cboWHID.Enabled) { cboWHID.Focus(); }
                return;
            }
            //序列号操作
            int rowIndex = gridViewDetail.GetFocusedDataSourceRowIndex();
            // Maps the focused row to its index in the list. It does nothing when no data row is
            // focused or the index is out of range.
            if (rowIndex < 0 || rowIndex >= _ViewModel.Details.Count) return;
            if (!(_ViewModel.Details[rowIndex].IsSerialNo ?? false))//如果该商品不允许SN则不允许操作
            {
                MessageThread(this, "该商品不支持序列号!");
                return;
            }

            Frm商品串号 frm = new Frm商品串号();
            frm.WHID = cboWHID.SelectedValue + string.Empty;
            frm.ProductID = _ViewModel.Details[rowIndex].ProductID;
            frm.IsLoadSNo = true;
            // The dialog is read-only whenever the quantity column is read-only.
            frm.ReadOnly = colQuantity.ReadOnly;
            frm.SerialNoList = _ViewModel.Details[rowIndex].SerialNoList ?? string.Empty;

            // Cancelling leaves the row unchanged. On OK, both the serial list and the quantity
            // are taken from the dialog, so the quantity always equals the number of serials
            // picked.
            if (frm.ShowDialog(this) == DialogResult.Cancel) return;
            _ViewModel.Details[rowIndex].SerialNoList = frm.SerialNoList;
            _ViewModel.Details[rowIndex].Quantity = frm.SerialNoQuantity;
            gridViewDetail.RefreshData();
        }

        private void gridViewDetail_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Converts the row handle to a list index, because sorting can make the two differ.
            int rowIndex = gridViewDetail.GetDataSourceRowIndex(e.RowHandle);
            if (rowIndex < 0 || rowIndex >= _ViewModel.Details.Count) return;

            bool isSerialNo = _ViewModel.Details[rowIndex].IsSerialNo ?? false;
            // For products without serial numbers, the quantity and serial cells get a plain text
            // editor, which hides the serial button from btnSNo.
            if (e.Column == colQuantity && !isSerialNo)
            {
                e.RepositoryItem = new RepositoryItemTextEdit();
            }
            if (e.Column == colSerialNoList && !isSerialNo)
            {
                e.RepositoryItem = new RepositoryItemTextEdit();
            }
        }

        #region Detail Data Operate

        void btnAddDetail_Click(object sender, EventArgs e)
        {
            Frm商品选择 frm = new Frm商品选择();
            frm.PriceType = EnumPriceType.CostPrice;
            // The picker is opened with cost prices. Cancelling adds nothing.
            if (frm.ShowDialog(this) == DialogResult.Cancel) return;
            if (_ViewModel.Details == null)
            {
                _ViewModel.Details = new List<CG_EnterStoreDetail>();
            }
            // Rebinds the grid if ClearView left it unbound, so the new lines appear.
            if (gridInfoDetail.DataSource == null)
                gridInfoDetail.DataSource = _ViewModel.Details;
            var details = frm.GetDetails<CG_EnterStoreDetail>(BizType);
            // The picked products are turned into detail lines for this BizType and appended to
            // the bound list.
            _ViewModel.Details.AddRange(details);
            gridViewDetail.RefreshData();
        }

        private void ctrlBarCodeTextBox1_GotBarCode(object sender, EventArgs e)
        {
            if (_ViewModel.Details == null)
            {
                _ViewModel.Details = new List<CG_EnterStoreDetail>();
            }
            if (gridInfoDetail.DataSource == null)
                gridInfoDetail.DataSource = _ViewModel.Details;
            // UpdateDetail receives the bound list and returns the line that was affected. When it
            // returns null, the grid is only refreshed.
            var model = ctrlBarCodeTextBox1.UpdateDetail(_ViewModel.Details, BizType);
            if (model != null)
            {
                // The price is set in steps, and the last value found wins: latest buy price or
                // buy price first, then the product's cost price, then the scanned serial's cost
                // price.
                if (ctrlBarCodeTextBox1.CurProduct != null)
                    model.Price = ctrlBarCodeTextBox1.CurProduct.LatestBuyPrice ?? ctrlBarCodeTextBox1.CurProduct.BuyPrice;
                //跳出选择序列号
                if (rptProduct.Checked && (model.IsSerialNo ?? false))
                {
                    // In product-search mode, a serial-tracked product opens the serial dialog.
                    // Cancelling returns before the prices are applied and before the grid is
                    // refreshed.
                    Frm商品串号 frm = new Frm商品串号();
                    frm.ReadOnly = colQuantity.ReadOnly;
                    frm.SerialNoList = model.SerialNoList ?? string.Empty;
                    if (frm.ShowDialog(this) == DialogResult.Cancel) return;
                    model.SerialNoList = frm.SerialNoList;
                    model.Quantity = frm.SerialNoQuantity;
                }
                if (ctrlBarCodeTextBox1.CurProduct != null && ctrlBarCodeTextBox1.CurProduct.CostPrice != null)
                {
                    model.Price = ctrlBarCodeTextBox1.CurProduct.CostPrice;
                    model.CostPrice = ctrlBarCodeTextBox1.CurProduct.CostPrice;//系统不会自动带出序列号参考成本价
                }
                if (ctrlBarCodeTextBox1.CurSNo != null)
                {
                    if (ctrlBarCodeTextBox1.CurSNo.CostPrice != null)
                    {
                        model.Price = ctrlBarCodeTextBox1.CurSNo.CostPrice;
                        model.CostPrice = ctrlBarCodeTextBox1.CurSNo.CostPrice;//系统不会自动带出序列号参考成本价
                        var curWHID = cboWHID.SelectedValue + string.Empty;
                        var snoWHName = DictionaryBind.GetWHName(ctrlBarCodeTextBox1.CurSNo.WHID);
                        // When the scanned serial lies in a different warehouse and a warehouse is
                        // already chosen, the user is asked whether to switch. If no warehouse is
                        // chosen, it switches without asking.
                        if (!string.IsNullOrEmpty(curWHID) && curWHID != ctrlBarCodeTextBox1.CurSNo.WHID && Message(string.Format("序列号所在仓库：{0}{1}是否切换当前退货仓库为：{0}", snoWHName, Environment.NewLine), MessageBoxIcon.Question) == DialogResult.No)
                        {
                            //更新序列号时退货仓库不可不相同
                            return;
                        }
                        // The warehouse is switched only when the serial carries a cost price;
                        // without one, the current warehouse stays.
                        cboWHID.SelectedValue = ctrlBarCodeTextBox1.CurSNo.WHID;
                    }
                }
            }
            gridViewDetail.RefreshData();
        }

        //导入
        void btnImportDetail_Click(object sender, EventArgs e)
        {
            // Imports rows into the grid as BillProdDetail, through GridViewHelper.
            GridViewHelper.Import<BillProdDetail>(gridViewDetail);
        }

        //导出
        void btnExportDetail_Click(object sender, EventArgs e)
        {
            // Exports the detail grid's contents through GridViewHelper.
            GridViewHelper.Export(gridViewDetail);
        }

        void btnDelDetail_Click(object sender, EventArgs e)
        {
            // Nothing happens with no model, no list, or an empty list.
            if (_ViewModel == null || _ViewModel.Details == null) { return; }
            if (_ViewModel.Details.Count == 0) { return; }
            //获取选择要删除的行
            int i = _ViewModel.Details.FindIndex(model =>
               {
                   if (model.Checked) { return true; } else { return false; }
               });

            // FindIndex is used only to check that at least one line is ticked before asking the
            // user to confirm.
            if (i < 0) return;
            if (MessageThread(this, "确信要删除选择的明细数据吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // Removes from the end so indexes that are still to be checked do not move. For
            // example, with rows 1 and 2 of 0 to 2 ticked, row 2 is removed first, then row 1.
            for (int x = _ViewModel.Details.Count - 1; x >= 0; x--)
            {
                if (_ViewModel.Details[x].Checked)
                {
                    _ViewModel.Details.RemoveAt(x);
                }
            }
            gridViewDetail.RefreshData();
        }

        #endregion

        #region Bar

        private void rptSNo_CheckedChanged(object sender, EventArgs e)
        {
            // Switches the barcode box between serial-number search and product search.
            ctrlBarCodeTextBox1.IsSearchSNo = rptSNo.Checked;
        }
        #endregion


        #region 基本信息相关操作
        //收付款
        private void lblPaymentType_Click(object sender, EventArgs e)
        {
            // Opens the payment dictionary editor for editing. The combo box is reloaded only if
            // the dictionary changed.
            AlriVik.Client.DataDict.Frm数据字典 frm = new AlriVik.Client.DataDict.Frm数据字典();
            frm.DictName = "收付款";
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                // Keeps the current selection across the reload, as the other lookup labels below
                // also do.
                var preValue = cboPaymentType.SelectedValue;
                cboPaymentType.DataSource = DictionaryBind.PaymentTypeBindList(true);
                cboPaymentType.SelectedValue = preValue;
            }
        }
        //银行账户
        private void lblAccountID_Click(object sender, EventArgs e)
        {
            // The bank-account list is opened for editing, and the account combo box is refreshed
            // only if something changed.
            AlriVik.Client.BasicData.FrmINFO_BankAccountList frm = new AlriVik.Client.BasicData.FrmINFO_BankAccountList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                var preValue = cboAccountID.SelectedValue;
                cboAccountID.DataSource = DictionaryBind.BankAccountBindList(true);
                cboAccountID.SelectedValue = preValue;
            }
        }
        //经办人
        private void lblHandler_Click(object sender, EventArgs e)
        {
            // The employee list is opened for editing, and the handler combo box is refreshed only
            // if something changed.
            AlriVik.Client.BasicData.FrmINFO_EmployeeList frm = new AlriVik.Client.BasicData.FrmINFO_EmployeeList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                var preValue = cboHandler.SelectedValue;
                cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
                cboHandler.SelectedValue = preValue;
            }
        }
        //仓库
        private void lblWHID_Click(object sender, EventArgs e)
        {
            // The warehouse list is opened for editing, and the warehouse combo box is refreshed
            // only if something changed.
            AlriVik.Client.BasicData.FrmINFO_WareHouseList frm = new AlriVik.Client.BasicData.FrmINFO_WareHouseList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                var preValue = cboWHID.SelectedValue;
                cboWHID.DataSource = DictionaryBind.WareHouseBindList(true);
                cboWHID.SelectedValue = preValue;
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Owns the designer-created components that are disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes owned components only when called from Dispose, not from a finalizer, then lets
        /// the base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires every event handler in this class. It also sets the
        /// amount column's unbound expression, quantity × (tax rate + 1, or 1 when the rate is
        /// null) × price; for example, 2 × (0.13 + 1) × 100 = 226. The grid is given RowAutoHeight
        /// so multi-line serial cells can grow.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSupplyID = new AlriVik.Client.UserControls.ctrlClientSelector();
            this.txtMemo = new YCMIS.Controls.YCTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtPaidAmount = new YCMIS.Controls.YCTextBox();
            this.lblPaidAmount = new System.Windows.Forms.Label();
            this.cboHandler = new YCMIS.Controls.YCComboBox();
            this.lblEnterStoreID = new System.Windows.Forms.Label();
            this.lblHandler = new System.Windows.Forms.Label();
            this.txtEnterStoreID = new YCMIS.Controls.YCTextBox();
            this.lblSupplyID = new System.Windows.Forms.Label();
            this.txtPaymentPeriod = new YCMIS.Controls.YCTextBox();
            this.lblWHID = new System.Windows.Forms.Label();
            this.lblPaymentPeriod = new System.Windows.Forms.Label();
            this.cboWHID = new YCMIS.Controls.YCComboBox();
            this.cboAccountID = new YCMIS.Controls.YCComboBox();
            this.lblBillCode = new System.Windows.Forms.Label();
            this.lblAccountID = new System.Windows.Forms.Label();
            this.txtBillCode = new YCMIS.Controls.YCTextBox();
            this.cboPaymentType = new YCMIS.Controls.YCComboBox();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.lblPaymentType = new System.Windows.Forms.Label();
            this.dtpBillDate = new YCMIS.Controls.YCDateTimePicker();
            this.ctrlBarCodeTextBox1 = new AlriVik.Client.UserControls.ctrlBarCodeTextBox();
            this.btnExportDetail = new System.Windows.Forms.Button();
            this.btnImportDetail = new System.Windows.Forms.Button();
            this.btnDelDetail = new System.Windows.Forms.Button();
            this.btnAddDetail = new System.Windows.Forms.Button();
            this.gridInfoDetail = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSeqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCellCheckBox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colProductID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colSerialNoList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tmemoSNoList = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnUnit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rptSNo = new YCMIS.Controls.YCRadioButton();
            this.rptProduct = new YCMIS.Controls.YCRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmemoSNoList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUnit)).BeginInit();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(417, 255);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtSupplyID);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.txtPaidAmount);
            this.groupBox1.Controls.Add(this.lblPaidAmount);
            this.groupBox1.Controls.Add(this.cboHandler);
            this.groupBox1.Controls.Add(this.lblEnterStoreID);
            this.groupBox1.Controls.Add(this.lblHandler);
            this.groupBox1.Controls.Add(this.txtEnterStoreID);
            this.groupBox1.Controls.Add(this.lblSupplyID);
            this.groupBox1.Controls.Add(this.txtPaymentPeriod);
            this.groupBox1.Controls.Add(this.lblWHID);
            this.groupBox1.Controls.Add(this.lblPaymentPeriod);
            this.groupBox1.Controls.Add(this.cboWHID);
            this.groupBox1.Controls.Add(this.cboAccountID);
            this.groupBox1.Controls.Add(this.lblBillCode);
            this.groupBox1.Controls.Add(this.lblAccountID);
            this.groupBox1.Controls.Add(this.txtBillCode);
            this.groupBox1.Controls.Add(this.cboPaymentType);
            this.groupBox1.Controls.Add(this.lblBillDate);
            this.groupBox1.Controls.Add(this.lblPaymentType);
            this.groupBox1.Controls.Add(this.dtpBillDate);
            this.groupBox1.Location = new System.Drawing.Point(7, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1006, 147);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "单据主信息";
            // 
            // txtSupplyID
            // 
            this.txtSupplyID.AllowNull = false;
            this.txtSupplyID.BackColor = System.Drawing.Color.Azure;
            this.txtSupplyID.ClientType = AlriVik.Model.Enums.EnumClientType.供应商;
            this.txtSupplyID.Code = "";
            this.txtSupplyID.CodeTextVisible = true;
            this.txtSupplyID.CodeTextWidth = 63;
            this.txtSupplyID.DataField = "SupplyID";
            this.txtSupplyID.DataName = "供应商";
            this.txtSupplyID.DataTextField = null;
            this.txtSupplyID.DataType = System.TypeCode.String;
            this.txtSupplyID.IsLock = false;
            this.txtSupplyID.IsMultiSelect = false;
            this.txtSupplyID.IsPrimaryKey = false;
            this.txtSupplyID.Location = new System.Drawing.Point(82, 24);
            this.txtSupplyID.Name = "txtSupplyID";
            this.txtSupplyID.PlaceHolder = "输入名称/拼音码敲回车";
            this.txtSupplyID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtSupplyID.ReadOnly = false;
            this.txtSupplyID.Size = new System.Drawing.Size(234, 21);
            this.txtSupplyID.TabIndex = 0;
            this.txtSupplyID.TabStop = false;
            // 
            // txtMemo
            // 
            this.txtMemo.AllowNull = true;
            this.txtMemo.DataField = "Memo";
            this.txtMemo.DataName = "备注";
            this.txtMemo.DataType = System.TypeCode.String;
            this.txtMemo.IsLock = false;
            this.txtMemo.IsPrimaryKey = false;
            this.txtMemo.IsReadOnlyPlaceHolder = false;
            this.txtMemo.Location = new System.Drawing.Point(428, 113);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.PlaceHolder = "";
            this.txtMemo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtMemo.Size = new System.Drawing.Size(554, 21);
            this.txtMemo.TabIndex = 10;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(393, 115);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(35, 12);
            this.lblMemo.TabIndex = 57;
            this.lblMemo.Text = "备注:";
            // 
            // txtPaidAmount
            // 
            this.txtPaidAmount.AllowNull = true;
            this.txtPaidAmount.DataField = "PaidAmount";
            this.txtPaidAmount.DataName = "实际金额";
            this.txtPaidAmount.DataType = System.TypeCode.Decimal;
            this.txtPaidAmount.IsLock = false;
            this.txtPaidAmount.IsPrimaryKey = false;
            this.txtPaidAmount.IsReadOnlyPlaceHolder = false;
            this.txtPaidAmount.Location = new System.Drawing.Point(82, 83);
            this.txtPaidAmount.Name = "txtPaidAmount";
            this.txtPaidAmount.PlaceHolder = "赊账时可不填或填写部分金额";
            this.txtPaidAmount.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtPaidAmount.Size = new System.Drawing.Size(234, 21);
            this.txtPaidAmount.TabIndex = 6;
            // 
            // lblPaidAmount
            // 
            this.lblPaidAmount.AutoSize = true;
            this.lblPaidAmount.Location = new System.Drawing.Point(20, 86);
            this.lblPaidAmount.Name = "lblPaidAmount";
            this.lblPaidAmount.Size = new System.Drawing.Size(59, 12);
            this.lblPaidAmount.TabIndex = 56;
            this.lblPaidAmount.Text = "实收金额:";
            // 
            // cboHandler
            // 
            this.cboHandler.AllowNull = false;
            this.cboHandler.DataField = "Handler";
            this.cboHandler.DataName = "经手人";
            this.cboHandler.DataType = System.TypeCode.String;
            this.cboHandler.DisplayMember = "Value";
            this.cboHandler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHandler.IsLock = false;
            this.cboHandler.IsPrimaryKey = false;
            this.cboHandler.Location = new System.Drawing.Point(773, 54);
            this.cboHandler.MaxLength = 100;
            this.cboHandler.Name = "cboHandler";
            this.cboHandler.Size = new System.Drawing.Size(209, 20);
            this.cboHandler.TabIndex = 5;
            this.cboHandler.ValueMember = "Key";
            // 
            // lblEnterStoreID
            // 
            this.lblEnterStoreID.AutoSize = true;
            this.lblEnterStoreID.Location = new System.Drawing.Point(710, 27);
            this.lblEnterStoreID.Name = "lblEnterStoreID";
            this.lblEnterStoreID.Size = new System.Drawing.Size(59, 12);
            this.lblEnterStoreID.TabIndex = 41;
            this.lblEnterStoreID.Text = "单据编号:";
            // 
            // lblHandler
            // 
            this.lblHandler.AutoSize = true;
            this.lblHandler.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHandler.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHandler.ForeColor = System.Drawing.Color.Blue;
            this.lblHandler.Location = new System.Drawing.Point(722, 58);
            this.lblHandler.Name = "lblHandler";
            this.lblHandler.Size = new System.Drawing.Size(47, 12);
            this.lblHandler.TabIndex = 52;
            this.lblHandler.Text = "经手人:";
            this.lblHandler.Click += new System.EventHandler(this.lblHandler_Click);
            // 
            // txtEnterStoreID
            // 
            this.txtEnterStoreID.AllowNull = true;
            this.txtEnterStoreID.DataField = "EnterStoreID";
            this.txtEnterStoreID.DataName = "EnterStoreID";
            this.txtEnterStoreID.DataType = System.TypeCode.Int64;
            this.txtEnterStoreID.IsLock = true;
            this.txtEnterStoreID.IsPrimaryKey = false;
            this.txtEnterStoreID.IsReadOnlyPlaceHolder = true;
            this.txtEnterStoreID.Location = new System.Drawing.Point(773, 24);
            this.txtEnterStoreID.Name = "txtEnterStoreID";
            this.txtEnterStoreID.PlaceHolder = "系统自动生成";
            this.txtEnterStoreID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtEnterStoreID.ReadOnly = true;
            this.txtEnterStoreID.Size = new System.Drawing.Size(209, 21);
            this.txtEnterStoreID.TabIndex = 2;
            this.txtEnterStoreID.TabStop = false;
            // 
            // lblSupplyID
            // 
            this.lblSupplyID.AutoSize = true;
            this.lblSupplyID.Location = new System.Drawing.Point(32, 27);
            this.lblSupplyID.Name = "lblSupplyID";
            this.lblSupplyID.Size = new System.Drawing.Size(47, 12);
            this.lblSupplyID.TabIndex = 42;
            this.lblSupplyID.Text = "供应商:";
            // 
            // txtPaymentPeriod
            // 
            this.txtPaymentPeriod.AllowNull = true;
            this.txtPaymentPeriod.DataField = "PaymentPeriod";
            this.txtPaymentPeriod.DataName = "账期";
            this.txtPaymentPeriod.DataType = System.TypeCode.Int32;
            this.txtPaymentPeriod.IsLock = false;
            this.txtPaymentPeriod.IsPrimaryKey = false;
            this.txtPaymentPeriod.IsReadOnlyPlaceHolder = false;
            this.txtPaymentPeriod.Location = new System.Drawing.Point(82, 113);
            this.txtPaymentPeriod.Name = "txtPaymentPeriod";
            this.txtPaymentPeriod.PlaceHolder = "选填项，最大可赊账天数";
            this.txtPaymentPeriod.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtPaymentPeriod.Size = new System.Drawing.Size(234, 21);
            this.txtPaymentPeriod.TabIndex = 9;
            // 
            // lblWHID
            // 
            this.lblWHID.AutoSize = true;
            this.lblWHID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWHID.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWHID.ForeColor = System.Drawing.Color.Blue;
            this.lblWHID.Location = new System.Drawing.Point(20, 58);
            this.lblWHID.Name = "lblWHID";
            this.lblWHID.Size = new System.Drawing.Size(59, 12);
            this.lblWHID.TabIndex = 44;
            this.lblWHID.Text = "退货仓库:";
            this.lblWHID.Click += new System.EventHandler(this.lblWHID_Click);
            // 
            // lblPaymentPeriod
            // 
            this.lblPaymentPeriod.AutoSize = true;
            this.lblPaymentPeriod.Location = new System.Drawing.Point(44, 117);
            this.lblPaymentPeriod.Name = "lblPaymentPeriod";
            this.lblPaymentPeriod.Size = new System.Drawing.Size(35, 12);
            this.lblPaymentPeriod.TabIndex = 49;
            this.lblPaymentPeriod.Text = "账期:";
            // 
            // cboWHID
            // 
            this.cboWHID.AllowNull = false;
            this.cboWHID.DataField = "WHID";
            this.cboWHID.DataName = "仓库";
            this.cboWHID.DataType = System.TypeCode.String;
            this.cboWHID.DisplayMember = "Value";
            this.cboWHID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWHID.IsLock = false;
            this.cboWHID.IsPrimaryKey = false;
            this.cboWHID.Location = new System.Drawing.Point(82, 54);
            this.cboWHID.MaxLength = 100;
            this.cboWHID.Name = "cboWHID";
            this.cboWHID.Size = new System.Drawing.Size(234, 20);
            this.cboWHID.TabIndex = 3;
            this.cboWHID.ValueMember = "Key";
            // 
            // cboAccountID
            // 
            this.cboAccountID.AllowNull = true;
            this.cboAccountID.DataField = "AccountID";
            this.cboAccountID.DataName = "银行账户";
            this.cboAccountID.DataType = System.TypeCode.String;
            this.cboAccountID.DisplayMember = "Value";
            this.cboAccountID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccountID.IsLock = false;
            this.cboAccountID.IsPrimaryKey = false;
            this.cboAccountID.Location = new System.Drawing.Point(773, 83);
            this.cboAccountID.MaxLength = 100;
            this.cboAccountID.Name = "cboAccountID";
            this.cboAccountID.Size = new System.Drawing.Size(209, 20);
            this.cboAccountID.TabIndex = 8;
            this.cboAccountID.ValueMember = "Key";
            // 
            // lblBillCode
            // 
            this.lblBillCode.AutoSize = true;
            this.lblBillCode.Location = new System.Drawing.Point(369, 28);
            this.lblBillCode.Name = "lblBillCode";
            this.lblBillCode.Size = new System.Drawing.Size(59, 12);
            this.lblBillCode.TabIndex = 45;
            this.lblBillCode.Text = "原始单号:";
            // 
            // lblAccountID
            // 
            this.lblAccountID.AutoSize = true;
            this.lblAccountID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAccountID.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAccountID.ForeColor = System.Drawing.Color.Blue;
            this.lblAccountID.Location = new System.Drawing.Point(710, 86);
            this.lblAccountID.Name = "lblAccountID";
            this.lblAccountID.Size = new System.Drawing.Size(59, 12);
            this.lblAccountID.TabIndex = 48;
            this.lblAccountID.Text = "收款账户:";
            this.lblAccountID.Click += new System.EventHandler(this.lblAccountID_Click);
            // 
            // txtBillCode
            // 
            this.txtBillCode.AllowNull = true;
            this.txtBillCode.DataField = "BillCode";
            this.txtBillCode.DataName = "原始单号";
            this.txtBillCode.DataType = System.TypeCode.String;
            this.txtBillCode.IsLock = false;
            this.txtBillCode.IsPrimaryKey = false;
            this.txtBillCode.IsReadOnlyPlaceHolder = false;
            this.txtBillCode.Location = new System.Drawing.Point(428, 24);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.PlaceHolder = "选填项，对应纸质单据编号";
            this.txtBillCode.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBillCode.Size = new System.Drawing.Size(214, 21);
            this.txtBillCode.TabIndex = 1;
            // 
            // cboPaymentType
            // 
            this.cboPaymentType.AllowNull = true;
            this.cboPaymentType.DataField = "PaymentType";
            this.cboPaymentType.DataName = "付款方式";
            this.cboPaymentType.DataType = System.TypeCode.String;
            this.cboPaymentType.DisplayMember = "Value";
            this.cboPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPaymentType.IsLock = false;
            this.cboPaymentType.IsPrimaryKey = false;
            this.cboPaymentType.Location = new System.Drawing.Point(428, 83);
            this.cboPaymentType.MaxLength = 100;
            this.cboPaymentType.Name = "cboPaymentType";
            this.cboPaymentType.Size = new System.Drawing.Size(214, 20);
            this.cboPaymentType.TabIndex = 7;
            this.cboPaymentType.ValueMember = "Key";
            // 
            // lblBillDate
            // 
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.Location = new System.Drawing.Point(369, 58);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(59, 12);
            this.lblBillDate.TabIndex = 46;
            this.lblBillDate.Text = "单据日期:";
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.AutoSize = true;
            this.lblPaymentType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPaymentType.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPaymentType.ForeColor = System.Drawing.Color.Blue;
            this.lblPaymentType.Location = new System.Drawing.Point(369, 86);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new System.Drawing.Size(59, 12);
            this.lblPaymentType.TabIndex = 47;
            this.lblPaymentType.Text = "收款方式:";
            this.lblPaymentType.Click += new System.EventHandler(this.lblPaymentType_Click);
            // 
            // dtpBillDate
            // 
            this.dtpBillDate.AllowNull = true;
            this.dtpBillDate.DataField = "BillDate";
            this.dtpBillDate.DataName = "BillDate";
            this.dtpBillDate.DataType = System.TypeCode.DateTime;
            this.dtpBillDate.IsLock = false;
            this.dtpBillDate.IsPrimaryKey = false;
            this.dtpBillDate.Location = new System.Drawing.Point(428, 54);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.ShowCheckBox = true;
            this.dtpBillDate.Size = new System.Drawing.Size(214, 21);
            this.dtpBillDate.TabIndex = 4;
            // 
            // ctrlBarCodeTextBox1
            // 
            this.ctrlBarCodeTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlBarCodeTextBox1.AutoSize = true;
            this.ctrlBarCodeTextBox1.BackColor = System.Drawing.Color.Azure;
            this.ctrlBarCodeTextBox1.BillDateBegin = null;
            this.ctrlBarCodeTextBox1.BillDateEnd = null;
            this.ctrlBarCodeTextBox1.ClientID = "";
            this.ctrlBarCodeTextBox1.ClientName = null;
            this.ctrlBarCodeTextBox1.CurProduct = null;
            this.ctrlBarCodeTextBox1.CurSNo = null;
            this.ctrlBarCodeTextBox1.Detail = null;
            this.ctrlBarCodeTextBox1.IsSearchSaledSNo = null;
            this.ctrlBarCodeTextBox1.IsSearchSNo = null;
            this.ctrlBarCodeTextBox1.Location = new System.Drawing.Point(899, 194);
            this.ctrlBarCodeTextBox1.Name = "ctrlBarCodeTextBox1";
            this.ctrlBarCodeTextBox1.NeedClient = null;
            this.ctrlBarCodeTextBox1.NeedWHID = null;
            this.ctrlBarCodeTextBox1.Size = new System.Drawing.Size(195, 19);
            this.ctrlBarCodeTextBox1.TabIndex = 5;
            this.ctrlBarCodeTextBox1.WHID = "";
            this.ctrlBarCodeTextBox1.GotBarCode += new System.EventHandler(this.ctrlBarCodeTextBox1_GotBarCode);
            // 
            // btnExportDetail
            // 
            this.btnExportDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExportDetail.Location = new System.Drawing.Point(259, 194);
            this.btnExportDetail.Name = "btnExportDetail";
            this.btnExportDetail.Size = new System.Drawing.Size(75, 23);
            this.btnExportDetail.TabIndex = 3;
            this.btnExportDetail.Text = "导出明细";
            this.btnExportDetail.UseVisualStyleBackColor = true;
            this.btnExportDetail.Click += new System.EventHandler(this.btnExportDetail_Click);
            // 
            // btnImportDetail
            // 
            this.btnImportDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImportDetail.Location = new System.Drawing.Point(385, 194);
            this.btnImportDetail.Name = "btnImportDetail";
            this.btnImportDetail.Size = new System.Drawing.Size(75, 23);
            this.btnImportDetail.TabIndex = 4;
            this.btnImportDetail.Text = "导入明细";
            this.btnImportDetail.UseVisualStyleBackColor = true;
            this.btnImportDetail.Visible = false;
            this.btnImportDetail.Click += new System.EventHandler(this.btnImportDetail_Click);
            // 
            // btnDelDetail
            // 
            this.btnDelDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelDetail.Location = new System.Drawing.Point(133, 194);
            this.btnDelDetail.Name = "btnDelDetail";
            this.btnDelDetail.Size = new System.Drawing.Size(75, 23);
            this.btnDelDetail.TabIndex = 2;
            this.btnDelDetail.Text = "删除明细";
            this.btnDelDetail.UseVisualStyleBackColor = true;
            this.btnDelDetail.Click += new System.EventHandler(this.btnDelDetail_Click);
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddDetail.Location = new System.Drawing.Point(7, 194);
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.Size = new System.Drawing.Size(75, 23);
            this.btnAddDetail.TabIndex = 1;
            this.btnAddDetail.Text = "添加明细";
            this.btnAddDetail.UseVisualStyleBackColor = true;
            this.btnAddDetail.Click += new System.EventHandler(this.btnAddDetail_Click);
            // 
            // gridInfoDetail
            // 
            this.gridInfoDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridInfoDetail.Location = new System.Drawing.Point(0, 220);
            this.gridInfoDetail.MainView = this.gridViewDetail;
            this.gridInfoDetail.Name = "gridInfoDetail";
            this.gridInfoDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkCellCheckBox,
            this.btnSNo,
            this.btnUnit,
            this.tmemoSNoList});
            this.gridInfoDetail.Size = new System.Drawing.Size(1096, 429);
            this.gridInfoDetail.TabIndex = 6;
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
            this.colProductID,
            this.colProductName,
            this.colBrand,
            this.colSpec,
            this.colModelNo,
            this.colUnit,
            this.colQuantity,
            this.colSerialNoList,
            this.colPrice,
            this.colAmount,
            this.colCess,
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
            this.gridViewDetail.OptionsView.RowAutoHeight = true;
            this.gridViewDetail.OptionsView.ShowFooter = true;
            this.gridViewDetail.OptionsView.ShowGroupPanel = false;
            this.gridViewDetail.OptionsView.ShowIndicator = false;
            this.gridViewDetail.PaintStyleName = "MixedXP";
            this.gridViewDetail.RowHeight = 25;
            this.gridViewDetail.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridViewDetail.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridViewDetail_CustomDrawColumnHeader);
            this.gridViewDetail.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewDetail_CustomRowCellEdit);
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
            this.colSeqNo.VisibleIndex = 1;
            this.colSeqNo.Width = 33;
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
            this.colCheckBox.Visible = true;
            this.colCheckBox.VisibleIndex = 0;
            this.colCheckBox.Width = 30;
            // 
            // chkCellCheckBox
            // 
            this.chkCellCheckBox.AutoHeight = false;
            this.chkCellCheckBox.Name = "chkCellCheckBox";
            this.chkCellCheckBox.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // colProductID
            // 
            this.colProductID.Caption = "编号";
            this.colProductID.FieldName = "ProductID";
            this.colProductID.MinWidth = 15;
            this.colProductID.Name = "colProductID";
            this.colProductID.OptionsColumn.AllowEdit = false;
            this.colProductID.OptionsColumn.ReadOnly = true;
            this.colProductID.Visible = true;
            this.colProductID.VisibleIndex = 2;
            this.colProductID.Width = 71;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "品名";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.MinWidth = 15;
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.OptionsColumn.ReadOnly = true;
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 3;
            this.colProductName.Width = 125;
            // 
            // colBrand
            // 
            this.colBrand.Caption = "品牌";
            this.colBrand.FieldName = "Brand";
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.AllowEdit = false;
            this.colBrand.OptionsColumn.ReadOnly = true;
            this.colBrand.Width = 64;
            // 
            // colSpec
            // 
            this.colSpec.Caption = "规格";
            this.colSpec.FieldName = "Spec";
            this.colSpec.Name = "colSpec";
            this.colSpec.OptionsColumn.AllowEdit = false;
            this.colSpec.OptionsColumn.ReadOnly = true;
            this.colSpec.Visible = true;
            this.colSpec.VisibleIndex = 4;
            this.colSpec.Width = 87;
            // 
            // colModelNo
            // 
            this.colModelNo.Caption = "型号";
            this.colModelNo.FieldName = "ModelNo";
            this.colModelNo.Name = "colModelNo";
            this.colModelNo.OptionsColumn.AllowEdit = false;
            this.colModelNo.OptionsColumn.ReadOnly = true;
            this.colModelNo.Visible = true;
            this.colModelNo.VisibleIndex = 5;
            this.colModelNo.Width = 94;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowEdit = false;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.OptionsFilter.AllowAutoFilter = false;
            this.colUnit.OptionsFilter.AllowFilter = false;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 6;
            this.colUnit.Width = 43;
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
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.btnSNo;
            this.colQuantity.DisplayFormat.FormatString = "{0:N2}";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "QuantityFormat";
            this.colQuantity.MinWidth = 15;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantity.OptionsFilter.AllowAutoFilter = false;
            this.colQuantity.OptionsFilter.AllowFilter = false;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N1}";
            this.colQuantity.SummaryItem.FieldName = "Quantity";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 7;
            this.colQuantity.Width = 61;
            // 
            // btnSNo
            // 
            this.btnSNo.AutoHeight = false;
            this.btnSNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSNo.Name = "btnSNo";
            this.btnSNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnSNo_ButtonClick);
            // 
            // colSerialNoList
            // 
            this.colSerialNoList.Caption = "序列号";
            this.colSerialNoList.ColumnEdit = this.tmemoSNoList;
            this.colSerialNoList.FieldName = "SerialNoList;";
            this.colSerialNoList.Name = "colSerialNoList";
            this.colSerialNoList.OptionsColumn.AllowIncrementalSearch = false;
            this.colSerialNoList.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSerialNoList.OptionsColumn.ReadOnly = true;
            this.colSerialNoList.OptionsColumn.ShowInCustomizationForm = false;
            this.colSerialNoList.OptionsFilter.AllowAutoFilter = false;
            this.colSerialNoList.OptionsFilter.AllowFilter = false;
            this.colSerialNoList.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colSerialNoList.Visible = true;
            this.colSerialNoList.VisibleIndex = 8;
            this.colSerialNoList.Width = 145;
            // 
            // tmemoSNoList
            // 
            this.tmemoSNoList.Name = "tmemoSNoList";
            // 
            // colPrice
            // 
            this.colPrice.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPrice.AppearanceCell.Options.UseBackColor = true;
            this.colPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colPrice.AppearanceHeader.Options.UseFont = true;
            this.colPrice.AppearanceHeader.Options.UseForeColor = true;
            this.colPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPrice.Caption = "价格";
            this.colPrice.DisplayFormat.FormatString = "{0:C2}";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "PriceFormat";
            this.colPrice.MinWidth = 15;
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPrice.OptionsFilter.AllowAutoFilter = false;
            this.colPrice.OptionsFilter.AllowFilter = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 9;
            this.colPrice.Width = 80;
            // 
            // colAmount
            // 
            this.colAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount.Caption = "金额";
            this.colAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount;";
            this.colAmount.MinWidth = 15;
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.OptionsFilter.AllowAutoFilter = false;
            this.colAmount.OptionsFilter.AllowFilter = false;
            this.colAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.UnboundExpression = "[QuantityFormat] *Iif(IsNull( [CessFormat]), 1 , [CessFormat]+1)  * [PriceFormat]";
            this.colAmount.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 11;
            this.colAmount.Width = 83;
            // 
            // colCess
            // 
            this.colCess.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colCess.AppearanceCell.Options.UseBackColor = true;
            this.colCess.AppearanceCell.Options.UseTextOptions = true;
            this.colCess.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCess.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colCess.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colCess.AppearanceHeader.Options.UseFont = true;
            this.colCess.AppearanceHeader.Options.UseForeColor = true;
            this.colCess.AppearanceHeader.Options.UseTextOptions = true;
            this.colCess.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCess.Caption = "税率(%)";
            this.colCess.DisplayFormat.FormatString = "{0:P1}";
            this.colCess.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCess.FieldName = "CessFormat";
            this.colCess.MinWidth = 15;
            this.colCess.Name = "colCess";
            this.colCess.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCess.OptionsFilter.AllowAutoFilter = false;
            this.colCess.OptionsFilter.AllowFilter = false;
            this.colCess.Visible = true;
            this.colCess.VisibleIndex = 10;
            this.colCess.Width = 65;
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
            this.colMemo.MinWidth = 15;
            this.colMemo.Name = "colMemo";
            this.colMemo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMemo.OptionsFilter.AllowAutoFilter = false;
            this.colMemo.OptionsFilter.AllowFilter = false;
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 12;
            this.colMemo.Width = 152;
            // 
            // btnUnit
            // 
            this.btnUnit.AutoHeight = false;
            this.btnUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnUnit.Name = "btnUnit";
            this.btnUnit.ReadOnly = true;
            // 
            // rptSNo
            // 
            this.rptSNo.AllowNull = true;
            this.rptSNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rptSNo.AutoSize = true;
            this.rptSNo.Checked = true;
            this.rptSNo.DataField = null;
            this.rptSNo.DataName = null;
            this.rptSNo.DataType = System.TypeCode.Empty;
            this.rptSNo.IsLock = false;
            this.rptSNo.IsPrimaryKey = false;
            this.rptSNo.Location = new System.Drawing.Point(660, 196);
            this.rptSNo.Name = "rptSNo";
            this.rptSNo.Size = new System.Drawing.Size(59, 16);
            this.rptSNo.TabIndex = 45;
            this.rptSNo.TabStop = true;
            this.rptSNo.Text = "序列号";
            this.rptSNo.UseVisualStyleBackColor = true;
            this.rptSNo.CheckedChanged += new System.EventHandler(this.rptSNo_CheckedChanged);
            // 
            // rptProduct
            // 
            this.rptProduct.AllowNull = true;
            this.rptProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rptProduct.AutoSize = true;
            this.rptProduct.DataField = null;
            this.rptProduct.DataName = null;
            this.rptProduct.DataType = System.TypeCode.Empty;
            this.rptProduct.IsLock = false;
            this.rptProduct.IsPrimaryKey = false;
            this.rptProduct.Location = new System.Drawing.Point(723, 196);
            this.rptProduct.Name = "rptProduct";
            this.rptProduct.Size = new System.Drawing.Size(173, 16);
            this.rptProduct.TabIndex = 44;
            this.rptProduct.Text = "商品编号/名称/拼音码/条码";
            this.rptProduct.UseVisualStyleBackColor = true;
            // 
            // FrmCG_EnterStoreReturnEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1096, 675);
            this.Controls.Add(this.rptSNo);
            this.Controls.Add(this.rptProduct);
            this.Controls.Add(this.ctrlBarCodeTextBox1);
            this.Controls.Add(this.btnExportDetail);
            this.Controls.Add(this.btnImportDetail);
            this.Controls.Add(this.btnDelDetail);
            this.Controls.Add(this.btnAddDetail);
            this.Controls.Add(this.gridInfoDetail);
            this.Controls.Add(this.groupBox1);
            this.ModuleGroup = "采购管理";
            this.Name = "FrmCG_EnterStoreReturnEdit";
            this.TabText = "采购退货单";
            this.Text = "采购退货单";
            this.Load += new System.EventHandler(this.FrmCG_EnterStoreReturnEditt_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.gridInfoDetail, 0);
            this.Controls.SetChildIndex(this.btnAddDetail, 0);
            this.Controls.SetChildIndex(this.btnDelDetail, 0);
            this.Controls.SetChildIndex(this.btnImportDetail, 0);
            this.Controls.SetChildIndex(this.btnExportDetail, 0);
            this.Controls.SetChildIndex(this.ctrlBarCodeTextBox1, 0);
            this.Controls.SetChildIndex(this.rptProduct, 0);
            this.Controls.SetChildIndex(this.rptSNo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmemoSNoList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUnit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private AlriVik.Client.UserControls.ctrlClientSelector txtSupplyID;
        private YCMIS.Controls.YCTextBox txtMemo;
        private System.Windows.Forms.Label lblMemo;
        private YCMIS.Controls.YCTextBox txtPaidAmount;
        private System.Windows.Forms.Label lblPaidAmount;
        private YCMIS.Controls.YCComboBox cboHandler;
        private System.Windows.Forms.Label lblEnterStoreID;
        private System.Windows.Forms.Label lblHandler;
        private YCMIS.Controls.YCTextBox txtEnterStoreID;
        private System.Windows.Forms.Label lblSupplyID;
        private YCMIS.Controls.YCTextBox txtPaymentPeriod;
        private System.Windows.Forms.Label lblWHID;
        private System.Windows.Forms.Label lblPaymentPeriod;
        private YCMIS.Controls.YCComboBox cboWHID;
        private YCMIS.Controls.YCComboBox cboAccountID;
        private System.Windows.Forms.Label lblBillCode;
        private System.Windows.Forms.Label lblAccountID;
        private YCMIS.Controls.YCTextBox txtBillCode;
        private YCMIS.Controls.YCComboBox cboPaymentType;
        private System.Windows.Forms.Label lblBillDate;
        private System.Windows.Forms.Label lblPaymentType;
        private YCMIS.Controls.YCDateTimePicker dtpBillDate;
        private AlriVik.Client.UserControls.ctrlBarCodeTextBox ctrlBarCodeTextBox1;
        private System.Windows.Forms.Button btnExportDetail;
        private System.Windows.Forms.Button btnImportDetail;
        private System.Windows.Forms.Button btnDelDetail;
        private System.Windows.Forms.Button btnAddDetail;
        private DevExpress.XtraGrid.GridControl gridInfoDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colSeqNo;
        /// <summary>
        /// The header of this column is painted by gridViewDetail_CustomDrawColumnHeader, and
        /// clicks on it are handled by gridViewDetail_Click.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCellCheckBox;
        private DevExpress.XtraGrid.Columns.GridColumn colProductID;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colModelNo;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        /// <summary>
        /// The quantity column's button editor. Its button opens the serial dialog, is hidden when
        /// AllowSNo is off, and is replaced by a plain editor on rows without serial tracking.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnSNo;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        /// <summary>
        /// An unbound decimal column computed from quantity, tax rate and price, with a sum in the
        /// footer.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCess;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnUnit;
        /// <summary>
        /// An unbound column whose text is supplied by gridViewDetail_CustomUnboundColumnData.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNoList;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit tmemoSNoList;
        /// <summary>
        /// When checked, barcode input searches serial numbers; rptProduct switches it to product
        /// search.
        /// </summary>
        private YCMIS.Controls.YCRadioButton rptSNo;
        private YCMIS.Controls.YCRadioButton rptProduct;

        #endregion
    }
}
