/*
 * Edits one product assembly or disassembly bill. The master area holds the primary product,
 * warehouse, quantity and cost price, and the detail grid is bound to _ViewModel.Details. Choosing
 * a product with btnFind starts a thread running GetProdBOM, and GetProdBOMInvoke then rebuilds
 * Details from the product's BOM settings, giving each row BOM quantity × master quantity. Later
 * edits to txtQuantity rescale those rows, and RefreshAmountText keeps txtCostAmount at quantity ×
 * cost price. Save, Audit, UnAudit and Delete each store a service result in a field, which the
 * matching ...Invoke override passes to ProcResultMsg before it calls the base class. BizType
 * picks between the 商品组装 and 商品拆卸 modes, which decide whether cost price is edited on the master
 * or on the detail rows.
 */
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using YCMIS.Controls;
using grproLib;

namespace AlriVik.Client.WM
{
    /// <summary>
    /// 组装单
    /// </summary>
    [AccessControl.UIACModule("仓库管理")]
    public partial class FrmWM_ProductMakeEdit : FrmBillEditBase
    {
        /// <summary>
        /// 用于保存数据的Model
        /// </summary>
        public WM_ProductMake _ViewModel;

        //查询。
        private ResultInfoExt<WM_ProductMake> modelResult;
        /// <summary>
        /// Shared by Save, Audit and UnAudit; SaveInvoke, AuditInvoke and UnAuditInvoke each read
        /// whichever of those ran last.
        /// </summary>
        private ResultInfoExt<WM_ProductMake> saveResult;
        /// <summary>
        /// Only the first element is inspected in DeleteInvoke.
        /// </summary>
        private List<ResultInfoExt<WM_ProductMake>> deleteResultList;
        /// <summary>
        /// Written by GetProdBOM on the worker thread and read by GetProdBOMInvoke once control has
        /// been marshalled back through Invoke.
        /// </summary>
        private ResultInfoExt<INFO_ProductForBOM> resultBOMInfo;

        /// <summary>
        /// 成本价格权限
        /// </summary>
        [AccessControl.UIACFunction("成本价格", AccessControl.EnumUIACFunctionType.Operation)]
        public bool ACCostPrice
        {
            get
            {
                // The visibility of the cost price column stands for the permission state, so
                // reading the property reports whatever the setter last applied.
                return colCostPriceFormat.Visible;
            }
            set
            {
                // The amount column is hidden together with cost price because its unbound
                // expression multiplies by CostPriceFormat, so it would reveal the price.
                colCostPriceFormat.Visible = value;
                colAmount.Visible = value;

                // Also removing both columns from the customization form stops a user from showing
                // them again through the column chooser.
                colCostPriceFormat.OptionsColumn.ShowInCustomizationForm = value;
                colAmount.OptionsColumn.ShowInCustomizationForm = value;
            }
        }


        /// <summary>
        /// 全选状态
        /// </summary>
        private bool checkStatus;

        public FrmWM_ProductMakeEdit()
        {
            InitializeComponent();
            // The report pulls its detail rows through Report_FetchRecord, which reads
            // _ViewModel.Details at print time.
            this.Report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
            // The disassembly editor derives from this form and sets its own type after this.
            this.BizType = EnumBizType.商品组装;
            this.MasterFormType = typeof(FrmWM_ProductMakeList);
        }

        #region Method
        /// <summary>
        /// Runs after the constructor, so a derived form that sets its own BizType has that value
        /// in effect here.
        /// </summary>
        private void FrmWM_ProductMakeEdit_Load(object sender, EventArgs e)
        {
            // The serial-number button inside quantity cells is shown only when serial numbers are
            // enabled globally.
            this.btnSN.Buttons[0].Visible = Constant.AllowSNo;

            GridViewHelper.DynamicColProc(gridViewDetail);

            // In 商品组装 mode cost price is typed once on the master and the detail column is locked.
            // In 商品拆卸 mode the reverse holds. Any other BizType keeps the designer settings.
            if (BizType == EnumBizType.商品组装)
            {
                this.grpDetail.Text = "组装明细商品";
                this.grpMaster.Text = "组装商品";

                this.colCostPriceFormat.OptionsColumn.ReadOnly = true;
                this.txtCostPrice.ReadOnly = false;
            }
            else if (BizType == EnumBizType.商品拆卸)
            {
                this.grpDetail.Text = "拆卸明细商品";
                this.grpMaster.Text = "拆卸商品";

                this.colCostPriceFormat.OptionsColumn.ReadOnly = false;
                this.txtCostPrice.ReadOnly = true;
            }
        }
        protected override void ViewLoadEvent()
        {
            // The lists are bound before base.ViewLoadEvent, so selections made later by ClearView
            // or BindData find their keys in them.
            this.cboWHID.DataSource = DictionaryBind.WareHouseBindList(true);
            this.cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);

