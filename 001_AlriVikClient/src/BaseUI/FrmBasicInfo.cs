/*
 * Provides the shared base for data-entry forms. On load it either fetches an existing record or
 * prepares a new one. The Add, Save, Delete and fetch actions follow one path: a virtual check,
 * then EnabledControl disables the toolbar, then a worker thread calls a virtual data method and
 * marshals a matching Invoke method back to the UI thread, and a finally step re-enables the
 * toolbar whether or not the work failed. Subclasses override these hooks, while the ACSave and
 * ACDelete permission flags are folded into every re-enable. Keyboard shortcuts reuse the button
 * handlers and respect the buttons' Enabled state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using AlriVik.Client.AccessControl;
using System.Diagnostics;
using YCMIS.Controls;


namespace AlriVik.Client.BaseUI
{
    /// <summary>
    /// 基本信息窗体父窗体
    /// </summary>
    public partial class FrmBasicInfo : FrmBase
    {
        /// <summary>
        /// 设计器默认窗体
        /// </summary>
        public FrmBasicInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 是否有权限显示
        /// </summary>
        private bool _Show = true;
        /// <summary>
        /// ACShow only holds a flag and changes no control when set; FrmBasicInfo_Load reads it to
        /// decide whether an existing record is fetched in edit mode.
        /// </summary>
        [UIACFunction("显示", EnumUIACFunctionType.Operation, 1)]
        public bool ACShow 
        {
            get
            {
                return _Show;
            }
            set
            {
                _Show = value;
            }
        }

        /// <summary>
        /// 是否有权限保存
        /// </summary>
        private bool _ACSave = true;
        [UIACFunction("保存", EnumUIACFunctionType.Operation, 2)]
        public bool ACSave
        {
            get
            {
                return _ACSave;
            }
            set
            {
                // The button is disabled here at once, and EnabledControl also ANDs with ACSave,
                // so finishing a background operation cannot re-enable Save after this was set to
                // false.
                tbtnSave.Enabled = value;

                _ACSave = value;
            }
        }

        /// <summary>
        /// 是否有权限删除
        /// </summary>
        private bool _ACDelete = true;
        [UIACFunction("删除", EnumUIACFunctionType.Operation, 4)]
        public bool ACDelete
        {
            get
            {
                return _ACDelete;
            }
            set
            {
                // As with ACSave, the button is disabled immediately and EnabledControl keeps it
                // disabled afterwards through its ACDelete check.
                tbtnDelete.Enabled = value;

                _ACDelete = value;
            }
        }

        #region 属性
        /// <summary>
        /// ID
        /// </summary>
        public virtual object ModelID { get; set; }

        /// <summary>
        /// 编辑模式
        /// </summary>
        public EnumEditMode EditMode { get; set; }

        /// <summary>
        /// 数据是否已经修改
        /// </summary>
        public virtual bool IsChanged { get; set; }
        #endregion 属性

        #region 事件
        /// <summary>
        /// 窗口加载
        /// </summary>
        private void FrmBasicInfo_Load(object sender, EventArgs e)
        {
            // Reset before any hook runs, so IsChanged reflects only what happens while this form
            // is open.
            IsChanged = false;

            //视图加载时执行的动作
            ViewLoadEvent();

            //如为编辑状态，显示编辑的数据
            if (EditMode == EnumEditMode.Edit)
            {
                // Fetching happens only with show permission; without it an edit-mode form opens
                // with the view neither cleared nor loaded.
                if (ACShow)
                {
                    //清空界面
                    ClearView();

                    //显示Model
                    ShowModel();
                }
            }
            else
            {
                // Any mode other than Edit prepares a new record. Here AddProcess runs on the UI
                // thread itself, so AddNew executes synchronously and AddInvoke runs at once; the
                // toolbar was never disabled, yet the finally step still calls EnabledControl with
                // true.
                AddProcess();
            }
        }

        /// <summary>
        /// 窗口加载时执行的动作
        /// </summary>
        protected virtual void ViewLoadEvent()
        { }

        /// <summary>
        /// 清除视图中的信息
        /// </summary>
        protected virtual void ClearView()
        {
            // ClearUI is handed the whole form, then SetViewDefault refills the status bar, so an
            // override that skips the base call also skips those defaults.
            ControlUtility.ClearUI(this);

            //设置视图默认信息
            SetViewDefault();
        }

        /// <summary>
        /// 设置视图默认信息
        /// </summary>
        protected virtual void SetViewDefault()
        {
            // The status bar shows the logged-in user's name and the current local time as a
            // 19-character string: year-month-day, then 24-hour time with seconds.
            lblBarModifier.Text = Utility.Constant.LoginUser.UserName;
            lblBarModifyTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 启用或禁止主窗体动作按钮的工具栏
        /// </summary>
        /// <param name="actionType"></param>
        /// <param name="value"></param>
        protected virtual void EnabledControl(EnumActionType actionType, bool value)
        {
            // Exit, Help and Search are not touched, so Esc and F1 keep working while a background
            // operation runs.
            tbtnAdd.Enabled = value;
            tbtnCancel.Enabled = value;
            // Delete and Save are also gated by their permission flags, so passing true restores
            // them only if ACDelete and ACSave allow it.
            tbtnDelete.Enabled = value && ACDelete;
            tbtnPrint.Enabled = value;
            tbtnPrintView.Enabled = value;
            tbtnSave.Enabled = value && ACSave;

            // The processing indicator is visible exactly while the toolbar is disabled.
            stBarProcessing.Visible = !value;
        }
        #endregion

        #region 自定义方法

        #region 添加
        protected void tbtnAdd_Click(object sender, EventArgs e)
        {
            // A subclass can veto adding by returning false, in which case the toolbar stays as it
            // is and no thread starts.
            if(!CheckAddProcess())
            {
                return;
            }

            //禁用工具栏
            EnabledControl(EnumActionType.Add, false);

            //添加数据过程
            Thread t = new Thread(new ThreadStart(AddProcess));
            // A new thread is started per accepted click; because Add was just disabled, another
            // click cannot start a second one until AddProcess's finally step re-enables it.
            t.Start();
        }

        protected virtual bool CheckAddProcess()
        {
            return true;
        }

        /// <summary>
        /// 添加过程
        /// </summary>
        private void AddProcess()
        {
            try
            {
                // AddNew runs off the UI thread when started by a click, so control updates belong
                // in AddInvoke, which Invoke runs on the UI thread and waits for.
                AddNew();
                Invoke(new InvokeHandler(AddInvoke));
            }
            catch (Exception ex)
            {
                // Failures from AddNew or AddInvoke are reported through MessageThread; AddInvoke
                // is skipped if AddNew throws.
                MessageThread(this, ex, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // Runs on success and failure alike, so the toolbar is always restored after the
                // attempt.
                InvokeIfOpen(new EnabledHandler<EnumActionType>(EnabledControl), EnumActionType.Add, true);
            }
        }

        /// <summary>
        /// 添加行信息
        /// </summary>
        protected virtual void AddNew()
        { }

        /// <summary>
        /// 添加时执行的Invoke
        /// </summary>
        protected virtual void AddInvoke()
        {
            // After a new record is prepared, the form counts as unchanged and the view is reset
            // to its defaults.
            IsChanged = false;
            ClearView();
        }
        #endregion

        #region 保存
        private void tbtnSave_Click(object sender, EventArgs e)
        {
            // Returning false from CheckSaveProcess cancels the save before the toolbar is
            // disabled, leaving the form editable.
            if(!CheckSaveProcess())
            {
                return;
            }

            //禁用工具栏
            EnabledControl(EnumActionType.Save, false);

            //线程处理
            Thread t = new Thread(new ThreadStart(SaveProcess));
            t.Start();
        }

        /// <summary>
        /// 检测保存数据的过程是否可以运行
        /// </summary>
        /// <returns></returns>
        protected virtual bool CheckSaveProcess()
        {
            return true;
        }

        /// <summary>
        /// 保存过程
        /// </summary>
        private void SaveProcess()
        {
            try
            {
                // If Save throws, SaveInvoke does not run, so the view is not cleared and the
                // entered data stays on screen.
                Save();
                Invoke(new InvokeHandler(SaveInvoke));
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Exclamation);
            }
            finally
            {
                InvokeIfOpen(new EnabledHandler<EnumActionType>(EnabledControl), EnumActionType.Save, true);
            }

        }

        /// <summary>
        /// 保存动作
        /// </summary>
        protected virtual void Save()
        { }

        /// <summary>
        /// 保存操作时执行的Invoke
        /// </summary>
        protected virtual void SaveInvoke()
        {
            // After a successful save the form switches to Add mode and clears the view for
            // another entry; IsChanged becomes true, unlike Load and AddInvoke, which set it
            // false.
            IsChanged = true;
            EditMode = EnumEditMode.Add;
            ClearView();

            //保存后提示
            MessageThread(this, "保存成功!", MessageBoxIcon.Information);
        }
        #endregion

        #region 删除
        private void tbtnDelete_Click(object sender, EventArgs e)
        {
            // Same veto pattern as saving; returning false from CheckDelProcess stops deletion
            // before anything is disabled.
            if(!CheckDelProcess())
            {
                return;
            }

            //禁用工具栏
            EnabledControl(EnumActionType.Delete, false);

            //线程处理
            Thread t = new Thread(new ThreadStart(DeleteProcess));
            t.Start();
        }

        /// <summary>
        /// 删除信息前检查是否该进行删除
        /// </summary>
        /// <returns></returns>
        protected virtual bool CheckDelProcess()
        {
            return true;
        }

        /// <summary>
        /// 删除过程
        /// </summary>
        private void DeleteProcess()
        {
            try
            {
                // Delete runs on the worker thread; DeleteInvoke then clears the view on the UI
                // thread and reports completion with Message, called there directly rather than
                // through MessageThread.
                Delete();
                Invoke(new InvokeHandler(DeleteInvoke));
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Exclamation);
            }
            finally
            {
                InvokeIfOpen(new EnabledHandler<EnumActionType>(EnabledControl), EnumActionType.Delete, true);
            }
        }

        /// <summary>
        /// 删除动作
        /// </summary>
        protected virtual void Delete()
        { }

        /// <summary>
        /// 删除操作时执行的Invoke
        /// </summary>
        protected virtual void DeleteInvoke()
        {
            IsChanged = true;
            ClearView();

            Message("删除完毕!", MessageBoxIcon.Information);
        }
        #endregion


        #region 显示 Model
        /// <summary>
        /// 显示对象 Model
        /// </summary>
        protected void ShowModel()
        {
            if (string.IsNullOrEmpty((string)ModelID))
            { new Exception("请给ModelID属性设定值"); }

            //禁用所有工具栏
            EnabledControl(EnumActionType.All, false);

            // Unlike the other actions, no check hook runs first; the whole toolbar is disabled
            // with All and the record is fetched on a worker thread.
            Thread t = new Thread(new ThreadStart(GetModelProcess));
            t.Start();
        }

        /// <summary>
        /// 获取数据的过程
        /// </summary>
        private void GetModelProcess()
        {
            try
            {
                // GetModelByID does the fetch off the UI thread and GetModelByIDInvoke fills the
                // controls afterwards on the UI thread; both are empty here, so a subclass must
                // override them for edit mode to display anything.
                GetModelByID();
                Invoke(new InvokeHandler(GetModelByIDInvoke));
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // The toolbar is re-enabled after the fetch whether it succeeded or not.
                InvokeIfOpen(new EnabledHandler<EnumActionType>(EnabledControl), EnumActionType.All, true);
            }
        }

        /// <summary>
        /// 通过对象ID获得对象
        /// </summary>
        protected virtual void GetModelByID()
        { }

        /// <summary>
        /// 获取数据后更新界面
        /// </summary>
        protected virtual void GetModelByIDInvoke()
        { }
        #endregion

        #region 取消相关的操作
        private void tbtnCancel_Click(object sender, EventArgs e)
        {
            // Only an explicit No keeps the data; any other result from Message goes on to clear
            // the view.
            if (Message("确信要清除界面数据吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            ClearView();
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void tbtnExit_Click(object sender, EventArgs e)
        {
            //关闭自己
            this.Close();
        }

        /// <summary>
        /// 帮助
        /// </summary>
        private void tbtnHelp_Click(object sender, EventArgs e)
        {
            // Opens the address returned by GetHelpCenterUrl in a separate process; the form does
            // not wait for it.
            Process.Start("iexplore.exe", GetHelpCenterUrl());
        }

        /// <summary>
        /// 窗体键盘监听器
        /// </summary>
        private void FrmBasicInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut first checks its button's Enabled state, so shortcuts stay off
            // whenever the toolbar is disabled by background work or by permission; the handlers
            // receive null EventArgs.
            switch (e.KeyCode)
            {
                //退出
                case Keys.Escape:
                    #region Escape
                    // Escape closes the form through the Exit button's handler, but only while
                    // that button is enabled.
                    if (!tbtnExit.Enabled)
                    {
                        break;
                    }

                    tbtnExit_Click(sender, null);

                    #endregion

                    break;
                //保存
                case Keys.S:
                    #region Ctrl+S
                    //==判断当前是否可操作
                    if (tbtnSave.Enabled == false || e.Control != true)
                    {
                        break;
                    }

                    // For example, S alone breaks out because e.Control is false; Ctrl+S with Save
                    // enabled runs the same handler as the button, including CheckSaveProcess.
                    tbtnSave_Click(sender, null);

                    #endregion

                    break;
                //删除
                case Keys.D:
                    #region Ctrl + D
                    //==判断当前是否可操作
                    if (tbtnDelete.Enabled == false || e.Control != true)
                    {
                        break;
                    }

                    tbtnDelete_Click(sender, null);

                    #endregion

                    break;
                //帮助
                case Keys.F1:
                    #region F1
                    // F1 needs no modifier key, only an enabled Help button.
                    if (tbtnHelp.Enabled == false)
                    {
                        break;
                    }

                    tbtnHelp_Click(sender, null);

                    #endregion

                    break;
                //清空
                case Keys.C:
                    #region Alt + Ctrl + C
                    //==判断当前是否可操作
                    if (tbtnCancel.Enabled == false || e.Alt != true || e.Control != true)
                    {
                        break;
                    }

                    // Clearing needs Alt and Ctrl held together with C, so Ctrl+C alone is ignored
                    // here; the confirmation prompt still follows.
                    tbtnCancel_Click(sender, null);

                    #endregion

                    break;
                default:
                    break;
            }

        }
        #endregion

        #endregion
    }
}
