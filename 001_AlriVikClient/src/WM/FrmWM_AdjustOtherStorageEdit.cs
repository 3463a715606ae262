/*
 * Edits one "other stock adjustment" bill: the header controls and a product detail grid bound to
 * _ViewModel.Details, with serial-number entry, saving, auditing, un-auditing and deleting through
 * AlriVikService. The overrides fill in the FrmBillEditBase template; each step that calls the
 * service stores its result in a field (modelResult, saveResult or deleteResultList), and the
 * matching *Invoke override reads that field, reports it through ProcResultMsg and only then calls
 * the base. GenBillModel copies the controls into _ViewModel before Save and Audit. The grid
 * handlers change the Details list in place and then call RefreshData, so the list and the grid
 * stay in step only while the grid's DataSource is that same list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AlriVik.Client.BaseUI;
using AlriVik.Client.BasicData;
using AlriVik.Client.CommonUI;
using AlriVik.Client.DataDict;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;
using YCMIS.Controls;
using System.Linq;
using AlriVik.Client.AccessControl;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace AlriVik.Client.WM
{
    [UIACModule("仓库管理")]
    public partial class FrmWM_AdjustOtherStorageEdit : FrmBillEditBase
    {
        #region 字段,属性

            /// <summary>
            /// The bill being edited. AddNew and GetModelByIDInvoke replace it, and GenBillModel
            /// creates it if it is still null. Its Details list is what the grid, the report and
            /// every detail handler read and write.
            /// </summary>
            public WM_AdjustStorage _ViewModel;

            /// <summary>
            /// Written by GetModelByID and read by GetModelByIDInvoke.
            /// </summary>
            private ResultInfoExt<WM_AdjustStorage> modelResult;
            /// <summary>
            /// Shared by Save, Audit and UnAudit. Only the last call's result is kept, and the
            /// matching *Invoke method reports it.
            /// </summary>
            private ResultInfoExt<WM_AdjustStorage> saveResult;
            /// <summary>
            /// DeleteInvoke inspects only the first element.
            /// </summary>
            private List<ResultInfoExt<WM_AdjustStorage>> deleteResultList;

            /// <summary>
            /// Drawn in the check-box column header by DrawCheckBox, flipped by a header click and
            /// reset to false by ClearView. Ticking rows one at a time does not change it.
            /// </summary>
            bool checkStatus;   //选择列的选定状态

        #endregion

        public FrmWM_AdjustOtherStorageEdit()
        {
            InitializeComponent();
            this.Report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
            // BizType is written into the model by GenBillModel and UnAudit, and is passed on when
            // detail rows are built from the product dialog or a barcode.
            this.BizType = EnumBizType.其它库存变动;
            this.MasterFormType = typeof(FrmWM_AdjustStorageList);
        }

        #region [ AC ]

        /// <summary>
        /// Access-control switch for cost data. The getter reports only the visibility of colPrice.
        /// The setter shows or hides price and amount together and keeps both out of the column
        /// chooser. CheckDetailProcess and the barcode handler test colPrice.Visible, so hiding it
        /// also drops the price requirement and the automatic cost price.
        /// </summary>
        [UIACFunction("成本价格", AccessControl.EnumUIACFunctionType.Operation)]
        public bool ACCostPrice
        {
            get
            {
                return colPrice.Visible;
            }
            set
            {
                colPrice.Visible = value;
                colAmount.Visible = value;
                colPrice.OptionsColumn.ShowInCustomizationForm = value;
                colAmount.OptionsColumn.ShowInCustomizationForm = value;
            }
        }

        #endregion [ AC ]

        #region 页面事件处理

        /// <summary>
        /// Turns serial-number support on or off as one setting: the ellipsis button in the
        /// quantity cells and the serial list column both follow Constant.AllowSNo.
        /// </summary>
        private void FrmWM_AdjustOtherStorageEdit_Load(object sender, EventArgs e)
        {
            //序列号列
            btnSNo.Buttons[0].Visible = Constant.AllowSNo;
            colSerialNoList.Visible = Constant.AllowSNo;
            colSerialNoList.OptionsColumn.ShowInCustomizationForm = Constant.AllowSNo;
        }

        #endregion

        #region 控制处理

        protected override void ViewLoadEvent()
        {
            //加载下拉框
            cboAdjustName.DataSource = DictionaryBind.StorageAdjustTypeBindList(true);
            // Assigning a ComboBox DataSource can raise SelectedIndexChanged. The assignment to
            // cboAdjustName above can therefore already fill the type name and return fields.
            cboWHID.DataSource = DictionaryBind.WareHouseBindList(true);
            cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
            base.ViewLoadEvent();
        }

        /// <summary>
        /// The three excluded boxes are left out of the lock toggle, so they keep the read-only
        /// state set in the designer in both modes.
        /// </summary>
        protected override void SetReadOnly(bool readOnly)
        {
            //锁定控件
            ControlUtility.Lock(this, new string[] { txtAdjustID.Name, txtIsNeedBack.Name, txtAdjustTypeName.Name }, readOnly);
            GridViewHelper.ReadOnly(gridViewDetail, readOnly);
            btnAddDetail.Enabled = !readOnly;
            btnDelDetail.Enabled = !readOnly;
            base.SetReadOnly(readOnly);
        }

        /// <summary>
        /// Clearing the view prepares it for a new bill. Handler defaults to the logged-in
        /// employee, warehouse to the WM default setting, and bill date to today with its check box
        /// ticked.
        /// </summary>
        protected override void ClearView()
        {
            //清空界面
            ControlUtility.ClearUI(this, null);
            checkStatus = false;

            //业务数据初始化
            cboHandler.SelectedValue = Constant.LoginUser.EmployID;
            cboWHID.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.WM, EnumDefaultSettingsItem.WHID);

            txtBarChecker.Text = string.Empty;
            txtBarBillMaker.Text = Constant.LoginUser.EmployName;
            txtBarStatus.Text = BillStatus.ToString();
            txtBarModifyTime.Text = string.Empty;

            //单据日期
            dtpBillDate.Value = DateTime.Now.Date;
            dtpBillDate.Checked = true;

            //置空数据源
            gridInfoDetail.DataSource = null;

            //最后调用，设置状态
            base.ClearView();
        }

        public override void SetReport()
        {
            // curBillInfo must point at the current model before the base builds the report.
            curBillInfo = _ViewModel;
            //生成打印模板注意：清空界面后，不应清除ReportUIDataDictionary对象，打开不同单据的情况下，还要用到
            base.SetReport();
        }

        private void Report_FetchRecord()
        {
            // Supplies the detail rows of the current model to the report whenever it asks for
            // records.
            GridViewHelper.BindReportData<WM_AdjustStorageDetail>(this.Report, this._ViewModel.Details);
        }

        #endregion

        #region [ Get Model ]

        protected override void GetModelByID()
        {
            // ModelID is cast to long and loaded for the login organisation. The result is only
            // stored here; GetModelByIDInvoke applies it.
            modelResult = new AlriVikService().WM_AdjustStorage_GetModel(Constant.LoginUser.OrgID.Value, (long)ModelID, Constant.LoginUser.UserName, true);
            base.GetModelByID();
        }

        protected override void GetModelByIDInvoke()
        {
            // When ProcResultMsg rejects the result, neither the view nor the base continues. A
            // null DataExt keeps the current model but still lets the base continue.
            if (ProcResultMsg(modelResult))
            {
                if (modelResult.DataExt != null)
                {
                    this._ViewModel = modelResult.DataExt;
                    // A null Status is mapped to enum value 0.
                    this.BillStatus = (EnumBillStatus)(_ViewModel.Status ?? 0);
                    this.BindData();
                }
                base.GetModelByIDInvoke();
            }
        }

        private void BindData()
        {
            // The handler is detached while the controls are bound. Otherwise setting
            // cboAdjustName would re-run the dictionary lookup and overwrite the type name and
            // return flag that come with the saved bill.
            cboAdjustName.SelectedIndexChanged -= cboAdjustName_SelectedIndexChanged;
            ControlUtility.BindData(this, _ViewModel);
            txtAdjustTypeName.Text = _ViewModel.AdjustTypeName;
            // A null IsNeedBack displays as "不需要" here, while the dictionary lookup shows an empty
            // box for the same null.
            txtIsNeedBack.Text = _ViewModel.IsNeedBack ?? false ? "需要" : "不需要";
            cboAdjustName.SelectedIndexChanged += cboAdjustName_SelectedIndexChanged;

            cboHandler.SelectedValue = this._ViewModel.HandlerID;
            txtBarChecker.Text = this._ViewModel.AuditorName;
            txtBarBillMaker.Text = this._ViewModel.BillMakerName;
            txtBarStatus.Text = BillStatus.ToString();
            // A null ModifyTime displays the current time.
            txtBarModifyTime.Text = (_ViewModel.ModifyTime ?? DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");

            gridInfoDetail.DataSource = _ViewModel.Details;
        }

        /// <summary>
        /// Looks up the selected adjust name by display text in the dictionary list; the first
        /// match wins. If nothing matches, both boxes stay empty. The type name matters later:
        /// btnSNo_ButtonClick loads warehouse serials only when it contains "出库".
        /// </summary>
        private void cboAdjustName_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtAdjustTypeName.Text = string.Empty;
            txtIsNeedBack.Text = string.Empty;
            var adjustName = cboAdjustName.Text;

            if (DictionaryBind.StorageAdjustTypeList != null)
            {
                foreach (BASE_StorageAdjustType model in DictionaryBind.StorageAdjustTypeList)
                {
                    if (model.AdjustName == adjustName)
                    {
                        txtAdjustTypeName.Text = model.TypeName;

                        if (model.IsNeedBack == null)
                        {
                            txtIsNeedBack.Text = string.Empty;
                            break;
                        }
                        else
                        {
                            txtIsNeedBack.Text = model.IsNeedBack == true ? "需要" : "不需要";
                            break;
                        }

                    }
                }
            }
        }

        #endregion [ Get Model ]

        #region 数据保存处理

        protected override bool CheckSaveProcess()
        {
            // CheckBaseProc fills s with the message to show when a control check fails.
            string s = string.Empty;
            if (!ControlUtility.CheckBaseProc(this, null, ref s))
            {
                Message(s, MessageBoxIcon.Warning);
                return false;
            }

            //明细检查
            if (!CheckDetailProcess())
            {
                return false;
            }

            // AuditCheckProcess also calls this method, so every check here runs before both
            // saving and auditing.
            return base.CheckSaveProcess();
        }

        /// <summary>
        /// Validates the detail rows and stops at the first failure, focusing the failing cell.
        /// Rows are walked by list position, and GetRowHandle(i) converts that position into the
        /// grid handle used for focusing.
        /// </summary>
        private bool CheckDetailProcess()
        {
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
                WM_AdjustStorageDetail detail = _ViewModel.Details[i];
                if (detail != null)
                {
                    int rowHandle = gridViewDetail.GetRowHandle(i);

                    //数量
                    if (detail.Quantity == null)
                    {
                        GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, colQuantity);
                        MessageThread(this, "请输入商品数量！", MessageBoxIcon.Warning);
                        return false;
                    }

                    //成本价格
                    if (colPrice.Visible)
                    {
                        if (detail.Price == null)
                        {
                            GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, colPrice);
                            MessageThread(this, "请输入商品成本价格！", MessageBoxIcon.Warning);
                            return false;
                        }
                    }

                    //审核时序列号
                    if (this.BillActionType == EnumBillActionType.Audit)
                    {
                        if (detail.IsSerialNo == true)
                        {
                            // Every character of SerialNo_Flag acts as a separator. Splitting a
                            // null or empty list would still give one element, so the next line
                            // counts it as 0.
                            string[] noList = (detail.SerialNoList ?? string.Empty).Split(Constant.SerialNo_Flag.ToCharArray());
                            int c = string.IsNullOrEmpty(detail.SerialNoList) ? 0 : noList.Length;
                            // Example: three serials joined by the flag with Quantity 3 passes,
                            // while Quantity 2 fails. A fractional quantity such as 2.5 can never
                            // match.
                            if (c != (detail.Quantity ?? 0))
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
        /// Builds the model that is sent to the service. The control reads run through Invoke on
        /// the UI thread.
        /// </summary>
        private void GenBillModel()
        {
            //构造数据实体
            if (_ViewModel == null)
            {
                _ViewModel = new WM_AdjustStorage();
                _ViewModel.OrgID = Constant.LoginUser.OrgID;
            }
            _ViewModel.User = Constant.LoginUser.UserName;

            _ViewModel.BizType = (int)BizType;

            this.Invoke(new InvokeHandler(delegate
            {
                ControlUtility.ViewToModel<WM_AdjustStorage>(this, ref _ViewModel);
                if (string.IsNullOrEmpty(txtAdjustID.Text.Trim()))
                {
                    // An empty bill ID box is sent as AdjustID -1.
                    _ViewModel.AdjustID = -1;
                }
                _ViewModel.Handler = Constant.JoinEmployeeStr(cboHandler.SelectedValue, cboHandler.Text);
                _ViewModel.Status = (int)BillStatus;
                // BillMaker is always set to the current login user, even when an existing bill is
                // saved again.
                _ViewModel.BillMaker = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
                _ViewModel.Disabled = false;
            }));
        }

        protected override bool Save()
        {
            GenBillModel();

            saveResult = new AlriVikService().WM_AdjustStorage_Save(_ViewModel, EnumOperationAction.Update);
            // Counts as success only when a result came back with ID 0 and the base save also
            // succeeds.
            return saveResult != null && saveResult.ID == 0 && base.Save();
        }

        protected override void SaveInvoke()
        {
            if (ProcResultMsg(saveResult))
            {
                // The server's BillID becomes ModelID, so later reloads and actions refer to the
                // stored bill.
                this.ModelID = saveResult.DataExt.BillID.Value;
                base.SaveInvoke();
            }
        }

        #endregion [ Save ]

        #region 数据审核处理

        protected override bool AuditCheckProcess()
        {
            // A model from AddNew has no AdjustID until it has been loaded from the server, so
            // unsaved bills are refused here.
            if (_ViewModel == null || !_ViewModel.AdjustID.HasValue)
            {
                MessageThread(this, "没保存的单据是不能被审核的!", MessageBoxIcon.Warning);
                return false;
            }

            // The full save checks run again. Because BillActionType is Audit at this point, the
            // serial count check in CheckDetailProcess applies too.
            if (!CheckSaveProcess()) return false;

            return base.AuditCheckProcess();
        }

        protected override bool Audit()
        {
            // The model is rebuilt from the controls, so edits made before auditing are sent with
            // the Check action.
            GenBillModel();

            _ViewModel.Auditor = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
            _ViewModel.Modifier = Constant.LoginUser.UserName;

            saveResult = new AlriVikService().WM_AdjustStorage_Save(_ViewModel, EnumOperationAction.Check);

            // The base result is returned whatever the service said; AuditInvoke reports
            // saveResult.
            return base.Audit();
        }

        protected override void AuditInvoke()
        {
            if (ProcResultMsg(saveResult, "--- 审核未完成 ---"))
            {
                base.AuditInvoke();
            }
        }

        #endregion [ Audit ]

        #region 数据反审核处理

        protected override bool UnAuditCheckProcess()
        {
            if (_ViewModel == null || !_ViewModel.AdjustID.HasValue)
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

        /// <summary>
        /// GenBillModel is not called here. The model goes out as last loaded or saved, with only
        /// Modifier and BizType updated.
        /// </summary>
        protected override bool UnAudit()
        {
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            _ViewModel.BizType = (int)BizType;

            saveResult = new AlriVikService().WM_AdjustStorage_Save(_ViewModel, EnumOperationAction.UnCheck);

            return base.UnAudit();
        }

        protected override void UnAuditInvoke()
        {
            if (ProcResultMsg(saveResult, "--- 反审核未完成 ---"))
            {
                base.UnAuditInvoke();
            }
        }

        #endregion [ UnAudit ]

        #region 新增处理

        protected override void AddNew()
        {
            _ViewModel = new WM_AdjustStorage();
            _ViewModel.OrgID = Constant.LoginUser.OrgID;
            _ViewModel.User = Constant.LoginUser.UserName;

            // Details starts as an empty list, so the detail handlers always have a list to add
            // to.
            _ViewModel.Details = new List<WM_AdjustStorageDetail>();
            base.AddNew();
        }
        protected override void AddInvoke()
        {
           
            base.AddInvoke();
        }

        #endregion [ AddNew ]

        #region 删除处理

        protected override bool CheckDelProcess()
        {
            // The check reads the bill ID text box, not the model, so a bill counts as existing
            // once its ID is shown.
            if (txtAdjustID.Text.Trim() == string.Empty)
            {
                Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
                if (txtAdjustID.Enabled)
                {
                    txtAdjustID.Focus();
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
            // Only OrgID and AdjustID are sent. long.Parse requires the box to hold a number;
            // CheckDelProcess has already refused an empty box.
            WM_AdjustStorage[] delModelList = new WM_AdjustStorage[]
            {
                new WM_AdjustStorage()
                {
                    OrgID=Constant.LoginUser.OrgID,
                    AdjustID=long.Parse(txtAdjustID.Text.Trim())
                }
            };
            deleteResultList = new AlriVikService().WM_AdjustStorage_Delete(delModelList);
            base.Delete();
        }


        protected override void DeleteInvoke()
        {
            if (deleteResultList != null && deleteResultList.Count > 0 && ProcResultMsg(deleteResultList[0]))
            {
                base.DeleteInvoke();
            }
        }

        #endregion [ Delete ]

        #region 明细Grid事件处理

        /// <summary>
        /// Fills the unbound columns. The sequence number is the row handle plus one, so handle 0
        /// shows "1.".
        /// </summary>
        private void gridViewDetail_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            //序号列
            if (e.Column == colSeqNo)
            {
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }

            object row = gridViewDetail.GetRow(e.RowHandle);
            WM_AdjustStorageDetail detail = row as WM_AdjustStorageDetail;
            if (detail == null)
            {
                return;
            }

            if (e.Column == colSerialNoList && colSerialNoList.Visible && !string.IsNullOrEmpty(detail.SerialNoList))
            {
                // The flag is replaced with line breaks, so the memo editor shows one serial per
                // line. When the column is hidden or the list is empty, the value is left
                // untouched.
                e.Value = detail.SerialNoList.Replace(Constant.SerialNo_Flag, Environment.NewLine);
            }
        }

        private void gridViewDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            
        }

        #endregion

        #region 选择列选择事件

        private void gridViewDetail_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null && e.Column == colCheckBox)
            {
                // Clearing the inner elements removes the caption and glyphs. The plain header
                // background is drawn, the check box is painted on top, and Handled stops the
                // default drawing.
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                DrawCheckBox(e);
                e.Handled = true;
            }
        }

        private void gridViewDetail_Click(object sender, EventArgs e)
        {
            // The Click event's args are cast to MouseEventArgs to get the button and position.
            if ((e as MouseEventArgs).Button != MouseButtons.Left)
            {
                return;
            }
            Point pt = (e as MouseEventArgs).Location;
            GridHitInfo hitInfo = gridViewDetail.CalcHitInfo(pt);
            // A left click on the check-box column header sets every row's Checked to the new
            // header state. Nothing happens while the column is read-only.
            if (hitInfo.InColumn && hitInfo.Column == colCheckBox)
            {
                if (!colCheckBox.OptionsColumn.ReadOnly)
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

        //绘制CheckBox列标题
        private void DrawCheckBox(ColumnHeaderCustomDrawEventArgs e)
        {
            // Draws a check box showing checkStatus inside the header bounds, using a temporary
            // view info and painter created from the column's repository item. The graphics cache
            // is disposed after drawing.
            RepositoryItemCheckEdit edit = e.Column.ColumnEdit as RepositoryItemCheckEdit;
            if (edit != null)
            {
                Graphics g = e.Graphics;
                Rectangle r = e.Bounds;

                CheckEditViewInfo info = edit.CreateViewInfo() as CheckEditViewInfo;
                CheckEditPainter painter = edit.CreatePainter() as CheckEditPainter;
                info.EditValue = checkStatus;
                info.Bounds = r;
                info.CalcViewInfo(g);
                ControlGraphicsInfoArgs args = new ControlGraphicsInfoArgs(info, new DevExpress.Utils.Drawing.GraphicsCache(g), r);
                painter.Draw(args);
                args.Cache.Dispose();
            }
        }

        #endregion 

        #region 序列号按钮处理

        private void btnSNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Works on the focused row's index in the data source, not on its grid handle.
            int i = gridViewDetail.GetFocusedDataSourceRowIndex();
            if (i < 0 || i >= _ViewModel.Details.Count)
            {
                return;
            }

            if (_ViewModel.Details[i].IsSerialNo != true)
            {
                MessageThread(this, "该商品不支持序列号!", MessageBoxIcon.Warning);
                return;
            }

            if (string.IsNullOrEmpty(cboWHID.SelectedValue + string.Empty))
            {
                Message("请选择仓库！", MessageBoxIcon.Warning);
                if (cboWHID.Enabled)
                {
                    cboWHID.Focus();
                }
                return;
            }

            
            //明细操作序列号加载
            Frm商品串号 frmSerial = new Frm商品串号();
            // For a type name containing "出库", the dialog is given the warehouse and product so it
            // loads that product's serials from the warehouse.
            if (txtAdjustTypeName.Text.Contains("出库"))
            {
                frmSerial.WHID = cboWHID.SelectedValue + string.Empty;
                frmSerial.ProductID = _ViewModel.Details[i].ProductID;
                frmSerial.IsLoadSNo = true;
            }

            frmSerial.ReadOnly = colQuantity.ReadOnly;
            frmSerial.SerialNoList = _ViewModel.Details[i].SerialNoList ?? string.Empty;
            // Cancel leaves the row unchanged. Otherwise the serial list and the quantity are both
            // replaced, so the quantity always follows the serial count chosen in the dialog.
            if (frmSerial.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }
            _ViewModel.Details[i].SerialNoList = frmSerial.SerialNoList;
            _ViewModel.Details[i].Quantity = frmSerial.SerialNoQuantity;
            gridViewDetail.RefreshData();
        }

        /// <summary>
        /// Rows that are not serial-tracked get a plain text editor in the quantity and serial
        /// columns. The serial button therefore appears only on serial rows.
        /// </summary>
        private void gridViewDetail_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            int i = gridViewDetail.GetDataSourceRowIndex(e.RowHandle);
            if (i < 0 || i >= _ViewModel.Details.Count)
            {
                return;
            }

            bool isSNo = _ViewModel.Details[i].IsSerialNo ?? false;
            if (e.Column == colQuantity && !isSNo)
            {
                e.RepositoryItem = new RepositoryItemTextEdit();
            }

            if (e.Column == colSerialNoList && !isSNo)
            {
                e.RepositoryItem = new RepositoryItemTextEdit();
            }
        }

        #endregion

        #region 商品明细处理

        /// <summary>
        /// Requires a warehouse, since the product dialog works against it.
        /// </summary>
        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            //选择商品
            if(string.IsNullOrEmpty(cboWHID.SelectedValue+string.Empty))
            {
                Message("请选择仓库！", MessageBoxIcon.Warning);
                if (cboWHID.Enabled)
                {
                    cboWHID.Focus();
                }
                return;
            }

            Frm商品选择 frmProduct = new Frm商品选择();
            frmProduct.WHID = cboWHID.SelectedValue + string.Empty;
            frmProduct.PriceType = EnumPriceType.SalePrice;//不用它，为了避免触发一些规则
            if (frmProduct.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }
            
            //赋值修改
            if (_ViewModel.Details == null)
            {
                _ViewModel.Details = new List<WM_AdjustStorageDetail>();
            }

            //显示绑定
            if (gridInfoDetail.DataSource == null)
            {
                gridInfoDetail.DataSource = _ViewModel.Details;
            }

            List<WM_AdjustStorageDetail> detail = frmProduct.GetDetails<WM_AdjustStorageDetail>(this.BizType);
            // The chosen rows are appended as they are, without checking for products already in
            // the list.
            _ViewModel.Details.AddRange(detail);
            gridViewDetail.RefreshData();
        }

        private void ctrlBarCodeTextBox1_BeforeSearch(object sender, EventArgs e)
        {
            // The current warehouse is copied into the barcode box before each search, so lookups
            // follow later combo changes.
            ctrlBarCodeTextBox1.WHID = cboWHID.SelectedValue + string.Empty;
        }

        private void ctrlBarCodeTextBox1_GotBarCode(object sender, EventArgs e)
        {
            //赋值修改
            if (_ViewModel.Details == null)
            {
                _ViewModel.Details = new List<WM_AdjustStorageDetail>();
            }

            //显示绑定
            if (gridInfoDetail.DataSource == null)
            {
                gridInfoDetail.DataSource = _ViewModel.Details;
            }
            
            // UpdateDetail works on the list itself and returns the affected row, or null when no
            // row was produced.
            WM_AdjustStorageDetail detail = ctrlBarCodeTextBox1.UpdateDetail(_ViewModel.Details, this.BizType);
            if (detail != null)
            {
                if (colPrice.Visible)
                {
                    detail.Price = ctrlBarCodeTextBox1.CurProduct.CostPrice;
                }

                if (detail.IsSerialNo == true)
                {
                    //明细操作序列号加载
                    Frm商品串号 frmSerial = new Frm商品串号();
                    frmSerial.ReadOnly = colQuantity.ReadOnly;
                    frmSerial.SerialNoList = detail.SerialNoList ?? string.Empty;
                    // Cancel returns before the grid refresh below, leaving the row as
                    // UpdateDetail produced it.
                    if (frmSerial.ShowDialog(this) == DialogResult.Cancel)
                    {
                        return;
                    }
                    detail.SerialNoList = frmSerial.SerialNoList;
                    detail.Quantity = frmSerial.SerialNoQuantity;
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
            if (_ViewModel == null || _ViewModel.Details == null)
            {
                return;
            }

            if (_ViewModel.Details.Count == 0)
            {
                return;
            }

            // FindIndex only tests whether any row is checked, so the confirmation appears only
            // when there is something to delete.
            int index = _ViewModel.Details.FindIndex(delegate (WM_AdjustStorageDetail model)
            {
                if (model.Checked == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            });
            if (index < 0)
            {
                return;
            }

            if (MessageThread(this, "确信要删除选择的明细数据吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // Removing from the end keeps the indices still to be visited valid. Example: with
            // rows 1 and 2 checked out of 0–3, index 2 is removed first and then index 1.
            for (int i = _ViewModel.Details.Count - 1; i >= 0; i--)
            {
                if (_ViewModel.Details[i].Checked == true)
                {
                    _ViewModel.Details.RemoveAt(i);
                }
            }

            gridViewDetail.RefreshData();
        }

        #endregion 

        #region 下拉框

        /// <summary>
        /// Opens employee maintenance. If anything changed, the list is reloaded and the previous
        /// selection restored by key; a deleted key cannot be reselected.
        /// </summary>
        private void lblHandler_Click(object sender, EventArgs e)
        {
            FrmINFO_EmployeeList frm = new FrmINFO_EmployeeList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                object key = cboHandler.SelectedValue;
                cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
                cboHandler.SelectedValue = key;
            }
        }

        /// <summary>
        /// Same reload pattern as the handler label, applied to the warehouse list.
        /// </summary>
        private void lblWHID_Click(object sender, EventArgs e)
        {
            var frm = new FrmINFO_WareHouseList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                object key = cboWHID.SelectedValue;
                cboWHID.DataSource = DictionaryBind.WareHouseBindList(true);
                cboWHID.SelectedValue = key;
            }
        }

        /// <summary>
        /// Reloading the adjust-type list can raise SelectedIndexChanged, which refreshes the type
        /// name and return fields for the restored selection.
        /// </summary>
        private void lblAdjustName_Click(object sender, EventArgs e)
        {
            Frm数据字典 frm = new Frm数据字典();
            frm.DictName = "库存变动";
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                object key = cboAdjustName.SelectedValue;
                cboAdjustName.DataSource = DictionaryBind.StorageAdjustTypeBindList(true);
                cboAdjustName.SelectedValue = key;
            }
        }

        #endregion
    }
}
