/*
 * Edits one stock adjustment bill: a header (warehouse, handler, date, memo) and a grid of product
 * detail rows. The form follows the FrmBillEditBase pattern. A worker-side method (GetModelByID,
 * Save, Audit, UnAudit, Delete) calls the service and stores the result in a field. The matching
 * *Invoke method then checks that result with ProcResultMsg and only then calls the base.
 * _ViewModel is the shared state: the grid is bound to its Details list, and GenBillModel copies
 * the header controls into it before each save or audit. Rows come from the product picker or the
 * barcode box, and serial numbers are edited per row in a dialog.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using YCMIS.Controls;
using AlriVik;
using AlriVik.Model;
using AlriVik.Client.UserControls;
using AlriVik.Client.Utility;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.CommonUI;
using AlriVik.Client.BasicData;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;

namespace AlriVik.Client.WM
{
    [UIACModule("仓库管理")]
    public partial class FrmWM_AdjustStorageEdit : FrmBillEditBase
    {
        #region 变量
        /// <summary>
        /// The bill being edited. The grid's DataSource is this object's Details list itself, so
        /// adding to or removing from Details and then calling RefreshData is how rows change on
        /// screen. It is replaced by AddNew and by a successful load, and GenBillModel creates one
        /// if it is still null.
        /// </summary>
        public WM_AdjustStorage _ViewModel;
        /// <summary>
        /// Written by GetModelByID and read by GetModelByIDInvoke.
        /// </summary>
        private ResultInfoExt<WM_AdjustStorage> modelResult;
        /// <summary>
        /// Shared by Save, Audit and UnAudit and their Invoke counterparts; each background step
        /// overwrites it before its Invoke step reads it.
        /// </summary>
        private ResultInfoExt<WM_AdjustStorage> saveResult;
        /// <summary>
        /// Filled by Delete; DeleteInvoke looks only at the first entry.
        /// </summary>
        private List<ResultInfoExt<WM_AdjustStorage>> deleteResultList;
        /// <summary>
        /// State of the check box drawn in the checkbox column header. It is flipped by a header
        /// click and reset by ClearView, and is never recomputed from the rows, so ticking single
        /// rows does not change it.
        /// </summary>
        private bool checkStatus = false;
        #endregion 变量

        public FrmWM_AdjustStorageEdit()
        {
            InitializeComponent();
            // The report pulls its detail records through this handler, which binds
            // _ViewModel.Details.
            this.Report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
            // The requisition and return editors derive from this form and set their own type
            // after this.
            this.BizType = EnumBizType.库存初始化;
            this.MasterFormType = typeof(FrmWM_AdjustStorageList);
        }

        #region 权限控制
        /// <summary>
        /// Hiding the cost price column also switches off the price-required check in
        /// CheckDetailProcess and the cost price fill in the barcode handler, because both test
        /// colPrice.Visible.
        /// </summary>
        [UIACFunction("成本价格", EnumUIACFunctionType.Operation)]
        public bool ACCostPrice
        {
            get { return colPrice.Visible; }
            set
            {
                colPrice.Visible = value;
                colAmount.Visible = value;
                colPrice.OptionsColumn.ShowInCustomizationForm = value;
                colAmount.OptionsColumn.ShowInCustomizationForm = value;
            }
        }
        #endregion

        #region 界面设置
        private void FrmWM_AdjustStorageEdit_Load(object sender, EventArgs e)
        {
            // When serial numbers are turned off, the quantity cell's button and the serial number
            // column are hidden, and the column is kept out of the customization form so users
            // cannot show it again.
            this.btnSNo.Buttons[0].Visible = Constant.AllowSNo;
            this.colSerialNoList.Visible = Constant.AllowSNo;
            this.colSerialNoList.OptionsColumn.ShowInCustomizationForm = Constant.AllowSNo;

            GridViewHelper.DynamicColProc(this.gridViewDetail);
        }

        /// <summary>
        /// 加载后初始化显示控件的数据
        /// </summary>
        protected override void ViewLoadEvent()
        {
            //绑定下拉部分的数据
            cboWHID.DataSource = DictionaryBind.WareHouseBindList(true);
            cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);

            base.ViewLoadEvent();
        }

        /// <summary>
        /// 设置界面可编辑状态
        /// </summary>
        /// <param name="readOnly"></param>
        protected override void SetReadOnly(bool readOnly)
        {
            // The detail grid and the add and remove detail buttons follow the same read-only flag
            // as the header controls.
            ControlUtility.Lock(this, new string[] { txtAdjustID.Name }, readOnly);
            GridViewHelper.ReadOnly(this.gridViewDetail, readOnly);
            btnAddDetail.Enabled = !readOnly;
            btnDelDetail.Enabled = !readOnly;

            base.SetReadOnly(readOnly);
        }

        /// <summary>
        /// 新增时初始化界面内容
        /// </summary>
        protected override void ClearView()
        {
            // Resets the header for a new bill: the handler is the logged-in employee, the
            // warehouse comes from the saved WM default settings, and the date is today and
            // ticked.
            ControlUtility.ClearUI(this);
            this.checkStatus = false;
            //格式化默认值
            cboHandler.SelectedValue = Constant.LoginUser.EmployID;
            cboWHID.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.WM, EnumDefaultSettingsItem.WHID);
            txtBarChecker.Text = string.Empty;
            txtBarBillMaker.Text = Constant.LoginUser.EmployName;
            txtBarStatus.Text = this.BillStatus.ToString();
            txtBarModifyTime.Text = string.Empty;
            dtpBillDate.Value = DateTime.Now.Date;
            dtpBillDate.Checked = true;

            // Unbinding the grid matters here: btnAddDetail_Click and the barcode handler rebind
            // it to the current Details list only when DataSource is null.
            gridInfoDetail.DataSource = null;

            base.ClearView();
        }

        /// <summary>
        /// 设置报表
        /// </summary>
        public override void SetReport()
        {
            // The report reads curBillInfo, so it must point at the current bill before the base
            // builds the report.
            curBillInfo = this._ViewModel;
            base.SetReport();
        }

        private void Report_FetchRecord()
        {
            // Report rows come from the model list, not from the grid view.
            GridViewHelper.BindReportData<WM_AdjustStorageDetail>(this.Report, this._ViewModel.Details);
        }

        #endregion 界面设置

        #region GetModelByID

        /// <summary>
        /// 根据实体ID获取数据对象;线程中运行的函数
        /// </summary>
        protected override void GetModelByID()
        {
            // The bill is fetched by organization, ModelID (cast to long) and user name.
            this.modelResult = new AlriVikService().WM_AdjustStorage_GetModel(Constant.LoginUser.OrgID.Value, (long)this.ModelID, Constant.LoginUser.UserName, true);

            base.GetModelByID();
        }

        /// <summary>
        /// 根据实体ID获取数据对象;UI线程中运行的函数
        /// </summary>
        protected override void GetModelByIDInvoke()
        {
            // On a failed result ProcResultMsg returns false, so neither the model nor the
            // controls are touched and the base step is skipped.
            if (!this.ProcResultMsg(this.modelResult))
            {
                return;
            }

            if (this.modelResult.DataExt != null)
            {
                this._ViewModel = this.modelResult.DataExt;
                // A null Status is shown as EnumBillStatus value 0.
                this.BillStatus = (EnumBillStatus)(_ViewModel.Status == null ? 0 : _ViewModel.Status);
                BindData();
            }

            base.GetModelByIDInvoke();
        }

        private void BindData()
        {
            ControlUtility.BindData(this, this._ViewModel);
            //绑定下拉控件的初始值
            cboHandler.SelectedValue = _ViewModel.HandlerID;

            txtBarChecker.Text = this._ViewModel.AuditorName;
            txtBarBillMaker.Text = _ViewModel.BillMakerName;
            txtBarStatus.Text = this.BillStatus.ToString();
            // When ModifyTime is null, the current time is shown instead.
            txtBarModifyTime.Text = (_ViewModel.ModifyTime == null ? DateTime.Now : (DateTime)_ViewModel.ModifyTime).ToString("yyyy-MM-dd HH:mm:ss");

            // Binding the list itself means grid edits write straight into the detail objects that
            // Save sends.
            gridInfoDetail.DataSource = this._ViewModel.Details;
        }

        #endregion GetModelByID

        #region 保存
        /// <summary>
        /// 保存前的数据检查
        /// </summary>
        /// <returns>检查通过则返回True,否则返回False</returns>
        protected override bool CheckSaveProcess()
        {
            // Header checks run first, then the row checks. The first failure shows a message and
            // returns false, so at most one problem is reported per attempt.
            string errMsg = string.Empty;
            if (!ControlUtility.CheckBaseProc(this, null, out errMsg))
            {
                this.Message(errMsg, MessageBoxIcon.Warning);
                return false;
            }

            if (!this.CheckDetailProcess())
                return false;

            return base.CheckSaveProcess();
        }
        private bool CheckDetailProcess()
        {
            // A bill with no rows is rejected before any row is checked.
            if (this.gridViewDetail.RowCount == 0)
            {
                this.MessageThread(this, "请添加单据明细数据", MessageBoxIcon.Warning);
                if (this.gridInfoDetail.Enabled) this.gridViewDetail.Focus();
                return false;
            }

            // Walks the model list by index. GetRowHandle turns that data-source index into the
            // grid's row handle, so the failing cell can be focused.
            for (int i = 0; i < this._ViewModel.Details.Count; i++)
            {
                WM_AdjustStorageDetail Detail_ViewModel = this._ViewModel.Details[i];
                if (Detail_ViewModel == null)
                    continue;

                int rowHandle = this.gridViewDetail.GetRowHandle(i);

                // Quantity is always required. Price is required only while the user may see the
                // price column.
                if (Detail_ViewModel.Quantity == null)
                {
                    GridViewHelper.FocusGridCell(this.gridViewDetail, rowHandle, this.colQuantity);
                    this.MessageThread(this, "请输入商品数量！", MessageBoxIcon.Warning);
                    return false;
                }

                if (this.colPrice.Visible)
                {
                    if (Detail_ViewModel.Price == null)
                    {
                        GridViewHelper.FocusGridCell(this.gridViewDetail, rowHandle, this.colPrice);
                        this.MessageThread(this, "请输入商品成本价格！", MessageBoxIcon.Warning);
                        return false;
                    }
                }

                // The serial count check runs only on audit; AuditCheckProcess reaches it through
                // CheckSaveProcess.
                if (this.BillActionType == EnumBillActionType.Audit)
                {
                    //检查输入的序列号跟数量是否对应
                    if ((Detail_ViewModel.IsSerialNo ?? false))
                    {
                        // Each character of Constant.SerialNo_Flag is a separator, and empty
                        // pieces between adjacent separators are counted. Three serial numbers
                        // with Quantity 3 pass, while Quantity 2 fails. A null or empty list
                        // counts as 0, not the 1 element Split returns, so any non-zero quantity
                        // then fails.
                        string[] SNoList = (Detail_ViewModel.SerialNoList ?? string.Empty).Split(Constant.SerialNo_Flag.ToCharArray());
                        int count = string.IsNullOrEmpty(Detail_ViewModel.SerialNoList) ? 0 : SNoList.Length;
                        if (count != (Detail_ViewModel.Quantity ?? 0))
                        {
                            GridViewHelper.FocusGridCell(this.gridViewDetail, rowHandle, this.colQuantity);
                            this.MessageThread(this, "该商品序列号个数和数量不符！", MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Builds or refreshes _ViewModel from the screen. It stamps the user and BizType, then
        /// reads the controls inside base.Invoke, because Save and Audit call it from the worker
        /// side.
        /// </summary>
        private void GenBillModel()
        {
            if (this._ViewModel == null)
            {
                this._ViewModel = new WM_AdjustStorage();
                this._ViewModel.OrgID = Constant.LoginUser.OrgID;
            }

            this._ViewModel.User = Constant.LoginUser.UserName;
            this._ViewModel.BizType = (int)this.BizType;

            base.Invoke(new InvokeHandler(delegate
            {
                ControlUtility.ViewToModel(this, ref this._ViewModel); //界面数据取值

                //新单据的主键取值
                if (string.IsNullOrEmpty(txtAdjustID.Text.Trim()))
                    this._ViewModel.AdjustID = -1;

                ((BillInfo)this._ViewModel).Handler = Constant.JoinEmployeeStr(cboHandler.SelectedValue, cboHandler.Text); //经手人取值
                ((BillInfo)this._ViewModel).BillMaker = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName); //制单人取值

                //后台程序自动赋值，界面不控制的必填字段
                ((BillInfo)this._ViewModel).Status = (int)this.BillStatus;
                ((BillInfo)this._ViewModel).Disabled = false;
            })); //执行界面委托
        }

        /// <summary>
        /// 保存;线程中运行的函数
        /// </summary>
        /// <returns></returns>
        protected override bool Save()
        {
            this.GenBillModel();

            //保存基础方法
            this.saveResult = new AlriVikService().WM_AdjustStorage_Save(this._ViewModel, EnumOperationAction.Save);

            if (this.saveResult == null || this.saveResult.ID != 0)
                return false;

            return base.Save();
        }

        protected override void SaveInvoke()
        {
            if (!this.ProcResultMsg(this.saveResult))
                return;

            //保存后回写单据编号
            this.ModelID = this.saveResult.DataExt.BillID.Value;

            base.SaveInvoke();
        }
        #endregion 保存

        #region 审核
        protected override bool AuditCheckProcess()
        {
            // Only a bill that has an AdjustID can be audited.
            if (this._ViewModel == null || !this._ViewModel.AdjustID.HasValue)
            {
                this.MessageThread(this, "没保存的单据是不能被审核的!", MessageBoxIcon.Warning);
                return false;
            }
            // Re-runs the save checks; because the action is Audit, the serial count check is
            // included.
            if (!CheckSaveProcess())
                return false;

            return base.AuditCheckProcess();
        }

        /// <summary>
        /// 审核;线程中运行的函数
        /// </summary>
        /// <returns></returns>
        protected override bool Audit()
        {
            GenBillModel();
            // Rebuilds the model from the screen, then adds the auditor and modifier. It uses the
            // same save endpoint with the Check action.
            _ViewModel.Auditor = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
            _ViewModel.Modifier = Constant.LoginUser.UserName;

            this.saveResult = new AlriVikService().WM_AdjustStorage_Save(_ViewModel, EnumOperationAction.Check);

            return base.Audit();
        }

        /// <summary>
        /// 审核;UI线程中运行的函数
        /// </summary>
        protected override void AuditInvoke()
        {
            // Failure messages carry the audit-specific caption.
            if (!this.ProcResultMsg(this.saveResult, "--- 审核未完成 ---"))
            {
                return;
            }

            base.AuditInvoke();
        }
        #endregion

        #region 反审核
        protected override bool UnAuditCheckProcess()
        {
            if (this._ViewModel == null || !this._ViewModel.AdjustID.HasValue)
            {
                this.MessageThread(this, "当前没有要反审核的单据信息!", MessageBoxIcon.Warning);
                return false;
            }

            // Answering No cancels the unaudit before anything is sent.
            if (this.MessageThread(this, "你确信要反审核吗？", MessageBoxIcon.Question) == DialogResult.No)
                return false;

            return base.UnAuditCheckProcess();
        }

        /// <summary>
        /// 反审核;线程中运行的函数
        /// </summary>
        /// <returns></returns>
        protected override bool UnAudit()
        {
            // Unlike Audit, this does not call GenBillModel. The model goes out as last loaded or
            // built, with only Modifier and BizType refreshed.
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            _ViewModel.BizType = (int)this.BizType;

            this.saveResult = new AlriVikService().WM_AdjustStorage_Save(_ViewModel, EnumOperationAction.UnCheck);

            return base.UnAudit();
        }

        /// <summary>
        /// 反审核;UI线程中运行的函数
        /// </summary>
        protected override void UnAuditInvoke()
        {
            if (!this.ProcResultMsg(this.saveResult, "--- 反审核未完成 ---"))
                return;
            base.UnAuditInvoke();
        }
        #endregion 反审核

        #region 新增
        /// <summary>
        /// 新增数据对象;线程中运行的函数
        /// </summary>
        protected override void AddNew()
        {
            // Starts a fresh bill with an empty Details list. The grid is bound to this list only
            // when the first row is added.
            this._ViewModel = new WM_AdjustStorage();
            this._ViewModel.OrgID = Constant.LoginUser.OrgID;
            this._ViewModel.User = Constant.LoginUser.UserName;
            this._ViewModel.Details = new List<WM_AdjustStorageDetail>();
            base.AddNew();
        }

        protected override void AddInvoke()
        {
            base.AddInvoke();
        }
        #endregion 新增

        #region 删除
        /// <summary>
        /// 删除前处理方法
        /// </summary>
        /// <returns></returns>
        protected override bool CheckDelProcess()
        {
            // The check reads the ID text box, so a bill that was never saved (empty box) cannot
            // be deleted.
            if (this.txtAdjustID.Text.Trim() == String.Empty)
            {
                this.Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
                if (this.txtAdjustID.Enabled) this.txtAdjustID.Focus();

                return false;
            }

            if (this.Message("你确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No)
                return false;

            return base.CheckDelProcess();
        }

        /// <summary>
        /// 删除;线程中运行的函数
        /// </summary>
        protected override void Delete()
        {
            //按给出的条件，删除符合条件的某个实际存在的数据
            //单据的删除应在表头上删除,对于明细上的删除应该用更改明细状态的方法
            WM_AdjustStorage[] wm_adjuststorages = new WM_AdjustStorage[1];
            // The delete request carries only OrgID and AdjustID, parsed from the text box.
            wm_adjuststorages[0] = new WM_AdjustStorage();
            wm_adjuststorages[0].OrgID = Constant.LoginUser.OrgID;
            wm_adjuststorages[0].AdjustID = long.Parse(this.txtAdjustID.Text.Trim());
            this.deleteResultList = new AlriVikService().WM_AdjustStorage_Delete(wm_adjuststorages);

            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            // Continues only when at least one result came back and the first one is reported as
            // successful.
            if (this.deleteResultList == null || this.deleteResultList.Count <= 0 || this.ProcResultMsg(this.deleteResultList[0]) == false)
                return;

            base.DeleteInvoke();
        }
        #endregion 删除

        #region 详细信息
        /// <summary>
        /// Fills the unbound columns. Sequence numbers are 1-based from the row handle, so handle 0
        /// shows "1.". The serial column shows each separator as a line break, and the designer's
        /// RowAutoHeight lets the row grow to fit.
        /// </summary>
        private void gridViewDetail_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == this.colSeqNo)
                e.Value = string.Format("{0}.", e.RowHandle + 1);

            object dataRow = this.gridViewDetail.GetRow(e.RowHandle);
            WM_AdjustStorageDetail Detail_ViewModel = dataRow as WM_AdjustStorageDetail;
            if (Detail_ViewModel == null)
                return;

            //串号
            if (e.Column == this.colSerialNoList && this.colSerialNoList.Visible && !string.IsNullOrEmpty(Detail_ViewModel.SerialNoList))
                e.Value = Detail_ViewModel.SerialNoList.Replace(Constant.SerialNo_Flag, Environment.NewLine);
        }

        private void gridViewDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }
        #endregion 详细信息

        #region 复选框操作
        /// <summary>
        /// For the checkbox column, the caption and glyphs are cleared and only the header
        /// background is painted. A check box showing checkStatus is drawn on top, and Handled
        /// stops the default drawing.
        /// </summary>
        private void gridViewDetail_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null && e.Column == this.colCheckBox)
            {
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                this.DrawCheckBox(e);
                e.Handled = true;
            }
        }
        /// <summary>
        /// A left click on the checkbox header sets every row to one value rather than inverting
        /// each row. For example, with two of five rows ticked and checkStatus false, one click
        /// ticks all five.
        /// </summary>
        private void gridViewDetail_Click(object sender, EventArgs e)
        {
            if ((e as MouseEventArgs).Button != MouseButtons.Left)
                return;

            Point p = (e as MouseEventArgs).Location;
            GridHitInfo gridHitInfo = this.gridViewDetail.CalcHitInfo(p);

            // check whether the click is on the checkbox   
            if ((gridHitInfo.InColumn) && (gridHitInfo.Column == this.colCheckBox) && (!this.colCheckBox.OptionsColumn.ReadOnly))
            {
                // toggle checkbox value
                this.checkStatus = !this.checkStatus;
                for (int i = 0; i < this._ViewModel.Details.Count; i++)
                {
                    this._ViewModel.Details[i].Checked = this.checkStatus;
                }

                this.gridViewDetail.RefreshData();
            }
        }
        //绘制checkbox
        private void DrawCheckBox(ColumnHeaderCustomDrawEventArgs e)
        {
            // Draws only when the column's editor is a check edit. It borrows that editor's view
            // info and painter, sizes them to the header bounds, paints checkStatus, and disposes
            // the graphics cache afterwards.
            RepositoryItemCheckEdit edit = e.Column.ColumnEdit as RepositoryItemCheckEdit;
            if (edit != null)
            {
                Graphics graphics = e.Graphics;
                Rectangle r = e.Bounds;
                CheckEditViewInfo info = edit.CreateViewInfo() as CheckEditViewInfo;
                CheckEditPainter painter = edit.CreatePainter() as CheckEditPainter;
                info.EditValue = this.checkStatus;
                info.Bounds = r;
                info.CalcViewInfo(graphics);
                ControlGraphicsInfoArgs args = new ControlGraphicsInfoArgs(info, new GraphicsCache(graphics), r);
                painter.Draw(args);
                args.Cache.Dispose();
            }
        }
        #endregion

        #region 串号
        private void btnSNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Maps the focused row to its index in Details. It stops on a missing or out-of-range
            // index, and on products that do not use serial numbers.
            int ri = ((GridView)this.gridViewDetail).GetFocusedDataSourceRowIndex();
            if (ri < 0) return;

            if (ri >= this._ViewModel.Details.Count)
                return;

            if (!(this._ViewModel.Details[ri].IsSerialNo ?? false))
            {
                this.MessageThread(this, "该商品不支持序列号!", MessageBoxIcon.Warning);
                return;
            }

            Frm商品串号 frm = new Frm商品串号();
            frm.ReadOnly = this.colQuantity.ReadOnly;
            frm.SerialNoList = this._ViewModel.Details[ri].SerialNoList ?? string.Empty;
            // For warehouse requisition, the dialog also receives the warehouse, the product and
            // IsLoadSNo.
            if (this.BizType == EnumBizType.仓库领料)
            {
                frm.WHID = this.cboWHID.SelectedValue + string.Empty;
                frm.ProductID = this._ViewModel.Details[ri].ProductID;
                frm.IsLoadSNo = true;
            }

            if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            // On OK, quantity is taken from the dialog's serial count, so the row satisfies the
            // audit's count check.
            this._ViewModel.Details[ri].SerialNoList = frm.SerialNoList;
            this._ViewModel.Details[ri].Quantity = frm.SerialNoQuantity;
            this.gridViewDetail.RefreshData();
        }

        /// <summary>
        /// Non-serial products get a plain text editor in the quantity and serial columns, instead
        /// of the button and memo editors set in the designer. Serial products keep those editors.
        /// </summary>
        private void gridViewDetail_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            int ri = this.gridViewDetail.GetDataSourceRowIndex(e.RowHandle);
            if (ri < 0 || ri >= this._ViewModel.Details.Count) return;

            bool bl = this._ViewModel.Details[ri].IsSerialNo ?? false;

            //控制数量列的编辑控件
            if (e.Column == this.colQuantity && !bl)
                e.RepositoryItem = new RepositoryItemTextEdit();

            //控制串号列的编辑控件
            if (e.Column == this.colSerialNoList && !bl)
                e.RepositoryItem = new RepositoryItemTextEdit();
        }
        #endregion 串号

        #region btnAddDetail_Click
        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            // A warehouse must be chosen first because the picker is scoped to it; appending an
            // empty string turns a null SelectedValue into "".
            if (string.IsNullOrEmpty(this.cboWHID.SelectedValue + string.Empty))
            {
                this.Message("请选择仓库！", MessageBoxIcon.Warning);
                if (this.cboWHID.Enabled) this.cboWHID.Focus();
                return;
            }
            Frm商品选择 frm = new Frm商品选择();
            frm.WHID = this.cboWHID.SelectedValue + string.Empty;
            frm.PriceType = EnumPriceType.CostPrice;
            if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            // Makes sure the list exists and the grid is bound to it before appending. Rows from
            // the picker are appended as they are, without merging with existing rows.
            if (_ViewModel.Details == null)
                _ViewModel.Details = new List<WM_AdjustStorageDetail>();
            if (this.gridInfoDetail.DataSource == null)
                this.gridInfoDetail.DataSource = this._ViewModel.Details;


            List<WM_AdjustStorageDetail> details = frm.GetDetails<WM_AdjustStorageDetail>(this.BizType);
            this._ViewModel.Details.AddRange(details);
            this.gridViewDetail.RefreshData();
        }
        #endregion

        #region barcode
        /// <summary>
        /// Gives the barcode box the current warehouse just before each lookup.
        /// </summary>
        private void ctrlBarCodeTextBox1_BeforeSearch(object sender, EventArgs e)
        {
            this.ctrlBarCodeTextBox1.WHID = this.cboWHID.SelectedValue + string.Empty;
        }

        private void ctrlBarCodeTextBox1_GotBarCode(object sender, EventArgs e)
        {
            if (this._ViewModel.Details == null)
                this._ViewModel.Details = new List<WM_AdjustStorageDetail>();
            if (this.gridInfoDetail.DataSource == null)
                this.gridInfoDetail.DataSource = this._ViewModel.Details;

            // UpdateDetail works on the Details list and returns the affected row, or null when
            // there is none.
            WM_AdjustStorageDetail detail = ctrlBarCodeTextBox1.UpdateDetail<WM_AdjustStorageDetail>(this._ViewModel.Details, this.BizType);
            if (detail != null)
            {
                if (this.colPrice.Visible)
                {
                    detail.Price = ctrlBarCodeTextBox1.CurProduct.CostPrice;
                }

                // For serial products the dialog sets both the serial list and the quantity.
                // Cancel returns at once, which also skips the RefreshData below.
                if (detail.IsSerialNo ?? false)
                {
                    Frm商品串号 frm = new Frm商品串号();
                    frm.ReadOnly = this.colQuantity.ReadOnly;
                    frm.SerialNoList = detail.SerialNoList ?? string.Empty;
                    if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return;
                    }
                    detail.SerialNoList = frm.SerialNoList;
                    detail.Quantity = frm.SerialNoQuantity;
                }
            }
            this.gridViewDetail.RefreshData();
        }
        #endregion barcode

        #region 导入导出
        private void btnImportDetail_Click(object sender, EventArgs e)
        {
            // Import reads rows as BillProdDetail into the detail grid.
            GridViewHelper.Import<BillProdDetail>(this.gridViewDetail);
        }

        private void btnExportDetail_Click(object sender, EventArgs e)
        {
            GridViewHelper.Export(this.gridViewDetail);
        }
        #endregion 导入导出

        #region 删除明细
        private void btnDelDetail_Click(object sender, EventArgs e)
        {
            // Does nothing when there is no bill, no list or no row.
            if (this._ViewModel == null || this._ViewModel.Details == null) return;
            if (this._ViewModel.Details.Count == 0) return;

            // Stops without asking when no row is ticked.
            int ri = this._ViewModel.Details.FindIndex(delegate(WM_AdjustStorageDetail model)
            {
                if (model.Checked == true)
                    return true;
                return false;
            });
            if (ri < 0) return;
            if (this.MessageThread(this, "确信要删除选择的明细数据吗？", MessageBoxIcon.Question) == DialogResult.No) return;

            // Going backwards keeps indexes valid during RemoveAt. For example, with rows 0 to 3
            // and rows 1 and 2 ticked: 3 is kept, then 2 is removed, then 1.
            for (int i = this._ViewModel.Details.Count - 1; i >= 0; i--)
            {
                if (this._ViewModel.Details[i].Checked)
                    this._ViewModel.Details.RemoveAt(i);
            }
            this.gridViewDetail.RefreshData();
        }

        #endregion 删除明细

        #region 二级页面
        /// <summary>
        /// Opens the employee list as an edit dialog. If it reports changes, the combo is reloaded
        /// and the earlier selection is restored.
        /// </summary>
        private void lblHandler_Click(object sender, EventArgs e)
        {
            FrmINFO_EmployeeList frm = new FrmINFO_EmployeeList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                object selectValue = cboHandler.SelectedValue;
                cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
                cboHandler.SelectedValue = selectValue;
            }
        }

        /// <summary>
        /// Same as the handler label, for the warehouse list and combo.
        /// </summary>
        private void lblWHID_Click(object sender, EventArgs e)
        {
            FrmINFO_WareHouseList frm = new FrmINFO_WareHouseList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                object selectValue = cboWHID.SelectedValue;
                cboWHID.DataSource = DictionaryBind.WareHouseBindList(true);
                cboWHID.SelectedValue = selectValue;
            }
        }
        #endregion 二级页面
    }
}
