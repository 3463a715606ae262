/*
 * Base edit form for a single bill: each toolbar action (add, save, delete, audit, unaudit) runs
 * on its own worker thread. The worker calls an overridable data method, marshals an overridable
 * *Invoke method back to the UI thread with Invoke, and in a finally block re-enables the buttons
 * through EnabledControl. Button availability comes from three inputs: the shared BillStatus, the
 * AC* permission flags and the value passed to EnabledControl. Load runs ViewLoadEvent, restores
 * and styles the grid, then either loads the bill named by ModelID or starts a new one. Printing
 * and preview load a Grid++ template, either the per-form custom path or a default file named
 * after the form Text, and fill its parameters in SetReport. The grid layout is written back on
 * closing only if a column was moved or resized.
 */
#region Using Derectives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using grproLib;
using AlriVik.Client.AccessControl;
using AlriVik.Client.Properties;
using AlriVik.Client.Utility;
using AlriVik.ClientModel;
using AlriVik.Model;
using AlriVik.Model.Enums;
using DevExpress.XtraEditors;
using DevExpress.Utils;

#endregion

namespace AlriVik.Client.BaseUI
{
    /// <summary>
    /// 单据编辑界面的基类
    /// </summary>
    /// <remark>
    /// 包括所有和界面相关的功能，如布局管理等
    /// </remark>
    public partial class FrmBillEditBase : FrmBase
    {
        #region Fields
        /// <summary>
        /// Single report object created in the constructor and reused by print, preview and the
        /// template designer; each of these reloads the template file before filling parameters.
        /// </summary>
        protected GridppReport Report;
        /// <summary>
        /// Bill header data read by SetReport; while it is null, none of the bill parameters are
        /// set and only the organisation parameters are filled.
        /// </summary>
        protected BillInfo curBillInfo;
        #endregion

        /// <summary>
        /// 单据列表界面类型
        /// </summary>
        public Type MasterFormType
        {
            get;
            set;
        }

        /// <summary>
        /// 单据列表界面实例
        /// </summary>
        public FrmBillListBase MasterForm
        {
            // When set and visible, this list form is refreshed after save, delete and audit, and
            // activated again when this form exits or closes.
            get;
            set;
        }

        /// <summary>
        /// 创建单据列表的事件
        /// </summary>
        public event EventHandler CreateBillList;

        /// <summary>
        /// 网格控件
        /// </summary>
        public GridControl Grid
        {
            // Stored for derived forms.
            get;
            set;
        }

        /// <summary>
        /// 网格控件视图
        /// </summary>
        public GridView GridView
        {
            // Must be assigned before Load finishes ViewLoadEvent, because LoadGridLayout and
            // GridViewSetting read it right after; when null, layout restore, grid styling, layout
            // saving and PostEditor on save are all skipped.
            get;
            set;
        }

        /// <summary>
        /// 打印报表模版文件
        /// </summary>
        public string CustomTemplate
        {
            // Load overwrites this with the stored path for the form Text. An empty or null value
            // makes ReportTemplate fall back to the default file.
            get;
            set;
        }

        /// <summary>
        /// 打印报表模版文件
        /// </summary>
        public string ReportTemplate
        {
            // Chooses the custom path when present; otherwise, for a form whose Text is "X", the
            // result is StartupPath\RtpTemplates\X.grf.
            get
            {
                if (!string.IsNullOrEmpty(CustomTemplate))
                {
                    return CustomTemplate;
                }
                else
                {
                    return System.IO.Path.Combine(Application.StartupPath, "RtpTemplates", this.Text + ".grf");
                }
            }
        }

        /// <summary>
        /// 编辑模式
        /// </summary>
        public EnumEditMode EditMode
        {
            get;
            set;
        }

        /// <summary>
        /// 数据是否已修改
        /// </summary>
        public virtual bool IsChanged
        {
            // Load sets this to false, and each successful pass of save, delete, audit or unaudit
            // sets it to true on the UI thread.
            get;
            set;
        }

        /// <summary>
        /// 单据ID
        /// </summary>
        public virtual object ModelID
        {
            // At load, a non-null value with a non-empty string form opens that bill; anything
            // else starts a new bill. SaveProcess clears it before calling Save, so Save has to
            // set the new ID for the saved bill to be reloaded.
            get
            ;
            set;
        }

        /// <summary>
        /// 是否允许审核
        /// </summary>
        public virtual bool AllowAudit
        {
            // Set to true each time a bill has been loaded by GetModelByIDInvoke.
            get;
            set;
        }

        /// <summary>
        /// 单据状态
        /// </summary>
        public virtual EnumBillStatus BillStatus
        {
            // Drives both EnabledControl and SetReadOnly: only 待审核 allows save, delete and audit,
            // and only 已审核 allows unaudit. ClearView resets it to 待审核.
            get;
            set;
        }

        /// <summary>
        /// 单据操作类型
        /// </summary>
        public virtual EnumBillActionType BillActionType
        {
            // Each toolbar handler sets this first, before its Check* method runs, so overrides
            // can tell which action started them.
            get;
            set;
        }

        /// <summary>
        /// 业务种类
        /// </summary>
        public virtual EnumBizType BizType
        {
            get;
            set;
        }

        #region 不同系统特有的按钮权限控制

        #region Fields

        /// <summary>
        /// Permission flags start as granted; setting one to false through its property disables
        /// the button at once, and because ClearView and EnabledControl AND the flag in, it stays
        /// disabled after later state changes.
        /// </summary>
        private bool _ACSave = true;
        private bool _ACDelete = true;
        private bool _ACCheck = true;
        private bool _ACUnCheck = true;
        private bool _ACPrintView = true;
        private bool _ACPrint = true;

