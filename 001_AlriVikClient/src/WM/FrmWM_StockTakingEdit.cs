/*
 * An edit form for stock-taking bills. It loads a bill through AlriVikService, binds the header
 * controls and the detail grid, lets the user fill the details from the chosen warehouse's stock
 * or from picked products, and saves, audits, unaudits or deletes the bill. FrmBillEditBase drives
 * each action in two steps. An override such as GetModelByID, Save, Audit, UnAudit or Delete calls
 * the service and stores the result in a field, and the matching *Invoke override reads that field
 * and updates the form. _ViewModel is the shared state. Its Details list is the grid's data
 * source, so handlers edit the list and then call RefreshData. Stock lookups run on new threads
 * and return to the form through Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using YCMIS.Controls;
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
namespace AlriVik.Client.WM
{
    /// <summary>
    /// 库存盘点编辑
    /// </summary>
    [UIACModuleAttribute("仓库管理")]
    public class FrmWM_StockTakingEdit : FrmBillEditBase
    {
        #region 变量
        /// <summary>
        /// The bill being edited. It is null until a bill is loaded, added or filled from stock.
        /// Its Details list is bound to gridInfoDetail as the same instance, so the grid handlers
        /// index Details by data-source row index.
        /// </summary>
        public WM_StockTaking _ViewModel;

        /// <summary>
        /// Written by GetModelByID and read by GetModelByIDInvoke, so the two must run in that
        /// order.
        /// </summary>
        private ResultInfoExt<WM_StockTaking> modelResult;

        /// <summary>
        /// 取库存
        /// </summary>
        private ResultInfoExt<List<WM_Storage>> resultWHStore;

        /// <summary>
        /// 保存结果
        /// </summary>
        private ResultInfoExt<WM_StockTaking> saveResult;
        /// <summary>
        /// Holds one result per item sent to the delete service. DeleteInvoke only looks at the
        /// first entry, which matches the single-item array that Delete sends.
        /// </summary>
        private List<ResultInfoExt<WM_StockTaking>> deleteResultList;

        #endregion
        #region 窗体和控件特效...
        /// <summary>
        /// State of the select-all box drawn in the colCheckBox header. gridViewDetail_Click
        /// toggles it and copies it to every row, DrawCheckBox paints it, and ClearView resets it
        /// to false.
        /// </summary>
        private bool checkStatus = false;
        /// <summary>
        /// 取商品的库存
        /// </summary>
        private ResultInfoExt<List<WM_Storage>> resultProductStore;

        public FrmWM_StockTakingEdit()
        {
            InitializeComponent();
            // Report printing pulls its rows through Report_FetchRecord. BizType and
            // MasterFormType are set here so the base class knows the bill type and its list form.
            this.Report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
            this.BizType = EnumBizType.库存盘点;
            this.MasterFormType = typeof(FrmWM_StockTakingList);
        }

        private void FrmWM_StockTakingEdit_Load(object sender, EventArgs e)
        {
            // btnSNo is the editor of both quantity columns, so hiding its first button removes
            // the serial-number dialog from the grid when Constant.AllowSNo is false.
            btnSNo.Buttons[0].Visible = Constant.AllowSNo;
            GridViewHelper.DynamicColProc(gridViewDetail);
        }

        protected override void ViewLoadEvent()
        {

            // Both combos get their lists before base.ViewLoadEvent runs. Values assigned later,
            // such as in ClearView or BindData, then have items to select.
            cboWHID.DataSource = DictionaryBind.WareHouseBindList(true);
            cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);

            base.ViewLoadEvent();
        }

        protected override void SetReadOnly(bool readOnly)
        {
            //不能修改的控件, 实现单据不能修改的功能
            ControlUtility.Lock(this, new string[] { txtTakingID.Name }, readOnly);
            // The three named columns are the ones the designer already marks read-only. The
            // detail buttons below follow the same flag, so a locked bill cannot have rows added,
            // removed or reloaded.
            GridViewHelper.ReadOnly(gridViewDetail, readOnly,new string[] { colOldQuantity.Name ,colOldSNoList.Name,colSNoList.Name});
            btnAddDetail.Enabled = !readOnly;
            btnDelDetail.Enabled = !readOnly;
            btnLoadStorage.Enabled = !readOnly;
            base.SetReadOnly(readOnly);
        }

        protected override void ClearView()
        {
            // Resets the form for a new bill. The handler defaults to the logged-in employee, the
            // warehouse to the WM default setting, and the bill date to today with its check box
            // ticked.
            ControlUtility.ClearUI(this);
            
            // Clears the header select-all state so a new bill starts with the header box drawn
            // unchecked.
            checkStatus = false;
            
            cboHandler.SelectedValue = Constant.LoginUser.EmployID;
            cboWHID.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.WM, EnumDefaultSettingsItem.WHID);

            txtBarChecker.Text = string.Empty;
            txtBarBillMaker.Text = Constant.LoginUser.EmployName;
            txtBarStatus.Text = BillStatus.ToString();
            txtBarModifyTime.Text = string.Empty;

            dtpBillDate.Value = DateTime.Now.Date;
            dtpBillDate.Checked = true;
            
            // With the data source null, btnAddDetail_Click and the barcode handler rebind the
            // grid to _ViewModel.Details the next time they add rows.
            gridInfoDetail.DataSource = null;
            base.ClearView();
        }

        /// <summary>
        /// 设计表格绑定
        /// </summary>
        public override void SetReport()
        {
            // curBillInfo is set to the current model before base.SetReport, so the base works
            // with this bill.
            curBillInfo = _ViewModel;
            base.SetReport();
        }

        /// <summary>
        /// 数据填充绑定
        /// </summary>
        void Report_FetchRecord()
        {
            // Supplies the report with the rows of _ViewModel.Details, so printing needs a loaded
            // or built model.
            GridViewHelper.BindReportData<WM_StockTakingDetail>(Report, _ViewModel.Details);
        }
        #endregion
        #region 获取并绑定模型数据

        protected override void GetModelByID()
        {
            // Fetches the bill by the login's OrgID and ModelID. OrgID.Value throws
            // InvalidOperationException if the login has no organisation.
            modelResult = new AlriVikService().WM_StockTaking_GetModel(Constant.LoginUser.OrgID.Value,(long)ModelID, Constant.LoginUser.UserName, true);
            base.GetModelByID();
        }

        protected override void GetModelByIDInvoke()
        {
            // When ProcResultMsg reports failure, neither the form nor the base is updated. When
            // the call succeeds but DataExt is null, the base step still runs while the form keeps
            // its previous contents.
            if (ProcResultMsg(modelResult))
            {
                if (modelResult.DataExt != null)
                {
                    _ViewModel = modelResult.DataExt;
                    // A null Status maps to enum value 0.
                    this.BillStatus = (EnumBillStatus)(_ViewModel.Status ?? 0);
                    BindData();
                }
                base.GetModelByIDInvoke();
            }
        }

        void BindData()
        {
            // The generic binder fills controls by their DataField. cboHandler's DataField is
            // Handler but its ValueMember is Key, so the handler's key is selected explicitly from
            // HandlerID on the next line.
            ControlUtility.BindData(this, _ViewModel);
            cboHandler.SelectedValue = _ViewModel.HandlerID;

            txtBarChecker.Text = _ViewModel.AuditorName;
            txtBarBillMaker.Text = _ViewModel.BillMakerName;
            txtBarStatus.Text = BillStatus.ToString();
            // A bill with no ModifyTime shows the current time in the status bar.
            txtBarModifyTime.Text = (_ViewModel.ModifyTime ?? DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");

            // The grid is bound to the model's own list, so the grid's edits land in
            // _ViewModel.Details.
            gridInfoDetail.DataSource = _ViewModel.Details;
        }
        #endregion
        
        #region 重载校验方法
        //加载库存
        private void btnLoadStorage_Click(object sender, EventArgs e)
        {
            // Emptiness is checked on the combo text, but the load uses SelectedValue. If text is
            // present but the value is empty, the else branch below clears the details instead of
            // loading.
            if (string.IsNullOrEmpty(cboWHID.Text))
            {
                Message("请选择盘点仓库！"); if (cboWHID.Enabled) cboWHID.Focus();
                return;
            }
            // Loading replaces every detail row, so the user confirms when rows exist. Answering
            // No leaves the grid untouched.
            if (gridViewDetail.RowCount > 0
                && Message("加载库存会覆盖现有的盘点明细数据，是否继续？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            string WHID = cboWHID.SelectedValue + string.Empty;
            if (!string.IsNullOrEmpty(WHID))
            {
                // Centres the progress image on the form. For example, a 1096-wide form and a
                // 64-wide image give Left = (1096 - 64) / 2 = 516.
                picProgress.Left = (this.Width - picProgress.Width) / 2;
                picProgress.Top = (this.Height - picProgress.Height) / 2;
                picProgress.Visible = true;
                // The warehouse combo stays disabled while the worker queries that warehouse.
                // GetWHStore's finally block re-enables it and hides the progress image.
                cboWHID.Enabled = false;
                new System.Threading.Thread(GetWHStore).Start();
            }
            else
            {
                if (_ViewModel != null && _ViewModel.Details != null)
                {
                    _ViewModel.Details = new List<WM_StockTakingDetail>();
                    gridInfoDetail.DataSource = _ViewModel.Details;
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread. It builds a filter with the warehouse ID equal to the
        /// selection, Quantity not equal to 0, and the WithSerialNoList flag. It stores the service
        /// result in resultWHStore and hands off to GetWHStoreInvoke on the form's thread.
        /// </summary>
        private void GetWHStore()
        {
            FilterInfo filterInfo;
            try
            {
                filterInfo = new FilterInfo();
                filterInfo.OrgID = Constant.LoginUser.OrgID;
                filterInfo.Paras = new List<FilterPara>();
                filterInfo.Paras.Add(new FilterPara { Column = "WHID", Oper = EnumFilterOper.Equal, ParaName = "WHID", Value = cboWHID.SelectedValue + string.Empty, OrderNo = 1 });
                //不盘进无库存的商品
                filterInfo.Paras.Add(new FilterPara { Column = "Quantity", Oper = EnumFilterOper.NotEqual, ParaName = "Quantity", Value = 0, OrderNo = 2 });
                // This parameter has an empty Column and travels only by ParaName, asking the
                // service to include each stock row's serial number list.
                filterInfo.Paras.Add(new FilterPara { Column = string.Empty, Oper = EnumFilterOper.Equal, ParaName = "WithSerialNoList", Value = true, OrderNo = 3 });

                resultWHStore = new AlriVikService().WM_Storage_GetModelList(filterInfo);
                this.Invoke(new InvokeHandler(GetWHStoreInvoke));
            }
            catch (Exception ex)
            {
                // After an exception is reported, the finally block still runs, so the combo is
                // re-enabled and the progress image hidden on both success and failure.
                MessageThread(this,ex, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Invoke(new InvokeHandler(delegate {
                    cboWHID.Enabled = true;
                    picProgress.Visible = false;
                }));
            }
            
        }

        /// <summary>
        /// Creates a model if none exists, then always replaces Details with a new list. That is
        /// why a load overwrites existing rows even when the result is empty or failed, and the
        /// grid is rebound to the new list in every path.
        /// </summary>
        private void GetWHStoreInvoke()
        {
            if (_ViewModel == null)
            {
                _ViewModel = new WM_StockTaking();
                _ViewModel.OrgID = Constant.LoginUser.OrgID;
            }
            _ViewModel.Details = new List<WM_StockTakingDetail>();
            if (ProcResultMsg(resultWHStore, string.Empty))
            {
                if (resultWHStore == null || resultWHStore.DataExt == null
                    || resultWHStore.DataExt == null || resultWHStore.DataExt.Count == 0)
                {
                    gridInfoDetail.DataSource = _ViewModel.Details;
                    // An empty stock result still leaves the grid bound to the new, empty Details
                    // list before the warning is shown.
                    MessageThread(this,"该仓库没有对应的库存！", MessageBoxIcon.Warning);
                    return;
                }

                var list = resultWHStore.DataExt;
                if (list == null) list = new List<WM_Storage> { };
                foreach (var item in list)
                {
                    var target = new WM_StockTakingDetail();

                    // Copies the storage row onto a new detail through the shared helper. The
                    // stock quantity and serial list are then stored as the book values
                    // OldQuantity and OldSerialNoList, which the count is compared against.
                    Constant.ObjectSetValue(item, target);
                    target.OldQuantity = item.Quantity;
                    target.OldSerialNoList = item.SerialNoList;

                    _ViewModel.Details.Add(target);
                }
            }
            gridInfoDetail.DataSource = _ViewModel.Details;
        }
        #endregion
        #region 保存过程...
        /// <summary>
        /// The checks run in order and stop at the first failure: header fields through
        /// ControlUtility.CheckBaseProc with its message shown, then the details, then the base
        /// checks.
        /// </summary>
        protected override bool CheckSaveProcess()
        {
            string msg = string.Empty;
            if (!ControlUtility.CheckBaseProc(this, null, ref msg))
            {
                Message(msg);
                return false;
            }

            if(!CheckDetailProcess()) return false;
           
            return base.CheckSaveProcess();
        }

        /// <summary>
        /// Requires at least one grid row and a Quantity on every non-null detail. While auditing,
        /// it also requires serial-numbered products to have as many serials as their counted
        /// Quantity. Null entries in Details are skipped.
        /// </summary>
        private bool CheckDetailProcess()
        {
            if (gridViewDetail.RowCount == 0)
            {
                MessageThread(this,"请添加单据明细数据", MessageBoxIcon.Warning);
                if (gridInfoDetail.Enabled) gridViewDetail.Focus();
                return false;
            }
            for (int i = 0; i < _ViewModel.Details.Count; i++)
            {
                var curDetail = _ViewModel.Details[i];
                if (curDetail == null) continue;

                // Converts the list index to a row handle so the focused cell lands on the
                // matching row even when the grid is sorted.
                int RowHandle = gridViewDetail.GetRowHandle(i);
                if (!curDetail.Quantity.HasValue)
                {
                    GridViewHelper.FocusGridCell(gridViewDetail, RowHandle, colQuantity);
                    MessageThread(this,"请输入商品盘点数量！", MessageBoxIcon.Warning);
                    return false;
                }
                // The serial-count rule applies only when BillActionType is Audit, so a bill can
                // be saved with counts and serial lists that disagree.
                if (this.BillActionType == EnumBillActionType.Audit)
                {
                    if (curDetail.IsSerialNo ?? false)
                    {
                        string[] tempsnolist = (curDetail.SerialNoList ?? string.Empty).Split(Constant.SerialNo_Flag.ToCharArray());
                        // An empty or null list counts as 0, because Split on an empty string
                        // still returns one element. For example, three serials joined by the flag
                        // split into 3, so Quantity must be 3. Split uses every character of
                        // Constant.SerialNo_Flag as a separator.
                        int listcount = string.IsNullOrEmpty(curDetail.SerialNoList) ? 0 : tempsnolist.Length;
                        if (listcount != (curDetail.Quantity ?? 0))
                        {
                            GridViewHelper.FocusGridCell(gridViewDetail, RowHandle, colQuantity);
                            MessageThread(this,"该商品【盘点数量】的序列号个数和数量不符！", MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        #endregion

        #region 保存及批量操作过程...

        /// <summary>
        /// Makes sure a model exists and stamps it with the user and bill type. FillViewModel reads
        /// the controls, so it runs through Invoke on the form's thread, while Save and Audit call
        /// this method.
        /// </summary>
        private void GenBillModel()
        {
            if(_ViewModel == null)
            {
                _ViewModel = new WM_StockTaking();
                _ViewModel.OrgID = Constant.LoginUser.OrgID;
            }
            _ViewModel.User = Constant.LoginUser.UserName;
            _ViewModel.BizType = (int)this.BizType;
            this.Invoke(new InvokeHandler(FillViewModel));
        }
        /// <summary>
        /// 保存信息
        /// </summary>
        /// <returns></returns>
        protected override bool Save()
        {
            GenBillModel();

            saveResult = new AlriVikService().WM_StockTaking_Save(_ViewModel, EnumOperationAction.Save);
            // Returns true only when a result came back and its ID equals 0. Because &&
            // short-circuits, base.Save is not called otherwise.
            return saveResult != null && saveResult.ID == 0 && base.Save();
        }

        protected override void SaveInvoke()
        {
            if (ProcResultMsg(saveResult))
            {
                // Takes the saved bill's BillID as the new ModelID, so a successful result must
                // carry DataExt with a BillID.
                ModelID = saveResult.DataExt.BillID.Value;
                base.SaveInvoke();
            }
        }
        /// <summary>
        /// 审核前的准备工作
        /// </summary>
        /// <returns></returns>
        protected override bool AuditCheckProcess()
        {
            // A model without a TakingID has never been saved, so it cannot be audited.
            if (_ViewModel == null || _ViewModel.TakingID == null)
            {
                MessageThread(this,"没保存的单据是不能被审核的!", MessageBoxIcon.Warning); return false;
            }
            // Reruns the save checks. CheckDetailProcess's serial-count rule is included there
            // whenever BillActionType is Audit.
            if (!CheckSaveProcess()) return false;

            return base.AuditCheckProcess();
        }

        protected override bool Audit()
        {

            // The model is rebuilt from the controls, so on-screen edits are sent with the audit.
            // Unlike Save, the return value does not depend on the service result; AuditInvoke
            // checks it.
            GenBillModel();
            _ViewModel.Auditor = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            saveResult = new AlriVikService().WM_StockTaking_Save(_ViewModel, EnumOperationAction.Check);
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
            if (_ViewModel == null || _ViewModel.TakingID == null)
            {
                MessageThread(this,"当前没有要反审核的单据信息!", MessageBoxIcon.Warning); return false;
            }
            // Unauditing asks for confirmation; answering No stops the action.
            if (MessageThread(this,"你确信要反审核吗？", MessageBoxIcon.Question) == DialogResult.No) return false;

            return base.UnAuditCheckProcess();
        }

        protected override bool UnAudit()
        {
            // No GenBillModel call here, so the service receives _ViewModel as last loaded or
            // saved, with only Modifier and BizType updated. Unsaved edits on screen are not sent.
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            _ViewModel.BizType = (int)this.BizType;
            saveResult = new AlriVikService().WM_StockTaking_Save(_ViewModel, EnumOperationAction.UnCheck);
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
            // Starts a new model with an empty Details list, so the grid handlers that index
            // Details have a list to work with before any row is added.
            _ViewModel = new WM_StockTaking();
            _ViewModel.OrgID = Constant.LoginUser.OrgID;
            _ViewModel.User = Constant.LoginUser.UserName;
            _ViewModel.Details = new List<WM_StockTakingDetail>();
            base.AddNew();
        }

        protected override void AddInvoke()
        {
            base.AddInvoke();
        }
        /// <summary>
        /// 删除前的准备工作
        /// </summary>
        /// <returns></returns>
        protected override bool CheckDelProcess()
        {
            // The bill number box is locked and filled by binding. An empty box means no saved
            // bill is shown.
            if (txtTakingID.Text.Trim() == string.Empty)
            {
                Message("当前没有要删除的信息!"); if (txtTakingID.Enabled)txtTakingID.Focus();
                return false;
            }
            if (Message("你确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No) return false;

            return base.CheckDelProcess();
        }

        protected override void Delete()
        {
            // Sends a stub carrying only OrgID and TakingID, parsed from the bill number box.
            // long.Parse throws if that text is not a whole number.
            var deleteItems = new WM_StockTaking[] { 
                new WM_StockTaking { 
                    OrgID=Constant.LoginUser.OrgID,
                    TakingID = long.Parse(txtTakingID.Text.Trim())
                }
            };
            deleteResultList = new AlriVikService().WM_StockTaking_Delete(deleteItems);
            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            // A null or empty result list, or a failed first result, skips the base step.
            if (deleteResultList != null && deleteResultList.Count>0 && ProcResultMsg(deleteResultList[0]))
            {
                base.DeleteInvoke();
            }
        }
        #endregion

        #region 表格中的代码
        /// <summary>
        /// Supplies the unbound columns. colSeqNo shows the row handle plus one, so handle 0 shows
        /// "1.". The two serial columns show one serial per line, but only while the column is
        /// visible and the list is non-empty; otherwise the grid's value is left as it is.
        /// </summary>
        private void gridViewDetail_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == colSeqNo)
            {
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }

            object row = gridViewDetail.GetRow(e.RowHandle);
            WM_StockTakingDetail detailData = row as WM_StockTakingDetail;
            if (detailData == null) return;

            if (e.Column == colSNoList && colSNoList.Visible
                 && !string.IsNullOrEmpty(detailData.SerialNoList))
            {
                e.Value = detailData.SerialNoList.Replace(Constant.SerialNo_Flag, Environment.NewLine);
            }
            if (e.Column == colOldSNoList && colOldSNoList.Visible
                 && !string.IsNullOrEmpty(detailData.OldSerialNoList))
            {
                e.Value = detailData.OldSerialNoList.Replace(Constant.SerialNo_Flag, Environment.NewLine);
            }
        }

        private void gridViewDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// 全选绘制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewDetail_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            // For the check-box column, the header's inner elements are cleared so no caption or
            // sort glyph is drawn. The header background is painted, the select-all box is drawn
            // on top, and Handled stops the default drawing.
            if (e.Column != null && e.Column == colCheckBox)
            {
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                DrawCheckBox(e);
                e.Handled = true;
            }
        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewDetail_Click(object sender, EventArgs e)
        {
            // Only a left click on the colCheckBox header counts; InColumn is false for data
            // cells. The click flips checkStatus and copies it to every detail, and it is ignored
            // when the column is read-only.
            if (((MouseEventArgs)e).Button != MouseButtons.Left) return;
            System.Drawing.Point pt = ((MouseEventArgs)e).Location;
            GridHitInfo info = this.gridViewDetail.CalcHitInfo(pt);

            if (info.InColumn && info.Column == this.colCheckBox && !colCheckBox.OptionsColumn.ReadOnly)
            {
                checkStatus = !checkStatus;
                for (int i = 0; i < _ViewModel.Details.Count; i++)
                {
                    _ViewModel.Details[i].Checked = checkStatus;
                }
                gridViewDetail.RefreshData();
            }
        }
        //绘制当前列头的CHECKBOX
        private void DrawCheckBox(ColumnHeaderCustomDrawEventArgs e)
        {
            // Draws with the column's own check editor. If the column editor is not a
            // RepositoryItemCheckEdit, only the plain header background painted by the caller
            // remains.
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit item = e.Column.ColumnEdit
                as DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit;
            if (item != null)
            {
                Graphics gra = e.Graphics;
                // EditValue属性值，需要装箱为结果类型
                DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo info =
                    (DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo)item.CreateViewInfo();

                //EditValue和Bounds两点最重要
                Rectangle rec = e.Bounds;
                // The box shows checkStatus inside the header's bounds. The layout must be
                // computed with CalcViewInfo before the painter can draw it.
                info.EditValue = checkStatus;
                info.Bounds = rec;
                info.CalcViewInfo(gra);

                DevExpress.XtraEditors.Drawing.CheckEditPainter painter = (DevExpress.XtraEditors.Drawing.CheckEditPainter)item.CreatePainter();

                DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs args =
                    new DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs(info, new DevExpress.Utils.Drawing.GraphicsCache(gra), rec);
                painter.Draw(args);
                // The GraphicsCache wrapping the header's Graphics is disposed after each draw.
                args.Cache.Dispose();
            }
        }

        private void btnSNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The focused row's index in Details. It is checked against the list bounds because
            // the focus can sit outside any data row.
            int idx = gridViewDetail.GetFocusedDataSourceRowIndex();
            if (idx < 0 || idx >= _ViewModel.Details.Count)
                return;

            if (!(_ViewModel.Details[idx].IsSerialNo ?? false))
            {
                MessageThread(this,"该商品不支持序列号!", MessageBoxIcon.Warning);
                return;
            }

            Frm商品串号 frmSNo = new Frm商品串号();
            // On the counted-quantity cell, the dialog edits the row's serial list, and a
            // confirmed result overwrites both SerialNoList and Quantity with the dialog's count.
            // A serial-numbered row edited here therefore ends with matching figures, and Cancel
            // leaves the row unchanged.
            if (gridViewDetail.FocusedColumn == colQuantity)
            {
                frmSNo.ReadOnly = colQuantity.ReadOnly;
                frmSNo.SerialNoList = _ViewModel.Details[idx].SerialNoList ?? string.Empty;
                if (frmSNo.ShowDialog(this) == DialogResult.Cancel)
                    return;

                _ViewModel.Details[idx].SerialNoList = frmSNo.SerialNoList;
                _ViewModel.Details[idx].Quantity = frmSNo.SerialNoQuantity;
            }
            else if (gridViewDetail.FocusedColumn == colOldQuantity)
            {
                frmSNo.ReadOnly = true;
                frmSNo.SerialNoList = _ViewModel.Details[idx].OldSerialNoList ?? string.Empty;
                frmSNo.ShowDialog(this);
            }



            gridViewDetail.RefreshData();
        }

        private void gridViewDetail_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            int idx = gridViewDetail.GetDataSourceRowIndex(e.RowHandle);
            if (idx < 0 || idx >= _ViewModel.Details.Count)
                return;

            // Non-serial rows get a plain text editor in both quantity cells instead of btnSNo, so
            // the serial button appears only on serial-numbered products. A new editor instance is
            // created on each call.
            if (e.Column == colQuantity || e.Column == colOldQuantity)
            {
                if (!(_ViewModel.Details[idx].IsSerialNo ?? false))
                {
                    e.RepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                }
            }
        }
        #endregion

        #region 商品选择，添加明细数据

        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            // The picker is limited to the chosen warehouse, so a warehouse must be selected
            // first.
            if (string.IsNullOrEmpty(cboWHID.SelectedValue + string.Empty))
            {
                Message("请选择盘点仓库！"); if (cboWHID.Enabled) cboWHID.Focus();
                return;
            }

            Frm商品选择 frm选择 = new Frm商品选择();
            frm选择.WHID = cboWHID.SelectedValue + string.Empty;
            // The product picker is opened with the buy price type.
            frm选择.PriceType = EnumPriceType.BuyPrice;
            if (frm选择.ShowDialog(this) == DialogResult.Cancel) return;

            if (_ViewModel.Details == null) _ViewModel.Details = new List<WM_StockTakingDetail>();
            if (gridInfoDetail.DataSource == null) gridInfoDetail.DataSource = _ViewModel.Details;

            List<string> productidlist = new List<string>();
            var curitems = frm选择.GetDetails<WM_StockTakingDetail>(this.BizType);
            foreach (var item in curitems)
            {
                // Rows are matched by ProductID with a null-safe compare. A product already on the
                // sheet is skipped, so each ProductID appears once when added through this path.
                var target = _ViewModel.Details.Find(filter => string.Equals(filter.ProductID, item.ProductID));
                if (target == null)
                {
                    productidlist.Add(item.ProductID);
                    _ViewModel.Details.Add(item);
                }
            }
            gridViewDetail.RefreshData();

            if (productidlist.Count > 0)
            {
                EnabledControlLoadStore(false);
                // The product IDs are sent as one comma-joined string for the In filter. Example:
                // picking P1 and P2 sends "P1,P2". Only the IDs newly added to the sheet are sent,
                // so the book values do not overwrite the rows already counted.
                new System.Threading.Thread(GetProductStore).Start(string.Join(",", productidlist.ToArray()));
            }
        }
        /// <summary>
        /// Passing false disables the add and load buttons and shows the centred progress image;
        /// passing true reverses this. The worker's finally block calls it with true through
        /// Invoke.
        /// </summary>
        private void EnabledControlLoadStore(bool value)
        {
            btnAddDetail.Enabled = value;
            btnLoadStorage.Enabled = value;

            picProgress.Visible = !value;
            picProgress.Left = (this.Width - picProgress.Width) / 2;
            picProgress.Top = (this.Height - picProgress.Height) / 2;
        }
        /// <summary>
        /// Uses the same filter as GetWHStore plus a ProductID In filter on the comma-joined IDs.
        /// When the ID text is empty, no product filter is added and the query covers the whole
        /// warehouse.
        /// </summary>
        private void GetProductStore(object productIdList)
        {
            try
            {
                FilterInfo filterInfo = new FilterInfo();
                filterInfo.OrgID = Constant.LoginUser.OrgID;
                filterInfo.Paras = new List<FilterPara>();
                filterInfo.Paras.Add(new FilterPara { Column = "WHID", Oper = EnumFilterOper.Equal, ParaName = "WHID", Value = cboWHID.SelectedValue + string.Empty, OrderNo = 1 });
                string id = productIdList + string.Empty;
                if (!string.IsNullOrEmpty(id))
                {
                    filterInfo.Paras.Add(new FilterPara { Column = "ProductID", Oper = EnumFilterOper.In, ParaName = "ProductID", Value = id, OrderNo = 1 });
                }
                filterInfo.Paras.Add(new FilterPara { Column = "Quantity", Oper = EnumFilterOper.NotEqual, ParaName = "Quantity", Value = 0, OrderNo = 2 });
                filterInfo.Paras.Add(new FilterPara { Column = string.Empty, Oper = EnumFilterOper.Equal, ParaName = "WithSerialNoList", Value = true, OrderNo = 3 });

                resultProductStore = new AlriVikService().WM_Storage_GetModelList(filterInfo);
                this.Invoke(new InvokeHandler(GetProductStoreInvoke));
            }
            catch (Exception ex)
            {
                MessageThread(this,ex, MessageBoxIcon.Warning);
            }
            finally {
                // Runs even after an exception, so the buttons are re-enabled and the progress
                // image hidden on every path.
                this.Invoke(new InvokeHandler<bool>(EnabledControlLoadStore), new object[] { true });
            }
        }
        /// <summary>
        /// For each stock row returned, the detail with the same ProductID gets the stock as its
        /// book values, and its counted Quantity is pre-filled with the same number. The user then
        /// only changes rows that differ. Products without nonzero stock are not returned, so their
        /// rows keep the values the picker gave them.
        /// </summary>
        private void GetProductStoreInvoke()
        {
            if (ProcResultMsg(resultProductStore, string.Empty))
            {
                if (resultProductStore == null || resultProductStore.DataExt == null 
                    || resultProductStore.DataExt == null || resultProductStore.DataExt.Count == 0)
                {
                    return;
                }

                var list = resultProductStore.DataExt;
                if (list == null) list = new List<WM_Storage>{ };
                
                WM_StockTakingDetail target;
                foreach (var item in list)
                {
                    target = _ViewModel.Details.Find(filter => string.Equals(filter.ProductID, item.ProductID));
                    if(target != null)
                    {
                        target.OldQuantity = item.Quantity;
                        target.OldSerialNoList = item.SerialNoList;
                        target.Quantity = item.Quantity;
                        // The counted serial list is overwritten only when stock has serials. An
                        // empty stock list leaves the row's own SerialNoList as it was.
                        if(!string.IsNullOrEmpty(item.SerialNoList))
                        {
                            target.SerialNoList = new string(item.SerialNoList.ToCharArray());
                        }
                    }
                }

                gridViewDetail.RefreshData();
            }
        }
        #endregion

        private void ctrlBarCodeTextBox1_GotBarCode(object sender, EventArgs e)
        {
            // The barcode control updates the Details list in place with EnumBizType.Null. The
            // grid is rebound if it had no data source, then refreshed.
            List<WM_StockTakingDetail> details = _ViewModel.Details;
            ctrlBarCodeTextBox1.UpdateDetail<WM_StockTakingDetail>(details, EnumBizType.Null);
            if (gridInfoDetail.DataSource == null) gridInfoDetail.DataSource = _ViewModel.Details;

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
            // With no model, no details or no checked rows, the method returns without asking.
            if (_ViewModel == null || _ViewModel.Details == null) return;
            if (_ViewModel.Details.Count == 0) return;
            int index = _ViewModel.Details.FindIndex(model =>
            {
                if (model.Checked) return true;
                return false;
            });
            if (index < 0) return;

            if (MessageThread(this,"确信要删除选择的明细数据吗？", MessageBoxIcon.Question) == DialogResult.No)
                return;
            // Removes rows from the end so earlier indexes stay valid. For example, with rows 1
            // and 2 of 4 checked, removing 2 and then 1 works, while a forward loop would skip the
            // row that shifts into index 1.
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
        /// Opens the employee list for editing. If it reports changes, the handler combo is
        /// reloaded and the previously selected key is reapplied.
        /// </summary>
        private void lblHandler_Click(object sender, EventArgs e)
        {
            FrmINFO_EmployeeList frm = new FrmINFO_EmployeeList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                object obj = cboHandler.SelectedValue;
                cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
                cboHandler.SelectedValue = obj;
            }
        }

        private void lblWHID_Click(object sender, EventArgs e)
        {

            // Opens the warehouse list for editing. If it reports changes, the warehouse combo is
            // reloaded and the previously selected key is reapplied.
            FrmINFO_WareHouseList frm = new FrmINFO_WareHouseList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                object obj = cboWHID.SelectedValue;
                cboWHID.DataSource = DictionaryBind.WareHouseBindList(true);
                cboWHID.SelectedValue = obj;
            }
        }



        private void menu勾选有盈亏的明细_Click(object sender, EventArgs e)
        {
            if (_ViewModel != null)
            {
                List<WM_StockTakingDetail> details = _ViewModel.Details;
                
            }
        }
        #region 系统自动生成的代码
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnAddDetail = new System.Windows.Forms.Button();
            this.btnDelDetail = new System.Windows.Forms.Button();
            this.btnExportDetail = new System.Windows.Forms.Button();
            this.ctrlBarCodeTextBox1 = new AlriVik.Client.UserControls.ctrlBarCodeTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboHandler = new YCMIS.Controls.YCComboBox();
            this.txtMemo = new YCMIS.Controls.YCTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.dtpBillDate = new YCMIS.Controls.YCDateTimePicker();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.lblHandler = new System.Windows.Forms.Label();
            this.txtBillCode = new YCMIS.Controls.YCTextBox();
            this.lblBillCode = new System.Windows.Forms.Label();
            this.lblAdjustID = new System.Windows.Forms.Label();
            this.cboWHID = new YCMIS.Controls.YCComboBox();
            this.txtTakingID = new YCMIS.Controls.YCTextBox();
            this.lblWHID = new System.Windows.Forms.Label();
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
            this.colOldQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colOldSNoList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tmemoOldSNoList = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSNoList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tmemoSNoList = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colCaluQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnLoadStorage = new System.Windows.Forms.Button();
            this.lblBarCode = new System.Windows.Forms.Label();
            this.cMenuList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu勾选有盈亏的明细 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu勾选无盈亏的明细 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.反向勾选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmemoOldSNoList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmemoSNoList)).BeginInit();
            this.cMenuList.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddDetail.Location = new System.Drawing.Point(7, 138);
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
            this.btnDelDetail.Location = new System.Drawing.Point(233, 138);
            this.btnDelDetail.Name = "btnDelDetail";
            this.btnDelDetail.Size = new System.Drawing.Size(75, 23);
            this.btnDelDetail.TabIndex = 3;
            this.btnDelDetail.Text = "删除明细";
            this.btnDelDetail.UseVisualStyleBackColor = true;
            this.btnDelDetail.Click += new System.EventHandler(this.btnDelDetail_Click);
            // 
            // btnExportDetail
            // 
            this.btnExportDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExportDetail.Location = new System.Drawing.Point(346, 138);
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
            this.ctrlBarCodeTextBox1.Location = new System.Drawing.Point(894, 142);
            this.ctrlBarCodeTextBox1.Name = "ctrlBarCodeTextBox1";
            this.ctrlBarCodeTextBox1.NeedClient = null;
            this.ctrlBarCodeTextBox1.NeedWHID = null;
            this.ctrlBarCodeTextBox1.Size = new System.Drawing.Size(198, 19);
            this.ctrlBarCodeTextBox1.TabIndex = 5;
            this.ctrlBarCodeTextBox1.Visible = false;
            this.ctrlBarCodeTextBox1.WHID = "";
            this.ctrlBarCodeTextBox1.GotBarCode += new System.EventHandler(this.ctrlBarCodeTextBox1_GotBarCode);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboHandler);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.dtpBillDate);
            this.groupBox1.Controls.Add(this.lblBillDate);
            this.groupBox1.Controls.Add(this.lblHandler);
            this.groupBox1.Controls.Add(this.txtBillCode);
            this.groupBox1.Controls.Add(this.lblBillCode);
            this.groupBox1.Controls.Add(this.lblAdjustID);
            this.groupBox1.Controls.Add(this.cboWHID);
            this.groupBox1.Controls.Add(this.txtTakingID);
            this.groupBox1.Controls.Add(this.lblWHID);
            this.groupBox1.Location = new System.Drawing.Point(7, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(899, 94);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "单据主信息";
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
            this.cboHandler.Location = new System.Drawing.Point(74, 59);
            this.cboHandler.MaxLength = 100;
            this.cboHandler.Name = "cboHandler";
            this.cboHandler.Size = new System.Drawing.Size(170, 20);
            this.cboHandler.TabIndex = 3;
            this.cboHandler.ValueMember = "Key";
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
            this.txtMemo.Location = new System.Drawing.Point(661, 59);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.PlaceHolder = "";
            this.txtMemo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtMemo.Size = new System.Drawing.Size(222, 21);
            this.txtMemo.TabIndex = 5;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(624, 63);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(35, 12);
            this.lblMemo.TabIndex = 51;
            this.lblMemo.Text = "备注:";
            // 
            // dtpBillDate
            // 
            this.dtpBillDate.AllowNull = true;
            this.dtpBillDate.DataField = "BillDate";
            this.dtpBillDate.DataName = "单据日期";
            this.dtpBillDate.DataType = System.TypeCode.DateTime;
            this.dtpBillDate.IsLock = false;
            this.dtpBillDate.IsPrimaryKey = false;
            this.dtpBillDate.Location = new System.Drawing.Point(369, 59);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.ShowCheckBox = true;
            this.dtpBillDate.Size = new System.Drawing.Size(177, 21);
            this.dtpBillDate.TabIndex = 4;
            // 
            // lblBillDate
            // 
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.Location = new System.Drawing.Point(308, 62);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(59, 12);
            this.lblBillDate.TabIndex = 49;
            this.lblBillDate.Text = "单据日期:";
            // 
            // lblHandler
            // 
            this.lblHandler.AutoSize = true;
            this.lblHandler.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHandler.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHandler.ForeColor = System.Drawing.Color.Blue;
            this.lblHandler.Location = new System.Drawing.Point(24, 63);
            this.lblHandler.Name = "lblHandler";
            this.lblHandler.Size = new System.Drawing.Size(47, 12);
            this.lblHandler.TabIndex = 47;
            this.lblHandler.Text = "经手人:";
            this.lblHandler.Click += new System.EventHandler(this.lblHandler_Click);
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
            this.txtBillCode.Location = new System.Drawing.Point(369, 23);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.PlaceHolder = "选填项，对应纸质单据编号";
            this.txtBillCode.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBillCode.Size = new System.Drawing.Size(177, 21);
            this.txtBillCode.TabIndex = 1;
            // 
            // lblBillCode
            // 
            this.lblBillCode.AutoSize = true;
            this.lblBillCode.Location = new System.Drawing.Point(308, 27);
            this.lblBillCode.Name = "lblBillCode";
            this.lblBillCode.Size = new System.Drawing.Size(59, 12);
            this.lblBillCode.TabIndex = 44;
            this.lblBillCode.Text = "原始单号:";
            // 
            // lblAdjustID
            // 
            this.lblAdjustID.AutoSize = true;
            this.lblAdjustID.Location = new System.Drawing.Point(600, 27);
            this.lblAdjustID.Name = "lblAdjustID";
            this.lblAdjustID.Size = new System.Drawing.Size(59, 12);
            this.lblAdjustID.TabIndex = 41;
            this.lblAdjustID.Text = "单据编号:";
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
            this.cboWHID.Location = new System.Drawing.Point(74, 23);
            this.cboWHID.MaxLength = 100;
            this.cboWHID.Name = "cboWHID";
            this.cboWHID.Size = new System.Drawing.Size(170, 20);
            this.cboWHID.TabIndex = 0;
            this.cboWHID.ValueMember = "Key";
            // 
            // txtTakingID
            // 
            this.txtTakingID.AllowNull = true;
            this.txtTakingID.DataField = "TakingID";
            this.txtTakingID.DataName = "单据编号";
            this.txtTakingID.DataType = System.TypeCode.Int64;
            this.txtTakingID.IsLock = true;
            this.txtTakingID.IsPrimaryKey = false;
            this.txtTakingID.IsReadOnlyPlaceHolder = true;
            this.txtTakingID.Location = new System.Drawing.Point(661, 23);
            this.txtTakingID.Name = "txtTakingID";
            this.txtTakingID.PlaceHolder = "系统自动生成";
            this.txtTakingID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtTakingID.ReadOnly = true;
            this.txtTakingID.Size = new System.Drawing.Size(222, 21);
            this.txtTakingID.TabIndex = 2;
            // 
            // lblWHID
            // 
            this.lblWHID.AutoSize = true;
            this.lblWHID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWHID.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWHID.ForeColor = System.Drawing.Color.Blue;
            this.lblWHID.Location = new System.Drawing.Point(36, 27);
            this.lblWHID.Name = "lblWHID";
            this.lblWHID.Size = new System.Drawing.Size(35, 12);
            this.lblWHID.TabIndex = 43;
            this.lblWHID.Text = "仓库:";
            this.lblWHID.Click += new System.EventHandler(this.lblWHID_Click);
            // 
            // gridInfoDetail
            // 
            this.gridInfoDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridInfoDetail.Location = new System.Drawing.Point(1, 167);
            this.gridInfoDetail.MainView = this.gridViewDetail;
            this.gridInfoDetail.Name = "gridInfoDetail";
            this.gridInfoDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkCellCheckBox,
            this.btnSNo,
            this.tmemoOldSNoList,
            this.tmemoSNoList});
            this.gridInfoDetail.Size = new System.Drawing.Size(1094, 403);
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
            this.colOldQuantity,
            this.colOldSNoList,
            this.colQuantity,
            this.colSNoList,
            this.colCaluQuantity,
            this.colAmount,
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
            this.colProductID.Width = 72;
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
            this.colProductName.Width = 119;
            // 
            // colBrand
            // 
            this.colBrand.Caption = "品牌";
            this.colBrand.FieldName = "Brand";
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.AllowEdit = false;
            this.colBrand.OptionsColumn.ReadOnly = true;
            this.colBrand.Width = 84;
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
            this.colModelNo.Width = 78;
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
            // colOldQuantity
            // 
            this.colOldQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colOldQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOldQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colOldQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOldQuantity.Caption = "库存数量";
            this.colOldQuantity.ColumnEdit = this.btnSNo;
            this.colOldQuantity.DisplayFormat.FormatString = "{0:N2}";
            this.colOldQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOldQuantity.FieldName = "OldQuantityFormat";
            this.colOldQuantity.MinWidth = 15;
            this.colOldQuantity.Name = "colOldQuantity";
            this.colOldQuantity.OptionsColumn.ReadOnly = true;
            this.colOldQuantity.OptionsFilter.AllowAutoFilter = false;
            this.colOldQuantity.OptionsFilter.AllowFilter = false;
            this.colOldQuantity.SummaryItem.DisplayFormat = "{0:N2}";
            this.colOldQuantity.SummaryItem.FieldName = "OldQuantity";
            this.colOldQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOldQuantity.Visible = true;
            this.colOldQuantity.VisibleIndex = 7;
            this.colOldQuantity.Width = 63;
            // 
            // btnSNo
            // 
            this.btnSNo.AutoHeight = false;
            this.btnSNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSNo.Name = "btnSNo";
            this.btnSNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnSNo_ButtonClick);
            // 
            // colOldSNoList
            // 
            this.colOldSNoList.Caption = "库存序列号";
            this.colOldSNoList.ColumnEdit = this.tmemoOldSNoList;
            this.colOldSNoList.FieldName = "OldSNoList;";
            this.colOldSNoList.Name = "colOldSNoList";
            this.colOldSNoList.OptionsColumn.ReadOnly = true;
            this.colOldSNoList.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colOldSNoList.Visible = true;
            this.colOldSNoList.VisibleIndex = 8;
            this.colOldSNoList.Width = 133;
            // 
            // tmemoOldSNoList
            // 
            this.tmemoOldSNoList.Name = "tmemoOldSNoList";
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
            this.colQuantity.Caption = "盘点数量";
            this.colQuantity.ColumnEdit = this.btnSNo;
            this.colQuantity.DisplayFormat.FormatString = "{0:N2}";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "QuantityFormat";
            this.colQuantity.MinWidth = 15;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantity.OptionsFilter.AllowAutoFilter = false;
            this.colQuantity.OptionsFilter.AllowFilter = false;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N2}";
            this.colQuantity.SummaryItem.FieldName = "Quantity";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 9;
            this.colQuantity.Width = 63;
            // 
            // colSNoList
            // 
            this.colSNoList.Caption = "盘点序列号";
            this.colSNoList.ColumnEdit = this.tmemoSNoList;
            this.colSNoList.FieldName = "SNoList;";
            this.colSNoList.Name = "colSNoList";
            this.colSNoList.OptionsColumn.ReadOnly = true;
            this.colSNoList.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colSNoList.Visible = true;
            this.colSNoList.VisibleIndex = 10;
            this.colSNoList.Width = 135;
            // 
            // tmemoSNoList
            // 
            this.tmemoSNoList.Name = "tmemoSNoList";
            // 
            // colCaluQuantity
            // 
            this.colCaluQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colCaluQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCaluQuantity.Caption = "盈亏数量";
            this.colCaluQuantity.DisplayFormat.FormatString = "{0:N2}";
            this.colCaluQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCaluQuantity.FieldName = "CaluQuantity";
            this.colCaluQuantity.Name = "colCaluQuantity";
            this.colCaluQuantity.OptionsColumn.AllowEdit = false;
            this.colCaluQuantity.OptionsColumn.ReadOnly = true;
            this.colCaluQuantity.SummaryItem.DisplayFormat = "{0:N2}";
            this.colCaluQuantity.SummaryItem.FieldName = "CaluQuantity";
            this.colCaluQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCaluQuantity.UnboundExpression = "[QuantityFormat] - Iif(IsNull([OldQuantityFormat]),0  ,[OldQuantityFormat] )";
            this.colCaluQuantity.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colCaluQuantity.Visible = true;
            this.colCaluQuantity.VisibleIndex = 11;
            this.colCaluQuantity.Width = 67;
            // 
            // colAmount
            // 
            this.colAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount.Caption = "成本金额";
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
            this.colAmount.UnboundExpression = "[QuantityFormat] *Iif(IsNull( [CessFormat]), 1 , [CessFormat]+1)*Iif(IsNull( [Dis" +
                "countFormat]), 1 , [DiscountFormat])  * [PriceFormat]";
            this.colAmount.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colAmount.Width = 80;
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
            this.colMemo.Width = 138;
            // 
            // btnLoadStorage
            // 
            this.btnLoadStorage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLoadStorage.Location = new System.Drawing.Point(120, 138);
            this.btnLoadStorage.Name = "btnLoadStorage";
            this.btnLoadStorage.Size = new System.Drawing.Size(75, 23);
            this.btnLoadStorage.TabIndex = 1;
            this.btnLoadStorage.Text = "加载库存";
            this.btnLoadStorage.UseVisualStyleBackColor = true;
            this.btnLoadStorage.Click += new System.EventHandler(this.btnLoadStorage_Click);
            // 
            // lblBarCode
            // 
            this.lblBarCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBarCode.AutoSize = true;
            this.lblBarCode.Location = new System.Drawing.Point(663, 145);
            this.lblBarCode.Name = "lblBarCode";
            this.lblBarCode.Size = new System.Drawing.Size(227, 12);
            this.lblBarCode.TabIndex = 41;
            this.lblBarCode.Text = "快捷录入 商品编号/名称/拼音码/条码 >>";
            this.lblBarCode.Visible = false;
            // 
            // cMenuList
            // 
            this.cMenuList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu勾选有盈亏的明细,
            this.menu勾选无盈亏的明细,
            this.toolStripMenuItem1,
            this.反向勾选ToolStripMenuItem});
            this.cMenuList.Name = "cMenuList";
            this.cMenuList.Size = new System.Drawing.Size(167, 76);
            // 
            // menu勾选有盈亏的明细
            // 
            this.menu勾选有盈亏的明细.Name = "menu勾选有盈亏的明细";
            this.menu勾选有盈亏的明细.Size = new System.Drawing.Size(166, 22);
            this.menu勾选有盈亏的明细.Text = "勾选有盈亏的明细";
            this.menu勾选有盈亏的明细.Click += new System.EventHandler(this.menu勾选有盈亏的明细_Click);
            // 
            // menu勾选无盈亏的明细
            // 
            this.menu勾选无盈亏的明细.Name = "menu勾选无盈亏的明细";
            this.menu勾选无盈亏的明细.Size = new System.Drawing.Size(166, 22);
            this.menu勾选无盈亏的明细.Text = "勾选无盈亏的明细";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(163, 6);
            // 
            // 反向勾选ToolStripMenuItem
            // 
            this.反向勾选ToolStripMenuItem.Name = "反向勾选ToolStripMenuItem";
            this.反向勾选ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.反向勾选ToolStripMenuItem.Text = "反向勾选";
            // 
            // FrmWM_StockTakingEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1096, 595);
            this.Controls.Add(this.lblBarCode);
            this.Controls.Add(this.btnLoadStorage);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ctrlBarCodeTextBox1);
            this.Controls.Add(this.btnExportDetail);
            this.Controls.Add(this.btnDelDetail);
            this.Controls.Add(this.btnAddDetail);
            this.Controls.Add(this.gridInfoDetail);
            this.Name = "FrmWM_StockTakingEdit";
            this.TabText = "库存盘点";
            this.Text = "库存盘点";
            this.Load += new System.EventHandler(this.FrmWM_StockTakingEdit_Load);
            this.Controls.SetChildIndex(this.gridInfoDetail, 0);
            this.Controls.SetChildIndex(this.btnAddDetail, 0);
            this.Controls.SetChildIndex(this.btnDelDetail, 0);
            this.Controls.SetChildIndex(this.btnExportDetail, 0);
            this.Controls.SetChildIndex(this.ctrlBarCodeTextBox1, 0);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.btnLoadStorage, 0);
            this.Controls.SetChildIndex(this.lblBarCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmemoOldSNoList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmemoSNoList)).EndInit();
            this.cMenuList.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Button btnAddDetail;
        private System.Windows.Forms.Button btnDelDetail;
        private System.Windows.Forms.Button btnExportDetail;
        private AlriVik.Client.UserControls.ctrlBarCodeTextBox ctrlBarCodeTextBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private YCMIS.Controls.YCComboBox cboHandler;
        private YCMIS.Controls.YCTextBox txtMemo;
        private System.Windows.Forms.Label lblMemo;
        private YCMIS.Controls.YCDateTimePicker dtpBillDate;
        private System.Windows.Forms.Label lblBillDate;
        private System.Windows.Forms.Label lblHandler;
        private YCMIS.Controls.YCTextBox txtBillCode;
        private System.Windows.Forms.Label lblBillCode;
        private System.Windows.Forms.Label lblAdjustID;
        private YCMIS.Controls.YCComboBox cboWHID;
        private YCMIS.Controls.YCTextBox txtTakingID;
        private System.Windows.Forms.Label lblWHID;
        protected DevExpress.XtraGrid.GridControl gridInfoDetail;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colSeqNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckBox;
        /// <summary>
        /// NullStyle Unchecked makes a detail whose Checked value is null show as unchecked instead
        /// of indeterminate.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCellCheckBox;
        private DevExpress.XtraGrid.Columns.GridColumn colProductID;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colModelNo;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        /// <summary>
        /// The shared button editor of colQuantity and colOldQuantity. btnSNo_ButtonClick uses
        /// FocusedColumn to tell which cell was clicked.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnSNo;
        /// <summary>
        /// colOldQuantity binds OldQuantityFormat for display, while its footer sums OldQuantity;
        /// colQuantity pairs QuantityFormat with Quantity the same way.
        /// </summary>
        protected DevExpress.XtraGrid.Columns.GridColumn colOldQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private System.Windows.Forms.Button btnLoadStorage;
        /// <summary>
        /// Unbound integer column computed as QuantityFormat minus OldQuantityFormat, with a null
        /// book value taken as 0. For example, counted 8 against book 10 shows -2, and the footer
        /// sums these differences.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCaluQuantity;
        private System.Windows.Forms.Label lblBarCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOldSNoList;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit tmemoOldSNoList;
        /// <summary>
        /// Unbound string column whose text comes from gridViewDetail_CustomUnboundColumnData, one
        /// serial per line.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSNoList;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit tmemoSNoList;
        private System.Windows.Forms.ContextMenuStrip cMenuList;
        private System.Windows.Forms.ToolStripMenuItem menu勾选有盈亏的明细;
        private System.Windows.Forms.ToolStripMenuItem menu勾选无盈亏的明细;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 反向勾选ToolStripMenuItem;
        #endregion

        /// <summary>
        /// Copies the control values into _ViewModel by each control's DataField. It reads
        /// controls, so GenBillModel calls it through Invoke.
        /// </summary>
        private void FillViewModel()
        {
            ControlUtility.ViewToModel<AlriVik.Model.WM_StockTaking>(this, ref _ViewModel);
            if(string.IsNullOrEmpty(txtTakingID.Text.Trim()))
            {
                // A blank bill number box sets TakingID to -1 before the model is sent.
                _ViewModel.TakingID = -1;
            }
            // Handler is rebuilt from the combo's key and text through JoinEmployeeStr. Status
            // comes from the form's BillStatus, and BillMaker is set to the logged-in employee on
            // every fill.
            _ViewModel.Handler = Constant.JoinEmployeeStr(cboHandler.SelectedValue, cboHandler.Text);
            _ViewModel.Status = (int)this.BillStatus;
            _ViewModel.BillMaker = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
            _ViewModel.Disabled = false;
        }

    }
}
