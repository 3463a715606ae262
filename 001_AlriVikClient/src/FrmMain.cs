/*
 * Main window of the client: it hosts a dock panel in which business forms open as tabs, and it
 * runs login data loading, keep-alive and logout. Menu and tool bar items carry a Tag such as
 * "Namespace.ClassName" or "Namespace.ClassName|BizType". menuItem_Click and the navigation page
 * pass that Tag to ShowChildForm, which splits it and calls ShowDockForm. CreateForm then builds
 * the form by reflection and caches it in hashDockForm, so a second click reuses the open tab.
 * Bill edit forms are linked to their list form through MasterForm, either when shown or later
 * through their CreateBillList event. GetLoginInfo must run first: it waits for the user, modules
 * and settings, then starts LoadData on a background thread, which fills shared lookup lists and
 * touches controls only through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using AlriVik.Model;
using AlriVik.Model.Enums;
using System.Drawing;
using AlriVik.Client.Utility;
using AlriVik.Client.BaseUI;
using AlriVik.RestWrapper;

namespace AlriVik.Client
{
    /// <summary>
    /// Docking host for the application's forms; it derives from FrmBase, which supplies the
    /// Message helper and the InvokeHandler delegate used below.
    /// </summary>
    public class FrmMain : FrmBase
    {
        /// <summary>
        /// Open docked forms by cache key (see CreateForm). CreateForm and ShowDockForm add
        /// entries. The tab-close handlers remove them, and so does the next lookup when it finds a
        /// disposed form. The navigation page shown in FrmMain_Load is never added, so the
        /// close-all handlers leave it open.
        /// </summary>
        private Dictionary<string, FrmBase> hashDockForm = new Dictionary<string, FrmBase>();

        /// <summary>
        /// Assembly searched for form types. It is set on first use to the assembly that defines
        /// FrmBase, so only form classes in that assembly can be opened by name.
        /// </summary>
        private Assembly curAssmesbly;

        /// <summary>
        /// Navigation page docked as the first document tab in FrmMain_Load; its item clicks open
        /// forms the same way menu items do.
        /// </summary>
        private FrmNavigation frmBg;

        /// <summary>
        /// Keep-alive timer started by GetLoginInfo. Holding it in a field keeps it from being
        /// garbage collected, which would stop the callbacks.
        /// </summary>
        private System.Threading.Timer timerKeepAlive;

        /// <summary>
        /// Designer container that owns timer1 and menuTabPage; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Gets or creates the cached form for T with no business type, so the cache key is just
        /// T's namespace and name joined by a dot.
        /// </summary>
        public T CreateForm<T>() where T : FrmBase
        {
            return CreateForm(typeof(T).Namespace, typeof(T).Name, EnumBizType.Null) as T;
        }

        /// <summary>
        /// Returns the live cached form for the class and business type. Otherwise it creates one
        /// through the type's parameterless constructor, caches it, stores its cache key in HashKey
        /// and gives it the shared tab menu. The form is not shown here; ShowDockForm does that.
        /// </summary>
        public FrmBase CreateForm(string nameSpace, string className, EnumBizType bizType)
        {
            string fullClassName = nameSpace + "." + className;
            // Only reached when both parts are empty or null, since string concatenation treats
            // null as empty: null + "." + null gives ".".
            if (fullClassName == ".")
            {
                throw new Exception("请设置Form的namespace和class全名称");
            }
            // Cache key: the full class name, plus "|" and the business type unless it is Null. One
            // form class can therefore hold one tab per business type, e.g.
            // "AlriVik.Client.Sales.FrmXS_OutStoreEdit|销售退货" next to the plain
            // "AlriVik.Client.Sales.FrmXS_OutStoreEdit".
            string hashKey = fullClassName + (bizType == EnumBizType.Null ? string.Empty : "|" + bizType.ToString());

            // A form that has been closed and disposed still sits in the cache; dropping it here
            // makes the next request build a new instance instead of returning a dead one.
            if (hashDockForm.ContainsKey(hashKey) && hashDockForm[hashKey].IsDisposed)
                hashDockForm.Remove(hashKey);

            if (hashDockForm.ContainsKey(hashKey)) return hashDockForm[hashKey];

            // Resolved once and reused for every later lookup.
            curAssmesbly = curAssmesbly ?? Assembly.GetAssembly(typeof(FrmBase));
            // The lookup ignores case and returns null instead of throwing, so a wrong Tag ends in
            // the exception below.
            Type t = curAssmesbly.GetType(fullClassName, false, true);
            if (t == null)
            {
                throw new Exception("没有取得Form对象。\n请设置正确的Form的namespace和class全名称");
            }

            BindingFlags flag = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic |
                                BindingFlags.DeclaredOnly;

            // Runs a constructor that takes no arguments; because NonPublic is in the flags, a
            // non-public constructor is accepted too. A form class opened this way therefore needs
            // a parameterless constructor.
            object instance = t.InvokeMember(className, flag | BindingFlags.CreateInstance, null, null, null);
            // The 'as' cast yields null when the type is not a FrmBase, which the next line turns
            // into an exception.
            hashDockForm[hashKey] = instance as FrmBase;
            if (hashDockForm[hashKey] == null) throw new Exception("创建窗体失败:" + fullClassName);
            // Stored on the form so ShowDockForm and the tab-close handlers can find its cache
            // entry from the form itself.
            hashDockForm[hashKey].HashKey = hashKey;
            // Every form opened through this class shares menuTabPage, whose commands act on the
            // active tab.
            hashDockForm[hashKey].TabPageContextMenuStrip = menuTabPage;
            return hashDockForm[hashKey];
        }

        /// <summary>
        /// Docks the form as a tab and caches it unless a live entry already holds its key; the key
        /// must already be set, normally by CreateForm. Bill edit forms open in the document area
        /// and are linked to their list form. Other forms use the dock panel's Show overload
        /// without a dock state.
        /// </summary>
        public void ShowDockForm(FrmBase dockForm, EnumBizType bizType)
        {
            if (string.IsNullOrEmpty(dockForm.HashKey))
            {
                throw new Exception("dockForm参数没有设置HashKey");
            }
            if (!hashDockForm.ContainsKey(dockForm.HashKey) || hashDockForm[dockForm.HashKey] == null || hashDockForm[dockForm.HashKey].IsDisposed)
                hashDockForm[dockForm.HashKey] = dockForm;
            dockForm.TabPageContextMenuStrip = menuTabPage;
            if (dockForm is FrmBillEditBase)
            {
                FrmBillEditBase frmBillEdit = dockForm as FrmBillEditBase;
                // Full name of the list type this edit form belongs to; it doubles as the cache
                // key of that list.
                string masterFormName = frmBillEdit.MasterFormType.FullName;
                // Shown before the list lookup, so the edit tab appears even when no list form is
                // open; the CreateBillList handler lets the form ask for its list later.
                dockForm.Show(this.dockPanel1, WeifenLuo.WinFormsUI.Docking.DockState.Document);
                (dockForm as FrmBillEditBase).CreateBillList += new EventHandler(FrmMain_CreateBillList);
                // The list form is looked up by its full type name with no business-type suffix.
                // This only matches a list that was opened with bizType Null.
                if (hashDockForm.ContainsKey(masterFormName))
                {
                    (dockForm as FrmBillEditBase).MasterForm = hashDockForm[masterFormName] as FrmBillListBase;
                }
            }
            else
            {
                dockForm.Show(this.dockPanel1);
            }
        }

        /// <summary>
        /// Chains the two steps: get or create the cached form, then dock it.
        /// </summary>
        private void ShowDockForm(string nameSpace, string className, EnumBizType bizType)
        {
            FrmBase frmDockForm = CreateForm(nameSpace, className, bizType);
            ShowDockForm(frmDockForm, bizType);
        }

        /// <summary>
        /// 显示主窗体中的Dock窗体
        /// </summary>
        /// <param name="dockForm"></param>
        public void ShowDockForm(FrmBase dockForm)
        {
            // Business type Null: the form is shown under whatever key it already carries.
            ShowDockForm(dockForm, EnumBizType.Null);
        }

        /// <summary>
        /// Handles a bill edit form's request for its list form. It opens or reuses the list under
        /// its full name with no business type, then hands the cached instance back as MasterForm.
        /// The lookup right after the show finds the entry, since CreateForm stored it under
        /// exactly that key.
        /// </summary>
        private void FrmMain_CreateBillList(object sender, EventArgs e)
        {
            var frmBillEdit = sender as FrmBillEditBase;
            // Senders that are not bill edit forms are ignored.
            if (frmBillEdit == null) return;

            string masterFormName = frmBillEdit.MasterFormType.FullName;

            ShowDockForm(masterFormName, EnumBizType.Null);
            frmBillEdit.MasterForm = hashDockForm[masterFormName] as FrmBillListBase;

        }

        /// <summary>
        /// Splits a full name at its last dot, e.g. "AlriVik.Client.Sales.FrmXS_SaleOrderList"
        /// gives namespace "AlriVik.Client.Sales" and class "FrmXS_SaleOrderList". With no dot,
        /// LastIndexOf returns -1 and Substring(0, -1) throws.
        /// </summary>
        private void ShowDockForm(string classFullName, EnumBizType bizType)
        {
            int index = classFullName.LastIndexOf('.');
            string nameSpace = classFullName.Substring(0, index);
            string className = classFullName.Substring(index + 1);
            ShowDockForm(nameSpace, className, bizType);

        }

        /// <summary>
        /// Loads the user, module list and system settings on a worker thread while the calling
        /// thread waits. It then fills the status bar, starts LoadData and starts the keep-alive
        /// timer. It returns false when a service call throws or no user is set, and then skips
        /// those later steps. LoginUser, ModuleList and SYSSettings in Constant are replaced only
        /// when the service returns data.
        /// </summary>
        public bool GetLoginInfo(long orgId, string userName)
        {
            // Each call starts with a new unsignalled event, which only the worker's finally block
            // sets.
            loginResetEvent[0] = new System.Threading.AutoResetEvent(false);
            // Written by the worker and read only after WaitAll returns, which is the hand-off
            // between the two threads.
            Exception loginError = null;
            new System.Threading.Thread(() =>
            {
                try
                {
                    ResultInfoExt<AlriVik.Model.SYS_User> userResult = new SystemService().SYS_User_GetModel(orgId, userName, userName, false);
                    if (userResult != null && userResult.DataExt != null)
                    {
                        Constant.LoginUser = userResult.DataExt;
                    }
                    // If the user lookup returned no data and no earlier user is set,
                    // Constant.LoginUser is null here. This line then throws, and the catch
                    // records the error so the login fails.
                    FilterInfo filterInfo = new FilterInfo() { OrgID = Constant.LoginUser.OrgID, UserName = Constant.LoginUser.UserName, Paras = new List<FilterPara>(), WithCache = true };
                    ResultInfoExt<List<SYS_Modules>> moduleResult = new SystemService().SYS_Modules_GetModelList(filterInfo);
                    if (moduleResult != null && moduleResult.DataExt != null && moduleResult.DataExt.Count > 0)
                    {
                        Constant.ModuleList = moduleResult.DataExt;
                    }

                    ResultInfoExt<List<SYS_Settings>> sysSettingsResult = new SystemService().SYS_Settings_GetModelList(filterInfo);
                    if (sysSettingsResult != null && sysSettingsResult.DataExt != null && sysSettingsResult.DataExt.Count > 0)
                    {
                        // Only the first settings row is used.
                        Constant.SYSSettings = sysSettingsResult.DataExt[0];
                    }
                }
                catch (Exception ex)
                {
                    loginError = ex;
                }
                finally
                {
                    // Must be reached for WaitAll to return, also when a call above throws.
                    loginResetEvent[0].Set();
                }
            }).Start();
            // Blocks the calling thread, with no timeout, until the worker signals.
            System.Threading.WaitHandle.WaitAll(loginResetEvent);
            // Success needs no exception and a non-null Constant.LoginUser.
            if (loginError != null || Constant.LoginUser == null) return false;

            // Login time to the minute, then "UserName (EmployName)".
            sbarLoginTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            sbarUserName.Text = string.Format("{0} ({1})", Constant.LoginUser.UserName, Constant.LoginUser.EmployName);
            // The rest of the base data loads in the background, so the window becomes usable
            // before permissions and lookup lists arrive. Its Invoke calls need the window handle,
            // which the login window's Show of this form may not have made yet.
            if (!IsHandleCreated) CreateHandle();
            new System.Threading.Thread(LoadData).Start();
            // Due time 0 runs KeepAlive at once, then every 5 * 60 * 1000 = 300000 ms (five
            // minutes) on a thread-pool thread.
            timerKeepAlive = new System.Threading.Timer(KeepAlive, null, 0, 5 * 60 * 1000);
            return true;
        }

        /// <summary>
        /// Runs on its own thread after login and makes its service calls one after another. Org
        /// info comes first because the title set through Invoke reads Constant.OrgInfo. Status
        /// text changes between phases and is cleared at the end. The results go into the shared
        /// lists in AccessControl.UIACUtility, DefaultSettings and DictionaryBind. A form opened
        /// before this finishes sees whatever those lists held before.
        /// </summary>
        private void LoadData()
        {
            // WithCache is set here, unlike the user-specific filter further down.
            FilterInfo filterInfo = new FilterInfo() { OrgID = Constant.LoginUser.OrgID, UserName = Constant.LoginUser.UserName, Paras = new List<FilterPara>(), WithCache = true };

            ResultInfoExt<SYS_OrgInfo> orgResult = new SystemService().SYS_OrgInfo_GetModel(Constant.LoginUser.OrgID.Value, Constant.LoginUser.UserName, true);
            if (orgResult != null && orgResult.DataExt != null)
            {
                Constant.OrgInfo = orgResult.DataExt;
            }
            // Control changes must run on the UI thread, so they go through Invoke, which returns
            // only after the delegate has run.
            this.Invoke(
                    new FrmBase.InvokeHandler(() =>
                    {
                        // The title reads "{ProductName} [{system type}] Ver{ProductVersion} ". A
                        // null SysVersion becomes 0, so the title shows the EnumSystemType member
                        // with value 0, or the bare number if no member has it.
                        this.Text = string.Format("{0} [{2}] Ver{1} ", System.Windows.Forms.Application.ProductName, System.Windows.Forms.Application.ProductVersion,
                            (EnumSystemType)(Constant.OrgInfo.SysVersion ?? 0));
                        // The serial-number, payroll and other-business entries follow the flags
                        // in Constant; the designer starts tbtn串号查询 hidden.
                        tbtn串号查询.Visible = Constant.AllowSNo;
                        menu序列号跟踪.Visible = Constant.AllowSNo;
                        menu工资提成.Visible = Constant.HRVisble;
                        menu其他业务.Visible = Constant.OtherBizVisble;
                        menuSub工资提成.Visible = Constant.HRVisble;
                        menu客户积分.Visible = Constant.OtherBizVisble;
                    })
                );
            SetStatusMsg("正在下载权限控制数据......");

            #region 权限数据下载
            ResultInfoExt<List<SYS_Functions>> sysFunctionResult = new SystemService().SYS_Functions_GetModelList(filterInfo);
            if (sysFunctionResult != null && sysFunctionResult.DataExt != null)
            {
                // The full function list is kept even when modules are missing. Each function is
                // also attached to the first module whose ModuleName equals its own; functions
                // without a matching module stay only in the full list.
                AccessControl.UIACUtility.FunctionList = sysFunctionResult.DataExt;
                if (Constant.ModuleList != null)
                {
                    foreach (SYS_Functions functionInfo in sysFunctionResult.DataExt)
                    {
                        if (functionInfo != null)
                        {
                            // Static string.Equals compares ordinally and treats two null names as
                            // equal.
                            SYS_Modules moduleInfo = Constant.ModuleList.Find(module => string.Equals(module.ModuleName, functionInfo.ModuleName));
                            if (moduleInfo != null)
                            {
                                // A module with no list yet gets one on first use.
                                if (moduleInfo.FunctionList == null)
                                    moduleInfo.FunctionList = new List<SYS_Functions>();
                                moduleInfo.FunctionList.Add(functionInfo);
                            }
                        }
                    }
                }
            }
            #endregion

            #region 系统设置 当前用户对应的设置参数

            // Narrowed to rows whose UserName equals the logged-in user, and built without the
            // cache flag.
            FilterInfo userFilterInfo = new FilterInfo() { OrgID = Constant.LoginUser.OrgID, UserName = Constant.LoginUser.UserName, Paras = new List<FilterPara>() };
            userFilterInfo.Paras.Add(new FilterPara() { ParaName = "UserName", Column = "UserName", Oper = EnumFilterOper.Equal, Value = Constant.LoginUser.UserName, OrderNo = 1 });
            SetStatusMsg("正在下载系统默认设置数据......");
            ResultInfoExt<List<SYS_DefaultValue>> defaultValueResult = new SystemService().SYS_DefaultValue_GetModelList(userFilterInfo);
            if (defaultValueResult != null)
            {
                // Assigned whenever the result object exists, so a result with null data leaves
                // DefaultValueList null.
                DefaultSettings.DefaultValueList = defaultValueResult.DataExt;
            }
            #endregion

            SetStatusMsg("正在下载系统基础数据......");
            #region 业务默认数据
            // Every base list is fetched first and assigned afterwards, each request in turn on
            // this same thread.
            ResultInfoExt<List<BASE_Price>> priceTypeResult = new AlriVik.RestWrapper.AlriVikService().BASE_Price_GetModelList(filterInfo);
            ResultInfoExt<List<SYS_Role>> roleResult = new SystemService().SYS_Role_GetModelList(filterInfo);
            ResultInfoExt<List<INFO_WareHouse>> wareHouseTypeResult = new AlriVikService().INFO_WareHouse_GetModelList(filterInfo);
            ResultInfoExt<SYS_User> userResult = new SystemService().SYS_User_GetModel(Constant.LoginUser.OrgID.Value, Constant.LoginUser.UserName, Constant.LoginUser.UserName, true);
            ResultInfoExt<List<INFO_Employee>> employeeeResult = new AlriVik.RestWrapper.AlriVikService().INFO_Employee_GetModelList(filterInfo);
            ResultInfoExt<List<INFO_BankAccount>> bankResult = new AlriVik.RestWrapper.AlriVikService().INFO_BankAccount_GetModelList(filterInfo);
            ResultInfoExt<List<BASE_PaymentType>> paymentResult = new AlriVik.RestWrapper.AlriVikService().BASE_PaymentType_GetModelList(filterInfo);
            ResultInfoExt<List<BASE_InvoiceType>> InvoiceResult = new AlriVik.RestWrapper.AlriVikService().BASE_InvoiceType_GetModelList(filterInfo);
            ResultInfoExt<List<BASE_StorageAdjustType>> StorageAdjustTypeResult = new AlriVik.RestWrapper.AlriVikService().BASE_StorageAdjustType_GetModelList(filterInfo);
            ResultInfoExt<List<HR_SalaryAccount>> SalaryAccountResult = new AlriVik.RestWrapper.AlriVikService().HR_SalaryAccount_GetModelList(filterInfo);
            ResultInfoExt<List<BASE_Brand>> BrandAccountResult = new AlriVik.RestWrapper.AlriVikService().BASE_Brand_GetModelList(filterInfo);

            // Price types, roles, warehouses, permissions and employees keep their previous values
            // when a result has no data. The lists further down are replaced whenever the result
            // object exists, even with null data.
            if (priceTypeResult != null && priceTypeResult.DataExt != null)
                DictionaryBind.PriceTypeList = priceTypeResult.DataExt;
            if (roleResult != null && roleResult.DataExt != null)
                DictionaryBind.RoleList = roleResult.DataExt;
            if (wareHouseTypeResult != null && wareHouseTypeResult.DataExt != null)
                DictionaryBind.WareHouseList = wareHouseTypeResult.DataExt;
            if (userResult != null && userResult.DataExt != null)
                AccessControl.UIACUtility.Role_FunctionList = userResult.DataExt.Role_Functions;
            if (employeeeResult != null && employeeeResult.DataExt != null)
                DictionaryBind.EmployeeeList = employeeeResult.DataExt;
            if (bankResult != null)
                DictionaryBind.BankAccountList = bankResult.DataExt;
            if (InvoiceResult != null)
                DictionaryBind.InvoiceTypeList = InvoiceResult.DataExt;
            if (paymentResult != null)
                DictionaryBind.PaymentTypeList = paymentResult.DataExt;
            if (StorageAdjustTypeResult != null)
                DictionaryBind.StorageAdjustTypeList = StorageAdjustTypeResult.DataExt;
            if (SalaryAccountResult != null)
                DictionaryBind.SalaryAccountList = SalaryAccountResult.DataExt;
            if (BrandAccountResult != null)
                DictionaryBind.BrandList = BrandAccountResult.DataExt;

            ResultInfoExt<List<HR_CommissionPlan>> CommissionPlanResult = new AlriVik.RestWrapper.AlriVikService().HR_CommissionPlan_GetModelList(filterInfo);
            if (CommissionPlanResult != null)
                DictionaryBind.CommissionPlanList = CommissionPlanResult.DataExt;
            // Empty text clears the progress message once loading is done.
            SetStatusMsg("");
            #endregion
        }

        /// <summary>
        /// 保持登录状态
        /// </summary>
        /// <param name="objValue"></param>
        #region KeepAlive
        private void KeepAlive(object objValue)
        {
            // Called by the timer on a thread-pool thread. Every error, including a null login
            // user, is swallowed, because an unhandled exception there would end the process; the
            // next tick simply tries again.
            try
            {
                new LoginService().KeepAlive(Constant.LoginUser.OrgID.Value, Constant.LoginUser.UserName);
            }
            catch { }

        }
        #endregion

        /// <summary>
        /// Can be called from any thread: Invoke runs the update on the UI thread and returns when
        /// it is done. It needs the window handle, which GetLoginInfo creates before starting
        /// LoadData.
        /// </summary>
        public void SetStatusMsg(string msg)
        {
            this.Invoke(new FrmBase.InvokeHandler(() =>
            {
                sbarEmpty.Text = msg;
            }));
        }

        /// <summary>
        /// One-element array because WaitHandle.WaitAll takes an array; GetLoginInfo puts a new
        /// event in slot 0 on each call.
        /// </summary>
        System.Threading.AutoResetEvent[] loginResetEvent = new System.Threading.AutoResetEvent[1];

        public FrmMain()
        {
            // Builds the menus, tool bar and dock panel; no login data is read here.
            InitializeComponent();
        }

        /// <summary>
        /// Sets a plain title, which LoadData later replaces with one that shows the system type.
        /// It then docks the navigation page as a document tab with the sales group expanded. The
        /// navigation page is not cached, so the tab-close handlers never close it.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = string.Format("{0} Ver{1}  ", System.Windows.Forms.Application.ProductName, System.Windows.Forms.Application.ProductVersion);
            }
            catch (Exception ex)
            {
                Message(ex, MessageBoxIcon.Warning);
            }
            frmBg = new FrmNavigation();
            frmBg.ClickItem += new EventHandler(FrmBg_ClickItem);
            frmBg.TabPageContextMenuStrip = menuTabPage;
            frmBg.Show(dockPanel1,WeifenLuo.WinFormsUI.Docking.DockState.Document);
            frmBg.GroupExpanded("销售管理");
        }

        private void FrmBg_ClickItem(object sender, EventArgs e)
        {
            // The navigation page passes the clicked value itself as sender; its ToString() result
            // is used as the Tag string.
            object tag = sender;
             
            if (tag == null || string.IsNullOrEmpty(tag.ToString()))
            {
                Message("请设置控件的Tag属性!", MessageBoxIcon.Warning);
                return;
            }
            this.ShowChildForm(tag.ToString());
        }

        /// <summary>
        /// Opens a saved bill as a modal edit dialog chosen by business type, not as a docked tab.
        /// Some types share one form. The three transfer types use FrmWM_TransWareHouseEdit, and
        /// the four account transfer types use FrmZK_TransBankAccountEdit. Account initialization
        /// and adjustment share FrmZK_AdjustBankAccountEdit. A type with no case returns without a
        /// message; a missing bill ID shows a warning.
        /// </summary>
        public void ShowBillForm(IWin32Window owner, EnumBizType bizType, long? lngBillID)
        {
            FrmBillEditBase frmBillEdit = null;
            switch (bizType)
            {
                case EnumBizType.采购入库:
                    frmBillEdit = new AlriVik.Client.Purchase.FrmCG_EnterStoreEdit();
                    break;
                case EnumBizType.采购退货:
                    frmBillEdit = new AlriVik.Client.Purchase.FrmCG_EnterStoreReturnEdit();
                    break;
                case EnumBizType.采购订货:
                    frmBillEdit = new AlriVik.Client.Purchase.FrmCG_PurOrderEdit();
                    break;
                case EnumBizType.销售出库:
                    frmBillEdit = new AlriVik.Client.Sales.FrmXS_OutStoreEdit();
                    break;
                case EnumBizType.销售退货:
                    frmBillEdit = new AlriVik.Client.Sales.FrmXS_OutStoreReturnEdit();
                    break;
                case EnumBizType.销售订货:
                    frmBillEdit = new AlriVik.Client.Sales.FrmXS_SaleOrderEdit();
                    break;
                case EnumBizType.其它库存变动:
                    frmBillEdit = new AlriVik.Client.WM.FrmWM_AdjustOtherStorageEdit();
                    break;
                case EnumBizType.仓库领料:
                    frmBillEdit = new AlriVik.Client.WM.FrmWM_AdjustRequisitionEdit();
                    break;
                case EnumBizType.仓库退料:
                    frmBillEdit = new AlriVik.Client.WM.FrmWM_AdjustReturnEdit();
                    break;
                case EnumBizType.库存初始化:
                    frmBillEdit = new AlriVik.Client.WM.FrmWM_AdjustStorageEdit();
                    break;
                case EnumBizType.商品组装:
                    frmBillEdit = new AlriVik.Client.WM.FrmWM_ProductMakeEdit();
                    break;
                case EnumBizType.商品拆卸:
                    frmBillEdit = new AlriVik.Client.WM.FrmWM_ProductUnMakeEdit();
                    break;
                case EnumBizType.库存盘点:
                    frmBillEdit = new AlriVik.Client.WM.FrmWM_StockTakingEdit();
                    break;
                case EnumBizType.库存调拨:
                case EnumBizType.库存调出:
                case EnumBizType.库存调入:
                    frmBillEdit = new AlriVik.Client.WM.FrmWM_TransWareHouseEdit();
                    break;
                case EnumBizType.应收帐款调整:
                    frmBillEdit = new AlriVik.Client.Finance.FrmZK_AdjustAccountInEdit();
                    break;
                case EnumBizType.应付帐款调整:
                    frmBillEdit = new AlriVik.Client.Finance.FrmZK_AdjustAccountOutEdit();
                    break;
                case EnumBizType.其它收入:
                    frmBillEdit = new AlriVik.Client.Finance.FrmZK_InOutComeEdit();
                    break;
                case EnumBizType.费用支出:
                    frmBillEdit = new AlriVik.Client.Finance.FrmZK_InOutComeEdit_Out();
                    break;
                case EnumBizType.销售收款:
                    frmBillEdit = new AlriVik.Client.Finance.FrmZK_PaymentEdit();
                    break;
                case EnumBizType.采购付款:
                    frmBillEdit = new AlriVik.Client.Finance.FrmZK_PaymentOutEdit();
                    break;
                case EnumBizType.预收款:
                    frmBillEdit = new AlriVik.Client.Finance.FrmZK_PaymentPreEdit();
                    break;
                case EnumBizType.预付款:
                    frmBillEdit = new AlriVik.Client.Finance.FrmZK_PaymentPreOutEdit();
                    break;

                case EnumBizType.账户取出:
                case EnumBizType.账户转帐:
                case EnumBizType.账户存入:
                case EnumBizType.账户存取费用:
                    frmBillEdit = new AlriVik.Client.Finance.FrmZK_TransBankAccountEdit();
                    break;
                case EnumBizType.采购调价:
                    frmBillEdit = new AlriVik.Client.OtherBiz.FrmBIZ_AdjustPrice_CGEdit();
                    break;
                case EnumBizType.库存成本调价:
                    frmBillEdit = new AlriVik.Client.WM.FrmBIZ_AdjustCostPriceEdit();
                    break;
                case EnumBizType.销售调价:
                    frmBillEdit = new AlriVik.Client.OtherBiz.FrmBIZ_AdjustPriceEdit();
                    break;
                case EnumBizType.采购返利:
                    frmBillEdit = new AlriVik.Client.OtherBiz.FrmBIZ_ReturnProfit_CGEdit();
                    break;
                case EnumBizType.销售返利:
                    frmBillEdit = new AlriVik.Client.OtherBiz.FrmBIZ_ReturnProfitEdit();
                    break;
                case EnumBizType.积分调整:
                    frmBillEdit = new AlriVik.Client.Points.FrmCM_PointAdjustEdit();
                    break;
                case EnumBizType.积分兑换:
                    frmBillEdit = new AlriVik.Client.Points.FrmCM_PointExchangeEdit();
                    break;
                case EnumBizType.账户初始化:
                case EnumBizType.账户调整:
                    frmBillEdit = new AlriVik.Client.Finance.FrmZK_AdjustBankAccountEdit();
                    break;
            }
            if (frmBillEdit == null)
            {
                return;
            }
            if (!lngBillID.HasValue)
            {
                MessageThread(this, "单据编号不可以为空!", MessageBoxIcon.Warning);
                return;
            }
            // The bill ID and the login org are set before ShowDialog, which blocks until the
            // dialog closes.
            frmBillEdit.ModelID = lngBillID.Value;
            frmBillEdit.OrgID = Constant.LoginUser.OrgID.Value;
            frmBillEdit.EditMode = EnumEditMode.Edit;
            frmBillEdit.ShowDialog(this);
        }

        /// <summary>
        /// Parses a Tag of the form "Namespace.Class" or "Namespace.Class|BizType" and docks that
        /// form. E.g. "AlriVik.Client.Sales.FrmXS_OutStoreEdit|销售退货" gives namespace
        /// "AlriVik.Client.Sales", class "FrmXS_OutStoreEdit" and bizType 销售退货. Segments after the
        /// second are ignored.
        /// </summary>
        public FrmBase ShowChildForm(string tag)
        {
            string[] parameters = tag.Split('|');
            EnumBizType bizType = EnumBizType.Null;
            if (parameters.Length > 1)
            {
                // Enum.Parse is case-sensitive and throws ArgumentException for a name that is not
                // an EnumBizType member.
                bizType = (EnumBizType)Enum.Parse(typeof(EnumBizType), parameters[1]);
            }
            string classFullName = parameters[0];

            // Same split at the last dot as the string overload of ShowDockForm; a class name
            // without a dot throws here.
            int index = classFullName.LastIndexOf('.');
            string nameSpace = classFullName.Substring(0, index);
            string className = classFullName.Substring(index + 1);
            ShowDockForm(nameSpace, className, bizType);
            // Looked up by the raw tag, which equals the cache key except when the tag names Null
            // explicitly. In that case the method returns null even though the form was shown.
            if (!hashDockForm.ContainsKey(tag)) return null;
            return hashDockForm[tag];
        }

        #region 菜单事件

        #region 退出系统
        /// <summary>
        /// Asks for confirmation first; answering No cancels the close and keeps the session.
        /// Otherwise the logout is sent on a separate thread, so closing does not wait for the
        /// server, and any error from it is ignored.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Message("确信要退出系统吗?", MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }

            new System.Threading.Thread(() =>
            {
                try
                {
                    new LoginService().SYS_User_Logout(Constant.LoginUser, BaseWrapper.AccessToken);
                }
                catch { }
            }).Start();

        }

        #endregion

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Application.Exit closes every open form, the hidden login window included, and ends
            // the message loop.
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Shared Click handler for menu items and tool bar buttons, and ButtonClick handler for
        /// the split buttons; it opens the form named by the sender's Tag.
        /// </summary>
        private void menuItem_Click(object sender, System.EventArgs e)
        {
            ToolStripItem menuItem = sender as ToolStripItem;

            // An item that opens a submenu (the report groups) opens no form.
            if (menuItem is ToolStripMenuItem && ((ToolStripMenuItem)menuItem).HasDropDownItems)
            {
                return;
            }
            // An item without a Tag gets a warning instead of an attempt to open a form.
            if (menuItem.Tag == null || string.IsNullOrEmpty(menuItem.Tag.ToString()))
            {
                Message("请设置控件的Tag属性!", MessageBoxIcon.Warning);
                return;
            }
            ShowChildForm(menuItem.Tag.ToString());

        }


        private void menu客户积分设置_Click(object sender, EventArgs e)
        {
            // Opened modally in Edit mode rather than docked; this item has no Tag.
            AlriVik.Client.Points.FrmCM_PointSettingsEdit frmInfo_PointSettingsEdit = new AlriVik.Client.Points.FrmCM_PointSettingsEdit() { EditMode = EnumEditMode.Edit };
            frmInfo_PointSettingsEdit.ShowDialog(this);
        }

        private void menu用户系统设置_Click(object sender, EventArgs e)
        {
            // Opened modally by this handler; the item's Tag is not read.
            AlriVik.Client.Settings.FrmSYS_SettingsEdit frmSys_SettingsEdit = new AlriVik.Client.Settings.FrmSYS_SettingsEdit();
            frmSys_SettingsEdit.ShowDialog(this);
        }

        private void menuOrgID_Click(object sender, EventArgs e)
        {
            AlriVik.Client.BasicData.FrmSYS_OrgInfoEdit frmSys_OrgInfoEdit = new AlriVik.Client.BasicData.FrmSYS_OrgInfoEdit();

            frmSys_OrgInfoEdit.ShowDialog(this);
        }

        private void menu单据默认值设置_Click(object sender, EventArgs e)
        {
            AlriVik.Client.Settings.FrmDefaultSettings frmSys_DefaultEdit = new AlriVik.Client.Settings.FrmDefaultSettings();
            frmSys_DefaultEdit.ShowDialog(this);
        }

        /// <summary>
        /// 退出系统
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu退出系统_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 切换用户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu系统锁定_Click(object sender, EventArgs e)
        {
            LockSystem();
        }

        /// <summary>
        /// Clears the login window's data, hides this window and shows the login window. The docked
        /// tabs stay open underneath.
        /// </summary>
        public void LockSystem()
        {
            Program.frmLogin.ClearData();
            this.Visible = false;
            Program.frmLogin.Show();
        }

        private void menuAbout_Click(object sender, EventArgs e)
        {
            FrmAbout frmAbout = new FrmAbout();
            frmAbout.ShowDialog(this);
        }
        private void menu系统初始化_Click(object sender, EventArgs e)
        {
            AlriVik.Client.Settings.FrmInitSystemData frmInitSystemData = new AlriVik.Client.Settings.FrmInitSystemData();
            frmInitSystemData.ShowDialog(this);
        }

        /// <summary>
        /// 修改当前登录用户密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu修改密码_Click(object sender, EventArgs e)
        {
            AlriVik.Client.AccessControl.FrmSYS_UserUpdatePW frmUserUpdatePW = new AlriVik.Client.AccessControl.FrmSYS_UserUpdatePW();
            frmUserUpdatePW.ShowDialog(this);
        }

        /// <summary>
        /// 关闭主窗体中的Page页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuTabClose_Click(object sender, EventArgs e)
        {
            // Closes the active tab unless it is the navigation page. A form whose HashKey is not
            // in the cache is left open.
            FrmBase frm = this.dockPanel1.ActiveContent as FrmBase;
            if (frm == null || frm.GetType() == typeof(FrmNavigation)) return;
            string key = frm.HashKey;
            if (!hashDockForm.ContainsKey(key)) return;
            hashDockForm[key].Close();
            hashDockForm.Remove(key);
        }

        /// <summary>
        /// 关闭主窗体中的其它Page页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuTab关闭其它页面_Click(object sender, EventArgs e)
        {
            // Closes every cached form except the active one; the navigation page is never cached,
            // so it stays open too.
            FrmBase frm = this.dockPanel1.ActiveContent as FrmBase;
            if (frm == null) return;
            string key = frm.HashKey;
            // Keys are copied first because removing entries while enumerating the dictionary's
            // Keys would throw InvalidOperationException.
            string[] keys = new string[hashDockForm.Keys.Count];
            hashDockForm.Keys.CopyTo(keys, 0);
            foreach (string k in keys)
            {
                if (k == key) continue;
                hashDockForm[k].Close();
                hashDockForm.Remove(k);
            }
        }

        /// <summary>
        /// 关闭主窗体中的所有Page页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuTab关闭所有页面_Click(object sender, EventArgs e)
        {
            // Closes and uncaches every cached form, iterating over a copy of the keys; the
            // navigation page remains because it is not in the cache.
            string[] keys = new string[hashDockForm.Keys.Count];
            hashDockForm.Keys.CopyTo(keys, 0);
            foreach (string k in keys)
            {
                hashDockForm[k].Close();
                hashDockForm.Remove(k);
            }

        }
        #endregion

        private void tbarHelpCenter_Click(object sender, EventArgs e)
        {
            // Opens the help page with iexplore.exe. A trailing slash is trimmed from the
            // configured site, so exactly one slash separates it from "HelpCenter.aspx".
            System.Diagnostics.Process.Start("iexplore.exe", AlriVik.Client.Utility.WinFormConfiguration.Settings.OfficalWebSite.TrimEnd('/') + "/HelpCenter.aspx");
        }


        private void toolStatusOfficeWite_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("iexplore.exe", AlriVik.Client.Utility.WinFormConfiguration.Settings.OfficalWebSite);
        }

        private void sbarQQ_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("iexplore.exe", string.Format("tencent://message/?uin={0}", AlriVik.Client.Utility.WinFormConfiguration.Settings.QQ));

        }

        /// <summary>
        /// Standard designer disposal of the components container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            WeifenLuo.WinFormsUI.Docking.DockPanelSkin dockPanelSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPanelSkin();
            WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin autoHideStripSkin1 = new WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient1 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin dockPaneStripSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient dockPaneStripGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient2 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient2 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient3 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient dockPaneStripToolWindowGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient4 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient5 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient3 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient6 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient7 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu系统锁定 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu修改密码 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu退出系统 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu采购管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu采购入库单 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu采购退货出库单 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu入库出库单管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
            this.采购订货单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.采购订货单据列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu销售管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu销售出库单 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu销售退货单 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu销售业务单据管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.menu销售订货单 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu销售订货单管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu仓库管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu当前库存查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu库存明细查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu序列号跟踪 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.menu库存盘点 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu库存盘点单据列表 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu仓库调拨单 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu仓库调拨单据列表 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.menu库存初始化 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu其它库存调整单 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu库存调整单据列表 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu库存成本调价单 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.menu库存领料单 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu仓库退料单 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu仓库领料单据列表 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.menu商品组装单 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu商品拆卸单 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu商品拆装单据列表 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu商品组装设置管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu财务收支 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu销售收款单 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu预收款单 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu收款单据列表 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menu应付款单 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu预付款 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu付款单据列表 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
            this.menu应收帐款调整 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu应付帐款调整 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu帐款调整单管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.menu其他收入单 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu费用支出单 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu收入支出单管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.menu现金银行转账单列表 = new System.Windows.Forms.ToolStripMenuItem();
            this.银行账户调整单据列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu其他业务 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu销售返利单 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu采购返利单 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu返利单据列表 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.menu采购调价单 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu销售调价单 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu调价单管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.menu客户积分兑换 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu客户积分设置 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu客户积分调整 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu工资提成 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu工资表管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu职员工资报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu工资帐套管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.menu提成月结 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu职员销售提成报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu商品提成设置管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.基本资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu客户资料管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu供应商资料管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu仓库资料管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu部门资料管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu职员资料管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu银行账户管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu商品资料管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            this.menu数字字典 = new System.Windows.Forms.ToolStripMenuItem();
            this.报表中心ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.meun销售分析 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu客户销售汇总报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu商品销售汇总报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.销售明细报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu销售核销明细报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripSeparator();
            this.menu业务员销售汇总报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.业务员销售业绩报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu采购明细报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.供应商采购汇总报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.商品采购汇总报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.业务员采购汇总报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.采购明细报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu采购员报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu库存汇总报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.库存变动明细报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
            this.当前库存查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu库存明细查询报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.menu销售排行榜 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu账款汇总报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.账款变动汇总报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.账款变动明细报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu收付款明细报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
            this.menu现金银行余额报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu现金银行变动汇总表 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu现金银行变动明细表 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripSeparator();
            this.其它收支汇总报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.其它收支明细报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSub工资提成 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu客户积分 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu客户积分汇总报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu客户积分变动汇总报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu客户积分变动明细报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
            this.menu资产负债报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu利润报表 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu年终结算 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu用户中心 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu用户角色管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.menu用户系统设置 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu单据默认值设置 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOrgID = new System.Windows.Forms.ToolStripMenuItem();
            this.menu分店管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu系统数据清理 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
            this.年终结算ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbarUserName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbarLoginTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbarEmpty = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbarQQ = new System.Windows.Forms.ToolStripStatusLabel();
            this.tbarSpace = new System.Windows.Forms.ToolStripStatusLabel();
            this.tbarHelpCenter = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuTabPage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuTabClose = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTab关闭其它页面 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTab关闭所有页面 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbtnSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtn采购管理 = new System.Windows.Forms.ToolStripSplitButton();
            this.tMenu采购入库单 = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenu采购退货单 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.tMenu采购订货单 = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenu采购订货单据列表 = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtn零售出库 = new System.Windows.Forms.ToolStripSplitButton();
            this.tMenu销售出库单 = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenu销售退货单 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tMenu销售订货单 = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenu销售订货单列表 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtn库存查询 = new System.Windows.Forms.ToolStripSplitButton();
            this.menu库存变动汇总 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu库存变动明细 = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtn串号查询 = new System.Windows.Forms.ToolStripButton();
            this.tbtn转库单 = new System.Windows.Forms.ToolStripSplitButton();
            this.tMenu仓库调拨单 = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtn库存调整 = new System.Windows.Forms.ToolStripSplitButton();
            this.tMenu库存初始化 = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenu其他库存调整 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tMenu库存盘点 = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenu库存盘点单据列表 = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtnSplit财务管理 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtn销售收款 = new System.Windows.Forms.ToolStripSplitButton();
            this.tMenu销售收款单 = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenu预收款单 = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtn采购付款 = new System.Windows.Forms.ToolStripSplitButton();
            this.tMenu采购付款单 = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenu预付款单 = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtn其他收支 = new System.Windows.Forms.ToolStripSplitButton();
            this.tMenu其他收入单 = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenu费用支出 = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtn现金银行 = new System.Windows.Forms.ToolStripSplitButton();
            this.menu银行账户变动汇总 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu银行账户变动明细 = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtn账款明细 = new System.Windows.Forms.ToolStripSplitButton();
            this.menu账款变动汇总 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu账款变动明细 = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtnSplit调价返利 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtn商品管理 = new System.Windows.Forms.ToolStripButton();
            this.tbtn往来客户 = new System.Windows.Forms.ToolStripButton();
            this.tbtn供应商 = new System.Windows.Forms.ToolStripButton();
            this.tbtn数据字典 = new System.Windows.Forms.ToolStripButton();
            this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuTabPage.SuspendLayout();
            this.toolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.menu采购管理,
            this.menu销售管理,
            this.menu仓库管理,
            this.menu财务收支,
            this.menu其他业务,
            this.menu工资提成,
            this.基本资料ToolStripMenuItem,
            this.报表中心ToolStripMenuItem,
            this.menu年终结算,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1201, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu系统锁定,
            this.menu修改密码,
            this.menu退出系统});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.文件ToolStripMenuItem.Text = "文件";
            // 
            // menu系统锁定
            // 
            this.menu系统锁定.Name = "menu系统锁定";
            this.menu系统锁定.Size = new System.Drawing.Size(172, 22);
            this.menu系统锁定.Text = "系统锁定/切换用户";
            this.menu系统锁定.Click += new System.EventHandler(this.menu系统锁定_Click);
            // 
            // menu修改密码
            // 
            this.menu修改密码.Name = "menu修改密码";
            this.menu修改密码.Size = new System.Drawing.Size(172, 22);
            this.menu修改密码.Text = "修改密码";
            this.menu修改密码.Click += new System.EventHandler(this.menu修改密码_Click);
            // 
            // menu退出系统
            // 
            this.menu退出系统.Name = "menu退出系统";
            this.menu退出系统.Size = new System.Drawing.Size(172, 22);
            this.menu退出系统.Text = "退出系统";
            this.menu退出系统.Click += new System.EventHandler(this.menu退出系统_Click);
            // 
            // menu采购管理
            // 
            this.menu采购管理.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu采购入库单,
            this.menu采购退货出库单,
            this.menu入库出库单管理,
            this.toolStripMenuItem17,
            this.采购订货单ToolStripMenuItem,
            this.采购订货单据列表ToolStripMenuItem});
            this.menu采购管理.Name = "menu采购管理";
            this.menu采购管理.Size = new System.Drawing.Size(65, 20);
            this.menu采购管理.Text = "采购管理";
            // 
            // menu采购入库单
            // 
            this.menu采购入库单.Name = "menu采购入库单";
            this.menu采购入库单.Size = new System.Drawing.Size(166, 22);
            this.menu采购入库单.Tag = "AlriVik.Client.Purchase.FrmCG_EnterStoreEdit";
            this.menu采购入库单.Text = "采购入库单";
            this.menu采购入库单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu采购退货出库单
            // 
            this.menu采购退货出库单.Name = "menu采购退货出库单";
            this.menu采购退货出库单.Size = new System.Drawing.Size(166, 22);
            this.menu采购退货出库单.Tag = "AlriVik.Client.Purchase.FrmCG_EnterStoreReturnEdit";
            this.menu采购退货出库单.Text = "采购退货单";
            this.menu采购退货出库单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu入库出库单管理
            // 
            this.menu入库出库单管理.Name = "menu入库出库单管理";
            this.menu入库出库单管理.Size = new System.Drawing.Size(166, 22);
            this.menu入库出库单管理.Tag = "AlriVik.Client.Purchase.FrmCG_EnterStoreList";
            this.menu入库出库单管理.Text = "采购单据列表";
            this.menu入库出库单管理.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(163, 6);
            // 
            // 采购订货单ToolStripMenuItem
            // 
            this.采购订货单ToolStripMenuItem.Name = "采购订货单ToolStripMenuItem";
            this.采购订货单ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.采购订货单ToolStripMenuItem.Tag = "AlriVik.Client.Purchase.FrmCG_PurOrderEdit";
            this.采购订货单ToolStripMenuItem.Text = "采购订货单";
            this.采购订货单ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 采购订货单据列表ToolStripMenuItem
            // 
            this.采购订货单据列表ToolStripMenuItem.Name = "采购订货单据列表ToolStripMenuItem";
            this.采购订货单据列表ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.采购订货单据列表ToolStripMenuItem.Tag = "AlriVik.Client.Purchase.FrmCG_PurOrderList";
            this.采购订货单据列表ToolStripMenuItem.Text = "采购订货单据列表";
            this.采购订货单据列表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu销售管理
            // 
            this.menu销售管理.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu销售出库单,
            this.menu销售退货单,
            this.menu销售业务单据管理,
            this.toolStripMenuItem3,
            this.menu销售订货单,
            this.menu销售订货单管理});
            this.menu销售管理.Name = "menu销售管理";
            this.menu销售管理.Size = new System.Drawing.Size(65, 20);
            this.menu销售管理.Text = "销售管理";
            // 
            // menu销售出库单
            // 
            this.menu销售出库单.Name = "menu销售出库单";
            this.menu销售出库单.Size = new System.Drawing.Size(166, 22);
            this.menu销售出库单.Tag = "AlriVik.Client.Sales.FrmXS_OutStoreEdit";
            this.menu销售出库单.Text = "销售出库单";
            this.menu销售出库单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu销售退货单
            // 
            this.menu销售退货单.Name = "menu销售退货单";
            this.menu销售退货单.Size = new System.Drawing.Size(166, 22);
            this.menu销售退货单.Tag = "AlriVik.Client.Sales.FrmXS_OutStoreReturnEdit";
            this.menu销售退货单.Text = "销售退货单";
            this.menu销售退货单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu销售业务单据管理
            // 
            this.menu销售业务单据管理.Name = "menu销售业务单据管理";
            this.menu销售业务单据管理.Size = new System.Drawing.Size(166, 22);
            this.menu销售业务单据管理.Tag = "AlriVik.Client.Sales.FrmXS_OutStoreList";
            this.menu销售业务单据管理.Text = "销售出库单据列表";
            this.menu销售业务单据管理.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(163, 6);
            // 
            // menu销售订货单
            // 
            this.menu销售订货单.Name = "menu销售订货单";
            this.menu销售订货单.Size = new System.Drawing.Size(166, 22);
            this.menu销售订货单.Tag = "AlriVik.Client.Sales.FrmXS_SaleOrderEdit";
            this.menu销售订货单.Text = "销售订货单";
            this.menu销售订货单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu销售订货单管理
            // 
            this.menu销售订货单管理.Name = "menu销售订货单管理";
            this.menu销售订货单管理.Size = new System.Drawing.Size(166, 22);
            this.menu销售订货单管理.Tag = "AlriVik.Client.Sales.FrmXS_SaleOrderList";
            this.menu销售订货单管理.Text = "销售订货单列表";
            this.menu销售订货单管理.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu仓库管理
            // 
            this.menu仓库管理.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu当前库存查询,
            this.menu库存明细查询,
            this.menu序列号跟踪,
            this.toolStripMenuItem5,
            this.menu库存盘点,
            this.menu库存盘点单据列表,
            this.toolStripMenuItem1,
            this.menu仓库调拨单,
            this.menu仓库调拨单据列表,
            this.toolStripSeparator7,
            this.menu库存初始化,
            this.menu其它库存调整单,
            this.menu库存调整单据列表,
            this.menu库存成本调价单,
            this.toolStripMenuItem6,
            this.menu库存领料单,
            this.menu仓库退料单,
            this.menu仓库领料单据列表,
            this.toolStripMenuItem7,
            this.menu商品组装单,
            this.menu商品拆卸单,
            this.menu商品拆装单据列表,
            this.menu商品组装设置管理});
            this.menu仓库管理.Name = "menu仓库管理";
            this.menu仓库管理.Size = new System.Drawing.Size(65, 20);
            this.menu仓库管理.Text = "仓库管理";
            // 
            // menu当前库存查询
            // 
            this.menu当前库存查询.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.menu当前库存查询.Name = "menu当前库存查询";
            this.menu当前库存查询.Size = new System.Drawing.Size(190, 22);
            this.menu当前库存查询.Tag = "AlriVik.Client.WM.FrmWM_Storage";
            this.menu当前库存查询.Text = "库存查询";
            this.menu当前库存查询.ToolTipText = "库存查询";
            this.menu当前库存查询.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu库存明细查询
            // 
            this.menu库存明细查询.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.menu库存明细查询.Name = "menu库存明细查询";
            this.menu库存明细查询.Size = new System.Drawing.Size(190, 22);
            this.menu库存明细查询.Tag = "AlriVik.Client.WM.FrmWM_StorageDetail";
            this.menu库存明细查询.Text = "库存明细查询";
            this.menu库存明细查询.ToolTipText = "库存明细查询";
            this.menu库存明细查询.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu序列号跟踪
            // 
            this.menu序列号跟踪.Name = "menu序列号跟踪";
            this.menu序列号跟踪.Size = new System.Drawing.Size(190, 22);
            this.menu序列号跟踪.Tag = "AlriVik.Client.WM.FrmWM_TraceSNo";
            this.menu序列号跟踪.Text = "序列号查询";
            this.menu序列号跟踪.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(187, 6);
            this.toolStripMenuItem5.Tag = "AlriVik.Client.WM";
            // 
            // menu库存盘点
            // 
            this.menu库存盘点.Name = "menu库存盘点";
            this.menu库存盘点.Size = new System.Drawing.Size(190, 22);
            this.menu库存盘点.Tag = "AlriVik.Client.WM.FrmWM_StockTakingEdit";
            this.menu库存盘点.Text = "库存盘点";
            this.menu库存盘点.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu库存盘点单据列表
            // 
            this.menu库存盘点单据列表.Name = "menu库存盘点单据列表";
            this.menu库存盘点单据列表.Size = new System.Drawing.Size(190, 22);
            this.menu库存盘点单据列表.Tag = "AlriVik.Client.WM.FrmWM_StockTakingList";
            this.menu库存盘点单据列表.Text = "库存盘点单据列表";
            this.menu库存盘点单据列表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(187, 6);
            this.toolStripMenuItem1.Tag = "AlriVik.Client.WM";
            // 
            // menu仓库调拨单
            // 
            this.menu仓库调拨单.AutoToolTip = true;
            this.menu仓库调拨单.Name = "menu仓库调拨单";
            this.menu仓库调拨单.Size = new System.Drawing.Size(190, 22);
            this.menu仓库调拨单.Tag = "AlriVik.Client.WM.FrmWM_TransWareHouseEdit";
            this.menu仓库调拨单.Text = "仓库调拨单";
            this.menu仓库调拨单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu仓库调拨单据列表
            // 
            this.menu仓库调拨单据列表.Name = "menu仓库调拨单据列表";
            this.menu仓库调拨单据列表.Size = new System.Drawing.Size(190, 22);
            this.menu仓库调拨单据列表.Tag = "AlriVik.Client.WM.FrmWM_TransWareHouseList";
            this.menu仓库调拨单据列表.Text = "仓库调拨单据列表";
            this.menu仓库调拨单据列表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(187, 6);
            this.toolStripSeparator7.Tag = "AlriVik.Client.WM";
            // 
            // menu库存初始化
            // 
            this.menu库存初始化.Name = "menu库存初始化";
            this.menu库存初始化.Size = new System.Drawing.Size(190, 22);
            this.menu库存初始化.Tag = "AlriVik.Client.WM.FrmWM_AdjustStorageEdit";
            this.menu库存初始化.Text = "库存初始化";
            this.menu库存初始化.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu其它库存调整单
            // 
            this.menu其它库存调整单.AutoSize = false;
            this.menu其它库存调整单.Name = "menu其它库存调整单";
            this.menu其它库存调整单.Size = new System.Drawing.Size(154, 22);
            this.menu其它库存调整单.Tag = "AlriVik.Client.WM.FrmWM_AdjustOtherStorageEdit";
            this.menu其它库存调整单.Text = "其它库存调整";
            this.menu其它库存调整单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu库存调整单据列表
            // 
            this.menu库存调整单据列表.AutoToolTip = true;
            this.menu库存调整单据列表.Name = "menu库存调整单据列表";
            this.menu库存调整单据列表.Size = new System.Drawing.Size(190, 22);
            this.menu库存调整单据列表.Tag = "AlriVik.Client.WM.FrmWM_AdjustStorageList";
            this.menu库存调整单据列表.Text = "库存调整单据列表";
            this.menu库存调整单据列表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu库存成本调价单
            // 
            this.menu库存成本调价单.Name = "menu库存成本调价单";
            this.menu库存成本调价单.Size = new System.Drawing.Size(190, 22);
            this.menu库存成本调价单.Tag = "AlriVik.Client.WM.FrmBIZ_AdjustCostPriceList";
            this.menu库存成本调价单.Text = "库存成本调价单据列表";
            this.menu库存成本调价单.ToolTipText = "库存成本调价";
            this.menu库存成本调价单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(187, 6);
            this.toolStripMenuItem6.Tag = "AlriVik.Client.WM";
            // 
            // menu库存领料单
            // 
            this.menu库存领料单.AutoSize = false;
            this.menu库存领料单.Name = "menu库存领料单";
            this.menu库存领料单.Size = new System.Drawing.Size(154, 22);
            this.menu库存领料单.Tag = "AlriVik.Client.WM.FrmWM_AdjustRequisitionEdit";
            this.menu库存领料单.Text = "仓库领料单";
            this.menu库存领料单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu仓库退料单
            // 
            this.menu仓库退料单.Name = "menu仓库退料单";
            this.menu仓库退料单.Size = new System.Drawing.Size(190, 22);
            this.menu仓库退料单.Tag = "AlriVik.Client.WM.FrmWM_AdjustReturnEdit";
            this.menu仓库退料单.Text = "仓库退料单";
            this.menu仓库退料单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu仓库领料单据列表
            // 
            this.menu仓库领料单据列表.AutoSize = false;
            this.menu仓库领料单据列表.Name = "menu仓库领料单据列表";
            this.menu仓库领料单据列表.Size = new System.Drawing.Size(154, 22);
            this.menu仓库领料单据列表.Tag = "AlriVik.Client.WM.FrmWM_AdjustRequisitionList";
            this.menu仓库领料单据列表.Text = "仓库领料单据列表";
            this.menu仓库领料单据列表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(187, 6);
            this.toolStripMenuItem7.Tag = "AlriVik.Client.WM";
            // 
            // menu商品组装单
            // 
            this.menu商品组装单.Name = "menu商品组装单";
            this.menu商品组装单.Size = new System.Drawing.Size(190, 22);
            this.menu商品组装单.Tag = "AlriVik.Client.WM.FrmWM_ProductMakeEdit";
            this.menu商品组装单.Text = "商品组装单";
            this.menu商品组装单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu商品拆卸单
            // 
            this.menu商品拆卸单.Name = "menu商品拆卸单";
            this.menu商品拆卸单.Size = new System.Drawing.Size(190, 22);
            this.menu商品拆卸单.Tag = "AlriVik.Client.WM.FrmWM_ProductUnMakeEdit";
            this.menu商品拆卸单.Text = "商品拆卸单";
            this.menu商品拆卸单.ToolTipText = "商品拆卸单";
            this.menu商品拆卸单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu商品拆装单据列表
            // 
            this.menu商品拆装单据列表.Name = "menu商品拆装单据列表";
            this.menu商品拆装单据列表.Size = new System.Drawing.Size(190, 22);
            this.menu商品拆装单据列表.Tag = "AlriVik.Client.WM.FrmWM_ProductMakeList";
            this.menu商品拆装单据列表.Text = "商品拆装单据列表";
            this.menu商品拆装单据列表.ToolTipText = "商品拆装单据列表";
            this.menu商品拆装单据列表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu商品组装设置管理
            // 
            this.menu商品组装设置管理.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.menu商品组装设置管理.Name = "menu商品组装设置管理";
            this.menu商品组装设置管理.Size = new System.Drawing.Size(190, 22);
            this.menu商品组装设置管理.Tag = "AlriVik.Client.BasicData.FrmINFO_ProductBOMList";
            this.menu商品组装设置管理.Text = "商品组装设置管理";
            this.menu商品组装设置管理.ToolTipText = "商品组装设置管理";
            this.menu商品组装设置管理.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu财务收支
            // 
            this.menu财务收支.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu销售收款单,
            this.menu预收款单,
            this.menu收款单据列表,
            this.toolStripSeparator5,
            this.menu应付款单,
            this.menu预付款,
            this.menu付款单据列表,
            this.toolStripMenuItem19,
            this.menu应收帐款调整,
            this.menu应付帐款调整,
            this.menu帐款调整单管理,
            this.toolStripMenuItem10,
            this.menu其他收入单,
            this.menu费用支出单,
            this.menu收入支出单管理,
            this.toolStripMenuItem11,
            this.menu现金银行转账单列表,
            this.银行账户调整单据列表ToolStripMenuItem});
            this.menu财务收支.Name = "menu财务收支";
            this.menu财务收支.Size = new System.Drawing.Size(65, 20);
            this.menu财务收支.Text = "财务收支";
            // 
            // menu销售收款单
            // 
            this.menu销售收款单.Name = "menu销售收款单";
            this.menu销售收款单.Size = new System.Drawing.Size(166, 22);
            this.menu销售收款单.Tag = "AlriVik.Client.Finance.FrmZK_PaymentEdit";
            this.menu销售收款单.Text = "销售收款单";
            this.menu销售收款单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu预收款单
            // 
            this.menu预收款单.Name = "menu预收款单";
            this.menu预收款单.Size = new System.Drawing.Size(166, 22);
            this.menu预收款单.Tag = "AlriVik.Client.Finance.FrmZK_PaymentPreEdit";
            this.menu预收款单.Text = "预收款单";
            this.menu预收款单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu收款单据列表
            // 
            this.menu收款单据列表.Name = "menu收款单据列表";
            this.menu收款单据列表.Size = new System.Drawing.Size(166, 22);
            this.menu收款单据列表.Tag = "AlriVik.Client.Finance.FrmZK_PaymentList";
            this.menu收款单据列表.Text = "销售收款单据列表";
            this.menu收款单据列表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(163, 6);
            this.toolStripSeparator5.Tag = "AlriVik.Client.Finance";
            // 
            // menu应付款单
            // 
            this.menu应付款单.Name = "menu应付款单";
            this.menu应付款单.Size = new System.Drawing.Size(166, 22);
            this.menu应付款单.Tag = "AlriVik.Client.Finance.FrmZK_PaymentOutEdit";
            this.menu应付款单.Text = "采购付款单";
            this.menu应付款单.ToolTipText = "采购付款单";
            this.menu应付款单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu预付款
            // 
            this.menu预付款.Name = "menu预付款";
            this.menu预付款.Size = new System.Drawing.Size(166, 22);
            this.menu预付款.Tag = "AlriVik.Client.Finance.FrmZK_PaymentPreOutEdit";
            this.menu预付款.Text = "预付款单";
            this.menu预付款.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu付款单据列表
            // 
            this.menu付款单据列表.Name = "menu付款单据列表";
            this.menu付款单据列表.Size = new System.Drawing.Size(166, 22);
            this.menu付款单据列表.Tag = "AlriVik.Client.Finance.FrmZK_PaymentOutList";
            this.menu付款单据列表.Text = "采购付款单据列表";
            this.menu付款单据列表.ToolTipText = "采购付款单据列表";
            this.menu付款单据列表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(163, 6);
            this.toolStripMenuItem19.Tag = "AlriVik.Client.Finance";
            // 
            // menu应收帐款调整
            // 
            this.menu应收帐款调整.Name = "menu应收帐款调整";
            this.menu应收帐款调整.Size = new System.Drawing.Size(166, 22);
            this.menu应收帐款调整.Tag = "AlriVik.Client.Finance.FrmZK_AdjustAccountInEdit";
            this.menu应收帐款调整.Text = "应收账款调整单";
            this.menu应收帐款调整.ToolTipText = "应收账款调整单";
            this.menu应收帐款调整.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu应付帐款调整
            // 
            this.menu应付帐款调整.Name = "menu应付帐款调整";
            this.menu应付帐款调整.Size = new System.Drawing.Size(166, 22);
            this.menu应付帐款调整.Tag = "AlriVik.Client.Finance.FrmZK_AdjustAccountOutEdit";
            this.menu应付帐款调整.Text = "应付账款调整单";
            this.menu应付帐款调整.ToolTipText = "应账款款调整单";
            this.menu应付帐款调整.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu帐款调整单管理
            // 
            this.menu帐款调整单管理.Name = "menu帐款调整单管理";
            this.menu帐款调整单管理.Size = new System.Drawing.Size(166, 22);
            this.menu帐款调整单管理.Tag = "AlriVik.Client.Finance.FrmZK_AdjustAccountInList";
            this.menu帐款调整单管理.Text = "账款调整单据列表";
            this.menu帐款调整单管理.ToolTipText = "帐款调整单据列表";
            this.menu帐款调整单管理.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(163, 6);
            this.toolStripMenuItem10.Tag = "AlriVik.Client.Finance";
            // 
            // menu其他收入单
            // 
            this.menu其他收入单.Name = "menu其他收入单";
            this.menu其他收入单.Size = new System.Drawing.Size(166, 22);
            this.menu其他收入单.Tag = "AlriVik.Client.Finance.FrmZK_InOutComeEdit";
            this.menu其他收入单.Text = "其他收入单";
            this.menu其他收入单.ToolTipText = "其他收入单";
            this.menu其他收入单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu费用支出单
            // 
            this.menu费用支出单.Name = "menu费用支出单";
            this.menu费用支出单.Size = new System.Drawing.Size(166, 22);
            this.menu费用支出单.Tag = "AlriVik.Client.Finance.FrmZK_InOutComeEdit_Out";
            this.menu费用支出单.Text = "费用支出单";
            this.menu费用支出单.ToolTipText = "费用支出单";
            this.menu费用支出单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu收入支出单管理
            // 
            this.menu收入支出单管理.Name = "menu收入支出单管理";
            this.menu收入支出单管理.Size = new System.Drawing.Size(166, 22);
            this.menu收入支出单管理.Tag = "AlriVik.Client.Finance.FrmZK_InOutComeList_In";
            this.menu收入支出单管理.Text = "收入支出单据列表";
            this.menu收入支出单管理.ToolTipText = "收入支出单据列表";
            this.menu收入支出单管理.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(163, 6);
            this.toolStripMenuItem11.Tag = "AlriVik.Client.Finance";
            // 
            // menu现金银行转账单列表
            // 
            this.menu现金银行转账单列表.Name = "menu现金银行转账单列表";
            this.menu现金银行转账单列表.ShowShortcutKeys = false;
            this.menu现金银行转账单列表.Size = new System.Drawing.Size(166, 22);
            this.menu现金银行转账单列表.Tag = "AlriVik.Client.Finance.FrmZK_TransBankAccountList";
            this.menu现金银行转账单列表.Text = "银行账户转账";
            this.menu现金银行转账单列表.ToolTipText = "银行账户转账";
            this.menu现金银行转账单列表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 银行账户调整单据列表ToolStripMenuItem
            // 
            this.银行账户调整单据列表ToolStripMenuItem.Name = "银行账户调整单据列表ToolStripMenuItem";
            this.银行账户调整单据列表ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.银行账户调整单据列表ToolStripMenuItem.Tag = "AlriVik.Client.Finance.FrmZK_AdjustBankAccountList";
            this.银行账户调整单据列表ToolStripMenuItem.Text = "银行账户调整";
            this.银行账户调整单据列表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu其他业务
            // 
            this.menu其他业务.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu销售返利单,
            this.menu采购返利单,
            this.menu返利单据列表,
            this.toolStripMenuItem8,
            this.menu采购调价单,
            this.menu销售调价单,
            this.menu调价单管理,
            this.toolStripMenuItem15,
            this.menu客户积分兑换,
            this.menu客户积分设置,
            this.menu客户积分调整});
            this.menu其他业务.Name = "menu其他业务";
            this.menu其他业务.Size = new System.Drawing.Size(65, 20);
            this.menu其他业务.Text = "其他业务";
            // 
            // menu销售返利单
            // 
            this.menu销售返利单.Name = "menu销售返利单";
            this.menu销售返利单.Size = new System.Drawing.Size(142, 22);
            this.menu销售返利单.Tag = "AlriVik.Client.OtherBiz.FrmBIZ_ReturnProfitEdit";
            this.menu销售返利单.Text = "销售返利单";
            this.menu销售返利单.ToolTipText = "销售返利单";
            this.menu销售返利单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu采购返利单
            // 
            this.menu采购返利单.Name = "menu采购返利单";
            this.menu采购返利单.Size = new System.Drawing.Size(142, 22);
            this.menu采购返利单.Tag = "AlriVik.Client.OtherBiz.FrmBIZ_ReturnProfit_CGEdit";
            this.menu采购返利单.Text = "采购返利单";
            this.menu采购返利单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu返利单据列表
            // 
            this.menu返利单据列表.Name = "menu返利单据列表";
            this.menu返利单据列表.Size = new System.Drawing.Size(142, 22);
            this.menu返利单据列表.Tag = "AlriVik.Client.OtherBiz.FrmBIZ_ReturnProfitList";
            this.menu返利单据列表.Text = "返利单据列表";
            this.menu返利单据列表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(139, 6);
            // 
            // menu采购调价单
            // 
            this.menu采购调价单.Name = "menu采购调价单";
            this.menu采购调价单.Size = new System.Drawing.Size(142, 22);
            this.menu采购调价单.Tag = "AlriVik.Client.OtherBiz.FrmBIZ_AdjustPrice_CGEdit";
            this.menu采购调价单.Text = "采购调价单";
            this.menu采购调价单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu销售调价单
            // 
            this.menu销售调价单.Name = "menu销售调价单";
            this.menu销售调价单.Size = new System.Drawing.Size(142, 22);
            this.menu销售调价单.Tag = "AlriVik.Client.OtherBiz.FrmBIZ_AdjustPriceEdit";
            this.menu销售调价单.Text = "销售调价单";
            this.menu销售调价单.ToolTipText = "销售调价单";
            this.menu销售调价单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu调价单管理
            // 
            this.menu调价单管理.Name = "menu调价单管理";
            this.menu调价单管理.Size = new System.Drawing.Size(142, 22);
            this.menu调价单管理.Tag = "AlriVik.Client.OtherBiz.FrmBIZ_AdjustPriceList";
            this.menu调价单管理.Text = "调价单据列表";
            this.menu调价单管理.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(139, 6);
            // 
            // menu客户积分兑换
            // 
            this.menu客户积分兑换.Name = "menu客户积分兑换";
            this.menu客户积分兑换.Size = new System.Drawing.Size(142, 22);
            this.menu客户积分兑换.Tag = "AlriVik.Client.Points.FrmCM_PointExchangeList";
            this.menu客户积分兑换.Text = "客户积分兑换";
            this.menu客户积分兑换.ToolTipText = "客户积分兑换";
            this.menu客户积分兑换.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu客户积分设置
            // 
            this.menu客户积分设置.Name = "menu客户积分设置";
            this.menu客户积分设置.Size = new System.Drawing.Size(142, 22);
            this.menu客户积分设置.Text = "客户积分设置";
            this.menu客户积分设置.Click += new System.EventHandler(this.menu客户积分设置_Click);
            // 
            // menu客户积分调整
            // 
            this.menu客户积分调整.Name = "menu客户积分调整";
            this.menu客户积分调整.Size = new System.Drawing.Size(142, 22);
            this.menu客户积分调整.Tag = "AlriVik.Client.Points.FrmCM_PointAdjustList";
            this.menu客户积分调整.Text = "客户积分调整";
            this.menu客户积分调整.ToolTipText = "客户积分调整";
            this.menu客户积分调整.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu工资提成
            // 
            this.menu工资提成.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu工资表管理,
            this.menu职员工资报表,
            this.menu工资帐套管理,
            this.toolStripMenuItem4,
            this.menu提成月结,
            this.menu职员销售提成报表,
            this.menu商品提成设置管理});
            this.menu工资提成.Name = "menu工资提成";
            this.menu工资提成.Size = new System.Drawing.Size(65, 20);
            this.menu工资提成.Text = "工资提成";
            // 
            // menu工资表管理
            // 
            this.menu工资表管理.Name = "menu工资表管理";
            this.menu工资表管理.Size = new System.Drawing.Size(166, 22);
            this.menu工资表管理.Tag = "AlriVik.Client.HR.FrmHR_SalaryBalanceList";
            this.menu工资表管理.Text = "工资月结管理";
            this.menu工资表管理.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu职员工资报表
            // 
            this.menu职员工资报表.Name = "menu职员工资报表";
            this.menu职员工资报表.Size = new System.Drawing.Size(166, 22);
            this.menu职员工资报表.Tag = "AlriVik.Client.Reports.FrmSalaryReport";
            this.menu职员工资报表.Text = "职员工资报表";
            this.menu职员工资报表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu工资帐套管理
            // 
            this.menu工资帐套管理.Name = "menu工资帐套管理";
            this.menu工资帐套管理.Size = new System.Drawing.Size(166, 22);
            this.menu工资帐套管理.Tag = "AlriVik.Client.HR.FrmHR_SalaryAccountList";
            this.menu工资帐套管理.Text = "工资帐套公式管理";
            this.menu工资帐套管理.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(163, 6);
            // 
            // menu提成月结
            // 
            this.menu提成月结.Name = "menu提成月结";
            this.menu提成月结.Size = new System.Drawing.Size(166, 22);
            this.menu提成月结.Tag = "AlriVik.Client.HR.FrmHR_CommissionBalanceList";
            this.menu提成月结.Text = "提成月结管理";
            this.menu提成月结.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu职员销售提成报表
            // 
            this.menu职员销售提成报表.Name = "menu职员销售提成报表";
            this.menu职员销售提成报表.Size = new System.Drawing.Size(166, 22);
            this.menu职员销售提成报表.Tag = "AlriVik.Client.Reports.FrmCommissionReport";
            this.menu职员销售提成报表.Text = "职员销售提成报表";
            this.menu职员销售提成报表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu商品提成设置管理
            // 
            this.menu商品提成设置管理.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.menu商品提成设置管理.Name = "menu商品提成设置管理";
            this.menu商品提成设置管理.Size = new System.Drawing.Size(166, 22);
            this.menu商品提成设置管理.Tag = "AlriVik.Client.BasicData.FrmHR_CommissionSettingsList";
            this.menu商品提成设置管理.Text = "商品提成设置管理";
            this.menu商品提成设置管理.ToolTipText = "商品提成设置管理";
            this.menu商品提成设置管理.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 基本资料ToolStripMenuItem
            // 
            this.基本资料ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu客户资料管理,
            this.menu供应商资料管理,
            this.menu仓库资料管理,
            this.menu部门资料管理,
            this.menu职员资料管理,
            this.menu银行账户管理,
            this.menu商品资料管理,
            this.toolStripMenuItem16,
            this.menu数字字典});
            this.基本资料ToolStripMenuItem.Name = "基本资料ToolStripMenuItem";
            this.基本资料ToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.基本资料ToolStripMenuItem.Text = "基本资料";
            // 
            // menu客户资料管理
            // 
            this.menu客户资料管理.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.menu客户资料管理.Name = "menu客户资料管理";
            this.menu客户资料管理.Size = new System.Drawing.Size(154, 22);
            this.menu客户资料管理.Tag = "AlriVik.Client.BasicData.FrmINFO_ClientList";
            this.menu客户资料管理.Text = "客户资料管理";
            this.menu客户资料管理.ToolTipText = "客户资料管理";
            this.menu客户资料管理.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu供应商资料管理
            // 
            this.menu供应商资料管理.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.menu供应商资料管理.Name = "menu供应商资料管理";
            this.menu供应商资料管理.Size = new System.Drawing.Size(154, 22);
            this.menu供应商资料管理.Tag = "AlriVik.Client.BasicData.FrmINFO_SupplyList";
            this.menu供应商资料管理.Text = "供应商资料管理";
            this.menu供应商资料管理.ToolTipText = "供应商资料管理";
            this.menu供应商资料管理.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu仓库资料管理
            // 
            this.menu仓库资料管理.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.menu仓库资料管理.Name = "menu仓库资料管理";
            this.menu仓库资料管理.Size = new System.Drawing.Size(154, 22);
            this.menu仓库资料管理.Tag = "AlriVik.Client.BasicData.FrmINFO_WareHouseList";
            this.menu仓库资料管理.Text = "仓库资料管理";
            this.menu仓库资料管理.ToolTipText = "仓库资料管理";
            this.menu仓库资料管理.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu部门资料管理
            // 
            this.menu部门资料管理.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.menu部门资料管理.Name = "menu部门资料管理";
            this.menu部门资料管理.Size = new System.Drawing.Size(154, 22);
            this.menu部门资料管理.Tag = "AlriVik.Client.BasicData.FrmINFO_DepartmentList";
            this.menu部门资料管理.Text = "部门资料管理";
            this.menu部门资料管理.ToolTipText = "部门资料管理";
            this.menu部门资料管理.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu职员资料管理
            // 
            this.menu职员资料管理.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.menu职员资料管理.Name = "menu职员资料管理";
            this.menu职员资料管理.Size = new System.Drawing.Size(154, 22);
            this.menu职员资料管理.Tag = "AlriVik.Client.BasicData.FrmINFO_EmployeeList";
            this.menu职员资料管理.Text = "职员资料管理";
            this.menu职员资料管理.ToolTipText = "职员资料管理";
            this.menu职员资料管理.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu银行账户管理
            // 
            this.menu银行账户管理.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.menu银行账户管理.Name = "menu银行账户管理";
            this.menu银行账户管理.Size = new System.Drawing.Size(154, 22);
            this.menu银行账户管理.Tag = "AlriVik.Client.BasicData.FrmINFO_BankAccountList";
            this.menu银行账户管理.Text = "银行账户管理";
            this.menu银行账户管理.ToolTipText = "银行账户管理";
            this.menu银行账户管理.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu商品资料管理
            // 
            this.menu商品资料管理.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.menu商品资料管理.Name = "menu商品资料管理";
            this.menu商品资料管理.Size = new System.Drawing.Size(154, 22);
            this.menu商品资料管理.Tag = "AlriVik.Client.BasicData.FrmINFO_ProductList";
            this.menu商品资料管理.Text = "商品资料管理";
            this.menu商品资料管理.ToolTipText = "商品资料管理";
            this.menu商品资料管理.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(151, 6);
            this.toolStripMenuItem16.Tag = "";
            // 
            // menu数字字典
            // 
            this.menu数字字典.Name = "menu数字字典";
            this.menu数字字典.Size = new System.Drawing.Size(154, 22);
            this.menu数字字典.Tag = "AlriVik.Client.DataDict.Frm数据字典";
            this.menu数字字典.Text = "数据字典";
            this.menu数字字典.ToolTipText = "数据字典";
            this.menu数字字典.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 报表中心ToolStripMenuItem
            // 
            this.报表中心ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.meun销售分析,
            this.menu采购明细报表,
            this.menu采购员报表,
            this.toolStripMenuItem14,
            this.menu销售排行榜,
            this.menuSub工资提成,
            this.menu客户积分,
            this.toolStripMenuItem21,
            this.menu资产负债报表,
            this.menu利润报表});
            this.报表中心ToolStripMenuItem.Name = "报表中心ToolStripMenuItem";
            this.报表中心ToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.报表中心ToolStripMenuItem.Text = "报表查询";
            // 
            // meun销售分析
            // 
            this.meun销售分析.AutoToolTip = true;
            this.meun销售分析.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu客户销售汇总报表,
            this.menu商品销售汇总报表,
            this.销售明细报表ToolStripMenuItem,
            this.menu销售核销明细报表,
            this.toolStripMenuItem25,
            this.menu业务员销售汇总报表,
            this.业务员销售业绩报表ToolStripMenuItem});
            this.meun销售分析.Name = "meun销售分析";
            this.meun销售分析.Size = new System.Drawing.Size(142, 22);
            this.meun销售分析.Tag = "";
            this.meun销售分析.Text = "销售分析";
            this.meun销售分析.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu客户销售汇总报表
            // 
            this.menu客户销售汇总报表.Name = "menu客户销售汇总报表";
            this.menu客户销售汇总报表.Size = new System.Drawing.Size(178, 22);
            this.menu客户销售汇总报表.Tag = "AlriVik.Client.Reports.FrmSalesClientSumReport";
            this.menu客户销售汇总报表.Text = "客户销售汇总报表";
            this.menu客户销售汇总报表.ToolTipText = "客户销售汇总报表";
            this.menu客户销售汇总报表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu商品销售汇总报表
            // 
            this.menu商品销售汇总报表.Name = "menu商品销售汇总报表";
            this.menu商品销售汇总报表.Size = new System.Drawing.Size(178, 22);
            this.menu商品销售汇总报表.Tag = "AlriVik.Client.Reports.FrmSalesProductSumReport";
            this.menu商品销售汇总报表.Text = "商品销售汇总报表";
            this.menu商品销售汇总报表.ToolTipText = "商品销售汇总报表";
            this.menu商品销售汇总报表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 销售明细报表ToolStripMenuItem
            // 
            this.销售明细报表ToolStripMenuItem.Name = "销售明细报表ToolStripMenuItem";
            this.销售明细报表ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.销售明细报表ToolStripMenuItem.Tag = "AlriVik.Client.Reports.FrmSalesDetailReport";
            this.销售明细报表ToolStripMenuItem.Text = "销售明细报表";
            this.销售明细报表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu销售核销明细报表
            // 
            this.menu销售核销明细报表.Name = "menu销售核销明细报表";
            this.menu销售核销明细报表.Size = new System.Drawing.Size(178, 22);
            this.menu销售核销明细报表.Tag = "AlriVik.Client.Reports.FrmSalesBalanceDetailReport";
            this.menu销售核销明细报表.Text = "销售核销明细报表";
            this.menu销售核销明细报表.ToolTipText = "销售核销明细报表";
            this.menu销售核销明细报表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Size = new System.Drawing.Size(175, 6);
            // 
            // menu业务员销售汇总报表
            // 
            this.menu业务员销售汇总报表.Name = "menu业务员销售汇总报表";
            this.menu业务员销售汇总报表.Size = new System.Drawing.Size(178, 22);
            this.menu业务员销售汇总报表.Tag = "AlriVik.Client.Reports.FrmSalesHandlerSumReport";
            this.menu业务员销售汇总报表.Text = "业务员销售汇总报表";
            this.menu业务员销售汇总报表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 业务员销售业绩报表ToolStripMenuItem
            // 
            this.业务员销售业绩报表ToolStripMenuItem.Name = "业务员销售业绩报表ToolStripMenuItem";
            this.业务员销售业绩报表ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.业务员销售业绩报表ToolStripMenuItem.Text = "业务员销售业绩报表";
            this.业务员销售业绩报表ToolStripMenuItem.Visible = false;
            // 
            // menu采购明细报表
            // 
            this.menu采购明细报表.AutoToolTip = true;
            this.menu采购明细报表.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.供应商采购汇总报表ToolStripMenuItem,
            this.商品采购汇总报表ToolStripMenuItem,
            this.业务员采购汇总报表ToolStripMenuItem,
            this.采购明细报表ToolStripMenuItem});
            this.menu采购明细报表.Name = "menu采购明细报表";
            this.menu采购明细报表.Size = new System.Drawing.Size(142, 22);
            this.menu采购明细报表.Tag = "AlriVik.Client.报表中心.Frm采购明细报表";
            this.menu采购明细报表.Text = "采购分析";
            this.menu采购明细报表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 供应商采购汇总报表ToolStripMenuItem
            // 
            this.供应商采购汇总报表ToolStripMenuItem.Name = "供应商采购汇总报表ToolStripMenuItem";
            this.供应商采购汇总报表ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.供应商采购汇总报表ToolStripMenuItem.Tag = "AlriVik.Client.Reports.FrmPurchaseSupplySumReport";
            this.供应商采购汇总报表ToolStripMenuItem.Text = "供应商采购汇总报表";
            this.供应商采购汇总报表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 商品采购汇总报表ToolStripMenuItem
            // 
            this.商品采购汇总报表ToolStripMenuItem.Name = "商品采购汇总报表ToolStripMenuItem";
            this.商品采购汇总报表ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.商品采购汇总报表ToolStripMenuItem.Tag = "AlriVik.Client.Reports.FrmPurchaseProductSumReport";
            this.商品采购汇总报表ToolStripMenuItem.Text = "商品采购汇总报表";
            this.商品采购汇总报表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 业务员采购汇总报表ToolStripMenuItem
            // 
            this.业务员采购汇总报表ToolStripMenuItem.Name = "业务员采购汇总报表ToolStripMenuItem";
            this.业务员采购汇总报表ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.业务员采购汇总报表ToolStripMenuItem.Tag = "AlriVik.Client.Reports.FrmPurchaseHandlerSumReport";
            this.业务员采购汇总报表ToolStripMenuItem.Text = "业务员采购汇总报表";
            this.业务员采购汇总报表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 采购明细报表ToolStripMenuItem
            // 
            this.采购明细报表ToolStripMenuItem.Name = "采购明细报表ToolStripMenuItem";
            this.采购明细报表ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.采购明细报表ToolStripMenuItem.Tag = "AlriVik.Client.Reports.FrmPurchaseDetailReport";
            this.采购明细报表ToolStripMenuItem.Text = "采购明细报表";
            this.采购明细报表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu采购员报表
            // 
            this.menu采购员报表.AutoToolTip = true;
            this.menu采购员报表.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu库存汇总报表,
            this.库存变动明细报表ToolStripMenuItem,
            this.toolStripMenuItem22,
            this.当前库存查询ToolStripMenuItem,
            this.menu库存明细查询报表});
            this.menu采购员报表.Name = "menu采购员报表";
            this.menu采购员报表.Size = new System.Drawing.Size(142, 22);
            this.menu采购员报表.Tag = "AlriVik.Client.报表中心.Frm采购员报表";
            this.menu采购员报表.Text = "库存分析";
            this.menu采购员报表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu库存汇总报表
            // 
            this.menu库存汇总报表.Name = "menu库存汇总报表";
            this.menu库存汇总报表.Size = new System.Drawing.Size(166, 22);
            this.menu库存汇总报表.Tag = "AlriVik.Client.Reports.FrmStorageChangesSumReport";
            this.menu库存汇总报表.Text = "库存变动汇总报表";
            this.menu库存汇总报表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 库存变动明细报表ToolStripMenuItem
            // 
            this.库存变动明细报表ToolStripMenuItem.Name = "库存变动明细报表ToolStripMenuItem";
            this.库存变动明细报表ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.库存变动明细报表ToolStripMenuItem.Tag = "AlriVik.Client.WM.FrmWM_StorageChangesList";
            this.库存变动明细报表ToolStripMenuItem.Text = "库存变动明细报表";
            this.库存变动明细报表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(163, 6);
            // 
            // 当前库存查询ToolStripMenuItem
            // 
            this.当前库存查询ToolStripMenuItem.Name = "当前库存查询ToolStripMenuItem";
            this.当前库存查询ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.当前库存查询ToolStripMenuItem.Tag = "AlriVik.Client.WM.FrmWM_Storage";
            this.当前库存查询ToolStripMenuItem.Text = "当前库存查询";
            this.当前库存查询ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu库存明细查询报表
            // 
            this.menu库存明细查询报表.Name = "menu库存明细查询报表";
            this.menu库存明细查询报表.Size = new System.Drawing.Size(166, 22);
            this.menu库存明细查询报表.Tag = "AlriVik.Client.WM.FrmWM_StorageDetail";
            this.menu库存明细查询报表.Text = "库存明细查询";
            this.menu库存明细查询报表.ToolTipText = "库存明细查询";
            this.menu库存明细查询报表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(139, 6);
            // 
            // menu销售排行榜
            // 
            this.menu销售排行榜.AutoToolTip = true;
            this.menu销售排行榜.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu账款汇总报表,
            this.账款变动汇总报表ToolStripMenuItem,
            this.账款变动明细报表ToolStripMenuItem,
            this.menu收付款明细报表,
            this.toolStripMenuItem18,
            this.menu现金银行余额报表,
            this.menu现金银行变动汇总表,
            this.menu现金银行变动明细表,
            this.toolStripMenuItem24,
            this.其它收支汇总报表ToolStripMenuItem,
            this.其它收支明细报表ToolStripMenuItem});
            this.menu销售排行榜.Name = "menu销售排行榜";
            this.menu销售排行榜.Size = new System.Drawing.Size(142, 22);
            this.menu销售排行榜.Tag = "AlriVik.Client.报表中心.Frm销售排行榜";
            this.menu销售排行榜.Text = "账款收支";
            // 
            // menu账款汇总报表
            // 
            this.menu账款汇总报表.Name = "menu账款汇总报表";
            this.menu账款汇总报表.Size = new System.Drawing.Size(178, 22);
            this.menu账款汇总报表.Tag = "AlriVik.Client.Finance.FrmZK_AccountList";
            this.menu账款汇总报表.Text = "账款汇总报表";
            this.menu账款汇总报表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 账款变动汇总报表ToolStripMenuItem
            // 
            this.账款变动汇总报表ToolStripMenuItem.Name = "账款变动汇总报表ToolStripMenuItem";
            this.账款变动汇总报表ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.账款变动汇总报表ToolStripMenuItem.Tag = "AlriVik.Client.Reports.FrmAccountsChangesSumReport";
            this.账款变动汇总报表ToolStripMenuItem.Text = "账款变动汇总报表";
            this.账款变动汇总报表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 账款变动明细报表ToolStripMenuItem
            // 
            this.账款变动明细报表ToolStripMenuItem.Name = "账款变动明细报表ToolStripMenuItem";
            this.账款变动明细报表ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.账款变动明细报表ToolStripMenuItem.Tag = "AlriVik.Client.Finance.FrmZK_AccountChangesList";
            this.账款变动明细报表ToolStripMenuItem.Text = "账款变动明细报表";
            this.账款变动明细报表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu收付款明细报表
            // 
            this.menu收付款明细报表.Name = "menu收付款明细报表";
            this.menu收付款明细报表.Size = new System.Drawing.Size(178, 22);
            this.menu收付款明细报表.Tag = "AlriVik.Client.Reports.FrmPaymentDetailReport";
            this.menu收付款明细报表.Text = "收付款明细报表";
            this.menu收付款明细报表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(175, 6);
            // 
            // menu现金银行余额报表
            // 
            this.menu现金银行余额报表.Name = "menu现金银行余额报表";
            this.menu现金银行余额报表.Size = new System.Drawing.Size(178, 22);
            this.menu现金银行余额报表.Tag = "AlriVik.Client.Finance.FrmZK_BankAccountList";
            this.menu现金银行余额报表.Text = "银行账户余额报表";
            this.menu现金银行余额报表.ToolTipText = "银行账户余额报表";
            this.menu现金银行余额报表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu现金银行变动汇总表
            // 
            this.menu现金银行变动汇总表.Name = "menu现金银行变动汇总表";
            this.menu现金银行变动汇总表.Size = new System.Drawing.Size(178, 22);
            this.menu现金银行变动汇总表.Tag = "AlriVik.Client.Reports.FrmBankChangesSumReport";
            this.menu现金银行变动汇总表.Text = "银行账户变动汇总表";
            this.menu现金银行变动汇总表.ToolTipText = "银行账户变动汇总表";
            this.menu现金银行变动汇总表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu现金银行变动明细表
            // 
            this.menu现金银行变动明细表.Name = "menu现金银行变动明细表";
            this.menu现金银行变动明细表.Size = new System.Drawing.Size(178, 22);
            this.menu现金银行变动明细表.Tag = "AlriVik.Client.Finance.FrmZK_BankAccountChangesList";
            this.menu现金银行变动明细表.Text = "银行账户变动明细表";
            this.menu现金银行变动明细表.ToolTipText = "银行账户变动明细表";
            this.menu现金银行变动明细表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new System.Drawing.Size(175, 6);
            // 
            // 其它收支汇总报表ToolStripMenuItem
            // 
            this.其它收支汇总报表ToolStripMenuItem.Name = "其它收支汇总报表ToolStripMenuItem";
            this.其它收支汇总报表ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.其它收支汇总报表ToolStripMenuItem.Tag = "AlriVik.Client.Reports.FrmInOutComeSumReport";
            this.其它收支汇总报表ToolStripMenuItem.Text = "其它收支汇总报表";
            this.其它收支汇总报表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 其它收支明细报表ToolStripMenuItem
            // 
            this.其它收支明细报表ToolStripMenuItem.Name = "其它收支明细报表ToolStripMenuItem";
            this.其它收支明细报表ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.其它收支明细报表ToolStripMenuItem.Tag = "AlriVik.Client.Reports.FrmInOutComeDetailReport";
            this.其它收支明细报表ToolStripMenuItem.Text = "其它收支明细报表";
            this.其它收支明细报表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menuSub工资提成
            // 
            this.menuSub工资提成.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem12,
            this.toolStripMenuItem27});
            this.menuSub工资提成.Name = "menuSub工资提成";
            this.menuSub工资提成.Size = new System.Drawing.Size(142, 22);
            this.menuSub工资提成.Text = "工资提成";
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItem12.Tag = "AlriVik.Client.Reports.FrmSalaryReport";
            this.toolStripMenuItem12.Text = "职员工资报表";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            this.toolStripMenuItem27.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItem27.Tag = "AlriVik.Client.Reports.FrmCommissionReport";
            this.toolStripMenuItem27.Text = "职员销售提成报表";
            this.toolStripMenuItem27.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu客户积分
            // 
            this.menu客户积分.AutoToolTip = true;
            this.menu客户积分.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu客户积分汇总报表,
            this.menu客户积分变动汇总报表,
            this.menu客户积分变动明细报表});
            this.menu客户积分.Name = "menu客户积分";
            this.menu客户积分.Size = new System.Drawing.Size(142, 22);
            this.menu客户积分.Tag = "AlriVik.Client.报表中心.Frm业务员报表";
            this.menu客户积分.Text = "客户积分";
            this.menu客户积分.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu客户积分汇总报表
            // 
            this.menu客户积分汇总报表.Name = "menu客户积分汇总报表";
            this.menu客户积分汇总报表.Size = new System.Drawing.Size(190, 22);
            this.menu客户积分汇总报表.Tag = "AlriVik.Client.Reports.FrmCM_PointsList";
            this.menu客户积分汇总报表.Text = "客户积分汇总报表";
            this.menu客户积分汇总报表.ToolTipText = "客户积分汇总报表";
            this.menu客户积分汇总报表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu客户积分变动汇总报表
            // 
            this.menu客户积分变动汇总报表.Name = "menu客户积分变动汇总报表";
            this.menu客户积分变动汇总报表.Size = new System.Drawing.Size(190, 22);
            this.menu客户积分变动汇总报表.Tag = "AlriVik.Client.Reports.FrmCM_PointChangesSumReport";
            this.menu客户积分变动汇总报表.Text = "客户积分变动汇总报表";
            this.menu客户积分变动汇总报表.ToolTipText = "客户积分变动汇总报表";
            this.menu客户积分变动汇总报表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu客户积分变动明细报表
            // 
            this.menu客户积分变动明细报表.Name = "menu客户积分变动明细报表";
            this.menu客户积分变动明细报表.Size = new System.Drawing.Size(190, 22);
            this.menu客户积分变动明细报表.Tag = "AlriVik.Client.Reports.FrmCM_PointChangesList";
            this.menu客户积分变动明细报表.Text = "客户积分变动明细报表";
            this.menu客户积分变动明细报表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(139, 6);
            // 
            // menu资产负债报表
            // 
            this.menu资产负债报表.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.menu资产负债报表.Name = "menu资产负债报表";
            this.menu资产负债报表.Size = new System.Drawing.Size(142, 22);
            this.menu资产负债报表.Tag = "AlriVik.Client.Reports.FrmBalanceSheetReport";
            this.menu资产负债报表.Text = "资产负债报表";
            this.menu资产负债报表.ToolTipText = "资产负债报表";
            this.menu资产负债报表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu利润报表
            // 
            this.menu利润报表.Name = "menu利润报表";
            this.menu利润报表.Size = new System.Drawing.Size(142, 22);
            this.menu利润报表.Tag = "AlriVik.Client.Reports.FrmProfitReport";
            this.menu利润报表.Text = "利润报表";
            this.menu利润报表.ToolTipText = "利润报表";
            this.menu利润报表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu年终结算
            // 
            this.menu年终结算.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu用户中心,
            this.menu用户角色管理,
            this.toolStripMenuItem13,
            this.menu用户系统设置,
            this.menu单据默认值设置,
            this.menuOrgID,
            this.menu分店管理,
            this.menu系统数据清理,
            this.toolStripMenuItem20,
            this.年终结算ToolStripMenuItem});
            this.menu年终结算.Name = "menu年终结算";
            this.menu年终结算.Size = new System.Drawing.Size(65, 20);
            this.menu年终结算.Text = "系统设置";
            // 
            // menu用户中心
            // 
            this.menu用户中心.Name = "menu用户中心";
            this.menu用户中心.Size = new System.Drawing.Size(154, 22);
            this.menu用户中心.Tag = "AlriVik.Client.AccessControl.FrmSYS_UserList";
            this.menu用户中心.Text = "登录用户管理";
            this.menu用户中心.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu用户角色管理
            // 
            this.menu用户角色管理.Name = "menu用户角色管理";
            this.menu用户角色管理.Size = new System.Drawing.Size(154, 22);
            this.menu用户角色管理.Tag = "AlriVik.Client.AccessControl.FrmSYS_RoleList";
            this.menu用户角色管理.Text = "用户角色管理";
            this.menu用户角色管理.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(151, 6);
            // 
            // menu用户系统设置
            // 
            this.menu用户系统设置.Name = "menu用户系统设置";
            this.menu用户系统设置.Size = new System.Drawing.Size(154, 22);
            this.menu用户系统设置.Tag = "AlriVik.Client.Settings.FrmSYS_SettingsEdit";
            this.menu用户系统设置.Text = "用户常规设置";
            this.menu用户系统设置.Click += new System.EventHandler(this.menu用户系统设置_Click);
            // 
            // menu单据默认值设置
            // 
            this.menu单据默认值设置.Name = "menu单据默认值设置";
            this.menu单据默认值设置.Size = new System.Drawing.Size(154, 22);
            this.menu单据默认值设置.Tag = "";
            this.menu单据默认值设置.Text = "单据默认值设置";
            this.menu单据默认值设置.Click += new System.EventHandler(this.menu单据默认值设置_Click);
            // 
            // menuOrgID
            // 
            this.menuOrgID.Name = "menuOrgID";
            this.menuOrgID.Size = new System.Drawing.Size(154, 22);
            this.menuOrgID.Tag = "AlriVik.Client.BasicData.FrmSYS_OrgInfoEdit";
            this.menuOrgID.Text = "公司组织信息";
            this.menuOrgID.Click += new System.EventHandler(this.menuOrgID_Click);
            // 
            // menu分店管理
            // 
            this.menu分店管理.Name = "menu分店管理";
            this.menu分店管理.Size = new System.Drawing.Size(154, 22);
            this.menu分店管理.Tag = "AlriVik.Client.BasicData.FrmSYS_SubOrgInfoList";
            this.menu分店管理.Text = "分店信息管理";
            this.menu分店管理.Visible = false;
            this.menu分店管理.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu系统数据清理
            // 
            this.menu系统数据清理.Name = "menu系统数据清理";
            this.menu系统数据清理.Size = new System.Drawing.Size(154, 22);
            this.menu系统数据清理.Text = "系统数据清理";
            this.menu系统数据清理.Click += new System.EventHandler(this.menu系统初始化_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(151, 6);
            this.toolStripMenuItem20.Visible = false;
            // 
            // 年终结算ToolStripMenuItem
            // 
            this.年终结算ToolStripMenuItem.Name = "年终结算ToolStripMenuItem";
            this.年终结算ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.年终结算ToolStripMenuItem.Tag = "AlriVik.Client.系统设置.Frm年终结算";
            this.年终结算ToolStripMenuItem.Text = "系统结算";
            this.年终结算ToolStripMenuItem.Visible = false;
            this.年终结算ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAbout});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.帮助ToolStripMenuItem.Text = "帮助";
            // 
            // menuAbout
            // 
            this.menuAbout.AutoToolTip = true;
            this.menuAbout.Name = "menuAbout";
            this.menuAbout.Size = new System.Drawing.Size(130, 22);
            this.menuAbout.Text = "关于本系统";
            this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.sbarUserName,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.sbarLoginTime,
            this.sbarEmpty,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5,
            this.sbarQQ,
            this.tbarSpace,
            this.tbarHelpCenter});
            this.statusStrip1.Location = new System.Drawing.Point(0, 466);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.statusStrip1.Size = new System.Drawing.Size(1201, 25);
            this.statusStrip1.TabIndex = 12;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(53, 20);
            this.toolStripStatusLabel1.Text = "用户名：";
            // 
            // sbarUserName
            // 
            this.sbarUserName.Name = "sbarUserName";
            this.sbarUserName.Size = new System.Drawing.Size(59, 20);
            this.sbarUserName.Text = "         ";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AutoSize = false;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(60, 20);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(65, 20);
            this.toolStripStatusLabel3.Text = "登录时间：";
            // 
            // sbarLoginTime
            // 
            this.sbarLoginTime.Name = "sbarLoginTime";
            this.sbarLoginTime.Size = new System.Drawing.Size(53, 20);
            this.sbarLoginTime.Text = "        ";
            // 
            // sbarEmpty
            // 
            this.sbarEmpty.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold);
            this.sbarEmpty.ForeColor = System.Drawing.Color.Blue;
            this.sbarEmpty.Name = "sbarEmpty";
            this.sbarEmpty.Size = new System.Drawing.Size(561, 20);
            this.sbarEmpty.Spring = true;
            this.sbarEmpty.Text = "   ";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.IsLink = true;
            this.toolStripStatusLabel4.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(149, 20);
            this.toolStripStatusLabel4.Text = "软件开发商：示例软件";
            this.toolStripStatusLabel4.Click += new System.EventHandler(this.toolStatusOfficeWite_Click);
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(23, 20);
            this.toolStripStatusLabel5.Text = "   ";
            // 
            // sbarQQ
            // 
            this.sbarQQ.Image = global::AlriVik.Client.Properties.Resources.QQ;
            this.sbarQQ.IsLink = true;
            this.sbarQQ.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.sbarQQ.Name = "sbarQQ";
            this.sbarQQ.Size = new System.Drawing.Size(81, 20);
            this.sbarQQ.Text = "QQ在线咨询";
            this.sbarQQ.Click += new System.EventHandler(this.sbarQQ_Click);
            // 
            // tbarSpace
            // 
            this.tbarSpace.Name = "tbarSpace";
            this.tbarSpace.Size = new System.Drawing.Size(29, 20);
            this.tbarSpace.Text = "    ";
            // 
            // tbarHelpCenter
            // 
            this.tbarHelpCenter.IsLink = true;
            this.tbarHelpCenter.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.tbarHelpCenter.Name = "tbarHelpCenter";
            this.tbarHelpCenter.Size = new System.Drawing.Size(53, 20);
            this.tbarHelpCenter.Text = "帮助中心";
            this.tbarHelpCenter.Click += new System.EventHandler(this.tbarHelpCenter_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            // 
            // menuTabPage
            // 
            this.menuTabPage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuTabClose,
            this.menuTab关闭其它页面,
            this.menuTab关闭所有页面});
            this.menuTabPage.Name = "menuTabPage";
            this.menuTabPage.Size = new System.Drawing.Size(202, 70);
            // 
            // menuTabClose
            // 
            this.menuTabClose.Name = "menuTabClose";
            this.menuTabClose.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt)));
            this.menuTabClose.Size = new System.Drawing.Size(201, 22);
            this.menuTabClose.Text = "关闭(&C)";
            this.menuTabClose.Click += new System.EventHandler(this.menuTabClose_Click);
            // 
            // menuTab关闭其它页面
            // 
            this.menuTab关闭其它页面.Name = "menuTab关闭其它页面";
            this.menuTab关闭其它页面.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.menuTab关闭其它页面.Size = new System.Drawing.Size(201, 22);
            this.menuTab关闭其它页面.Text = "关闭其他页面(&O)";
            this.menuTab关闭其它页面.Click += new System.EventHandler(this.menuTab关闭其它页面_Click);
            // 
            // menuTab关闭所有页面
            // 
            this.menuTab关闭所有页面.Name = "menuTab关闭所有页面";
            this.menuTab关闭所有页面.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.menuTab关闭所有页面.Size = new System.Drawing.Size(201, 22);
            this.menuTab关闭所有页面.Text = "关闭所有页面(&W)";
            this.menuTab关闭所有页面.Click += new System.EventHandler(this.menuTab关闭所有页面_Click);
            // 
            // toolBar
            // 
            this.toolBar.AutoSize = false;
            this.toolBar.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(40, 40);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnSeparator1,
            this.tbtn采购管理,
            this.tbtn零售出库,
            this.toolStripSeparator2,
            this.tbtn库存查询,
            this.tbtn串号查询,
            this.tbtn转库单,
            this.tbtn库存调整,
            this.tbtnSplit财务管理,
            this.tbtn销售收款,
            this.tbtn采购付款,
            this.tbtn其他收支,
            this.tbtn现金银行,
            this.tbtn账款明细,
            this.tbtnSplit调价返利,
            this.tbtn商品管理,
            this.tbtn往来客户,
            this.tbtn供应商,
            this.tbtn数据字典});
            this.toolBar.Location = new System.Drawing.Point(0, 24);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(5);
            this.toolBar.Size = new System.Drawing.Size(1201, 65);
            this.toolBar.TabIndex = 14;
            // 
            // tbtnSeparator1
            // 
            this.tbtnSeparator1.Name = "tbtnSeparator1";
            this.tbtnSeparator1.Size = new System.Drawing.Size(6, 55);
            // 
            // tbtn采购管理
            // 
            this.tbtn采购管理.AutoSize = false;
            this.tbtn采购管理.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tMenu采购入库单,
            this.tMenu采购退货单,
            this.toolStripMenuItem9,
            this.tMenu采购订货单,
            this.tMenu采购订货单据列表});
            this.tbtn采购管理.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbtn采购管理.Image = global::AlriVik.Client.Properties.Resources.InStock;
            this.tbtn采购管理.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbtn采购管理.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tbtn采购管理.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tbtn采购管理.MergeIndex = 0;
            this.tbtn采购管理.Name = "tbtn采购管理";
            this.tbtn采购管理.Size = new System.Drawing.Size(75, 60);
            this.tbtn采购管理.Tag = "AlriVik.Client.Purchase.FrmCG_EnterStoreList";
            this.tbtn采购管理.Text = "采购业务";
            this.tbtn采购管理.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.tbtn采购管理.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtn采购管理.ToolTipText = "【采购入库】和【采购退货】单据列表";
            this.tbtn采购管理.ButtonClick += new System.EventHandler(this.menuItem_Click);
            // 
            // tMenu采购入库单
            // 
            this.tMenu采购入库单.Name = "tMenu采购入库单";
            this.tMenu采购入库单.Size = new System.Drawing.Size(166, 22);
            this.tMenu采购入库单.Tag = "AlriVik.Client.Purchase.FrmCG_EnterStoreEdit";
            this.tMenu采购入库单.Text = "采购入库单";
            this.tMenu采购入库单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tMenu采购退货单
            // 
            this.tMenu采购退货单.Name = "tMenu采购退货单";
            this.tMenu采购退货单.Size = new System.Drawing.Size(166, 22);
            this.tMenu采购退货单.Tag = "AlriVik.Client.Purchase.FrmCG_EnterStoreReturnEdit";
            this.tMenu采购退货单.Text = "采购退货单";
            this.tMenu采购退货单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(163, 6);
            // 
            // tMenu采购订货单
            // 
            this.tMenu采购订货单.Name = "tMenu采购订货单";
            this.tMenu采购订货单.Size = new System.Drawing.Size(166, 22);
            this.tMenu采购订货单.Tag = "AlriVik.Client.Purchase.FrmCG_PurOrderEdit";
            this.tMenu采购订货单.Text = "采购订货单";
            this.tMenu采购订货单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tMenu采购订货单据列表
            // 
            this.tMenu采购订货单据列表.Name = "tMenu采购订货单据列表";
            this.tMenu采购订货单据列表.Size = new System.Drawing.Size(166, 22);
            this.tMenu采购订货单据列表.Tag = "AlriVik.Client.Purchase.FrmCG_PurOrderList";
            this.tMenu采购订货单据列表.Text = "采购订货单据列表";
            this.tMenu采购订货单据列表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tbtn零售出库
            // 
            this.tbtn零售出库.AutoSize = false;
            this.tbtn零售出库.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tMenu销售出库单,
            this.tMenu销售退货单,
            this.toolStripMenuItem2,
            this.tMenu销售订货单,
            this.tMenu销售订货单列表});
            this.tbtn零售出库.Image = global::AlriVik.Client.Properties.Resources.RetailCK;
            this.tbtn零售出库.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbtn零售出库.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tbtn零售出库.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tbtn零售出库.Name = "tbtn零售出库";
            this.tbtn零售出库.Size = new System.Drawing.Size(75, 60);
            this.tbtn零售出库.Tag = "AlriVik.Client.Sales.FrmXS_OutStoreList";
            this.tbtn零售出库.Text = "销售业务";
            this.tbtn零售出库.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.tbtn零售出库.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtn零售出库.ToolTipText = "【销售出库】和【销售退货】单据列表";
            this.tbtn零售出库.ButtonClick += new System.EventHandler(this.menuItem_Click);
            // 
            // tMenu销售出库单
            // 
            this.tMenu销售出库单.Name = "tMenu销售出库单";
            this.tMenu销售出库单.Size = new System.Drawing.Size(154, 22);
            this.tMenu销售出库单.Tag = "AlriVik.Client.Sales.FrmXS_OutStoreEdit";
            this.tMenu销售出库单.Text = "销售出库单";
            this.tMenu销售出库单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tMenu销售退货单
            // 
            this.tMenu销售退货单.Name = "tMenu销售退货单";
            this.tMenu销售退货单.Size = new System.Drawing.Size(154, 22);
            this.tMenu销售退货单.Tag = "AlriVik.Client.Sales.FrmXS_OutStoreReturnEdit";
            this.tMenu销售退货单.Text = "销售退货单";
            this.tMenu销售退货单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(151, 6);
            // 
            // tMenu销售订货单
            // 
            this.tMenu销售订货单.Name = "tMenu销售订货单";
            this.tMenu销售订货单.Size = new System.Drawing.Size(154, 22);
            this.tMenu销售订货单.Tag = "AlriVik.Client.Sales.FrmXS_SaleOrderEdit";
            this.tMenu销售订货单.Text = "销售订货单";
            this.tMenu销售订货单.ToolTipText = "销售订货单";
            this.tMenu销售订货单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tMenu销售订货单列表
            // 
            this.tMenu销售订货单列表.Name = "tMenu销售订货单列表";
            this.tMenu销售订货单列表.Size = new System.Drawing.Size(154, 22);
            this.tMenu销售订货单列表.Tag = "AlriVik.Client.Sales.FrmXS_SaleOrderList";
            this.tMenu销售订货单列表.Text = "销售订货单列表";
            this.tMenu销售订货单列表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 55);
            // 
            // tbtn库存查询
            // 
            this.tbtn库存查询.AutoSize = false;
            this.tbtn库存查询.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu库存变动汇总,
            this.menu库存变动明细});
            this.tbtn库存查询.Image = global::AlriVik.Client.Properties.Resources.WareHouse;
            this.tbtn库存查询.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbtn库存查询.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tbtn库存查询.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tbtn库存查询.Name = "tbtn库存查询";
            this.tbtn库存查询.Size = new System.Drawing.Size(75, 60);
            this.tbtn库存查询.Tag = "AlriVik.Client.WM.FrmWM_Storage";
            this.tbtn库存查询.Text = "库存查询";
            this.tbtn库存查询.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbtn库存查询.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtn库存查询.ToolTipText = "当前实时库存查询";
            this.tbtn库存查询.ButtonClick += new System.EventHandler(this.menuItem_Click);
            // 
            // menu库存变动汇总
            // 
            this.menu库存变动汇总.Name = "menu库存变动汇总";
            this.menu库存变动汇总.Size = new System.Drawing.Size(142, 22);
            this.menu库存变动汇总.Tag = "AlriVik.Client.Reports.FrmStorageChangesSumReport";
            this.menu库存变动汇总.Text = "库存变动汇总";
            this.menu库存变动汇总.ToolTipText = "库存变动汇总";
            this.menu库存变动汇总.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu库存变动明细
            // 
            this.menu库存变动明细.Name = "menu库存变动明细";
            this.menu库存变动明细.Size = new System.Drawing.Size(142, 22);
            this.menu库存变动明细.Tag = "AlriVik.Client.WM.FrmWM_StorageChangesList";
            this.menu库存变动明细.Text = "库存变动明细";
            this.menu库存变动明细.ToolTipText = "库存变动明细";
            this.menu库存变动明细.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tbtn串号查询
            // 
            this.tbtn串号查询.AutoSize = false;
            this.tbtn串号查询.Image = global::AlriVik.Client.Properties.Resources.Search;
            this.tbtn串号查询.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbtn串号查询.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tbtn串号查询.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tbtn串号查询.Name = "tbtn串号查询";
            this.tbtn串号查询.Size = new System.Drawing.Size(75, 60);
            this.tbtn串号查询.Tag = "AlriVik.Client.WM.FrmWM_TraceSNo";
            this.tbtn串号查询.Text = "序列号查询";
            this.tbtn串号查询.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbtn串号查询.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtn串号查询.ToolTipText = "查询序列号相关的全部业务操作";
            this.tbtn串号查询.Visible = false;
            this.tbtn串号查询.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tbtn转库单
            // 
            this.tbtn转库单.AutoSize = false;
            this.tbtn转库单.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tMenu仓库调拨单});
            this.tbtn转库单.Image = global::AlriVik.Client.Properties.Resources.TransWH;
            this.tbtn转库单.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbtn转库单.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tbtn转库单.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tbtn转库单.Name = "tbtn转库单";
            this.tbtn转库单.Size = new System.Drawing.Size(75, 60);
            this.tbtn转库单.Tag = "AlriVik.Client.WM.FrmWM_TransWareHouseList";
            this.tbtn转库单.Text = "仓库调拨";
            this.tbtn转库单.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbtn转库单.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtn转库单.ToolTipText = "两个仓库之间商品调货的【转库单】单据列表";
            this.tbtn转库单.ButtonClick += new System.EventHandler(this.menuItem_Click);
            // 
            // tMenu仓库调拨单
            // 
            this.tMenu仓库调拨单.Name = "tMenu仓库调拨单";
            this.tMenu仓库调拨单.Size = new System.Drawing.Size(130, 22);
            this.tMenu仓库调拨单.Tag = "AlriVik.Client.WM.FrmWM_TransWareHouseEdit";
            this.tMenu仓库调拨单.Text = "仓库调拨单";
            this.tMenu仓库调拨单.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.tMenu仓库调拨单.ToolTipText = "仓库调拨单";
            this.tMenu仓库调拨单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tbtn库存调整
            // 
            this.tbtn库存调整.AutoSize = false;
            this.tbtn库存调整.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tMenu库存初始化,
            this.tMenu其他库存调整,
            this.toolStripSeparator3,
            this.tMenu库存盘点,
            this.tMenu库存盘点单据列表});
            this.tbtn库存调整.Image = global::AlriVik.Client.Properties.Resources.AdjStorage;
            this.tbtn库存调整.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbtn库存调整.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tbtn库存调整.Margin = new System.Windows.Forms.Padding(0);
            this.tbtn库存调整.Name = "tbtn库存调整";
            this.tbtn库存调整.Size = new System.Drawing.Size(75, 60);
            this.tbtn库存调整.Tag = "AlriVik.Client.WM.FrmWM_AdjustStorageList";
            this.tbtn库存调整.Text = "库存调整";
            this.tbtn库存调整.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.tbtn库存调整.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtn库存调整.ToolTipText = "库存盘点的【盘盈调整】和【盘亏调整】单据列表";
            this.tbtn库存调整.ButtonClick += new System.EventHandler(this.menuItem_Click);
            // 
            // tMenu库存初始化
            // 
            this.tMenu库存初始化.Name = "tMenu库存初始化";
            this.tMenu库存初始化.Size = new System.Drawing.Size(166, 22);
            this.tMenu库存初始化.Tag = "AlriVik.Client.WM.FrmWM_AdjustStorageEdit";
            this.tMenu库存初始化.Text = "库存初始化";
            this.tMenu库存初始化.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tMenu其他库存调整
            // 
            this.tMenu其他库存调整.Name = "tMenu其他库存调整";
            this.tMenu其他库存调整.Size = new System.Drawing.Size(166, 22);
            this.tMenu其他库存调整.Tag = "AlriVik.Client.WM.FrmWM_AdjustOtherStorageEdit";
            this.tMenu其他库存调整.Text = "其他库存调整";
            this.tMenu其他库存调整.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(163, 6);
            // 
            // tMenu库存盘点
            // 
            this.tMenu库存盘点.Name = "tMenu库存盘点";
            this.tMenu库存盘点.Size = new System.Drawing.Size(166, 22);
            this.tMenu库存盘点.Tag = "AlriVik.Client.WM.FrmWM_StockTakingEdit";
            this.tMenu库存盘点.Text = "库存盘点";
            this.tMenu库存盘点.ToolTipText = "库存盘点";
            this.tMenu库存盘点.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tMenu库存盘点单据列表
            // 
            this.tMenu库存盘点单据列表.Name = "tMenu库存盘点单据列表";
            this.tMenu库存盘点单据列表.Size = new System.Drawing.Size(166, 22);
            this.tMenu库存盘点单据列表.Tag = "AlriVik.Client.WM.FrmWM_StockTakingList";
            this.tMenu库存盘点单据列表.Text = "库存盘点单据列表";
            this.tMenu库存盘点单据列表.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tbtnSplit财务管理
            // 
            this.tbtnSplit财务管理.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnSplit财务管理.Name = "tbtnSplit财务管理";
            this.tbtnSplit财务管理.Size = new System.Drawing.Size(6, 55);
            // 
            // tbtn销售收款
            // 
            this.tbtn销售收款.AutoSize = false;
            this.tbtn销售收款.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tMenu销售收款单,
            this.tMenu预收款单});
            this.tbtn销售收款.Image = global::AlriVik.Client.Properties.Resources.InAccounts;
            this.tbtn销售收款.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbtn销售收款.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tbtn销售收款.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tbtn销售收款.Name = "tbtn销售收款";
            this.tbtn销售收款.Size = new System.Drawing.Size(75, 60);
            this.tbtn销售收款.Tag = "AlriVik.Client.Finance.FrmZK_PaymentList";
            this.tbtn销售收款.Text = "销售收款";
            this.tbtn销售收款.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.tbtn销售收款.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtn销售收款.ToolTipText = "【销售收款】和【预收款】单据列表";
            this.tbtn销售收款.ButtonClick += new System.EventHandler(this.menuItem_Click);
            // 
            // tMenu销售收款单
            // 
            this.tMenu销售收款单.Name = "tMenu销售收款单";
            this.tMenu销售收款单.Size = new System.Drawing.Size(130, 22);
            this.tMenu销售收款单.Tag = "AlriVik.Client.Finance.FrmZK_PaymentEdit";
            this.tMenu销售收款单.Text = "销售收款单";
            this.tMenu销售收款单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tMenu预收款单
            // 
            this.tMenu预收款单.Name = "tMenu预收款单";
            this.tMenu预收款单.Size = new System.Drawing.Size(130, 22);
            this.tMenu预收款单.Tag = "AlriVik.Client.Finance.FrmZK_PaymentPreEdit";
            this.tMenu预收款单.Text = "预收款单";
            this.tMenu预收款单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tbtn采购付款
            // 
            this.tbtn采购付款.AutoSize = false;
            this.tbtn采购付款.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tMenu采购付款单,
            this.tMenu预付款单});
            this.tbtn采购付款.Image = global::AlriVik.Client.Properties.Resources.OutAccounts;
            this.tbtn采购付款.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbtn采购付款.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tbtn采购付款.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tbtn采购付款.Name = "tbtn采购付款";
            this.tbtn采购付款.RightToLeftAutoMirrorImage = true;
            this.tbtn采购付款.Size = new System.Drawing.Size(70, 60);
            this.tbtn采购付款.Tag = "AlriVik.Client.Finance.FrmZK_PaymentOutList";
            this.tbtn采购付款.Text = "采购付款";
            this.tbtn采购付款.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.tbtn采购付款.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtn采购付款.ToolTipText = "【采购付款】和【预付款】单据列表";
            this.tbtn采购付款.ButtonClick += new System.EventHandler(this.menuItem_Click);
            // 
            // tMenu采购付款单
            // 
            this.tMenu采购付款单.Name = "tMenu采购付款单";
            this.tMenu采购付款单.Size = new System.Drawing.Size(130, 22);
            this.tMenu采购付款单.Tag = "AlriVik.Client.Finance.FrmZK_PaymentOutEdit";
            this.tMenu采购付款单.Text = "采购付款单";
            this.tMenu采购付款单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tMenu预付款单
            // 
            this.tMenu预付款单.Name = "tMenu预付款单";
            this.tMenu预付款单.Size = new System.Drawing.Size(130, 22);
            this.tMenu预付款单.Tag = "AlriVik.Client.Finance.FrmZK_PaymentPreOutEdit";
            this.tMenu预付款单.Text = "预付款单";
            this.tMenu预付款单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tbtn其他收支
            // 
            this.tbtn其他收支.AutoSize = false;
            this.tbtn其他收支.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tMenu其他收入单,
            this.tMenu费用支出});
            this.tbtn其他收支.Image = global::AlriVik.Client.Properties.Resources.Payment;
            this.tbtn其他收支.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbtn其他收支.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tbtn其他收支.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tbtn其他收支.Name = "tbtn其他收支";
            this.tbtn其他收支.Size = new System.Drawing.Size(70, 60);
            this.tbtn其他收支.Tag = "AlriVik.Client.Finance.FrmZK_InOutComeList_In";
            this.tbtn其他收支.Text = "其他收支";
            this.tbtn其他收支.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.tbtn其他收支.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtn其他收支.ToolTipText = "【费用支出】和【其他收入】单据列表";
            this.tbtn其他收支.ButtonClick += new System.EventHandler(this.menuItem_Click);
            // 
            // tMenu其他收入单
            // 
            this.tMenu其他收入单.Name = "tMenu其他收入单";
            this.tMenu其他收入单.Size = new System.Drawing.Size(130, 22);
            this.tMenu其他收入单.Tag = "AlriVik.Client.Finance.FrmZK_InOutComeEdit";
            this.tMenu其他收入单.Text = "其他收入单";
            this.tMenu其他收入单.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tMenu费用支出
            // 
            this.tMenu费用支出.Name = "tMenu费用支出";
            this.tMenu费用支出.Size = new System.Drawing.Size(130, 22);
            this.tMenu费用支出.Tag = "AlriVik.Client.Finance.FrmZK_InOutComeEdit_Out";
            this.tMenu费用支出.Text = "费用支出单";
            this.tMenu费用支出.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tbtn现金银行
            // 
            this.tbtn现金银行.AutoSize = false;
            this.tbtn现金银行.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu银行账户变动汇总,
            this.menu银行账户变动明细});
            this.tbtn现金银行.Image = global::AlriVik.Client.Properties.Resources.Money;
            this.tbtn现金银行.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbtn现金银行.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tbtn现金银行.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tbtn现金银行.Name = "tbtn现金银行";
            this.tbtn现金银行.Size = new System.Drawing.Size(70, 60);
            this.tbtn现金银行.Tag = "AlriVik.Client.Finance.FrmZK_BankAccountList";
            this.tbtn现金银行.Text = "银行账户";
            this.tbtn现金银行.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbtn现金银行.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtn现金银行.ToolTipText = "银行账户余额查询";
            this.tbtn现金银行.ButtonClick += new System.EventHandler(this.menuItem_Click);
            // 
            // menu银行账户变动汇总
            // 
            this.menu银行账户变动汇总.Name = "menu银行账户变动汇总";
            this.menu银行账户变动汇总.Size = new System.Drawing.Size(166, 22);
            this.menu银行账户变动汇总.Tag = "AlriVik.Client.Reports.FrmBankChangesSumReport";
            this.menu银行账户变动汇总.Text = "银行账户变动汇总";
            this.menu银行账户变动汇总.ToolTipText = "银行账户变动汇总";
            this.menu银行账户变动汇总.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu银行账户变动明细
            // 
            this.menu银行账户变动明细.Name = "menu银行账户变动明细";
            this.menu银行账户变动明细.Size = new System.Drawing.Size(166, 22);
            this.menu银行账户变动明细.Tag = "AlriVik.Client.Finance.FrmZK_BankAccountChangesList";
            this.menu银行账户变动明细.Text = "银行账户变动明细";
            this.menu银行账户变动明细.ToolTipText = "银行账户变动明细";
            this.menu银行账户变动明细.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tbtn账款明细
            // 
            this.tbtn账款明细.AutoSize = false;
            this.tbtn账款明细.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu账款变动汇总,
            this.menu账款变动明细});
            this.tbtn账款明细.Image = global::AlriVik.Client.Properties.Resources.Bill3;
            this.tbtn账款明细.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbtn账款明细.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tbtn账款明细.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tbtn账款明细.Name = "tbtn账款明细";
            this.tbtn账款明细.Size = new System.Drawing.Size(70, 60);
            this.tbtn账款明细.Tag = "AlriVik.Client.Finance.FrmZK_AccountList";
            this.tbtn账款明细.Text = "账款汇总";
            this.tbtn账款明细.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbtn账款明细.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtn账款明细.ToolTipText = "查看往来客户的汇总账款";
            this.tbtn账款明细.ButtonClick += new System.EventHandler(this.menuItem_Click);
            // 
            // menu账款变动汇总
            // 
            this.menu账款变动汇总.Name = "menu账款变动汇总";
            this.menu账款变动汇总.Size = new System.Drawing.Size(142, 22);
            this.menu账款变动汇总.Tag = "AlriVik.Client.Reports.FrmAccountsChangesSumReport";
            this.menu账款变动汇总.Text = "账款变动汇总";
            this.menu账款变动汇总.ToolTipText = "账款变动汇总";
            this.menu账款变动汇总.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menu账款变动明细
            // 
            this.menu账款变动明细.Name = "menu账款变动明细";
            this.menu账款变动明细.Size = new System.Drawing.Size(142, 22);
            this.menu账款变动明细.Tag = "AlriVik.Client.Finance.FrmZK_AccountChangesList";
            this.menu账款变动明细.Text = "账款变动明细";
            this.menu账款变动明细.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.menu账款变动明细.ToolTipText = "账款变动明细";
            this.menu账款变动明细.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tbtnSplit调价返利
            // 
            this.tbtnSplit调价返利.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tbtnSplit调价返利.Name = "tbtnSplit调价返利";
            this.tbtnSplit调价返利.Size = new System.Drawing.Size(6, 55);
            // 
            // tbtn商品管理
            // 
            this.tbtn商品管理.AutoSize = false;
            this.tbtn商品管理.Image = global::AlriVik.Client.Properties.Resources.Storage;
            this.tbtn商品管理.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbtn商品管理.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tbtn商品管理.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbtn商品管理.Name = "tbtn商品管理";
            this.tbtn商品管理.Size = new System.Drawing.Size(70, 60);
            this.tbtn商品管理.Tag = "AlriVik.Client.BasicData.FrmINFO_ProductList";
            this.tbtn商品管理.Text = "商品管理";
            this.tbtn商品管理.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbtn商品管理.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtn商品管理.ToolTipText = "添加、修改、查询和删除【商品基本资料】";
            this.tbtn商品管理.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tbtn往来客户
            // 
            this.tbtn往来客户.AutoSize = false;
            this.tbtn往来客户.Image = global::AlriVik.Client.Properties.Resources.Custom;
            this.tbtn往来客户.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbtn往来客户.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tbtn往来客户.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbtn往来客户.Name = "tbtn往来客户";
            this.tbtn往来客户.Size = new System.Drawing.Size(70, 60);
            this.tbtn往来客户.Tag = "AlriVik.Client.BasicData.FrmINFO_ClientList";
            this.tbtn往来客户.Text = "客户管理";
            this.tbtn往来客户.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbtn往来客户.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtn往来客户.ToolTipText = "添加、修改、查询和删除【往来客户基本资料】";
            this.tbtn往来客户.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tbtn供应商
            // 
            this.tbtn供应商.AutoSize = false;
            this.tbtn供应商.Image = global::AlriVik.Client.Properties.Resources.Users;
            this.tbtn供应商.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbtn供应商.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tbtn供应商.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbtn供应商.Name = "tbtn供应商";
            this.tbtn供应商.Size = new System.Drawing.Size(60, 60);
            this.tbtn供应商.Tag = "AlriVik.Client.BasicData.FrmINFO_SupplyList";
            this.tbtn供应商.Text = "供 应 商";
            this.tbtn供应商.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbtn供应商.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtn供应商.ToolTipText = "供应商资料管理";
            this.tbtn供应商.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tbtn数据字典
            // 
            this.tbtn数据字典.AutoSize = false;
            this.tbtn数据字典.Image = global::AlriVik.Client.Properties.Resources.Dictionary;
            this.tbtn数据字典.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tbtn数据字典.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tbtn数据字典.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbtn数据字典.Name = "tbtn数据字典";
            this.tbtn数据字典.Size = new System.Drawing.Size(60, 60);
            this.tbtn数据字典.Tag = "AlriVik.Client.DataDict.Frm数据字典";
            this.tbtn数据字典.Text = "数据字典";
            this.tbtn数据字典.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbtn数据字典.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtn数据字典.ToolTipText = "添加数据字典的相关资料：职员信息、银行信息和仓库信息等";
            this.tbtn数据字典.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // dockPanel1
            // 
            this.dockPanel1.ActiveAutoHideContent = null;
            this.dockPanel1.BackgroundImage = global::AlriVik.Client.Properties.Resources.JalvoLiaBG;
            this.dockPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel1.DockBackColor = System.Drawing.Color.White;
            this.dockPanel1.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.dockPanel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dockPanel1.Location = new System.Drawing.Point(0, 89);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(1201, 377);
            dockPanelGradient1.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient1.StartColor = System.Drawing.SystemColors.ControlLight;
            autoHideStripSkin1.DockStripGradient = dockPanelGradient1;
            tabGradient1.EndColor = System.Drawing.SystemColors.Control;
            tabGradient1.StartColor = System.Drawing.SystemColors.Control;
            tabGradient1.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            autoHideStripSkin1.TabGradient = tabGradient1;
            autoHideStripSkin1.TextFont = new System.Drawing.Font("SimSun", 9F);
            dockPanelSkin1.AutoHideStripSkin = autoHideStripSkin1;
            tabGradient2.EndColor = System.Drawing.Color.Azure;
            tabGradient2.StartColor = System.Drawing.Color.Azure;
            tabGradient2.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.ActiveTabGradient = tabGradient2;
            dockPanelGradient2.EndColor = System.Drawing.Color.Azure;
            dockPanelGradient2.StartColor = System.Drawing.Color.Azure;
            dockPaneStripGradient1.DockStripGradient = dockPanelGradient2;
            tabGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.InactiveTabGradient = tabGradient3;
            dockPaneStripSkin1.DocumentGradient = dockPaneStripGradient1;
            dockPaneStripSkin1.TextFont = new System.Drawing.Font("SimSun", 9F);
            tabGradient4.EndColor = System.Drawing.SystemColors.ActiveCaption;
            tabGradient4.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient4.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
            tabGradient4.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
            dockPaneStripToolWindowGradient1.ActiveCaptionGradient = tabGradient4;
            tabGradient5.EndColor = System.Drawing.SystemColors.Control;
            tabGradient5.StartColor = System.Drawing.SystemColors.Control;
            tabGradient5.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.ActiveTabGradient = tabGradient5;
            dockPanelGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            dockPaneStripToolWindowGradient1.DockStripGradient = dockPanelGradient3;
            tabGradient6.EndColor = System.Drawing.SystemColors.InactiveCaption;
            tabGradient6.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient6.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient6.TextColor = System.Drawing.SystemColors.InactiveCaptionText;
            dockPaneStripToolWindowGradient1.InactiveCaptionGradient = tabGradient6;
            tabGradient7.EndColor = System.Drawing.Color.Transparent;
            tabGradient7.StartColor = System.Drawing.Color.Transparent;
            tabGradient7.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            dockPaneStripToolWindowGradient1.InactiveTabGradient = tabGradient7;
            dockPaneStripSkin1.ToolWindowGradient = dockPaneStripToolWindowGradient1;
            dockPanelSkin1.DockPaneStripSkin = dockPaneStripSkin1;
            this.dockPanel1.Skin = dockPanelSkin1;
            this.dockPanel1.TabIndex = 23;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1201, 491);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "示例进销存软件云服务系统";
            this.Text = "示例进销存软件云服务系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Controls.SetChildIndex(this.menuStrip1, 0);
            this.Controls.SetChildIndex(this.statusStrip1, 0);
            this.Controls.SetChildIndex(this.toolBar, 0);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.dockPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuTabPage.ResumeLayout(false);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region 所用到菜单和菜单方法
        /// <summary>
        /// Designer-created menu, status bar and tool bar controls. Items whose Tag holds a form
        /// name open it through menuItem_Click. A few items have their own handlers, and others
        /// only hold drop-downs.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 文件ToolStripMenuItem;

        private ToolStripMenuItem menu退出系统;

        private ToolStripMenuItem 基本资料ToolStripMenuItem;
        private ToolStripMenuItem menu数字字典;

        private ToolStripMenuItem menu销售管理;

        private ToolStripMenuItem menu仓库管理;

        private ToolStripMenuItem menu当前库存查询;
        private ToolStripSeparator toolStripMenuItem5;

        private ToolStripMenuItem menu仓库调拨单;
        private ToolStripMenuItem menu财务收支;

        private ToolStripMenuItem menu付款单据列表;

        private ToolStripSeparator toolStripMenuItem10;
        private ToolStripMenuItem menu应付款单;
        private ToolStripMenuItem 帮助ToolStripMenuItem;
        private ToolStripMenuItem menuAbout;
        private ToolStripMenuItem 报表中心ToolStripMenuItem;

        private ToolStripMenuItem menu收入支出单管理;
        private ToolStripMenuItem menu帐款调整单管理;

        private StatusStrip statusStrip1;

        private ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Public; GetLoginInfo writes "UserName (EmployName)" into it.
        /// </summary>
        public ToolStripStatusLabel sbarUserName;

        private ToolStripStatusLabel toolStripStatusLabel2;

        private ToolStripStatusLabel toolStripStatusLabel3;
        /// <summary>
        /// Filled with the login time by GetLoginInfo.
        /// </summary>
        private ToolStripStatusLabel sbarLoginTime;
        private Timer timer1;
        private ToolStripMenuItem menu库存调整单据列表;

        private ToolStripMenuItem menu仓库调拨单据列表;
        private ToolStripMenuItem menu仓库领料单据列表;

        private ToolStripMenuItem menu销售出库单;

        private ToolStripSeparator toolStripMenuItem3;

        private ToolStripSeparator toolStripMenuItem6;

        private ToolStripSeparator toolStripMenuItem7;

        private ToolStripMenuItem menu系统锁定;
        /// <summary>
        /// Springs to take the free width of the status bar and shows the progress text written by
        /// SetStatusMsg.
        /// </summary>
        private ToolStripStatusLabel sbarEmpty;
        private ToolStripMenuItem menu年终结算;
        private ToolStripMenuItem menu系统数据清理;
        private ToolStripMenuItem 年终结算ToolStripMenuItem;
        private ToolStripMenuItem menu用户角色管理;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private ToolStripStatusLabel tbarSpace;
        private ToolStripStatusLabel tbarHelpCenter;
        private ToolStripMenuItem menu修改密码;
        private ToolStripMenuItem menu费用支出单;
        private ToolStripSeparator toolStripMenuItem11;
        /// <summary>
        /// Context menu with the three tab-close commands; every form opened through this class
        /// gets it as its tab menu.
        /// </summary>
        private ContextMenuStrip menuTabPage;
        private ToolStripMenuItem menuTabClose;
        private ToolStripMenuItem menuTab关闭其它页面;
        private ToolStripStatusLabel toolStripStatusLabel5;
        private ToolStripStatusLabel sbarQQ;
        private ToolStripMenuItem menuTab关闭所有页面;
        private ToolStripMenuItem menu销售订货单管理;
        private ToolStripMenuItem menu销售订货单;
        private ToolStripMenuItem menu销售业务单据管理;
        /// <summary>
        /// Has drop-down items, so its Click reaches menuItem_Click but returns at the drop-down
        /// check.
        /// </summary>
        private ToolStripMenuItem meun销售分析;
        private ToolStripMenuItem menu采购员报表;
        private ToolStripSeparator toolStripMenuItem14;
        /// <summary>
        /// Has a Tag but no Click handler, so it only opens its drop-down.
        /// </summary>
        private ToolStripMenuItem menu销售排行榜;
        /// <summary>
        /// Visibility follows Constant.OtherBizVisble. Its Tag is never used, because it holds
        /// drop-downs and menuItem_Click returns at that check.
        /// </summary>
        private ToolStripMenuItem menu客户积分;
        /// <summary>
        /// Shown or hidden by LoadData from Constant.AllowSNo, together with tbtn串号查询.
        /// </summary>
        private ToolStripMenuItem menu序列号跟踪;

        #endregion
        /// <summary>
        /// Tool bar of large image buttons. Plain buttons use Click, and split buttons use
        /// ButtonClick for the face and Click on their items; all of these end in menuItem_Click.
        /// </summary>
        protected ToolStrip toolBar;
        protected ToolStripSeparator tbtnSeparator1;

        protected ToolStripSeparator tbtnSplit财务管理;
        protected ToolStripButton tbtn商品管理;
        protected ToolStripButton tbtn往来客户;

        /// <summary>
        /// Host of every docked tab: the navigation page, the forms from ShowDockForm, and the
        /// active content read by the tab-close handlers.
        /// </summary>
        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel1;
        /// <summary>
        /// Starts hidden; LoadData shows it when Constant.AllowSNo is set.
        /// </summary>
        protected ToolStripButton tbtn串号查询;
        private ToolStripMenuItem menu采购管理;
        private ToolStripMenuItem menu采购入库单;
        private ToolStripMenuItem menu采购退货出库单;

        private ToolStripMenuItem menu入库出库单管理;

        private ToolStripSeparator toolStripMenuItem17;
        private ToolStripMenuItem menu其它库存调整单;
        private ToolStripMenuItem menu库存领料单;
        private ToolStripMenuItem menu预收款单;
        private ToolStripMenuItem menu销售收款单;
        private ToolStripMenuItem menu预付款;
        private ToolStripMenuItem menu应收帐款调整;
        private ToolStripMenuItem menu应付帐款调整;
        protected ToolStripSeparator tbtnSplit调价返利;
        /// <summary>
        /// Visibility follows Constant.OtherBizVisble, set in LoadData.
        /// </summary>
        private ToolStripMenuItem menu其他业务;

        private ToolStripMenuItem menu采购返利单;
        private ToolStripMenuItem menu销售调价单;
        private ToolStripMenuItem menu采购调价单;
        private ToolStripMenuItem menu返利单据列表;

        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem menu销售返利单;
        private ToolStripMenuItem menu调价单管理;
        protected ToolStripButton tbtn数据字典;

        protected ToolStripSeparator toolStripSeparator2;

        private ToolStripMenuItem menu现金银行转账单列表;
        private ToolStripSeparator toolStripMenuItem19;

        private ToolStripMenuItem 采购订货单ToolStripMenuItem;
        private ToolStripMenuItem 采购订货单据列表ToolStripMenuItem;
        private ToolStripMenuItem menu资产负债报表;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem menu库存初始化;
        private ToolStripMenuItem menu库存盘点;
        private ToolStripMenuItem menu库存盘点单据列表;
        private ToolStripMenuItem menu仓库退料单;
        /// <summary>
        /// Has both a Tag and drop-down items; menuItem_Click returns at the drop-down check, so
        /// the Tag never opens a form.
        /// </summary>
        private ToolStripMenuItem menu采购明细报表;

        protected ToolStripSplitButton tbtn采购管理;
        private ToolStripMenuItem tMenu采购入库单;
        private ToolStripMenuItem tMenu采购退货单;

        protected ToolStripSplitButton tbtn零售出库;
        private ToolStripMenuItem tMenu销售出库单;
        private ToolStripMenuItem tMenu销售退货单;
        private ToolStripMenuItem tMenu销售订货单;
        private ToolStripMenuItem tMenu销售订货单列表;

        protected ToolStripSplitButton tbtn库存调整;
        private ToolStripMenuItem tMenu库存盘点;
        private ToolStripMenuItem tMenu其他库存调整;
        private ToolStripMenuItem tMenu库存初始化;
        protected ToolStripSplitButton tbtn转库单;
        private ToolStripMenuItem tMenu仓库调拨单;

        protected ToolStripSplitButton tbtn销售收款;

        private ToolStripMenuItem tMenu销售收款单;
        private ToolStripMenuItem tMenu预收款单;
        protected ToolStripSplitButton tbtn采购付款;
        protected ToolStripSplitButton tbtn其他收支;

        private ToolStripMenuItem tMenu其他收入单;
        private ToolStripMenuItem tMenu费用支出;
        private ToolStripMenuItem menu其他收入单;

        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem tMenu采购订货单;
        private ToolStripMenuItem tMenu采购订货单据列表;
        private ToolStripMenuItem menu销售退货单;
        private ToolStripMenuItem menu商品组装单;
        private ToolStripMenuItem menu商品拆卸单;
        private ToolStripMenuItem menu商品拆装单据列表;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem menu收款单据列表;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem menu银行账户管理;
        private ToolStripMenuItem menu客户资料管理;
        private ToolStripMenuItem menu部门资料管理;
        private ToolStripMenuItem menu职员资料管理;
        private ToolStripMenuItem menu商品资料管理;
        private ToolStripMenuItem menu供应商资料管理;
        private ToolStripMenuItem menu仓库资料管理;
        private ToolStripMenuItem menu用户中心;
        private ToolStripSeparator toolStripMenuItem16;

        private ToolStripMenuItem menu客户销售汇总报表;
        private ToolStripMenuItem menu商品销售汇总报表;
        private ToolStripMenuItem 销售明细报表ToolStripMenuItem;
        private ToolStripMenuItem 供应商采购汇总报表ToolStripMenuItem;
        private ToolStripMenuItem 商品采购汇总报表ToolStripMenuItem;
        private ToolStripMenuItem 业务员采购汇总报表ToolStripMenuItem;
        private ToolStripMenuItem 采购明细报表ToolStripMenuItem;
        private ToolStripMenuItem menu库存汇总报表;
        private ToolStripMenuItem 库存变动明细报表ToolStripMenuItem;
        private ToolStripMenuItem 当前库存查询ToolStripMenuItem;
        private ToolStripMenuItem 账款变动汇总报表ToolStripMenuItem;
        private ToolStripMenuItem 账款变动明细报表ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem18;
        private ToolStripMenuItem menu现金银行变动汇总表;
        private ToolStripMenuItem menu现金银行变动明细表;

        private ToolStripSeparator toolStripMenuItem24;
        private ToolStripMenuItem menu账款汇总报表;
        private ToolStripMenuItem menu客户积分变动明细报表;

        private ToolStripSeparator toolStripMenuItem25;
        private ToolStripMenuItem menu业务员销售汇总报表;
        private ToolStripMenuItem 业务员销售业绩报表ToolStripMenuItem;
        private ToolStripMenuItem menu现金银行余额报表;
        private ToolStripMenuItem menu客户积分汇总报表;
        private ToolStripMenuItem menu客户积分变动汇总报表;
        private ToolStripMenuItem menu利润报表;

        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem tMenu库存盘点单据列表;

        private ToolStripSeparator toolStripMenuItem15;
        private ToolStripMenuItem menu客户积分兑换;
        /// <summary>
        /// No Tag; its own handler opens the point settings dialog in Edit mode.
        /// </summary>
        private ToolStripMenuItem menu客户积分设置;
        private ToolStripMenuItem menu客户积分调整;

        private ToolStripMenuItem tMenu采购付款单;
        private ToolStripMenuItem tMenu预付款单;
        private ToolStripMenuItem menu用户系统设置;
        /// <summary>
        /// Visibility follows Constant.HRVisble, as does menuSub工资提成 under the reports menu.
        /// </summary>
        private ToolStripMenuItem menu工资提成;
        private ToolStripMenuItem menu工资帐套管理;
        private ToolStripMenuItem menu工资表管理;
        private ToolStripMenuItem menu提成月结;
        private ToolStripMenuItem menu职员销售提成报表;
        private ToolStripMenuItem menu职员工资报表;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem menuSub工资提成;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem27;
        private ToolStripSeparator toolStripMenuItem13;
        private ToolStripMenuItem menuOrgID;
        private ToolStripSeparator toolStripMenuItem20;
        /// <summary>
        /// Hidden by the designer, though its Click is wired to menuItem_Click.
        /// </summary>
        private ToolStripMenuItem menu分店管理;
        private ToolStripMenuItem menu商品组装设置管理;
        private ToolStripMenuItem menu商品提成设置管理;
        private ToolStripMenuItem 其它收支汇总报表ToolStripMenuItem;
        private ToolStripMenuItem 其它收支明细报表ToolStripMenuItem;
        private ToolStripMenuItem 银行账户调整单据列表ToolStripMenuItem;
        protected ToolStripButton tbtn供应商;
        private ToolStripMenuItem menu库存成本调价单;
        /// <summary>
        /// Empty Tag; its own handler opens the default settings dialog.
        /// </summary>
        private ToolStripMenuItem menu单据默认值设置;
        private ToolStripSeparator toolStripMenuItem21;
        private ToolStripMenuItem menu销售核销明细报表;
        private ToolStripMenuItem menu收付款明细报表;
        private ToolStripMenuItem menu库存明细查询;
        private ToolStripSeparator toolStripMenuItem22;
        private ToolStripMenuItem menu库存明细查询报表;
        protected ToolStripSplitButton tbtn现金银行;
        private ToolStripMenuItem menu银行账户变动汇总;
        
        private ToolStripMenuItem menu银行账户变动明细;
        protected ToolStripSplitButton tbtn账款明细;        
        private ToolStripMenuItem menu账款变动汇总;
        private ToolStripMenuItem menu账款变动明细;
        /// <summary>
        /// Its face opens the current storage query, and its items open the storage change summary
        /// and detail views.
        /// </summary>
        protected ToolStripSplitButton tbtn库存查询;
        private ToolStripMenuItem menu库存变动汇总;
        private ToolStripMenuItem menu库存变动明细;
    }
}