        #endregion

        /// <summary>
        /// 保存按钮权限，true有权限
        /// </summary>
        [UIACFunction("保存", EnumUIACFunctionType.Operation, 3)]
        public bool ACSave
        {
            // Returns the stored flag, not the button's current Enabled state, which can be false
            // while an operation is running.
            get
            {
                return _ACSave;
            }
            // Writes the button state immediately as well as storing the flag, so a permission
            // change made after load shows without waiting for EnabledControl.
            set
            {
                this.tbtnSave.Enabled = value;
                _ACSave = value;
            }
        }

        /// <summary>
        /// 删除按钮权限，true有权限
        /// </summary>
        [UIACFunction("删除", EnumUIACFunctionType.Operation, 4)]
        public bool ACDelete
        {
            get
            {
                return _ACDelete;
            }
            // Same pattern as ACSave: the button follows the new value right away, and later
            // refreshes combine it with the bill status.
            set
            {
                this.tbtnDelete.Enabled = value;
                _ACDelete = value;
            }
        }

        /// <summary>
        /// 审核按钮权限，true有权限
        /// </summary>
        [UIACFunction("审核", EnumUIACFunctionType.Operation, 5)]
        public bool ACCheck
        {
            get
            {
                return _ACCheck;
            }
            // Also read by the save prompt, which offers to audit right after saving only when
            // this flag is true.
            set
            {
                this.tbtnCheck.Enabled = value;
                _ACCheck = value;
            }
        }

        /// <summary>
        /// 反审核按钮权限，true有权限
        /// </summary>
        [UIACFunction("反审核", EnumUIACFunctionType.Operation, 6)]
        public bool ACUnCheck
        {
            get
            {
                return _ACUnCheck;
            }
            // ClearView ignores this flag and always disables unaudit, because a cleared bill is a
            // draft.
            set
            {
                this.tbtnUnCheck.Enabled = value;
                _ACUnCheck = value;
            }
        }

        /// <summary>
        /// 预览按钮权限，true有权限
        /// </summary>
        [UIACFunction("预览", EnumUIACFunctionType.Operation, 7)]
        public bool ACPrintView
        {
            get
            {
                return _ACPrintView;
            }
            // Applies to the split button as a whole, so its template menu items are unreachable
            // while it is false.
            set
            {
                this.tbtnPrintView.Enabled = value;
                _ACPrintView = value;
            }
        }

        /// <summary>
        /// 打印按钮权限，true有权限
        /// </summary>
        [UIACFunction("打印", EnumUIACFunctionType.Operation, 8)]
        public bool ACPrint
        {
            get
            {
                return _ACPrint;
            }
            // The Ctrl+P shortcut checks the button's Enabled state, so setting this to false also
            // blocks the shortcut.
            set
            {
                this.tbtnPrint.Enabled = value;
                _ACPrint = value;
            }
        }
        #endregion

        #region 基础方法和事件

        /// <summary>
        /// InitializeComponent must run first so the toolbar buttons used by the AC* setters exist;
        /// the Grid++ report object is then created once for the form's lifetime.
        /// </summary>
        public FrmBillEditBase()
        {
            InitializeComponent();
            Report = new GridppReportClass();
        }

        /// <summary>
        /// Runs the whole opening sequence; its order lets derived forms set up controls and
        /// GridView before the base touches them.
        /// </summary>
        private void FrmBillEditBase_Load(object sender, EventArgs e)
        {
            // Stops data loading and threads from running inside the forms designer.
            if (base.DesignMode)
            {
                return;
            }
            // Derived initialisation runs before the grid steps below, which need GridView to be
            // assigned already.
            ViewLoadEvent();
            LoadGridLayout();
            GridViewSetting();
            // Cleared before loading, so IsChanged only reports changes made after the form
            // opened.
            IsChanged = false;
            // Example: ModelID 15 opens bill 15 on a worker thread; null or an empty string starts
            // a new bill instead.
            if (ModelID != null && !string.IsNullOrEmpty(ModelID.ToString()))
            {
                ShowModel();
            }
            else
            {
                // Called directly on the UI thread here, so the Invoke calls inside AddProcess run
                // synchronously and no worker thread is used.
                AddProcess();
            }

            // The stored path for this form's Text becomes the custom template, even when it is
            // empty, which selects the default file.
            string path = ReportTemplateManager.Settting.GetTemplatePath(this.Text);
            CustomTemplate = path;
            if (!string.IsNullOrEmpty(path))
            {
                // Shows only the file name in the caption, for example "指定打印模版 [a.grf]", and puts
                // the full path in the tooltip.
                this.mmenu指定打印模版.Text = string.Format("指定打印模版 [{0}]", Path.GetFileName(path));
            }
            else
            {
                this.mmenu指定打印模版.Text = "指定打印模版";
            }
            this.mmenu指定打印模版.ToolTipText = path;
        }


        /// <summary>
        /// 界面Load事件中的初始化
        /// </summary>
        protected virtual void ViewLoadEvent()
        {

        }

        /// <summary>
        /// 初始化页面状态
        /// </summary>
        protected virtual void ClearView()
        {
            // Puts the form back into the draft state and re-enables the buttons by permission;
            // derived overrides are expected to clear their own fields too.
            this.BillStatus = EnumBillStatus.待审核;
            this.tbtnSave.Enabled = this.ACSave;
            this.tbtnDelete.Enabled = this.ACDelete;
            this.tbtnCheck.Enabled = this.ACCheck;
            // A cleared bill is a draft, and a draft cannot be unaudited.
            this.tbtnUnCheck.Enabled = false;
            this.tbtnPrint.Enabled = this.ACPrint;
            this.tbtnPrintView.Enabled = this.ACPrintView;
        }

