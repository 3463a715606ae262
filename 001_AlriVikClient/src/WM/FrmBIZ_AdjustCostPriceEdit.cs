/*
 * Provides the edit form for a stock cost price adjustment bill, which has a header (warehouse,
 * handler, date, memo) and a grid of product lines each carrying an old and a new price. The
 * FrmBillEditBase hooks come in pairs: a work method (GetModelByID, Save, Audit, UnAudit, Delete)
 * stores the service reply in a field, and its matching *Invoke method reads that field to report
 * the result and update the view. _ViewModel is shared by every handler, and its Details list is
 * the grid's data source, so grid edits, barcode scans and dialogs all change that list directly.
 * GenBillModel copies the controls into _ViewModel before each save and audit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using YCMIS.Controls;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.BasicData;
using AlriVik.Client.CommonUI;
using AlriVik.RestWrapper;
using AlriVik.Client.UserControls;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace AlriVik.Client.WM
{
    [UIACModule("仓库管理")]
    public class FrmBIZ_AdjustCostPriceEdit : FrmBillEditBase
    {
        /// <summary>
        /// The bill being edited. Its Details list is bound to gridInfoDetail, so adding to or
        /// removing from it changes the grid once RefreshData is called.
        /// </summary>
        public BIZ_AdjustPrice _ViewModel;
        //受理结果
        ResultInfoExt<BIZ_AdjustPrice> modelResult;
        /// <summary>
        /// Written by Save, Audit and UnAudit, and read by their *Invoke counterparts. All three
        /// operations share this one field.
        /// </summary>
        ResultInfoExt<BIZ_AdjustPrice> saveResult;
        /// <summary>
        /// Holds the replies from BIZ_AdjustPrice_Delete. DeleteInvoke checks only the first entry,
        /// because Delete always sends a one-element array.
        /// </summary>
        List<ResultInfoExt<BIZ_AdjustPrice>> deleteResultList;
        /// <summary>
        /// Select-all state of the check box drawn in the colCheckBox header. Header clicks toggle
        /// it, DrawCheckBox paints it, and ClearView resets it to false.
        /// </summary>
        bool checkStatus = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private YCMIS.Controls.YCTextBox txtAdjPriceID;
        private YCMIS.Controls.YCComboBox cboHandler;
        private System.Windows.Forms.Label lblHandler;
        private YCMIS.Controls.YCDateTimePicker dtpBillDate;
        private System.Windows.Forms.Label lblBillDate;
        private YCMIS.Controls.YCTextBox txtMemo;
        private System.Windows.Forms.Label lblMemo;
        private System.Windows.Forms.Label lblAdjPriceID;
        private System.Windows.Forms.Label lblBillCode;
        private YCMIS.Controls.YCTextBox txtBillCode;
        private DevExpress.XtraGrid.GridControl gridInfoDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colSeqNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCellCheckBox;
        private DevExpress.XtraGrid.Columns.GridColumn colProductID;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colModelNo;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnSNo;
        private DevExpress.XtraGrid.Columns.GridColumn colOldPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colNewPrice;
        /// <summary>
        /// Amount is an unbound column computed as QuantityFormat × (1 + CessFormat, or 1 when
        /// CessFormat is null) × (NewPriceFormat − OldPriceFormat). For example, quantity 10, tax
        /// rate 0.13, new price 12 and old price 10 give 10 × 1.13 × 2 = 22.6. A line whose two
        /// prices are still equal gives 0.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCess;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private AlriVik.Client.UserControls.ctrlBarCodeTextBox ctrlBarCodeTextBox1;
        private System.Windows.Forms.Button btnExportDetail;
        private System.Windows.Forms.Button btnImportDetail;
        private System.Windows.Forms.Button btnDelDetail;
        private System.Windows.Forms.Button btnAddDetail;
        private System.Windows.Forms.Label lblWHID;
        private YCMIS.Controls.YCComboBox cboWHID;
        private System.Windows.Forms.Label lblBarCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNoList;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit temoSerialNoList;

        public FrmBIZ_AdjustCostPriceEdit()
        {
            InitializeComponent();
            // The report pulls its detail rows through this handler, which binds
            // _ViewModel.Details. The handler is registered once here, in the constructor.
            this.Report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
            // BizType is stamped onto the model in GenBillModel and UnAudit, and is passed to the
            // product picker and the barcode control so they build lines for this bill type.
            this.BizType = EnumBizType.库存成本调价;
            this.MasterFormType = typeof(FrmBIZ_AdjustCostPriceList);
        }

        private void FrmBIZ_AdjustCostPriceEdit_Load(object sender, EventArgs e)
        {
            // The barcode control is told a warehouse is required. BeforeSearch copies the current
            // cboWHID value into it before each lookup.
            ctrlBarCodeTextBox1.NeedWHID = true;
            // When Constant.AllowSNo is false, the serial number button in the Quantity cell and
            // the serial list column are both hidden, and the column is also removed from the
            // customization form.
            btnSNo.Buttons[0].Visible = Constant.AllowSNo;
            colSerialNoList.Visible = Constant.AllowSNo;
            colSerialNoList.OptionsColumn.ShowInCustomizationForm = Constant.AllowSNo;
        }

        #region 窗体事件
        /// <summary>
        /// 加载下拉列表绑定
        /// </summary>
        protected override void ViewLoadEvent()
        {
            // Both dropdowns are filled before base.ViewLoadEvent runs, so later code that sets
            // SelectedValue (ClearView, BindData) has a list to select from.
            cboWHID.DataSource = DictionaryBind.WareHouseBindList(true);
            cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
            base.ViewLoadEvent();
        }

        /// <summary>
        /// 设置编辑界面文本框控件只读属性（true:只读,false:非只读）
        /// </summary>
        /// <param name="readOnly">只读标签（true:只读,false:非只读）</param>
        protected override void SetReadOnly(bool readOnly)
        {
            ControlUtility.Lock(this, new string[] { txtAdjPriceID.Name }, readOnly);
            // The detail grid follows the same read-only flag as the header controls.
            // colSerialNoList's name is passed to the helper along with it.
            GridViewHelper.ReadOnly(gridViewDetail, readOnly,colSerialNoList.Name);
            // The add and delete line buttons are disabled whenever the form is read-only, so the
            // Details list cannot be changed through them.
            btnAddDetail.Enabled = !readOnly;
            btnDelDetail.Enabled = !readOnly;
            base.SetReadOnly(readOnly);
        }

        /// <summary>
        /// 清空显示
        /// </summary>
        protected override void ClearView()
        {
            // Resets the form for a new bill. The handler defaults to the logged-in employee, the
            // warehouse to the WM default setting, and the date to today with its check box
            // ticked. The grid is unbound, but _ViewModel itself is not replaced here.
            ControlUtility.ClearUI(this);
            checkStatus = false;
            cboHandler.SelectedValue = Constant.LoginUser.EmployID;
            cboWHID.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.WM, EnumDefaultSettingsItem.WHID);
            txtBarChecker.Text = string.Empty;
            txtBarBillMaker.Text = Constant.LoginUser.EmployName;
            txtBarStatus.Text = BillStatus.ToString();
            txtBarModifyTime.Text = string.Empty;
            dtpBillDate.Value = DateTime.Now.Date;
            dtpBillDate.Checked = true;
            gridInfoDetail.DataSource = null;
            base.ClearView();
        }
        #endregion

        #region 报表显示
        public override void SetReport()
        {
            // curBillInfo must point at the current bill before base.SetReport runs.
            curBillInfo = _ViewModel;
            base.SetReport();
        }

        /// <summary>
        /// 加载报表数据源
        /// </summary>
        private void Report_FetchRecord()
        {
            GridViewHelper.BindReportData<BIZ_AdjustPriceDetail>(Report, _ViewModel.Details);
        }

        #endregion

        #region 公共数据方法
        /// <summary>
        /// 获取Model
        /// </summary>
        protected override void GetModelByID()
        {
            // Loads the bill by ModelID for the logged-in organisation and user. The reply is only
            // stored here and is shown later by GetModelByIDInvoke.
            modelResult = new AlriVikService().BIZ_AdjustPrice_GetModel((int)Constant.LoginUser.OrgID, (long)ModelID, Constant.LoginUser.UserName,true);  
            base.GetModelByID();
        }

        /// <summary>
        /// 界面显示
        /// </summary>
        protected override void GetModelByIDInvoke()
        {
            // When ProcResultMsg returns false, nothing is shown and the base step is skipped.
            // When the reply carries no data, _ViewModel and the controls stay as they were, but
            // base.GetModelByIDInvoke still runs.
            if (ProcResultMsg(modelResult))
            {
                if (modelResult.DataExt != null)
                {
                    _ViewModel = modelResult.DataExt;
                    // A null Status is read as 0 before being cast to EnumBillStatus.
                    BillStatus = (EnumBillStatus)(_ViewModel.Status == null ? 0 : _ViewModel.Status);
                    BindData();
                }
                base.GetModelByIDInvoke();
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            // ControlUtility.BindData fills the header controls from the model. cboHandler is set
            // separately from HandlerID, because the model's Handler field holds the joined
            // employee string built in GenBillModel, not the dropdown key.
            ControlUtility.BindData(this, _ViewModel);
            cboHandler.SelectedValue = _ViewModel.HandlerID;
            txtBarChecker.Text = _ViewModel.AuditorName;
            txtBarBillMaker.Text = _ViewModel.BillMakerName;
            txtBarStatus.Text = BillStatus.ToString();
            // A bill with no ModifyTime shows the current time instead, in the form yyyy-MM-dd
            // HH:mm:ss.
            txtBarModifyTime.Text = (_ViewModel.ModifyTime ?? DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");

            gridInfoDetail.DataSource = _ViewModel.Details;
        }
        #endregion        

        #region 保存前校验
        /// <summary>
        /// 保存前校验
        /// </summary>
        /// <returns>True:验证通过;False:验证不通过</returns>
        protected override bool CheckSaveProcess()
        {
            string controlName = string.Empty;
            // CheckBaseProc validates the header controls and returns the message to show through
            // controlName.
            if (!ControlUtility.CheckBaseProc(this, null, ref controlName))
            {
                Message(controlName, MessageBoxIcon.Warning);
                return false;
            }

            // Header checks run first, then the detail lines, then the base checks. The first
            // failure stops the save.
            if (!CheckDetailProcess()) return false;

            return base.CheckSaveProcess();
        }

        private bool CheckDetailProcess()
        {
            // A bill with no rows in the grid cannot be saved.
            if (gridViewDetail.RowCount == 0)
            {
                MessageThread(this, "请添加单据明细数据", MessageBoxIcon.Warning);
                if (gridInfoDetail.Enabled) gridViewDetail.Focus();
                return false;
            }

            // Walks _ViewModel.Details by list index and maps each index to a grid row handle, so
            // the focused cell is the offending one. Null entries are skipped. Only the first line
            // missing a price is reported.
            for (int i = 0; i < _ViewModel.Details.Count; i++)
            {
                BIZ_AdjustPriceDetail model = _ViewModel.Details[i];
                if (model == null) continue;

                int rowHandle = gridViewDetail.GetRowHandle(i);
                if (!model.OldPrice.HasValue)
                {
                    GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, colOldPrice);
                    MessageThread(this, "请输入商品旧价格！", MessageBoxIcon.Warning);
                    return false;
                }
                if (!model.NewPrice.HasValue)
                {
                    GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, colNewPrice);
                    MessageThread(this, "请输入商品新价格！", MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }
        #endregion

     
        #region 保存操作
        /// <summary>
        /// 生成单据Model
        /// </summary>
        void GenBillModel()
        {
            // Audit calls this too, so a model loaded from the server is updated in place rather
            // than replaced.
            if (_ViewModel == null)
            {
                _ViewModel = new BIZ_AdjustPrice();
                _ViewModel.OrgID = Constant.LoginUser.OrgID;
            }
            _ViewModel.User = Constant.LoginUser.UserName;
            _ViewModel.BizType = (int)this.BizType;
            // Control values are read inside this.Invoke, which lets this method be called from a
            // thread other than the UI thread.
            this.Invoke(new InvokeHandler(delegate
            {
                ControlUtility.ViewToModel(this, ref _ViewModel);

                // An empty ID box means the bill has not been saved yet, and -1 is sent as
                // AdjPriceID in that case.
                if (string.IsNullOrEmpty(txtAdjPriceID.Text.Trim()))
                {
                    _ViewModel.AdjPriceID = -1;
                }

                // Handler is stored as the employee key and display text joined by
                // Constant.JoinEmployeeStr. BillMaker is always the logged-in employee, whoever
                // first created the bill.
                _ViewModel.Handler = Constant.JoinEmployeeStr(cboHandler.SelectedValue, cboHandler.Text);
                _ViewModel.Status = (int)this.BillStatus;
                _ViewModel.BillMaker = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
                _ViewModel.Disabled = false;
            }));
        }
        
        
        /// <summary>
        /// 保存Model
        /// </summary>
        protected override bool Save()
        {
            GenBillModel();
            saveResult = new AlriVikService().BIZ_AdjustPrice_Save(_ViewModel, EnumOperationAction.Save);
            // The save succeeds only when a reply came back with ID == 0. Because of short-circuit
            // evaluation, base.Save runs only after that check passes.
            return (saveResult != null && saveResult.ID == 0 && base.Save());
        }

        /// <summary>
        /// 保存成功执行
        /// </summary>
        protected override void SaveInvoke()
        {
            if (ProcResultMsg(saveResult)) 
            {
                // The new ModelID comes from the returned BillID, so the form now refers to the
                // saved bill.
                this.ModelID = saveResult.DataExt.BillID.Value;
                base.SaveInvoke();
            }
        }
        #endregion

        #region 审核操作
        /// <summary>
        /// 审核前校验
        /// </summary>
        /// <returns>True:验证通过;False:验证不通过</returns>
        protected override bool AuditCheckProcess()
        {
            // Only a bill that has an AdjPriceID can be audited. The full save validation then
            // runs again before auditing.
            if (_ViewModel == null || !_ViewModel.AdjPriceID.HasValue)
            {
                MessageThread(this, "没保存的单据是不能被审核的!", MessageBoxIcon.Warning);
                return false;
            }

            if (!CheckSaveProcess()) return false;
            
            return base.AuditCheckProcess();
        }

        /// <summary>
        /// 审核
        /// </summary>
        protected override bool Audit()
        {
            // The model is rebuilt from the controls before auditing, so edits made since the last
            // save are sent along with the Check action. The auditor and modifier are the
            // logged-in user.
            GenBillModel();
            _ViewModel.Auditor = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
            _ViewModel.Modifier = Constant.LoginUser.UserName;

            saveResult = new AlriVikService().BIZ_AdjustPrice_Save(_ViewModel, EnumOperationAction.Check);
            return base.Audit();
        }

        /// <summary>
        /// 审核成功执行
        /// </summary>
        protected override void AuditInvoke()
        {
            if (ProcResultMsg(saveResult, "--- 审核未完成 ---"))
            {
                base.AuditInvoke();
            }
        }
        #endregion

        #region 反审操作
        /// <summary>
        /// 反审核前校验
        /// </summary>
        /// <returns>True:验证通过;False:验证不通过</returns>
        protected override bool UnAuditCheckProcess()
        {
            if (_ViewModel == null || !_ViewModel.AdjPriceID.HasValue)
            {
                MessageThread(this, "当前没有要反审核的单据信息!", MessageBoxIcon.Warning);
                return false;
            }

            // Choosing No in the confirmation dialog cancels the reverse audit.
            if (MessageThread(this, "你确信要反审核吗？", MessageBoxIcon.Question) == DialogResult.No) return false;

            return base.UnAuditCheckProcess();
        }

        /// <summary>
        /// 反审核
        /// </summary>
        protected override bool UnAudit()
        {
            // Unlike Audit, GenBillModel is not called here. The model is sent as it stands, with
            // only Modifier and BizType updated, under the UnCheck action.
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            _ViewModel.BizType = (int)this.BizType;
            saveResult = new AlriVikService().BIZ_AdjustPrice_Save(_ViewModel, EnumOperationAction.UnCheck);
            return base.UnAudit();
        }

        /// <summary>
        /// 反审核成功执行
        /// </summary>
        protected override void UnAuditInvoke()
        {
            if (ProcResultMsg(saveResult,"--- 反审核未完成 ---"))
            {
                base.UnAuditInvoke();
            }
        }
        #endregion

        #region 增加
        /// <summary>
        /// 增加应用
        /// </summary>
        protected override void AddNew()
        {
            // Starts a fresh bill with an empty Details list for the login organisation, so later
            // handlers can add lines without a null check on _ViewModel.
            _ViewModel = new BIZ_AdjustPrice();
            _ViewModel.OrgID = Constant.LoginUser.OrgID;
            _ViewModel.User = Constant.LoginUser.UserName;
            _ViewModel.Details = new List<BIZ_AdjustPriceDetail>();
            base.AddNew();
        }

        protected override void AddInvoke()
        {
            base.AddInvoke();
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除操作前校验
        /// </summary>
        /// <returns>true:验证通过;false:验证不通过</returns>
        protected override bool CheckDelProcess()
        {
            // An empty ID box means there is no saved bill to delete. This check also keeps
            // long.Parse in Delete from receiving an empty string.
            if (txtAdjPriceID.Text.Trim() == string.Empty)
            {
                Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
                if (txtAdjPriceID.Enabled) txtAdjPriceID.Focus();
                return false;
            }

            if (Message("你确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No) return false;
            return base.CheckDelProcess();
        }

        /// <summary>
        /// 删除
        /// </summary>
        protected override void Delete()
        {
            // The delete request carries only OrgID and the AdjPriceID parsed from the ID box.
            BIZ_AdjustPrice[] models = new BIZ_AdjustPrice[1]
            {
                new BIZ_AdjustPrice
                {
                    OrgID= Constant.LoginUser.OrgID,
                    AdjPriceID= long.Parse(txtAdjPriceID.Text.Trim())
                }
            };
            deleteResultList = new AlriVikService().BIZ_AdjustPrice_Delete(models);
            base.Delete();
        }

        /// <summary>
        /// 显示删除结果
        /// </summary>
        protected override void DeleteInvoke()
        {
            // Success depends on the first reply only. A null or empty reply list skips
            // base.DeleteInvoke.
            if (deleteResultList != null && deleteResultList.Count > 0 && ProcResultMsg(deleteResultList[0]))
            {
                base.DeleteInvoke();
            }
        }
        #endregion
       

        /// <summary>
        /// 自定义(序号、序列号)
        /// </summary>
        private void gridViewDetail_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // The row number is derived from the row handle. Handle 0 shows as "1.", handle 1 as
            // "2.", and so on.
            if (e.Column == colSeqNo)
            {
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }

            object obj = gridViewDetail.GetRow(e.RowHandle);

            BIZ_AdjustPriceDetail model = obj as BIZ_AdjustPriceDetail;
            // The serial list is read from the bound detail row. Rows that are not
            // BIZ_AdjustPriceDetail are left alone.
            if (model == null) return;

            if (e.Column == colSerialNoList && colSerialNoList.Visible && !string.IsNullOrEmpty(model.SerialNoList))
            {
                // Serial numbers are stored joined by Constant.SerialNo_Flag. Replacing the flag
                // with newlines lets the memo editor show one serial per line.
                e.Value = model.SerialNoList.Replace(Constant.SerialNo_Flag, Environment.NewLine);
            }
        }

        private void gridViewDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        private void gridViewDetail_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            // Only the check box column gets a custom header. Every other header is drawn by the
            // grid.
            if (e.Column != null && e.Column == colCheckBox)
            {
                // Clearing the inner elements removes the caption and glyphs, so only the header
                // background is painted before the check box. Setting Handled stops the grid from
                // drawing the header again.
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                DrawCheckBox(e);
                e.Handled = true;
            }
        }
        
        private void gridViewDetail_Click(object sender, EventArgs e)
        {
            if ((e as MouseEventArgs).Button == MouseButtons.Left)
            {
                Point pt = (e as MouseEventArgs).Location;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gridHitInfo = gridViewDetail.CalcHitInfo(pt);
                // A left click on the check box column header toggles checkStatus and copies it to
                // every line's Checked flag, unless the column is read-only. RefreshData repaints
                // both the rows and the header.
                if (gridHitInfo.InColumn && gridHitInfo.Column.Equals(colCheckBox) && !colCheckBox.OptionsColumn.ReadOnly)
                {
                    checkStatus = !checkStatus;
                    for (int i = 0; i < _ViewModel.Details.Count; i++)
                    {
                        _ViewModel.Details[i].Checked = checkStatus;
                    }
                    gridViewDetail.RefreshData();
                }
            }
        }

        private void gridViewDetail_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // Lines for products without serial numbers get a plain text editor in the Quantity
            // cell, so the serial number button only appears on serial products.
            if (e.Column == colQuantity)
            {
                int curRowIndex = gridViewDetail.GetDataSourceRowIndex(e.RowHandle);
                // The grid row is mapped to its Details index. An index that falls outside the
                // list leaves the default editor in place.
                if (curRowIndex < 0 || curRowIndex >= _ViewModel.Details.Count) return;

                if (!(_ViewModel.Details[curRowIndex].IsSerialNo ?? false)) 
                {
                    //单元格转成文本
                    e.RepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                }
            }
        }

        private void gridViewDetail_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // On non-serial lines, Quantity editing is cancelled outright. Together with
            // CustomRowCellEdit, this means quantity changes only through the serial number
            // dialog.
            if (gridViewDetail.FocusedColumn == colQuantity)
            {
                int curRowIndex = gridViewDetail.GetDataSourceRowIndex(gridViewDetail.FocusedRowHandle);
                if (curRowIndex < 0 || curRowIndex >= _ViewModel.Details.Count) return;

                if (!(_ViewModel.Details[curRowIndex].IsSerialNo ?? false))
                {
                    //不允许编辑单元格
                    e.Cancel = true;
                }
            }
        }

        private void DrawCheckBox(DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            // The header check box is drawn with the column's own repository check editor, so it
            // matches the cells below it. Its value comes from checkStatus, not from the rows.
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit fCheckItem = e.Column.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit;
            if (fCheckItem != null)
            {
                System.Drawing.Graphics graphics = e.Graphics;
                System.Drawing.Rectangle r = e.Bounds;

                CheckEditViewInfo info = fCheckItem.CreateViewInfo() as CheckEditViewInfo;
                DevExpress.XtraEditors.Drawing.CheckEditPainter painter = fCheckItem.CreatePainter() as DevExpress.XtraEditors.Drawing.CheckEditPainter;
                info.EditValue = checkStatus;
                info.Bounds = r;
                info.CalcViewInfo(graphics);
                DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs args = new DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs(info, new GraphicsCache(graphics), r);

                painter.Draw(args);
                // The GraphicsCache is created for this one draw only and is disposed right after
                // it.
                args.Cache.Dispose();
            }
        }

        private void btnSNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int curRowIndex = gridViewDetail.GetFocusedDataSourceRowIndex();
            if (curRowIndex < 0 || curRowIndex >= _ViewModel.Details.Count) return;

            // Only serial-tracked products can open the serial dialog, and a warehouse must be
            // chosen first, because the dialog loads serials for that warehouse.
            if (!(_ViewModel.Details[curRowIndex].IsSerialNo ?? false))
            {
                MessageThread(this, "该商品不支持序列号!", MessageBoxIcon.Warning);
                return;
            }

            string curWHID = cboWHID.SelectedValue + string.Empty;
            if (string.IsNullOrEmpty(curWHID))
            {
                Message("请选择仓库！", MessageBoxIcon.Warning);
                if (cboWHID.Enabled) cboWHID.Focus();
                return;
            }

            Frm商品串号 frm = new Frm商品串号();
            frm.IsLoadSNo = true;
            frm.WHID = curWHID;
            frm.ProductID = _ViewModel.Details[curRowIndex].ProductID;
            // The dialog is opened read-only whenever the Quantity column is read-only. It starts
            // from the line's existing serial list, or an empty string when there is none.
            frm.ReadOnly = colQuantity.ReadOnly;
            frm.SerialNoList = _ViewModel.Details[curRowIndex].SerialNoList ?? string.Empty;
            if (frm.ShowDialog(this) == DialogResult.Cancel) return;

            // On OK, the line's serial list and its quantity are both replaced by what the dialog
            // returns, so the quantity always matches the serial count.
            _ViewModel.Details[curRowIndex].SerialNoList = frm.SerialNoList;
            _ViewModel.Details[curRowIndex].Quantity = frm.SerialNoQuantity;
            gridViewDetail.RefreshData();
        }

        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            // Both the text and the selected key must be present. A warehouse that shows text but
            // has no key is rejected.
            if (string.IsNullOrEmpty(cboWHID.Text.Trim()) || string.IsNullOrEmpty(cboWHID.SelectedValue + string.Empty))
            {
                Message("请指定商品所在仓库!", MessageBoxIcon.Warning);
                if (cboWHID.Enabled) cboWHID.Focus();
                return;
            }

            Frm商品选择 frm = new Frm商品选择();
            frm.WHID = cboWHID.SelectedValue + string.Empty;
            if (frm.ShowDialog(this) == DialogResult.Cancel) return;

            // The list and the grid binding are created on demand, which covers a form that was
            // cleared without calling AddNew.
            if (_ViewModel.Details == null)
            {
                _ViewModel.Details = new List<BIZ_AdjustPriceDetail>();
            }
            if (gridInfoDetail.DataSource == null)
            {
                gridInfoDetail.DataSource = _ViewModel.Details;
            }

            List<BIZ_AdjustPriceDetail> details = frm.GetDetails<BIZ_AdjustPriceDetail>(BizType);
            if (details!=null)
            {
                for (int i = 0; i < details.Count; i++)
                {
                    // New lines start with both prices set to the current cost, so their amount
                    // starts at zero until the new price is edited. Quantity and Amount are
                    // cleared.
                    details[i].OldPrice = details[i].CostPrice;
                    details[i].NewPrice= details[i].CostPrice;
                    details[i].Quantity = null;
                    details[i].Amount = null;
                }
            }
            if (details != null) _ViewModel.Details.AddRange(details);
            gridViewDetail.RefreshData();
        }

        private void ctrlBarCodeTextBox1_BeforeSearch(object sender, EventArgs e)
        {
            ctrlBarCodeTextBox1.WHID = cboWHID.SelectedValue + string.Empty;
        }

        private void ctrlBarCodeTextBox1_GotBarCode(object sender, EventArgs e)
        {
            // The scan handler ensures the list and binding exist the same way btnAddDetail_Click
            // does.
            if (_ViewModel.Details == null)
            {
                _ViewModel.Details = new List<BIZ_AdjustPriceDetail>();
            }
            if (gridInfoDetail.DataSource == null)
            {
                gridInfoDetail.DataSource = _ViewModel.Details;
            }
            BIZ_AdjustPriceDetail model = ctrlBarCodeTextBox1.UpdateDetail<BIZ_AdjustPriceDetail>(_ViewModel.Details, BizType);
            if (model != null)
            {
                // Both prices on the returned line are reset to the scanned product's CostPrice.
                // Serial products add 1 to the quantity for each scan, with a null quantity
                // counted as 0.
                model.NewPrice = ctrlBarCodeTextBox1.CurProduct.CostPrice;
                model.OldPrice = ctrlBarCodeTextBox1.CurProduct.CostPrice;
                //序列号商品数量自动累加
                if (model.IsSerialNo ?? false)
                {
                    model.Quantity = (model.Quantity ?? 0) + 1;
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
            GridViewHelper.Export(gridViewDetail);
        }

        private void btnDelDetail_Click(object sender, EventArgs e)
        {
            if (_ViewModel == null || _ViewModel.Details == null) return;
            if (_ViewModel.Details.Count == 0) return;

            // The confirmation is only shown when at least one line is checked.
            int index = _ViewModel.Details.FindIndex(
                delegate(BIZ_AdjustPriceDetail model)
                {
                    if (model.Checked) return true;
                    return false;
                }
                );
            if (index < 0) return;

            if (MessageThread(this, "确信要删除选择的明细数据吗？", MessageBoxIcon.Question) == DialogResult.No) return;

            // Lines are removed from the end backwards, so removing one does not shift the indexes
            // of the lines still to be checked.
            for (int i = _ViewModel.Details.Count - 1; i >= 0; i--)
            {
                if (_ViewModel.Details[i].Checked)
                {
                    _ViewModel.Details.RemoveAt(i);
                }
            }
            gridViewDetail.RefreshData();
        }


        /// <summary>
        /// 显示经手人管理界面
        /// </summary>
        private void lblHandler_Click(object sender, EventArgs e)
        {
            // After the employee list editor closes, the dropdown is refilled only if the list
            // changed, and the previous selection is restored by key.
            FrmINFO_EmployeeList frm = new FrmINFO_EmployeeList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                object selValue = cboHandler.SelectedValue;
                cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
                cboHandler.SelectedValue = selValue;
            }
        }

        private void lblWHID_Click(object sender, EventArgs e)
        {
            // Works the same way as lblHandler_Click, but for the warehouse dropdown.
            FrmINFO_WareHouseList frm = new FrmINFO_WareHouseList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                object selValue = cboWHID.SelectedValue;
                cboWHID.DataSource = DictionaryBind.WareHouseBindList(true);
                cboWHID.SelectedValue = selValue;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container before the base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblWHID = new System.Windows.Forms.Label();
            this.cboWHID = new YCMIS.Controls.YCComboBox();
            this.txtAdjPriceID = new YCMIS.Controls.YCTextBox();
            this.cboHandler = new YCMIS.Controls.YCComboBox();
            this.lblHandler = new System.Windows.Forms.Label();
            this.dtpBillDate = new YCMIS.Controls.YCDateTimePicker();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.txtMemo = new YCMIS.Controls.YCTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.lblAdjPriceID = new System.Windows.Forms.Label();
            this.lblBillCode = new System.Windows.Forms.Label();
            this.txtBillCode = new YCMIS.Controls.YCTextBox();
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
            this.temoSerialNoList = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colOldPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctrlBarCodeTextBox1 = new AlriVik.Client.UserControls.ctrlBarCodeTextBox();
            this.btnExportDetail = new System.Windows.Forms.Button();
            this.btnImportDetail = new System.Windows.Forms.Button();
            this.btnDelDetail = new System.Windows.Forms.Button();
            this.btnAddDetail = new System.Windows.Forms.Button();
            this.lblBarCode = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.temoSerialNoList)).BeginInit();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(645, 80);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblWHID);
            this.groupBox1.Controls.Add(this.cboWHID);
            this.groupBox1.Controls.Add(this.txtAdjPriceID);
            this.groupBox1.Controls.Add(this.cboHandler);
            this.groupBox1.Controls.Add(this.lblHandler);
            this.groupBox1.Controls.Add(this.dtpBillDate);
            this.groupBox1.Controls.Add(this.lblBillDate);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.lblAdjPriceID);
            this.groupBox1.Controls.Add(this.lblBillCode);
            this.groupBox1.Controls.Add(this.txtBillCode);
            this.groupBox1.Location = new System.Drawing.Point(7, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(938, 113);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "单据主信息";
            // 
            // lblWHID
            // 
            this.lblWHID.AutoSize = true;
            this.lblWHID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWHID.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWHID.ForeColor = System.Drawing.Color.Blue;
            this.lblWHID.Location = new System.Drawing.Point(578, 30);
            this.lblWHID.Name = "lblWHID";
            this.lblWHID.Size = new System.Drawing.Size(59, 12);
            this.lblWHID.TabIndex = 56;
            this.lblWHID.Text = "所在仓库:";
            this.lblWHID.Click += new System.EventHandler(this.lblWHID_Click);
            // 
            // cboWHID
            // 
            this.cboWHID.AllowNull = false;
            this.cboWHID.DataField = "WHID";
            this.cboWHID.DataName = "所在仓库";
            this.cboWHID.DataType = System.TypeCode.String;
            this.cboWHID.DisplayMember = "Value";
            this.cboWHID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWHID.IsLock = false;
            this.cboWHID.IsPrimaryKey = false;
            this.cboWHID.Location = new System.Drawing.Point(640, 26);
            this.cboWHID.MaxLength = 100;
            this.cboWHID.Name = "cboWHID";
            this.cboWHID.Size = new System.Drawing.Size(285, 20);
            this.cboWHID.TabIndex = 2;
            this.cboWHID.ValueMember = "Key";
            // 
            // txtAdjPriceID
            // 
            this.txtAdjPriceID.AllowNull = true;
            this.txtAdjPriceID.DataField = "AdjPriceID";
            this.txtAdjPriceID.DataName = "单据编号";
            this.txtAdjPriceID.DataType = System.TypeCode.Int64;
            this.txtAdjPriceID.IsLock = true;
            this.txtAdjPriceID.IsPrimaryKey = false;
            this.txtAdjPriceID.IsReadOnlyPlaceHolder = true;
            this.txtAdjPriceID.Location = new System.Drawing.Point(76, 27);
            this.txtAdjPriceID.Name = "txtAdjPriceID";
            this.txtAdjPriceID.PlaceHolder = "系统自动生成";
            this.txtAdjPriceID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtAdjPriceID.ReadOnly = true;
            this.txtAdjPriceID.Size = new System.Drawing.Size(169, 21);
            this.txtAdjPriceID.TabIndex = 0;
            this.txtAdjPriceID.TabStop = false;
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
            this.cboHandler.Location = new System.Drawing.Point(356, 76);
            this.cboHandler.MaxLength = 100;
            this.cboHandler.Name = "cboHandler";
            this.cboHandler.Size = new System.Drawing.Size(171, 20);
            this.cboHandler.TabIndex = 4;
            this.cboHandler.ValueMember = "Key";
            // 
            // lblHandler
            // 
            this.lblHandler.AutoSize = true;
            this.lblHandler.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHandler.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHandler.ForeColor = System.Drawing.Color.Blue;
            this.lblHandler.Location = new System.Drawing.Point(306, 80);
            this.lblHandler.Name = "lblHandler";
            this.lblHandler.Size = new System.Drawing.Size(47, 12);
            this.lblHandler.TabIndex = 54;
            this.lblHandler.Text = "经手人:";
            this.lblHandler.Click += new System.EventHandler(this.lblHandler_Click);
            // 
            // dtpBillDate
            // 
            this.dtpBillDate.AllowNull = false;
            this.dtpBillDate.DataField = "BillDate";
            this.dtpBillDate.DataName = "单据日期";
            this.dtpBillDate.DataType = System.TypeCode.DateTime;
            this.dtpBillDate.IsLock = false;
            this.dtpBillDate.IsPrimaryKey = false;
            this.dtpBillDate.Location = new System.Drawing.Point(76, 76);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.ShowCheckBox = true;
            this.dtpBillDate.Size = new System.Drawing.Size(169, 21);
            this.dtpBillDate.TabIndex = 3;
            // 
            // lblBillDate
            // 
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.Location = new System.Drawing.Point(15, 80);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(59, 12);
            this.lblBillDate.TabIndex = 51;
            this.lblBillDate.Text = "单据日期:";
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
            this.txtMemo.Location = new System.Drawing.Point(641, 76);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.PlaceHolder = "";
            this.txtMemo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtMemo.Size = new System.Drawing.Size(284, 21);
            this.txtMemo.TabIndex = 5;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(603, 80);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(35, 12);
            this.lblMemo.TabIndex = 50;
            this.lblMemo.Text = "备注:";
            // 
            // lblAdjPriceID
            // 
            this.lblAdjPriceID.AutoSize = true;
            this.lblAdjPriceID.Location = new System.Drawing.Point(14, 30);
            this.lblAdjPriceID.Name = "lblAdjPriceID";
            this.lblAdjPriceID.Size = new System.Drawing.Size(59, 12);
            this.lblAdjPriceID.TabIndex = 41;
            this.lblAdjPriceID.Text = "单据编号:";
            // 
            // lblBillCode
            // 
            this.lblBillCode.AutoSize = true;
            this.lblBillCode.Location = new System.Drawing.Point(294, 30);
            this.lblBillCode.Name = "lblBillCode";
            this.lblBillCode.Size = new System.Drawing.Size(59, 12);
            this.lblBillCode.TabIndex = 42;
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
            this.txtBillCode.Location = new System.Drawing.Point(356, 27);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.PlaceHolder = "选填项，对应纸质单据编号";
            this.txtBillCode.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBillCode.Size = new System.Drawing.Size(171, 21);
            this.txtBillCode.TabIndex = 1;
            // 
            // gridInfoDetail
            // 
            this.gridInfoDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridInfoDetail.Location = new System.Drawing.Point(1, 193);
            this.gridInfoDetail.MainView = this.gridViewDetail;
            this.gridInfoDetail.Name = "gridInfoDetail";
            this.gridInfoDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkCellCheckBox,
            this.btnSNo,
            this.temoSerialNoList});
            this.gridInfoDetail.Size = new System.Drawing.Size(1093, 381);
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
            this.colOldPrice,
            this.colNewPrice,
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
            this.gridViewDetail.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewDetail_ShowingEditor);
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
            this.colProductID.Width = 69;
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
            this.colProductName.Width = 122;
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
            this.colBrand.Width = 76;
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
            this.colSpec.Width = 74;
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
            this.colModelNo.Width = 70;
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
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.OptionsColumn.ShowCaption = false;
            this.colQuantity.OptionsFilter.AllowAutoFilter = false;
            this.colQuantity.OptionsFilter.AllowFilter = false;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N1}";
            this.colQuantity.SummaryItem.FieldName = "Quantity";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 8;
            this.colQuantity.Width = 33;
            // 
            // btnSNo
            // 
            this.btnSNo.AutoHeight = false;
            this.btnSNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSNo.Name = "btnSNo";
            this.btnSNo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnSNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnSNo_ButtonClick);
            // 
            // colSerialNoList
            // 
            this.colSerialNoList.Caption = "序列号";
            this.colSerialNoList.ColumnEdit = this.temoSerialNoList;
            this.colSerialNoList.FieldName = "SerialNoList;";
            this.colSerialNoList.Name = "colSerialNoList";
            this.colSerialNoList.OptionsColumn.ReadOnly = true;
            this.colSerialNoList.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colSerialNoList.Visible = true;
            this.colSerialNoList.VisibleIndex = 9;
            this.colSerialNoList.Width = 156;
            // 
            // temoSerialNoList
            // 
            this.temoSerialNoList.Name = "temoSerialNoList";
            // 
            // colOldPrice
            // 
            this.colOldPrice.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colOldPrice.AppearanceCell.Options.UseBackColor = true;
            this.colOldPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colOldPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOldPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colOldPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colOldPrice.AppearanceHeader.Options.UseFont = true;
            this.colOldPrice.AppearanceHeader.Options.UseForeColor = true;
            this.colOldPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colOldPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOldPrice.Caption = "旧价格";
            this.colOldPrice.DisplayFormat.FormatString = "{0:C2}";
            this.colOldPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOldPrice.FieldName = "OldPriceFormat";
            this.colOldPrice.MinWidth = 15;
            this.colOldPrice.Name = "colOldPrice";
            this.colOldPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colOldPrice.OptionsFilter.AllowAutoFilter = false;
            this.colOldPrice.OptionsFilter.AllowFilter = false;
            this.colOldPrice.Visible = true;
            this.colOldPrice.VisibleIndex = 10;
            this.colOldPrice.Width = 73;
            // 
            // colNewPrice
            // 
            this.colNewPrice.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colNewPrice.AppearanceCell.Options.UseBackColor = true;
            this.colNewPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colNewPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colNewPrice.AppearanceHeader.Options.UseFont = true;
            this.colNewPrice.AppearanceHeader.Options.UseForeColor = true;
            this.colNewPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colNewPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNewPrice.Caption = "新价格";
            this.colNewPrice.DisplayFormat.FormatString = "{0:C2}";
            this.colNewPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNewPrice.FieldName = "NewPriceFormat";
            this.colNewPrice.Name = "colNewPrice";
            this.colNewPrice.Visible = true;
            this.colNewPrice.VisibleIndex = 11;
            this.colNewPrice.Width = 70;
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
            this.colAmount.UnboundExpression = "[QuantityFormat] *Iif(IsNull( [CessFormat]), 1 , [CessFormat]+1) * ([NewPriceFormat]-[OldPriceFormat])";
            this.colAmount.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colAmount.Width = 80;
            // 
            // colCess
            // 
            this.colCess.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colCess.AppearanceCell.Options.UseBackColor = true;
            this.colCess.AppearanceCell.Options.UseTextOptions = true;
            this.colCess.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCess.AppearanceHeader.Options.UseTextOptions = true;
            this.colCess.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCess.Caption = "税率";
            this.colCess.DisplayFormat.FormatString = "{0:N2}";
            this.colCess.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCess.FieldName = "CessFormat";
            this.colCess.MinWidth = 15;
            this.colCess.Name = "colCess";
            this.colCess.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCess.OptionsFilter.AllowAutoFilter = false;
            this.colCess.OptionsFilter.AllowFilter = false;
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
            this.colMemo.VisibleIndex = 12;
            this.colMemo.Width = 217;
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
            this.ctrlBarCodeTextBox1.Location = new System.Drawing.Point(897, 164);
            this.ctrlBarCodeTextBox1.Name = "ctrlBarCodeTextBox1";
            this.ctrlBarCodeTextBox1.NeedClient = null;
            this.ctrlBarCodeTextBox1.NeedWHID = null;
            this.ctrlBarCodeTextBox1.Size = new System.Drawing.Size(194, 19);
            this.ctrlBarCodeTextBox1.TabIndex = 5;
            this.ctrlBarCodeTextBox1.WHID = "";
            this.ctrlBarCodeTextBox1.GotBarCode += new System.EventHandler(this.ctrlBarCodeTextBox1_GotBarCode);
            this.ctrlBarCodeTextBox1.BeforeSearch += new System.EventHandler(this.ctrlBarCodeTextBox1_BeforeSearch);
            // 
            // btnExportDetail
            // 
            this.btnExportDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExportDetail.Location = new System.Drawing.Point(244, 164);
            this.btnExportDetail.Name = "btnExportDetail";
            this.btnExportDetail.Size = new System.Drawing.Size(75, 23);
            this.btnExportDetail.TabIndex = 4;
            this.btnExportDetail.Text = "导出明细";
            this.btnExportDetail.UseVisualStyleBackColor = true;
            this.btnExportDetail.Click += new System.EventHandler(this.btnExportDetail_Click);
            // 
            // btnImportDetail
            // 
            this.btnImportDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImportDetail.Location = new System.Drawing.Point(362, 164);
            this.btnImportDetail.Name = "btnImportDetail";
            this.btnImportDetail.Size = new System.Drawing.Size(75, 23);
            this.btnImportDetail.TabIndex = 3;
            this.btnImportDetail.Text = "导入明细";
            this.btnImportDetail.UseVisualStyleBackColor = true;
            this.btnImportDetail.Visible = false;
            this.btnImportDetail.Click += new System.EventHandler(this.btnImportDetail_Click);
            // 
            // btnDelDetail
            // 
            this.btnDelDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelDetail.Location = new System.Drawing.Point(126, 164);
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
            this.btnAddDetail.Location = new System.Drawing.Point(8, 164);
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.Size = new System.Drawing.Size(75, 23);
            this.btnAddDetail.TabIndex = 1;
            this.btnAddDetail.Text = "添加明细";
            this.btnAddDetail.UseVisualStyleBackColor = true;
            this.btnAddDetail.Click += new System.EventHandler(this.btnAddDetail_Click);
            // 
            // lblBarCode
            // 
            this.lblBarCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBarCode.AutoSize = true;
            this.lblBarCode.Location = new System.Drawing.Point(667, 168);
            this.lblBarCode.Name = "lblBarCode";
            this.lblBarCode.Size = new System.Drawing.Size(227, 12);
            this.lblBarCode.TabIndex = 41;
            this.lblBarCode.Text = "快捷录入 商品编号/名称/拼音码/条码 >>";
            // 
            // FrmBIZ_AdjustCostPriceEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1094, 601);
            this.Controls.Add(this.lblBarCode);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gridInfoDetail);
            this.Controls.Add(this.ctrlBarCodeTextBox1);
            this.Controls.Add(this.btnExportDetail);
            this.Controls.Add(this.btnImportDetail);
            this.Controls.Add(this.btnDelDetail);
            this.Controls.Add(this.btnAddDetail);
            this.ModuleGroup = "其他业务";
            this.Name = "FrmBIZ_AdjustCostPriceEdit";
            this.TabText = "库存成本调价单";
            this.Text = "库存成本调价单";
            this.Load += new System.EventHandler(this.FrmBIZ_AdjustCostPriceEdit_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.btnAddDetail, 0);
            this.Controls.SetChildIndex(this.btnDelDetail, 0);
            this.Controls.SetChildIndex(this.btnImportDetail, 0);
            this.Controls.SetChildIndex(this.btnExportDetail, 0);
            this.Controls.SetChildIndex(this.ctrlBarCodeTextBox1, 0);
            this.Controls.SetChildIndex(this.gridInfoDetail, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.lblBarCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.temoSerialNoList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
