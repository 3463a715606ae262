/*
 * Runs the edit form for one purchase stock-in bill. Header controls map to a CG_EnterStore model
 * through their DataField settings, and the detail grid is bound to that model's Details list.
 * _ViewModel is the state that everything shares: the add, barcode, delete, check-box and
 * serial-number handlers all change _ViewModel.Details in place and then call RefreshData. Each
 * bill operation is split into two parts. One step calls AlriVikService and keeps the reply in a
 * field (modelResult, saveResult, deleteResultList). A matching Invoke override then reads that
 * field, reports it through ProcResultMsg and only then calls the base, so the step must run
 * before its Invoke. Pressing Enter in the order number box loads a purchase order on a worker
 * thread and turns it into a new, unsaved bill.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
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
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;
using System.Threading;


namespace AlriVik.Client.Purchase
{
	/// <summary>
	/// 0504010101采购管理-采购单-采购入库单编辑画面
	/// </summary>
	[UIACModule("采购管理")]
	public partial class FrmCG_EnterStoreEdit : FrmBillEditBase
	{
		#region 属性及声明

		/// <summary>
		/// The bill being edited. GenBillModel copies the controls into it and BindData copies it
		/// back. Its Details list is the grid's data source, so any list change needs RefreshData
		/// before it shows.
		/// </summary>
		public CG_EnterStore _ViewModel;

		/// <summary>
		/// 查询得到的结果集
		/// </summary>
		private ResultInfoExt<CG_EnterStore> modelResult;
		/// <summary>
		/// Shared by Save, Audit and UnAudit. Each one overwrites it, and its own Invoke override
		/// reads it afterwards.
		/// </summary>
		private ResultInfoExt<CG_EnterStore> saveResult;

		/// <summary>
		/// Delete sends a one-element array, and DeleteInvoke looks only at the first result.
		/// </summary>
		private List<ResultInfoExt<CG_EnterStore>> deleteResultList;
		/// <summary>
		/// State of the check box drawn in the check column header. A header click toggles it and
		/// copies it to every detail row, DrawCheckBox paints it, and ClearView resets it.
		/// </summary>
		private bool checkStatus = false;

		/// <summary>
		/// Written by GetPurOrder on the worker thread and read by GetPurOrderInvoke after the call
		/// is marshalled back to the UI thread.
		/// </summary>
		private ResultInfoExt<CG_PurOrder> orderResult;


		#endregion

		#region 界面事件与方法
		public FrmCG_EnterStoreEdit()
		{
			InitializeComponent();
			// The print report pulls its detail rows through Report_FetchRecord.
			this.Report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
			// BizType is copied into every model GenBillModel builds and is passed when detail
			// rows are created.
			this.BizType = EnumBizType.采购入库;
			this.MasterFormType = typeof(FrmCG_EnterStoreList);
		}

		/// <summary>
		/// 加载数据
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FrmCG_EnterStoreEdit_Load(object sender, EventArgs e)
		{
            // The serial-number button, the serial column and its entry in the column chooser all
            // follow Constant.AllowSNo, so when it is false no serial-number UI appears.
            btnSNo.Buttons[0].Visible = Constant.AllowSNo;
            colSerialNoList.Visible = Constant.AllowSNo;
            colSerialNoList.OptionsColumn.ShowInCustomizationForm = Constant.AllowSNo;
			GridViewHelper.DynamicColProc(gridViewDetail);
		}
        /// <summary>
        /// 重写ViewLoadEvent
        /// </summary>
        protected override void ViewLoadEvent()
        {
			// The dictionary lists are bound before base.ViewLoadEvent, so SelectedValue
			// assignments made afterwards, as in ClearView and BindData, have items to match.
			cboWHID.DataSource = DictionaryBind.WareHouseBindList(true);
            cboPaymentType.DataSource = DictionaryBind.PaymentTypeBindList(true);
            cboAccountID.DataSource = DictionaryBind.BankAccountBindList(true);
            cboInvoiceType.DataSource = DictionaryBind.InvoiceTypeBindList(true);
            cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
            
            base.ViewLoadEvent();
        }

		/// <summary>
		/// 重新BaseUI父类的SetReadOnly方法
		/// </summary>
		/// <param name="readOnly"></param>
		protected override void SetReadOnly(bool readOnly)
		{
			// txtEnterStoreID is left out of the lock toggle; the designer already keeps it locked
			// and read-only.
			YCMIS.Controls.ControlUtility.Lock(this, new string[] { txtEnterStoreID.Name }, readOnly);
			GridViewHelper.ReadOnly(gridViewDetail, readOnly);
			// Only the add and delete buttons follow readOnly; export stays available.
			btnAddDetail.Enabled = !readOnly;
			btnDelDetail.Enabled = !readOnly;
			base.SetReadOnly(readOnly);
		}

		#region 操作方法

		/// <summary>
		/// 重写ClearView方法
		/// </summary>
		protected override void ClearView()
		{
			// Resets to a new-bill state: all controls are cleared, then the purchase defaults and
			// the logged-in employee as handler are applied.
			YCMIS.Controls.ControlUtility.ClearUI(this, null);
			checkStatus = false;
			this.cboAccountID.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Purchase, EnumDefaultSettingsItem.AccountID);
			this.cboHandler.SelectedValue = Constant.LoginUser.EmployID;
			this.cboInvoiceType.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Purchase, EnumDefaultSettingsItem.InvoiceType);
			this.cboPaymentType.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Purchase, EnumDefaultSettingsItem.PaymentType);
			this.cboWHID.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Purchase, EnumDefaultSettingsItem.WHID);

			txtBarChecker.Text = "";
			txtBarBillMaker.Text = Constant.LoginUser.EmployName;
			txtBarStatus.Text = BillStatus.ToString();
			txtBarModifyTime.Text = "";

			// Defaults to today's date with no time part. The picker shows a check box, so it is
			// also checked to yield a value.
			dtpBillDate.Value = System.DateTime.Now.Date;
            dtpBillDate.Checked = true;

            // With DataSource null, btnAddDetail_Click and the barcode handler rebind the grid to
            // _ViewModel.Details before adding rows.
            gridInfoDetail.DataSource = null;
			base.ClearView();
		}

		public override void SetReport()
		{
			curBillInfo = _ViewModel;
			// The report takes the supplier name from the selector's text rather than from the
			// model.
			curBillInfo.ClientName = txtSupplyID.Text;
			base.SetReport();
		}

		private void Report_FetchRecord()
		{
			// Rows come from the in-memory Details list, so edits not yet saved are printed too.
			GridViewHelper.BindReportData<CG_EnterStoreDetail>(Report, _ViewModel.Details);
		}

		protected override void GetModelByID()
		{
			// Loads the bill with ModelID for the login organisation; GetModelByIDInvoke consumes
			// the result.
			modelResult = new AlriVikService().CG_EnterStore_GetModel(
				Constant.LoginUser.OrgID.Value, (long)ModelID, Constant.LoginUser.UserName, true);
			base.GetModelByID();
		}

		protected override void GetModelByIDInvoke()
		{
			// If ProcResultMsg passes but DataExt is null, the view is left unchanged and the base
			// step still runs.
			if (ProcResultMsg(modelResult))
			{
				if (modelResult.DataExt != null)
				{
					_ViewModel = modelResult.DataExt;
					this.txtSupplyID.SetText(_ViewModel.SupplyName);
					// A null Status is treated as enum value 0.
					BillStatus = (EnumBillStatus)(_ViewModel.Status ?? 0);
					this.BindData();
					// Runs after BindData, so this two-decimal text replaces whatever the generic
					// binding wrote; for example, 12.5 is shown as "12.50".
					txtPaidAmount.Text = string.Format("{0:F2}", _ViewModel.PaidAmount);
				}
				base.GetModelByIDInvoke();
			}
		}

		private void BindData()
		{
			// The handler combo's DataField is Handler, which GenBillModel fills with a string
			// joined from the selected value and text. The selection is therefore set again from
			// HandlerID.
			YCMIS.Controls.ControlUtility.BindData(this, _ViewModel);
			this.cboHandler.SelectedValue = _ViewModel.HandlerID;
			txtBarChecker.Text = _ViewModel.AuditorName;
			txtBarBillMaker.Text = _ViewModel.BillMakerName;
			txtBarStatus.Text = BillStatus.ToString();
			// When ModifyTime is null, the current time is shown instead.
			txtBarModifyTime.Text = (_ViewModel.ModifyTime ?? DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
			// The grid is bound to the same list object, not a copy.
			gridInfoDetail.DataSource = _ViewModel.Details;
		}

		#endregion

		#region 保存等操作


		/// <summary>
		/// Checks run in this order: generic required-field check (controls with AllowNull false,
		/// such as supplier, warehouse and handler), payment fields, detail rows, then the base
		/// check. The first failure stops the save.
		/// </summary>
		protected override bool CheckSaveProcess()
		{
			string resultMsg = string.Empty;
			if (!ControlUtility.CheckBaseProc(this, null, ref resultMsg))
			{
				Message(resultMsg, MessageBoxIcon.Warning);
				return false;
			}

            // Payment type and account are required only when a paid amount is entered. When it is
            // empty, GenBillModel drops them from the model.
            if (!string.IsNullOrEmpty(txtPaidAmount.Text))
            {
                if (string.IsNullOrEmpty(cboPaymentType.Text))
                {
                    MessageThread(this, "请选择付款方式!", MessageBoxIcon.Warning);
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

			// AuditCheckProcess also calls this method, so audits run the same detail checks.
			if (!CheckDetailProcess())
			{
				return false;
			}
			return base.CheckSaveProcess();
		}
		/// <summary>
		/// 检查详细是否合法
		/// </summary>
		/// <returns></returns>
		private bool CheckDetailProcess()
		{
			// A bill with no detail rows cannot be saved.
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
				///入库成本价肯定是入库价
				_ViewModel.Details[i].CostPrice = _ViewModel.Details[i].Price;

                // Each row in list order is checked for quantity and price. The first failing
                // row's cell gets focus and the check stops there.
                CG_EnterStoreDetail model = _ViewModel.Details[i];
                if (model != null)
                {
                    // Converts the list index to a grid row handle so FocusGridCell can reach the
                    // row.
                    int rowHandle = gridViewDetail.GetRowHandle(i);
                    if (model.Quantity == null)
                    {
                        GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, colQuantity);
                        MessageThread(this, "请输入商品数量！", MessageBoxIcon.Warning);
                        return false;
                    }

                    if (model.Price == null)
                    {
                        GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, colPrice);
                        MessageThread(this, "请输入商品采购价格！", MessageBoxIcon.Warning);
                        return false;
                    }

                    // The serial count is enforced only when auditing, so a bill can be saved with
                    // an incomplete serial list.
                    if (this.BillActionType == EnumBillActionType.Audit)
                    {
                        if (model.IsSerialNo == true)
                        {
                            // The empty test is needed because splitting an empty string still
                            // gives one element. An empty or null list counts as 0, and three
                            // entries joined by SerialNo_Flag count as 3. A quantity of 3 with 2
                            // serials fails.
                            string[] sNos = (model.SerialNoList ?? string.Empty).Split(Constant.SerialNo_Flag.ToCharArray());
                            int serialQuantity = string.IsNullOrEmpty(model.SerialNoList) ? 0 : sNos.Length;
                            if (serialQuantity != (model.Quantity ?? 0))
                            {
                                GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, colQuantity);
                                MessageThread(this, "该商品序列号个数和数量不符！", MessageBoxIcon.Warning);
                                return false;
                            }
                        }
                    }
                }
			}
			return true;
		}
		/// <summary>
		/// Builds the model from the view. It creates a new model only when none exists, then
		/// refreshes the user and BizType.
		/// </summary>
		private void GenBillModel()
		{
			if (null == _ViewModel)
			{
				_ViewModel = new CG_EnterStore();
				_ViewModel.OrgID = Constant.LoginUser.OrgID;
			}
			_ViewModel.User = Constant.LoginUser.UserName;
            _ViewModel.BizType = (int)BizType;
			// Controls are read inside Invoke so that the reads happen on the UI thread when a
			// worker step calls this.
			this.Invoke(new InvokeHandler(delegate
			{
				ControlUtility.ViewToModel(this, ref _ViewModel);

				if (string.IsNullOrEmpty(txtEnterStoreID.Text.Trim()))
				{
					// Sends -1 as the ID when no bill number has been generated yet.
					_ViewModel.EnterStoreID = -1;
				}

				// With no paid amount, payment type, account and invoice type are all cleared,
				// even if the combos show a selection.
				if (string.IsNullOrEmpty(this.txtPaidAmount.Text))
				{
					_ViewModel.PaymentType = null;
					_ViewModel.AccountID = null;
					_ViewModel.InvoiceType = null;
				}

				// BillMaker is always the logged-in employee, whoever created the bill.
				_ViewModel.Handler = Constant.JoinEmployeeStr(this.cboHandler.SelectedValue, this.cboHandler.Text);
				_ViewModel.Status = (int)BillStatus;
				_ViewModel.BillMaker = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
				_ViewModel.Disabled = false;

			}));
		}
		protected override bool Save()
		{
			GenBillModel();
			saveResult = new AlriVikService().CG_EnterStore_Save(
				_ViewModel, EnumOperationAction.Save);
            // Succeeds only when the service returns a result whose ID is 0. Short-circuit
            // evaluation means base.Save runs only in that case.
            return saveResult != null && saveResult.ID == 0 && base.Save();
		}
		protected override void SaveInvoke()
		{
			if (ProcResultMsg(saveResult))
			{
				// Takes the saved bill's ID from the reply, so later loads fetch the stored bill.
				ModelID = saveResult.DataExt.BillID.Value;

				base.SaveInvoke();
			}
		}

		protected override bool AuditCheckProcess()
		{
			// An unsaved bill has no EnterStoreID and cannot be audited. The save checks then run
			// again, including the serial-count rule when BillActionType is Audit.
			if (null == _ViewModel || _ViewModel.EnterStoreID == null)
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
			// The model is rebuilt from the controls before auditing, and the Check action carries
			// the auditor and modifier. AuditInvoke judges saveResult.
			GenBillModel();
			_ViewModel.Auditor = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
			_ViewModel.Modifier = Constant.LoginUser.UserName;
			saveResult = new AlriVikService().CG_EnterStore_Save(
				_ViewModel, EnumOperationAction.Check);
			return base.Audit();
		}
		protected override void AuditInvoke()
		{
			// The failure message gets the extra suffix text.
			if (ProcResultMsg(saveResult, "--- 审核未完成 ---"))
			{
				base.AuditInvoke();
			}
		}

		protected override bool UnAuditCheckProcess()
		{
			if (null == _ViewModel || _ViewModel.EnterStoreID == null)
			{
				MessageThread(this, "当前没有要反审核的单据信息!", MessageBoxIcon.Warning);
				return false;
			}
			// Answering No cancels the unaudit.
			if (MessageThread(this, "你确信要反审核吗？", MessageBoxIcon.Question) == DialogResult.No)
			{
				return false;
			}

			return base.UnAuditCheckProcess();
		}
		protected override bool UnAudit()
		{
			// Unlike Audit, GenBillModel is not called here. The model is sent as last loaded or
			// generated, without current control values.
			_ViewModel.Modifier = Constant.LoginUser.UserName;
            _ViewModel.BizType = (int)BizType;
			saveResult = new AlriVikService().CG_EnterStore_Save(
				_ViewModel, EnumOperationAction.UnCheck);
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

			// The new model starts with an empty Details list, so the detail handlers can append
			// rows right away.
			_ViewModel = new CG_EnterStore();
			_ViewModel.OrgID = Constant.LoginUser.OrgID;
			_ViewModel.User = Constant.LoginUser.UserName;
			_ViewModel.Details = new List<CG_EnterStoreDetail>();
			base.AddNew();
		}
		protected override void AddInvoke()
		{
			base.AddInvoke();
		}
		protected override bool CheckDelProcess()
		{
			// Deleting needs a bill number in txtEnterStoreID; a new, unsaved bill has none.
			if (this.txtEnterStoreID.Text.Trim() == string.Empty)
			{
				Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
				if (txtEnterStoreID.Enabled)
				{
					txtEnterStoreID.Focus();
				}
				return false;
			}
			if (this.Message("你确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No)
			{
				return false;
			}
			return base.CheckDelProcess();
		}
		protected override void Delete()
		{
			// Only the organisation and the bill number parsed from the text box are sent.
			var info = new CG_EnterStore[] { 
				new CG_EnterStore
				{
					OrgID=Constant.LoginUser.OrgID, 
					EnterStoreID=long.Parse(txtEnterStoreID.Text.Trim()) 
				} 
			};
			deleteResultList = new AlriVikService().CG_EnterStore_Delete(info);
			base.Delete();
		}
		protected override void DeleteInvoke()
		{
			// Only the first result in the returned list decides success.
			if (deleteResultList != null && deleteResultList.Count > 0
				&& ProcResultMsg(deleteResultList[0]))
			{
				base.DeleteInvoke();
			}
		}

        #endregion

        #region 列表事件

        private void gridViewDetail_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The sequence text is 1-based from the row handle; handle 0 shows as "1.".
            if (e.Column == colSeqNo)
            {
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
            // Rows that are not CG_EnterStoreDetail objects get no serial text.
            object modelReal = gridViewDetail.GetRow(e.RowHandle);
            CG_EnterStoreDetail curSearchInfo = modelReal as CG_EnterStoreDetail;
            if (curSearchInfo == null)
            {
                return;
            }
            if (e.Column == colSerialNoList && colSerialNoList.Visible && !String.IsNullOrEmpty(curSearchInfo.SerialNoList))
            {
                // Replaces each separator with a line break so the memo cell shows one serial per
                // line.
                e.Value = curSearchInfo.SerialNoList.Replace(Constant.SerialNo_Flag, Environment.NewLine);
            }
        }

        private void gridViewDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        private void gridViewDetail_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null)
            {
                if (e.Column == colCheckBox)
                {
                    // The header background is drawn without its inner elements, the check box is
                    // drawn on top, and Handled suppresses the default drawing.
                    e.Info.InnerElements.Clear();
                    e.Painter.DrawObject(e.Info);

                    DrawCheckBox(e);
                    e.Handled = true;
                }
            }
        }
        private void gridViewDetail_Click(object sender, EventArgs e)
        {
            // Only left clicks are handled.
            if (((MouseEventArgs)e).Button != MouseButtons.Left)
            {
                return;
            }

            Point pt = ((MouseEventArgs)e).Location;
            GridHitInfo hitInfo = gridViewDetail.CalcHitInfo(pt);

            // Only a click on the check column's header, while that column is editable, toggles
            // the state. Every row then takes the new value. For example, with one of two rows
            // checked, the first click checks both.
            if (hitInfo.InColumn == true && hitInfo.Column == colCheckBox && colCheckBox.OptionsColumn.ReadOnly == false)
            {
                checkStatus = !checkStatus;
                for (int i = 0; i < _ViewModel.Details.Count; i++)
                {
                    _ViewModel.Details[i].Checked = checkStatus;
                }
                gridViewDetail.RefreshData();
            }
        }

        private void DrawCheckBox(ColumnHeaderCustomDrawEventArgs e)//画表头checkbox
        {
            RepositoryItemCheckEdit edit = e.Column.ColumnEdit as RepositoryItemCheckEdit;
            if (edit != null)
            {
                Graphics g = e.Graphics;
                Rectangle r = e.Bounds;
                CheckEditViewInfo viewInfo = edit.CreateViewInfo() as CheckEditViewInfo;
                CheckEditPainter checkPainter = edit.CreatePainter() as CheckEditPainter;
                // The header box shows checkStatus, not the current row values.
                viewInfo.EditValue = checkStatus;
                viewInfo.Bounds = r;
                viewInfo.CalcViewInfo(g);
                ControlGraphicsInfoArgs info = new ControlGraphicsInfoArgs(viewInfo, new GraphicsCache(g), r);
                checkPainter.Draw(info);
                // The GraphicsCache made for this drawing is disposed straight away.
                info.Cache.Dispose();
            }
        }
        #endregion

        #region 明细操作
        /// <summary>
        /// 商品串号管理(显示)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A negative index or one past the list, such as a new-item row, is ignored.
            int rowIndex = gridViewDetail.GetFocusedDataSourceRowIndex();
            if (rowIndex < 0 || rowIndex >= _ViewModel.Details.Count)
            {
                return;
            }

            if (_ViewModel.Details[rowIndex].IsSerialNo != true)
            {
                MessageThread(this, "该商品不支持序列号!", MessageBoxIcon.Warning);
                return;
            }
            Frm商品串号 frm = new Frm商品串号();
            // The dialog is read-only whenever the quantity column is read-only.
            frm.ReadOnly = colQuantity.ReadOnly;
            frm.SerialNoList = _ViewModel.Details[rowIndex].SerialNoList ?? string.Empty;
            if (frm.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }
            _ViewModel.Details[rowIndex].SerialNoList = frm.SerialNoList;
            // The quantity is replaced by the serial count from the dialog, which keeps the audit
            // count rule satisfied.
            _ViewModel.Details[rowIndex].Quantity = frm.SerialNoQuantity;
            gridViewDetail.RefreshData();
        }
        private void gridViewDetail_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // For rows without serial numbers, the quantity cell swaps its button editor for a
            // plain text editor so the value is typed directly, and the serial cell swaps its memo
            // editor the same way.
            int rowIndex = gridViewDetail.GetDataSourceRowIndex(e.RowHandle);
            if (rowIndex < 0 || rowIndex >= _ViewModel.Details.Count)
            {
                return;
            }
            bool isSerialNo = _ViewModel.Details[rowIndex].IsSerialNo ?? false;
            if (e.Column == colQuantity && !isSerialNo)
            {
                e.RepositoryItem = new RepositoryItemTextEdit();
            }

            if (e.Column == colSerialNoList && !isSerialNo)
            {
                e.RepositoryItem = new RepositoryItemTextEdit();
            }
        }
        /// <summary>
        /// 添加详细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            // Products are picked with purchase prices. Cancel leaves the details unchanged.
            Frm商品选择 frm = new Frm商品选择();
            frm.PriceType = EnumPriceType.BuyPrice;
            if (frm.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }
            // After ClearView the grid is unbound, so the list and the binding are both restored
            // before rows are added.
            if (_ViewModel.Details == null)
            {
                _ViewModel.Details = new List<CG_EnterStoreDetail>();
            }
            if (gridInfoDetail.DataSource == null)
            {
                gridInfoDetail.DataSource = _ViewModel.Details;
            }
            // The chosen rows are created for this BizType and appended; rows already in the list
            // are not merged.
            List<CG_EnterStoreDetail> temp = frm.GetDetails<CG_EnterStoreDetail>(this.BizType);
            _ViewModel.Details.AddRange(temp);
            gridViewDetail.RefreshData();
        }

        private void ctrlBarCodeTextBox1_GotBarCode(object sender, EventArgs e)
        {
            if (_ViewModel.Details == null)
            {
                _ViewModel.Details = new List<CG_EnterStoreDetail>();
            }
            if (gridInfoDetail.DataSource == null)
            {
                gridInfoDetail.DataSource = _ViewModel.Details;
            }

            // UpdateDetail returns the row it added or updated in the list, or null, in which case
            // only a refresh happens.
            CG_EnterStoreDetail model = ctrlBarCodeTextBox1.UpdateDetail(_ViewModel.Details, this.BizType);
            if (model != null)
            {
                // The latest buy price wins, with the standard buy price as fallback, and it
                // overwrites the row's price on each scan.
                model.Price = ctrlBarCodeTextBox1.CurProduct.LatestBuyPrice ?? ctrlBarCodeTextBox1.CurProduct.BuyPrice;
                if (model.IsSerialNo == true)
                {
                    Frm商品串号 frm = new Frm商品串号();
                    frm.ReadOnly = colQuantity.ReadOnly;
                    frm.SerialNoList = model.SerialNoList ?? string.Empty;
                    if (frm.ShowDialog(this) == DialogResult.Cancel)
                    {
                        return;
                    }
                    model.SerialNoList = frm.SerialNoList;
                    // As with the grid button, the quantity comes from the number of serials
                    // entered.
                    model.Quantity = frm.SerialNoQuantity;
                }
            }
            gridViewDetail.RefreshData();
        }

        private void btnImportDetail_Click(object sender, EventArgs e)
        {
            GridViewHelper.Import<BillProdDetail>(gridViewDetail);
        }

        private void btnExportDetail_Click(object sender, EventArgs e)
        {
            // Exports the grid as shown.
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
            // Looks only for whether any row is checked. If none is, nothing happens and no prompt
            // appears.
            int curIndex = _ViewModel.Details.FindIndex(delegate(CG_EnterStoreDetail model)
            {
                if (model.Checked)
                {
                    return true;
                }
                return false;
            });
            if (curIndex < 0)
            {
                return;
            }

            if (MessageThread(this, "确信要删除选择的明细数据吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // Removes from the end so earlier removals do not shift rows not yet visited. With
            // rows 0 and 1 checked, index 1 goes first, then index 0.
            for (int i = _ViewModel.Details.Count - 1; i >= 0; i--)
            {
                if (_ViewModel.Details[i].Checked)
                {
                    _ViewModel.Details.RemoveAt(i);
                }
            }
            gridViewDetail.RefreshData();
        }

        private void btnUnit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FrmUnitExchange frm = new FrmUnitExchange();
            // The dialog gets the focused detail object itself and edits it in place; the grid
            // refreshes only on OK.
            frm.BillDetail = _ViewModel.Details[gridViewDetail.GetFocusedDataSourceRowIndex()];
            if (frm.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }
            gridViewDetail.RefreshData();
        }
        #endregion
        #endregion

        #region 采购订单
        private void txtOrderID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !string.IsNullOrEmpty(txtOrderID.Text))
            {
                // Centres the progress image and disables the box so Enter cannot start a second
                // load. GetPurOrder's finally block re-enables it.
                picProgress.Left = (this.Width - picProgress.Width) / 2;
                picProgress.Top = (this.Height - picProgress.Height) / 2;
                picProgress.Visible = true;
                txtOrderID.Enabled = false;
                // The service call runs on a separate thread so the form stays responsive.
                Thread thread = new Thread(new ThreadStart(GetPurOrder));
                thread.Start();
            }
        }
        /// <summary>
        /// 根据系统自动获取的编码GetPurOrder采购订单
        /// </summary>
        private void GetPurOrder()
        {
            try
            {
                long orderID = 0;
                // Text that does not parse leaves orderID at 0.
                long.TryParse(txtOrderID.Text, out orderID);
                orderResult = new AlriVikService().CG_PurOrder_GetModel(
                    Constant.LoginUser.OrgID.Value, orderID, Constant.LoginUser.UserName, true);
                // The result is handled on the UI thread. Errors are shown, and the finally block
                // always restores the progress image and the input box.
                this.Invoke(new InvokeHandler(GetPurOrderInvoke));
            }
            catch (Exception ext)
            {
                MessageThread(this, ext, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Invoke(new InvokeHandler(delegate()
                {
                    picProgress.Visible = false;
                    txtOrderID.Enabled = true;
                }));
            }
        }

        private void GetPurOrderInvoke()
        {
            if (ProcResultMsg(orderResult, string.Empty))
            {
                if (orderResult == null || orderResult.DataExt == null)
                {
                    MessageThread(this, "没有对应的采购订单！", MessageBoxIcon.Warning);
                    return;
                }

                // A null or 0 status means the order is not audited, and it is rejected.
                if ((orderResult.DataExt.Status ?? 0) == 0)
                {
                    MessageThread(this, "采购订单没有审核通过，不能使用！", MessageBoxIcon.Warning);
                    return;
                }
                if (_ViewModel == null)
                {
                    _ViewModel = new CG_EnterStore();
                    _ViewModel.OrgID = Constant.LoginUser.OrgID;
                } 
                CG_PurOrder order = orderResult.DataExt;
                if (order.Details == null)
                {
                    order.Details = new List<CG_PurOrderDetail>();
                }
                // Once the order's values are set onto the bill, Status, Details and BillID are
                // reset. The result is a new, unaudited bill whose rows are rebuilt one by one
                // from the order rows.
                Constant.ObjectSetValue(order, _ViewModel);
                _ViewModel.Status = null;
                _ViewModel.Details = new List<CG_EnterStoreDetail>();
                foreach (CG_PurOrderDetail item in order.Details)
                {
                    CG_EnterStoreDetail newDetail = new CG_EnterStoreDetail();
                    Constant.ObjectSetValue(item, newDetail);
                    _ViewModel.Details.Add(newDetail);
                }
                _ViewModel.BillID = null;
                this.txtSupplyID.SetText(_ViewModel.SupplyName);
                // Status was cleared above, so the form shows state 0.
                this.BillStatus = (EnumBillStatus)(_ViewModel.Status ?? 0);
                this.BindData();
            }
        }
        #endregion

        private void lblInvoiceType_Click(object sender, EventArgs e)
        {
            // Opens the dictionary editor. If entries changed, the list is reloaded and the
            // previous selection is put back when it still exists.
            Frm数据字典 frm = new Frm数据字典();
            frm.DictName = "票据";
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                object item = cboInvoiceType.SelectedValue;
                cboInvoiceType.DataSource = DictionaryBind.InvoiceTypeBindList(true);
                cboInvoiceType.SelectedValue = item;
            }
        }

        private void lblPaymentType_Click(object sender, EventArgs e)
        {
            // Same reload-and-restore pattern for payment types.
            Frm数据字典 frm = new Frm数据字典();
            frm.DictName = "收付款";
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                object item = cboPaymentType.SelectedValue;
                cboPaymentType.DataSource = DictionaryBind.PaymentTypeBindList(true);
                cboPaymentType.SelectedValue = item;
            }
        }

        private void lblAccountID_Click(object sender, EventArgs e)
        {
            // Same pattern for bank accounts, using the account list editor.
            FrmINFO_BankAccountList frm = new FrmINFO_BankAccountList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                object item = cboAccountID.SelectedValue;
                cboAccountID.DataSource = DictionaryBind.BankAccountBindList(true);
                cboAccountID.SelectedValue = item;
            }
        }

        private void lblHandler_Click(object sender, EventArgs e)
        {
            // Same pattern for the handler list, using the employee editor.
            FrmINFO_EmployeeList frm = new FrmINFO_EmployeeList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                object item = cboHandler.SelectedValue;
                cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
                cboHandler.SelectedValue = item;
            }
        }

		private void lblWHID_Click( object sender, EventArgs e )
		{
			// Same pattern for warehouses, keeping the chosen warehouse after a reload.
			FrmINFO_WareHouseList frm = new FrmINFO_WareHouseList( );
			frm.ShowingMode = EnumShowingMode.EditDialog;
			frm.ShowDialog( this );
			if ( frm.IsChanged )
			{
				object item = cboWHID.SelectedValue;
				cboWHID.DataSource = DictionaryBind.WareHouseBindList( true );
				cboWHID.SelectedValue = item;
			}
		}


    }
}