            base.ViewLoadEvent();
        }
        protected override void SetReadOnly(bool readOnly)
        {
            //主信息
            ControlUtility.Lock(this,
                new string[] { txtMakeID.Name, txtPrimaryProductID.Name ,txtProductName.Name,txtSpec.Name,txtUnit.Name,txtModelNo.Name,txtBrand.Name,txtCostAmount.Name },
                readOnly);

            // Disabling btnFind in read-only mode keeps the primary product from changing, because
            // a change rebuilds Details from the BOM.
            this.btnFind.Enabled = !readOnly;

            //明细
            GridViewHelper.ReadOnly(gridViewDetail, readOnly,
                new string[] { colQuantity.Name, colCostPriceFormat.Name });

            base.SetReadOnly(readOnly);
        }
        protected override void ClearView()
        {
            // Resets controls for a new or blank bill. The handler defaults to the logged-in
            // employee, the warehouse to the WM default setting, and the bill date to today,
            // checked.
            YCMIS.Controls.ControlUtility.ClearUI(this, null);

            // Resetting the header state makes the check-all box in the checkbox column draw
            // unchecked for the next bill.
            checkStatus = false;
            this.cboHandler.SelectedValue = Constant.LoginUser.EmployID;
            this.cboWHID.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.WM, EnumDefaultSettingsItem.WHID);

            this.txtBarChecker.Text = string.Empty;
            this.txtBarBillMaker.Text = Constant.LoginUser.EmployName;
            this.txtBarStatus.Text = BillStatus.ToString();
            this.txtBarModifyTime.Text = string.Empty;

            this.dtpBillDate.Value = DateTime.Now.Date;
            this.dtpBillDate.Checked = true;
            // Detaching the grid prevents rows from a previously loaded bill from staying visible
            // after the clear.
            this.gridInfoDetail.DataSource = null;

