/*
 * Edits one adjustment bill: a header (business type, original bill code, date, handler, memo) and
 * a grid of per-client detail rows, each with an amount. The form fills in FrmBillEditBase's
 * lifecycle through overrides. For loading, saving, auditing, unauditing and deleting, a work
 * method calls AlriVikService and stores the reply in a field, and a matching ...Invoke method
 * then checks that stored reply with ProcResultMsg before letting the base class update the
 * screen. _ViewModel is the shared state. It is created by AddNew, replaced on load, and refilled
 * from the controls before save and audit. Its Details list is both the grid's data source and the
 * report's record source, so grid edits and the add/delete buttons change it directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using YCMIS.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using AlriVik.Model;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.BasicData;
using AlriVik.Client.Utility;
using AlriVik.ClientModel;
using AlriVik.Model.Enums;
using AlriVik.Client.CommonUI;
using AlriVik.RestWrapper;


namespace AlriVik.Client.Finance
{
    [UIACModuleAttribute("财务管理")]
    public class FrmZK_AdjustAccountInEdit : FrmBillEditBase
    {
        /// <summary>
        /// The bill being edited; null until AddNew or a successful load. The grid and the report
        /// read its Details list, so replacing this object without rebinding leaves the grid
        /// showing the old list.
        /// </summary>
        public ZK_AdjustAccount _ViewModel;
        /// <summary>
        /// Written by GetModelByID and read afterwards by GetModelByIDInvoke.
        /// </summary>
        ResultInfoExt<ZK_AdjustAccount> modelResult;
        /// <summary>
        /// Shared by Save, Audit and UnAudit: each overwrites it, and its own ...Invoke method
        /// reads it.
        /// </summary>
        ResultInfoExt<ZK_AdjustAccount> saveResult;
        /// <summary>
        /// Filled by Delete; DeleteInvoke looks only at the first entry.
        /// </summary>
        List<ResultInfoExt<ZK_AdjustAccount>> deleteResultList;
        /// <summary>
        /// When set, ViewLoadEvent selects this text in cboBizType.
        /// </summary>
        public string BizTypeName { get; set; }

        /// <summary>
        /// State of the check box drawn in the checkbox column header. A header click toggles it
        /// and copies it to every row's Checked, DrawCheckBox paints it, and ClearView resets it to
        /// false.
        /// </summary>
        bool checkStatus = false;
        private Label lblAdjAccountID;
        private YCTextBox txtAdjAccountID;
        private Label lblBillCode;
        private YCTextBox txtBillCode;
        private Label lblBillDate;
        private YCDateTimePicker dtpBillDate;
        private Label lblHandler;
        private YCComboBox cboHandler;
        private Label lblMemo;
        private YCTextBox txtMemo;
        private Button btnAddDetail;
        private Button btnDelDetail;
        private Button btnImportDetail;
        private Button btnExportDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCellCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnSNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSeqNo;
        private DevExpress.XtraGrid.Columns.GridColumn keyAdjAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
       
        private System.ComponentModel.IContainer components = null;

        private GroupBox groupBox1;
        protected DevExpress.XtraGrid.GridControl gridInfoDetail;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        protected DevExpress.XtraGrid.Columns.GridColumn colClientID;
        protected DevExpress.XtraGrid.Columns.GridColumn colClientName;
        private Label label1;
        protected YCComboBox cboBizType;

        public FrmZK_AdjustAccountInEdit()
        {
            InitializeComponent();
            // When the report pulls its records, Report_FetchRecord hands it the current detail
            // list.
            this.Report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
            // The payable adjustment editor derives from this form and sets its own type after this.
            this.BizType = EnumBizType.应收帐款调整;
            this.MasterFormType = typeof(FrmZK_AdjustAccountInList);
        }
        #region 窗体处理

        private void FrmZK_AdjustAccountEdit_Load(object sender, EventArgs e)
        {
            GridViewHelper.DynamicColProc(this.gridViewDetail);

        }
        protected override void ViewLoadEvent()
        {
            // The business-type list is bound first so that setting Text below can match an
            // existing item in the drop-down list.
            this.IniBizType();

            if (!string.IsNullOrEmpty(BizTypeName))
            {
                cboBizType.Text = BizTypeName;
            }
            cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
            base.ViewLoadEvent();
        }

        protected virtual void IniBizType()
        {
            // This screen offers only the receivable adjustment type (an increase or a decrease is
            // the sign of the amount); subclasses can override IniBizType to offer others.
            EnumBizType[] types =new EnumBizType[]{ EnumBizType.应收帐款调整};
            cboBizType.DataSource = DictionaryBind.BizTypeBindList(true,types);
        }

        /// <summary>
        /// Along with the header controls and the grid, the add/delete detail buttons and the first
        /// button of btnSNo follow the read-only state; the import and export buttons are left as
        /// they are.
        /// </summary>
        protected override void SetReadOnly(bool readOnly)
        {
            ControlUtility.Lock(this, new string[] { txtAdjAccountID .Name }, readOnly);

            GridViewHelper.ReadOnly(gridViewDetail, readOnly);

            btnAddDetail.Enabled = !readOnly;
            btnDelDetail.Enabled = !readOnly;
            btnSNo.Buttons[0].Visible = !readOnly;
            base.SetReadOnly(readOnly);
        }

        protected override void ClearView()
        {
            ControlUtility.ClearUI(this);
            checkStatus = false;

            if (!string.IsNullOrEmpty(BizTypeName))
            {
                cboBizType.Text = BizTypeName;
            }
            else
            {
                cboBizType.Text = this.BizType.ToString();
            }

            // New bills default to the logged-in employee as handler and bill maker, and to
            // today's date. The date picker's check box is ticked because the picker has AllowNull
            // set to false.
            cboHandler.SelectedValue = Constant.LoginUser.EmployID;
            txtBarChecker.Text = string.Empty;
            txtBarBillMaker.Text = Constant.LoginUser.EmployName;
            txtBarStatus.Text = BillStatus.ToString();
            txtBarModifyTime.Text = string.Empty;
            dtpBillDate.Value = DateTime.Now.Date;
            dtpBillDate.Checked = true;

            // Only the grid is detached here; _ViewModel is not touched. btnAddDetail_Click
            // rebinds the grid to _ViewModel.Details whenever DataSource is null.
            gridInfoDetail.DataSource = null;

            cboBizType.Text = BizType.ToString();

            base.ClearView();
        }

        public override void SetReport()
        {
            // The base report setup works from curBillInfo, so the current bill must be assigned
            // before calling it.
            curBillInfo = _ViewModel;
            base.SetReport();
        }

        private void Report_FetchRecord()
        {
            // Feeds the same Details list that the grid shows, so unsaved grid edits also appear
            // in the printout.
            GridViewHelper.BindReportData<ZK_AdjustAccountDetail>(Report, _ViewModel.Details );
        }

        #endregion 窗体处理

        #region 数据处理

        protected override void GetModelByID()
        {
            modelResult = new AlriVikService().ZK_AdjustAccount_GetModel(Constant.LoginUser.OrgID.Value, (long)ModelID, Constant.LoginUser.UserName,true);
            base.GetModelByID();
        }

        protected override void GetModelByIDInvoke()
        {
            if (base.ProcResultMsg(modelResult))
            {
                if (modelResult.DataExt != null)
                {
                    _ViewModel = modelResult.DataExt;
                    // A null Status is read as 0 before being cast to EnumBillStatus.
                    BillStatus = (EnumBillStatus)(_ViewModel.Status ?? 0);
                    // If DataExt is null, the earlier _ViewModel is kept and the base step still
                    // runs.
                    BindData();
                }
                base.GetModelByIDInvoke();
            }
        }

        private void BindData()
        {
            // Generic binding copies model fields into the controls by each control's DataField.
            // The handler combo and the status-bar texts are then set by hand because they come
            // from differently named fields (HandlerID, AuditorName, BillMakerName).
            ControlUtility.BindData(this, _ViewModel);

            cboHandler.SelectedValue = _ViewModel.HandlerID;

            txtBarChecker.Text = _ViewModel.AuditorName;
            txtBarBillMaker.Text = _ViewModel.BillMakerName;
            txtBarStatus.Text = BillStatus.ToString();
            // A bill with no ModifyTime shows the current time instead of a blank.
            txtBarModifyTime.Text = (_ViewModel.ModifyTime ?? DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");

            // The grid is bound to the model's own list object, so row edits write straight into
            // _ViewModel.Details.
            gridInfoDetail.DataSource = _ViewModel.Details;
        }

        protected override bool CheckSaveProcess()
        {
            string message = string.Empty;
            // Header validation goes first; on failure CheckBaseProc fills message, which is shown
            // as a warning.
            if (!ControlUtility.CheckBaseProc(this, null, ref message))
            {
                Message(message, MessageBoxIcon.Warning);
                return false;
            }
            if (!CheckDetailProcess())
            {
                return false;
            }

            return base.CheckSaveProcess();
        }

        private bool CheckDetailProcess()
        {
            // An empty grid is rejected before the amount loop runs.
            if (this.gridViewDetail.RowCount == 0)
            {
                MessageThread(this, "请添加单据明细数据", MessageBoxIcon.Warning);
                if (this.gridInfoDetail.Enabled) this.gridViewDetail.Focus();
                return false;
            }
            // Stops at the first non-null detail without an Amount. Example: if the third entry
            // has none, i = 2 is mapped through GetRowHandle(2) to its grid row, the Amount cell
            // of that row gets focus, and the warning is shown. Null entries are skipped.
            for (int i = 0; i < _ViewModel.Details.Count; i++)
            {
                ZK_AdjustAccountDetail item = _ViewModel.Details[i];
                if (item != null)
                {
                    int dh;

                    if (!item.Amount.HasValue)
                    {
                        dh = this.gridViewDetail.GetRowHandle(i);
                        GridViewHelper.FocusGridCell(this.gridViewDetail, dh, colAmount);
                        MessageThread(this, "请输入调整的金额！", MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Creates the model when there is none, stamps the form's BizType and user, then copies
        /// the controls into it.
        /// </summary>
        private void GenBillModel()
        {
            if (_ViewModel == null)
            {
                _ViewModel = new ZK_AdjustAccount();
                _ViewModel.OrgID = Constant.LoginUser.OrgID;
            }

            // The business type comes from the form's BizType field, not from the selection in
            // cboBizType.
            _ViewModel.BizType = (int)BizType;
                _ViewModel.User = Constant.LoginUser.UserName;
            // Control.Invoke runs ViewToModelProc on the thread that owns the controls, so the
            // controls are read correctly whichever thread calls GenBillModel.
            this.Invoke(new InvokeHandler(ViewToModelProc));

        }

        protected override bool Save()
        {
            GenBillModel();

            // New and existing bills both go out with the Update action. ViewToModelProc marks a
            // new bill with AdjAccountID -1.
            saveResult = new AlriVikService().ZK_AdjustAccount_Save(_ViewModel, EnumOperationAction.Update);

            // No reply from the service ends the save without the base step.
            if (saveResult == null) return false;

            if (saveResult.ID != 0)
            {
                return false;
            }

            return base.Save();
        }

        protected override void SaveInvoke()
        {
            if (base.ProcResultMsg(saveResult))
            {
                // The ID returned by the server becomes ModelID, so later reloads and actions
                // target the saved bill.
                ModelID = saveResult.DataExt.BillID.Value;

                base.SaveInvoke();
            }
        }

        #region 审核处理

        protected override bool AuditCheckProcess()
        {
            // Only a bill that already has an AdjAccountID can be audited. The full save
            // validation is then repeated before the base check.
            if ((_ViewModel == null) || (!_ViewModel .AdjAccountID .HasValue))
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
            // The auditor is stored as one string built from the current employee's ID and name by
            // Constant.JoinEmployeeStr.
            _ViewModel.Auditor =  Constant.JoinEmployeeStr( Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
            _ViewModel.Modifier = Constant.LoginUser.UserName;

            // Audit sends the freshly refilled model with the Check action and reuses saveResult,
            // which AuditInvoke then reads.
            saveResult = new AlriVikService().ZK_AdjustAccount_Save(_ViewModel, EnumOperationAction.Check);
            return base.Audit();
        }

        protected override void AuditInvoke()
        {
            // The extra text is shown when the audit reply reports a failure.
            if (base.ProcResultMsg(saveResult, "--- 审核未完成 ---"))
            {
                base.AuditInvoke();
            }
        }

        #endregion 审核处理

        #region 反审核

        protected override bool UnAuditCheckProcess()
        {
            if ((_ViewModel == null) || (!_ViewModel .AdjAccountID .HasValue))
            {
                MessageThread(this, "当前没有要反审核的单据信息!", MessageBoxIcon.Warning);
                return false;
            }
            // Answering No cancels the unaudit.
            if (this.MessageThread(this, "你确信要反审核吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }
            return base.UnAuditCheckProcess();
        }

        protected override bool UnAudit()
        {
            // GenBillModel is not called here, so the model is sent as it was last loaded or
            // saved, with only User and BizType refreshed; unsaved edits in the controls are not
            // included.
            _ViewModel.User = Constant.LoginUser.UserName;
            _ViewModel.BizType = (int)BizType;
            saveResult = new AlriVikService().ZK_AdjustAccount_Save(_ViewModel, EnumOperationAction.UnCheck);
            return base.UnAudit();
        }

        protected override void UnAuditInvoke()
        {
            if (base.ProcResultMsg(saveResult, "--- 反审核未完成 ---"))
            {
                base.UnAuditInvoke();
            }
        }

        #endregion 反审核

        #region 新增处理

        protected override void AddNew()
        {
            // Starts with an empty Details list so that adding details and the grid work without
            // null checks.
            _ViewModel = new ZK_AdjustAccount();
            _ViewModel.OrgID = Constant.LoginUser.OrgID;
            _ViewModel.User = Constant.LoginUser.UserName;
            _ViewModel.Details = new List<ZK_AdjustAccountDetail>();
            base.AddNew();
        }

        protected override void AddInvoke()
        {
            base.AddInvoke();
        }

        #endregion 新增处理

        #region 删除处理

        protected override bool CheckDelProcess()
        {
            // Whether a bill exists is judged from the ID text box, which stays empty for a bill
            // that was never saved.
            if (txtAdjAccountID.Text.Trim() == string.Empty)
            {
                Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
                if (txtAdjAccountID.Enabled) txtAdjAccountID.Focus();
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
            // The delete request carries only the organisation and the ID parsed from the text
            // box, not the loaded model.
            ZK_AdjustAccount[] models = new ZK_AdjustAccount[]{
                            new ZK_AdjustAccount(){OrgID=Constant.LoginUser.OrgID,
                                AdjAccountID=long.Parse( txtAdjAccountID .Text.Trim())}  };
            deleteResultList = new AlriVikService().ZK_AdjustAccount_Delete(models);
            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            // A null or empty reply list ends without calling the base step; only the first
            // result's message decides success.
            if (deleteResultList != null)
            {
                if (deleteResultList.Count > 0)
                {
                    if (base.ProcResultMsg(deleteResultList[0]))
                    {
                        base.DeleteInvoke();
                    }
                }
            }
        }

        #endregion 删除处理

        #endregion 数据处理

        private void gridViewDetail_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Returns leave the cell empty while no model is loaded or when the row index falls
            // outside Details.
            if (_ViewModel == null) return;
            if (_ViewModel.Details == null) return;
           if (e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= _ViewModel.Details.Count) return;
            if (e.Column == this.colSeqNo)
            {
                // The sequence number comes from the row handle, not the list index; for example,
                // handle 0 shows "1." and handle 4 shows "5.".
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
        }

        private void gridViewDetail_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null) return;
            if (e.Column == this.colCheckBox)
            {
                // Removing the inner elements drops the default header content, so the painter
                // draws only the header background. The check box is then drawn on top, and
                // Handled stops the grid's own drawing.
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                DrawCheckBox(e);
                e.Handled = true;
            }
        }

        private void gridViewDetail_Click(object sender, EventArgs e)
        {
            MouseEventArgs ee =e as MouseEventArgs ;
            // Only left clicks count; CalcHitInfo tells whether the click landed on the checkbox
            // column header.
            if (ee.Button != MouseButtons.Left) return;
            Point pt = ee.Location;
            GridHitInfo info = gridViewDetail.CalcHitInfo(pt);
            if (info.InColumn && info.Column == colCheckBox)
            {
                if (!colCheckBox.OptionsColumn.ReadOnly)
                {
                    // The new state comes from checkStatus, not from the rows. For example, with
                    // two of three rows checked and checkStatus false, one click checks all three.
                    this.checkStatus = !this.checkStatus;
                    for (int i = 0; i < _ViewModel.Details.Count; i++)
                    {
                        _ViewModel.Details[i].Checked = this.checkStatus;
                    }
                    // RefreshData repaints the rows and the header, and the header check box is
                    // redrawn from checkStatus.
                    this.gridViewDetail.RefreshData();
                }
            }
        }

        private void DrawCheckBox(ColumnHeaderCustomDrawEventArgs e)
        {
            // Uses the column's own check editor to build view info with checkStatus as its value.
            // It lays that out inside the header bounds, paints it, and then disposes the
            // temporary GraphicsCache.
            RepositoryItemCheckEdit edit = e.Column.ColumnEdit as RepositoryItemCheckEdit;
            if (edit != null)
            {
                Graphics g = e.Graphics;
                Rectangle r = e.Bounds;
                CheckEditViewInfo info = edit.CreateViewInfo() as CheckEditViewInfo;
                DevExpress.XtraEditors.Drawing.CheckEditPainter painter = edit.CreatePainter() as DevExpress.XtraEditors.Drawing.CheckEditPainter;
                info.EditValue = this.checkStatus;
                info.Bounds = r;
                info.CalcViewInfo(g);
                DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs args = new DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs(info, new DevExpress.Utils.Drawing.GraphicsCache(g), r);
                painter.Draw(args);
                args.Cache.Dispose();
            }
        }

        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            Frm客户选择 dlg = new Frm客户选择();
            // The selector lists customers for 应收帐款调整 or 销售出库 and suppliers for 应付帐款调整 or 预付款; for
            // any other type the dialog's own default is kept.
            if (BizType == EnumBizType.应收帐款调整 || BizType == EnumBizType.销售出库)
            {
                dlg.ClientType = EnumClientType.客户;
            }
            else if (BizType == EnumBizType.应付帐款调整 || BizType == EnumBizType.预付款)
            {
                dlg.ClientType = EnumClientType.供应商;
            }

            dlg.IsMultiSelect = true;

            // Any result other than Cancel goes on to read SelectedItems.
            if (dlg.ShowDialog(this) == DialogResult.Cancel) return;
            if (_ViewModel.Details == null)
                _ViewModel.Details = new List<ZK_AdjustAccountDetail>();
            if (gridInfoDetail.DataSource == null)
                gridInfoDetail.DataSource = _ViewModel.Details;

            if (dlg.SelectedItems != null)
            {
                foreach (VIEW_Client item in dlg.SelectedItems)
                {
                    // Clients already in the list are skipped. Picking A and B when A is present
                    // adds only B, with an empty Amount that CheckDetailProcess later demands.
                    int pFind = _ViewModel.Details.FindIndex(delegate (ZK_AdjustAccountDetail modelItem)
                    {
                        return item.ClientID.Equals(modelItem.ClientID);
                    });
                    if (pFind < 0)
                    {
                        ZK_AdjustAccountDetail pItem = new ZK_AdjustAccountDetail();
                        pItem.OrgID = item.OrgID;
                        pItem.ClientID = item.ClientID;
                        pItem.ClientName = item.ClientName;
                        _ViewModel.Details.Add(pItem);
                    }
                }
            }
            gridViewDetail.RefreshData();
        }

        private void btnImportDetail_Click(object sender, EventArgs e)
        {
            GridViewHelper.Import<BillProdDetail>(this.gridViewDetail);
        }

        private void btnExportDetail_Click(object sender, EventArgs e)
        {
            GridViewHelper.Export(this.gridViewDetail);
        }

        private void btnDelDetail_Click(object sender, EventArgs e)
        {
            if (_ViewModel == null) return;
            if (_ViewModel.Details == null) return;
            if (_ViewModel.Details.Count == 0) return;
            // If no row is checked, the method returns without asking for confirmation.
            int pFind = _ViewModel.Details.FindIndex(delegate (ZK_AdjustAccountDetail model)
            {
                if (model.Checked) return true;
                else return false;
            });
            if (pFind < 0) return;
            if (MessageThread(this, "确信要删除选择的明细数据吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // Rows are removed from the end backwards so that the indexes still to be visited do
            // not shift.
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
        /// 经手人
        /// </summary>
        private void lblHandler_Click(object sender, EventArgs e)
        {
            // The handler label opens the employee list as an edit dialog. If it reports changes,
            // the handler list is reloaded and the previous selection is put back.
            FrmINFO_EmployeeList dlg = new FrmINFO_EmployeeList();
            dlg.ShowingMode = EnumShowingMode.EditDialog;
            dlg.ShowDialog(this);
            if (dlg.IsChanged)
            {
                object value = cboHandler.SelectedValue;
                cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
                cboHandler.SelectedValue = value;
            }
        }

        #region 自动生成的代码

        #region Dispose
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only during an explicit Dispose, not from finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion

        #region 设计器创建的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAdjAccountID = new System.Windows.Forms.Label();
            this.txtAdjAccountID = new YCMIS.Controls.YCTextBox();
            this.lblBillCode = new System.Windows.Forms.Label();
            this.txtBillCode = new YCMIS.Controls.YCTextBox();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.dtpBillDate = new YCMIS.Controls.YCDateTimePicker();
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
            this.keyAdjAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboBizType = new YCMIS.Controls.YCComboBox();
            this.label1 = new System.Windows.Forms.Label();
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
            this.picProgress.Location = new System.Drawing.Point(586, 189);
            // 
            // lblAdjAccountID
            // 
            this.lblAdjAccountID.AutoSize = true;
            this.lblAdjAccountID.Location = new System.Drawing.Point(21, 27);
            this.lblAdjAccountID.Name = "lblAdjAccountID";
            this.lblAdjAccountID.Size = new System.Drawing.Size(59, 12);
            this.lblAdjAccountID.TabIndex = 41;
            this.lblAdjAccountID.Text = "单据编号:";
            // 
            // txtAdjAccountID
            // 
            this.txtAdjAccountID.AllowNull = true;
            this.txtAdjAccountID.DataField = "AdjAccountID";
            this.txtAdjAccountID.DataName = "单据编号";
            this.txtAdjAccountID.DataType = System.TypeCode.Int64;
            this.txtAdjAccountID.IsLock = true;
            this.txtAdjAccountID.IsPrimaryKey = false;
            this.txtAdjAccountID.IsReadOnlyPlaceHolder = true;
            this.txtAdjAccountID.Location = new System.Drawing.Point(83, 23);
            this.txtAdjAccountID.Name = "txtAdjAccountID";
            this.txtAdjAccountID.PlaceHolder = "系统自动生成";
            this.txtAdjAccountID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtAdjAccountID.ReadOnly = true;
            this.txtAdjAccountID.Size = new System.Drawing.Size(186, 21);
            this.txtAdjAccountID.TabIndex = 0;
            // 
            // lblBillCode
            // 
            this.lblBillCode.AutoSize = true;
            this.lblBillCode.Location = new System.Drawing.Point(323, 27);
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
            this.txtBillCode.Location = new System.Drawing.Point(385, 23);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.PlaceHolder = "选填项，对应纸质单据编号";
            this.txtBillCode.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBillCode.Size = new System.Drawing.Size(372, 21);
            this.txtBillCode.TabIndex = 1;
            // 
            // lblBillDate
            // 
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.Location = new System.Drawing.Point(323, 59);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(59, 12);
            this.lblBillDate.TabIndex = 45;
            this.lblBillDate.Text = "单据日期:";
            // 
            // dtpBillDate
            // 
            this.dtpBillDate.AllowNull = false;
            this.dtpBillDate.DataField = "BillDate";
            this.dtpBillDate.DataName = "单据日期";
            this.dtpBillDate.DataType = System.TypeCode.DateTime;
            this.dtpBillDate.IsLock = false;
            this.dtpBillDate.IsPrimaryKey = false;
            this.dtpBillDate.Location = new System.Drawing.Point(385, 55);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.ShowCheckBox = true;
            this.dtpBillDate.Size = new System.Drawing.Size(140, 21);
            this.dtpBillDate.TabIndex = 3;
            // 
            // lblHandler
            // 
            this.lblHandler.AutoSize = true;
            this.lblHandler.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHandler.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHandler.ForeColor = System.Drawing.Color.Blue;
            this.lblHandler.Location = new System.Drawing.Point(567, 59);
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
            this.cboHandler.DataName = "经手人";
            this.cboHandler.DataType = System.TypeCode.String;
            this.cboHandler.DisplayMember = "Value";
            this.cboHandler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHandler.IsLock = false;
            this.cboHandler.IsPrimaryKey = false;
            this.cboHandler.Location = new System.Drawing.Point(617, 55);
            this.cboHandler.MaxLength = 100;
            this.cboHandler.Name = "cboHandler";
            this.cboHandler.Size = new System.Drawing.Size(140, 20);
            this.cboHandler.TabIndex = 4;
            this.cboHandler.ValueMember = "Key";
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(45, 93);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(35, 12);
            this.lblMemo.TabIndex = 49;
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
            this.txtMemo.Location = new System.Drawing.Point(83, 90);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.PlaceHolder = "";
            this.txtMemo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtMemo.Size = new System.Drawing.Size(674, 21);
            this.txtMemo.TabIndex = 5;
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddDetail.Location = new System.Drawing.Point(7, 175);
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
            this.btnDelDetail.Location = new System.Drawing.Point(124, 175);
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
            this.btnImportDetail.Location = new System.Drawing.Point(241, 175);
            this.btnImportDetail.Name = "btnImportDetail";
            this.btnImportDetail.Size = new System.Drawing.Size(75, 23);
            this.btnImportDetail.TabIndex = 3;
            this.btnImportDetail.Text = "导入明细";
            this.btnImportDetail.UseVisualStyleBackColor = true;
            this.btnImportDetail.Click += new System.EventHandler(this.btnImportDetail_Click);
            // 
            // btnExportDetail
            // 
            this.btnExportDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExportDetail.Location = new System.Drawing.Point(358, 175);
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
            this.gridInfoDetail.Location = new System.Drawing.Point(0, 204);
            this.gridInfoDetail.MainView = this.gridViewDetail;
            this.gridInfoDetail.Name = "gridInfoDetail";
            this.gridInfoDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkCellCheckBox,
            this.btnSNo});
            this.gridInfoDetail.Size = new System.Drawing.Size(835, 332);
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
            this.keyAdjAccountID,
            this.colClientID,
            this.colClientName,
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
            this.gridViewDetail.OptionsView.ShowFooter = true;
            this.gridViewDetail.OptionsView.ShowGroupPanel = false;
            this.gridViewDetail.OptionsView.ShowIndicator = false;
            this.gridViewDetail.PaintStyleName = "MixedXP";
            this.gridViewDetail.RowHeight = 25;
            this.gridViewDetail.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridViewDetail.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridViewDetail_CustomDrawColumnHeader);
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
            this.colSeqNo.Width = 42;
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
            // keyAdjAccountID
            // 
            this.keyAdjAccountID.Caption = "单据编号";
            this.keyAdjAccountID.FieldName = "AdjAccountID";
            this.keyAdjAccountID.MinWidth = 15;
            this.keyAdjAccountID.Name = "keyAdjAccountID";
            this.keyAdjAccountID.OptionsColumn.AllowEdit = false;
            this.keyAdjAccountID.OptionsColumn.ReadOnly = true;
            this.keyAdjAccountID.OptionsFilter.AllowAutoFilter = false;
            this.keyAdjAccountID.OptionsFilter.AllowFilter = false;
            this.keyAdjAccountID.Width = 77;
            // 
            // colClientID
            // 
            this.colClientID.Caption = "客户编号";
            this.colClientID.FieldName = "ClientID";
            this.colClientID.MinWidth = 15;
            this.colClientID.Name = "colClientID";
            this.colClientID.OptionsColumn.AllowEdit = false;
            this.colClientID.OptionsColumn.ReadOnly = true;
            this.colClientID.OptionsFilter.AllowAutoFilter = false;
            this.colClientID.OptionsFilter.AllowFilter = false;
            this.colClientID.Visible = true;
            this.colClientID.VisibleIndex = 2;
            this.colClientID.Width = 88;
            // 
            // colClientName
            // 
            this.colClientName.Caption = "客户名称";
            this.colClientName.FieldName = "ClientName";
            this.colClientName.MinWidth = 15;
            this.colClientName.Name = "colClientName";
            this.colClientName.OptionsColumn.AllowEdit = false;
            this.colClientName.OptionsColumn.ReadOnly = true;
            this.colClientName.OptionsFilter.AllowAutoFilter = false;
            this.colClientName.OptionsFilter.AllowFilter = false;
            this.colClientName.Visible = true;
            this.colClientName.VisibleIndex = 3;
            this.colClientName.Width = 118;
            // 
            // colAmount
            // 
            this.colAmount.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colAmount.AppearanceCell.Options.UseBackColor = true;
            this.colAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAmount.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colAmount.AppearanceHeader.Options.UseFont = true;
            this.colAmount.AppearanceHeader.Options.UseForeColor = true;
            this.colAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount.Caption = "金额";
            this.colAmount.DisplayFormat.FormatString = "{0:C2}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.MinWidth = 15;
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAmount.OptionsFilter.AllowAutoFilter = false;
            this.colAmount.OptionsFilter.AllowFilter = false;
            this.colAmount.SummaryItem.DisplayFormat = "{0:C2}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 4;
            this.colAmount.Width = 95;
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
            this.colMemo.VisibleIndex = 5;
            this.colMemo.Width = 367;
            // 
            // btnSNo
            // 
            this.btnSNo.AutoHeight = false;
            this.btnSNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSNo.Name = "btnSNo";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboBizType);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtAdjAccountID);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.cboHandler);
            this.groupBox1.Controls.Add(this.lblHandler);
            this.groupBox1.Controls.Add(this.dtpBillDate);
            this.groupBox1.Controls.Add(this.lblBillDate);
            this.groupBox1.Controls.Add(this.txtBillCode);
            this.groupBox1.Controls.Add(this.lblAdjAccountID);
            this.groupBox1.Controls.Add(this.lblBillCode);
            this.groupBox1.Location = new System.Drawing.Point(7, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(777, 128);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "主单据信息";
            // 
            // cboBizType
            // 
            this.cboBizType.AllowNull = false;
            this.cboBizType.DataField = "BizType";
            this.cboBizType.DataName = "业务类型";
            this.cboBizType.DataType = System.TypeCode.String;
            this.cboBizType.DisplayMember = "Value";
            this.cboBizType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBizType.IsLock = false;
            this.cboBizType.IsPrimaryKey = false;
            this.cboBizType.Location = new System.Drawing.Point(83, 55);
            this.cboBizType.MaxLength = 100;
            this.cboBizType.Name = "cboBizType";
            this.cboBizType.Size = new System.Drawing.Size(186, 20);
            this.cboBizType.TabIndex = 2;
            this.cboBizType.ValueMember = "Key";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 51;
            this.label1.Text = "业务类型:";
            // 
            // FrmZK_AdjustAccountInEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 561);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnExportDetail);
            this.Controls.Add(this.btnImportDetail);
            this.Controls.Add(this.btnDelDetail);
            this.Controls.Add(this.btnAddDetail);
            this.Controls.Add(this.gridInfoDetail);
            this.ModuleGroup = "财务管理";
            this.Name = "FrmZK_AdjustAccountInEdit";
            this.TabText = "应收账款调整";
            this.Text = "应收账款调整";
            this.Load += new System.EventHandler(this.FrmZK_AdjustAccountEdit_Load);
            this.Controls.SetChildIndex(this.gridInfoDetail, 0);
            this.Controls.SetChildIndex(this.btnAddDetail, 0);
            this.Controls.SetChildIndex(this.btnDelDetail, 0);
            this.Controls.SetChildIndex(this.btnImportDetail, 0);
            this.Controls.SetChildIndex(this.btnExportDetail, 0);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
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

        private void ViewToModelProc()
        {
            // Copies every data-bound control into _ViewModel by DataField; _ViewModel is passed
            // by ref.
            ControlUtility.ViewToModel<ZK_AdjustAccount>(this, ref _ViewModel);
            if (string.IsNullOrEmpty(txtAdjAccountID.Text.Trim()))
            {
                // An empty ID box marks the bill as new with -1.
                _ViewModel.AdjAccountID = -1;
            }
            // The handler is stored as one string joined from the selected key and its display
            // text.
            _ViewModel.Handler = Constant.JoinEmployeeStr(cboHandler.SelectedValue, cboHandler.Text);
            _ViewModel.Status = (int)BillStatus;
            // BillMaker is set to the current login user every time the model is refilled,
            // replacing the value that was loaded.
            _ViewModel.BillMaker = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
            _ViewModel.Disabled = false;
        }
            #endregion
        #endregion
    }
}
