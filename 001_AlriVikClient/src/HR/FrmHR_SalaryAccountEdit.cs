/*
 * Edits one salary account: its name, a disabled flag and a list of salary items. Each item has a
 * display formula written with [item name] tokens and an expanded formula written with variable
 * names. A new account starts with base pay, optional commission and a gross-pay Sum row. Adding,
 * editing or deleting items re-sorts the list, rebuilds the Sum row from the other items and
 * re-expands formulas that name the changed item, using the name-to-formula map in dicItemFormula.
 * Each data step pairs a method that calls the service with an Invoke method that applies the
 * stored result, and saving first checks the name for a duplicate on a worker thread while the
 * caller waits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Threading;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;
using System.Text;
using AlriVik.Client.BaseUI;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using AlriVik.Client.AccessControl;
using YCMIS.Controls;

namespace AlriVik.Client.HR
{
    [UIACModule("工资提成")]
    public class FrmHR_SalaryAccountEdit : FrmBasicInfo
    {
        #region 变量及属性

        /// <summary>
        /// 需要绑定的新增或修改的model
        /// </summary>
        public HR_SalaryAccount _ViewModel;
        /// <summary>
        /// 查询结果
        /// </summary>
        ResultInfoExt<HR_SalaryAccount> modelResult;
        /// <summary>
        /// 保存结果
        /// </summary>
        ResultInfoExt<HR_SalaryAccount> saveResult;
        /// <summary>
        /// 删除结果
        /// </summary>
        List<ResultInfoExt<HR_SalaryAccount>> deleteResultList;

        /// <summary>
        /// Maps each item name to its expanded formula, so a display token [name] can be replaced
        /// by (formula). ClearView rebuilds it, loading adds every non-Sum item, and the add, edit
        /// and delete handlers keep it in step with Details.
        /// </summary>
        Dictionary<string, string> dicItemFormula = new Dictionary<string, string>();
        /// <summary>
        /// Holds the single event that CheckSaveProcess's worker sets; a fresh AutoResetEvent is
        /// put in slot 0 on every check.
        /// </summary>
        AutoResetEvent[] myResetEvent = new AutoResetEvent[1];

        #endregion

        #region 初始化
        /// <summary>
        /// Only builds the controls; defaults and data come from the ClearView and GetModelByID
        /// overrides.
        /// </summary>
        public FrmHR_SalaryAccountEdit()
        {
            InitializeComponent();
        }
        #endregion

        #region 加载界面及设置数据
        /// <summary>
        /// 加载界面
        /// </summary>
        private void FrmHR_SalaryAccountEdit_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 绑定界面标准事件
        /// </summary>
        protected override void ViewLoadEvent()
        {
            base.ViewLoadEvent();
        }
        /// <summary>
        /// 设置界面默认值
        /// </summary>
        protected override void SetViewDefault()
        {
            base.SetViewDefault();
        }
        /// <summary>
        /// 清空界面
        /// </summary>
        protected override void ClearView()
        {
            // Starts a blank account for the logged-in user's OrgID; any earlier model and its
            // items are dropped.
            _ViewModel = new HR_SalaryAccount();
            _ViewModel.OrgID = Constant.LoginUser.OrgID;
            _ViewModel.User = Constant.LoginUser.UserName;

            _ViewModel.Details = new List<HR_SalaryFormula>();
            // Base pay is Fixed, so the grid blocks its check box and the edit button refuses it.
            _ViewModel.Details.Add(new HR_SalaryFormula()
            {
                OrgID = Constant.LoginUser.OrgID,
                FormulaDisplay = "[基本工资]",
                Formula = "BasicSalary",
                VariableName = "BasicSalary",
                Memo = "从职员信息表自动取得基本工资",
                User = Constant.LoginUser.UserName,
                SalaryItemName = "基本工资",
                OrderNo = 1,
                FormulaType = (short)EnumSalaryFormulaType.Fixed,
            });
            // Commission is added only when system settings turn it on, as a Normal item that
            // shares OrderNo 1 with base pay.
            if (Constant.SYSSettings != null && Constant.SYSSettings.IncludeCommission == true)
            {
                _ViewModel.Details.Add(new HR_SalaryFormula()
                {
                    OrgID = Constant.LoginUser.OrgID,
                    FormulaDisplay = "[销售提成]",
                    Formula = "Commission",
                    VariableName = "Commission",
                    Memo = "从提成表数据中自动取得",
                    User = Constant.LoginUser.UserName,
                    SalaryItemName = "销售提成",
                    OrderNo = 1,
                    FormulaType = (short)EnumSalaryFormulaType.Normal,
                });
            }
            // Base pay and, when present, commission are registered, so dependent formulas expand
            // their names. The gross-pay total is never put in this map.
            dicItemFormula = new Dictionary<string, string>();
            foreach (HR_SalaryFormula item in _ViewModel.Details)
                dicItemFormula[item.SalaryItemName] = item.Formula;

            // Adds the Sum row after the seeded items, so with commission on, its formula becomes
            // (BasicSalary)+(Commission) and its display [基本工资]+[销售提成].
            UpdateSumSalaryItem();
            // The list is bound after the Sum row is added so the grid shows it; base.ClearView
            // runs last.
            gridInfoDetail.DataSource = _ViewModel.Details;
            GridViewHelper.BestFit(gridViewDetail, colCheckBox.Name);
            base.ClearView();

        }
        /// <summary>
        /// 获取需要修改的信息
        /// </summary>
        protected override void GetModelByID()
        {
            // ModelID is turned into text and parsed as the account key; the result is kept for
            // GetModelByIDInvoke to apply.
            modelResult = new AlriVikService().HR_SalaryAccount_GetModel
                        (Constant.LoginUser.OrgID.Value, long.Parse(ModelID + string.Empty), Constant.LoginUser.UserName, false);
            base.GetModelByID();
        }
        /// <summary>
        /// 将需要修改的数据加载到界面
        /// </summary>
        protected override void GetModelByIDInvoke()
        {
            // The loaded account is applied only when ProcResultMsg returns true; otherwise the
            // form keeps what it had.
            if (ProcResultMsg(modelResult))
            {
                _ViewModel = modelResult.DataExt;
                ControlUtility.BindData(this, _ViewModel);
                // chkDisabled has an empty DataField, so its state is copied by hand here and in
                // Save; a null Disabled shows as unchecked.
                chkDisabled.Checked = _ViewModel.Disabled ?? false;

                if (_ViewModel.Details != null)
                {
                    foreach (var item in _ViewModel.Details)
                    {
                        EnumSalaryFormulaType type = (EnumSalaryFormulaType)(item.FormulaType ?? 0);
                        // Sum rows are left out of the map, so no display token expands to the
                        // gross-pay total; every other item is registered under its name.
                        if (type != EnumSalaryFormulaType.Sum)
                        {
                            dicItemFormula[item.SalaryItemName] = item.Formula;
                        }
                    }
                }
                // Sorting before binding puts the rows in OrderNo order, with the Sum row's 999
                // normally last.
                SortDetail();
                gridInfoDetail.DataSource = _ViewModel.Details;
                GridViewHelper.BestFit(gridViewDetail, colCheckBox.Name);

                base.GetModelByIDInvoke();
            }
        }
        #endregion

        #region 保存

        /// <summary>
        /// 检查保存信息是否完整
        /// </summary>
        /// <returns></returns>
        protected override bool CheckSaveProcess()
        {
            string msgInfo = string.Empty;
            // The warning shown is whatever CheckBaseProc wrote into msgInfo.
            if (!ControlUtility.CheckBaseProc(this, null, ref msgInfo))
            {
                Message(msgInfo, MessageBoxIcon.Warning);
                return false;
            }
            // \w accepts letters and digits of any script plus underscore, so a name like 工资_A
            // passes, while one with a space or hyphen fails.
            if(!Regex.IsMatch(txtAccountName.Text, @"^\w+$", RegexOptions.IgnoreCase))
            {
                Message("无效的工资项目名称（不能包含特殊字符，只能是数字、英文字符或中文）！", MessageBoxIcon.Warning);
                if (txtAccountName.Enabled)
                {
                    txtAccountName.Focus();
                }
                return false;
            }
            // Rejects a leading digit: 2024工资 fails here even though it passed the check above.
            if(Regex.IsMatch(txtAccountName.Text, @"^\d+", RegexOptions.IgnoreCase))
            {
                Message("无效的工资项目名称（不能以数字开头）！", MessageBoxIcon.Warning);
                if(txtAccountName.Enabled)
                {
                    txtAccountName.Focus();
                }
                return false;
            }
            // The duplicate check runs on a separate thread while this thread blocks in WaitAll
            // until the worker sets the event, so this method returns only after the check ends.
            myResetEvent[0] = new AutoResetEvent(false);
            bool isExist = false;
            Exception checkError = null;
            // The boxes are read here, on the UI thread, before the worker starts.
            string accountName = this.txtAccountName.Text, accountID = this.txtAccountID.Text;
            Thread thContext
                = new Thread(
                    delegate()
                    {
                        try
                        {
                            isExist = IsExistAccountName(accountName, accountID);
                        }
                        catch (Exception ex)
                        {
                            // The exception is kept and reported after the wait; left unhandled on
                            // a worker thread it would end the process.
                            checkError = ex;
                        }
                        // Set runs on both the success and failure paths, so WaitAll cannot wait
                        // forever after a failed check.
                        myResetEvent[0].Set();
                    }
                );

            thContext.Start();
            WaitHandle.WaitAll(myResetEvent);
            if (checkError != null)
            {
                MessageThread(this, checkError, MessageBoxIcon.Warning);
                return false;
            }

            // isExist means a different account already has this name; the account being edited
            // does not count.
            if (isExist)
            {
                MessageThread(this, "当前工资帐套名称已经存在，不能继续保存!", MessageBoxIcon.Warning);
                if (txtAccountName.Enabled)
                {
                    txtAccountName.Focus();
                }
                return false;
            }
            return base.CheckSaveProcess();
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        protected override void Save()
        {
            #region 准备保存时的数据

            // A model is created if none exists, so Save works even without a prior ClearView or
            // load.
            if (_ViewModel == null)
            {
                _ViewModel = new HR_SalaryAccount();
            }
            _ViewModel.User = Constant.LoginUser.UserName;
            _ViewModel.OrgID = Constant.LoginUser.OrgID;
            // Control values are read inside Invoke, which runs the delegate on the form's UI
            // thread; the check box is copied separately, as in GetModelByIDInvoke.
            this.Invoke((InvokeHandler)delegate()
                {
                    ControlUtility.ViewToModel<HR_SalaryAccount>(this, ref _ViewModel);
                    _ViewModel.Disabled = chkDisabled.Checked;
                }
            );

            #endregion

            // The whole Details list, Sum row included, goes with the model; the result waits for
            // SaveInvoke.
            saveResult = new AlriVikService().HR_SalaryAccount_Save(_ViewModel, EnumOperationAction.None);

            base.Save();
        }
        protected override void SaveInvoke()
        {
            if (ProcResultMsg(saveResult))
            {
                // A successful save resets the form to a new account with default items, and
                // IsChanged is set to true afterwards.
                ClearView();
                base.SaveInvoke();
                IsChanged = true;
            }
        }
        #endregion

        #region 新增

        protected override void AddNew()
        {
            base.AddNew();
        }
        protected override void AddInvoke()
        {
            base.AddInvoke();
        }

        #endregion

        #region 删除及删除事件
        protected override bool CheckDelProcess()
        {
            // A blank ID means no saved account is shown, as right after ClearView; this also
            // keeps Delete's long.Parse from getting empty text.
            if (txtAccountID.Text.Trim() == string.Empty)
            {
                Message("当前没有要删除的信息!", MessageBoxIcon.Warning);

                if (txtAccountID.Enabled)
                {
                    txtAccountID.Focus();
                }

                return false;

            }

            // Answering No stops the delete; any other answer passes on to the base check.
            if (Message("你确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }

            return base.CheckDelProcess();
        }
        protected override void Delete()
        {
            // Only OrgID and AccountID are filled; the service receives a one-element array.
            HR_SalaryAccount[] modelList =
                new HR_SalaryAccount[]{
                    new HR_SalaryAccount()
                    {
                        OrgID=Constant.LoginUser.OrgID,
                        AccountID = long.Parse(txtAccountID.Text.Trim())
                    }
                };
            deleteResultList = new AlriVikService().HR_SalaryAccount_Delete(modelList);

            base.Delete();
        }
        protected override void DeleteInvoke()
        {
            // Only the first result is checked, matching the single account sent; a null or empty
            // list leaves the form unchanged.
            if (deleteResultList != null && deleteResultList.Count > 0)
            {
                if (ProcResultMsg(deleteResultList[0]))
                {
                    base.DeleteInvoke();
                    IsChanged = true;
                }
            }
        }
        /// <summary>
        /// 查询是否存在
        /// </summary>
        private bool IsExistAccountName(string accountName, string accountID)
        {
            // Queries accounts in the user's OrgID whose name equals accountName. When editing
            // account 12 named A, the match has AccountID 12, so "12" equals "12" and the result
            // is false. For a new account the ID box is empty, so any match returns true.
            FilterInfo filter = new FilterInfo();
            filter.OrgID = Constant.LoginUser.OrgID;
            filter.UserName = Constant.LoginUser.UserName;

            filter.Paras = new List<FilterPara>();          
            filter.Paras.Add(new FilterPara()
            {
                ParaName = txtAccountName.DataField,
                Column = txtAccountName.DataField,
                Oper = EnumFilterOper.Equal,
                Value = accountName,
                OrderNo = 1
            });
            ResultInfoExt<List<HR_SalaryAccount>> result = new AlriVikService().HR_SalaryAccount_GetModelList(filter);
            if (result != null && result.DataExt != null && result.DataExt.Count > 0)
            {
                // Only the first match is compared, and a null AccountID compares as "0".
                return (result.DataExt[0].AccountID ?? 0).ToString() != accountID.Trim();
            }
            return false;
        }

        #endregion

        #region 工资计算公式

        private void gridViewDetail_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Rows outside Details are skipped, which covers an unbound or reset list.
            if (this._ViewModel == null || this._ViewModel.Details == null)
            {
                return;
            }
            if (e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= this._ViewModel.Details.Count)
            {
                return;
            }
            if (e.Column == colSeqNo)
            {
                // The sequence text comes from the visible row handle, so handle 0 shows "1." and
                // numbering follows the displayed order, not the list order.
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
            // colOrderNo is unbound, so its cell shows only what this handler sets from the row
            // object fetched by handle.
            object obj = gridViewDetail.GetRow(e.RowHandle);
            HR_SalaryFormula module = obj as HR_SalaryFormula;
            if (module == null)
            {
                return;
            }
            EnumSalaryFormulaType type = (EnumSalaryFormulaType)(module.FormulaType ?? 0);
            if (e.Column == colOrderNo)
            {
                // Only Normal items show an order number. Fixed and Sum rows leave the cell blank.
                if (type == EnumSalaryFormulaType.Normal)
                {//手动公式，提成
                    e.Value = module.OrderNo;
                }
            }
            return;
        }
        private void gridViewDetail_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The data-source index is used directly on Details, which holds because the grid is
            // bound to that list.
            int index = gridViewDetail.GetFocusedDataSourceRowIndex();
            if (index < 0)
            {
                return;
            }

            EnumSalaryFormulaType type = (EnumSalaryFormulaType)(this._ViewModel.Details[index].FormulaType ?? 0);
            //只有项目的选择框可编辑，其他类型不可改；但是关联的工资项合计里面的项目变化时会联动改变，这里只是不允许手动修改处理
            if (colCheckBox == gridViewDetail.FocusedColumn)
            {
                if (type == EnumSalaryFormulaType.Fixed || type == EnumSalaryFormulaType.Sum)
                {
                    e.Cancel = true;
                }
            }
        }
        private void gridViewDetail_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row goes through the same checks as the edit button.
            btnEditDetail_Click(sender, e);
        }
        private void gridViewDetail_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            HR_SalaryFormula module = this.gridViewDetail.GetRow(e.RowHandle) as HR_SalaryFormula;
            if (module == null)
            {
                return;
            }
            EnumSalaryFormulaType type = (EnumSalaryFormulaType)(module.FormulaType ?? 0);
            // Sum rows are drawn in red in every column to mark the computed total.
            if (type == EnumSalaryFormulaType.Sum)
            {
                e.Appearance.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// 由整个工资项目的设置，设置合计工资项目
        /// </summary>
        private void UpdateSumSalaryItem()
        {
            // The Sum row is found by its name 应发工资, not by FormulaType, and only once it has a
            // formula; every other item with a formula is appended as +(formula) and +[name].
            HR_SalaryFormula m_sumSalary = null;

            StringBuilder sbFormulaDisplay = new StringBuilder();
            StringBuilder sbFormula = new StringBuilder();
            foreach (HR_SalaryFormula module in this._ViewModel.Details)
            {
                if (string.IsNullOrEmpty(module.Formula))
                {
                    continue;
                }
                if (module.SalaryItemName.Equals("应发工资"))
                {
                    m_sumSalary = module;
                }
                else
                {
                    sbFormula.Append(string.Format("+({0})", module.Formula));
                    sbFormulaDisplay.Append(string.Format("+[{0}]", module.SalaryItemName));
                }
            }
            // Created on the first call; OrderNo 999 places it after items with smaller numbers
            // when SortDetail runs.
            if (m_sumSalary == null)
            {
                m_sumSalary = new HR_SalaryFormula();
                m_sumSalary.OrgID = Constant.LoginUser.OrgID;
                m_sumSalary.User = Constant.LoginUser.UserName;
                m_sumSalary.VariableName = "SumSalary";
                m_sumSalary.Memo = "自动合计所有的工资项目";
                m_sumSalary.SalaryItemName = "应发工资";
                m_sumSalary.OrderNo = 999;
                m_sumSalary.FormulaType = (short)EnumSalaryFormulaType.Sum;
                this._ViewModel.Details.Add(m_sumSalary);
            }
            // Trim('+') drops the leading plus: base pay BasicSalary and an item 绩效 with
            // (BasicSalary)*0.1 give (BasicSalary)+((BasicSalary)*0.1).
            m_sumSalary.FormulaDisplay = sbFormulaDisplay.ToString().Trim('+');
            m_sumSalary.Formula = sbFormula.ToString().Trim('+');
        }
        private void UpdateRelateFormula(string itemName)
        {
            if (this._ViewModel == null || this._ViewModel.Details == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(itemName))
            {
                return;
            }
            // Only items whose display text names [itemName] directly are rebuilt; Fixed rows and
            // the changed item itself are skipped, and the Sum row is rebuilt too because its
            // display lists every item.
            foreach (HR_SalaryFormula module in this._ViewModel.Details)
            {
                if (module.SalaryItemName == itemName)
                {
                    continue;
                }
                EnumSalaryFormulaType type = (EnumSalaryFormulaType)(module.FormulaType ?? 0);
                if (type == EnumSalaryFormulaType.Fixed)
                {
                    continue;
                }
                if (string.IsNullOrEmpty(module.FormulaDisplay))
                {
                    continue;
                }
                if (module.FormulaDisplay.IndexOf(string.Format("[{0}]", itemName)) >= 0)
                {
                    // Every known [name] is replaced by (formula) from the map: display [基本工资]*0.1
                    // with 基本工资 mapped to BasicSalary becomes (BasicSalary)*0.1. Tokens not in the
                    // map stay as written.
                    string strFormula = module.FormulaDisplay;
                    foreach (string item in dicItemFormula.Keys)
                    {
                        strFormula = strFormula.Replace(string.Format("[{0}]", item), string.Format("({0})", this.dicItemFormula[item]));
                    }
                    module.Formula = strFormula;
                    // The new expansion is stored, so items later in this loop use it; an item
                    // that names only this rebuilt item, and not itemName, is not revisited.
                    dicItemFormula[module.SalaryItemName] = strFormula;
                }
            }
        }
        /// <summary>
        /// 添加工资项目
        /// </summary>
        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            if (_ViewModel == null)
            {
                _ViewModel = new HR_SalaryAccount();
                _ViewModel.OrgID = Constant.LoginUser.OrgID;
                _ViewModel.User = Constant.LoginUser.UserName;
            }
            if (_ViewModel.Details == null)
            {
                _ViewModel.Details = new List<HR_SalaryFormula>();
            }
            FrmHR_SalaryFormulaEdit frmEdit = new FrmHR_SalaryFormulaEdit();
            frmEdit.ShowingMode = EnumShowingMode.AddDialog;
            // The dialog gets the live Details list, the same list the grid is bound to.
            frmEdit.FormulaItems = _ViewModel.Details;
            if (frmEdit.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }
            // Items added through the dialog are always Normal, so they can be edited, checked and
            // deleted, unlike Fixed and Sum rows.
            frmEdit._ViewModel.FormulaType = (short)EnumSalaryFormulaType.Normal;
            _ViewModel.Details.Add(frmEdit._ViewModel);
            // The map is filled before UpdateRelateFormula reads it, and UpdateSumSalaryItem runs
            // first so the Sum row's display already lists the new item.
            dicItemFormula[frmEdit._ViewModel.SalaryItemName] = frmEdit._ViewModel.Formula;
            SortDetail();
            UpdateSumSalaryItem();
            UpdateRelateFormula(frmEdit._ViewModel.SalaryItemName);
            // Rebinding the list makes the grid show the added row and the rebuilt Sum row.
            gridInfoDetail.DataSource = _ViewModel.Details;
            GridViewHelper.BestFit(gridViewDetail, colCheckBox.Name);
        }
        /// <summary>
        /// 修改工资项目
        /// </summary>
        private void btnEditDetail_Click(object sender, EventArgs e)
        {
            if (gridViewDetail.FocusedRowHandle < 0)
            {
                return;
            }
            int indexSource = gridViewDetail.GetFocusedDataSourceRowIndex();
            // Fixed and Sum rows are refused with a message, matching the check box rule in
            // ShowingEditor.
            EnumSalaryFormulaType type = (EnumSalaryFormulaType)(_ViewModel.Details[indexSource].FormulaType ?? 0);
            if (type == EnumSalaryFormulaType.Fixed || type == EnumSalaryFormulaType.Sum)
            {
                Message(string.Format("[{0}]项目不可以修改！", _ViewModel.Details[indexSource].SalaryItemName), MessageBoxIcon.Warning);
                return;
            }
            FrmHR_SalaryFormulaEdit frmEdit = new FrmHR_SalaryFormulaEdit();
            frmEdit.ShowingMode = EnumShowingMode.EditDialog;
            frmEdit.FormulaItems = _ViewModel.Details;
            // The dialog gets the list's own row object, and after OK the new name and formula are
            // read back from that same row.
            frmEdit._ViewModel = _ViewModel.Details[indexSource];
            if (frmEdit.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }
            dicItemFormula[_ViewModel.Details[indexSource].SalaryItemName] = _ViewModel.Details[indexSource].Formula;
            SortDetail();
            UpdateSumSalaryItem();
            UpdateRelateFormula(frmEdit._ViewModel.SalaryItemName);
            gridInfoDetail.DataSource = _ViewModel.Details;
            GridViewHelper.BestFit(gridViewDetail, colCheckBox.Name);
        }

        /// <summary>
        /// Returns false when another Normal item's display text has [itemName], so an item still
        /// used by a formula cannot be removed. Fixed and Sum rows are not checked; the total is
        /// rebuilt later anyway.
        /// </summary>
        private bool CheckDeleteDetailProc(string itemName)
        {
            if (this._ViewModel == null || this._ViewModel.Details == null)
            {
                return true;
            }
            if (string.IsNullOrEmpty(itemName))
            {
                return true;
            }
            foreach (HR_SalaryFormula module in this._ViewModel.Details)
            {
                if (module.SalaryItemName.Equals(itemName))
                {
                    continue;
                }
                EnumSalaryFormulaType type = (EnumSalaryFormulaType)(module.FormulaType ?? 0);
                if (type != EnumSalaryFormulaType.Normal)
                {
                    continue;
                }
                // The match is on the bracketed token, so an item named 工资 is not found inside
                // [基本工资].
                if (module.FormulaDisplay.IndexOf(string.Format("[{0}]", itemName)) >= 0)
                {
                    MessageThread(this, string.Format("工资项目【{0}】已经被【{1}】使用，不能继续删除！", itemName, module.SalaryItemName), MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 删除工资项目
        /// </summary>
        private void btnDelDetail_Click(object sender, EventArgs e)
        {
            if (this._ViewModel == null || this._ViewModel.Details == null)
            {
                return;
            }
            if (this._ViewModel.Details.Count == 0)
            {
                return;
            }
            // FindIndex only tests whether any row is checked before asking for confirmation.
            int index = this._ViewModel.Details.FindIndex(
                    delegate(HR_SalaryFormula model)
                    {
                        if (model.Checked)
                        {
                            return true;
                        }
                        return false;
                    }
                    );
            if (index < 0)
            {
                return;
            }
            if (MessageThread(this, "确信要删除选择的明细数据吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // Walking backwards keeps RemoveAt from shifting rows not yet visited. Each check sees
            // the list as it stands at that step, so of two checked items where one uses the
            // other, both go only when the user comes later in the list.
            for (int i = this._ViewModel.Details.Count - 1; i >= 0; i--)
            {
                if (this._ViewModel.Details[i].Checked)
                {
                    string strItemName = this._ViewModel.Details[i].SalaryItemName;
                    if (CheckDeleteDetailProc(strItemName))
                    {
                        this._ViewModel.Details.RemoveAt(i);
                        // Dropping the key stops later expansions from using a deleted item's
                        // formula.
                        if (this.dicItemFormula.ContainsKey(strItemName))
                        {
                            this.dicItemFormula.Remove(strItemName);
                        }
                    }
                }
            }
            // The Sum row is rebuilt from the items left; other formulas need no rework because
            // items still in use were refused.
            SortDetail();
            UpdateSumSalaryItem();
            gridInfoDetail.DataSource = _ViewModel.Details;
            GridViewHelper.BestFit(gridViewDetail, colCheckBox.Name);
        }
        private void SortDetail()
        {
            if (this._ViewModel == null || this._ViewModel.Details == null)
            {
                return;
            }
            // A missing OrderNo sorts as Count+1: with 3 items a null sorts as 4, after 1 to 3 and
            // before the Sum row's 999. List.Sort is not stable, so base pay and commission, both
            // 1, have no fixed order.
            int num = this._ViewModel.Details.Count + 1;
            this._ViewModel.Details.Sort(
                delegate(HR_SalaryFormula x, HR_SalaryFormula y)
                {
                    int getX = x.OrderNo ?? num;
                    int getY = y.OrderNo ?? num;
                    return getX.CompareTo(getY);
                }
                );
        }
        #endregion

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer's component container, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events: double-click and the button btnExportDetail,
        /// captioned 编辑项目, both reach btnEditDetail_Click. colSeqNo and colOrderNo are unbound and
        /// filled by gridViewDetail_CustomUnboundColumnData, colCheckBox is bound to each row's
        /// Checked flag, and chkDisabled gets an empty DataField.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAccountID = new System.Windows.Forms.Label();
            this.txtAccountID = new YCMIS.Controls.YCTextBox();
            this.lblAccountName = new System.Windows.Forms.Label();
            this.txtAccountName = new YCMIS.Controls.YCTextBox();
            this.chkDisabled = new YCMIS.Controls.YCCheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gridInfoDetail = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSeqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCellCheckBox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSalaryItemID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaryItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormulaDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnExportDetail = new System.Windows.Forms.Button();
            this.btnDelDetail = new System.Windows.Forms.Button();
            this.btnAddDetail = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).BeginInit();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(399, 154);
            // 
            // lblAccountID
            // 
            this.lblAccountID.AutoSize = true;
            this.lblAccountID.Location = new System.Drawing.Point(15, 26);
            this.lblAccountID.Name = "lblAccountID";
            this.lblAccountID.Size = new System.Drawing.Size(59, 12);
            this.lblAccountID.TabIndex = 3;
            this.lblAccountID.Text = "账套编号:";
            // 
            // txtAccountID
            // 
            this.txtAccountID.AllowNull = true;
            this.txtAccountID.DataField = "AccountID";
            this.txtAccountID.DataName = "帐套编号";
            this.txtAccountID.DataType = System.TypeCode.Int64;
            this.txtAccountID.IsLock = true;
            this.txtAccountID.IsPrimaryKey = false;
            this.txtAccountID.IsReadOnlyPlaceHolder = true;
            this.txtAccountID.Location = new System.Drawing.Point(77, 23);
            this.txtAccountID.Name = "txtAccountID";
            this.txtAccountID.PlaceHolder = "系统自动生成";
            this.txtAccountID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtAccountID.ReadOnly = true;
            this.txtAccountID.Size = new System.Drawing.Size(140, 21);
            this.txtAccountID.TabIndex = 1;
            // 
            // lblAccountName
            // 
            this.lblAccountName.AutoSize = true;
            this.lblAccountName.Location = new System.Drawing.Point(275, 26);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Size = new System.Drawing.Size(59, 12);
            this.lblAccountName.TabIndex = 4;
            this.lblAccountName.Text = "账套名称:";
            // 
            // txtAccountName
            // 
            this.txtAccountName.AllowNull = false;
            this.txtAccountName.DataField = "AccountName";
            this.txtAccountName.DataName = "账套名称";
            this.txtAccountName.DataType = System.TypeCode.String;
            this.txtAccountName.IsLock = false;
            this.txtAccountName.IsPrimaryKey = false;
            this.txtAccountName.IsReadOnlyPlaceHolder = false;
            this.txtAccountName.Location = new System.Drawing.Point(340, 23);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.PlaceHolder = "";
            this.txtAccountName.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtAccountName.Size = new System.Drawing.Size(401, 21);
            this.txtAccountName.TabIndex = 2;
            // 
            // chkDisabled
            // 
            this.chkDisabled.AllowNull = true;
            this.chkDisabled.AutoSize = true;
            this.chkDisabled.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDisabled.DataField = "";
            this.chkDisabled.DataName = "是否停用";
            this.chkDisabled.DataType = System.TypeCode.Empty;
            this.chkDisabled.IsLock = false;
            this.chkDisabled.IsPrimaryKey = false;
            this.chkDisabled.Location = new System.Drawing.Point(15, 62);
            this.chkDisabled.Name = "chkDisabled";
            this.chkDisabled.Size = new System.Drawing.Size(72, 16);
            this.chkDisabled.TabIndex = 4;
            this.chkDisabled.Text = "是否停用";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtAccountID);
            this.groupBox1.Controls.Add(this.chkDisabled);
            this.groupBox1.Controls.Add(this.lblAccountID);
            this.groupBox1.Controls.Add(this.txtAccountName);
            this.groupBox1.Controls.Add(this.lblAccountName);
            this.groupBox1.Location = new System.Drawing.Point(7, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(761, 100);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "工资帐套信息";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.gridInfoDetail);
            this.groupBox2.Location = new System.Drawing.Point(5, 186);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(5, 10, 5, 3);
            this.groupBox2.Size = new System.Drawing.Size(986, 333);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "工资项目";
            // 
            // gridInfoDetail
            // 
            this.gridInfoDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInfoDetail.Location = new System.Drawing.Point(5, 24);
            this.gridInfoDetail.MainView = this.gridViewDetail;
            this.gridInfoDetail.Name = "gridInfoDetail";
            this.gridInfoDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkCellCheckBox,
            this.btnSNo});
            this.gridInfoDetail.Size = new System.Drawing.Size(976, 306);
            this.gridInfoDetail.TabIndex = 7;
            this.gridInfoDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetail});
            // 
            // gridViewDetail
            // 
            this.gridViewDetail.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gridViewDetail.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gridViewDetail.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewDetail.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 227, 245);
            this.gridViewDetail.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 227, 245);
            this.gridViewDetail.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gridViewDetail.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gridViewDetail.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewDetail.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(117, 136, 122);
            this.gridViewDetail.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(129, 171, 177);
            this.gridViewDetail.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gridViewDetail.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gridViewDetail.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(178, 209, 188);
            this.gridViewDetail.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(178, 209, 188);
            this.gridViewDetail.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(215, 234, 221);
            this.gridViewDetail.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(215, 234, 221);
            this.gridViewDetail.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewDetail.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(215, 234, 221);
            this.gridViewDetail.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(215, 234, 221);
            this.gridViewDetail.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.gridViewDetail.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.gridViewDetail.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(186, 211, 215);
            this.gridViewDetail.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(104, 130, 134);
            this.gridViewDetail.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(172, 197, 180);
            this.gridViewDetail.Appearance.HorzLine.BorderColor = System.Drawing.Color.FromArgb(117, 136, 122);
            this.gridViewDetail.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.HorzLine.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewDetail.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewDetail.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(250, 250, 240);
            this.gridViewDetail.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewDetail.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(104, 130, 134);
            this.gridViewDetail.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.Preview.Options.UseFont = true;
            this.gridViewDetail.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewDetail.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.Row.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.Row.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewDetail.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(159, 201, 207);
            this.gridViewDetail.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(172, 197, 180);
            this.gridViewDetail.Appearance.VertLine.BorderColor = System.Drawing.Color.FromArgb(117, 136, 122);
            this.gridViewDetail.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.VertLine.Options.UseBorderColor = true;
            this.gridViewDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.gridViewDetail.ColumnPanelRowHeight = 25;
            this.gridViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSeqNo,
            this.colCheckBox,
            this.colSalaryItemID,
            this.colSalaryItemName,
            this.colFormulaDisplay,
            this.colMemo,
            this.colOrderNo});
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
            this.gridViewDetail.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewDetail_CustomDrawCell);
            this.gridViewDetail.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewDetail_ShowingEditor);
            this.gridViewDetail.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewDetail_CustomUnboundColumnData);
            this.gridViewDetail.DoubleClick += new System.EventHandler(this.gridViewDetail_DoubleClick);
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
            // colSalaryItemID
            // 
            this.colSalaryItemID.Caption = "工资项目ID";
            this.colSalaryItemID.FieldName = "SalaryItemID";
            this.colSalaryItemID.MinWidth = 15;
            this.colSalaryItemID.Name = "colSalaryItemID";
            this.colSalaryItemID.OptionsColumn.AllowEdit = false;
            this.colSalaryItemID.OptionsColumn.ReadOnly = true;
            this.colSalaryItemID.Width = 84;
            // 
            // colSalaryItemName
            // 
            this.colSalaryItemName.Caption = "工资项目";
            this.colSalaryItemName.FieldName = "SalaryItemName";
            this.colSalaryItemName.MinWidth = 15;
            this.colSalaryItemName.Name = "colSalaryItemName";
            this.colSalaryItemName.OptionsColumn.AllowEdit = false;
            this.colSalaryItemName.OptionsColumn.ReadOnly = true;
            this.colSalaryItemName.Visible = true;
            this.colSalaryItemName.VisibleIndex = 2;
            this.colSalaryItemName.Width = 99;
            // 
            // colFormulaDisplay
            // 
            this.colFormulaDisplay.Caption = "计算公式";
            this.colFormulaDisplay.FieldName = "FormulaDisplay";
            this.colFormulaDisplay.Name = "colFormulaDisplay";
            this.colFormulaDisplay.OptionsColumn.AllowEdit = false;
            this.colFormulaDisplay.OptionsColumn.ReadOnly = true;
            this.colFormulaDisplay.Visible = true;
            this.colFormulaDisplay.VisibleIndex = 3;
            this.colFormulaDisplay.Width = 160;
            // 
            // colMemo
            // 
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "Memo";
            this.colMemo.MinWidth = 15;
            this.colMemo.Name = "colMemo";
            this.colMemo.OptionsColumn.AllowEdit = false;
            this.colMemo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMemo.OptionsColumn.ReadOnly = true;
            this.colMemo.OptionsFilter.AllowAutoFilter = false;
            this.colMemo.OptionsFilter.AllowFilter = false;
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 4;
            this.colMemo.Width = 267;
            // 
            // colOrderNo
            // 
            this.colOrderNo.Caption = "顺序号";
            this.colOrderNo.FieldName = "OrderNo;";
            this.colOrderNo.Name = "colOrderNo";
            this.colOrderNo.OptionsColumn.AllowEdit = false;
            this.colOrderNo.OptionsColumn.ReadOnly = true;
            this.colOrderNo.OptionsFilter.AllowAutoFilter = false;
            this.colOrderNo.OptionsFilter.AllowFilter = false;
            this.colOrderNo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colOrderNo.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colOrderNo.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colOrderNo.Visible = true;
            this.colOrderNo.VisibleIndex = 5;
            this.colOrderNo.Width = 56;
            // 
            // btnSNo
            // 
            this.btnSNo.AutoHeight = false;
            this.btnSNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSNo.Name = "btnSNo";
            // 
            // btnExportDetail
            // 
            this.btnExportDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExportDetail.Location = new System.Drawing.Point(109, 156);
            this.btnExportDetail.Name = "btnExportDetail";
            this.btnExportDetail.Size = new System.Drawing.Size(75, 23);
            this.btnExportDetail.TabIndex = 10;
            this.btnExportDetail.Text = "编辑项目";
            this.btnExportDetail.UseVisualStyleBackColor = true;
            this.btnExportDetail.Click += new System.EventHandler(this.btnEditDetail_Click);
            // 
            // btnDelDetail
            // 
            this.btnDelDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelDetail.Location = new System.Drawing.Point(210, 156);
            this.btnDelDetail.Name = "btnDelDetail";
            this.btnDelDetail.Size = new System.Drawing.Size(75, 23);
            this.btnDelDetail.TabIndex = 9;
            this.btnDelDetail.Text = "删除项目";
            this.btnDelDetail.UseVisualStyleBackColor = true;
            this.btnDelDetail.Click += new System.EventHandler(this.btnDelDetail_Click);
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddDetail.Location = new System.Drawing.Point(8, 156);
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.Size = new System.Drawing.Size(75, 23);
            this.btnAddDetail.TabIndex = 8;
            this.btnAddDetail.Text = "添加项目";
            this.btnAddDetail.UseVisualStyleBackColor = true;
            this.btnAddDetail.Click += new System.EventHandler(this.btnAddDetail_Click);
            // 
            // FrmHR_SalaryAccountEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(996, 548);
            this.Controls.Add(this.btnExportDetail);
            this.Controls.Add(this.btnDelDetail);
            this.Controls.Add(this.btnAddDetail);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmHR_SalaryAccountEdit";
            this.TabText = "工资帐套编辑";
            this.Text = "工资帐套编辑";
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.btnAddDetail, 0);
            this.Controls.SetChildIndex(this.btnDelDetail, 0);
            this.Controls.SetChildIndex(this.btnExportDetail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblAccountID;
        /// <summary>
        /// Read-only and locked; its empty text marks a new account, and its value is the key used
        /// by delete and the duplicate check.
        /// </summary>
        private YCMIS.Controls.YCTextBox txtAccountID;
        private System.Windows.Forms.Label lblAccountName;
        /// <summary>
        /// Its DataField names the column that IsExistAccountName filters on.
        /// </summary>
        private YCMIS.Controls.YCTextBox txtAccountName;
        private YCMIS.Controls.YCCheckBox chkDisabled;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraGrid.GridControl gridInfoDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colSeqNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCellCheckBox;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaryItemID;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaryItemName;
        private DevExpress.XtraGrid.Columns.GridColumn colFormulaDisplay;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnSNo;
        /// <summary>
        /// Captioned for editing and wired to btnEditDetail_Click.
        /// </summary>
        private System.Windows.Forms.Button btnExportDetail;
        private System.Windows.Forms.Button btnDelDetail;
        private System.Windows.Forms.Button btnAddDetail;
        /// <summary>
        /// Unbound integer column whose cells come from the CustomUnboundColumnData handler.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNo;

        #endregion

    }
}
