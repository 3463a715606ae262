/*
 * Edits one other-income bill: a header (payment type, account, handler, date, client, memo) plus
 * a grid of income items with amounts. The base form drives the lifecycle through paired
 * overrides. GetModelByID, Save, Audit, UnAudit and Delete each call the service and keep the
 * result in a field. The matching ...Invoke method then passes that field to ProcResultMsg and
 * calls the base only when it succeeds. _ViewModel is the shared state: AddNew or a load replaces
 * it, GenBillModel copies the controls into it before a save or audit, and the grid binds directly
 * to its Details list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;

using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;

using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;
using System.Windows.Forms.VisualStyles;
using YCMIS.Controls; 

namespace AlriVik.Client.Finance
{
    /// <summary>
    /// 其它收入单据编辑
    /// </summary>
    [UIACModuleAttribute("财务管理")] 
    public partial class FrmZK_InOutComeEdit : AlriVik.Client.BaseUI.FrmBillEditBase
    {
        /// <summary>
        /// The bill being edited. It is null until AddNew, a load or GenBillModel creates one, and
        /// the grid's DataSource is this object's Details list.
        /// </summary>
        public ZK_InOutCome _ViewModel = null;
        /// <summary>
        /// Each of these result fields is written by a service-calling override and read by its
        /// matching ...Invoke override, so the call must run before the Invoke step.
        /// </summary>
        private ResultInfoExt<ZK_InOutCome> modelResult = null;
        private ResultInfoExt<ZK_InOutCome> saveResult = null;
        private List<ResultInfoExt<ZK_InOutCome>> deleteResultList = null;

        /// <summary>
        /// Drawn as the state of the header check box in colCheckBox. Each header click flips it
        /// and copies it to every detail row's Checked flag.
        /// </summary>
        private bool checkStatus = false;        //明细列表全选标志

        public FrmZK_InOutComeEdit()
        {
            InitializeComponent();
            // Report data rows come from Report_FetchRecord, which feeds _ViewModel.Details to the
            // report.
            this.Report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
            // The expense editor derives from this form and sets its own type after this.
            this.BizType = EnumBizType.其它收入;
            this.MasterFormType = typeof(FrmZK_InOutComeList_In);
        }

        /// <summary>
        /// Sets the client selector to customers here, on Load, rather than in the designer code.
        /// </summary>
        private void FrmZK_InOutComeEdit_Load(object sender, System.EventArgs e)
        {
            this.txtClientID.ClientType = EnumClientType.客户;
        }
        /// <summary>
        /// The three drop-downs get their lists before the base load runs, so values set later by
        /// ClearView or BindData can match an item.
        /// </summary>
        protected override void ViewLoadEvent()
        {
            //绑定相关下拉列表值
            this.cboPaymentType.DataSource = DictionaryBind.PaymentTypeBindList(true);
            this.cboAccountID.DataSource = DictionaryBind.BankAccountBindList(true);
            this.cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);

            base.ViewLoadEvent();
        }

        protected override void SetReadOnly(bool readOnly)
        {
            // txtInOutID's name is passed separately from the other controls. The box stays locked
            // by design and shows the system placeholder.
            ControlUtility.Lock(this, new string[] { this.txtInOutID.Name }, readOnly);

            //明细列表
            GridViewHelper.ReadOnly(this.gridViewDetail, readOnly);

            // The export button is left out here, so it stays usable on a read-only bill.
            this.btnAddDetail.Enabled = !readOnly;
            this.btnDelDetail.Enabled = !readOnly;

            // Hides the edit button of the btnSNo repository item while the bill is read-only.
            this.btnSNo.Buttons[0].Visible = !readOnly;

            base.SetReadOnly(readOnly);
        }

        protected override void ClearView()
        {
            // The defaults below are applied only after the generic clear. The account and payment
            // type come from the finance default settings, and the handler is the logged-in
            // employee.
            ControlUtility.ClearUI(this);

            //工具栏
            this.checkStatus = false;

            //供BaseForm使用
            this.cboAccountID.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Finance, EnumDefaultSettingsItem.AccountID);
            this.cboHandler.SelectedValue = Constant.LoginUser.EmployID;
            this.cboPaymentType.SelectedValue = DefaultSettings.GetValue(EnumDefaultSettingsGroup.Finance, EnumDefaultSettingsItem.PaymentType);

            //单据基本信息栏中... [对应UI初始化]
            this.txtBarChecker.Text = string.Empty;
            this.txtBarBillMaker.Text = Constant.LoginUser.EmployName;
            this.txtBarStatus.Text = this.BillStatus.ToString();
            this.txtBarModifyTime.Text = string.Empty;

            //单据主体信息栏 ...[对应UI初始化]
            this.dtpBillDate.Value = System.DateTime.Now.Date;
            // The picker has a check box, and Checked = true makes today's date count as a value
            // for the required BillDate field.
            this.dtpBillDate.Checked = true;
            //单据体信息栏...[对应UI初始化]
            this.gridInfoDetail.DataSource = null;

            base.ClearView();
        }

        public override void SetReport()
        {
            // Hands the current model to the base before it builds the report.
            curBillInfo = _ViewModel;
            base.SetReport();
        }
        private void Report_FetchRecord()
        {
            GridViewHelper.BindReportData<ZK_InOutComeDetail>(Report, _ViewModel.Details);
        }

        protected override void GetModelByID()
        {
            // The org comes from the logged-in user. This call only fetches the bill;
            // GetModelByIDInvoke later shows it.
            modelResult = new AlriVikService().ZK_InOutCome_GetModel(Constant.LoginUser.OrgID.Value, (long)ModelID, Constant.LoginUser.UserName, true);
            base.GetModelByID();
        }
        protected override void GetModelByIDInvoke()
        {
            // If the result reports no data, BindData is skipped but the base step still runs.
            if (this.ProcResultMsg(modelResult))
            {
                if (modelResult.DataExt != null)
                {
                    _ViewModel = modelResult.DataExt;
                    // A null Status becomes 0 before the cast to EnumBillStatus.
                    this.BillStatus = (EnumBillStatus)(_ViewModel.Status ?? 0);
                    BindData();

                }
                base.GetModelByIDInvoke();
            }
        }
        private void BindData()
        {
            // The generic bind fills the controls from the model's fields. The handler combo, the
            // bar texts and the grid are then set by hand below.
            ControlUtility.BindData(this, _ViewModel);

            this.cboHandler.SelectedValue = _ViewModel.HandlerID;
            this.txtBarChecker.Text = _ViewModel.AuditorName;
            this.txtBarBillMaker.Text = _ViewModel.BillMakerName;

            this.txtBarStatus.Text = this.BillStatus.ToString();
            // If the model has no modify time, the current time is shown instead, formatted e.g.
            // "2024-03-05 14:07:09".
            this.txtBarModifyTime.Text = (_ViewModel.ModifyTime ?? System.DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");

            //明细列表
            this.gridInfoDetail.DataSource = _ViewModel.Details;

        }

        protected override bool CheckSaveProcess()
        {
            string lockField = string.Empty;
            // On failure CheckBaseProc fills lockField with the message to show.
            if (ControlUtility.CheckBaseProc(this, null, ref lockField) == false)
            {
                this.Message(lockField, MessageBoxIcon.Warning); return false;
            }
            //明细检查
            if (!CheckDetailProcess()) return false;

            return base.CheckSaveProcess();
        }
        private bool CheckDetailProcess()
        {
            // RowCount is the grid's count, while the loop below walks the bound Details list.
            // Both describe the same rows because the grid is bound to that list.
            if (gridViewDetail.RowCount == 0)
            {
                this.MessageThread(this, "请添加单据明细数据", MessageBoxIcon.Warning);
                if (this.gridInfoDetail.Enabled) gridViewDetail.Focus();
                return false;
            }

            // Stops at the first row whose Amount is null. Null entries in the list are passed
            // over.
            for (int i = 0; i < _ViewModel.Details.Count; i++)
            {
                ZK_InOutComeDetail detailItem = _ViewModel.Details[i];
                if (detailItem != null)
                {
                    if (detailItem.Amount == null)
                    {
                        // GetRowHandle turns the list index into a grid row handle, so the focus
                        // lands on the right row even if the view order differs.
                        int rowHandle = gridViewDetail.GetRowHandle(i);
                        GridViewHelper.FocusGridCell(gridViewDetail, rowHandle, colAmount);
                        this.MessageThread(this, "请输入收支项目对应的金额！", MessageBoxIcon.Warning); return false;
                    }
                }

            }
            return true;
        }

        //生成单据实体...[对应UI初始化]
        private void GenBillModel()
        {
            // Creates the model only if none exists, so a loaded bill keeps its ID, Details and
            // other fields not shown on the form.
            if (_ViewModel == null)
            {
                _ViewModel = new ZK_InOutCome();
                _ViewModel.OrgID = Constant.LoginUser.OrgID;
            }

            _ViewModel.BizType = (int)this.BizType;
            _ViewModel.User = Constant.LoginUser.UserName;

            // The control reads are wrapped in Invoke so they run on the thread that owns the
            // form, even when Save or Audit is called from elsewhere.
            this.Invoke(new FrmBase.InvokeHandler(delegate
            {
                ControlUtility.ViewToModel<ZK_InOutCome>(this, ref _ViewModel);
                // The locked ID box is empty for a bill that has no ID yet, so the model is given
                // -1 in that case.
                if (string.IsNullOrEmpty(this.txtInOutID.Text.Trim())) _ViewModel.InOutID = -1;
                // The handler is stored as one string built from the combo's selected employee ID
                // and its display text.
                _ViewModel.Handler = Constant.JoinEmployeeStr(this.cboHandler.SelectedValue, this.cboHandler.Text);
                _ViewModel.Status = (int)this.BillStatus;
                //锁定不变的值
                _ViewModel.BillMaker = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
                _ViewModel.Disabled = false;
            }));

        }

        protected override bool Save()
        {
            GenBillModel();

            // The result is kept for SaveInvoke. Success here needs a non-null result whose ID is
            // 0, and the base Save must also return true.
            saveResult = new AlriVikService().ZK_InOutCome_Save(_ViewModel, EnumOperationAction.Save);
            return (saveResult != null && saveResult.ID == 0 && base.Save());
        }
        protected override void SaveInvoke()
        {
            if (this.ProcResultMsg(saveResult))
            {
                // The ID assigned by the service becomes ModelID, so later steps refer to the
                // saved bill.
                this.ModelID = saveResult.DataExt.BillID.Value;
                base.SaveInvoke();
            }
        }

        protected override bool AuditCheckProcess()
        {
            // A bill without an InOutID has never been saved. In that case the save checks below
            // are not even run.
            if (_ViewModel == null || _ViewModel.InOutID == null)
            {
                this.MessageThread(this, "没保存的单据是不能被审核的!", MessageBoxIcon.Warning); return false;
            }
            // Runs the same header and detail checks as a save before auditing.
            if (!CheckSaveProcess()) return false;

            return base.AuditCheckProcess();
        }
        protected override bool Audit()
        {
            GenBillModel();

            // The auditor and modifier are set after GenBillModel, so these values are what is
            // sent with the Check action.
            _ViewModel.Auditor = Constant.JoinEmployeeStr(Constant.LoginUser.EmployID, Constant.LoginUser.EmployName);
            _ViewModel.Modifier = Constant.LoginUser.UserName;

            saveResult = new AlriVikService().ZK_InOutCome_Save(_ViewModel, EnumOperationAction.Check);
            return base.Audit();
        }
        protected override void AuditInvoke()
        {
            // The extra text is handed to ProcResultMsg along with the audit result.
            if (this.ProcResultMsg(saveResult, "--- 审核未完成 ---"))
            {
                base.AuditInvoke();
            }
        }

        protected override bool UnAuditCheckProcess()
        {
            if (_ViewModel == null || _ViewModel.InOutID == null)
            {
                this.MessageThread(this, "当前没有要反审核的单据信息!", MessageBoxIcon.Warning); return false;
            }

            // The user is asked to confirm before the base check runs.
            if (MessageThread(this, "你确信要反审核吗？", MessageBoxIcon.Question) == DialogResult.No) return false;
            return base.UnAuditCheckProcess();
        }
        protected override bool UnAudit()
        {
            // Only the modifier is updated. Unlike Audit, the controls are not copied into the
            // model first.
            _ViewModel.Modifier = Constant.LoginUser.UserName;

            saveResult = new AlriVikService().ZK_InOutCome_Save(_ViewModel, EnumOperationAction.UnCheck);
            return base.UnAudit();
        }
        protected override void UnAuditInvoke()
        {
            if (this.ProcResultMsg(saveResult, "--- 反审核未完成 ---"))
            {
                base.UnAuditInvoke();
            }
        }

        protected override void AddNew()
        {
            // The new model starts with an empty Details list, so adding rows works before the
            // first save.
            _ViewModel = new ZK_InOutCome();
            _ViewModel.OrgID = Constant.LoginUser.OrgID;
            _ViewModel.User = Constant.LoginUser.UserName;
            _ViewModel.Details = new List<ZK_InOutComeDetail>();

            base.AddNew();
        }
        protected override void AddInvoke()
        {
            base.AddInvoke();
        }

        protected override bool CheckDelProcess()
        {
            // An empty ID box means the bill was never saved. This check also guarantees that
            // Delete's long.Parse gets text.
            if (this.txtInOutID.Text.Trim() == string.Empty)
            {
                this.Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
                if (this.txtInOutID.Enabled) this.txtInOutID.Focus(); return false;
            }
            if (Message("你确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No) return false;

            return base.CheckDelProcess();
        }
        protected override void Delete()
        {
            // Only OrgID and InOutID are set on the model sent for deletion.
            ZK_InOutCome[] delModels = new ZK_InOutCome[] 
            { new ZK_InOutCome()
                {OrgID = Constant.LoginUser.OrgID,
                InOutID = long.Parse(this.txtInOutID.Text.Trim())
            } };

            deleteResultList = new AlriVikService().ZK_InOutCome_Delete(delModels);
            base.Delete();
        }
        protected override void DeleteInvoke()
        {
            // The service returns a list, and only its first result decides whether deletion
            // counts as done.
            if (deleteResultList != null && deleteResultList.Count > 0 && this.ProcResultMsg(deleteResultList[0]))
            {
                base.DeleteInvoke();
            }
        }

        #region 明细列表操作
        private void gridViewDetail_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Returns without a value when no model is loaded or the row index falls outside
            // Details.
            if (_ViewModel == null || _ViewModel.Details == null) return;
            if (e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= _ViewModel.Details.Count) return;

            //序号
            if (e.Column == colSeqNo)
                e.Value = string.Format("{0}.", e.RowHandle + 1);
        }
        private void gridViewDetail_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null && e.Column == colCheckBox)
            {
                // The header's own inner elements are cleared and the rest is painted, then
                // DrawCheckBox adds the box, and Handled stops the default drawing.
                e.Info.InnerElements.Clear();//删除GridView绘制的chkBox
                e.Painter.DrawObject(e.Info);//GridView绘制其他，如filter
                DrawCheckBox(e);//绘制自定义checkbox
                e.Handled = true;
            }
        }
        private void gridViewDetail_Click(object sender, EventArgs e)
        {
            // The handler casts the event args to MouseEventArgs and acts only on a left click on
            // the check-box column header.
            if (((MouseEventArgs)e).Button != MouseButtons.Left) return;//右键不执行
            System.Drawing.Point pt = ((MouseEventArgs)e).Location;
            GridHitInfo info = gridViewDetail.CalcHitInfo(pt);
            if (info.InColumn && info.Column == colCheckBox)
            {
                // A read-only column, as set by SetReadOnly through GridViewHelper, ignores the
                // toggle.
                if (colCheckBox.OptionsColumn.ReadOnly) return;

                checkStatus = !checkStatus;
                for (int i = 0; i < _ViewModel.Details.Count; i++)
                {
                    _ViewModel.Details[i].Checked = checkStatus;
                }
                // RefreshData is needed because the Checked flags were changed in the list, not
                // through the grid.
                gridViewDetail.RefreshData();
            }
        }
        private void DrawCheckBox(ColumnHeaderCustomDrawEventArgs e)
        {
            RepositoryItemCheckEdit edit = e.Column.ColumnEdit as RepositoryItemCheckEdit;
            if (edit != null)
            {
                Graphics g = e.Graphics;
                Rectangle r = e.Bounds;

                // Uses the column's own check editor to build the view info and painter, so the
                // header box looks like the cell boxes and shows checkStatus.
                CheckEditViewInfo info = edit.CreateViewInfo() as CheckEditViewInfo;
                CheckEditPainter painter = edit.CreatePainter() as CheckEditPainter;

                info.EditValue = checkStatus;
                info.Bounds = r;
                info.CalcViewInfo(g);
                ControlGraphicsInfoArgs args = new ControlGraphicsInfoArgs(info, new GraphicsCache(g), r);
                painter.Draw(args);

                // Frees the GraphicsCache created for this one draw.
                args.Cache.Dispose();
            }
        }


        #endregion

        #region 明细列表操作按钮
        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            FrmSelectInOutComes searchWin = new FrmSelectInOutComes();
            // 其它收入 bills open the picker on In items and 费用支出 bills on Out items. Any other BizType
            // leaves the picker's default.
            if (this.BizType == EnumBizType.其它收入) searchWin.InOutComesType = FrmSelectInOutComes.EnumInOutComesType.In;
            else if (this.BizType == EnumBizType.费用支出) searchWin.InOutComesType = FrmSelectInOutComes.EnumInOutComesType.Out;

            // Cancel ends without touching the bill. Any other result goes on to add the selected
            // items.
            if (searchWin.ShowDialog(this) == DialogResult.Cancel) return;

            if (_ViewModel.Details == null) _ViewModel.Details = new List<ZK_InOutComeDetail>();


            // After ClearView the grid has no data source, so it is bound again to the Details
            // list before rows are added.
            if (gridInfoDetail.DataSource == null) this.gridInfoDetail.DataSource = _ViewModel.Details;

            foreach (BASE_InOutComeType item in searchWin.SelectedItems)
            {
                // A picked item whose ID is already in Details is skipped. For example, picking
                // IDs 3 and 7 when 3 is listed adds only 7. Items or rows with a null ID never
                // match, so they are always added.
                int index = _ViewModel.Details.FindIndex(delegate(ZK_InOutComeDetail modelItem)
                {
                    if (item.ID != null && modelItem.InOutItemID != null)
                        return item.ID.Equals(modelItem.InOutItemID.Value);
                    else
                        return false;
                });
                if (index < 0)
                {
                    ZK_InOutComeDetail inOutComeItem = new ZK_InOutComeDetail();
                    inOutComeItem.OrgID = item.OrgID;
                    inOutComeItem.InOutItemID = item.ID;
                    inOutComeItem.InOutComeName = item.InOutCome;
                    // The new row has no Amount, so CheckDetailProcess blocks the save until one
                    // is entered.
                    _ViewModel.Details.Add(inOutComeItem);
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
        //删除选中的明细记录
        private void btnDelDetail_Click(object sender, EventArgs e)
        {
            // Nothing happens without a model, with an empty list, or when no row is checked. In
            // those cases no prompt is shown.
            if (_ViewModel == null || _ViewModel.Details == null) return;
            if (_ViewModel.Details.Count == 0) return;

            int index = _ViewModel.Details.FindIndex(delegate(ZK_InOutComeDetail model)
            {
                if (model.Checked) return true;
                else return false;
            });
            if (index < 0) return;    //没有选中任何记录

            if (MessageThread(this, "确信要删除选择的明细数据吗？", MessageBoxIcon.Question) == DialogResult.No) return;


            // Removes from the end so earlier indexes stay valid. With checked rows at 1 and 2 of
            // four, RemoveAt(2) runs before RemoveAt(1).
            for (int i = _ViewModel.Details.Count - 1; i >= 0; i--)
            {
                if (_ViewModel.Details[i].Checked)
                    _ViewModel.Details.RemoveAt(i);
            }
            gridViewDetail.RefreshData();
        }


        #endregion

        #region 基础数据
        private void lblPaymentType_Click(object sender, EventArgs e)
        {
            // Opens the payment-type dictionary for editing. If it reports a change, the list is
            // reloaded and the previous choice is restored, if it still exists.
            DataDict.Frm数据字典 frm = new DataDict.Frm数据字典();
            frm.DictName = "收付款";
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                object id = this.cboPaymentType.SelectedValue;
                this.cboPaymentType.DataSource = DictionaryBind.PaymentTypeBindList(true);
                this.cboPaymentType.SelectedValue = id;
            }

        }

        private void lblAccountID_Click(object sender, EventArgs e)
        {
            // Works like the payment-type link, but reloads the bank-account list.
            BasicData.FrmINFO_BankAccountList frm = new BasicData.FrmINFO_BankAccountList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                object id = this.cboAccountID.SelectedValue;
                this.cboAccountID.DataSource = DictionaryBind.BankAccountBindList(true);
                this.cboAccountID.SelectedValue = id;
            }

        }

        private void lblHandler_Click(object sender, EventArgs e)
        {
            // Works like the payment-type link, but reloads the employee list. The previously
            // chosen handler is kept.
            BasicData.FrmINFO_EmployeeList frm = new BasicData.FrmINFO_EmployeeList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                object id = this.cboHandler.SelectedValue;
                this.cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
                this.cboHandler.SelectedValue = id;
            }
        }
        #endregion

    }
}