        /// <summary>
        /// 设置功能按钮的可用状态
        /// </summary>
        /// <param name="value">false禁用，true启用</param>
        protected virtual void EnabledControl(EnumActionType actionType, bool value)
        {
            // The base ignores actionType. With value false every button is disabled and the
            // processing indicator shows; with value true each button depends on status and
            // permission. Example: status 已审核, ACUnCheck and ACPrint true gives unaudit and print
            // enabled, with save, delete and audit disabled.
            bool isDraft = this.BillStatus == Model.Enums.EnumBillStatus.待审核;
            this.tbtnSave.Enabled = value && isDraft && this.ACSave;
            this.tbtnDelete.Enabled = value && isDraft && this.ACDelete;
            this.tbtnUnCheck.Enabled = value && this.BillStatus == Model.Enums.EnumBillStatus.已审核 && this.ACUnCheck;
            this.tbtnCheck.Enabled = value && this.BillStatus == Model.Enums.EnumBillStatus.待审核 && this.ACCheck;
            this.tbtnPrint.Enabled = value && this.ACPrint;
            this.tbtnPrintView.Enabled = value && this.ACPrintView;
            this.stBarProcessing.Visible = !value;
        }

        #region Add

        /// <summary>
        /// Not wired to a toolbar button here; it is reached from the "continue adding" answers
        /// after save or audit, with null arguments.
        /// </summary>
        private void tbtnAdd_Click(object sender, EventArgs e)
        {
            this.BillActionType = EnumBillActionType.Add;
            if (!CheckAddProcess())
            {
                return;
            }
            this.EnabledControl(EnumActionType.Add, false);
            // Buttons are disabled before the worker starts so the action cannot be started twice
            // while AddProcess runs.
            Thread thread = new Thread(new ThreadStart(AddProcess));
            thread.Start();
        }

        /// <summary>
        /// 检查是否可以添加
        /// </summary>
        protected virtual bool CheckAddProcess()
        {
            return true;
        }

        /// <summary>
        /// Runs AddNew on the calling thread and AddInvoke on the UI thread. Any exception is
        /// reported through MessageThread, and the buttons are re-enabled in finally, whether or
        /// not the work succeeded.
        /// </summary>
        private void AddProcess()
        {
            try
            {
                AddNew();
                this.Invoke(new InvokeHandler(AddInvoke));
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                this.InvokeIfOpen(new EnabledHandler<EnumActionType>(EnabledControl), EnumActionType.Add, true);
            }
        }

        /// <summary>
        /// Runs on the worker thread when started from tbtnAdd_Click, so overrides should fetch
        /// data here and leave control updates to AddInvoke.
        /// </summary>
        protected virtual void AddNew()
        {

        }

        /// <summary>
        /// Makes the editors writable and resets the status and buttons for a new draft.
        /// </summary>
        protected virtual void AddInvoke()
        {
            this.SetReadOnly(false);
            ClearView();
        }

        #endregion

        #region Save

        /// <summary>
        /// Entry point for Ctrl+S as well as the button.
        /// </summary>
        private void tbtnSave_Click(object sender, EventArgs e)
        {
            this.BillActionType = EnumBillActionType.Save;
            if (this.GridView != null)
            {
                // Commits the value still in the active cell editor to the grid's data source, so
                // the checks and Save see what the user last typed.
                this.GridView.PostEditor();
            }
            if (!CheckSaveProcess())
            {
                return;
            }
            this.EnabledControl(EnumActionType.Save, false);
            Thread thread = new Thread(new ThreadStart(SaveProcess));
            thread.Start();
        }

        /// <summary>
        /// 检查是否可以保存
        /// </summary>
        protected virtual bool CheckSaveProcess()
        {
            return true;
        }

