/*
 * Edits a price-adjustment bill: a header (client, account, payment type, handler, date, memo,
 * paid amount) plus a grid of product lines, each with quantity, old and new price, tax rate and
 * optional serial numbers. Lines come from a product picker or the barcode box and are appended to
 * _ViewModel.Details, which is also the grid's data source, so edits go to the list and the grid
 * is then refreshed. Each bill operation is split across two overrides. A worker (Save, Audit,
 * UnAudit, GetModelByID, Delete) calls AlriVikService and stores the result in a field, and its
 * Invoke partner reads that field, reports it through ProcResultMsg and only then continues into
 * the base class. The checkbox drawn in the grid header ticks or clears every line through the
 * shared checkStatus field, which also decides how that header is painted.
 */
namespace AlriVik.Client.OtherBiz
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Drawing;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using grproLib;
    using Model;
    using Model.Enums;
    using RestWrapper;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Utility;
    using YCMIS.Controls;

    [AccessControl.UIACModule("其他业务")]
    public class FrmBIZ_AdjustPriceEdit : BaseUI.FrmBillEditBase
    {
        /// <summary>
        /// The bill being edited. Its Details list is bound as the grid's data source, so adding or
        /// removing items here changes the grid once RefreshData runs. AddNew, GetModelByIDInvoke
        /// or GenBillModel create it.
        /// </summary>
        public BIZ_AdjustPrice _ViewModel;
        /// <summary>
        /// Written by GetModelByID and read by GetModelByIDInvoke.
        /// </summary>
        private ResultInfoExt<BIZ_AdjustPrice> modelResult;
        /// <summary>
        /// Shared by Save, Audit and UnAudit. Each one overwrites it and its Invoke partner reports
        /// it, so an operation run in between would replace the result the partner shows.
        /// </summary>
        private ResultInfoExt<BIZ_AdjustPrice> saveResult;
        /// <summary>
        /// Written by Delete and read by DeleteInvoke.
        /// </summary>
        private List<ResultInfoExt<BIZ_AdjustPrice>> deleteResultList;
        /// <summary>
        /// State of the select-all checkbox painted in colCheckBox's header. Clicks on that header
        /// flip it and ClearView resets it; ticking single rows leaves it unchanged.
        /// </summary>
        private bool checkStatus;
        private IContainer components;
        private Button btnAddDetail;
        private Button btnDelDetail;
        private Button btnImportDetail;
        private Button btnExportDetail;
        private UserControls.ctrlBarCodeTextBox ctrlBarCodeTextBox1;
        private GridControl gridInfoDetail;
        private GridView gridViewDetail;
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
        private RepositoryItemButtonEdit btnSNo;
        private GridColumn colOldPrice;
        private GridColumn colAmount;
        private GridColumn colCess;
        private GridColumn colMemo;
        private GroupBox groupBox1;
        private YCTextBox txtAdjPriceID;
        private YCComboBox cboHandler;
        private Label lblHandler;
        private YCDateTimePicker dtpBillDate;
        private Label lblBillDate;
        private YCTextBox txtMemo;
        private Label lblMemo;
        public YCComboBox cboPaymentType;
        private Label lblAdjPriceID;
        public Label lblPaymentType;
        private YCComboBox cboAccountID;
        private Label lblBillCode;
        private Label lblAccountID;
        private YCTextBox txtBillCode;
        public YCTextBox txtPaidAmount;
        public Label lblClientID;
        public Label lblPaidAmount;
        public UserControls.ctrlClientSelector txtClientID;
        private GridColumn colNewPrice;
        private Label lblBarCode;

        public FrmBIZ_AdjustPriceEdit()
        {
            this.InitializeComponent();
            // The report pulls its detail rows through FetchRecord, and this handler supplies them
            // from _ViewModel.Details.
            this.Report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
            // The purchase price adjustment editor derives from this form and sets its own type
            // after this.
            base.BizType = EnumBizType.销售调价;
            this.MasterFormType = typeof(FrmBIZ_AdjustPriceList);
        }

        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            // Lines come from the product picker; cancelling it leaves the bill untouched.
            CommonUI.Frm商品选择 frm商品选择 = new CommonUI.Frm商品选择();
            if (frm商品选择.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }
            // A bill with no lines gets an empty list. The grid is bound to that same list only
            // when it has no source yet, so the items AddRange appends appear after RefreshData.
            if (_ViewModel.Details == null)
            {
                _ViewModel.Details = new List<BIZ_AdjustPriceDetail>();
            }
            if (gridInfoDetail.DataSource == null)
            {
                gridInfoDetail.DataSource = _ViewModel.Details;
            }
            // The picker builds typed lines for the current BizType. They are appended rather than
            // merged, so a product already on the bill is not combined here.
            List<BIZ_AdjustPriceDetail> details = frm商品选择.GetDetails<BIZ_AdjustPriceDetail>(base.BizType);
            _ViewModel.Details.AddRange(details);
            gridViewDetail.RefreshData();
        }

        private void btnDelDetail_Click(object sender, EventArgs e)
        {
            if ((_ViewModel == null) || (_ViewModel.Details == null))
            {
                return;
            }
            if (_ViewModel.Details.Count == 0)
            {
                return;
            }
            // FindIndex only tests whether any line is ticked; with none ticked, the method
            // returns before asking the user.
            int index = this._ViewModel.Details.FindIndex(delegate (BIZ_AdjustPriceDetail model) {
                if (model.Checked)
                {
                    return true;
                }
                return false;
            });
            if (index < 0)
            {
                return;
            }
            // Only an explicit No stops the deletion.
            if (base.MessageThread(this, "确信要删除选择的明细数据吗？", MessageBoxIcon.Question) != DialogResult.No)
            {
                for (int i = this._ViewModel.Details.Count - 1; i >= 0; i--)
                {
                    if (this._ViewModel.Details[i].Checked)
                    {
                        this._ViewModel.Details.RemoveAt(i);
                    }
                }
                this.gridViewDetail.RefreshData();
            }
        }

        private void btnExportDetail_Click(object sender, EventArgs e)
        {
            GridViewHelper.Export(this.gridViewDetail);
        }

        private void btnImportDetail_Click(object sender, EventArgs e)
        {
            GridViewHelper.Import<BillProdDetail>(this.gridViewDetail);
        }

        private void btnSNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The focused row maps to a list index that matches _ViewModel.Details because that
            // list is the data source. The range check rejects a negative index when no data row
            // is focused.
            int focusedDataSourceRowIndex = this.gridViewDetail.GetFocusedDataSourceRowIndex();
            if ((focusedDataSourceRowIndex >= 0) && (focusedDataSourceRowIndex < this._ViewModel.Details.Count))
            {
                bool? isSerialNo = this._ViewModel.Details[focusedDataSourceRowIndex].IsSerialNo;
                // Null and false both mean the product has no serial tracking.
                if ((isSerialNo.GetValueOrDefault() == false) || !isSerialNo.HasValue)
                {
                    base.MessageThread(this, "该商品不支持序列号!", MessageBoxIcon.Exclamation);
                }
                else
                {
                    CommonUI.Frm商品串号 form = new CommonUI.Frm商品串号 {
                        SerialNoList = this._ViewModel.Details[focusedDataSourceRowIndex].SerialNoList ?? string.Empty
                    };
                    // On OK, the quantity is replaced by the serial count the dialog returns,
                    // which keeps the two equal as CheckDetailProcess requires.
                    if (form.ShowDialog(this) != DialogResult.Cancel)
                    {
                        this._ViewModel.Details[focusedDataSourceRowIndex].SerialNoList = form.SerialNoList;
                        this._ViewModel.Details[focusedDataSourceRowIndex].Quantity = form.SerialNoQuantity;
                        this.gridViewDetail.RefreshData();
                    }
                }
            }
        }

        private void ctrlBarCodeTextBox1_GotBarCode(object sender, EventArgs e)
        {
            // As in btnAddDetail_Click, an empty bill gets a list and an unbound grid is bound to
            // it before the scanned line is applied.
            if (this._ViewModel.Details == null)
            {
                this._ViewModel.Details = new List<BIZ_AdjustPriceDetail>();
            }
            if (this.gridInfoDetail.DataSource == null)
            {
                this.gridInfoDetail.DataSource = this._ViewModel.Details;
            }
            // UpdateDetail works on the list directly and returns the affected line. When it
            // returns null, only the refresh below runs.
            BIZ_AdjustPriceDetail detail = this.ctrlBarCodeTextBox1.UpdateDetail<BIZ_AdjustPriceDetail>(this._ViewModel.Details, this.BizType);
            if (detail != null)
            {
                bool? isSerialNo = detail.IsSerialNo;
                if ((isSerialNo.GetValueOrDefault() == true) && isSerialNo.HasValue)
                {
                    // The serial dialog takes its ReadOnly flag from the quantity column.
                    CommonUI.Frm商品串号 form = new CommonUI.Frm商品串号 {
                        ReadOnly = this.colQuantity.ReadOnly,
                        SerialNoList = detail.SerialNoList ?? string.Empty
                    };
                    // Cancelling returns before RefreshData, so the grid is not refreshed on that
                    // path.
                    if (form.ShowDialog(this) == DialogResult.Cancel)
                    {
                        return;
                    }
                    detail.SerialNoList = form.SerialNoList;
                    detail.Quantity = form.SerialNoQuantity;
                }
            }
            this.gridViewDetail.RefreshData();
        }

        /// <summary>
        /// Paints a check editor into the header bounds, using a view info and painter freshly
        /// created from the column's RepositoryItemCheckEdit with checkStatus as the value. The
        /// GraphicsCache created for the drawing is disposed afterwards.
        /// </summary>
        private void DrawCheckBox(ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column.ColumnEdit is RepositoryItemCheckEdit)
            {
                Graphics graphics = e.Graphics;
                Rectangle bounds = e.Bounds;
                RepositoryItemCheckEdit columnEdit = (RepositoryItemCheckEdit) e.Column.ColumnEdit;
                CheckEditViewInfo info = columnEdit.CreateViewInfo() as CheckEditViewInfo;
                CheckEditPainter painter = columnEdit.CreatePainter() as CheckEditPainter;
                info.EditValue = this.checkStatus;
                info.Bounds = bounds;
                info.CalcViewInfo(graphics);
                ControlGraphicsInfoArgs e2 = new ControlGraphicsInfoArgs(info, new GraphicsCache(graphics), bounds);
                painter.Draw(e2);
                e2.Cache.Dispose();
            }
        }

        private void FrmBIZ_AdjustPriceEdit_Load(object sender, EventArgs e)
        {
            // On load, serial-button visibility follows Constant.AllowSNo; SetReadOnly later sets
            // it from the read-only flag alone.
            this.btnSNo.Buttons[0].Visible = Constant.AllowSNo;
        }

        protected override void ViewLoadEvent()
        {
            // The lookup lists are bound before base.ViewLoadEvent runs, so later steps find them
            // in place.
            this.cboPaymentType.DataSource = DictionaryBind.PaymentTypeBindList(true);
            this.cboAccountID.DataSource = DictionaryBind.BankAccountBindList(true);
            this.cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
            base.ViewLoadEvent();
        }

        protected override void SetReadOnly(bool readOnly)
        {
            // Locks the form's editable controls and the grid together, and toggles the detail
            // buttons and the quantity column's serial button with the same flag.
            ControlUtility.Lock(this, new string[] { this.txtAdjPriceID.Name }, readOnly);
            GridViewHelper.ReadOnly(this.gridViewDetail, readOnly);
            this.btnAddDetail.Enabled = !readOnly;
            this.btnDelDetail.Enabled = !readOnly;
            this.btnSNo.Buttons[0].Visible = !readOnly;
            base.SetReadOnly(readOnly);
        }

        public override void SetReport()
        {
            // curBillInfo and the account-name parameter have to be set before base.SetReport
            // runs.
            base.curBillInfo = this._ViewModel;
            base.Report.ParameterByName("现金银行").Value = this._ViewModel.AccountName;
            base.SetReport();
        }

        private void BindData()
        {
            // Generic binding fills the controls from the model by their DataField. The handler is
            // then selected again by HandlerID, because the Handler field holds the joined string
            // that GenBillModel builds.
            ControlUtility.BindData(this, this._ViewModel);
            this.cboHandler.SelectedValue = this._ViewModel.HandlerID;
            this.txtBarChecker.Text = this._ViewModel.AuditorName;
            this.txtBarBillMaker.Text = this._ViewModel.BillMakerName;
            this.txtBarStatus.Text = this.BillStatus.ToString();
            DateTime? modifyTime = this._ViewModel.ModifyTime;
            // A bill that was never modified shows the current time.
            this.txtBarModifyTime.Text = (modifyTime.HasValue ? modifyTime.GetValueOrDefault() : DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
            // Rebinding to the loaded Details list replaces whatever list the grid showed before.
            this.gridInfoDetail.DataSource = this._ViewModel.Details;
        }

        private void GenBillModel()
        {
            // AddNew or a load normally creates the model first. This fallback builds one and
            // stamps the organization.
            if (this._ViewModel == null)
            {
                this._ViewModel = new BIZ_AdjustPrice();
                this._ViewModel.OrgID = Constant.LoginUser.OrgID;
            }
            this._ViewModel.User = Constant.LoginUser.UserName;
            this._ViewModel.BizType = new int?((int) base.BizType);
            // Control reads go through Invoke so they run on the form's thread. Invoke waits for
            // the delegate to finish, so the model is complete before Save or Audit sends it.
            base.Invoke(new InvokeHandler(delegate {
                ControlUtility.ViewToModel<BIZ_AdjustPrice>(this, ref this._ViewModel);
                // An empty id box sends -1 as AdjPriceID.
                if (string.IsNullOrEmpty(this.txtAdjPriceID.Text.Trim()))
                {
                    this._ViewModel.AdjPriceID = new long?(-1L);
                }
                // Handler is stored as the selected id joined with the combo's display text.
                this._ViewModel.Handler = Constant.JoinEmployeeStr(this.cboHandler.SelectedValue, this.cboHandler.Text);
                this._ViewModel.Status = new int?((int)this.BillStatus);
                this._ViewModel.BillMaker = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
                this._ViewModel.Disabled = false;
            }));
        }

        private void lblAccountID_Click(object sender, EventArgs e)
        {
            BasicData.FrmINFO_BankAccountList list = new BasicData.FrmINFO_BankAccountList {
                ShowingMode = EnumShowingMode.EditDialog
            };
            list.ShowDialog(this);
            if (list.IsChanged)
            {
                // The selection is saved before the list reloads and restored after it, so editing
                // the account list does not clear the header's choice.
                object selectedValue = this.cboAccountID.SelectedValue;
                this.cboAccountID.DataSource = DictionaryBind.BankAccountBindList(true);
                this.cboAccountID.SelectedValue = selectedValue;
            }
        }

        private void lblHandler_Click(object sender, EventArgs e)
        {
            BasicData.FrmINFO_EmployeeList list = new BasicData.FrmINFO_EmployeeList {
                ShowingMode = EnumShowingMode.EditDialog
            };
            list.ShowDialog(this);
            if (list.IsChanged)
            {
                // Same save-reload-restore pattern as the account label, applied to the employee
                // list.
                object selectedValue = this.cboHandler.SelectedValue;
                this.cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
                this.cboHandler.SelectedValue = selectedValue;
            }
        }

        private void lblPaymentType_Click(object sender, EventArgs e)
        {
            DataDict.Frm数据字典 dict = new DataDict.Frm数据字典 {
                DictName = "收付款",
                ShowingMode = EnumShowingMode.EditDialog
            };
            dict.ShowDialog(this);
            if (dict.IsChanged)
            {
                // Same save-reload-restore pattern, applied to the payment-type dictionary.
                object selectedValue = this.cboPaymentType.SelectedValue;
                this.cboPaymentType.DataSource = DictionaryBind.PaymentTypeBindList(true);
                this.cboPaymentType.SelectedValue = selectedValue;
            }
        }

        private void Report_FetchRecord()
        {
            GridViewHelper.BindReportData<BIZ_AdjustPriceDetail>(base.Report, this._ViewModel.Details);
        }

        protected override bool CheckSaveProcess()
        {
            // The checks run in order (header controls, then lines, then the base class), and the
            // first failure stops with a message.
            string message = string.Empty;
            if (!ControlUtility.CheckBaseProc(this, null, ref message))
            {
                base.Message(message, MessageBoxIcon.Exclamation);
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
            // RowCount counts grid rows, so an empty or unbound grid fails before the list is
            // read.
            if (this.gridViewDetail.RowCount == 0)
            {
                base.MessageThread(this, "请添加单据明细数据", MessageBoxIcon.Exclamation);
                if (this.gridInfoDetail.Enabled)
                {
                    this.gridViewDetail.Focus();
                }
                return false;
            }
            // Lines are checked in list order. The first problem focuses the offending cell and
            // returns false.
            for (int i = 0; i < this._ViewModel.Details.Count; i++)
            {
                BIZ_AdjustPriceDetail detail = this._ViewModel.Details[i];
                if (detail != null)
                {
                    // Maps the list index to a grid row handle so the bad cell can be focused.
                    int rowHandle = this.gridViewDetail.GetRowHandle(i);
                    decimal? nullable2;
                    bool? isSerialNo = detail.IsSerialNo;
                    if ((isSerialNo.GetValueOrDefault() == true) && isSerialNo.HasValue)
                    {
                        // The serial count is the number of pieces after splitting SerialNoList on
                        // the SerialNo_Flag characters, and a null or empty list counts as 0. For
                        // example, three serials joined by the flag give 3, so Quantity must be
                        // exactly 3; a null Quantity is compared as 0.
                        string[] strArray = (detail.SerialNoList ?? string.Empty).Split(Constant.SerialNo_Flag.ToCharArray());
                        int length = string.IsNullOrEmpty(detail.SerialNoList) ? 0 : strArray.Length;
                        decimal num3 = length;
                        nullable2 = detail.Quantity;
                        decimal num4 = nullable2.HasValue ? nullable2.GetValueOrDefault() : new decimal(0);
                        if (num3 != num4)
                        {
                            GridViewHelper.FocusGridCell(this.gridViewDetail, rowHandle, this.colQuantity);
                            base.MessageThread(this, "该商品序列号个数和数量不符！", MessageBoxIcon.Exclamation);
                            return false;
                        }
                    }
                    // Both prices must be present. Zero is accepted; only null fails.
                    nullable2 = detail.OldPrice;
                    if (!nullable2.HasValue)
                    {
                        GridViewHelper.FocusGridCell(this.gridViewDetail, rowHandle, this.colOldPrice);
                        base.MessageThread(this, "请输入商品旧价格！", MessageBoxIcon.Exclamation);
                        return false;
                    }
                    if (!detail.NewPrice.HasValue)
                    {
                        GridViewHelper.FocusGridCell(this.gridViewDetail, rowHandle, this.colNewPrice);
                        base.MessageThread(this, "请输入商品新价格！", MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
            }
            return true;
        }

        protected override bool Save()
        {
            this.GenBillModel();
            this.saveResult = new AlriVikService().BIZ_AdjustPrice_Save(this._ViewModel, EnumOperationAction.Save);
            // Success needs a non-null result with ID equal to 0 and then the base save. Because
            // && short-circuits, base.Save is skipped when the service check fails.
            return (this.saveResult != null) && (this.saveResult.ID == 0) && base.Save();
        }

        protected override bool AuditCheckProcess()
        {
            // Only a bill that has an AdjPriceID can be audited, and it must also pass the full
            // save checks again.
            if ((this._ViewModel == null) || !this._ViewModel.AdjPriceID.HasValue)
            {
                base.MessageThread(this, "没保存的单据是不能被审核的!", MessageBoxIcon.Exclamation);
                return false;
            }
            if (!this.CheckSaveProcess())
            {
                return false;
            }
            return base.AuditCheckProcess();
        }

        protected override bool Audit()
        {
            // The model is rebuilt from the screen first, so edits made since the last save are
            // sent with the Check action. The current user is stamped as auditor and modifier.
            this.GenBillModel();
            this._ViewModel.Auditor = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
            this._ViewModel.Modifier = Constant.LoginUser.UserName;
            this.saveResult = new AlriVikService().BIZ_AdjustPrice_Save(this._ViewModel, EnumOperationAction.Check);
            // base.Audit runs whatever the service returned; AuditInvoke judges the stored result
            // later.
            return base.Audit();
        }

        protected override void AuditInvoke()
        {
            // The base audit step continues only when ProcResultMsg accepts the stored result.
            if (this.ProcResultMsg((ResultInfo) this.saveResult, "--- 审核未完成 ---"))
            {
                base.AuditInvoke();
            }
        }

        protected override bool UnAuditCheckProcess()
        {
            if ((this._ViewModel == null) || !this._ViewModel.AdjPriceID.HasValue)
            {
                base.MessageThread(this, "当前没有要反审核的单据信息!", MessageBoxIcon.Exclamation);
                return false;
            }
            // Only an explicit No cancels.
            if (base.MessageThread(this, "你确信要反审核吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }
            return base.UnAuditCheckProcess();
        }

        protected override bool UnAudit()
        {
            // Unlike Audit, this does not rebuild the model from the screen. Only the modifier and
            // BizType are refreshed before UnCheck is sent.
            this._ViewModel.Modifier = Constant.LoginUser.UserName;
            this._ViewModel.BizType = new int?((int) base.BizType);
            this.saveResult = new AlriVikService().BIZ_AdjustPrice_Save(this._ViewModel, EnumOperationAction.UnCheck);
            return base.UnAudit();
        }

        protected override void UnAuditInvoke()
        {
            // The base un-audit step continues only when ProcResultMsg accepts the stored result.
            if (this.ProcResultMsg((ResultInfo) this.saveResult, "--- 反审核未完成 ---"))
            {
                base.UnAuditInvoke();
            }
        }

        protected override void AddNew()
        {
            // A fresh model with an empty Details list replaces the current one, so the add and
            // barcode handlers find a list ready.
            this._ViewModel = new BIZ_AdjustPrice();
            this._ViewModel.OrgID = Constant.LoginUser.OrgID;
            this._ViewModel.User = Constant.LoginUser.UserName;
            this._ViewModel.Details = new List<BIZ_AdjustPriceDetail>();
            base.AddNew();
        }

        protected override void AddInvoke()
        {
            base.AddInvoke();
        }

        protected override void GetModelByID()
        {
            // Fetches the bill named by base.ModelID within the logged-in user's organization and
            // keeps the result for GetModelByIDInvoke.
            this.modelResult = new AlriVikService().BIZ_AdjustPrice_GetModel(Constant.LoginUser.OrgID.Value, (long) base.ModelID, Constant.LoginUser.UserName, true);
            base.GetModelByID();
        }

        protected override void GetModelByIDInvoke()
        {
            if (this.ProcResultMsg((ResultInfo) this.modelResult))
            {
                // A successful call with no data leaves the model and screen unchanged but still
                // runs the base step.
                if (this.modelResult.DataExt != null)
                {
                    this._ViewModel = this.modelResult.DataExt;
                    this.txtClientID.SetText(this._ViewModel.ClientName);
                    int? nullable;
                    // A missing status becomes 0 cast to EnumBillStatus. BillStatus must be set
                    // before BindData, which writes it to the status bar.
                    this.BillStatus = (EnumBillStatus) ((nullable = this._ViewModel.Status).HasValue ? nullable.GetValueOrDefault() : 0);
                    this.BindData();
                    // PaidAmount is rewritten after binding, rounded to two places. Math.Round on
                    // a decimal rounds half to even, so 12.345 shows as 12.34 and 12.355 as 12.36.
                    if (this._ViewModel.PaidAmount.HasValue)
                    {
                        this.txtPaidAmount.Text = Math.Round(this._ViewModel.PaidAmount.Value, 2).ToString();
                    }
                }
                base.GetModelByIDInvoke();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns bind to the Format-suffixed properties of each line, and colSeqNo is filled
        /// by gridViewDetail_CustomUnboundColumnData. colAmount is computed as quantity × (1 + tax
        /// rate, or 1 when the rate is null) × (new price − old price). For example, quantity 10,
        /// rate 0.13, old 5 and new 6 give 10 × 1.13 × 1 = 11.30. The quantity footer sums the
        /// Quantity field.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnAddDetail = new Button();
            this.btnDelDetail = new Button();
            this.btnImportDetail = new Button();
            this.btnExportDetail = new Button();
            this.ctrlBarCodeTextBox1 = new UserControls.ctrlBarCodeTextBox();
            this.gridInfoDetail = new GridControl();
            this.gridViewDetail = new GridView();
            this.colSeqNo = new GridColumn();
            this.colCheckBox = new GridColumn();
            this.chkCellCheckBox = new RepositoryItemCheckEdit();
            this.colProductID = new GridColumn();
            this.colProductName = new GridColumn();
            this.colBrand = new GridColumn();
            this.colSpec = new GridColumn();
            this.colModelNo = new GridColumn();
            this.colUnit = new GridColumn();
            this.colQuantity = new GridColumn();
            this.btnSNo = new RepositoryItemButtonEdit();
            this.colOldPrice = new GridColumn();
            this.colNewPrice = new GridColumn();
            this.colAmount = new GridColumn();
            this.colCess = new GridColumn();
            this.colMemo = new GridColumn();
            this.groupBox1 = new GroupBox();
            this.txtAdjPriceID = new YCTextBox();
            this.cboHandler = new YCComboBox();
            this.lblHandler = new Label();
            this.dtpBillDate = new YCDateTimePicker();
            this.lblBillDate = new Label();
            this.txtMemo = new YCTextBox();
            this.lblMemo = new Label();
            this.cboPaymentType = new YCComboBox();
            this.lblAdjPriceID = new Label();
            this.lblPaymentType = new Label();
            this.cboAccountID = new YCComboBox();
            this.lblBillCode = new Label();
            this.lblAccountID = new Label();
            this.txtBillCode = new YCTextBox();
            this.txtPaidAmount = new YCTextBox();
            this.lblClientID = new Label();
            this.lblPaidAmount = new Label();
            this.txtClientID = new UserControls.ctrlClientSelector();
            this.lblBarCode = new Label();
            ((ISupportInitialize)this.picProgress).BeginInit();
            this.gridInfoDetail.BeginInit();
            this.gridViewDetail.BeginInit();
            this.chkCellCheckBox.BeginInit();
            this.btnSNo.BeginInit();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.picProgress.Location = new Point(0x1be, 0xad);
            this.btnAddDetail.FlatStyle = FlatStyle.Popup;
            this.btnAddDetail.Location = new Point(7, 170);
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.Size = new Size(0x4b, 0x17);
            this.btnAddDetail.TabIndex = 1;
            this.btnAddDetail.Text = "添加明细";
            this.btnAddDetail.UseVisualStyleBackColor = true;
            this.btnAddDetail.Click += new EventHandler(this.btnAddDetail_Click);
            this.btnDelDetail.FlatStyle = FlatStyle.Popup;
            this.btnDelDetail.Location = new Point(120, 170);
            this.btnDelDetail.Name = "btnDelDetail";
            this.btnDelDetail.Size = new Size(0x4b, 0x17);
            this.btnDelDetail.TabIndex = 2;
            this.btnDelDetail.Text = "删除明细";
            this.btnDelDetail.UseVisualStyleBackColor = true;
            this.btnDelDetail.Click += new EventHandler(this.btnDelDetail_Click);
            this.btnImportDetail.FlatStyle = FlatStyle.Popup;
            this.btnImportDetail.Location = new Point(0x15a, 170);
            this.btnImportDetail.Name = "btnImportDetail";
            this.btnImportDetail.Size = new Size(0x4b, 0x17);
            this.btnImportDetail.TabIndex = 3;
            this.btnImportDetail.Text = "导入明细";
            this.btnImportDetail.UseVisualStyleBackColor = true;
            this.btnImportDetail.Visible = false;
            this.btnImportDetail.Click += new EventHandler(this.btnImportDetail_Click);
            this.btnExportDetail.FlatStyle = FlatStyle.Popup;
            this.btnExportDetail.Location = new Point(0xe9, 170);
            this.btnExportDetail.Name = "btnExportDetail";
            this.btnExportDetail.Size = new Size(0x4b, 0x17);
            this.btnExportDetail.TabIndex = 4;
            this.btnExportDetail.Text = "导出明细";
            this.btnExportDetail.UseVisualStyleBackColor = true;
            this.btnExportDetail.Click += new EventHandler(this.btnExportDetail_Click);
            this.ctrlBarCodeTextBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ctrlBarCodeTextBox1.AutoSize = true;
            this.ctrlBarCodeTextBox1.BackColor = Color.Azure;
            this.ctrlBarCodeTextBox1.BillDateBegin = null;
            this.ctrlBarCodeTextBox1.BillDateEnd = null;
            this.ctrlBarCodeTextBox1.ClientID = "";
            this.ctrlBarCodeTextBox1.ClientName = null;
            this.ctrlBarCodeTextBox1.CurProduct = null;
            this.ctrlBarCodeTextBox1.CurSNo = null;
            this.ctrlBarCodeTextBox1.Detail = null;
            this.ctrlBarCodeTextBox1.IsSearchSaledSNo = null;
            this.ctrlBarCodeTextBox1.IsSearchSNo = null;
            this.ctrlBarCodeTextBox1.Location = new Point(0x328, 170);
            this.ctrlBarCodeTextBox1.Name = "ctrlBarCodeTextBox1";
            this.ctrlBarCodeTextBox1.NeedClient = null;
            this.ctrlBarCodeTextBox1.NeedWHID = null;
            this.ctrlBarCodeTextBox1.Size = new Size(0xce, 0x13);
            this.ctrlBarCodeTextBox1.TabIndex = 5;
            this.ctrlBarCodeTextBox1.WHID = "";
            this.ctrlBarCodeTextBox1.GotBarCode += new EventHandler(this.ctrlBarCodeTextBox1_GotBarCode);
            this.gridInfoDetail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridInfoDetail.Location = new Point(0, 0xc7);
            this.gridInfoDetail.MainView = this.gridViewDetail;
            this.gridInfoDetail.Name = "gridInfoDetail";
            this.gridInfoDetail.RepositoryItems.AddRange(new RepositoryItem[] { this.chkCellCheckBox, this.btnSNo });
            this.gridInfoDetail.Size = new Size(0x3f7, 0x17d);
            this.gridInfoDetail.TabIndex = 6;
            this.gridInfoDetail.ViewCollection.AddRange(new BaseView[] { this.gridViewDetail });
            this.gridViewDetail.Appearance.ColumnFilterButton.BackColor = Color.FromArgb(0xca, 0xdd, 0xd0);
            this.gridViewDetail.Appearance.ColumnFilterButton.BorderColor = Color.FromArgb(0xca, 0xdd, 0xd0);
            this.gridViewDetail.Appearance.ColumnFilterButton.ForeColor = Color.Black;
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.BackColor = Color.FromArgb(0xd3, 0xe2, 0xd8);
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.BorderColor = Color.FromArgb(0xd3, 0xe2, 0xd8);
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.ForeColor = Color.Black;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.Empty.BackColor = Color.FromArgb(0xf2, 0xf4, 0xec);
            this.gridViewDetail.Appearance.Empty.BackColor2 = Color.White;
            this.gridViewDetail.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.EvenRow.BackColor = Color.FromArgb(0xdd, 0xe3, 0xf5);
            this.gridViewDetail.Appearance.EvenRow.BorderColor = Color.FromArgb(0xdd, 0xe3, 0xf5);
            this.gridViewDetail.Appearance.EvenRow.ForeColor = Color.Black;
            this.gridViewDetail.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FilterCloseButton.BackColor = Color.FromArgb(0xca, 0xdd, 0xd0);
            this.gridViewDetail.Appearance.FilterCloseButton.BorderColor = Color.FromArgb(0xca, 0xdd, 0xd0);
            this.gridViewDetail.Appearance.FilterCloseButton.ForeColor = Color.Black;
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FilterPanel.BackColor = Color.FromArgb(0xf2, 0xf4, 0xec);
            this.gridViewDetail.Appearance.FilterPanel.BackColor2 = Color.White;
            this.gridViewDetail.Appearance.FilterPanel.ForeColor = Color.Black;
            this.gridViewDetail.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FixedLine.BackColor = Color.FromArgb(0x75, 0x88, 0x7a);
            this.gridViewDetail.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedCell.BackColor = Color.White;
            this.gridViewDetail.Appearance.FocusedCell.ForeColor = Color.Black;
            this.gridViewDetail.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FocusedRow.BackColor = Color.FromArgb(0x81, 0xab, 0xb1);
            this.gridViewDetail.Appearance.FocusedRow.ForeColor = Color.White;
            this.gridViewDetail.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FooterPanel.BackColor = Color.FromArgb(0xca, 0xdd, 0xd0);
            this.gridViewDetail.Appearance.FooterPanel.BorderColor = Color.FromArgb(0xca, 0xdd, 0xd0);
            this.gridViewDetail.Appearance.FooterPanel.ForeColor = Color.Black;
            this.gridViewDetail.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.GroupButton.BackColor = Color.FromArgb(0xb2, 0xd1, 0xbc);
            this.gridViewDetail.Appearance.GroupButton.BorderColor = Color.FromArgb(0xb2, 0xd1, 0xbc);
            this.gridViewDetail.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.GroupFooter.BackColor = Color.FromArgb(0xd7, 0xea, 0xdd);
            this.gridViewDetail.Appearance.GroupFooter.BorderColor = Color.FromArgb(0xd7, 0xea, 0xdd);
            this.gridViewDetail.Appearance.GroupFooter.ForeColor = Color.Black;
            this.gridViewDetail.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.GroupPanel.BackColor = Color.FromArgb(0xf2, 0xf4, 0xec);
            this.gridViewDetail.Appearance.GroupPanel.BackColor2 = Color.White;
            this.gridViewDetail.Appearance.GroupPanel.ForeColor = Color.Black;
            this.gridViewDetail.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.GroupRow.BackColor = Color.FromArgb(0xd7, 0xea, 0xdd);
            this.gridViewDetail.Appearance.GroupRow.BorderColor = Color.FromArgb(0xd7, 0xea, 0xdd);
            this.gridViewDetail.Appearance.GroupRow.ForeColor = Color.Black;
            this.gridViewDetail.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HeaderPanel.BackColor = Color.FromArgb(0xd3, 0xe2, 0xd8);
            this.gridViewDetail.Appearance.HeaderPanel.BorderColor = Color.FromArgb(0xd3, 0xe2, 0xd8);
            this.gridViewDetail.Appearance.HeaderPanel.ForeColor = Color.Black;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HideSelectionRow.BackColor = Color.FromArgb(0xba, 0xd3, 0xd7);
            this.gridViewDetail.Appearance.HideSelectionRow.ForeColor = Color.FromArgb(0x68, 130, 0x86);
            this.gridViewDetail.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HorzLine.BackColor = Color.FromArgb(0xac, 0xc5, 180);
            this.gridViewDetail.Appearance.HorzLine.BorderColor = Color.FromArgb(0x75, 0x88, 0x7a);
            this.gridViewDetail.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.HorzLine.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.OddRow.BackColor = Color.FromArgb(0xf2, 0xf4, 0xec);
            this.gridViewDetail.Appearance.OddRow.BorderColor = Color.FromArgb(0xf2, 0xf4, 0xec);
            this.gridViewDetail.Appearance.OddRow.ForeColor = Color.Black;
            this.gridViewDetail.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.Preview.BackColor = Color.FromArgb(250, 250, 240);
            this.gridViewDetail.Appearance.Preview.Font = new Font("Verdana", 7.5f);
            this.gridViewDetail.Appearance.Preview.ForeColor = Color.FromArgb(0x68, 130, 0x86);
            this.gridViewDetail.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.Preview.Options.UseFont = true;
            this.gridViewDetail.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.Row.BackColor = Color.FromArgb(0xf2, 0xf4, 0xec);
            this.gridViewDetail.Appearance.Row.ForeColor = Color.Black;
            this.gridViewDetail.Appearance.Row.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.Row.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.RowSeparator.BackColor = Color.FromArgb(0xf2, 0xf4, 0xec);
            this.gridViewDetail.Appearance.RowSeparator.BackColor2 = Color.White;
            this.gridViewDetail.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.SelectedRow.BackColor = Color.FromArgb(0x9f, 0xc9, 0xcf);
            this.gridViewDetail.Appearance.SelectedRow.ForeColor = Color.Black;
            this.gridViewDetail.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.TopNewRow.BackColor = Color.White;
            this.gridViewDetail.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.VertLine.BackColor = Color.FromArgb(0xac, 0xc5, 180);
            this.gridViewDetail.Appearance.VertLine.BorderColor = Color.FromArgb(0x75, 0x88, 0x7a);
            this.gridViewDetail.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.VertLine.Options.UseBorderColor = true;
            this.gridViewDetail.BorderStyle = BorderStyles.Flat;
            this.gridViewDetail.ColumnPanelRowHeight = 0x18;
            this.gridViewDetail.Columns.AddRange(new GridColumn[] { this.colSeqNo, this.colCheckBox, this.colProductID, this.colProductName, this.colBrand, this.colSpec, this.colModelNo, this.colUnit, this.colQuantity, this.colOldPrice, this.colNewPrice, this.colAmount, this.colCess, this.colMemo });
            this.gridViewDetail.GridControl = this.gridInfoDetail;
            this.gridViewDetail.Name = "gridViewDetail";
            this.gridViewDetail.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            this.gridViewDetail.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            this.gridViewDetail.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDown;
            this.gridViewDetail.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewDetail.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewDetail.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewDetail.OptionsSelection.MultiSelect = true;
            this.gridViewDetail.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            this.gridViewDetail.OptionsView.ColumnAutoWidth = false;
            this.gridViewDetail.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDetail.OptionsView.ShowFooter = true;
            this.gridViewDetail.OptionsView.ShowGroupPanel = false;
            this.gridViewDetail.OptionsView.ShowIndicator = false;
            this.gridViewDetail.PaintStyleName = "MixedXP";
            this.gridViewDetail.RowHeight = 0x17;
            this.gridViewDetail.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
            this.gridViewDetail.CustomDrawColumnHeader += new ColumnHeaderCustomDrawEventHandler(this.gridViewDetail_CustomDrawColumnHeader);
            this.gridViewDetail.CustomRowCellEdit += new CustomRowCellEditEventHandler(this.gridViewDetail_CustomRowCellEdit);
            this.gridViewDetail.CellValueChanged += new CellValueChangedEventHandler(this.gridViewDetail_CellValueChanged);
            this.gridViewDetail.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.gridViewDetail_CustomUnboundColumnData);
            this.gridViewDetail.Click += new EventHandler(this.gridViewDetail_Click);
            this.colSeqNo.AppearanceCell.Options.UseTextOptions = true;
            this.colSeqNo.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colSeqNo.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.colSeqNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colSeqNo.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colSeqNo.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            this.colSeqNo.Caption = "序号";
            this.colSeqNo.FieldName = "SeqNo";
            this.colSeqNo.Name = "colSeqNo";
            this.colSeqNo.OptionsColumn.AllowEdit = false;
            this.colSeqNo.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.colSeqNo.OptionsColumn.AllowIncrementalSearch = false;
            this.colSeqNo.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colSeqNo.OptionsColumn.ReadOnly = true;
            this.colSeqNo.OptionsColumn.ShowInCustomizationForm = false;
            this.colSeqNo.OptionsFilter.AllowAutoFilter = false;
            this.colSeqNo.OptionsFilter.AllowFilter = false;
            this.colSeqNo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colSeqNo.UnboundType = UnboundColumnType.String;
            this.colSeqNo.Visible = true;
            this.colSeqNo.VisibleIndex = 1;
            this.colSeqNo.Width = 0x21;
            this.colCheckBox.ColumnEdit = this.chkCellCheckBox;
            this.colCheckBox.FieldName = "Checked";
            this.colCheckBox.Name = "colCheckBox";
            this.colCheckBox.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colCheckBox.OptionsColumn.ShowCaption = false;
            this.colCheckBox.OptionsFilter.AllowAutoFilter = false;
            this.colCheckBox.OptionsFilter.AllowFilter = false;
            this.colCheckBox.Visible = true;
            this.colCheckBox.VisibleIndex = 0;
            this.colCheckBox.Width = 30;
            this.chkCellCheckBox.AutoHeight = false;
            this.chkCellCheckBox.Name = "chkCellCheckBox";
            this.chkCellCheckBox.NullStyle = StyleIndeterminate.Grayed;
            this.colProductID.Caption = "编号";
            this.colProductID.FieldName = "ProductID";
            this.colProductID.MinWidth = 15;
            this.colProductID.Name = "colProductID";
            this.colProductID.OptionsColumn.AllowEdit = false;
            this.colProductID.OptionsColumn.ReadOnly = true;
            this.colProductID.Visible = true;
            this.colProductID.VisibleIndex = 2;
            this.colProductID.Width = 70;
            this.colProductName.Caption = "品名";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.MinWidth = 15;
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.OptionsColumn.ReadOnly = true;
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 3;
            this.colProductName.Width = 0x85;
            this.colBrand.Caption = "品牌";
            this.colBrand.FieldName = "Brand";
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.AllowEdit = false;
            this.colBrand.OptionsColumn.ReadOnly = true;
            this.colBrand.Visible = true;
            this.colBrand.VisibleIndex = 4;
            this.colBrand.Width = 0x40;
            this.colSpec.Caption = "规格";
            this.colSpec.FieldName = "Spec";
            this.colSpec.Name = "colSpec";
            this.colSpec.OptionsColumn.AllowEdit = false;
            this.colSpec.OptionsColumn.ReadOnly = true;
            this.colSpec.Visible = true;
            this.colSpec.VisibleIndex = 5;
            this.colSpec.Width = 0x47;
            this.colModelNo.Caption = "型号";
            this.colModelNo.FieldName = "ModelNo";
            this.colModelNo.Name = "colModelNo";
            this.colModelNo.OptionsColumn.AllowEdit = false;
            this.colModelNo.OptionsColumn.ReadOnly = true;
            this.colModelNo.Visible = true;
            this.colModelNo.VisibleIndex = 6;
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowEdit = false;
            this.colUnit.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.OptionsFilter.AllowAutoFilter = false;
            this.colUnit.OptionsFilter.AllowFilter = false;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 7;
            this.colUnit.Width = 0x2e;
            this.colQuantity.AppearanceCell.BackColor = Color.White;
            this.colQuantity.AppearanceCell.Options.UseBackColor = true;
            this.colQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colQuantity.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.colQuantity.AppearanceHeader.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.colQuantity.AppearanceHeader.ForeColor = Color.Blue;
            this.colQuantity.AppearanceHeader.Options.UseFont = true;
            this.colQuantity.AppearanceHeader.Options.UseForeColor = true;
            this.colQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colQuantity.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.btnSNo;
            this.colQuantity.DisplayFormat.FormatString = "{0:N2}";
            this.colQuantity.DisplayFormat.FormatType = FormatType.Numeric;
            this.colQuantity.FieldName = "QuantityFormat";
            this.colQuantity.MinWidth = 15;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colQuantity.OptionsFilter.AllowAutoFilter = false;
            this.colQuantity.OptionsFilter.AllowFilter = false;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N1}";
            this.colQuantity.SummaryItem.FieldName = "Quantity";
            this.colQuantity.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 8;
            this.colQuantity.Width = 0x3e;
            this.btnSNo.AutoHeight = false;
            this.btnSNo.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.btnSNo.Name = "btnSNo";
            this.btnSNo.ButtonClick += new ButtonPressedEventHandler(this.btnSNo_ButtonClick);
            this.colOldPrice.AppearanceCell.BackColor = Color.White;
            this.colOldPrice.AppearanceCell.Options.UseBackColor = true;
            this.colOldPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colOldPrice.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.colOldPrice.AppearanceHeader.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.colOldPrice.AppearanceHeader.ForeColor = Color.Blue;
            this.colOldPrice.AppearanceHeader.Options.UseFont = true;
            this.colOldPrice.AppearanceHeader.Options.UseForeColor = true;
            this.colOldPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colOldPrice.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            this.colOldPrice.Caption = "旧价格";
            this.colOldPrice.DisplayFormat.FormatString = "{0:C2}";
            this.colOldPrice.DisplayFormat.FormatType = FormatType.Numeric;
            this.colOldPrice.FieldName = "OldPriceFormat";
            this.colOldPrice.MinWidth = 15;
            this.colOldPrice.Name = "colOldPrice";
            this.colOldPrice.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colOldPrice.OptionsFilter.AllowAutoFilter = false;
            this.colOldPrice.OptionsFilter.AllowFilter = false;
            this.colOldPrice.Visible = true;
            this.colOldPrice.VisibleIndex = 9;
            this.colOldPrice.Width = 0x41;
            this.colNewPrice.AppearanceCell.BackColor = Color.White;
            this.colNewPrice.AppearanceCell.Options.UseBackColor = true;
            this.colNewPrice.AppearanceHeader.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.colNewPrice.AppearanceHeader.ForeColor = Color.Blue;
            this.colNewPrice.AppearanceHeader.Options.UseFont = true;
            this.colNewPrice.AppearanceHeader.Options.UseForeColor = true;
            this.colNewPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colNewPrice.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            this.colNewPrice.Caption = "新价格";
            this.colNewPrice.DisplayFormat.FormatString = "{0:C2}";
            this.colNewPrice.DisplayFormat.FormatType = FormatType.Numeric;
            this.colNewPrice.FieldName = "NewPriceFormat";
            this.colNewPrice.Name = "colNewPrice";
            this.colNewPrice.Visible = true;
            this.colNewPrice.VisibleIndex = 10;
            this.colNewPrice.Width = 0x40;
            this.colAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colAmount.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.colAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmount.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            this.colAmount.Caption = "金额";
            this.colAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colAmount.DisplayFormat.FormatType = FormatType.Numeric;
            this.colAmount.FieldName = "Amount;";
            this.colAmount.MinWidth = 15;
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.OptionsFilter.AllowAutoFilter = false;
            this.colAmount.OptionsFilter.AllowFilter = false;
            this.colAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colAmount.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.colAmount.UnboundExpression = "[QuantityFormat] *Iif(IsNull( [CessFormat]), 1 , [CessFormat]+1) * ([NewPriceFormat]-[OldPriceFormat])";
            this.colAmount.UnboundType = UnboundColumnType.Decimal;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 12;
            this.colAmount.Width = 80;
            this.colCess.AppearanceCell.BackColor = Color.White;
            this.colCess.AppearanceCell.Options.UseBackColor = true;
            this.colCess.AppearanceCell.Options.UseTextOptions = true;
            this.colCess.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.colCess.AppearanceHeader.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.colCess.AppearanceHeader.ForeColor = Color.Blue;
            this.colCess.AppearanceHeader.Options.UseFont = true;
            this.colCess.AppearanceHeader.Options.UseForeColor = true;
            this.colCess.AppearanceHeader.Options.UseTextOptions = true;
            this.colCess.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            this.colCess.Caption = "税率(%)";
            this.colCess.DisplayFormat.FormatString = "{0:P1}";
            this.colCess.DisplayFormat.FormatType = FormatType.Numeric;
            this.colCess.FieldName = "CessFormat";
            this.colCess.MinWidth = 15;
            this.colCess.Name = "colCess";
            this.colCess.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colCess.OptionsFilter.AllowAutoFilter = false;
            this.colCess.OptionsFilter.AllowFilter = false;
            this.colCess.Visible = true;
            this.colCess.VisibleIndex = 11;
            this.colCess.Width = 0x43;
            this.colMemo.AppearanceCell.BackColor = Color.White;
            this.colMemo.AppearanceCell.Options.UseBackColor = true;
            this.colMemo.AppearanceHeader.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.colMemo.AppearanceHeader.ForeColor = Color.Blue;
            this.colMemo.AppearanceHeader.Options.UseFont = true;
            this.colMemo.AppearanceHeader.Options.UseForeColor = true;
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "Memo";
            this.colMemo.MinWidth = 15;
            this.colMemo.Name = "colMemo";
            this.colMemo.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colMemo.OptionsFilter.AllowAutoFilter = false;
            this.colMemo.OptionsFilter.AllowFilter = false;
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 13;
            this.colMemo.Width = 0x7f;
            this.groupBox1.Controls.Add(this.txtAdjPriceID);
            this.groupBox1.Controls.Add(this.cboHandler);
            this.groupBox1.Controls.Add(this.lblHandler);
            this.groupBox1.Controls.Add(this.dtpBillDate);
            this.groupBox1.Controls.Add(this.lblBillDate);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.cboPaymentType);
            this.groupBox1.Controls.Add(this.lblAdjPriceID);
            this.groupBox1.Controls.Add(this.lblPaymentType);
            this.groupBox1.Controls.Add(this.cboAccountID);
            this.groupBox1.Controls.Add(this.lblBillCode);
            this.groupBox1.Controls.Add(this.lblAccountID);
            this.groupBox1.Controls.Add(this.txtBillCode);
            this.groupBox1.Controls.Add(this.txtPaidAmount);
            this.groupBox1.Controls.Add(this.lblClientID);
            this.groupBox1.Controls.Add(this.lblPaidAmount);
            this.groupBox1.Controls.Add(this.txtClientID);
            this.groupBox1.Location = new Point(7, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x3aa, 0x7f);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "单据主信息";
            this.txtAdjPriceID.AllowNull = true;
            this.txtAdjPriceID.DataField = "AdjPriceID";
            this.txtAdjPriceID.DataName = "单据编号";
            this.txtAdjPriceID.DataType = TypeCode.Int64;
            this.txtAdjPriceID.IsLock = true;
            this.txtAdjPriceID.IsPrimaryKey = false;
            this.txtAdjPriceID.IsReadOnlyPlaceHolder = true;
            this.txtAdjPriceID.Location = new Point(0x2bd, 0x1b);
            this.txtAdjPriceID.Name = "txtAdjPriceID";
            this.txtAdjPriceID.PlaceHolder = "系统自动生成";
            this.txtAdjPriceID.PlaceHolderColor = Color.Gray;
            this.txtAdjPriceID.ReadOnly = true;
            this.txtAdjPriceID.Size = new Size(0xd4, 0x15);
            this.txtAdjPriceID.TabIndex = 0;
            this.txtAdjPriceID.TabStop = false;
            this.cboHandler.AllowNull = false;
            this.cboHandler.DataField = "Handler";
            this.cboHandler.DataName = "经手人";
            this.cboHandler.DataType = TypeCode.String;
            this.cboHandler.DisplayMember = "Value";
            this.cboHandler.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboHandler.IsLock = false;
            this.cboHandler.IsPrimaryKey = false;
            this.cboHandler.Location = new Point(410, 0x5b);
            this.cboHandler.MaxLength = 100;
            this.cboHandler.Name = "cboHandler";
            this.cboHandler.Size = new Size(0xab, 20);
            this.cboHandler.TabIndex = 7;
            this.cboHandler.ValueMember = "Key";
            this.lblHandler.AutoSize = true;
            this.lblHandler.Cursor = Cursors.Hand;
            this.lblHandler.Font = new Font("SimSun", 9f, FontStyle.Underline, GraphicsUnit.Point, 0x86);
            this.lblHandler.ForeColor = Color.Blue;
            this.lblHandler.Location = new Point(360, 0x5f);
            this.lblHandler.Name = "lblHandler";
            this.lblHandler.Size = new Size(0x2f, 12);
            this.lblHandler.TabIndex = 0x36;
            this.lblHandler.Text = "经手人:";
            this.lblHandler.Click += new EventHandler(this.lblHandler_Click);
            this.dtpBillDate.AllowNull = false;
            this.dtpBillDate.DataField = "BillDate";
            this.dtpBillDate.DataName = "单据日期";
            this.dtpBillDate.DataType = TypeCode.DateTime;
            this.dtpBillDate.IsLock = false;
            this.dtpBillDate.IsPrimaryKey = false;
            this.dtpBillDate.Location = new Point(0x4c, 0x5b);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.ShowCheckBox = true;
            this.dtpBillDate.Size = new Size(0xe1, 0x15);
            this.dtpBillDate.TabIndex = 6;
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.Location = new Point(15, 0x5f);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new Size(0x3b, 12);
            this.lblBillDate.TabIndex = 0x33;
            this.lblBillDate.Text = "单据日期:";
            this.txtMemo.AllowNull = true;
            this.txtMemo.DataField = "Memo";
            this.txtMemo.DataName = "备注";
            this.txtMemo.DataType = TypeCode.String;
            this.txtMemo.IsLock = false;
            this.txtMemo.IsPrimaryKey = false;
            this.txtMemo.IsReadOnlyPlaceHolder = false;
            this.txtMemo.Location = new Point(0x2bd, 0x5b);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.PlaceHolder = "";
            this.txtMemo.PlaceHolderColor = Color.Gray;
            this.txtMemo.Size = new Size(0xd4, 0x15);
            this.txtMemo.TabIndex = 8;
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new Point(0x297, 0x5f);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new Size(0x23, 12);
            this.lblMemo.TabIndex = 50;
            this.lblMemo.Text = "备注:";
            this.cboPaymentType.AllowNull = true;
            this.cboPaymentType.DataField = "PaymentType";
            this.cboPaymentType.DataName = "支付方式";
            this.cboPaymentType.DataType = TypeCode.String;
            this.cboPaymentType.DisplayMember = "Value";
            this.cboPaymentType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPaymentType.IsLock = false;
            this.cboPaymentType.IsPrimaryKey = false;
            this.cboPaymentType.Location = new Point(0x2bd, 0x3b);
            this.cboPaymentType.MaxLength = 100;
            this.cboPaymentType.Name = "cboPaymentType";
            this.cboPaymentType.Size = new Size(0xd4, 20);
            this.cboPaymentType.TabIndex = 3;
            this.cboPaymentType.ValueMember = "Key";
            this.lblAdjPriceID.AutoSize = true;
            this.lblAdjPriceID.Location = new Point(0x27f, 30);
            this.lblAdjPriceID.Name = "lblAdjPriceID";
            this.lblAdjPriceID.Size = new Size(0x3b, 12);
            this.lblAdjPriceID.TabIndex = 0x29;
            this.lblAdjPriceID.Text = "单据编号:";
            this.lblPaymentType.AutoSize = true;
            this.lblPaymentType.Cursor = Cursors.Hand;
            this.lblPaymentType.Font = new Font("SimSun", 9f, FontStyle.Underline, GraphicsUnit.Point, 0x86);
            this.lblPaymentType.ForeColor = Color.Blue;
            this.lblPaymentType.Location = new Point(0x27f, 0x3f);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new Size(0x3b, 12);
            this.lblPaymentType.TabIndex = 0x31;
            this.lblPaymentType.Text = "支付方式:";
            this.lblPaymentType.Click += new EventHandler(this.lblPaymentType_Click);
            this.cboAccountID.AllowNull = true;
            this.cboAccountID.DataField = "AccountID";
            this.cboAccountID.DataName = "现金银行";
            this.cboAccountID.DataType = TypeCode.String;
            this.cboAccountID.DisplayMember = "Value";
            this.cboAccountID.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboAccountID.IsLock = false;
            this.cboAccountID.IsPrimaryKey = false;
            this.cboAccountID.Location = new Point(410, 0x3b);
            this.cboAccountID.MaxLength = 100;
            this.cboAccountID.Name = "cboAccountID";
            this.cboAccountID.Size = new Size(0xab, 20);
            this.cboAccountID.TabIndex = 4;
            this.cboAccountID.ValueMember = "Key";
            this.lblBillCode.AutoSize = true;
            this.lblBillCode.Location = new Point(0x15c, 30);
            this.lblBillCode.Name = "lblBillCode";
            this.lblBillCode.Size = new Size(0x3b, 12);
            this.lblBillCode.TabIndex = 0x2a;
            this.lblBillCode.Text = "原始单号:";
            this.lblAccountID.AutoSize = true;
            this.lblAccountID.Cursor = Cursors.Hand;
            this.lblAccountID.Font = new Font("SimSun", 9f, FontStyle.Underline, GraphicsUnit.Point, 0x86);
            this.lblAccountID.ForeColor = Color.Blue;
            this.lblAccountID.Location = new Point(0x15c, 0x3f);
            this.lblAccountID.Name = "lblAccountID";
            this.lblAccountID.Size = new Size(0x3b, 12);
            this.lblAccountID.TabIndex = 0x30;
            this.lblAccountID.Text = "现金银行:";
            this.lblAccountID.Click += new EventHandler(this.lblAccountID_Click);
            this.txtBillCode.AllowNull = true;
            this.txtBillCode.DataField = "BillCode";
            this.txtBillCode.DataName = "原始单号";
            this.txtBillCode.DataType = TypeCode.String;
            this.txtBillCode.IsLock = false;
            this.txtBillCode.IsPrimaryKey = false;
            this.txtBillCode.IsReadOnlyPlaceHolder = false;
            this.txtBillCode.Location = new Point(410, 0x1b);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.PlaceHolder = "对应纸质单据编号";
            this.txtBillCode.PlaceHolderColor = Color.Gray;
            this.txtBillCode.Size = new Size(0xab, 0x15);
            this.txtBillCode.TabIndex = 1;
            this.txtPaidAmount.AllowNull = true;
            this.txtPaidAmount.DataField = "PaidAmount";
            this.txtPaidAmount.DataName = "实际金额";
            this.txtPaidAmount.DataType = TypeCode.Decimal;
            this.txtPaidAmount.IsLock = false;
            this.txtPaidAmount.IsPrimaryKey = false;
            this.txtPaidAmount.IsReadOnlyPlaceHolder = false;
            this.txtPaidAmount.Location = new Point(0x4c, 0x3b);
            this.txtPaidAmount.Name = "txtPaidAmount";
            this.txtPaidAmount.PlaceHolder = "本次调价实收金额";
            this.txtPaidAmount.PlaceHolderColor = Color.Gray;
            this.txtPaidAmount.Size = new Size(0xe1, 0x15);
            this.txtPaidAmount.TabIndex = 5;
            this.lblClientID.AutoSize = true;
            this.lblClientID.Location = new Point(15, 0x1f);
            this.lblClientID.Name = "lblClientID";
            this.lblClientID.Size = new Size(0x3b, 12);
            this.lblClientID.TabIndex = 0x2b;
            this.lblClientID.Text = "往来客户:";
            this.lblPaidAmount.AutoSize = true;
            this.lblPaidAmount.Location = new Point(15, 0x3f);
            this.lblPaidAmount.Name = "lblPaidAmount";
            this.lblPaidAmount.Size = new Size(0x3b, 12);
            this.lblPaidAmount.TabIndex = 0x2f;
            this.lblPaidAmount.Text = "实际金额:";
            this.txtClientID.AllowNull = false;
            this.txtClientID.BackColor = Color.Azure;
            this.txtClientID.ClientType = EnumClientType.客户;
            this.txtClientID.Code = "";
            this.txtClientID.CodeTextVisible = true;
            this.txtClientID.CodeTextWidth = 0x3f;
            this.txtClientID.DataField = "ClientID";
            this.txtClientID.DataName = "往来客户";
            this.txtClientID.DataTextField = null;
            this.txtClientID.DataType = TypeCode.String;
            this.txtClientID.IsLock = true;
            this.txtClientID.IsMultiSelect = false;
            this.txtClientID.IsPrimaryKey = false;
            this.txtClientID.Location = new Point(0x4c, 0x1b);
            this.txtClientID.Name = "txtClientID";
            this.txtClientID.PlaceHolder = "输入名称/拼音码敲回车";
            this.txtClientID.PlaceHolderColor = Color.Gray;
            this.txtClientID.ReadOnly = true;
            this.txtClientID.Size = new Size(0xe1, 0x15);
            this.txtClientID.TabIndex = 2;
            this.lblBarCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblBarCode.AutoSize = true;
            this.lblBarCode.Location = new Point(0x242, 0xaf);
            this.lblBarCode.Name = "lblBarCode";
            this.lblBarCode.Size = new Size(0xe3, 12);
            this.lblBarCode.TabIndex = 0x29;
            this.lblBarCode.Text = "快捷录入 商品编号/名称/拼音码/条码 >>";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3f8, 0x259);
            base.Controls.Add(this.lblBarCode);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.gridInfoDetail);
            base.Controls.Add(this.ctrlBarCodeTextBox1);
            base.Controls.Add(this.btnExportDetail);
            base.Controls.Add(this.btnImportDetail);
            base.Controls.Add(this.btnDelDetail);
            base.Controls.Add(this.btnAddDetail);
            base.ModuleGroup = "其他业务";
            base.Name = "FrmBIZ_AdjustPriceEdit";
            base.TabText = "销售调价单";
            this.Text = "销售调价单";
            base.Load += new EventHandler(this.FrmBIZ_AdjustPriceEdit_Load);
            base.Controls.SetChildIndex(this.btnAddDetail, 0);
            base.Controls.SetChildIndex(this.btnDelDetail, 0);
            base.Controls.SetChildIndex(this.btnImportDetail, 0);
            base.Controls.SetChildIndex(this.btnExportDetail, 0);
            base.Controls.SetChildIndex(this.ctrlBarCodeTextBox1, 0);
            base.Controls.SetChildIndex(this.picProgress, 0);
            base.Controls.SetChildIndex(this.gridInfoDetail, 0);
            base.Controls.SetChildIndex(this.groupBox1, 0);
            base.Controls.SetChildIndex(this.lblBarCode, 0);
            ((ISupportInitialize)this.picProgress).EndInit();
            this.gridInfoDetail.EndInit();
            this.gridViewDetail.EndInit();
            this.chkCellCheckBox.EndInit();
            this.btnSNo.EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        protected override void SaveInvoke()
        {
            // Runs only when ProcResultMsg accepts the result that Save stored.
            if (this.ProcResultMsg((ResultInfo) this.saveResult))
            {
                // The server-assigned BillID becomes ModelID, so the form now refers to the saved
                // bill.
                base.ModelID = this.saveResult.DataExt.BillID.Value;
                base.SaveInvoke();
            }
        }

        protected override bool CheckDelProcess()
        {
            // An empty id box means the bill has no saved id, so there is nothing to delete.
            if (this.txtAdjPriceID.Text.Trim() == string.Empty)
            {
                base.Message("当前没有要删除的信息!", MessageBoxIcon.Exclamation);
                if (this.txtAdjPriceID.Enabled)
                {
                    this.txtAdjPriceID.Focus();
                }
                return false;
            }
            // Only an explicit No cancels.
            if (base.Message("你确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }
            return base.CheckDelProcess();
        }

        protected override void ClearView()
        {
            ControlUtility.ClearUI(this, null);
            // Resets the select-all header state along with the controls.
            this.checkStatus = false;
            // Defaults come from the Sale or Purchase settings group according to BizType. Any
            // other type gets neither account nor payment defaults, and its handler stays cleared.
            if (this.BizType == EnumBizType.销售调价)
            {
                this.cboAccountID.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Sale, EnumDefaultSettingsItem.AccountID);
                this.cboHandler.SelectedValue = Constant.LoginUser.EmployID;
                this.cboPaymentType.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Sale, EnumDefaultSettingsItem.PaymentType);
            }
            else if (this.BizType == EnumBizType.采购调价)
            {
                this.cboAccountID.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Purchase, EnumDefaultSettingsItem.AccountID);
                this.cboHandler.SelectedValue = Constant.LoginUser.EmployID;
                this.cboPaymentType.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Purchase, EnumDefaultSettingsItem.PaymentType);
            }
            this.txtBarChecker.Text = string.Empty;
            this.txtBarBillMaker.Text = Constant.LoginUser.EmployName;
            this.txtBarStatus.Text = this.BillStatus.ToString();
            this.txtBarModifyTime.Text = string.Empty;
            // The bill date defaults to today with its checkbox ticked.
            this.dtpBillDate.Value = DateTime.Now.Date;
            this.dtpBillDate.Checked = true;
            // Unbinding the grid leaves _ViewModel.Details untouched; the add and barcode handlers
            // rebind the grid the next time they find a null source.
            this.gridInfoDetail.DataSource = null;
            base.ClearView();
        }

        protected override void Delete()
        {
            // Only OrgID and the id parsed from the id box are sent; CheckDelProcess has already
            // rejected an empty box.
            BIZ_AdjustPrice[] models = new BIZ_AdjustPrice[] { new BIZ_AdjustPrice {
                OrgID = Constant.LoginUser.OrgID,
                AdjPriceID = new long?(long.Parse(this.txtAdjPriceID.Text.Trim()))
            } };
            this.deleteResultList = new AlriVikService().BIZ_AdjustPrice_Delete(models);
            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            // Only the first result is reported. A null or empty list skips base.DeleteInvoke and
            // shows no message.
            if (((this.deleteResultList != null) && (this.deleteResultList.Count > 0)) && this.ProcResultMsg((ResultInfo) this.deleteResultList[0]))
            {
                base.DeleteInvoke();
            }
        }

        private void gridViewDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        private void gridViewDetail_Click(object sender, EventArgs e)
        {
            if (((MouseEventArgs) e).Button == MouseButtons.Left)
            {
                Point point = ((MouseEventArgs) e).Location;
                GridHitInfo info = this.gridViewDetail.CalcHitInfo(point);
                // Only a left click on the checkbox column's header, while that column is
                // editable, flips checkStatus and copies it to every line. Starting unchecked, one
                // click ticks all lines and a second click clears them all, whatever single ticks
                // were made in between.
                if ((info.InColumn && ReferenceEquals(info.Column, this.colCheckBox)) && !this.colCheckBox.OptionsColumn.ReadOnly)
                {
                    this.checkStatus = !this.checkStatus;
                    for (int i = 0; i < this._ViewModel.Details.Count; i++)
                    {
                        this._ViewModel.Details[i].Checked = this.checkStatus;
                    }
                    this.gridViewDetail.RefreshData();
                }
            }
        }

        private void gridViewDetail_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if ((e.Column != null) && ReferenceEquals(e.Column, this.colCheckBox))
            {
                // Clearing the inner elements leaves only the plain header background for
                // DrawObject, and the checkbox is then painted over it. Setting Handled stops the
                // grid from drawing its own header.
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                this.DrawCheckBox(e);
                e.Handled = true;
            }
        }

        private void gridViewDetail_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Quantity cells keep the button editor only for serial-tracked lines; other lines get
            // a new plain text editor on every call, so the serial dialog opens only from serial
            // lines.
            if (ReferenceEquals(e.Column, this.colQuantity))
            {
                int dataSourceRowIndex = this.gridViewDetail.GetDataSourceRowIndex(e.RowHandle);
                if ((dataSourceRowIndex >= 0) && (dataSourceRowIndex < this._ViewModel.Details.Count))
                {
                    bool? isSerialNo = this._ViewModel.Details[dataSourceRowIndex].IsSerialNo;
                    if ((isSerialNo.GetValueOrDefault() == false) || !isSerialNo.HasValue)
                    {
                        e.RepositoryItem = new RepositoryItemTextEdit();
                    }
                }
            }
        }

        private void gridViewDetail_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (((this._ViewModel != null) && (this._ViewModel.Details != null)) && ((e.ListSourceRowIndex >= 0) && (e.ListSourceRowIndex < this._ViewModel.Details.Count)))
            {
                if (e.Column == this.colSeqNo)
                {
                    // The number follows the row handle, not the list index: handle 0 shows "1."
                    // and handle 1 shows "2.".
                    e.Value = string.Format("{0}.", e.RowHandle + 1);
                }
            }
        }
    }
}
