/*
 * Implements the sales outbound bill editor on top of FrmBillEditBase, overriding its hooks to
 * load, clear, validate, save, audit, unaudit and delete one XS_OutStore bill through
 * AlriVikService. The header controls and the detail grid both read and write the shared
 * _ViewModel: BindData pushes it into the view, and ViewToModel (run through GenBillModel) pulls
 * the view back into it before each service call. Each service call stores its reply in a field
 * (modelResult, saveResult, deleteResultList, orderResult), and the matching *Invoke override
 * checks it with ProcResultMsg before calling the base. Detail rows come from the product picker,
 * the barcode box, a sales order looked up on a worker thread, or RefreshData; serial-numbered
 * rows have their serial lists edited in a dialog and counted against quantity on audit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.BasicData;
using AlriVik.Client.CommonUI;
using AlriVik.Client.DataDict;
using AlriVik.Client.UserControls;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;
using YCMIS.Controls;

namespace AlriVik.Client.Sales
{
    [UIACModule("销售管理")]

    public class FrmXS_OutStoreEdit: FrmBillEditBase
    {
        /// <summary>
        /// The bill being edited; its Details list is the grid's data source, so row edits and the
        /// list changes made here are the same data.
        /// </summary>
        public XS_OutStore _ViewModel;
        private ResultInfoExt<XS_OutStore> modelResult;
        /// <summary>
        /// Holds the reply from save, audit and unaudit alike, because each of those calls
        /// XS_OutStore_Save with a different action.
        /// </summary>
        private ResultInfoExt<XS_OutStore> saveResult;
        private List<ResultInfoExt<XS_OutStore>> deleteResultList;
        /// <summary>
        /// State of the header check box; clicking the header flips it and copies it to every
        /// detail's Checked, and DrawCheckBox paints it. ClearView resets it to false.
        /// </summary>
        private bool checkStatus = false;

        /// <summary>
        /// Written by GetSaleOrder on its worker thread and read by GetSaleOrderInvoke once that is
        /// marshalled back to the UI thread.
        /// </summary>
        private ResultInfoExt<XS_SaleOrder> orderResult;
        private IContainer components;
        private Label lblOutStoreID;
        private YCTextBox txtOutStoreID;
        private Label lblClientID;
        private ctrlClientSelector txtClientID;
        private Label lblWHID;
        private YCComboBox cboWHID;
        private Label lblBillCode;
        private YCTextBox txtBillCode;
        private Label lblBillDate;
        private YCDateTimePicker dtpBillDate;
        private Label lblPaymentType;
        private YCComboBox cboPaymentType;
        private Label lblAccountID;
        private YCComboBox cboAccountID;
        private Label lblPaymentPeriod;
        private YCTextBox txtPaymentPeriod;
        private Label lblInvoiceType;
        private YCComboBox cboInvoiceType;
        private Label lblHandler;
        private YCComboBox cboHandler;
        private Label lblPaidAmount;
        private YCTextBox txtPaidAmount;
        private Label lblMemo;
        private YCTextBox txtMemo;
        private Label lblOrderID;
        private YCTextBox txtOrderID;
        private Button btnAddDetail;
        private Button btnDelDetail;
        private Button btnImportDetail;
        private Button btnExportDetail;
        private ctrlBarCodeTextBox ctrlBarCodeTextBox1;
        private DevExpress.XtraGrid.GridControl gridInfoDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private GridColumn colSeqNo;
        private GridColumn colCheckBox;
        private RepositoryItemCheckEdit chkCellCheckBox;
        private GridColumn colProductID;
        private GridColumn colProductName;
        private GridColumn colBrand;
        private GridColumn colSpec;
        private GridColumn colModelNo;
        private GridColumn colUnit;
        private GridColumn colQuantity;
        private GridColumn colPrice;
        private GridColumn colAmount;
        private GridColumn colCess;
        private GridColumn colMemo;
        private RepositoryItemButtonEdit btnSNo;
        private GroupBox groupBox1;
        private GridColumn colDiscount;
        private YCRadioButton rptProduct;
        private YCRadioButton rptSNo;
        private GridColumn colSerialNoList;
        private RepositoryItemMemoEdit tmemoSNoList;

        public FrmXS_OutStoreEdit()
        {
            InitializeComponent();
            // The report pulls its detail rows through this handler each time it is filled.
            this.Report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
            // The sales return editor derives from this form and sets its own type after this.
            this.BizType = EnumBizType.销售出库;
            this.MasterFormType = typeof(FrmXS_OutStoreList);
        }

        private void FrmXS_OutStoreEdit_Load(object sender, EventArgs e)
        {
            // Serial-number features follow Constant.AllowSNo: when it is off the cell button, the
            // serial search option and the serial column are all hidden, and the barcode box is
            // forced into product search.
            btnSNo.Buttons[0].Visible = Constant.AllowSNo;
            rptSNo.Visible = Constant.AllowSNo;
            if (rptSNo.Visible)
            {
                rptSNo.Checked = Constant.AllowSNo;
            }
            else
            {
                rptProduct.Checked = true;
            }
            // Copies the starting search mode into the barcode box; after this,
            // rptSNo_CheckedChanged and BeforeSearch keep it in step.
            ctrlBarCodeTextBox1.IsSearchSNo = rptSNo.Checked;

            colSerialNoList.Visible = Constant.AllowSNo;
            colSerialNoList.OptionsColumn.ShowInCustomizationForm = Constant.AllowSNo;

            GridViewHelper.DynamicColProc(gridViewDetail);
        }

        /// <summary>
        /// View加载后的内部事件处理
        /// </summary>
        protected override void ViewLoadEvent()
        {
            // The lists are bound before the base call; ClearView later sets SelectedValue on
            // these combos, and that only finds a match once their items are loaded.
            cboWHID.DataSource = DictionaryBind.WareHouseBindList(true);
            cboPaymentType.DataSource = DictionaryBind.PaymentTypeBindList(true);
            cboAccountID.DataSource = DictionaryBind.BankAccountBindList(true);
            cboInvoiceType.DataSource = DictionaryBind.InvoiceTypeBindList(true);
            cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);

            base.ViewLoadEvent();
        }

        protected override void SetReadOnly(bool readOnly)
        {
            // Passes the ID box's name with the lock request; that box is already locked and
            // read-only in the designer, since the number is generated by the system.
            YCMIS.Controls.ControlUtility.Lock(this, new string[]{txtOutStoreID.Name}, readOnly);

            GridViewHelper.ReadOnly(gridViewDetail, readOnly);
            btnAddDetail.Enabled = !readOnly;
            btnDelDetail.Enabled = !readOnly;
            base.SetReadOnly(readOnly);
        }

        protected override void ClearView()
        {
            ControlUtility.ClearUI(this, new string[] { rptProduct.Name, rptSNo.Name });

            checkStatus = false;
            // New bills take their account, invoice type, payment type and warehouse from the Sale
            // default settings, and the logged-in employee as handler.
            cboAccountID.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Sale,EnumDefaultSettingsItem.AccountID);
            cboHandler.SelectedValue = Constant.LoginUser.EmployID;
            cboInvoiceType.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Sale, EnumDefaultSettingsItem.InvoiceType);
            cboPaymentType.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Sale, EnumDefaultSettingsItem.PaymentType);
            cboWHID.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Sale,EnumDefaultSettingsItem.WHID);

            txtBarChecker.Text = string.Empty;
            txtBarBillMaker.Text = Constant.LoginUser.EmployName;
            txtBarStatus.Text = BillStatus.ToString();
            txtBarModifyTime.Text = string.Empty;

            // The picker has ShowCheckBox on, so it is checked here so that today's date counts as
            // entered rather than empty.
            dtpBillDate.Value = DateTime.Now.Date;
            dtpBillDate.Checked = true;

            // Unbinds the grid; btnAddDetail_Click and GotBarCode rebind it to _ViewModel.Details
            // when they find the data source null.
            gridInfoDetail.DataSource = null;

            base.ClearView();
        }

        public override void SetReport()
        {
            // The report reads the client name from the selector's text, because the bill itself
            // is not sure to carry it at this point.
            curBillInfo = _ViewModel;
            curBillInfo.ClientName = txtClientID.Text;
            base.SetReport();
        }

        private void Report_FetchRecord()
        {
            //销售出库明细
            GridViewHelper.BindReportData(Report,_ViewModel.Details);
        }

        protected override void GetModelByID()
        {
            // Loads the bill by ModelID for the user's organisation; the reply is only inspected
            // later in GetModelByIDInvoke.
            modelResult = new AlriVikService().XS_OutStore_GetModel(Constant.LoginUser.OrgID.Value, (long)ModelID, Constant.LoginUser.UserName,true);
            base.GetModelByID();
        }

        protected override void GetModelByIDInvoke()
        {
            if (ProcResultMsg(modelResult))
            {
                if (modelResult.DataExt != null)
                {
                    // Only a non-null payload replaces _ViewModel, so a successful reply with no
                    // data leaves the previous bill in place.
                    _ViewModel = modelResult.DataExt;

                    txtClientID.SetText(_ViewModel.ClientName);
                    // A null status is read as 0, the first value of EnumBillStatus.
                    BillStatus = (EnumBillStatus)(_ViewModel.Status ?? 0);
                    BindData();

                    // Reformats the paid amount after the generic binding, e.g. 12.5 becomes
                    // "12.50".
                    txtPaidAmount.Text = string.Format("{0:F2}", _ViewModel.PaidAmount);
                }

                base.GetModelByIDInvoke();
            }
        }

        private void BindData()
        {
            // Generic binding fills each control from the model property named in its DataField;
            // the handler combo is then set by ID from HandlerID, because its own DataField is the
            // combined Handler text.
            ControlUtility.BindData(this, _ViewModel);
            cboHandler.SelectedValue = _ViewModel.HandlerID;

            txtBarChecker.Text = _ViewModel.AuditorName;
            txtBarBillMaker.Text = _ViewModel.BillMakerName;
            txtBarStatus.Text = BillStatus.ToString();
            // A bill without a modify time shows the current time, formatted as "yyyy-MM-dd
            // HH:mm:ss".
            txtBarModifyTime.Text = (_ViewModel.ModifyTime ?? DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");

            gridInfoDetail.DataSource = _ViewModel.Details;
        }

        /// <summary>
        /// 刷新数据: 以传入的单据(如报表中勾选的出库明细生成的退货单)填充新单据
        /// </summary>
        public void RefreshData(XS_OutStore model)
        {
            // ClearView runs first, so the defaults it sets and its null grid source are replaced
            // by the incoming bill.
            ClearView();
            _ViewModel = model;
            // Sets both the client ID and its display text, because the selector keeps them apart.
            txtClientID.SetValue(_ViewModel.ClientID);
            txtClientID.SetText(_ViewModel.ClientName);
            // The bill stays new (no ID), so saving posts it as a new bill of this form's type.
            gridInfoDetail.DataSource = _ViewModel.Details;
            base.RefreshData();
        }

        protected override bool CheckSaveProcess()
        {
            string checkValue = string.Empty;

            // Generic checks run first, over each control's AllowNull and DataType; for example
            // the warehouse and handler combos cannot be empty.
            if (!ControlUtility.CheckBaseProc(this, null, ref checkValue))
            {
                Message(checkValue, MessageBoxIcon.Warning);
                return false;
            }
            // Any paid amount requires both a payment type and a bank account; with no amount
            // ViewToModel clears those fields anyway.
            if (!string.IsNullOrEmpty(txtPaidAmount.Text))
            {
                if (string.IsNullOrEmpty(cboPaymentType.Text))
                {
                    MessageThread(this, "请选择支付方式!", MessageBoxIcon.Warning);
                    if (cboPaymentType.Enabled) 
                    {
                        cboPaymentType.Focus();
                    }
                    return false;
                }
                
                if (string.IsNullOrEmpty(cboAccountID.Text))
                {
                    MessageThread(this, "请选择银行账户!", MessageBoxIcon.Warning);
                    if (cboAccountID.Enabled)
                    {
                        cboAccountID.Focus();
                    }
                    return false;
                }
            }

            if (!CheckDetailProcess())
                return false;

            return base.CheckSaveProcess();
        }

        /// <summary>
        /// Walks _ViewModel.Details by list index and maps each index to its grid row handle, so a
        /// failing row can be focused on the offending cell.
        /// </summary>
        private bool CheckDetailProcess()
        {
            // RowCount counts the grid's rows, so an empty bill stops here before the loop reads
            // Details.
            if (gridViewDetail.RowCount == 0)
            {
                MessageThread(this, "请添加单据明细数据", MessageBoxIcon.Warning);
                if (gridInfoDetail.Enabled)
                {
                    gridViewDetail.Focus();
                }
                return false;
            }

            for (int i = 0; i < _ViewModel.Details.Count; i++)
            {
                var m = _ViewModel.Details[i];
                if (m == null)
                {
                    continue;
                }

                var rowHandle = gridViewDetail.GetRowHandle(i);
                if (m.Quantity == null)
                {
                    GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, colQuantity);

                    MessageThread(this,"请输入商品数量！", MessageBoxIcon.Warning);
                    return false;
                }

                if (m.Price == null)
                {
                    GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, colPrice);

                    MessageThread(this, "请输入商品销售价格！", MessageBoxIcon.Warning);
                    return false;
                }

                // The serial count rule is enforced only when auditing, so a bill can be saved
                // with serial numbers still to be entered.
                if (BillActionType == EnumBillActionType.Audit)
                {
                    //商品序列号数量与商品数量必须相同
                    if (m.IsSerialNo ?? false)
                    {
                        //取序列号个数
                        string[] arys = (m.SerialNoList ?? string.Empty).Split(Constant.SerialNo_Flag.ToCharArray());
                        // Split on an empty string still yields one element, so an empty list is
                        // counted as 0. Example: "A", "B" and "C" joined by the flag split to 3
                        // and match a quantity of 3; an empty list against a quantity of 1 fails.
                        int arysLength = string.IsNullOrEmpty(m.SerialNoList) ? 0 : arys.Length;
                        if (arysLength != (m.Quantity ?? 0))
                        {
                            GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, colQuantity);

                            MessageThread(this, "该商品序列号个数和数量不符！", MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                }
            }
                 
            return true;
        }

        /// <summary>
        /// Builds or refreshes the model from the view before a save or audit; a bill that has
        /// never been created gets a new model stamped with the user's organisation.
        /// </summary>
        private void GenBillModel()
        {
            if (_ViewModel == null)
            {
                _ViewModel = new XS_OutStore();
                _ViewModel.OrgID = Constant.LoginUser.OrgID;
            }
            _ViewModel.User = Constant.LoginUser.UserName;
            _ViewModel.BizType = (int)BizType;
            // ViewToModel reads controls, so it is run through Invoke to execute on the form's
            // thread even when this is called from another thread.
            Invoke(new InvokeHandler(ViewToModel));
        }

        protected override bool Save()
        {
            GenBillModel();

            saveResult = new AlriVikService().XS_OutStore_Save(_ViewModel, EnumOperationAction.Save);

            // Counts as success only when a reply came back with ID equal to 0 and the base step
            // also succeeds; the reply's message is shown later in SaveInvoke.
            return saveResult != null && saveResult.ID==0 && base.Save();
        }

        protected override void SaveInvoke()
        {
            if (ProcResultMsg(saveResult))
            {
                // Stores the server's bill ID as ModelID, so the form now refers to the saved
                // bill.
                ModelID = saveResult.DataExt.BillID.Value;
                base.SaveInvoke();
            }
        }

        protected override bool AuditCheckProcess()
        {
            // Only a bill that already has an OutStoreID can be audited; the full save checks then
            // run again, including the audit-only serial count rule.
            if (_ViewModel == null || _ViewModel.OutStoreID == null)
            {
                MessageThread(this, "没保存的单据是不能被审核的!", MessageBoxIcon.Warning);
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
            GenBillModel();

            // Records the auditor as the joined employee ID and name, and the modifier as the user
            // name.
            _ViewModel.Auditor = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID,Constant.LoginUser.EmployName);
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            // Auditing goes through the save service with the Check action, so the current view
            // contents are sent with it.
            saveResult = new AlriVikService().XS_OutStore_Save(_ViewModel, EnumOperationAction.Check);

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
            if (_ViewModel == null || _ViewModel.OutStoreID == null)
            {
                MessageThread(this, "当前没有要反审核的单据信息!", MessageBoxIcon.Warning);
                return false;
            }

            if (MessageThread(this, "你确信要反审核吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }
            return base.UnAuditCheckProcess();
        }

        protected override bool UnAudit()
        {
            // Unaudit skips GenBillModel and sends the model as it was last loaded or saved,
            // changing only the modifier and business type.
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            _ViewModel.BizType = (int)BizType;
            saveResult = new AlriVikService().XS_OutStore_Save(_ViewModel, EnumOperationAction.UnCheck);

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
            // Starts a blank bill with an empty detail list, so grid handlers can add rows without
            // a null check.
            _ViewModel = new XS_OutStore();
            _ViewModel.OrgID = Constant.LoginUser.OrgID;
            _ViewModel.User = Constant.LoginUser.UserName;
            _ViewModel.Details = new List<XS_OutStoreDetail>();
            base.AddNew();
        }

        protected override void AddInvoke()
        {
            base.AddInvoke();
        }

        protected override bool CheckDelProcess()
        {
            // An empty ID box means the bill was never saved, so there is nothing to delete; the
            // user must also confirm.
            if (txtOutStoreID.Text.Trim() == string.Empty)
            {
                Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
                if (txtOutStoreID.Enabled)
                {
                    txtOutStoreID.Focus();
                }
                return false;
            }

            if (Message("你确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }

            return base.CheckDelProcess();
        }

        protected override void Delete()
        {
            // Only the organisation and ID are sent to the delete service. long.Parse relies on
            // the box holding a number, which CheckDelProcess has only checked for being
            // non-empty.
            XS_OutStore[] models = { new XS_OutStore() { OrgID = Constant.LoginUser.OrgID, OutStoreID = long.Parse(txtOutStoreID.Text.Trim()) } };
            deleteResultList = new AlriVikService().XS_OutStore_Delete(models);

            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            // Only the first result is checked, since exactly one bill is sent.
            if (deleteResultList != null && deleteResultList.Count > 0 && ProcResultMsg(deleteResultList[0]))
            {
                base.DeleteInvoke();
            }
        }

        private void gridViewDetail_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The sequence column is unbound; row handle 0 shows "1.", row handle 4 shows "5.".
            if (e.Column == colSeqNo)
            {
                e.Value = string.Format("{0}.", (e.RowHandle + 1));
            }
            else
            { 
                var rowMode = gridViewDetail.GetRow(e.RowHandle);
                if (!(rowMode is XS_OutStoreDetail))
                    return;

                var m = rowMode as XS_OutStoreDetail;
                // Serial numbers are stored joined by Constant.SerialNo_Flag and shown one per
                // line in the memo cell by swapping the flag for line breaks.
                if (e.Column == colSerialNoList && colSerialNoList.Visible)
                {
                    if (!string.IsNullOrEmpty(m.SerialNoList))
                    e.Value = m.SerialNoList.Replace(Constant.SerialNo_Flag, Environment.NewLine);
                }
            }
        }
        
        private void gridViewDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            
        }

        private void gridViewDetail_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            // Only the check box column gets a custom header: the inner elements are cleared so
            // the normal caption content is not drawn, the plain header is painted, then the check
            // box on top.
            if (e.Column != null && e.Column == colCheckBox)
            {
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                DrawCheckBox(e);
                // Marks the event handled so the grid does not paint the header again over the
                // custom drawing.
                e.Handled = true;
            }
        }

        /// <summary>
        /// 此处代码只能实现表头title中的check全选或全不选；具体行中的设置选中或不选中没实现
        /// </summary>
        private void gridViewDetail_Click(object sender, EventArgs e)
        {
            // Click arrives as a plain EventArgs, so it is cast to MouseEventArgs to read the
            // button and position.
            if (((MouseEventArgs)e).Button != MouseButtons.Left)
            {
                return;
            }

            Point pt = ((MouseEventArgs)e).Location;
            GridHitInfo info = gridViewDetail.CalcHitInfo(pt);
            // Only a hit on the check box column header counts, and only while that column is
            // editable; cell clicks fall through.
            if (info.InColumn && info.Column == colCheckBox && !colCheckBox.OptionsColumn.ReadOnly)
            {
                checkStatus = !checkStatus;
                for (int i = 0; i < _ViewModel.Details.Count; i++)
                {
                    _ViewModel.Details[i].Checked = checkStatus;
                }

                // RefreshData redraws the rows from the changed Checked values, which is what
                // btnDelDetail_Click reads.
                gridViewDetail.RefreshData();
            }
        }

        private void DrawCheckBox(ColumnHeaderCustomDrawEventArgs e)
        {
            // Borrows the column's repository check editor to build its view info and painter, so
            // the header box looks like the cell boxes.
            RepositoryItemCheckEdit edit = e.Column.ColumnEdit as RepositoryItemCheckEdit;
            if (edit != null)
            {
                Graphics cache = e.Graphics;
                Rectangle r = e.Bounds;
                CheckEditViewInfo info = edit.CreateViewInfo() as CheckEditViewInfo;
                CheckEditPainter painter = edit.CreatePainter() as CheckEditPainter;
                // The drawn state comes from checkStatus, not from the rows, so it can differ
                // after rows are ticked one at a time.
                info.EditValue = checkStatus;
                info.Bounds = r;
                info.CalcViewInfo(cache);
                ControlGraphicsInfoArgs args = new ControlGraphicsInfoArgs(info, new DevExpress.Utils.Drawing.GraphicsCache(cache), r);
                painter.Draw(args);
                // The GraphicsCache wrapper is disposed after drawing.
                args.Cache.Dispose(); 
            }
        }

        private void btnSNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Works on the focused row's list index; indexes outside Details (such as a new-item
            // row) are ignored.
            int rowIndex = gridViewDetail.GetFocusedDataSourceRowIndex();
            if (rowIndex < 0 || rowIndex >= _ViewModel.Details.Count)
            {
                return;
            }

            if (!(_ViewModel.Details[rowIndex].IsSerialNo??false))
            {
                MessageThread(this, "该商品不支持序列号!", MessageBoxIcon.Warning);
                return;
            }
            // Appending string.Empty turns a null SelectedValue into "", so an unselected
            // warehouse is caught by the empty check.
            var whid = cboWHID.SelectedValue + string.Empty;
            if (string.IsNullOrEmpty(whid))
            {
                Message("请选择仓库！", MessageBoxIcon.Warning);
                if (cboWHID.Enabled)
                {
                    cboWHID.Focus();
                }
                return;
            }

            // Opens the serial dialog for this product and warehouse; IsLoadSNo is set on this
            // path but not on the barcode path.
            var frm = new Frm商品串号();
            frm.IsLoadSNo = true;
            frm.WHID = whid;
            frm.ProductID = _ViewModel.Details[rowIndex].ProductID;
            // The dialog follows the quantity column's read-only state, so a locked bill only
            // shows its serial numbers.
            frm.ReadOnly = colQuantity.ReadOnly;
            frm.SerialNoList = _ViewModel.Details[rowIndex].SerialNoList??string.Empty;
            if (frm.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }

            _ViewModel.Details[rowIndex].SerialNoList = frm.SerialNoList;
            // The dialog's result replaces both the list and the quantity, so quantity always
            // equals the number of serials chosen here.
            _ViewModel.Details[rowIndex].Quantity = frm.SerialNoQuantity;

            gridViewDetail.RefreshData();
        }

        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            var whid = cboWHID.SelectedValue + string.Empty;
            if (string.IsNullOrEmpty(whid))
            {
                Message("请选择仓库！", MessageBoxIcon.Warning);
                if (cboWHID.Enabled)
                {
                    cboWHID.Focus();
                }
                return;
            }

            // The picker shows products for the chosen warehouse at sale price; Cancel adds
            // nothing.
            Frm商品选择 frm = new Frm商品选择();
            frm.WHID = cboWHID.SelectedValue + string.Empty;
            frm.PriceType = EnumPriceType.SalePrice; 
            if (frm.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }
            // Details and the grid source are created and bound lazily, since ClearView or a null
            // list can leave them unset.
            if (_ViewModel.Details == null)
            {
                _ViewModel.Details = new List<XS_OutStoreDetail>();
            }
            if (gridInfoDetail.DataSource == null)
            {
                gridInfoDetail.DataSource = _ViewModel.Details;
            }
            // The picker converts its selection into detail rows for this business type, and they
            // are appended after any existing rows.
            var details = frm.GetDetails<XS_OutStoreDetail>(BizType);
            _ViewModel.Details.AddRange(details);
            gridViewDetail.RefreshData();
        }

        /// <summary>
        /// Runs before each barcode lookup to pass the current search mode and warehouse to the
        /// box.
        /// </summary>
        private void ctrlBarCodeTextBox1_BeforeSearch(object sender, EventArgs e)
        {
            ((ctrlBarCodeTextBox)sender).IsSearchSNo = rptSNo.Checked;
            ((ctrlBarCodeTextBox)sender).WHID = cboWHID.SelectedValue + string.Empty;
        }

        private void ctrlBarCodeTextBox1_GotBarCode(object sender, EventArgs e)
        {
            if (_ViewModel.Details == null)
            {
                _ViewModel.Details = new List<XS_OutStoreDetail>();
            }
            if (gridInfoDetail.DataSource == null)
            {
                gridInfoDetail.DataSource = _ViewModel.Details;
            }
            // The box adds the scanned item to Details or updates an existing row and returns it;
            // null means nothing matched, and only the grid is refreshed.
            var m = ctrlBarCodeTextBox1.UpdateDetail<XS_OutStoreDetail>(_ViewModel.Details,BizType);
            if (m != null)
            {
                if (ctrlBarCodeTextBox1.CurProduct != null)
                {
                    // The product's sale price is applied first; a serial hit with a cost price
                    // overwrites it below.
                    m.Price = ctrlBarCodeTextBox1.CurProduct.SalePrice;
                }
                // In product search a serial product has no serial yet, so the serial dialog
                // opens; Cancel returns before the grid refresh, with the row already added.
                if (rptProduct.Checked)
                {
                    if (m.IsSerialNo ?? false)
                    {
                        var frm = new Frm商品串号();
                        frm.ReadOnly = colQuantity.ReadOnly;
                        frm.SerialNoList = m.SerialNoList??string.Empty;
                        if (frm.ShowDialog(this) == DialogResult.Cancel)
                        {
                            return;
                        }
                        m.SerialNoList = frm.SerialNoList;
                        m.Quantity = frm.SerialNoQuantity;
                    }
                }
                if (ctrlBarCodeTextBox1.CurSNo != null)
                {
                    // Serial hits carry their own sale and cost prices, which replace the row's
                    // values.
                    if (ctrlBarCodeTextBox1.CurSNo.CostPrice != null)
                    {
                        m.Price = ctrlBarCodeTextBox1.CurSNo.SalePrice;
                        m.CostPrice = ctrlBarCodeTextBox1.CurSNo.CostPrice;
                        string whid = cboWHID.SelectedValue + string.Empty;
                        string whName = DictionaryBind.GetWHName(ctrlBarCodeTextBox1.CurSNo.WHID);
                        //如果仓库不一致询问是否切换出库仓库
                        if (!string.IsNullOrEmpty(whid) && whid != ctrlBarCodeTextBox1.CurSNo.WHID)
                        {
                            if (Message(string.Format("序列号所在仓库：{0}" +Environment.NewLine+"是否切换当前销售仓库为：{0}", whName), MessageBoxIcon.Question) == DialogResult.No)
                            {
                                return;
                            }
                        }

                        // Selecting the serial's warehouse keeps later lookups and pickers on the
                        // stock that was just scanned.
                        cboWHID.SelectedValue = ctrlBarCodeTextBox1.CurSNo.WHID;
                    }
                }
            }

            gridViewDetail.RefreshData();
        }

        private void btnImportDetail_Click(object sender, EventArgs e)
        {
            // Imports rows typed as BillProdDetail into the grid; the button is hidden in the
            // designer.
            GridViewHelper.Import<BillProdDetail>(gridViewDetail);
        }

        private void btnExportDetail_Click(object sender, EventArgs e)
        {
            GridViewHelper.Export(gridViewDetail);
        }

        private void btnDelDetail_Click(object sender, EventArgs e)
        {
            // Nothing happens when there is no bill, no list, or no ticked row; the confirmation
            // only appears once at least one row is ticked.
            if (_ViewModel == null || _ViewModel.Details == null)
            {
                return;
            }
            
            if (_ViewModel.Details.Count == 0)
            {
                return;
            }

            var rowIndex = _ViewModel.Details.FindIndex(model =>
            {
                return model.Checked;
            });

            if (rowIndex < 0)
            {
                return;
            }

            if (MessageThread((IWin32Window)this, "确信要删除选择的明细数据吗？", System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                return;

            // Removes from the end backwards, so the indexes still to be visited do not shift;
            // ticked rows at 1 and 2 of 4 are removed as 2 then 1.
            for (int i = _ViewModel.Details.Count - 1; i >= 0; i--)
            {
                if (_ViewModel.Details[i].Checked)
                {
                    _ViewModel.Details.RemoveAt(i);
                }
            }

            gridViewDetail.RefreshData();
        }

        private void txtOrderID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrEmpty(txtOrderID.Text))
                {
                    return;
                }
                // Centres the progress image, e.g. a 1000 wide form and a 100 wide image give Left
                // = 450.
                picProgress.Left = (this.Width - picProgress.Width) / 2;
                picProgress.Top = (this.Height - picProgress.Height) / 2;

                picProgress.Visible = true;
                // The box stays disabled until GetSaleOrder's finally block re-enables it on the
                // UI thread.
                txtOrderID.Enabled = false;
                new Thread(GetSaleOrder).Start();
            }
        }

        private void GetSaleOrder()
        {
            long orderID = 0;

            try
            {
                // Text that is not a number leaves orderID at 0 and the lookup still runs with it.
                long.TryParse(txtOrderID.Text, out orderID);
                orderResult = new AlriVikService().XS_SaleOrder_GetModel(Constant.LoginUser.OrgID.Value, orderID, Constant.LoginUser.UserName,true);

                // The result is handled on the UI thread; any exception is reported, and the
                // finally block always clears the busy state.
                Invoke(new InvokeHandler(GetSaleOrderInvoke));
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                Invoke((InvokeHandler)(() =>
                {
                    picProgress.Visible = false;
                    txtOrderID.Enabled = true;
                }));
            }
        }

        private void GetSaleOrderInvoke()
        {
            if (ProcResultMsg(orderResult, string.Empty))
            {
                if (orderResult == null || orderResult.DataExt == null)
                {
                    MessageThread(this, "没有对应的销售订单！", MessageBoxIcon.Warning);
                    return;
                }
                // Status 0 or null means not yet approved, and such orders cannot be used.
                if ((orderResult.DataExt.Status ?? 0)==0)
                {
                    MessageThread(this, "销售订单没有审核通过，不能使用！", MessageBoxIcon.Warning);
                    return;
                }

                if (_ViewModel == null)
                {
                    _ViewModel = new XS_OutStore();
                    _ViewModel.OrgID = Constant.LoginUser.OrgID;
                }
                var model = orderResult.DataExt;
                if (model.Details == null)
                {
                    model.Details = new List<XS_SaleOrderDetail>();
                }
                // Copies the order's matching properties onto the bill, then clears the status so
                // the bill starts over as a new bill.
                Constant.ObjectSetValue(model, _ViewModel);
                _ViewModel.Status = null;
                _ViewModel.Details = new List<XS_OutStoreDetail>();
                // Each order line becomes a new outbound detail by copying matching properties,
                // replacing any detail rows already on the bill.
                foreach (var detail in model.Details)
                {
                    var outStoreDetailModel = new XS_OutStoreDetail();
                    Constant.ObjectSetValue(detail, outStoreDetailModel);
                    _ViewModel.Details.Add(outStoreDetailModel);
                }

                // Clearing the ID keeps the bill new, so saving creates a bill instead of writing
                // to an existing one.
                _ViewModel.OutStoreID = null;

                txtClientID.SetText(_ViewModel.ClientName);
                BillStatus = (EnumBillStatus)(_ViewModel.Status ?? 0);
                BindData();
            }
        }

        private void gridViewDetail_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Chooses the editor per row: rows whose product has no serial numbers get a plain
            // text editor, so the serial button and serial memo appear only on serial rows.
            int rowIndex = gridViewDetail.GetDataSourceRowIndex(e.RowHandle);
            if (rowIndex < 0 || rowIndex >= _ViewModel.Details.Count)
            {
                return;
            }

            bool isSerialNo = _ViewModel.Details[rowIndex].IsSerialNo??false;

            var repository = new RepositoryItemTextEdit();
            if (e.Column == colQuantity && !isSerialNo)
                e.RepositoryItem = repository;

            if (e.Column == colSerialNoList && !isSerialNo)
                e.RepositoryItem = repository;
        }

        private void rptSNo_CheckedChanged(object sender, EventArgs e)
        {
            // The radio buttons share one group, so tracking rptSNo alone covers both modes.
            ctrlBarCodeTextBox1.IsSearchSNo=((RadioButton)sender).Checked;
        }

        private void lblInvoiceType_Click(object sender, EventArgs e)
        {
            // Each hand-cursor label opens its list editor as a dialog; if something changed, the
            // combo is rebound and the previous selection restored by value.
            var frm = new Frm数据字典();
            frm.DictName = "票据";
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                var osv = cboInvoiceType.SelectedValue;
                cboInvoiceType.DataSource = DictionaryBind.InvoiceTypeBindList(true);
                cboInvoiceType.SelectedValue = osv;
            }
        }

        private void lblPaymentType_Click(object sender, EventArgs e)
        {
            Frm数据字典 frm = new Frm数据字典();
            frm.DictName = "收付款";
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                var osv = cboPaymentType.SelectedValue;
                cboPaymentType.DataSource = DictionaryBind.PaymentTypeBindList(true);
                cboPaymentType.SelectedValue = osv;
            }
        }

        private void lblAccountID_Click(object sender, EventArgs e)
        {
            BasicData.FrmINFO_BankAccountList frm = new BasicData.FrmINFO_BankAccountList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                var osv = cboAccountID.SelectedValue;
                cboAccountID.DataSource = DictionaryBind.BankAccountBindList(true);
                cboAccountID.SelectedValue = osv;
            }
        }

        private void lblHandler_Click(object sender, EventArgs e)
        {
            BasicData.FrmINFO_EmployeeList frm = new BasicData.FrmINFO_EmployeeList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                var osv = cboHandler.SelectedValue;
                cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
                cboHandler.SelectedValue = osv;
            }
        }

        private void lblWHID_Click(object sender, EventArgs e)
        {
            BasicData.FrmINFO_WareHouseList frm = new BasicData.FrmINFO_WareHouseList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                var osv = cboWHID.SelectedValue;
                cboWHID.DataSource = DictionaryBind.WareHouseBindList(true);
                cboWHID.SelectedValue = osv;
            }
        }

        #region Designer Code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Standard disposal of designer components before the base form's own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblOutStoreID = new System.Windows.Forms.Label();
            this.txtOutStoreID = new YCMIS.Controls.YCTextBox();
            this.lblClientID = new System.Windows.Forms.Label();
            this.txtClientID = new AlriVik.Client.UserControls.ctrlClientSelector();
            this.lblWHID = new System.Windows.Forms.Label();
            this.cboWHID = new YCMIS.Controls.YCComboBox();
            this.lblBillCode = new System.Windows.Forms.Label();
            this.txtBillCode = new YCMIS.Controls.YCTextBox();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.dtpBillDate = new YCMIS.Controls.YCDateTimePicker();
            this.lblPaymentType = new System.Windows.Forms.Label();
            this.cboPaymentType = new YCMIS.Controls.YCComboBox();
            this.lblAccountID = new System.Windows.Forms.Label();
            this.cboAccountID = new YCMIS.Controls.YCComboBox();
            this.lblPaymentPeriod = new System.Windows.Forms.Label();
            this.txtPaymentPeriod = new YCMIS.Controls.YCTextBox();
            this.lblInvoiceType = new System.Windows.Forms.Label();
            this.cboInvoiceType = new YCMIS.Controls.YCComboBox();
            this.lblHandler = new System.Windows.Forms.Label();
            this.cboHandler = new YCMIS.Controls.YCComboBox();
            this.lblPaidAmount = new System.Windows.Forms.Label();
            this.txtPaidAmount = new YCMIS.Controls.YCTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtMemo = new YCMIS.Controls.YCTextBox();
            this.lblOrderID = new System.Windows.Forms.Label();
            this.txtOrderID = new YCMIS.Controls.YCTextBox();
            this.btnAddDetail = new System.Windows.Forms.Button();
            this.btnDelDetail = new System.Windows.Forms.Button();
            this.btnImportDetail = new System.Windows.Forms.Button();
            this.btnExportDetail = new System.Windows.Forms.Button();
            this.ctrlBarCodeTextBox1 = new AlriVik.Client.UserControls.ctrlBarCodeTextBox();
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
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rptProduct = new YCMIS.Controls.YCRadioButton();
            this.rptSNo = new YCMIS.Controls.YCRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmemoSNoList)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(436, 194);
            // 
            // lblOutStoreID
            // 
            this.lblOutStoreID.AutoSize = true;
            this.lblOutStoreID.Location = new System.Drawing.Point(715, 25);
            this.lblOutStoreID.Name = "lblOutStoreID";
            this.lblOutStoreID.Size = new System.Drawing.Size(59, 12);
            this.lblOutStoreID.TabIndex = 41;
            this.lblOutStoreID.Text = "单据编号:";
            // 
            // txtOutStoreID
            // 
            this.txtOutStoreID.AllowNull = true;
            this.txtOutStoreID.DataField = "OutStoreID";
            this.txtOutStoreID.DataName = "单据编号";
            this.txtOutStoreID.DataType = System.TypeCode.Int64;
            this.txtOutStoreID.IsLock = true;
            this.txtOutStoreID.IsPrimaryKey = false;
            this.txtOutStoreID.IsReadOnlyPlaceHolder = true;
            this.txtOutStoreID.Location = new System.Drawing.Point(777, 22);
            this.txtOutStoreID.Name = "txtOutStoreID";
            this.txtOutStoreID.PlaceHolder = "系统自动生成";
            this.txtOutStoreID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtOutStoreID.ReadOnly = true;
            this.txtOutStoreID.Size = new System.Drawing.Size(208, 21);
            this.txtOutStoreID.TabIndex = 2;
            this.txtOutStoreID.TabStop = false;
            // 
            // lblClientID
            // 
            this.lblClientID.AutoSize = true;
            this.lblClientID.Location = new System.Drawing.Point(18, 25);
            this.lblClientID.Name = "lblClientID";
            this.lblClientID.Size = new System.Drawing.Size(59, 12);
            this.lblClientID.TabIndex = 42;
            this.lblClientID.Text = "销售客户:";
            // 
            // txtClientID
            // 
            this.txtClientID.AllowNull = false;
            this.txtClientID.BackColor = System.Drawing.Color.Azure;
            this.txtClientID.ClientType = ((AlriVik.Model.Enums.EnumClientType)(1));
            this.txtClientID.Code = "";
            this.txtClientID.CodeTextVisible = true;
            this.txtClientID.CodeTextWidth = 63;
            this.txtClientID.DataField = "ClientID";
            this.txtClientID.DataName = "往来客户";
            this.txtClientID.DataTextField = null;
            this.txtClientID.DataType = System.TypeCode.String;
            this.txtClientID.IsLock = true;
            this.txtClientID.IsMultiSelect = false;
            this.txtClientID.IsPrimaryKey = false;
            this.txtClientID.Location = new System.Drawing.Point(80, 22);
            this.txtClientID.Name = "txtClientID";
            this.txtClientID.PlaceHolder = "输入名称/拼音码敲回车";
            this.txtClientID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtClientID.ReadOnly = true;
            this.txtClientID.Size = new System.Drawing.Size(228, 21);
            this.txtClientID.TabIndex = 0;
            // 
            // lblWHID
            // 
            this.lblWHID.AutoSize = true;
            this.lblWHID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWHID.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWHID.ForeColor = System.Drawing.Color.Blue;
            this.lblWHID.Location = new System.Drawing.Point(18, 57);
            this.lblWHID.Name = "lblWHID";
            this.lblWHID.Size = new System.Drawing.Size(59, 12);
            this.lblWHID.TabIndex = 44;
            this.lblWHID.Text = "出货仓库:";
            this.lblWHID.Click += new System.EventHandler(this.lblWHID_Click);
            // 
            // cboWHID
            // 
            this.cboWHID.AllowNull = false;
            this.cboWHID.DataField = "WHID";
            this.cboWHID.DataName = "出货仓库";
            this.cboWHID.DataType = System.TypeCode.String;
            this.cboWHID.DisplayMember = "Value";
            this.cboWHID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWHID.IsLock = false;
            this.cboWHID.IsPrimaryKey = false;
            this.cboWHID.Location = new System.Drawing.Point(80, 53);
            this.cboWHID.MaxLength = 100;
            this.cboWHID.Name = "cboWHID";
            this.cboWHID.Size = new System.Drawing.Size(226, 20);
            this.cboWHID.TabIndex = 3;
            this.cboWHID.ValueMember = "Key";
            // 
            // lblBillCode
            // 
            this.lblBillCode.AutoSize = true;
            this.lblBillCode.Location = new System.Drawing.Point(384, 25);
            this.lblBillCode.Name = "lblBillCode";
            this.lblBillCode.Size = new System.Drawing.Size(59, 12);
            this.lblBillCode.TabIndex = 45;
            this.lblBillCode.Text = "原始单号:";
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
            this.txtBillCode.Location = new System.Drawing.Point(447, 22);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.PlaceHolder = "选填项，对应纸质单据编号";
            this.txtBillCode.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBillCode.Size = new System.Drawing.Size(198, 21);
            this.txtBillCode.TabIndex = 1;
            // 
            // lblBillDate
            // 
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.Location = new System.Drawing.Point(384, 57);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(59, 12);
            this.lblBillDate.TabIndex = 46;
            this.lblBillDate.Text = "单据日期:";
            // 
            // dtpBillDate
            // 
            this.dtpBillDate.AllowNull = true;
            this.dtpBillDate.DataField = "BillDate";
            this.dtpBillDate.DataName = "单据日期";
            this.dtpBillDate.DataType = System.TypeCode.DateTime;
            this.dtpBillDate.IsLock = false;
            this.dtpBillDate.IsPrimaryKey = false;
            this.dtpBillDate.Location = new System.Drawing.Point(447, 53);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.ShowCheckBox = true;
            this.dtpBillDate.Size = new System.Drawing.Size(198, 21);
            this.dtpBillDate.TabIndex = 4;
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.AutoSize = true;
            this.lblPaymentType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPaymentType.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPaymentType.ForeColor = System.Drawing.Color.Blue;
            this.lblPaymentType.Location = new System.Drawing.Point(384, 87);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new System.Drawing.Size(59, 12);
            this.lblPaymentType.TabIndex = 47;
            this.lblPaymentType.Text = "支付方式:";
            this.lblPaymentType.Click += new System.EventHandler(this.lblPaymentType_Click);
            // 
            // cboPaymentType
            // 
            this.cboPaymentType.AllowNull = true;
            this.cboPaymentType.DataField = "PaymentType";
            this.cboPaymentType.DataName = "支付方式";
            this.cboPaymentType.DataType = System.TypeCode.String;
            this.cboPaymentType.DisplayMember = "Value";
            this.cboPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPaymentType.IsLock = false;
            this.cboPaymentType.IsPrimaryKey = false;
            this.cboPaymentType.Location = new System.Drawing.Point(447, 83);
            this.cboPaymentType.MaxLength = 100;
            this.cboPaymentType.Name = "cboPaymentType";
            this.cboPaymentType.Size = new System.Drawing.Size(198, 20);
            this.cboPaymentType.TabIndex = 7;
            this.cboPaymentType.ValueMember = "Key";
            // 
            // lblAccountID
            // 
            this.lblAccountID.AutoSize = true;
            this.lblAccountID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAccountID.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAccountID.ForeColor = System.Drawing.Color.Blue;
            this.lblAccountID.Location = new System.Drawing.Point(715, 87);
            this.lblAccountID.Name = "lblAccountID";
            this.lblAccountID.Size = new System.Drawing.Size(59, 12);
            this.lblAccountID.TabIndex = 48;
            this.lblAccountID.Text = "现金银行:";
            this.lblAccountID.Click += new System.EventHandler(this.lblAccountID_Click);
            // 
            // cboAccountID
            // 
            this.cboAccountID.AllowNull = true;
            this.cboAccountID.DataField = "AccountID";
            this.cboAccountID.DataName = "现金银行";
            this.cboAccountID.DataType = System.TypeCode.String;
            this.cboAccountID.DisplayMember = "Value";
            this.cboAccountID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccountID.IsLock = false;
            this.cboAccountID.IsPrimaryKey = false;
            this.cboAccountID.Location = new System.Drawing.Point(777, 83);
            this.cboAccountID.MaxLength = 100;
            this.cboAccountID.Name = "cboAccountID";
            this.cboAccountID.Size = new System.Drawing.Size(208, 20);
            this.cboAccountID.TabIndex = 8;
            this.cboAccountID.ValueMember = "Key";
            // 
            // lblPaymentPeriod
            // 
            this.lblPaymentPeriod.AutoSize = true;
            this.lblPaymentPeriod.Location = new System.Drawing.Point(42, 117);
            this.lblPaymentPeriod.Name = "lblPaymentPeriod";
            this.lblPaymentPeriod.Size = new System.Drawing.Size(35, 12);
            this.lblPaymentPeriod.TabIndex = 49;
            this.lblPaymentPeriod.Text = "账期:";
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
            this.txtPaymentPeriod.Location = new System.Drawing.Point(80, 114);
            this.txtPaymentPeriod.Name = "txtPaymentPeriod";
            this.txtPaymentPeriod.PlaceHolder = "选填项，最大可赊账天数";
            this.txtPaymentPeriod.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtPaymentPeriod.Size = new System.Drawing.Size(228, 21);
            this.txtPaymentPeriod.TabIndex = 9;
            // 
            // lblInvoiceType
            // 
            this.lblInvoiceType.AutoSize = true;
            this.lblInvoiceType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInvoiceType.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInvoiceType.ForeColor = System.Drawing.Color.Blue;
            this.lblInvoiceType.Location = new System.Drawing.Point(384, 117);
            this.lblInvoiceType.Name = "lblInvoiceType";
            this.lblInvoiceType.Size = new System.Drawing.Size(59, 12);
            this.lblInvoiceType.TabIndex = 50;
            this.lblInvoiceType.Text = "发票类型:";
            this.lblInvoiceType.Click += new System.EventHandler(this.lblInvoiceType_Click);
            // 
            // cboInvoiceType
            // 
            this.cboInvoiceType.AllowNull = true;
            this.cboInvoiceType.DataField = "InvoiceType";
            this.cboInvoiceType.DataName = "发票类型";
            this.cboInvoiceType.DataType = System.TypeCode.String;
            this.cboInvoiceType.DisplayMember = "Value";
            this.cboInvoiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInvoiceType.IsLock = false;
            this.cboInvoiceType.IsPrimaryKey = false;
            this.cboInvoiceType.Location = new System.Drawing.Point(447, 114);
            this.cboInvoiceType.MaxLength = 100;
            this.cboInvoiceType.Name = "cboInvoiceType";
            this.cboInvoiceType.Size = new System.Drawing.Size(198, 20);
            this.cboInvoiceType.TabIndex = 10;
            this.cboInvoiceType.ValueMember = "Key";
            // 
            // lblHandler
            // 
            this.lblHandler.AutoSize = true;
            this.lblHandler.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHandler.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHandler.ForeColor = System.Drawing.Color.Blue;
            this.lblHandler.Location = new System.Drawing.Point(727, 57);
            this.lblHandler.Name = "lblHandler";
            this.lblHandler.Size = new System.Drawing.Size(47, 12);
            this.lblHandler.TabIndex = 51;
            this.lblHandler.Text = "经手人:";
            this.lblHandler.Click += new System.EventHandler(this.lblHandler_Click);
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
            this.cboHandler.Location = new System.Drawing.Point(777, 53);
            this.cboHandler.MaxLength = 100;
            this.cboHandler.Name = "cboHandler";
            this.cboHandler.Size = new System.Drawing.Size(208, 20);
            this.cboHandler.TabIndex = 5;
            this.cboHandler.ValueMember = "Key";
            // 
            // lblPaidAmount
            // 
            this.lblPaidAmount.AutoSize = true;
            this.lblPaidAmount.Location = new System.Drawing.Point(18, 87);
            this.lblPaidAmount.Name = "lblPaidAmount";
            this.lblPaidAmount.Size = new System.Drawing.Size(59, 12);
            this.lblPaidAmount.TabIndex = 56;
            this.lblPaidAmount.Text = "实收金额:";
            // 
            // txtPaidAmount
            // 
            this.txtPaidAmount.AllowNull = true;
            this.txtPaidAmount.DataField = "PaidAmount";
            this.txtPaidAmount.DataName = "实收金额";
            this.txtPaidAmount.DataType = System.TypeCode.Decimal;
            this.txtPaidAmount.IsLock = false;
            this.txtPaidAmount.IsPrimaryKey = false;
            this.txtPaidAmount.IsReadOnlyPlaceHolder = false;
            this.txtPaidAmount.Location = new System.Drawing.Point(80, 83);
            this.txtPaidAmount.Name = "txtPaidAmount";
            this.txtPaidAmount.PlaceHolder = "赊账销售时可不填或填写部分金额";
            this.txtPaidAmount.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtPaidAmount.Size = new System.Drawing.Size(226, 21);
            this.txtPaidAmount.TabIndex = 6;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(42, 149);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(35, 12);
            this.lblMemo.TabIndex = 57;
            this.lblMemo.Text = "备注:";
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
            this.txtMemo.Location = new System.Drawing.Point(80, 145);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.PlaceHolder = "";
            this.txtMemo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtMemo.Size = new System.Drawing.Size(905, 21);
            this.txtMemo.TabIndex = 12;
            // 
            // lblOrderID
            // 
            this.lblOrderID.AutoSize = true;
            this.lblOrderID.Location = new System.Drawing.Point(715, 117);
            this.lblOrderID.Name = "lblOrderID";
            this.lblOrderID.Size = new System.Drawing.Size(59, 12);
            this.lblOrderID.TabIndex = 58;
            this.lblOrderID.Text = "订单编号:";
            // 
            // txtOrderID
            // 
            this.txtOrderID.AllowNull = true;
            this.txtOrderID.DataField = "OrderID";
            this.txtOrderID.DataName = "订单编号";
            this.txtOrderID.DataType = System.TypeCode.Int64;
            this.txtOrderID.IsLock = false;
            this.txtOrderID.IsPrimaryKey = false;
            this.txtOrderID.IsReadOnlyPlaceHolder = false;
            this.txtOrderID.Location = new System.Drawing.Point(777, 114);
            this.txtOrderID.Name = "txtOrderID";
            this.txtOrderID.PlaceHolder = "选填项，输入销售订单号敲回车";
            this.txtOrderID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtOrderID.Size = new System.Drawing.Size(208, 21);
            this.txtOrderID.TabIndex = 11;
            this.txtOrderID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderID_KeyDown);
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddDetail.Location = new System.Drawing.Point(4, 229);
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.Size = new System.Drawing.Size(75, 23);
            this.btnAddDetail.TabIndex = 2;
            this.btnAddDetail.Text = "添加明细";
            this.btnAddDetail.UseVisualStyleBackColor = true;
            this.btnAddDetail.Click += new System.EventHandler(this.btnAddDetail_Click);
            // 
            // btnDelDetail
            // 
            this.btnDelDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelDetail.Location = new System.Drawing.Point(127, 229);
            this.btnDelDetail.Name = "btnDelDetail";
            this.btnDelDetail.Size = new System.Drawing.Size(75, 23);
            this.btnDelDetail.TabIndex = 3;
            this.btnDelDetail.Text = "删除明细";
            this.btnDelDetail.UseVisualStyleBackColor = true;
            this.btnDelDetail.Click += new System.EventHandler(this.btnDelDetail_Click);
            // 
            // btnImportDetail
            // 
            this.btnImportDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImportDetail.Location = new System.Drawing.Point(373, 229);
            this.btnImportDetail.Name = "btnImportDetail";
            this.btnImportDetail.Size = new System.Drawing.Size(75, 23);
            this.btnImportDetail.TabIndex = 5;
            this.btnImportDetail.Text = "导入明细";
            this.btnImportDetail.UseVisualStyleBackColor = true;
            this.btnImportDetail.Visible = false;
            this.btnImportDetail.Click += new System.EventHandler(this.btnImportDetail_Click);
            // 
            // btnExportDetail
            // 
            this.btnExportDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExportDetail.Location = new System.Drawing.Point(250, 228);
            this.btnExportDetail.Name = "btnExportDetail";
            this.btnExportDetail.Size = new System.Drawing.Size(75, 23);
            this.btnExportDetail.TabIndex = 4;
            this.btnExportDetail.Text = "导出明细";
            this.btnExportDetail.UseVisualStyleBackColor = true;
            this.btnExportDetail.Click += new System.EventHandler(this.btnExportDetail_Click);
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
            this.ctrlBarCodeTextBox1.Location = new System.Drawing.Point(962, 232);
            this.ctrlBarCodeTextBox1.Name = "ctrlBarCodeTextBox1";
            this.ctrlBarCodeTextBox1.NeedClient = null;
            this.ctrlBarCodeTextBox1.NeedWHID = null;
            this.ctrlBarCodeTextBox1.Size = new System.Drawing.Size(183, 19);
            this.ctrlBarCodeTextBox1.TabIndex = 6;
            this.ctrlBarCodeTextBox1.WHID = "";
            this.ctrlBarCodeTextBox1.GotBarCode += new System.EventHandler(this.ctrlBarCodeTextBox1_GotBarCode);
            this.ctrlBarCodeTextBox1.BeforeSearch += new System.EventHandler(this.ctrlBarCodeTextBox1_BeforeSearch);
            // 
            // gridInfoDetail
            // 
            this.gridInfoDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridInfoDetail.Location = new System.Drawing.Point(0, 256);
            this.gridInfoDetail.MainView = this.gridViewDetail;
            this.gridInfoDetail.Name = "gridInfoDetail";
            this.gridInfoDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkCellCheckBox,
            this.btnSNo,
            this.tmemoSNoList});
            this.gridInfoDetail.Size = new System.Drawing.Size(1148, 367);
            this.gridInfoDetail.TabIndex = 7;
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
            this.colDiscount,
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
            this.chkCellCheckBox.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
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
            this.colProductName.Width = 132;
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
            this.colSpec.Width = 89;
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
            this.colModelNo.Width = 95;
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
            this.colUnit.VisibleIndex = 6;
            this.colUnit.Width = 44;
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
            this.colQuantity.Width = 54;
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
            this.colSerialNoList.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSerialNoList.OptionsColumn.ReadOnly = true;
            this.colSerialNoList.OptionsColumn.ShowInCustomizationForm = false;
            this.colSerialNoList.OptionsFilter.AllowAutoFilter = false;
            this.colSerialNoList.OptionsFilter.AllowFilter = false;
            this.colSerialNoList.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colSerialNoList.Visible = true;
            this.colSerialNoList.VisibleIndex = 8;
            this.colSerialNoList.Width = 161;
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
            this.colPrice.Width = 64;
            // 
            // colDiscount
            // 
            this.colDiscount.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colDiscount.AppearanceCell.Options.UseBackColor = true;
            this.colDiscount.AppearanceCell.Options.UseTextOptions = true;
            this.colDiscount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDiscount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colDiscount.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colDiscount.AppearanceHeader.Options.UseFont = true;
            this.colDiscount.AppearanceHeader.Options.UseForeColor = true;
            this.colDiscount.AppearanceHeader.Options.UseTextOptions = true;
            this.colDiscount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDiscount.Caption = "折扣(%)";
            this.colDiscount.DisplayFormat.FormatString = "{0:P1}";
            this.colDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDiscount.FieldName = "DiscountFormat";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDiscount.OptionsFilter.AllowAutoFilter = false;
            this.colDiscount.OptionsFilter.AllowFilter = false;
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 10;
            this.colDiscount.Width = 63;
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
            this.colAmount.UnboundExpression = "[QuantityFormat] *Iif(IsNull( [CessFormat]), 1 , [CessFormat]+1)*Iif(IsNull( [Disc" +
    "ountFormat]), 1 , [DiscountFormat])  * [PriceFormat]";
            this.colAmount.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 12;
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
            this.colCess.VisibleIndex = 11;
            this.colCess.Width = 67;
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
            this.colMemo.VisibleIndex = 13;
            this.colMemo.Width = 133;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtClientID);
            this.groupBox1.Controls.Add(this.txtOrderID);
            this.groupBox1.Controls.Add(this.lblOrderID);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.txtPaidAmount);
            this.groupBox1.Controls.Add(this.lblPaidAmount);
            this.groupBox1.Controls.Add(this.cboHandler);
            this.groupBox1.Controls.Add(this.lblHandler);
            this.groupBox1.Controls.Add(this.lblOutStoreID);
            this.groupBox1.Controls.Add(this.cboInvoiceType);
            this.groupBox1.Controls.Add(this.lblPaymentType);
            this.groupBox1.Controls.Add(this.cboPaymentType);
            this.groupBox1.Controls.Add(this.txtPaymentPeriod);
            this.groupBox1.Controls.Add(this.lblInvoiceType);
            this.groupBox1.Controls.Add(this.lblPaymentPeriod);
            this.groupBox1.Controls.Add(this.txtOutStoreID);
            this.groupBox1.Controls.Add(this.lblClientID);
            this.groupBox1.Controls.Add(this.lblWHID);
            this.groupBox1.Controls.Add(this.cboAccountID);
            this.groupBox1.Controls.Add(this.cboWHID);
            this.groupBox1.Controls.Add(this.lblAccountID);
            this.groupBox1.Controls.Add(this.lblBillCode);
            this.groupBox1.Controls.Add(this.txtBillCode);
            this.groupBox1.Controls.Add(this.lblBillDate);
            this.groupBox1.Controls.Add(this.dtpBillDate);
            this.groupBox1.Location = new System.Drawing.Point(7, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1011, 181);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "单据主信息";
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
            this.rptProduct.Location = new System.Drawing.Point(786, 234);
            this.rptProduct.Name = "rptProduct";
            this.rptProduct.Size = new System.Drawing.Size(173, 16);
            this.rptProduct.TabIndex = 42;
            this.rptProduct.Text = "商品编号/名称/拼音码/条码";
            this.rptProduct.UseVisualStyleBackColor = true;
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
            this.rptSNo.Location = new System.Drawing.Point(723, 234);
            this.rptSNo.Name = "rptSNo";
            this.rptSNo.Size = new System.Drawing.Size(59, 16);
            this.rptSNo.TabIndex = 43;
            this.rptSNo.TabStop = true;
            this.rptSNo.Text = "序列号";
            this.rptSNo.UseVisualStyleBackColor = true;
            this.rptSNo.CheckedChanged += new System.EventHandler(this.rptSNo_CheckedChanged);
            // 
            // FrmXS_OutStoreEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1149, 647);
            this.Controls.Add(this.rptSNo);
            this.Controls.Add(this.rptProduct);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gridInfoDetail);
            this.Controls.Add(this.ctrlBarCodeTextBox1);
            this.Controls.Add(this.btnExportDetail);
            this.Controls.Add(this.btnImportDetail);
            this.Controls.Add(this.btnDelDetail);
            this.Controls.Add(this.btnAddDetail);
            this.ModuleGroup = "";
            this.Name = "FrmXS_OutStoreEdit";
            this.TabText = "销售出库单";
            this.Text = "销售出库单";
            this.Load += new System.EventHandler(this.FrmXS_OutStoreEdit_Load);
            this.Controls.SetChildIndex(this.btnAddDetail, 0);
            this.Controls.SetChildIndex(this.btnDelDetail, 0);
            this.Controls.SetChildIndex(this.btnImportDetail, 0);
            this.Controls.SetChildIndex(this.btnExportDetail, 0);
            this.Controls.SetChildIndex(this.ctrlBarCodeTextBox1, 0);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.gridInfoDetail, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.rptProduct, 0);
            this.Controls.SetChildIndex(this.rptSNo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmemoSNoList)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void ViewToModel()
        {
            // Generic copy from every bound control into the model, matched by DataField.
            ControlUtility.ViewToModel<XS_OutStore>(this, ref _ViewModel);

            if (string.IsNullOrEmpty(txtOutStoreID.Text.Trim()))
            {
                //视图没有定义名模型里面出现null会导致视图值被清
                _ViewModel.OutStoreID = -1L;
            }

            // With no paid amount, the payment type, account and invoice type are cleared, even if
            // the combos still show values.
            if (string.IsNullOrEmpty(txtPaidAmount.Text))
            {
                _ViewModel.PaymentType = null;
                _ViewModel.AccountID = null;
                _ViewModel.InvoiceType = null;
            }

            // Handler is stored as the joined ID and display text of the chosen employee, in the
            // same form as BillMaker and Auditor.
            _ViewModel.Handler=Constant.JoinEmployeeStr(cboHandler.SelectedValue, cboHandler.Text);
            // The status is taken from the form's current BillStatus, not from the loaded model.
            _ViewModel.Status = (int)BillStatus;
            _ViewModel.BillMaker = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID,Constant.LoginUser.EmployName);
            _ViewModel.Disabled = false;
        }

        #endregion

    }
}