        /// <summary>
        /// Worker sequence: Save, then SaveInvoke on the UI thread. If Save returned true and set
        /// ModelID, it reloads the bill and shows it. Finally it re-enables the buttons unless the
        /// form is closing, then runs the follow-up prompt on the UI thread.
        /// </summary>
        private void SaveProcess()
        {
            Boolean isSaved = false;
            // Reset so a close requested by a previous action does not stop the buttons being
            // re-enabled this time.
            IsCloseForm = false;
            ModelID = null;
            InvokeHandler invokeSave = null;
            try
            {
                isSaved = Save();
                // Invoked whenever Save returns without throwing, whether it returned true or
                // false.
                this.Invoke(new InvokeHandler(SaveInvoke));
                // The reload runs only when Save both succeeded and set a new ModelID;
                // GetModelByIDInvoke then makes the form read-only unless the bill is still 待审核.
                if (isSaved && this.ModelID != null && !string.IsNullOrEmpty(this.ModelID.ToString()))
                {
                    GetModelByID();
                    this.Invoke(new InvokeHandler(GetModelByIDInvoke));
                }
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                // After the prompt has closed the form, re-enabling the buttons is skipped;
                // InvokeIfOpen is used for the normal case.
                if (!IsCloseForm)
                {
                    this.InvokeIfOpen(new EnabledHandler<EnumActionType>(EnabledControl), EnumActionType.Save, true);
                }
                if (invokeSave == null)
                {
                    // The prompt runs on the UI thread through Invoke. After a successful save it
                    // offers audit first when ACCheck allows it, then offers a new bill, and
                    // otherwise closes the form. After a failed or throwing save it does nothing.
                    invokeSave = delegate
                    {
                        if (isSaved)
                        {
                            if (this.ACCheck && MessageThread(this, "草稿单据已保存成功，是否需要审核生效？", MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Starts the audit thread exactly as the button would; the audit
                                // path then asks its own follow-up question.
                                tbtnCheck_Click(null, null);
                            }
                            else if (Message("草稿单据已经保存，是否继续添加新单据？", MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                tbtnAdd_Click(null, null);
                            }
                            else
                            {
                                // Set before Close so the audit and save finally blocks know the
                                // form is going away.
                                IsCloseForm = true;
                                this.Close();
                            }
                        }
                    };
                }
                this.Invoke(invokeSave);
            }
        }

        /// <summary>
        /// Runs on the worker thread. Returning false skips the reload and the follow-up prompt but
        /// still runs SaveInvoke.
        /// </summary>
        protected virtual Boolean Save()
        {
            return true;
        }

        public event EventHandler Saved;

        /// <summary>
        /// Marks the form as changed, raises Saved with null event args, and refreshes a visible
        /// list form so it shows the new state.
        /// </summary>
        protected virtual void SaveInvoke()
        {
            this.IsChanged = true;
            if (Saved != null)
            {
                Saved(this, null);
            }
            if (this.MasterForm != null && this.MasterForm.Visible)
            {
                this.MasterForm.RefreshData();
            }
        }

        #endregion

        #region Delete

        /// <summary>
        /// Same pattern as save: set the action, let CheckDelProcess veto, disable the buttons,
        /// then work on a new thread.
        /// </summary>
        private void tbtnDelete_Click(object sender, EventArgs e)
        {
            this.BillActionType = EnumBillActionType.Delete;
            if (!CheckDelProcess())
            {
                return;
            }
            this.EnabledControl(EnumActionType.Delete, false);
            Thread thread = new Thread(new ThreadStart(DeleteProcess));
            thread.Start();
        }

        /// <summary>
        /// 检查是否可以删除
        /// </summary>
        protected virtual bool CheckDelProcess()
        {
            return true;
        }

        /// <summary>
        /// An exception from Delete is shown as a warning and DeleteInvoke is skipped; the buttons
        /// are re-enabled in every case.
        /// </summary>
        private void DeleteProcess()
        {
            try
            {
                Delete();
                this.Invoke(new InvokeHandler(DeleteInvoke));
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                this.InvokeIfOpen(new EnabledHandler<EnumActionType>(EnabledControl), EnumActionType.Delete, true);
            }
        }

        /// <summary>
        /// Runs on the worker thread; throwing is the only way to report failure, since nothing is
        /// returned.
        /// </summary>
        protected virtual void Delete()
        {

        }

        /// <summary>
        /// Refreshes a visible list form, resets the form to an empty draft and confirms on the UI
        /// thread.
        /// </summary>
        protected virtual void DeleteInvoke()
        {
            this.IsChanged = true;
            if (this.MasterForm != null && this.MasterForm.Visible)
            {
                this.MasterForm.RefreshData();
            }
            ClearView();
            Message("删除完毕!", MessageBoxIcon.Asterisk);
        }
        #endregion

        #region Show & Get

        /// <summary>
        /// Precondition: ModelID must not be null, because ToString is called on it; Load checks
        /// this before calling.
        /// </summary>
        protected void ShowModel()
        {
            if (string.IsNullOrEmpty(this.ModelID.ToString()))
            {
                new System.Exception("请给BillID属性设定值");
            }
            // All buttons stay disabled until GetModelProcess finishes and re-enables them.
            this.EnabledControl(EnumActionType.All, false);
            Thread thread = new Thread(new ThreadStart(GetModelProcess));
            thread.Start();
        }

        /// <summary>
        /// Normally runs on a worker thread; UnAuditInvoke also calls it directly on the UI thread,
        /// where its Invoke runs inline.
        /// </summary>
        private void GetModelProcess()
        {
            try
            {
                GetModelByID();
                this.Invoke(new InvokeHandler(GetModelByIDInvoke));
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                this.InvokeIfOpen(new EnabledHandler<EnumActionType>(EnabledControl), EnumActionType.All, true);
            }
        }

        /// <summary>
        /// Loads the bill for ModelID on whatever thread called the process method. Overrides
        /// should set BillStatus here, because GetModelByIDInvoke reads it next.
        /// </summary>
        protected virtual void GetModelByID()
        {

        }

        /// <summary>
        /// Only a 待审核 bill stays editable; a bill with any other status is shown read-only.
        /// </summary>
        protected virtual void GetModelByIDInvoke()
        {
            this.AllowAudit = true;
            this.SetReadOnly(this.BillStatus != EnumBillStatus.待审核);
        }

        #endregion

        /// <summary>
        /// Base does nothing; derived forms lock or unlock their editors here.
        /// </summary>
        protected virtual void SetReadOnly(bool readOnly)
        {

        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public virtual void RefreshData()
        {

        }

        /// <summary>
        /// 设置报表变量
        /// </summary>
        public virtual void SetReport()
        {
            // Fills named template parameters; it runs after the template is loaded, because
            // loading replaces the parameter set.
            if (curBillInfo != null)
            {
                if (curBillInfo.BillID != null)
                {
                    // BillID is nullable; when it has no value, the template keeps whatever the
                    // parameter held before.
                    Report.ParameterByName("单据编号").Value = curBillInfo.BillID.Value.ToString();
                }
                Report.ParameterByName("往来客户名称").Value = curBillInfo.ClientName;
                Report.ParameterByName("往来客户编号").Value = curBillInfo.ClientID;
                Report.ParameterByName("仓库名称").Value = curBillInfo.WHName;
                Report.ParameterByName("仓库编号").Value = curBillInfo.WHID;
                Report.ParameterByName("制单日期").Value = curBillInfo.BillDate;
                Report.ParameterByName("备注").Value = curBillInfo.Memo;
                Report.ParameterByName("审核人").Value = curBillInfo.AuditorName;
                Report.ParameterByName("经手人").Value = curBillInfo.HandlerName;
                Report.ParameterByName("制单人").Value = curBillInfo.BillMakerName;

                Report.ParameterByName("付款方式").Value = curBillInfo.PaymentType;
                Report.ParameterByName("发票类型").Value = curBillInfo.InvoiceType;
                Report.ParameterByName("联系电话").Value = curBillInfo.Telephone;
                Report.ParameterByName("手机").Value = curBillInfo.MobilePhone;
                Report.ParameterByName("地址").Value = curBillInfo.Address;
                Report.ParameterByName("联系人").Value = curBillInfo.LinkMan;

                if (curBillInfo.BizType != null )
                {
                    // The nullable number is cast to the enum and printed by name. A number with
                    // no matching enum member prints as the number itself.
                    Report.ParameterByName("业务种类").Value = ((EnumBizType)curBillInfo.BizType.Value).ToString();
                }
                if (curBillInfo.Status != null)
                {
                    Report.ParameterByName("单据状态").Value = ((EnumBillStatus)curBillInfo.Status.Value).ToString();
                }
            }
            // Organisation parameters are set even when no bill data is present.
            if (Constant.OrgInfo != null)
            {
                if (Constant.OrgInfo.OrgID != null)
                {
                    Report.ParameterByName("组织编号").Value = Constant.OrgInfo.OrgID.Value.ToString();
                }
                Report.ParameterByName("组织名称").Value = Constant.OrgInfo.OrgName;
                Report.ParameterByName("组织地址").Value = Constant.OrgInfo.Address;
                Report.ParameterByName("组织联系人").Value = Constant.OrgInfo.LinkMan;
                Report.ParameterByName("组织电话").Value = Constant.OrgInfo.Tel;
            }
        }

        #region 预览

        /// <summary>
        /// Shared by the button face and Ctrl+W; the drop-down items have their own handlers.
        /// </summary>
        private void tbtnPrintView_ButtonClick(object sender, EventArgs e)
        {
            this.BillActionType = EnumBillActionType.PrintView;
            PrintViewGrid();
        }

        #endregion

        #region 打印

        private void tbtnPrint_Click(object sender, EventArgs e)
        {
            this.BillActionType = EnumBillActionType.Print;
            PrintGrid();
        }

        /// <summary>
        /// Reports the full missing path instead of printing. Otherwise the order is load, fill,
        /// print, so parameters set by SetReport are not replaced by the template's defaults.
        /// </summary>
        protected virtual void PrintGrid()
        {
            if (!File.Exists(ReportTemplate))
            {
                Message("报表打印模版不存在!" + Environment.NewLine + ReportTemplate, MessageBoxIcon.Warning);
                return;
            }
            Report.LoadFromFile(ReportTemplate);
            SetReport();
            Report.Print(true);
        }

        /// <summary>
        /// Same check and order as PrintGrid, ending in a preview instead of printing.
        /// </summary>
        protected virtual void PrintViewGrid()
        {
            if (!File.Exists(ReportTemplate))
            {
                Message("报表打印模版不存在!" + Environment.NewLine + ReportTemplate, MessageBoxIcon.Warning);
                return;
            }
            Report.LoadFromFile(ReportTemplate);
            SetReport();
            Report.PrintPreview(true);
        }

        #endregion

        /// <summary>
        /// Any answer other than No clears the view.
        /// </summary>
        private void tbtnCancel_Click(object sender, EventArgs e)
        {
            this.BillActionType = EnumBillActionType.Cancel;
            if (this.Message("确信要清除界面数据吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            ClearView();
        }

        /// <summary>
        /// Brings a visible list form back to the front before closing; FormClosed does the same
        /// for closes started in other ways.
        /// </summary>
        private void tbtnExit_Click(object sender, EventArgs e)
        {
            this.BillActionType = EnumBillActionType.Exit;
            if (this.MasterForm != null && this.MasterForm.Visible)
            {
                this.MasterForm.Activate();
            }
            this.Close();
        }

        /// <summary>
        /// Raised with null event args from AuditInvoke after a successful audit.
        /// </summary>
        public event EventHandler Audited;

        /// <summary>
        /// Gives the grid a common look and behaviour: header, footer, rows and empty area use the
        /// form background, editors open on mouse down, and multi-cell selection is on.
        /// </summary>
        private void GridViewSetting()
        {
            if (GridView == null)
            {
                return;
            }
            this.GridView.RowHeight = 25;
            this.GridView.ColumnPanelRowHeight = 25;
            this.GridView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.GridView.Appearance.HeaderPanel.BackColor = this.BackColor;
            this.GridView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.GridView.Appearance.FooterPanel.BackColor = this.BackColor;
            this.GridView.Appearance.Row.Options.UseBackColor = true;
            this.GridView.Appearance.Row.BackColor = this.BackColor;
            this.GridView.Appearance.Empty.Options.UseBackColor = true;
            this.GridView.Appearance.Empty.BackColor = this.BackColor;

            this.GridView.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDown;
            this.GridView.OptionsSelection.EnableAppearanceFocusedCell = true;
            this.GridView.OptionsSelection.EnableAppearanceFocusedRow = true;
            this.GridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.GridView.OptionsSelection.InvertSelection = true;
            this.GridView.OptionsSelection.MultiSelect = true;
            this.GridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            this.GridView.OptionsView.ShowIndicator = true;

            // Removing before adding keeps the Enter handler attached once even if this method
            // runs more than once.
            this.GridView.KeyDown -= new KeyEventHandler(GridView_KeyDown);
            this.GridView.KeyDown += new KeyEventHandler(GridView_KeyDown);
            // Column moves and resizes only set a flag; the layout is written on FormClosing.
            this.GridView.ColumnWidthChanged += new ColumnEventHandler(GridView_ColumnWidthChanged);
            this.GridView.ColumnPositionChanged += new EventHandler(GridView_ColumnPositionChanged);
        }


        /// <summary>
        /// Set by any column move or resize; FormClosing saves the layout only when it is true.
        /// </summary>
        private bool IsColumnChanged;

        private void GridView_ColumnPositionChanged(object sender, EventArgs e)
        {
            IsColumnChanged = true;
        }

        private void GridView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            IsColumnChanged = true;
        }


        /// <summary>
        /// Enter moves focus down one row and wraps to the first. Example: with RowCount 3, row 2
        /// goes to 0 and row 0 goes to 1.
        /// </summary>
        private void GridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                GridView.FocusedRowHandle = GridView.FocusedRowHandle + 1 >= GridView.RowCount ? 0 : GridView.FocusedRowHandle + 1;
            }
        }

        /// <summary>
        /// Disables all buttons before AuditProcess runs; Ctrl+A and the save prompt also come
        /// here.
        /// </summary>
        private void tbtnCheck_Click(object sender, EventArgs e)
        {
            this.BillActionType = EnumBillActionType.Audit;
            if (!AuditCheckProcess())
            {
                return;
            }
            this.EnabledControl(EnumActionType.All, false);
            Thread thread = new Thread(new ThreadStart(AuditProcess));
            thread.Start();
        }

        /// <summary>
        /// 检查是否可以审核
        /// </summary>
        protected virtual bool AuditCheckProcess()
        {
            return true;
        }

        /// <summary>
        /// Shared by the save and audit paths: true means the form has been closed from a prompt,
        /// so the finally blocks must not re-enable its buttons.
        /// </summary>
        private bool IsCloseForm;

        /// <summary>
        /// If Audit returns false, the return still goes through finally, so the buttons are
        /// re-enabled without calling AuditInvoke.
        /// </summary>
        private void AuditProcess()
        {
            this.IsCloseForm = false;
            try
            {
                if (!Audit())
                {
                    return;
                }
                this.Invoke(new InvokeHandler(AuditInvoke));
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                if (!this.IsCloseForm)
                {
                    this.InvokeIfOpen(new EnabledHandler<EnumActionType>(EnabledControl), EnumActionType.All, true);
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread; false means nothing changed, so no event, refresh or prompt
        /// follows.
        /// </summary>
        protected virtual Boolean Audit()
        {
            return true;
        }

        /// <summary>
        /// Marks the change, raises Audited and refreshes a visible list form, then either starts a
        /// new bill or closes the form.
        /// </summary>
        protected virtual void AuditInvoke()
        {
            this.IsChanged = true;
            if (this.Audited != null)
            {
                this.Audited(this, null);
            }
            if (this.MasterForm != null && this.MasterForm.Visible)
            {
                this.MasterForm.RefreshData();
            }
            if (Message("草稿单据已经审核生效，是否继续添加新单据？", MessageBoxIcon.Question) == DialogResult.Yes)
            {
                tbtnAdd_Click(null, null);
            }
            else
            {
                IsCloseForm = true;
                this.Close();
            }
        }

        /// <summary>
        /// Entry for Ctrl+U as well as the button; like audit, it disables all buttons for the
        /// duration.
        /// </summary>
        private void tbtnUnCheck_Click(object sender, EventArgs e)
        {
            this.BillActionType = EnumBillActionType.UnAudit;
            if (!UnAuditCheckProcess())
            {
                return;
            }
            this.EnabledControl(EnumActionType.All, false);
            Thread thread = new Thread(new ThreadStart(UnAuditProcess));
            thread.Start();
        }

        /// <summary>
        /// 检查是否可以反审核
        /// </summary>
        protected virtual bool UnAuditCheckProcess()
        {
            return true;
        }

        /// <summary>
        /// A false result from UnAudit skips UnAuditInvoke, but finally still re-enables the
        /// buttons.
        /// </summary>
        private void UnAuditProcess()
        {
            try
            {
                if (!UnAudit())
                {
                    return;
                }
                this.Invoke(new InvokeHandler(UnAuditInvoke));
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                this.InvokeIfOpen(new EnabledHandler<EnumActionType>(EnabledControl), EnumActionType.All, true);
            }
        }

        protected virtual Boolean UnAudit()
        {
            return true;
        }

        /// <summary>
        /// Reloads the bill synchronously on the UI thread, so the new status reaches SetReadOnly
        /// and the buttons before the confirmation message appears.
        /// </summary>
        protected virtual void UnAuditInvoke()
        {
            this.IsChanged = true;
            GetModelProcess();
            Message("反审核完毕!", MessageBoxIcon.Asterisk);
        }

        #endregion Show & Get

        #region Menu

        private void menuEditLayOut_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region Report

        private void Report_SaveComponents(object sender, object e)
        {

        }

        #region File

        /// <summary>
        /// Static, so every edit form shares one map from module name to its custom reports, loaded
        /// once per process.
        /// </summary>
        public static Dictionary<string, List<CustomizeReport>> dicReportSetting;

        /// <summary>
        /// Loads at most once per process. The empty map is created before the file check, so a
        /// missing file still counts as loaded. Only entries whose report file still exists are
        /// kept, grouped by ModuleName.
        /// </summary>
        public void LoadReportSetting()
        {
            if (dicReportSetting != null)
            {
                return;
            }
            try
            {
                string fileName = System.IO.Path.Combine(Application.StartupPath, this.reportSettingFile);
                if (dicReportSetting == null)
                {
                    dicReportSetting = new Dictionary<string, List<CustomizeReport>>();
                }
                if (!File.Exists(fileName))
                {
                    return;
                }
                string info = File.ReadAllText(fileName);
                List<CustomizeReport> listReport = Constant.DeSerialize<List<CustomizeReport>>(info);
                // A fresh map replaces the empty one before filling; if deserializing returns
                // null, the map is left empty.
                dicReportSetting = new Dictionary<string, List<CustomizeReport>>();
                if (listReport == null)
                {
                    return;
                }
                foreach (CustomizeReport item in listReport)
                {
                    if (File.Exists(item.ReportPath))
                    {
                        if (!dicReportSetting.ContainsKey(item.ModuleName))
                        {
                            dicReportSetting[item.ModuleName] = new List<CustomizeReport>();
                        }
                        dicReportSetting[item.ModuleName].Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Relative name, combined with the application startup folder on both load and save.
        /// </summary>
        private string reportSettingFile = "ReportSetting.dat";

        /// <summary>
        /// Flattens every module's list into one list and writes it over the settings file; it
        /// expects dicReportSetting to have been loaded first.
        /// </summary>
        private void SaveReportSetting()
        {
            string fileName = System.IO.Path.Combine(Application.StartupPath, this.reportSettingFile);
            try
            {
                List<CustomizeReport> listReport = new List<CustomizeReport>();
                foreach (List<CustomizeReport> item in dicReportSetting.Values)
                {
                    listReport.AddRange(item);
                }
                string info = Constant.Serialize<List<CustomizeReport>>(listReport);
                File.WriteAllText(fileName, info);
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 根据报表名称检查当前窗体是否将该报表放入到了设置中
        /// </summary>
        /// <remarks>
        /// 按窗体名称和报表名称来进行检查
        /// </remarks>
        private bool CheckExistReportByName(string reportName)
        {
            // The key is the full type name, for example "AlriVik.Client.X", so a derived form
            // only matches entries saved under its own type.
            string formName = this.GetType().ToString();
            //报表设置没有此窗体
            if (dicReportSetting == null || !dicReportSetting.ContainsKey(formName))
            {
                return false;
            }
            //检查当前窗体中的报表设置是否有将此报表放入模块
            if (string.IsNullOrEmpty(reportName))
            {
                return false;
            }
            foreach (CustomizeReport item in dicReportSetting[formName])
            {
                if (item.ReportName == reportName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 根据报表文件检查当前窗体是否将该报表放入到了设置中
        /// </summary>
        /// <remarks>
        /// 按窗体名称和报表文件来进行检查
        /// </remarks>
        private bool CheckExistReportByFile(string reportFile)
        {
            // Compares paths as exact, case-sensitive strings, so the same file written
            // differently does not match.
            string formName = this.GetType().ToString();
            //报表设置没有此窗体
            if (dicReportSetting == null || !dicReportSetting.ContainsKey(formName))
            {
                return false;
            }
            //检查当前窗体中的报表设置是否有将此报表放入模块
            if (string.IsNullOrEmpty(reportFile))
            {
                return false;
            }
            foreach (CustomizeReport item in dicReportSetting[formName])
            {
                if (item.ReportPath == reportFile)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #endregion

        /// <summary>
        /// 帮助
        /// </summary>
        private void tbtnHelp_Click(object sender, EventArgs e)
        {
            // Starts a browser process with the string returned by GetHelpCenterUrl; F1 also comes
            // here.
            this.BillActionType = EnumBillActionType.Help;
            System.Diagnostics.Process.Start("iexplore.exe", this.GetHelpCenterUrl());
        }

        #region 自定义打印模版

        /// <summary>
        /// Loads the current template and its filled parameters into the Grid++ designer, shown
        /// modally, so edits can be checked against real bill data.
        /// </summary>
        private void menu自定义打印模版_Click(object sender, EventArgs e)
        {
            Report.LoadFromFile(ReportTemplate);
            SetReport();
            DesignForm designForm = new DesignForm();
            designForm.AttachReport(Report);
            designForm.ShowDialog();
        }

        #endregion

        #region 指定打印模版

        /// <summary>
        /// Lets the user pick a .grf file and stores it for this form's Text through
        /// ReportTemplateManager, so Load picks it up on the next opening.
        /// </summary>
        private void mmenu指定打印模版_Click(object sender, EventArgs e)
        {
            string typeExploration = ".grf";

            OpenFileDialog resultFileDialog = new OpenFileDialog();
            resultFileDialog.Filter = string.Format("报表模版(*{0})|*{0}",
                typeExploration);
            resultFileDialog.FilterIndex = 1;

            // Cancel leaves the current template and the stored setting unchanged.
            if (resultFileDialog.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }

            if (resultFileDialog.FileName == string.Empty)
            {
                return;
            }
            CustomTemplate = resultFileDialog.FileName;

            ReportTemplateInfo templateInfo = new ReportTemplateInfo();
            templateInfo.TemplateName = this.Text;
            templateInfo.Path = CustomTemplate;
            ReportTemplateManager.Settting.AddTemplate(templateInfo);

            if (!string.IsNullOrEmpty(CustomTemplate))
            {
                this.mmenu指定打印模版.Text = string.Format("指定打印模版 [{0}]", Path.GetFileName(CustomTemplate));
            }
            else
            {
                this.mmenu指定打印模版.Text = "指定打印模版";
            }
            this.mmenu指定打印模版.ToolTipText = CustomTemplate;
        }

        /// <summary>
        /// Goes back to the default template: it clears CustomTemplate, stores an empty path for
        /// this form's Text and resets the menu caption and tooltip.
        /// </summary>
        private void menu使用系统默认模版_Click(object sender, EventArgs e)
        {
            CustomTemplate = string.Empty;
            ReportTemplateInfo templateInfo = new ReportTemplateInfo();
            templateInfo.TemplateName = this.Text;
            templateInfo.Path = CustomTemplate;
            ReportTemplateManager.Settting.AddTemplate(templateInfo);
            this.mmenu指定打印模版.Text = "指定打印模版";
            this.mmenu指定打印模版.ToolTipText = string.Empty;
        }


        #endregion

        #region 导入SN码

        /// <summary>
        /// 从文本文件导入SN码
        /// </summary>
        protected virtual List<string> GetSNCodeFormFile()
        {
            // Reads a text file with the system default encoding and returns one trimmed code per
            // non-blank line; cancel or a missing file returns an empty list. Splitting on CR and
            // LF separately gives empty pieces for CRLF, which the blank check drops. Example:
            // "A\r\n B \r\n\r\n" gives ["A","B"]; duplicates are kept.
            string snFile = string.Empty;
            string typeExploration = ".txt";
            List<string> listSN = new List<string>();

            OpenFileDialog resultFileDialog = new OpenFileDialog();
            resultFileDialog.Filter = string.Format("文本文件(*{0})|*{0}",
                typeExploration);
            resultFileDialog.FileName = this.Text;
            resultFileDialog.FilterIndex = 1;

            if (resultFileDialog.ShowDialog(this) == DialogResult.Cancel)
            {
                return listSN;
            }

            snFile = resultFileDialog.FileName;
            if (!File.Exists(snFile))
            {
                return listSN;
            }

            string readse = File.ReadAllText(snFile, Encoding.Default);
            string[] arr = readse.Split(Environment.NewLine.ToCharArray());
            foreach (string item in arr)
            {
                if (!string.IsNullOrEmpty(item.Trim()))
                {
                    listSN.Add(item.Trim());
                }
            }
            return listSN;
        }

        #endregion

        /// <summary>
        /// Runs however the form closes, so focus returns to a visible list form.
        /// </summary>
        private void FrmBillEditBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.MasterForm != null && this.MasterForm.Visible)
            {
                this.MasterForm.Activate();
            }
        }
        /// <summary>
        /// The form does not open the list itself; it raises CreateBillList and leaves that to the
        /// subscriber.
        /// </summary>
        private void tbtnBillList_Click(object sender, EventArgs e)
        {
            this.BillActionType = EnumBillActionType.BillList;
            if (this.CreateBillList != null)
            {
                this.CreateBillList(this, new EventArgs());
            }
        }

        /// <summary>
        /// Maps shortcuts to the toolbar handlers; each acts only while its button is enabled, so
        /// shortcuts follow the same status, permission and busy rules as the buttons.
        /// </summary>
        private void FrmBillEditBase_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    if (this.tbtnExit.Enabled)
                    {
                        this.tbtnExit_Click(sender, null);
                    }
                    break;

                case Keys.S:
                    if (e.Control && this.tbtnSave.Enabled)
                    {
                        this.tbtnSave_Click(sender, null);
                    }
                    break;

                case Keys.A:
                    if (e.Control && this.tbtnCheck.Enabled)
                    {
                        this.tbtnCheck_Click(sender, null);
                    }
                    break;

                case Keys.D:
                    if (e.Control && this.tbtnDelete.Enabled)
                    {
                        this.tbtnDelete_Click(sender, null);
                    }
                    break;

                case Keys.P:
                    if (e.Control && this.tbtnPrint.Enabled)
                    {
                        this.tbtnPrint_Click(sender, null);
                    }
                    break;

                case Keys.U:
                    if (e.Control && this.tbtnUnCheck.Enabled)
                    {
                        this.tbtnUnCheck_Click(sender, null);
                    }
                    break;

                case Keys.W:
                    if (e.Control && this.tbtnPrintView.Enabled)
                    {
                        this.tbtnPrintView_ButtonClick(sender, null);
                    }
                    break;

                case Keys.L:
                    if (e.Control && this.tbtnBillList.Enabled)
                    {
                        this.tbtnBillList_Click(sender, null);
                    }
                    break;

                case Keys.F1:
                    if (this.tbtnHelp.Enabled)
                    {
                        this.tbtnHelp_Click(sender, null);
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// The bill list button is shown only when this form has no Owner.
        /// </summary>
        private void FrmBillEditBase_Shown(object sender, EventArgs e)
        {
            this.tbtnBillList.Visible = this.Owner == null;
        }

        /// <summary>
        /// 保存表格布局
        /// </summary>
        protected void SaveGridLayout()
        {
            if (GridView == null)
            {
                return;
            }
            string gridLayoutDir = Path.Combine(Constant.AppTempPath, Constant.GridLayoutDir);
            if (!Directory.Exists(gridLayoutDir))
            {
                Directory.CreateDirectory(gridLayoutDir);
            }
            GridView.SaveLayoutToXml(GridLayoutFile);
        }

        /// <summary>
        /// 加载表格布局
        /// </summary>
        protected Boolean LoadGridLayout()
        {
            if (GridView == null)
            {
                return false;
            }
            if (!File.Exists(GridLayoutFile))
            {
                return false;
            }
            try
            {
                GridView.RestoreLayoutFromXml(GridLayoutFile);
                return true;
            }
            catch
            {
                if (File.Exists(GridLayoutFile))
                {
                    File.Delete(GridLayoutFile);
                }
                return false;
            }
        }

        /// <summary>
        /// Writes the layout only when a column was moved or resized during this session.
        /// </summary>
        private void FrmBillEditBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.IsColumnChanged)
            {
                SaveGridLayout();
            }
        }
    }
}