            base.ClearView();
        }

        public override void SetReport()
        {
            // curBillInfo is set before the parameters are filled so that base.SetReport works
            // with the same model.
            curBillInfo = _ViewModel;

            Report.ParameterByName("商品编号").Value = _ViewModel.PrimaryProductID;
            Report.ParameterByName("商品名称").Value = _ViewModel.ProductName;
            Report.ParameterByName("品牌").Value = _ViewModel.Brand;
            Report.ParameterByName("规格").Value = _ViewModel.Spec;
            Report.ParameterByName("型号").Value = _ViewModel.ModelNo;
            Report.ParameterByName("单位").Value = _ViewModel.Unit;

            // Quantity and cost price are assigned only when they have a value, so a null leaves
            // those report parameters untouched.
            if(_ViewModel.Quantity.HasValue)
            Report.ParameterByName("数量").Value = _ViewModel.Quantity;

            if (_ViewModel.CostPrice.HasValue)
            Report.ParameterByName("成本价格").Value = _ViewModel.CostPrice;
   

            base.SetReport();
        }

        private void Report_FetchRecord()
        {
            // Feeds each WM_ProductMakeDetail of the current model to the report as one record.
            GridViewHelper.BindReportData<WM_ProductMakeDetail>(Report, _ViewModel.Details);
        }

        protected override void GetModelByID()
        {
            // Only fetches and stores the result; GetModelByIDInvoke later decides whether it
            // succeeded and binds it.
            modelResult = new AlriVikService().WM_ProductMake_GetModel(Constant.LoginUser.OrgID.Value, (long)ModelID, Constant.LoginUser.UserName, true);

            base.GetModelByID();
        }
        protected override void GetModelByIDInvoke()
        {
            // When ProcResultMsg rejects the result, neither binding nor base.GetModelByIDInvoke
            // runs. A successful result with null DataExt still reaches the base call but leaves
            // the view unbound.
            if (ProcResultMsg(modelResult))
            {
                if (modelResult.DataExt != null)
                {
                    _ViewModel = modelResult.DataExt;
                    // A null status is cast from 0.
                    BillStatus = (EnumBillStatus)(_ViewModel.Status ?? 0);
                    BindData();
                }

                base.GetModelByIDInvoke();
            }
        }
        private void BindData()
        {
            //主信息
            this.txtQuantity.TextChanged -= new EventHandler(txtQuantity_TextChanged);
            // Both handlers are detached while binding. Otherwise setting txtQuantity would run
            // txtQuantity_TextChanged, which would overwrite every stored detail Quantity with
            // BOMQuantity × quantity.
            this.txtCostPrice.TextChanged -= new EventHandler(txtCostPrice_TextChanged);
            YCMIS.Controls.ControlUtility.BindData(this, _ViewModel);
            // Nulls show as 0 and values are rounded to two places, so a stored 3.456 displays as
            // 3.46.
            this.txtQuantity.Text = Math.Round(_ViewModel.Quantity ?? 0, 2).ToString();
            this.txtCostPrice.Text = Math.Round(_ViewModel.CostPrice ?? 0, 2).ToString();
            this.txtQuantity.TextChanged += new EventHandler(txtQuantity_TextChanged);
            this.txtCostPrice.TextChanged += new EventHandler(txtCostPrice_TextChanged);

            // Called explicitly because the detached handlers did not refresh the cost amount
            // during binding.
            RefreshAmountText();
            this.cboHandler.SelectedValue = _ViewModel.HandlerID;
            txtBarChecker.Text = _ViewModel.AuditorName;
            txtBarBillMaker.Text = _ViewModel.BillMakerName;
            txtBarStatus.Text = BillStatus.ToString();
            // A bill with no modify time shows the current time instead.
            txtBarModifyTime.Text = (_ViewModel.ModifyTime ?? System.DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");

            //明细
            gridInfoDetail.DataSource = _ViewModel.Details;
        }
        private void txtCostPrice_TextChanged(object sender, EventArgs e)
        {
            // A cost price change only affects the master amount. Detail rows carry their own
            // prices.
            RefreshAmountText();
        }
        private void txtQuantity_TextChanged(object sender, EventArgs e)
        {
            // The amount is refreshed first, so an unparsable quantity still shows an amount of 0
            // even though the rows below are left unchanged.
            RefreshAmountText();

            decimal quantity = 0;
            if (!decimal.TryParse(txtQuantity.Text, out quantity)) return;
            if (_ViewModel == null || _ViewModel.Details == null) return;
            // Each row is rescaled from its BOM ratio. For example, a BOMQuantity of 2 and a typed
            // quantity of 3 give a row quantity of 6, and a null BOMQuantity gives 0.
            foreach (WM_ProductMakeDetail item in _ViewModel.Details)
            {
                item.Quantity = (item.BOMQuantity ?? 0) * quantity;
            }
            gridViewDetail.RefreshData();
        }
        #region 保存
        protected override bool CheckSaveProcess()
        {
            string strHas = string.Empty;
            // Runs the control-level required and type checks first, then the detail checks, then
            // the base checks. The first failure stops the chain.
            if (!YCMIS.Controls.ControlUtility.CheckBaseProc(this, null, out strHas))
            {
                Message(strHas, MessageBoxIcon.Warning);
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
            // Rejects a bill with no detail rows, and focuses the grid only when it can take
            // focus.
            if (gridViewDetail.RowCount == 0)
            {
                MessageThread(this, "请添加单据明细数据", MessageBoxIcon.Warning);
                if (this.gridInfoDetail.Enabled)
                {
                    this.gridViewDetail.Focus();
                }
                return false;
            }

            //检查
            for (int i = 0; i < _ViewModel.Details.Count; i++)
            {
                WM_ProductMakeDetail model = _ViewModel.Details[i];
                if (model == null) continue;
                // The row handle is looked up from the list index so the grid can focus the
                // offending cell.
                int rowHandle = gridViewDetail.GetRowHandle(i);

                // A missing quantity or cost price is reported only while that column is editable,
                // so the check follows the mode chosen in the Load handler.
                if (!model.Quantity.HasValue && !colQuantity.ReadOnly)
                {
                    GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, colQuantity);
                    MessageThread(this, "请输入商品数量！", MessageBoxIcon.Warning);
                    return false;
                }
                if (!model.CostPrice.HasValue && !colCostPriceFormat.ReadOnly)
                {
                    GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, colCostPriceFormat);
                    MessageThread(this, "请输入商品成本价格！", MessageBoxIcon.Warning);
                    return false;
                }

                // The serial-number count is enforced only when the current action is Audit, so
                // drafts can be saved with incomplete serials.
                if (this.BillActionType == EnumBillActionType.Audit)
                {
                    if (model.IsSerialNo.HasValue ? model.IsSerialNo.Value : false)
                    {
                        string[] strArray = (model.SerialNoList ?? string.Empty).Split(Constant.SerialNo_Flag.ToCharArray());
                        // Split on an empty string yields one empty element, so null or empty
                        // lists are counted as 0. For example, three serials against a quantity of
                        // 2 fail the check.
                        int iCount = string.IsNullOrEmpty(model.SerialNoList) ? 0 : strArray.Length;
                        if (iCount != (model.Quantity ?? 0))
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
        /// 生成Model
        /// </summary>
        private void GenBillModel()
        {
            //初始化
            if (_ViewModel == null)
            {
                // Created here when nothing was loaded or added, so saving a fresh form still has
                // a model to fill.
                _ViewModel = new WM_ProductMake();
                _ViewModel.OrgID = Constant.LoginUser.OrgID;
            }
            _ViewModel.User = Constant.LoginUser.UserName;
            _ViewModel.BizType = (int)BizType;
            // Control values are read inside Invoke, which runs the block on the form's UI thread.
            this.Invoke(new InvokeHandler(delegate()
            {
                //主信息
                YCMIS.Controls.ControlUtility.ViewToModel<WM_ProductMake>(this, ref _ViewModel);

                if (string.IsNullOrEmpty(txtMakeID.Text.Trim()))
                {
                    // An empty bill number is sent as -1.
                    _ViewModel.MakeID = -1;
                }

                // Handler is stored as a string that joins the selected employee key with its
                // displayed name.
                _ViewModel.Handler = Constant.JoinEmployeeStr(this.cboHandler.SelectedValue, this.cboHandler.Text);
                _ViewModel.Status = (int)this.BillStatus;

                // BillMaker is overwritten with the current login user on every generation,
                // including audits.
                _ViewModel.BillMaker = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
                _ViewModel.Disabled = false;
            }));
        }

        /// <summary>
        /// 保存(草稿)。
        /// </summary>
        protected override bool Save()
        {
            // The model is refreshed from the controls before the service call, so unsaved edits
            // are included.
            this.GenBillModel();
            saveResult = new AlriVikService().WM_ProductMake_Save(_ViewModel, EnumOperationAction.Save);
            // Returns true only when a result came back with ID 0 and base.Save agrees. Because of
            // short-circuiting, base.Save is not called otherwise.
            return saveResult != null && saveResult.ID == 0 && base.Save();
        }

        protected override void SaveInvoke()
        {
            if (ProcResultMsg(saveResult))
            {
                // Adopts the bill ID returned by the service, so later reloads and audits address
                // the saved bill.
                this.ModelID = saveResult.DataExt.BillID.Value;
                base.SaveInvoke();
            }
        }
        #endregion

        #region 审核
        protected override bool AuditCheckProcess()
        {
            // A bill without a MakeID has never been saved and is refused before any validation
            // runs.
            if (this._ViewModel == null || !this._ViewModel.MakeID.HasValue)
            {
                MessageThread(this, "没保存的单据是不能被审核的!", MessageBoxIcon.Warning);
                return false;
            }
            // Reuses the full save validation, which includes the serial-number count check when
            // BillActionType is Audit.
            if (!this.CheckSaveProcess())
            {
                return false;
            }
            return base.AuditCheckProcess();
        }
        /// <summary>
        /// 审核
        /// </summary>
        protected override bool Audit()
        {
            // Regenerates the model so edits made since the last save are sent along with the
            // audit.
            this.GenBillModel();
            _ViewModel.Auditor = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            saveResult = new AlriVikService().WM_ProductMake_Save(_ViewModel, EnumOperationAction.Check);
            // The base result is returned regardless of saveResult; AuditInvoke is where the
            // service outcome is judged.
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

        #region 反审核
        protected override bool UnAuditCheckProcess()
        {
            if (_ViewModel == null || !_ViewModel.MakeID.HasValue)
            {
                MessageThread(this, "当前没有要反审核的单据信息!", MessageBoxIcon.Warning);
                return false;
            }
            // Unauditing needs explicit confirmation; answering No cancels it.
            DialogResult dr = MessageThread(this, "你确信要反审核吗？", MessageBoxIcon.Question);
            if (dr == DialogResult.No)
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
            // GenBillModel is not called, so the model sent is the one last loaded or saved, with
            // only the modifier and BizType updated.
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            _ViewModel.BizType = (int)BizType;
            saveResult = new AlriVikService().WM_ProductMake_Save(_ViewModel, EnumOperationAction.UnCheck);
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
            _ViewModel = new WM_ProductMake();
            _ViewModel.OrgID = Constant.LoginUser.OrgID;
            _ViewModel.User = Constant.LoginUser.UserName;
            // Starting with an empty Details list lets the add-detail and BOM paths append without
            // null checks on a new bill.
            _ViewModel.Details = new List<WM_ProductMakeDetail>();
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
            // The bill number text is used as the test for whether a saved bill is on screen.
            if (txtMakeID.Text.Trim() == string.Empty)
            {
                Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
                if (txtMakeID.Enabled)
                {
                    txtMakeID.Focus();
                }
                return false;
            }
            DialogResult dr = Message("你确信要删除吗？", MessageBoxIcon.Question);
            if (dr == DialogResult.No)
            {
                return false;
            }
            return base.CheckDelProcess();
        }
        protected override void Delete()
        {
            // Only OrgID and MakeID are sent. CheckDelProcess has already ensured the text is
            // non-empty before long.Parse runs here.
            WM_ProductMake[] modelArray = new WM_ProductMake[] {
                new WM_ProductMake() { OrgID = Constant.LoginUser.OrgID, MakeID = long.Parse(txtMakeID.Text.Trim())  }      
            };
            deleteResultList = new AlriVikService().WM_ProductMake_Delete(modelArray);
            base.Delete();
        }
        protected override void DeleteInvoke()
        {
            // Only the first result decides whether base.DeleteInvoke runs.
            if (deleteResultList != null && deleteResultList.Count > 0 && ProcResultMsg(deleteResultList[0]))
            {
                base.DeleteInvoke();
            }
        }
        #endregion

        /// <summary>
        /// 明细
        /// </summary>
        private void gridViewDetail_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // The guards skip rows outside the bound list, for example while Details is being
            // replaced.
            if (_ViewModel == null || _ViewModel.Details == null) return;
            if (e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= _ViewModel.Details.Count) return;
            if (e.Column == colSeqNo)
            {
                // Numbers follow the displayed row handle rather than the list index, so row
                // handle 0 shows "1.".
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
        }
        private void gridViewDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        private void gridViewDetail_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            // The default header for the checkbox column is replaced: inner elements such as the
            // caption are cleared, the background is painted, the check-all box is drawn on top,
            // and Handled suppresses the default drawing.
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
            // The event args are cast to MouseEventArgs so the click position can be hit-tested,
            // and only left clicks count.
            if (((MouseEventArgs)e).Button != MouseButtons.Left) return;

            Point pt = ((MouseEventArgs)e).Location;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridViewDetail.CalcHitInfo(pt);
            // Clicking the checkbox column header flips checkStatus and copies it to every
            // detail's Checked flag. RefreshData then repaints the rows, and the header redraws
            // from checkStatus.
            if (info.InColumn && info.Column == colCheckBox && !colCheckBox.OptionsColumn.ReadOnly)
            {
                this.checkStatus = !this.checkStatus;
                for (int i = 0; i < _ViewModel.Details.Count; i++)
                {
                    _ViewModel.Details[i].Checked = this.checkStatus;
                }
                this.gridViewDetail.RefreshData();
            }
        }

        /// <summary>
        /// 绘制CheckBox
        /// </summary>
        /// <param name="e"></param>
        private void DrawCheckBox(DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            // Uses the column's own check editor to build the view info and painter, so the header
            // box matches the cell boxes.
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit item = e.Column.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit;
            if (item != null)
            {
                Graphics g = e.Graphics;  //画板  
                Rectangle r = e.Bounds; //区域
                DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo info;
                DevExpress.XtraEditors.Drawing.CheckEditPainter painter;
                //画笔  
                info = item.CreateViewInfo() as DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo;
                painter = item.CreatePainter() as DevExpress.XtraEditors.Drawing.CheckEditPainter;
                // The header box reflects checkStatus rather than the state of the individual
                // rows.
                info.EditValue = this.checkStatus;                //设置CheckBox状态  
                info.Bounds = r;
                info.CalcViewInfo(g);
                DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs args = new DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs(info,
                    new DevExpress.Utils.Drawing.GraphicsCache(g),
                    r);
                painter.Draw(args);      //开始画  
                // The GraphicsCache is created for each draw, so it is disposed right after
                // painting.
                args.Cache.Dispose();
            }
        }
        private void btnSNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //========检查
            int iFocusedRowIndex = gridViewDetail.GetFocusedDataSourceRowIndex();
            // The focused row is resolved to its data-source index so it can address
            // _ViewModel.Details directly.
            if (iFocusedRowIndex < 0 || iFocusedRowIndex >= _ViewModel.Details.Count) return;
            if (!(_ViewModel.Details[iFocusedRowIndex].IsSerialNo ?? false))
            {
                MessageThread(this, "该商品不支持序列号!", MessageBoxIcon.Warning);
                return;
            }

            //编辑序列号
            CommonUI.Frm商品串号 frmEdit = new CommonUI.Frm商品串号();
            // Serials can only be viewed, not edited, once the bill status is above 0.
            frmEdit.ReadOnly = _ViewModel != null && (_ViewModel.Status ?? 0) > 0;
            frmEdit.SerialNoList = (_ViewModel.Details[iFocusedRowIndex].SerialNoList ?? string.Empty);
            // Cancel leaves the row's serial list as it was.
            if (frmEdit.ShowDialog(this) == DialogResult.Cancel) return;
            _ViewModel.Details[iFocusedRowIndex].SerialNoList = frmEdit.SerialNoList;
            //明细
            this.gridViewDetail.RefreshData();
        }
        private void gridViewDetail_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // For rows whose product has no serial numbers, the quantity cell gets a plain text
            // editor, so the serial button does not appear there.
            if (e.Column == this.colQuantity)
            {
                int iSourceRowIndex = gridViewDetail.GetDataSourceRowIndex(e.RowHandle);
                if (iSourceRowIndex < 0 || iSourceRowIndex >= _ViewModel.Details.Count) return;
                if (!(_ViewModel.Details[iSourceRowIndex].IsSerialNo ?? false))
                {
                    e.RepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                    return;
                }
            }
        }

        /// <summary>
        /// 添加商品明细
        /// </summary>
        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            CommonUI.Frm商品选择 frmSel = new CommonUI.Frm商品选择();
            // Cancelling the selection dialog adds nothing.
            if (frmSel.ShowDialog(this) == DialogResult.Cancel) return;
            if (_ViewModel.Details == null) _ViewModel.Details = new List<WM_ProductMakeDetail>();
            // The grid is bound only if it has no source yet, so an existing binding to Details is
            // kept.
            if (gridInfoDetail.DataSource == null) gridInfoDetail.DataSource = _ViewModel.Details;
            // The selection form builds typed detail rows for the current BizType, and they are
            // appended to the existing rows.
            List<WM_ProductMakeDetail> lstDetails = frmSel.GetDetails<WM_ProductMakeDetail>(this.BizType);
            _ViewModel.Details.AddRange(lstDetails);

            //明细
            this.gridViewDetail.RefreshData();
        }
        /// <summary>
        /// 显示条码
        /// </summary>
        private void ctrlBarCodeTextBox1_GotBarCode(object sender, EventArgs e)
        {
            //明细
            this.gridViewDetail.RefreshData();
        }
        /// <summary>
        /// 导入明细
        /// </summary>
        private void btnImportDetail_Click(object sender, EventArgs e)
        {
            //导入
            GridViewHelper.Import<BillProdDetail>(gridViewDetail);
        }
        /// <summary>
        /// 导出明细
        /// </summary>
        private void btnExportDetail_Click(object sender, EventArgs e)
        {
            GridViewHelper.Export(gridViewDetail);
        }
        /// <summary>
        /// 删除明细
        /// </summary>
        private void btnDelDetail_Click(object sender, EventArgs e)
        {
            if (_ViewModel == null || _ViewModel.Details == null) return;
            if (_ViewModel.Details.Count == 0) return;
            // Looks for any checked row first, so the confirmation appears only when there is
            // something to delete.
            int index = _ViewModel.Details.FindIndex(model =>
            {
                if (model.Checked)
                {
                    return true;
                }
                return false;
            });

            if (index < 0) return;
            if (MessageThread(this, "确信要删除选择的明细数据吗？", MessageBoxIcon.Question) == DialogResult.No) return;
            // Removes rows from the end backwards, so each RemoveAt leaves the indices still to be
            // visited unchanged.
            for (int i = _ViewModel.Details.Count - 1; i >= 0; i--)
            {
                if (_ViewModel.Details[i].Checked)
                {
                    _ViewModel.Details.RemoveAt(i);
                }
            }

            this.gridViewDetail.RefreshData();
        }
        /// <summary>
        /// 查询商品
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            // Concatenating an empty string turns a null selection into "", so a missing warehouse
            // is caught by one IsNullOrEmpty check.
            string strWHID = cboWHID.SelectedValue + string.Empty;
            if (string.IsNullOrEmpty(strWHID))
            {
                Message("请选择相关仓库！", MessageBoxIcon.Warning);
                if (this.cboWHID.Enabled)
                    this.cboWHID.Focus();
                return;
            }

            //商品选择
            CommonUI.Frm商品选择Only frmSel = new CommonUI.Frm商品选择Only();
            // The picker is limited to a single product that has a BOM, and shows stock for the
            // chosen warehouse.
            frmSel.IsOnlyBOM = true;
            frmSel.MultiSelect = false;
            frmSel.WithStorage = true;
            frmSel.WHID = strWHID;
            if (frmSel.ShowDialog(this) == DialogResult.Cancel) return;
            if (frmSel.Selecteds == null || frmSel.Selecteds.Count == 0) return;
            INFO_Product prod = frmSel.Selecteds[0];
            // The product's fields are bound onto the master controls first. Then the primary ID
            // and the cost price, rounded to two places, are set explicitly.
            YCMIS.Controls.ControlUtility.BindData(this, prod);
            this.txtPrimaryProductID.Text = prod.ProductID;
            this.txtCostPrice.Text = Math.Round(prod.CostPrice ?? 0, 2).ToString();
            // In 商品组装 mode the quantity is reset so that the next check sets it to "1". Other
            // modes keep an existing quantity and default only an empty one to "1".
            if (this.BizType == EnumBizType.商品组装)
            {
                this.txtQuantity.Text = string.Empty;

            }
            if (string.IsNullOrEmpty(this.txtQuantity.Text))
                this.txtQuantity.Text = "1";
            // The warehouse chosen before the dialog is reassigned after the product binding.
            this.cboWHID.SelectedValue = strWHID;
            RefreshAmountText();

            //获取商品BOM
            if (!string.IsNullOrEmpty(this.txtPrimaryProductID.Text))
            {
                // Centers the progress picture and disables the product box while the BOM thread
                // runs. The finally block in GetProdBOM reverses both.
                this.picProgress.Left = (this.Width - this.picProgress.Width) / 2;
                this.picProgress.Top = (this.Height - this.picProgress.Height) / 2;
                this.picProgress.Visible = true;
                this.txtPrimaryProductID.Enabled = false;
                //启用组装过程线程
                Thread thCaculate = new Thread(new ThreadStart(GetProdBOM));
                thCaculate.Start();
            }
            else
            {
                // With no product ID the detail rows are dropped and the grid is refreshed.
                if (this._ViewModel != null && this._ViewModel.Details != null)
                {
                    this._ViewModel.Details = new List<WM_ProductMakeDetail>();
                    this.gridViewDetail.RefreshData();
                }
            }
        }
        private void RefreshAmountText()
        {
            //金额
            decimal quantity = 0;
            // Unparsable text counts as 0. For example, a quantity of 2 and a cost of 1.255 give
            // 2.51, while an empty quantity gives 0.
            decimal.TryParse(txtQuantity.Text, out quantity);
            decimal cost = 0;
            decimal.TryParse(txtCostPrice.Text, out cost);
            this.txtCostAmount.Text = Math.Round(quantity * cost, 2).ToString();
        }
        private void GetProdBOM()
        {
            try
            {
                // Runs on the thread started by btnFind_Click. It fetches the BOM for the primary
                // product in the selected warehouse, then hands off to GetProdBOMInvoke through
                // Invoke.
                resultBOMInfo = new AlriVikService().INFO_ProductBOM_GetModel(Constant.LoginUser.OrgID.Value, this.txtPrimaryProductID.Text.Trim(), cboWHID.SelectedValue + string.Empty, Constant.LoginUser.UserName, false);
                this.Invoke(new InvokeHandler(GetProdBOMInvoke));
            }
            catch (Exception ex)
            {
                // A failed call is reported through MessageThread, and the finally block still
                // restores the progress picture and the product box.
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Invoke(new InvokeHandler(delegate
                {
                    this.picProgress.Visible = false;
                    this.txtPrimaryProductID.Enabled = true;
                }));
            }
        }
        private void GetProdBOMInvoke()
        {
            if (_ViewModel == null)
            {
                _ViewModel = new WM_ProductMake();
                _ViewModel.OrgID = Constant.LoginUser.OrgID;
            }
            // Details is reset before the result is examined, so a rejected or empty BOM leaves
            // the bill with no rows.
            _ViewModel.Details = new List<WM_ProductMakeDetail>();

            if (ProcResultMsg(resultBOMInfo, string.Empty))
            {
                // An empty or missing BOM binds the empty list and warns the user.
                if (resultBOMInfo == null || resultBOMInfo.DataExt == null || resultBOMInfo.DataExt.BOMSettings == null || resultBOMInfo.DataExt.BOMSettings.Count == 0)
                {
                    gridInfoDetail.DataSource = _ViewModel.Details;
                    MessageThread(this, "该商品没有对应的组装设置！", MessageBoxIcon.Warning);
                    return;
                }
                INFO_ProductForBOM model = resultBOMInfo.DataExt;
                if (model.BOMSettings == null) model.BOMSettings = new List<INFO_ProductBOM>();
                _ViewModel.Details = new List<WM_ProductMakeDetail>();
                decimal quantity = 0;
                decimal.TryParse(this.txtQuantity.Text, out quantity);
                foreach (INFO_ProductBOM item in model.BOMSettings)
                {
                    WM_ProductMakeDetail target = new WM_ProductMakeDetail();
                    // Matching properties are copied from the BOM item first. ProductID is then
                    // taken from ChildrenID, because the row describes the child component.
                    Constant.ObjectSetValue(item, target, null);
                    target.ProductID = item.ChildrenID; //关键
                    // The BOM quantity, fees and loss are kept on the row, and
                    // txtQuantity_TextChanged uses BOMQuantity to rescale the row later.
                    target.BOMQuantity = item.Quantity;
                    target.BOMFees = item.Fees;
                    target.BOMLoss = item.Loss;
                    // For example, a BOM quantity of 2 with a master quantity of 5 gives 10. An
                    // unparsable master quantity gives 0.
                    target.Quantity = (item.Quantity ?? 0) * quantity;
                    _ViewModel.Details.Add(target);
                }

            }
            gridInfoDetail.DataSource = _ViewModel.Details;
        }

        #endregion
        private void lblHandler_Click(object sender, EventArgs e)
        {
            // Opens the employee maintenance list as a dialog. If anything changed there, the
            // handler list is rebound and the previous selection is restored.
            BasicData.FrmINFO_EmployeeList frmEmployee = new BasicData.FrmINFO_EmployeeList();
            frmEmployee.ShowingMode = EnumShowingMode.EditDialog;
            frmEmployee.ShowDialog(this);
            if (frmEmployee.IsChanged)
            {
                object svalue = this.cboHandler.SelectedValue;
                this.cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
                this.cboHandler.SelectedValue = svalue;
            }
        }
        private void lblWHID_Click(object sender, EventArgs e)
        {
            // Same pattern for warehouses: the combo is rebound after edits, keeping the selected
            // key.
            BasicData.FrmINFO_WareHouseList frmWH = new BasicData.FrmINFO_WareHouseList();
            frmWH.ShowingMode = EnumShowingMode.EditDialog;
            frmWH.ShowDialog(this);
            if (frmWH.IsChanged)
            {
                object svalue = this.cboWHID.SelectedValue;
                this.cboWHID.DataSource = DictionaryBind.WareHouseBindList(true);
                this.cboWHID.SelectedValue = svalue;
            }
        }
    }
}
