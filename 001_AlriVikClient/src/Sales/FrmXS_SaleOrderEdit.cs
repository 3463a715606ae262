/*
 * Edits one sales order bill: header controls are copied to and from the _ViewModel object through
 * ControlUtility, and the detail lines sit in a DevExpress grid bound straight to
 * _ViewModel.Details. The FrmBillEditBase base drives each operation as a pair of methods. A work
 * method (GetModelByID, Save, Audit, UnAudit, Delete) calls the service and stores the reply in a
 * field. A matching *Invoke method then reads that field through ProcResultMsg and updates the
 * screen. GenBillModel reads the controls inside this.Invoke, so the copy runs on the controls'
 * thread whichever thread calls it. Detail rows are added from a product picker or a barcode box,
 * and the checkStatus field ties the header check box to every row's Checked flag.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using AlriVik.Client.Utility;
using System.Linq;
using System.Threading;
using System.Drawing;
using AlriVik.Client.BasicData;
using YCMIS.Controls;
using AlriVik.Client.BaseUI;
using AlriVik.Model.Enums;
using AlriVik.Model;
using AlriVik.Client.UserControls;
using AlriVik.Client.CommonUI;
using AlriVik.RestWrapper;
using AlriVik.Client.AccessControl;

namespace AlriVik.Client.Sales
{
    /// <summary>
    /// 子类  销售管理_销售订货单-编辑界面
    /// </summary>
    [UIACModule("销售管理")]
    public class FrmXS_SaleOrderEdit : FrmBillEditBase
    {
        /// <summary>
        /// 当前对象
        /// </summary>
        public XS_SaleOrder _ViewModel = null;
        /// <summary>
        /// XS_SaleOrder绑定对象结构
        /// </summary>
        ResultInfoExt<XS_SaleOrder> modelResult;
        /// <summary>
        /// Shared by Save, Audit and UnAudit: each work method overwrites it and its Invoke
        /// counterpart reads it, so it only ever holds the latest reply.
        /// </summary>
        ResultInfoExt<XS_SaleOrder> saveResult;
        /// <summary>
        /// Filled by Delete; DeleteInvoke looks only at the first entry, matching the single order
        /// that Delete sends.
        /// </summary>
        List<ResultInfoExt<XS_SaleOrder>> deleteResultList;
        /// <summary>
        /// State of the check box drawn in the checkbox column header. A header click toggles it
        /// and copies it to every detail row, DrawCheckBox paints it, and ClearView resets it to
        /// false.
        /// </summary>
        bool checkStatus;
        #region 窗体事件
        /// <summary>
        /// BizType set here is later read by GenBillModel, the product picker's GetDetails and the
        /// barcode box's UpdateDetail, so it must be set before any of those run.
        /// </summary>
        public FrmXS_SaleOrderEdit()
        {
            InitializeComponent();
            // The report pulls its detail records through this handler when it asks for rows.
            this.Report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
            this.BizType = EnumBizType.销售订货;
            this.MasterFormType = typeof(FrmXS_SaleOrderList);
        }

        private void FrmXS_SaleOrderEdit_Load(object sender, EventArgs e)
        {
            
            GridViewHelper.DynamicColProc(gridViewDetail);
        }

        /// <summary>
        /// The employee list is loaded before the base call, so later SelectedValue assignments in
        /// ClearView or BindData have items to match against.
        /// </summary>
        protected override void ViewLoadEvent()
        {
            cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
            base.ViewLoadEvent();
        }

        #endregion

        #region 窗体方法
        /// <summary>
        /// 锁定详细输入项
        /// </summary>
        /// <param name="readOnly">true:锁定可读,false:非锁定可写</param>
        protected override void SetReadOnly(bool readOnly)
        {
            ControlUtility.Lock(this, new string[] { txtOrderID.Name }, readOnly);
            GridViewHelper.ReadOnly(gridViewDetail, readOnly);
            btnAddDetail.Enabled = !readOnly;
            btnDelDetail.Enabled = !readOnly;
            // Hiding the first button of the quantity column's button editor in read-only mode
            // stops btnSNo_ButtonClick from being reached.
            btnSNo.Buttons[0].Visible = !readOnly;
            base.SetReadOnly(readOnly);
        }
        /// <summary>
        /// 清空控件
        /// </summary>
        protected override void ClearView()
        {
            ControlUtility.ClearUI(this);
            // A cleared bill starts with the header check box unchecked, matching freshly added
            // rows.
            checkStatus = false;

            // A new bill defaults the handler to the logged-in employee; the matching name is
            // shown as bill maker below.
            cboHandler.SelectedValue = Constant.LoginUser.EmployID;

            txtBarChecker.Text = string.Empty;
            txtBarBillMaker.Text = Constant.LoginUser.EmployName;
            txtBarStatus.Text = BillStatus.ToString();
            txtBarModifyTime.Text = string.Empty;

            // ShowCheckBox is on for this picker, so it is ticked explicitly to make today's date
            // count as entered.
            dtpBillDate.Value = DateTime.Now.Date;
            dtpBillDate.Checked = true;

            // The grid is left unbound here; btnAddDetail_Click and the barcode handler rebind it
            // to _ViewModel.Details when they find DataSource null.
            gridInfoDetail.DataSource = null;

            base.ClearView();
        }

        public override void SetReport()
        {
            // curBillInfo is the same object as _ViewModel, so setting ClientName here also
            // overwrites _ViewModel.ClientName with the selector's text before the base builds the
            // report.
            curBillInfo = _ViewModel;
            curBillInfo.ClientName = txtClientID.Text;

            base.SetReport();
        }

        private void Report_FetchRecord()
        {
            GridViewHelper.BindReportData(Report, this._ViewModel.Details);
        }
        #endregion

        #region GetModelByID
        protected override void GetModelByID()
        {
            // Fetches the bill for the user's organisation and the current ModelID, cast to long.
            // The reply is only stored here and is interpreted later in GetModelByIDInvoke.
            modelResult = new AlriVikService().XS_SaleOrder_GetModel(Constant.LoginUser.OrgID.Value, (long)ModelID, Constant.LoginUser.UserName, true);
            base.GetModelByID();
        }

        protected override void GetModelByIDInvoke()
        {
            // Nothing is bound unless ProcResultMsg accepts the reply. With an accepted reply but
            // null DataExt, the previous _ViewModel stays and the base logic still runs.
            if (ProcResultMsg(modelResult))
            {
                if (modelResult.DataExt != null)
                {
                    _ViewModel = modelResult.DataExt;
                    // A null Status is read as 0 before the cast to EnumBillStatus.
                    BillStatus = (EnumBillStatus)(_ViewModel.Status ?? 0);
                    BindData();
                }
                base.GetModelByIDInvoke();
            }
        }

        //轻量级绑定Model数据，仅仅绑定显示的字段
        private void BindData()
        {
            // Copies the model onto the header controls; the client, handler and status-bar fields
            // are then set by hand.
            ControlUtility.BindData(this, this._ViewModel);
            txtClientID.SetText(this._ViewModel.ClientName);
            cboHandler.SelectedValue = _ViewModel.HandlerID;

            //单据信息
            txtBarChecker.Text = _ViewModel.AuditorName;
            txtBarBillMaker.Text = _ViewModel.BillMakerName;
            txtBarStatus.Text = BillStatus.ToString();
            // If ModifyTime is null, the current time is shown instead, in yyyy-MM-dd HH:mm:ss
            // form.
            txtBarModifyTime.Text = (_ViewModel.ModifyTime??DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
            //明细绑定
            gridInfoDetail.DataSource = this._ViewModel.Details;
        }
        #endregion


        #region CheckProcess

        protected override bool CheckSaveProcess()
        {
            string errMsg = string.Empty;
            // Header validation comes first and its message is shown as a warning. Detail checks
            // run only if it passes, and the base check runs last.
            if (!ControlUtility.CheckBaseProc(this,null,ref errMsg))
            {
                Message(errMsg, MessageBoxIcon.Warning);
                return false;
            }
            if (!CheckDetailProcess())
            {
                return false;
            }
            return base.CheckSaveProcess();
        }

        //明细的检查处理
        private bool CheckDetailProcess()
        {
            // A bill with no detail rows is rejected, and the grid gets focus only when it is
            // enabled.
            if (gridViewDetail.RowCount == 0)
            {
                MessageThread(this, "请添加单据明细数据", MessageBoxIcon.Warning);
                if (gridInfoDetail.Enabled)
                {
                    gridViewDetail.Focus();
                }
                return false;
            }

            // Walks the model list by index and converts each index to a grid row handle, so the
            // focused cell lands on that item's row. It stops at the first problem: a missing
            // quantity is reported before a missing price on the same row, and null items are
            // skipped.
            for (int i = 0; i < _ViewModel.Details.Count; i++)
            {
                var item = _ViewModel.Details[i];
                if (item != null)
                {
                    int rowHandle = gridViewDetail.GetRowHandle(i);
                    if (item.Quantity == null)
                    {
                        GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, colQuantity);
                        this.MessageThread(this, "请输入商品数量！", MessageBoxIcon.Warning);
                        return false;
                    }
                    if (item.Price == null)
                    {
                        GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, colPrice);
                        this.MessageThread(this, "请输入商品订货价格！", MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        #region Save

        /// <summary>
        /// 生成ViewModel值
        /// </summary>
        private void GenBillModel()
        {
            // A save without a loaded or added bill gets a new model stamped with the user's
            // organisation.
            if (_ViewModel == null)
            {
                _ViewModel = new XS_SaleOrder();
                _ViewModel.OrgID = Constant.LoginUser.OrgID;
            }

            _ViewModel.BizType = (int)this.BizType;
            _ViewModel.User = Constant.LoginUser.UserName;

            this.Invoke(new InvokeHandler(() =>
            {
                ControlUtility.ViewToModel<XS_SaleOrder>(this, ref _ViewModel);
                // An empty order-number box sends OrderID as -1 instead of whatever ViewToModel
                // produced from the blank text.
                if(string.IsNullOrEmpty(this.txtOrderID.Text.Trim()))
                {
                    _ViewModel.OrderID = -1;
                }
                // Handler and BillMaker are stored as joined employee id and name strings built by
                // Constant.JoinEmployeeStr, not as the bare key.
                _ViewModel.Handler = Constant.JoinEmployeeStr(cboHandler.SelectedValue, cboHandler.Text);

                _ViewModel.Status = (int)BillStatus;
                _ViewModel.BillMaker = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
                _ViewModel.Disabled = false;
            }));
        }

        /// <summary>
        /// 执行业务事务
        /// </summary>
        /// <returns></returns>
        protected override bool Save()
        {
            GenBillModel();
           
            // Always sends the Update action. Because && short-circuits, base.Save runs only when
            // a reply came back and its ID is 0.
            saveResult = new AlriVikService().XS_SaleOrder_Save(_ViewModel, EnumOperationAction.Update);
            return (saveResult != null && saveResult.ID == 0 && base.Save());
        }

        /// <summary>
        /// 跨线程操作界面
        /// </summary>
        protected override void SaveInvoke()
        {
            if (ProcResultMsg(saveResult))
            {
                // The bill id returned by the service becomes ModelID, so later loads of this form
                // target the saved bill.
                ModelID = saveResult.DataExt.BillID.Value;
                base.SaveInvoke();
            }
        }
        #endregion

        #region Audit
        /// <summary>
        /// 单据审核前的校验处理
        /// </summary>
        protected override bool AuditCheckProcess()
        {
            // A null OrderID means the bill was never saved, and auditing it is refused.
            if (_ViewModel == null || _ViewModel.OrderID == null)
            {
                MessageThread(this, "没保存的单据是不能被审核的!", MessageBoxIcon.Warning);
                return false;
            }

            // Auditing re-runs every save check, so an incomplete bill cannot be audited either.
            if (!CheckSaveProcess())
            {
                return false;
            }

            return base.AuditCheckProcess();
        }

        protected override bool Audit()
        {
            // The model is rebuilt from the screen first, so any unsaved edits travel with the
            // Check action, stamped with the auditor and modifier.
            GenBillModel();
            _ViewModel.Auditor = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            // The reply is not inspected here; AuditInvoke reports it and only continues when
            // ProcResultMsg accepts it.
            saveResult = new AlriVikService().XS_SaleOrder_Save(_ViewModel, EnumOperationAction.Check);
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

        #region UnAudit
        /// <summary>
        /// 单据反审核前的校验处理
        /// </summary>
        protected override bool UnAuditCheckProcess()
        {
            if (_ViewModel == null || _ViewModel.OrderID == null)
            {
                MessageThread(this, "当前没有要反审核的单据信息!", MessageBoxIcon.Warning);
                return false;
            }
            // Answering No to the confirmation cancels the unaudit before any service call.
            if (MessageThread(this, "你确信要反审核吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }

            return base.UnAuditCheckProcess();
        }

        protected override bool UnAudit()
        {
            //单据信息维护
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            // UnAudit does not call GenBillModel, so it sends _ViewModel as last loaded or saved,
            // with only Modifier changed.
            saveResult = new AlriVikService().XS_SaleOrder_Save(_ViewModel, EnumOperationAction.UnCheck);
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

        #region Add
        protected override void AddNew()
        {
            // A new bill starts with an empty detail list, so the add and barcode handlers can
            // append to it without a null check.
            _ViewModel = new XS_SaleOrder();
            _ViewModel.OrgID = Constant.LoginUser.OrgID;

            _ViewModel.User = Constant.LoginUser.UserName;

            _ViewModel.Details = new List<XS_SaleOrderDetail>();

            base.AddNew();
        }

        //呈现层的处理
        protected override void AddInvoke()
        {

            base.AddInvoke();
        }

        #endregion

        #region Delete
        /// <summary>
        /// 单据删除前的校验处理
        /// </summary>
        protected override bool CheckDelProcess()
        {
            // Deletion keys off the order-number text box, not _ViewModel; an empty box means
            // nothing is loaded.
            if (txtOrderID.Text.Trim() == string.Empty)
            {
                Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
                if (txtOrderID.Enabled)
                {
                    txtOrderID.Focus();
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
            // Only the organisation and the order id parsed from the text box are sent to the
            // delete call.
            XS_SaleOrder[] viewModels =
            new XS_SaleOrder[]{
                new XS_SaleOrder{OrgID  = Constant.LoginUser.OrgID,OrderID = long.Parse(txtOrderID.Text.Trim())}
                };

            deleteResultList = new AlriVikService().XS_SaleOrder_Delete(viewModels);

            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            // The base delete follow-up runs only when at least one result came back and
            // ProcResultMsg accepts the first one.
            if (deleteResultList != null && deleteResultList.Count > 0 && ProcResultMsg(deleteResultList[0]))
            {
                base.DeleteInvoke();
            }
        }
        #endregion

        #region GridView处理
        /// <summary>
        /// Fills the unbound sequence column.
        /// </summary>
        private void gridViewDetail_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            //自动增加行号
            if (this._ViewModel == null || this._ViewModel.Details == null)
            {
                return;
            }
            if (e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= this._ViewModel.Details.Count)
            {
                return;
            }

            // The number comes from the grid row handle, not the list index, so it follows display
            // order; handle 0 shows "1.", handle 4 shows "5.".
            if (e.Column == colSeqNo)
            { e.Value = string.Format("{0}.", e.RowHandle + 1); }
        }

        /// <summary>
        /// 选择所有复选
        /// </summary>
        private void gridViewDetail_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            // For the checkbox column only, the default caption elements are cleared and the
            // header background is painted. DrawCheckBox then draws the check box, and Handled
            // stops the grid from drawing over it.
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
            // Only left clicks toggle the header check box.
            if (((MouseEventArgs)e).Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            Point P = ((MouseEventArgs)e).Location;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridViewDetail.CalcHitInfo(P);
            // InColumn is true for hits on the column header. A click there on the checkbox column
            // flips checkStatus and writes it to every row, unless the column is read-only.
            if (info.InColumn && info.Column == colCheckBox && !colCheckBox.OptionsColumn.ReadOnly)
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
        /// Borrows the column's own check editor to build view info and a painter, so the header
        /// box looks like the cell boxes. It draws checkStatus inside the header bounds and
        /// disposes the temporary graphics cache.
        /// </summary>
        private void DrawCheckBox(DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            //checkedit形状
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit edit = e.Column.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit;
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
        #endregion
        /// <summary>
        /// 串号输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Acts only on the focused data row, and only when that row's IsSerialNo is true; null
            // counts as false.
            int rowIndex = gridViewDetail.GetFocusedDataSourceRowIndex();
            if (rowIndex < 0 || rowIndex >= this._ViewModel.Details.Count)
            {
                return;
            }

            var detail = this._ViewModel.Details[rowIndex];
            if ((detail.IsSerialNo ?? false) == false)
            {
                return;
            }


            // The dialog is opened modally with no row data passed to it.
            new Frm商品串号().ShowDialog(this);
        }

        private void gridViewDetail_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // The quantity column normally uses the btnSNo button editor; for rows that are not
            // serial-numbered it is swapped for a plain text editor per cell.
            if (e.Column == colQuantity)
            {
                int rowIndex = gridViewDetail.GetDataSourceRowIndex(e.RowHandle);
                if (rowIndex < 0 || rowIndex >= this._ViewModel.Details.Count)
                {
                    return;
                }

                var detail = this._ViewModel.Details[rowIndex];
                if ((detail.IsSerialNo ?? false) == false)
                {
                    //带串号的商品，无需通过人工输入商品数量，仅由扫描的串号决定
                    //非串号是有商品编码串决定商品数量，这里的目的是便于TextBox输入，保留Inc 、40 整体变更能力
                    e.RepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                }
            }
        }

     

        #region ctrlBarCodeTextBox操作
        /// <summary>
        /// 增加明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            // The picker is told to use sale prices, and a Cancel result adds nothing.
            Frm商品选择 frm = new Frm商品选择();
            frm.PriceType = EnumPriceType.SalePrice;
            if (frm.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }
            // The list and the grid binding are created on demand, because ClearView unbinds the
            // grid and a loaded model may carry no list.
            if (this._ViewModel.Details == null)
            {
                this._ViewModel.Details = new List<XS_SaleOrderDetail>();
            }
            if (gridInfoDetail.DataSource == null)
            {
                gridInfoDetail.DataSource = this._ViewModel.Details;
            }
            List<XS_SaleOrderDetail> list = frm.GetDetails<XS_SaleOrderDetail>(this.BizType);
          
            // Chosen products are appended, so existing rows are kept and a product may appear
            // twice.
            this._ViewModel.Details.AddRange(list);

            gridViewDetail.RefreshData();
        }


        private void ctrlBarCodeTextBox1_GotBarCode(object sender, EventArgs e)
        {
            if (this._ViewModel.Details == null)
            {
                this._ViewModel.Details = new List<XS_SaleOrderDetail>();
            }
            if (gridInfoDetail.DataSource == null)
            {
                gridInfoDetail.DataSource = this._ViewModel.Details;
            }

            // UpdateDetail returns the row it added or matched, or null, in which case nothing
            // more is changed.
            var detail = ctrlBarCodeTextBox1.UpdateDetail(this._ViewModel.Details, this.BizType);
            if (detail != null)
            {
                // Every scan resets the row price to the current product's sale price, overwriting
                // any manual price.
                detail.Price = this.ctrlBarCodeTextBox1.CurProduct.SalePrice;

                if (detail.IsSerialNo ?? false)
                {
                    // Serial-numbered products count one unit per scan, with a null quantity
                    // treated as 0; a row at 2 becomes 3.
                    detail.Quantity = (detail.Quantity ?? 0) + 1;
                }
            }
            gridViewDetail.RefreshData();
        }

        private void btnImportDetail_Click(object sender, EventArgs e)
        {
            // Import is typed as BillProdDetail rather than the sale-order detail type; its button
            // is hidden in the designer.
            GridViewHelper.Import<BillProdDetail>(gridViewDetail);
        }

        private void btnExportDetail_Click(object sender, EventArgs e)
        {
            GridViewHelper.Export(gridViewDetail);
        }
        /// <summary>
        /// 删除明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelDetail_Click(object sender, EventArgs e)
        {
            if (this._ViewModel == null || this._ViewModel.Details == null)
            {
                return;
            }
            if (this._ViewModel.Details.Count == 0)
            {
                return;
            }
            // FindIndex only tests whether any row is checked, so the confirmation is skipped when
            // none are.
            int rowIndex = this._ViewModel.Details.FindIndex(model => model.Checked);
            if (rowIndex < 0)
            {
                return;
            }
            if (MessageThread(this, "确信要删除选择的明细数据吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // Removing from the end keeps unvisited indices valid. With three rows and rows 1 and
            // 2 checked, index 2 goes first, then 1, and row 0 is left.
            for (int i = this._ViewModel.Details.Count - 1; i >= 0; i--)
            {
                if (_ViewModel.Details[i].Checked)
                {
                    this._ViewModel.Details.RemoveAt(i);
                }
            }

            gridViewDetail.RefreshData();
        }
        #endregion

        private void lblHandler_Click(object sender, EventArgs e)
        {
            // The employee list opens as an edit dialog. If it reports changes, the handler list
            // is reloaded and the previous selection is put back.
            FrmINFO_EmployeeList frm = new FrmINFO_EmployeeList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                var item = cboHandler.SelectedValue;
                cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
                cboHandler.SelectedValue = item;
            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base form
            // clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The amount column is unbound and computed from QuantityFormat ×
        /// (CessFormat + 1, or 1 when null) × (DiscountFormat, or 1 when null) × PriceFormat. For
        /// quantity 2, price 10, tax 0.13 and discount 0.9 this gives 2 × 1.13 × 0.9 × 10 = 20.34,
        /// and the footer sums it.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblOrderID = new System.Windows.Forms.Label();
            this.txtOrderID = new YCMIS.Controls.YCTextBox();
            this.lblClientID = new System.Windows.Forms.Label();
            this.txtClientID = new AlriVik.Client.UserControls.ctrlClientSelector();
            this.lblBillCode = new System.Windows.Forms.Label();
            this.txtBillCode = new YCMIS.Controls.YCTextBox();
            this.lblBackBillCode = new System.Windows.Forms.Label();
            this.txtBackBillCode = new YCMIS.Controls.YCTextBox();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.dtpBillDate = new YCMIS.Controls.YCDateTimePicker();
            this.lblHandler = new System.Windows.Forms.Label();
            this.cboHandler = new YCMIS.Controls.YCComboBox();
            this.lblDeliveryDate = new System.Windows.Forms.Label();
            this.dtpDeliveryDate = new YCMIS.Controls.YCDateTimePicker();
            this.lblDeliveryAddress = new System.Windows.Forms.Label();
            this.txtDeliveryAddress = new YCMIS.Controls.YCTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtMemo = new YCMIS.Controls.YCTextBox();
            this.btnAddDetail = new System.Windows.Forms.Button();
            this.btnDelDetail = new System.Windows.Forms.Button();
            this.btnImportDetail = new System.Windows.Forms.Button();
            this.btnExportDetail = new System.Windows.Forms.Button();
            this.ctrlBarCodeTextBox1 = new AlriVik.Client.UserControls.ctrlBarCodeTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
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
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.lblBarCode = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).BeginInit();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(266, 165);
            // 
            // lblOrderID
            // 
            this.lblOrderID.AutoSize = true;
            this.lblOrderID.Location = new System.Drawing.Point(12, 27);
            this.lblOrderID.Name = "lblOrderID";
            this.lblOrderID.Size = new System.Drawing.Size(59, 12);
            this.lblOrderID.TabIndex = 41;
            this.lblOrderID.Text = "订单编号:";
            // 
            // txtOrderID
            // 
            this.txtOrderID.AllowNull = true;
            this.txtOrderID.DataField = "OrderID";
            this.txtOrderID.DataName = "订单编号";
            this.txtOrderID.DataType = System.TypeCode.Int64;
            this.txtOrderID.IsLock = true;
            this.txtOrderID.IsPrimaryKey = false;
            this.txtOrderID.IsReadOnlyPlaceHolder = true;
            this.txtOrderID.Location = new System.Drawing.Point(73, 24);
            this.txtOrderID.Name = "txtOrderID";
            this.txtOrderID.PlaceHolder = "系统自动生成";
            this.txtOrderID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtOrderID.ReadOnly = true;
            this.txtOrderID.Size = new System.Drawing.Size(196, 21);
            this.txtOrderID.TabIndex = 0;
            this.txtOrderID.TabStop = false;
            // 
            // lblClientID
            // 
            this.lblClientID.AutoSize = true;
            this.lblClientID.Location = new System.Drawing.Point(605, 27);
            this.lblClientID.Name = "lblClientID";
            this.lblClientID.Size = new System.Drawing.Size(59, 12);
            this.lblClientID.TabIndex = 42;
            this.lblClientID.Text = "往来客户:";
            // 
            // txtClientID
            // 
            this.txtClientID.AllowNull = false;
            this.txtClientID.BackColor = System.Drawing.Color.Azure;
            this.txtClientID.ClientType = AlriVik.Model.Enums.EnumClientType.客户;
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
            this.txtClientID.Location = new System.Drawing.Point(667, 24);
            this.txtClientID.Name = "txtClientID";
            this.txtClientID.PlaceHolder = "输入名称/拼音码敲回车";
            this.txtClientID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtClientID.ReadOnly = true;
            this.txtClientID.Size = new System.Drawing.Size(301, 21);
            this.txtClientID.TabIndex = 2;
            // 
            // lblBillCode
            // 
            this.lblBillCode.AutoSize = true;
            this.lblBillCode.Location = new System.Drawing.Point(305, 27);
            this.lblBillCode.Name = "lblBillCode";
            this.lblBillCode.Size = new System.Drawing.Size(59, 12);
            this.lblBillCode.TabIndex = 43;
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
            this.txtBillCode.Location = new System.Drawing.Point(368, 24);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.PlaceHolder = "选填项，对应纸质单据编号";
            this.txtBillCode.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBillCode.Size = new System.Drawing.Size(200, 21);
            this.txtBillCode.TabIndex = 1;
            // 
            // lblBackBillCode
            // 
            this.lblBackBillCode.AutoSize = true;
            this.lblBackBillCode.Location = new System.Drawing.Point(12, 95);
            this.lblBackBillCode.Name = "lblBackBillCode";
            this.lblBackBillCode.Size = new System.Drawing.Size(59, 12);
            this.lblBackBillCode.TabIndex = 44;
            this.lblBackBillCode.Text = "回执单号:";
            // 
            // txtBackBillCode
            // 
            this.txtBackBillCode.AllowNull = true;
            this.txtBackBillCode.DataField = "BackBillCode";
            this.txtBackBillCode.DataName = "回执单号";
            this.txtBackBillCode.DataType = System.TypeCode.String;
            this.txtBackBillCode.IsLock = false;
            this.txtBackBillCode.IsPrimaryKey = false;
            this.txtBackBillCode.IsReadOnlyPlaceHolder = false;
            this.txtBackBillCode.Location = new System.Drawing.Point(73, 90);
            this.txtBackBillCode.Name = "txtBackBillCode";
            this.txtBackBillCode.PlaceHolder = "选填项，对应纸质回执单号";
            this.txtBackBillCode.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBackBillCode.Size = new System.Drawing.Size(196, 21);
            this.txtBackBillCode.TabIndex = 6;
            // 
            // lblBillDate
            // 
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.Location = new System.Drawing.Point(12, 61);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(59, 12);
            this.lblBillDate.TabIndex = 45;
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
            this.dtpBillDate.Location = new System.Drawing.Point(73, 57);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.ShowCheckBox = true;
            this.dtpBillDate.Size = new System.Drawing.Size(196, 21);
            this.dtpBillDate.TabIndex = 3;
            // 
            // lblHandler
            // 
            this.lblHandler.AutoSize = true;
            this.lblHandler.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHandler.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHandler.ForeColor = System.Drawing.Color.Blue;
            this.lblHandler.Location = new System.Drawing.Point(317, 61);
            this.lblHandler.Name = "lblHandler";
            this.lblHandler.Size = new System.Drawing.Size(47, 12);
            this.lblHandler.TabIndex = 46;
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
            this.cboHandler.Location = new System.Drawing.Point(368, 57);
            this.cboHandler.MaxLength = 100;
            this.cboHandler.Name = "cboHandler";
            this.cboHandler.Size = new System.Drawing.Size(200, 20);
            this.cboHandler.TabIndex = 4;
            this.cboHandler.ValueMember = "Key";
            // 
            // lblDeliveryDate
            // 
            this.lblDeliveryDate.AutoSize = true;
            this.lblDeliveryDate.Location = new System.Drawing.Point(305, 92);
            this.lblDeliveryDate.Name = "lblDeliveryDate";
            this.lblDeliveryDate.Size = new System.Drawing.Size(59, 12);
            this.lblDeliveryDate.TabIndex = 49;
            this.lblDeliveryDate.Text = "交货日期:";
            // 
            // dtpDeliveryDate
            // 
            this.dtpDeliveryDate.AllowNull = true;
            this.dtpDeliveryDate.DataField = "DeliveryDate";
            this.dtpDeliveryDate.DataName = "交货日期";
            this.dtpDeliveryDate.DataType = System.TypeCode.DateTime;
            this.dtpDeliveryDate.IsLock = false;
            this.dtpDeliveryDate.IsPrimaryKey = false;
            this.dtpDeliveryDate.Location = new System.Drawing.Point(368, 90);
            this.dtpDeliveryDate.Name = "dtpDeliveryDate";
            this.dtpDeliveryDate.ShowCheckBox = true;
            this.dtpDeliveryDate.Size = new System.Drawing.Size(200, 21);
            this.dtpDeliveryDate.TabIndex = 7;
            // 
            // lblDeliveryAddress
            // 
            this.lblDeliveryAddress.AutoSize = true;
            this.lblDeliveryAddress.Location = new System.Drawing.Point(604, 92);
            this.lblDeliveryAddress.Name = "lblDeliveryAddress";
            this.lblDeliveryAddress.Size = new System.Drawing.Size(59, 12);
            this.lblDeliveryAddress.TabIndex = 50;
            this.lblDeliveryAddress.Text = "交货地址:";
            // 
            // txtDeliveryAddress
            // 
            this.txtDeliveryAddress.AllowNull = true;
            this.txtDeliveryAddress.DataField = "DeliveryAddress";
            this.txtDeliveryAddress.DataName = "交货地址";
            this.txtDeliveryAddress.DataType = System.TypeCode.String;
            this.txtDeliveryAddress.IsLock = false;
            this.txtDeliveryAddress.IsPrimaryKey = false;
            this.txtDeliveryAddress.IsReadOnlyPlaceHolder = false;
            this.txtDeliveryAddress.Location = new System.Drawing.Point(667, 90);
            this.txtDeliveryAddress.Name = "txtDeliveryAddress";
            this.txtDeliveryAddress.PlaceHolder = "";
            this.txtDeliveryAddress.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtDeliveryAddress.Size = new System.Drawing.Size(301, 21);
            this.txtDeliveryAddress.TabIndex = 8;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(628, 61);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(35, 12);
            this.lblMemo.TabIndex = 53;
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
            this.txtMemo.Location = new System.Drawing.Point(667, 57);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.PlaceHolder = "";
            this.txtMemo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtMemo.Size = new System.Drawing.Size(301, 21);
            this.txtMemo.TabIndex = 5;
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddDetail.Location = new System.Drawing.Point(6, 181);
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
            this.btnDelDetail.Location = new System.Drawing.Point(130, 181);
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
            this.btnImportDetail.Location = new System.Drawing.Point(473, 180);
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
            this.btnExportDetail.Location = new System.Drawing.Point(254, 181);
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
            this.ctrlBarCodeTextBox1.Location = new System.Drawing.Point(787, 184);
            this.ctrlBarCodeTextBox1.Name = "ctrlBarCodeTextBox1";
            this.ctrlBarCodeTextBox1.NeedClient = null;
            this.ctrlBarCodeTextBox1.NeedWHID = null;
            this.ctrlBarCodeTextBox1.Size = new System.Drawing.Size(276, 19);
            this.ctrlBarCodeTextBox1.TabIndex = 5;
            this.ctrlBarCodeTextBox1.WHID = "";
            this.ctrlBarCodeTextBox1.GotBarCode += new System.EventHandler(this.ctrlBarCodeTextBox1_GotBarCode);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboHandler);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.txtDeliveryAddress);
            this.groupBox1.Controls.Add(this.lblDeliveryAddress);
            this.groupBox1.Controls.Add(this.dtpDeliveryDate);
            this.groupBox1.Controls.Add(this.lblDeliveryDate);
            this.groupBox1.Controls.Add(this.lblHandler);
            this.groupBox1.Controls.Add(this.lblOrderID);
            this.groupBox1.Controls.Add(this.dtpBillDate);
            this.groupBox1.Controls.Add(this.txtOrderID);
            this.groupBox1.Controls.Add(this.lblBillDate);
            this.groupBox1.Controls.Add(this.lblClientID);
            this.groupBox1.Controls.Add(this.txtBackBillCode);
            this.groupBox1.Controls.Add(this.txtClientID);
            this.groupBox1.Controls.Add(this.lblBackBillCode);
            this.groupBox1.Controls.Add(this.lblBillCode);
            this.groupBox1.Controls.Add(this.txtBillCode);
            this.groupBox1.Location = new System.Drawing.Point(7, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1003, 132);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "单据主信息";
            // 
            // gridInfoDetail
            // 
            this.gridInfoDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridInfoDetail.Location = new System.Drawing.Point(0, 210);
            this.gridInfoDetail.MainView = this.gridViewDetail;
            this.gridInfoDetail.Name = "gridInfoDetail";
            this.gridInfoDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkCellCheckBox,
            this.btnSNo});
            this.gridInfoDetail.Size = new System.Drawing.Size(1066, 397);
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
            this.colProductID.Width = 70;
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
            this.colProductName.Width = 139;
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
            this.colSpec.VisibleIndex = 5;
            this.colSpec.Width = 97;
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
            this.colModelNo.Width = 87;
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
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 10;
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
            this.colAmount.UnboundExpression = "[QuantityFormat] *Iif(IsNull( [CessFormat]), 1 , [CessFormat]+1)*Iif(IsNull( [DiscountFormat]), 1 , [DiscountFormat])  * [PriceFormat]";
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
            this.colCess.DisplayFormat.FormatString = "{0:P1}";
            this.colCess.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCess.FieldName = "CessFormat";
            this.colCess.MinWidth = 15;
            this.colCess.Name = "colCess";
            this.colCess.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCess.OptionsFilter.AllowAutoFilter = false;
            this.colCess.OptionsFilter.AllowFilter = false;
            this.colCess.Visible = true;
            this.colCess.VisibleIndex = 11;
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
            this.colMemo.VisibleIndex = 13;
            this.colMemo.Width = 133;
            // 
            // btnSNo
            // 
            this.btnSNo.AutoHeight = false;
            this.btnSNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSNo.Name = "btnSNo";
            // 
            // lblBarCode
            // 
            this.lblBarCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBarCode.AutoSize = true;
            this.lblBarCode.Location = new System.Drawing.Point(556, 187);
            this.lblBarCode.Name = "lblBarCode";
            this.lblBarCode.Size = new System.Drawing.Size(227, 12);
            this.lblBarCode.TabIndex = 41;
            this.lblBarCode.Text = "快捷录入 商品编号/名称/拼音码/条码 >>";
            // 
            // FrmXS_SaleOrderEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1065, 634);
            this.Controls.Add(this.lblBarCode);
            this.Controls.Add(this.gridInfoDetail);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ctrlBarCodeTextBox1);
            this.Controls.Add(this.btnExportDetail);
            this.Controls.Add(this.btnImportDetail);
            this.Controls.Add(this.btnDelDetail);
            this.Controls.Add(this.btnAddDetail);
            this.Name = "FrmXS_SaleOrderEdit";
            this.TabText = "销售订货单";
            this.Text = "销售订货单";
            this.Load += new System.EventHandler(this.FrmXS_SaleOrderEdit_Load);
            this.Controls.SetChildIndex(this.btnAddDetail, 0);
            this.Controls.SetChildIndex(this.btnDelDetail, 0);
            this.Controls.SetChildIndex(this.btnImportDetail, 0);
            this.Controls.SetChildIndex(this.btnExportDetail, 0);
            this.Controls.SetChildIndex(this.ctrlBarCodeTextBox1, 0);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.gridInfoDetail, 0);
            this.Controls.SetChildIndex(this.lblBarCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblOrderID;
        private YCMIS.Controls.YCTextBox txtOrderID;
        private System.Windows.Forms.Label lblClientID;
        private AlriVik.Client.UserControls.ctrlClientSelector txtClientID;
        private System.Windows.Forms.Label lblBillCode;
        private YCMIS.Controls.YCTextBox txtBillCode;
        private System.Windows.Forms.Label lblBackBillCode;
        private YCMIS.Controls.YCTextBox txtBackBillCode;
        private System.Windows.Forms.Label lblBillDate;
        private YCMIS.Controls.YCDateTimePicker dtpBillDate;
        private System.Windows.Forms.Label lblHandler;
        private YCMIS.Controls.YCComboBox cboHandler;
        private System.Windows.Forms.Label lblDeliveryDate;
        private YCMIS.Controls.YCDateTimePicker dtpDeliveryDate;
        private System.Windows.Forms.Label lblDeliveryAddress;
        private YCMIS.Controls.YCTextBox txtDeliveryAddress;
        private System.Windows.Forms.Label lblMemo;
        private YCMIS.Controls.YCTextBox txtMemo;
        private System.Windows.Forms.Button btnAddDetail;
        private System.Windows.Forms.Button btnDelDetail;
        private System.Windows.Forms.Button btnImportDetail;
        private System.Windows.Forms.Button btnExportDetail;
        /// <summary>
        /// Quick-entry box whose GotBarCode event feeds ctrlBarCodeTextBox1_GotBarCode.
        /// </summary>
        private AlriVik.Client.UserControls.ctrlBarCodeTextBox ctrlBarCodeTextBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridInfoDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colSeqNo;
        /// <summary>
        /// Bound to each detail's Checked field and read by btnDelDetail_Click to choose rows to
        /// remove.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCellCheckBox;
        private DevExpress.XtraGrid.Columns.GridColumn colProductID;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colModelNo;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        /// <summary>
        /// Bound to QuantityFormat for editing, while its footer sum reads Quantity.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCess;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        /// <summary>
        /// Button editor on the quantity column whose first button opens the serial-number dialog
        /// and is hidden by SetReadOnly.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnSNo;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private System.Windows.Forms.Label lblBarCode;
    }
}
