/*
 * A purchase-order edit form that loads one order by ID, shows its header fields and detail lines,
 * and sends save, audit, unaudit and delete requests to AlriVikService. Each base-class step that
 * calls the service stores its result in a field. The matching *Invoke override then reads that
 * field to update the view. All steps share _ViewModel, and its Details list is the same object
 * the detail grid is bound to. Detail lines are added through the product selector or the
 * quick-entry barcode box. Rows are removed by ticking their checkboxes, which the header checkbox
 * can set or clear all at once.
 */
namespace AlriVik.Client.Purchase
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Drawing;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using AlriVik.Client;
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

    [UIACModule("采购管理")]
    public class FrmCG_PurOrderEdit : FrmBillEditBase
    {
        /// <summary>
        /// The order being edited. It is replaced by GetModelByIDInvoke and AddNew, and
        /// GenBillModel creates one when it is null. Its Details list is handed to the grid as
        /// DataSource, so code that changes the list calls RefreshData for the grid to show the
        /// change.
        /// </summary>
        public CG_PurOrder _ViewModel;
        /// <summary>
        /// Set by GetModelByID and read by GetModelByIDInvoke; the same pattern links saveResult to
        /// Save, Audit and UnAudit, and deleteResultList to Delete, each call overwriting the
        /// earlier result.
        /// </summary>
        private ResultInfoExt<CG_PurOrder> modelResult;
        private ResultInfoExt<CG_PurOrder> saveResult;
        private List<ResultInfoExt<CG_PurOrder>> deleteResultList;

        /// <summary>
        /// Only a header click flips this and ClearView resets it; ticking single rows does not
        /// change it, so the header can disagree with the rows.
        /// </summary>
        private bool checkStatus = false;//当前全选标记（true表示全选；false表示全否）

        private IContainer components;
        private Label lblOrderID;
        private YCTextBox txtOrderID;
        private Label lblSupplyID;
        private ctrlClientSelector txtSupplyID;
        private Label lblBillCode;
        private YCTextBox txtBillCode;
        private Label lblBackBillCode;
        private YCTextBox txtBackBillCode;
        private Label lblBillDate;
        private YCDateTimePicker dtpBillDate;
        private Label lblDeliveryDate;
        private YCDateTimePicker dtpDeliveryDate;
        private Label lblDeliveryAddress;
        private YCTextBox txtDeliveryAddress;
        private Label lblHandler;
        private YCComboBox cboHandler;
        private Label lblMemo;
        private YCTextBox txtMemo;
        private Button btnAddDetail;
        private Button btnDelDetail;
        private Button btnImportDetail;
        private Button btnExportDetail;
        private DevExpress.XtraGrid.GridControl gridInfoDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCellCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnSNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSeqNo;

        private DevExpress.XtraGrid.Columns.GridColumn colProductID;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colModelNo;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCess;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private GroupBox groupBox1;
        private ctrlBarCodeTextBox ctrlBarCodeTextBox1;
        private Label lblBarCode;

        public FrmCG_PurOrderEdit()
        {
            InitializeComponent();
            // Report rows are supplied by Report_FetchRecord from the current order's detail
            // lines.
            this.Report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
            this.BizType = EnumBizType.采购订货;
            this.MasterFormType = typeof(FrmCG_PurOrderList);
        }

        private void FrmCG_PurOrderEdit_Load(object sender, EventArgs e)
        {
            GridViewHelper.DynamicColProc(gridViewDetail);
        }

        protected override void ViewLoadEvent()
        {
            // The employee list is bound first so that setting SelectedValue by EmployID in
            // ClearView or BindData has items to match.
            cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
            base.ViewLoadEvent();
        }

        protected override void SetReadOnly(bool readOnly)
        {
            // Every control except the order ID box follows readOnly; the ID box keeps the
            // read-only state set in the designer.
            ControlUtility.Lock(this, new string[] { txtOrderID.Name }, readOnly);

            GridViewHelper.ReadOnly(gridViewDetail, readOnly);
            //明细操作按钮状态
            btnAddDetail.Enabled = !readOnly;
            btnDelDetail.Enabled = !readOnly;
            //SNo状态
            btnSNo.Buttons[0].Visible = !readOnly; 

            base.SetReadOnly(readOnly);
        }

        protected override void ClearView()
        {
            ControlUtility.ClearUI(this);
            // Resetting the flag makes the header checkbox draw unchecked for the next bill.
            checkStatus = false;

            //自动生成默认值
            cboHandler.SelectedValue = Constant.LoginUser.EmployID;

            txtBarChecker.Text = string.Empty;
            txtBarBillMaker.Text = Constant.LoginUser.EmployName;
            txtBarStatus.Text = this.BillStatus.ToString();
            txtBarModifyTime.Text = string.Empty;

            dtpBillDate.Value = DateTime.Now.Date;
            // The picker shows a checkbox (ShowCheckBox), so it is ticked as well as given today's
            // date.
            dtpBillDate.Checked = true;

            // With DataSource null, btnAddDetail_Click and ctrlBarCodeTextBox1_GotBarCode rebind
            // the grid to the new Details list the first time they add a line.
            gridInfoDetail.DataSource = null;
            
            base.ClearView();
        }

        public override void SetReport()
        {
            curBillInfo = this._ViewModel;
            // The report's client name is taken from the text shown in the supplier selector, not
            // from the loaded model.
            curBillInfo.ClientName = txtSupplyID.Text;
            base.SetReport();
        }

        private void Report_FetchRecord()
        {
            GridViewHelper.BindReportData<CG_PurOrderDetail>(Report, _ViewModel.Details);
        }

        protected override void GetModelByID()
        {
            modelResult = new AlriVikService().CG_PurOrder_GetModel(
                Constant.LoginUser.OrgID.Value,
                (long)this.ModelID,
                Constant.LoginUser.UserName,
                true); //获取明细数据
            base.GetModelByID();
        }

        protected override void GetModelByIDInvoke()
        {
            // The model is applied and the base step runs only when ProcResultMsg reports success;
            // a success with null DataExt still runs the base step but leaves the old model in
            // place.
            if (ProcResultMsg(modelResult))
            {
                //获取信息 
                if (modelResult.DataExt != null)
                {
                    this._ViewModel = modelResult.DataExt;
                    // A null Status becomes 0 before it is cast to EnumBillStatus.
                    this.BillStatus = (EnumBillStatus)(_ViewModel.Status ?? 0);
                    _ViewModel.BizType = (int)this.BizType;
                    BindData();
                }
                base.GetModelByIDInvoke();
            }
        }

        private void BindData()
        {
            ControlUtility.BindData(this, _ViewModel);
            txtSupplyID.SetText(_ViewModel.SupplyName);
            cboHandler.SelectedValue = _ViewModel.HandlerID;

            txtBarChecker.Text = _ViewModel.AuditorName;
            txtBarBillMaker.Text = _ViewModel.BillMakerName;
            txtBarStatus.Text = this.BillStatus.ToString();
            // A missing ModifyTime shows the current time rather than a blank.
            txtBarModifyTime.Text = (_ViewModel.ModifyTime ?? DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");

            gridInfoDetail.DataSource = _ViewModel.Details;
        }

        protected override bool CheckSaveProcess()
        {
            string strMsg = string.Empty;
            // Header checks fill strMsg and run before the detail checks, so a header error is the
            // one reported first.
            if (!ControlUtility.CheckBaseProc(this, null, ref strMsg))
            {
                Message(strMsg, MessageBoxIcon.Warning);
                return false;
            }
            if (!CheckDetailProcess())
                return false;

            return base.CheckSaveProcess();
        }

        private bool CheckDetailProcess()
        {
            // RowCount is the grid's count, so an order with no lines is rejected here before the
            // loop reads _ViewModel.Details.
            if (gridViewDetail.RowCount == 0)
            {
                MessageThread(this, "请添加单据明细数据", MessageBoxIcon.Warning);
                if (gridInfoDetail.Enabled)
                    gridViewDetail.Focus();
                return false;
            }

            // The loop walks the list by index and converts each index with GetRowHandle, so the
            // focused cell is the right row even when the display order differs. Null entries are
            // skipped, and the first line missing Quantity, then Price, stops the check.
            for (int i = 0; i < _ViewModel.Details.Count; i++)
            {
                CG_PurOrderDetail iModel = _ViewModel.Details[i];
                if (iModel != null)
                {
                    int rowHandle = gridViewDetail.GetRowHandle(i);
                    if (iModel.Quantity == null)
                    {
                        GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, colQuantity);
                        MessageThread(this, "请输入商品数量！", MessageBoxIcon.Warning);
                        return false;
                    }
                    if (iModel.Price == null)
                    {
                        GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, colPrice);
                        MessageThread(this, "请输入商品订货价格！", MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }

            return true;
        }

        private void GenBillModel()
        {
            // Reached when Save or Audit runs with no model; the new one gets the user's OrgID.
            if (_ViewModel == null)
            {
                _ViewModel = new CG_PurOrder();
                _ViewModel.OrgID = Constant.LoginUser.OrgID;
            }
            _ViewModel.BizType = (int)this.BizType;
            _ViewModel.User = Constant.LoginUser.UserName;
            // Control values are read inside this.Invoke so that the reads happen on the form's
            // own thread.
            this.Invoke(new InvokeHandler(delegate
            {
                //获取各个控件上的值
                ControlUtility.ViewToModel<CG_PurOrder>(this, ref _ViewModel);
                //主键等于-1则表示还未更新。为了继续让datetimepicker继续显示保存前的值
                if (string.IsNullOrEmpty(txtOrderID.Text.Trim()))
                    _ViewModel.OrderID = -1;
                // The stored handler string joins the selected employee key with the combo's
                // display text.
                _ViewModel.Handler = Constant.JoinEmployeeStr(cboHandler.SelectedValue, cboHandler.Text);
                _ViewModel.Status = (int)this.BillStatus;
                // BillMaker is overwritten with the current user on every save and audit, not kept
                // from the loaded bill.
                _ViewModel.BillMaker = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
                _ViewModel.Disabled = false;
            }));
        }

        protected override bool Save()
        {
            GenBillModel();
            //保存
            saveResult = new AlriVikService().CG_PurOrder_Save(_ViewModel, EnumOperationAction.Save);
            // A null result, or any ID other than 0, returns false and skips base.Save because &&
            // short-circuits.
            return saveResult != null && saveResult.ID == 0 && base.Save();
        }

        protected override void SaveInvoke()
        {
            if (ProcResultMsg(saveResult))
            {
                // BillID must have a value here, because .Value on a null id throws.
                this.ModelID = saveResult.DataExt.BillID.Value;
                base.SaveInvoke();
            }
        }

        protected override bool AuditCheckProcess()
        {
            if (_ViewModel == null || !_ViewModel.OrderID.HasValue)
            {
                MessageThread(this, "没保存的单据是不能被审核的!", MessageBoxIcon.Warning);
                return false;
            }

            // Auditing re-runs all save-time checks, both header and detail, on the current screen
            // values.
            if (!CheckSaveProcess())
                return false;

            return base.AuditCheckProcess();
        }

        protected override bool Audit()
        {
            // Audit rebuilds the model from the controls, so edits made since the last save are
            // sent with the audit.
            GenBillModel();
            _ViewModel.Auditor = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            //审核
            saveResult = new AlriVikService().CG_PurOrder_Save(_ViewModel, EnumOperationAction.Check);
            // Unlike Save, the return value ignores saveResult; success is judged later in
            // AuditInvoke.
            return base.Audit();
        }

        protected override void AuditInvoke()
        {
            if (ProcResultMsg(saveResult, "--- 审核未完成 ---"))
            {
                base.AuditInvoke();
            }
        }

        protected override bool UnAuditCheckProcess()
        {
            if (_ViewModel == null || !_ViewModel.OrderID.HasValue)
            {
                MessageThread(this, "当前没有要反审核的单据信息!", MessageBoxIcon.Warning);
                return false;
            }

            if (MessageThread(this, "你确信要反审核吗？", MessageBoxIcon.Question) == DialogResult.No)
                return false;
            return base.UnAuditCheckProcess();
        }

        protected override bool UnAudit()
        {
            // No GenBillModel call here, so unaudit sends the model as last loaded or built, not
            // the current control values.
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            //反审核
            saveResult = new AlriVikService().CG_PurOrder_Save(_ViewModel, EnumOperationAction.UnCheck);
            return base.UnAudit();
        }

        protected override void UnAuditInvoke()
        {
            if (ProcResultMsg(saveResult, "--- 反审核未完成 ---"))
            {
                base.UnAuditInvoke();
            }
        }

        protected override void AddNew()
        {
            _ViewModel = new CG_PurOrder();
            _ViewModel.OrgID = Constant.LoginUser.OrgID;
            _ViewModel.User = Constant.LoginUser.UserName;
            // An empty list ensures the detail handlers have a list to append to.
            _ViewModel.Details = new System.Collections.Generic.List<CG_PurOrderDetail>(); //只需要新增Detail

            base.AddNew();
        }

        protected override void AddInvoke()
        {
            base.AddInvoke();
        }

        protected override bool CheckDelProcess()
        {
            // Deletion is keyed on the text in the ID box, not on _ViewModel.
            if (txtOrderID.Text.Trim() == string.Empty)
            {
                Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
                if (txtOrderID.Enabled)
                    txtOrderID.Focus();
                return false;
            }

            if (Message("你确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No)
                return false;

            return base.CheckDelProcess();
        }

        protected override void Delete()
        {
            // Only OrgID and the parsed OrderID are sent; the request model carries no other
            // fields.
            CG_PurOrder[] models = new CG_PurOrder[] { new CG_PurOrder { OrgID = Constant.LoginUser.OrgID, OrderID = long.Parse(txtOrderID.Text.Trim()) } };
            deleteResultList = new AlriVikService().CG_PurOrder_Delete(models);
            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            // Only the first result is checked, although an array is sent.
            if (deleteResultList != null && deleteResultList.Count > 0 && ProcResultMsg(deleteResultList[0]))
            {
                base.DeleteInvoke();
            }
        }

        #region 明细信息

        private void gridViewDetail_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (_ViewModel == null || _ViewModel.Details == null)
                return;
            if (e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= _ViewModel.Details.Count)
                return;
            //序号
            if (e.Column == colSeqNo)
            {
                // The number comes from the row handle, so it follows display order: the top row
                // (handle 0) shows "1.".
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
        }

        private void gridViewDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Quantity and Price edits store Amount = Quantity × Price, with null read as 0; for
            // example 3 × 12.50 gives 37.50.
            if (e.Column == colQuantity || e.Column == colPrice)
            {
                int datasourceRowIndex = gridViewDetail.GetDataSourceRowIndex(e.RowHandle);
                CG_PurOrderDetail iDetail = _ViewModel.Details[datasourceRowIndex];

                decimal iQuantity = _ViewModel.Details[datasourceRowIndex].Quantity ?? 0;
                decimal iPrice = _ViewModel.Details[datasourceRowIndex].Price ?? 0;
                // The grid's Amount column shows its own value from the expression set in
                // InitializeComponent: QuantityFormat × (CessFormat + 1, or 1 when CessFormat is
                // null) × PriceFormat. With quantity 2, price 10 and rate 0.13 it shows 22.6,
                // while Amount here holds 20.
                iDetail.Amount = iQuantity * iPrice;
            }
        }

        #region CheckBox事件相关（全选按钮）
        private void gridViewDetail_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null && e.Column == this.colCheckBox)
            {
                // Caption and sort glyphs are removed, and only the background is painted.
                // DrawCheckBox then adds the box, and Handled stops the grid's default header
                // drawing.
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                DrawCheckBox(e);
                e.Handled = true;
            }
        }

        private void gridViewDetail_Click(object sender, EventArgs e)
        {
            // The event args are cast to MouseEventArgs; anything but a left click is ignored.
            if (((MouseEventArgs)e).Button != MouseButtons.Left)
            {
                return; // Process the left mouse click only
            }
            Point iPoint = ((MouseEventArgs)e).Location;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hInfo = this.gridViewDetail.CalcHitInfo(iPoint);
            // Only a click on the checkbox column's header counts, and only while that column is
            // not read-only.
            if (hInfo.InColumn && hInfo.Column == this.colCheckBox && !this.colCheckBox.OptionsColumn.ReadOnly)
            {
                checkStatus = !checkStatus;
                // Every line gets the new flag. RefreshData redraws the rows, and the header
                // checkbox reads checkStatus when it is drawn again.
                for (int index = 0; index < _ViewModel.Details.Count; index++)
                {
                    _ViewModel.Details[index].Checked = checkStatus;
                }
                gridViewDetail.RefreshData();
            }
        }

        private void DrawCheckBox(ColumnHeaderCustomDrawEventArgs e)
        {
            // Nothing is drawn unless the column's editor is a check edit.
            RepositoryItemCheckEdit edit = e.Column.ColumnEdit as RepositoryItemCheckEdit;
            if (edit != null)
            {
                Graphics g = e.Graphics;
                System.Drawing.Rectangle r = e.Bounds;

                DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo info = edit.CreateViewInfo() as CheckEditViewInfo;
                DevExpress.XtraEditors.Drawing.CheckEditPainter painter = edit.CreatePainter() as CheckEditPainter;
                // The column's check editor is drawn into the header bounds with checkStatus as
                // its value; the GraphicsCache made for this draw is disposed straight after.
                info.EditValue = checkStatus;
                info.Bounds = r;
                info.CalcViewInfo(g);
                ControlGraphicsInfoArgs args = new ControlGraphicsInfoArgs(info, new GraphicsCache(g), r);
                painter.Draw(args);
                args.Cache.Dispose();
            }
        }
        #endregion

        private void btnSNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int dataSourceIndex = gridViewDetail.GetFocusedDataSourceRowIndex();
            // The focused row is mapped to its list index, and an index outside the list ends the
            // handler.
            if (dataSourceIndex < 0 || dataSourceIndex >= _ViewModel.Details.Count)
                return;

            bool isSN = _ViewModel.Details[dataSourceIndex].IsSerialNo ?? false;

            if (!isSN)//非串号商品
                return;

            // Only serial-number items open the dialog; it is shown modally and nothing is read
            // back from it here.
            Frm商品串号 iFrm = new Frm商品串号();
            iFrm.ShowDialog(this);
        }

        private void gridViewDetail_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == this.colQuantity)
            {
                // Serial-number rows keep the default button editor; every other row gets a plain
                // text editor, so only serial rows show the button.
                int dataSourceIndex = gridViewDetail.GetDataSourceRowIndex(e.RowHandle);
                if (dataSourceIndex < 0 || dataSourceIndex >= _ViewModel.Details.Count)
                    return;

                bool isSN = _ViewModel.Details[dataSourceIndex].IsSerialNo ?? false;

                if (!isSN)//非串号商品
                    e.RepositoryItem = new RepositoryItemTextEdit();
            }
        }

        /// <summary>
        /// 快捷录入 商品编号/名称/条码 回车
        /// </summary>
        private void ctrlBarCodeTextBox1_GotBarCode(object sender, EventArgs e)
        {
            // The list and grid binding are created on demand because ClearView leaves the grid
            // unbound.
            if (_ViewModel.Details == null)
                _ViewModel.Details = new List<CG_PurOrderDetail>();
            if (gridInfoDetail.DataSource == null)
            {
                gridInfoDetail.DataSource = _ViewModel.Details;
            }
            CG_PurOrderDetail iDetail = ctrlBarCodeTextBox1.UpdateDetail(_ViewModel.Details, this.BizType);
            if (iDetail != null)
            {
                // The latest purchase price is used, or the standard buy price when no latest
                // price exists.
                iDetail.Price = ctrlBarCodeTextBox1.CurProduct.LatestBuyPrice ?? ctrlBarCodeTextBox1.CurProduct.BuyPrice;

                if (iDetail.IsSerialNo == true)//串号已经手动录入
                {
                    // A null quantity counts as 0, so the first scan of a serial item sets it to
                    // 1.
                    iDetail.Quantity = (iDetail.Quantity ?? 0) + 1;
                }
            }
            gridViewDetail.RefreshData();
        }

        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            //商品选择
            Frm商品选择 iSelector = new Frm商品选择();
            iSelector.PriceType = EnumPriceType.BuyPrice;
            // Cancelling the selector leaves the list and the binding untouched.
            if (iSelector.ShowDialog(this) == DialogResult.Cancel)
                return;
            if (_ViewModel.Details == null)
                _ViewModel.Details = new System.Collections.Generic.List<CG_PurOrderDetail>();
            if (gridInfoDetail.DataSource == null)
            {
                gridInfoDetail.DataSource = _ViewModel.Details;
            }

            // The selected products are turned into detail lines for this form's BizType and
            // appended after any existing lines.
            List<CG_PurOrderDetail> addInDetails = iSelector.GetDetails<CG_PurOrderDetail>(this.BizType);

            _ViewModel.Details.AddRange(addInDetails);

            gridViewDetail.RefreshData();
        }

        private void btnImportDetail_Click(object sender, EventArgs e)
        {
            GridViewHelper.Import<BillProdDetail>(gridViewDetail);
        }

        private void btnExportDetail_Click(object sender, EventArgs e)
        {
            GridViewHelper.Export(gridViewDetail);
        }

        private void btnDelDetail_Click(object sender, EventArgs e)
        {
            if (_ViewModel == null || _ViewModel.Details == null)
                return;
            if (_ViewModel.Details.Count == 0)
                return;
            // Without any ticked line the handler returns before asking for confirmation.
            int index = _ViewModel.Details.FindIndex(model =>
            {
                if (model.Checked)
                    return true;
                return false;
            });
            if (index < 0)
                return;

            if (MessageThread(this, "确信要删除选择的明细数据吗？", MessageBoxIcon.Question) == DialogResult.No)
                return;
            for (int i = _ViewModel.Details.Count - 1; i >= 0; i--)
            {
                if(_ViewModel.Details[i].Checked)
                    _ViewModel.Details.RemoveAt(i);
            }
            gridViewDetail.RefreshData();
        }
        #endregion

        private void lblHandler_Click(object sender, EventArgs e)
        {
            // After the employee dialog closes, the list is reloaded only if something changed,
            // and the previous selection is put back by its key.
            FrmINFO_EmployeeList iFrm = new FrmINFO_EmployeeList();
            iFrm.ShowingMode = EnumShowingMode.EditDialog;
            iFrm.ShowDialog(this);
            if (iFrm.IsChanged)
            {
                object value = cboHandler.SelectedValue;
                cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
                cboHandler.SelectedValue = value;
            }
        }

        #region 组件初始化
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: each header control's DataField names the model property that
        /// ControlUtility binds. The quantity and price columns edit QuantityFormat and
        /// PriceFormat, the quantity footer sums Quantity, and the Amount column is an unbound
        /// decimal computed from the expression described above.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblOrderID = new System.Windows.Forms.Label();
            this.txtOrderID = new YCMIS.Controls.YCTextBox();
            this.lblSupplyID = new System.Windows.Forms.Label();
            this.txtSupplyID = new ctrlClientSelector();
            this.lblBillCode = new System.Windows.Forms.Label();
            this.txtBillCode = new YCMIS.Controls.YCTextBox();
            this.lblBackBillCode = new System.Windows.Forms.Label();
            this.txtBackBillCode = new YCMIS.Controls.YCTextBox();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.dtpBillDate = new YCMIS.Controls.YCDateTimePicker();
            this.lblDeliveryDate = new System.Windows.Forms.Label();
            this.dtpDeliveryDate = new YCMIS.Controls.YCDateTimePicker();
            this.lblDeliveryAddress = new System.Windows.Forms.Label();
            this.txtDeliveryAddress = new YCMIS.Controls.YCTextBox();
            this.lblHandler = new System.Windows.Forms.Label();
            this.cboHandler = new YCMIS.Controls.YCComboBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtMemo = new YCMIS.Controls.YCTextBox();
            this.btnAddDetail = new System.Windows.Forms.Button();
            this.btnDelDetail = new System.Windows.Forms.Button();
            this.btnImportDetail = new System.Windows.Forms.Button();
            this.btnExportDetail = new System.Windows.Forms.Button();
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
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ctrlBarCodeTextBox1 = new AlriVik.Client.UserControls.ctrlBarCodeTextBox();
            this.lblBarCode = new System.Windows.Forms.Label();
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
            this.picProgress.Location = new System.Drawing.Point(533, 184);
            // 
            // lblOrderID
            // 
            this.lblOrderID.AutoSize = true;
            this.lblOrderID.Location = new System.Drawing.Point(15, 31);
            this.lblOrderID.Name = "lblOrderID";
            this.lblOrderID.Size = new System.Drawing.Size(59, 12);
            this.lblOrderID.TabIndex = 41;
            this.lblOrderID.Text = "订单编号:";
            // 
            // txtOrderID
            // 
            this.txtOrderID.AllowNull = true;
            this.txtOrderID.DataField = "OrderID";
            this.txtOrderID.DataName = "OrderID";
            this.txtOrderID.DataType = System.TypeCode.Int64;
            this.txtOrderID.IsLock = true;
            this.txtOrderID.IsPrimaryKey = false;
            this.txtOrderID.IsReadOnlyPlaceHolder = true;
            this.txtOrderID.Location = new System.Drawing.Point(75, 27);
            this.txtOrderID.Name = "txtOrderID";
            this.txtOrderID.PlaceHolder = "系统自动生成";
            this.txtOrderID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtOrderID.ReadOnly = true;
            this.txtOrderID.Size = new System.Drawing.Size(183, 21);
            this.txtOrderID.TabIndex = 0;
            this.txtOrderID.TabStop = false;
            // 
            // lblSupplyID
            // 
            this.lblSupplyID.AutoSize = true;
            this.lblSupplyID.Location = new System.Drawing.Point(595, 31);
            this.lblSupplyID.Name = "lblSupplyID";
            this.lblSupplyID.Size = new System.Drawing.Size(47, 12);
            this.lblSupplyID.TabIndex = 42;
            this.lblSupplyID.Text = "供应商:";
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
            this.txtSupplyID.IsLock = true;
            this.txtSupplyID.IsMultiSelect = false;
            this.txtSupplyID.IsPrimaryKey = false;
            this.txtSupplyID.Location = new System.Drawing.Point(645, 27);
            this.txtSupplyID.Name = "txtSupplyID";
            this.txtSupplyID.PlaceHolder = "输入名称/拼音码敲回车";
            this.txtSupplyID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtSupplyID.ReadOnly = true;
            this.txtSupplyID.Size = new System.Drawing.Size(333, 21);
            this.txtSupplyID.TabIndex = 2;
            // 
            // lblBillCode
            // 
            this.lblBillCode.AutoSize = true;
            this.lblBillCode.Location = new System.Drawing.Point(314, 31);
            this.lblBillCode.Name = "lblBillCode";
            this.lblBillCode.Size = new System.Drawing.Size(59, 12);
            this.lblBillCode.TabIndex = 43;
            this.lblBillCode.Text = "原始单号:";
            // 
            // txtBillCode
            // 
            this.txtBillCode.AllowNull = true;
            this.txtBillCode.DataField = "BillCode";
            this.txtBillCode.DataName = "BillCode";
            this.txtBillCode.DataType = System.TypeCode.String;
            this.txtBillCode.IsLock = false;
            this.txtBillCode.IsPrimaryKey = false;
            this.txtBillCode.IsReadOnlyPlaceHolder = false;
            this.txtBillCode.Location = new System.Drawing.Point(374, 27);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.PlaceHolder = "选填项，对应纸质单据编号";
            this.txtBillCode.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBillCode.Size = new System.Drawing.Size(175, 21);
            this.txtBillCode.TabIndex = 1;
            // 
            // lblBackBillCode
            // 
            this.lblBackBillCode.AutoSize = true;
            this.lblBackBillCode.Location = new System.Drawing.Point(15, 95);
            this.lblBackBillCode.Name = "lblBackBillCode";
            this.lblBackBillCode.Size = new System.Drawing.Size(59, 12);
            this.lblBackBillCode.TabIndex = 44;
            this.lblBackBillCode.Text = "回执单号:";
            // 
            // txtBackBillCode
            // 
            this.txtBackBillCode.AllowNull = true;
            this.txtBackBillCode.DataField = "BackBillCode";
            this.txtBackBillCode.DataName = "BackBillCode";
            this.txtBackBillCode.DataType = System.TypeCode.String;
            this.txtBackBillCode.IsLock = false;
            this.txtBackBillCode.IsPrimaryKey = false;
            this.txtBackBillCode.IsReadOnlyPlaceHolder = false;
            this.txtBackBillCode.Location = new System.Drawing.Point(75, 91);
            this.txtBackBillCode.Name = "txtBackBillCode";
            this.txtBackBillCode.PlaceHolder = "选填项，对应纸质回执单号";
            this.txtBackBillCode.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBackBillCode.Size = new System.Drawing.Size(183, 21);
            this.txtBackBillCode.TabIndex = 6;
            // 
            // lblBillDate
            // 
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.Location = new System.Drawing.Point(15, 63);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(59, 12);
            this.lblBillDate.TabIndex = 45;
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
            this.dtpBillDate.Location = new System.Drawing.Point(75, 59);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.ShowCheckBox = true;
            this.dtpBillDate.Size = new System.Drawing.Size(183, 21);
            this.dtpBillDate.TabIndex = 3;
            // 
            // lblDeliveryDate
            // 
            this.lblDeliveryDate.AutoSize = true;
            this.lblDeliveryDate.Location = new System.Drawing.Point(314, 95);
            this.lblDeliveryDate.Name = "lblDeliveryDate";
            this.lblDeliveryDate.Size = new System.Drawing.Size(59, 12);
            this.lblDeliveryDate.TabIndex = 46;
            this.lblDeliveryDate.Text = "交货日期:";
            // 
            // dtpDeliveryDate
            // 
            this.dtpDeliveryDate.AllowNull = true;
            this.dtpDeliveryDate.DataField = "DeliveryDate";
            this.dtpDeliveryDate.DataName = "DeliveryDate";
            this.dtpDeliveryDate.DataType = System.TypeCode.DateTime;
            this.dtpDeliveryDate.IsLock = false;
            this.dtpDeliveryDate.IsPrimaryKey = false;
            this.dtpDeliveryDate.Location = new System.Drawing.Point(374, 91);
            this.dtpDeliveryDate.Name = "dtpDeliveryDate";
            this.dtpDeliveryDate.ShowCheckBox = true;
            this.dtpDeliveryDate.Size = new System.Drawing.Size(175, 21);
            this.dtpDeliveryDate.TabIndex = 7;
            // 
            // lblDeliveryAddress
            // 
            this.lblDeliveryAddress.AutoSize = true;
            this.lblDeliveryAddress.Location = new System.Drawing.Point(583, 95);
            this.lblDeliveryAddress.Name = "lblDeliveryAddress";
            this.lblDeliveryAddress.Size = new System.Drawing.Size(59, 12);
            this.lblDeliveryAddress.TabIndex = 47;
            this.lblDeliveryAddress.Text = "交货地址:";
            // 
            // txtDeliveryAddress
            // 
            this.txtDeliveryAddress.AllowNull = true;
            this.txtDeliveryAddress.DataField = "DeliveryAddress";
            this.txtDeliveryAddress.DataName = "DeliveryAddress";
            this.txtDeliveryAddress.DataType = System.TypeCode.String;
            this.txtDeliveryAddress.IsLock = false;
            this.txtDeliveryAddress.IsPrimaryKey = false;
            this.txtDeliveryAddress.IsReadOnlyPlaceHolder = false;
            this.txtDeliveryAddress.Location = new System.Drawing.Point(645, 91);
            this.txtDeliveryAddress.Name = "txtDeliveryAddress";
            this.txtDeliveryAddress.PlaceHolder = "";
            this.txtDeliveryAddress.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtDeliveryAddress.Size = new System.Drawing.Size(333, 21);
            this.txtDeliveryAddress.TabIndex = 8;
            // 
            // lblHandler
            // 
            this.lblHandler.AutoSize = true;
            this.lblHandler.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHandler.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHandler.ForeColor = System.Drawing.Color.Blue;
            this.lblHandler.Location = new System.Drawing.Point(324, 63);
            this.lblHandler.Name = "lblHandler";
            this.lblHandler.Size = new System.Drawing.Size(47, 12);
            this.lblHandler.TabIndex = 48;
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
            this.cboHandler.Location = new System.Drawing.Point(374, 59);
            this.cboHandler.MaxLength = 100;
            this.cboHandler.Name = "cboHandler";
            this.cboHandler.Size = new System.Drawing.Size(175, 20);
            this.cboHandler.TabIndex = 4;
            this.cboHandler.ValueMember = "Key";
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(607, 63);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(35, 12);
            this.lblMemo.TabIndex = 53;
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
            this.txtMemo.Location = new System.Drawing.Point(645, 59);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.PlaceHolder = "";
            this.txtMemo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtMemo.Size = new System.Drawing.Size(333, 21);
            this.txtMemo.TabIndex = 5;
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddDetail.Location = new System.Drawing.Point(7, 179);
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.Size = new System.Drawing.Size(75, 23);
            this.btnAddDetail.TabIndex = 1;
            this.btnAddDetail.Text = "添加明细";
            this.btnAddDetail.UseVisualStyleBackColor = true;
            this.btnAddDetail.Click += new System.EventHandler(this.btnAddDetail_Click);
            // 
            // btnDelDetail
            // 
            this.btnDelDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelDetail.Location = new System.Drawing.Point(128, 179);
            this.btnDelDetail.Name = "btnDelDetail";
            this.btnDelDetail.Size = new System.Drawing.Size(75, 23);
            this.btnDelDetail.TabIndex = 2;
            this.btnDelDetail.Text = "删除明细";
            this.btnDelDetail.UseVisualStyleBackColor = true;
            this.btnDelDetail.Click += new System.EventHandler(this.btnDelDetail_Click);
            // 
            // btnImportDetail
            // 
            this.btnImportDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImportDetail.Location = new System.Drawing.Point(370, 179);
            this.btnImportDetail.Name = "btnImportDetail";
            this.btnImportDetail.Size = new System.Drawing.Size(75, 23);
            this.btnImportDetail.TabIndex = 3;
            this.btnImportDetail.Text = "导入明细";
            this.btnImportDetail.UseVisualStyleBackColor = true;
            this.btnImportDetail.Visible = false;
            this.btnImportDetail.Click += new System.EventHandler(this.btnImportDetail_Click);
            // 
            // btnExportDetail
            // 
            this.btnExportDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExportDetail.Location = new System.Drawing.Point(249, 179);
            this.btnExportDetail.Name = "btnExportDetail";
            this.btnExportDetail.Size = new System.Drawing.Size(75, 23);
            this.btnExportDetail.TabIndex = 4;
            this.btnExportDetail.Text = "导出明细";
            this.btnExportDetail.UseVisualStyleBackColor = true;
            this.btnExportDetail.Click += new System.EventHandler(this.btnExportDetail_Click);
            // 
            // gridInfoDetail
            // 
            this.gridInfoDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridInfoDetail.Location = new System.Drawing.Point(0, 208);
            this.gridInfoDetail.MainView = this.gridViewDetail;
            this.gridInfoDetail.Name = "gridInfoDetail";
            this.gridInfoDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkCellCheckBox,
            this.btnSNo});
            this.gridInfoDetail.Size = new System.Drawing.Size(1016, 380);
            this.gridInfoDetail.TabIndex = 5;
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
            this.gridViewDetail.OptionsView.ShowFooter = true;
            this.gridViewDetail.OptionsView.ShowGroupPanel = false;
            this.gridViewDetail.OptionsView.ShowIndicator = false;
            this.gridViewDetail.PaintStyleName = "MixedXP";
            this.gridViewDetail.RowHeight = 25;
            this.gridViewDetail.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridViewDetail.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridViewDetail_CustomDrawColumnHeader);
            this.gridViewDetail.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewDetail_CustomRowCellEdit);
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
            this.colProductID.Width = 73;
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
            this.colProductName.Width = 133;
            // 
            // colBrand
            // 
            this.colBrand.Caption = "品牌";
            this.colBrand.FieldName = "Brand";
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.AllowEdit = false;
            this.colBrand.OptionsColumn.ReadOnly = true;
            this.colBrand.Visible = true;
            this.colBrand.VisibleIndex = 4;
            this.colBrand.Width = 71;
            // 
            // colSpec
            // 
            this.colSpec.Caption = "规格";
            this.colSpec.FieldName = "Spec";
            this.colSpec.Name = "colSpec";
            this.colSpec.OptionsColumn.AllowEdit = false;
            this.colSpec.OptionsColumn.ReadOnly = true;
            this.colSpec.Visible = true;
            this.colSpec.VisibleIndex = 5;
            this.colSpec.Width = 104;
            // 
            // colModelNo
            // 
            this.colModelNo.Caption = "型号";
            this.colModelNo.FieldName = "ModelNo";
            this.colModelNo.Name = "colModelNo";
            this.colModelNo.OptionsColumn.AllowEdit = false;
            this.colModelNo.OptionsColumn.ReadOnly = true;
            this.colModelNo.Visible = true;
            this.colModelNo.VisibleIndex = 6;
            this.colModelNo.Width = 97;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowEdit = false;
            this.colUnit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.OptionsFilter.AllowAutoFilter = false;
            this.colUnit.OptionsFilter.AllowFilter = false;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 7;
            this.colUnit.Width = 46;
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
            this.colQuantity.VisibleIndex = 8;
            this.colQuantity.Width = 62;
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
            this.colPrice.Width = 64;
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
            this.colAmount.UnboundExpression = "[QuantityFormat] *Iif(IsNull( [CessFormat]), 1 , [CessFormat]+1)  * [PriceFormat]" +
    "";
            this.colAmount.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 11;
            this.colAmount.Width = 80;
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
            this.colCess.DisplayFormat.FormatString = "{0:P2}";
            this.colCess.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCess.FieldName = "CessFormat";
            this.colCess.MinWidth = 15;
            this.colCess.Name = "colCess";
            this.colCess.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCess.OptionsFilter.AllowAutoFilter = false;
            this.colCess.OptionsFilter.AllowFilter = false;
            this.colCess.Visible = true;
            this.colCess.VisibleIndex = 10;
            this.colCess.Width = 60;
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
            this.colMemo.Width = 131;
            // 
            // btnSNo
            // 
            this.btnSNo.AutoHeight = false;
            this.btnSNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSNo.Name = "btnSNo";
            this.btnSNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnSNo_ButtonClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtOrderID);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.cboHandler);
            this.groupBox1.Controls.Add(this.lblHandler);
            this.groupBox1.Controls.Add(this.txtDeliveryAddress);
            this.groupBox1.Controls.Add(this.lblOrderID);
            this.groupBox1.Controls.Add(this.lblDeliveryAddress);
            this.groupBox1.Controls.Add(this.dtpDeliveryDate);
            this.groupBox1.Controls.Add(this.lblSupplyID);
            this.groupBox1.Controls.Add(this.lblDeliveryDate);
            this.groupBox1.Controls.Add(this.txtSupplyID);
            this.groupBox1.Controls.Add(this.dtpBillDate);
            this.groupBox1.Controls.Add(this.lblBillCode);
            this.groupBox1.Controls.Add(this.lblBillDate);
            this.groupBox1.Controls.Add(this.txtBillCode);
            this.groupBox1.Controls.Add(this.txtBackBillCode);
            this.groupBox1.Controls.Add(this.lblBackBillCode);
            this.groupBox1.Location = new System.Drawing.Point(7, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(998, 129);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "采购订单主信息";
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
            this.ctrlBarCodeTextBox1.Location = new System.Drawing.Point(831, 184);
            this.ctrlBarCodeTextBox1.Name = "ctrlBarCodeTextBox1";
            this.ctrlBarCodeTextBox1.NeedClient = null;
            this.ctrlBarCodeTextBox1.NeedWHID = null;
            this.ctrlBarCodeTextBox1.Size = new System.Drawing.Size(183, 19);
            this.ctrlBarCodeTextBox1.TabIndex = 41;
            this.ctrlBarCodeTextBox1.WHID = "";
            this.ctrlBarCodeTextBox1.GotBarCode += new System.EventHandler(this.ctrlBarCodeTextBox1_GotBarCode);
            // 
            // lblBarCode
            // 
            this.lblBarCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBarCode.AutoSize = true;
            this.lblBarCode.Location = new System.Drawing.Point(600, 188);
            this.lblBarCode.Name = "lblBarCode";
            this.lblBarCode.Size = new System.Drawing.Size(227, 12);
            this.lblBarCode.TabIndex = 42;
            this.lblBarCode.Text = "快捷录入 商品编号/名称/拼音码/条码 >>";
            // 
            // FrmCG_PurOrderEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 614);
            this.Controls.Add(this.lblBarCode);
            this.Controls.Add(this.ctrlBarCodeTextBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnExportDetail);
            this.Controls.Add(this.btnImportDetail);
            this.Controls.Add(this.btnDelDetail);
            this.Controls.Add(this.btnAddDetail);
            this.Controls.Add(this.gridInfoDetail);
            this.ModuleGroup = "采购管理";
            this.Name = "FrmCG_PurOrderEdit";
            this.TabText = "采购订货单";
            this.Text = "采购订货单";
            this.Load += new System.EventHandler(this.FrmCG_PurOrderEdit_Load);
            this.Controls.SetChildIndex(this.gridInfoDetail, 0);
            this.Controls.SetChildIndex(this.btnAddDetail, 0);
            this.Controls.SetChildIndex(this.btnDelDetail, 0);
            this.Controls.SetChildIndex(this.btnImportDetail, 0);
            this.Controls.SetChildIndex(this.btnExportDetail, 0);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.ctrlBarCodeTextBox1, 0);
            this.Controls.SetChildIndex(this.lblBarCode, 0);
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
        #endregion
    }
}
