/*
 * Edits one role record: its name, memo and disabled flag, the functions it may use in each
 * module, and the price types it may see. Module rows come from Constant.ModuleList and are shown
 * in a grid whose fun1, fun2, … columns are unbound check cells, one per function position,
 * created up to the largest function count of any module. Checked functions live only in
 * listChecked as "ModuleName,FunctionID" strings; grid cells read from it, clicks write to it, and
 * Save turns it back into SYS_Role_Function rows. Data work follows the base form's pairs:
 * GetModelByID, Delete and Save call SystemService and store the result in a field, and the
 * matching ...Invoke override reads that field and updates the view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;
using YCMIS.Controls;

namespace AlriVik.Client.AccessControl
{
    /// <summary>
    /// The module label given here is the same text InitializeComponent assigns to ModuleGroup.
    /// </summary>
    [UIACModule("系统设置")]
    public class FrmSYS_RoleEdit : FrmBasicInfo
    {
        /// <summary>
        /// Holds the role last loaded by GetModelByIDInvoke, or the new instance Save builds from
        /// the controls before sending it.
        /// </summary>
        public SYS_Role _ViewModel;
        
        /// <summary>
        /// Filled by GetModelByID and read by GetModelByIDInvoke; the two calls must run in that
        /// order.
        /// </summary>
        private ResultInfoExt<SYS_Role> modelResult;  //获取用户角色时查询结果
        /// <summary>
        /// Written by Save and checked by SaveInvoke.
        /// </summary>
        private ResultInfoExt<SYS_Role> saveResult;  //保存时查询结果
        /// <summary>
        /// Written by Delete; DeleteInvoke looks only at its first entry.
        /// </summary>
        private List<ResultInfoExt<SYS_Role>> deleteResultList;  //删除时查询结果
        /// <summary>
        /// The checked functions, one "ModuleName,FunctionID" string each, e.g. "Sales,42". The
        /// grid never stores check state itself, so this list is the only record of what is ticked.
        /// </summary>
        private List<string> listChecked = new List<string>();

        /// <summary>
        /// Per fun column name, the on/off state of the check box painted in that column's header;
        /// a missing key counts as unchecked.
        /// </summary>
        private Dictionary<string, bool> dicColCheckStatus = new Dictionary<string, bool>();

        /// <summary>
        /// A one-element array so WaitHandle.WaitAll can block CheckSaveProcess until the
        /// duplicate-name thread signals.
        /// </summary>
        private System.Threading.AutoResetEvent[] myResetEvent = new System.Threading.AutoResetEvent[1];

        public FrmSYS_RoleEdit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// When Constant.SysVersion is 中为版, setting the price tab's Parent to null takes it out of
        /// the tab control, so price permissions cannot be edited there.
        /// </summary>
        private void FrmSYS_RoleEdit_Load(object sender, EventArgs e)
        {
            if (Constant.SysVersion == EnumSystemType.中为版)
            {
                tab价格权限.Parent = null;
            }
        }

        /// <summary>
        /// MakeBindData runs before the grid gets its DataSource so every module has a non-null
        /// FunctionList and numbered OrderNo values, and the needed fun columns exist, before any
        /// cell handler reads them.
        /// </summary>
        protected override void ViewLoadEvent()
        {
            IniPriceTypeListBox();
            MakeBindData();

            gridInfo.DataSource = Constant.ModuleList;
            GridViewHelper.BestFit(gridView1);
            base.ViewLoadEvent();
        }

        /// <summary>
        /// Unchecks every price type and drops both the header states and the checked function
        /// keys. RefreshData is needed because the function cells are unbound and only show the new
        /// empty listChecked once the grid asks for their values again.
        /// </summary>
        protected override void ClearView()
        {
            for (int i = 0; i < lbxPriceType.Items.Count; i++)
            {
                lbxPriceType.SetItemChecked(i, false);
            }

            dicColCheckStatus = new Dictionary<string, bool>();
            listChecked = new List<string>();
            gridView1.RefreshData();
            base.ClearView();
        }

        //生成多列表的gridView控制列
        private void MakeBindData()
        {
            
            //只做个规范化处理
            if (Constant.ModuleList == null)
            {
                Constant.ModuleList=new List<SYS_Modules>();
            }

            // Starts at 1, so at least fun1 is kept even when no module has functions.
            int fText = 1;
            foreach (SYS_Modules modelRow in Constant.ModuleList)
            {
                if (modelRow.FunctionList == null)
                {
                    modelRow.FunctionList = new List<SYS_Functions>();
                }

                //①：设计OrderNo的值
                for (int i = 0; i < modelRow.FunctionList.Count; i++)
                {
                    //给定序号从1开始
                    modelRow.FunctionList[i].OrderNo = i + 1;

                    if (fText < i + 1)
                    {
                        fText = i + 1;
                    }
                }
            }
            //②：设计控件并且绑定数据
            for (int i = 1; i <= fText; i++)
            {
                string fun = "fun" + i.ToString();
                // Columns already present (the designer's fun1–fun3, or ones added on an earlier
                // load) are matched by Name and left as they are.
                GridColumn control = this.gridView1.Columns.ColumnByName(fun);

                if (control == null)
                {
                    control = new GridColumn();
                    // FieldName is the bare number, while Name carries the "fun" prefix; the grid
                    // handlers parse the number from Name after its first three characters.
                    control.FieldName = i.ToString();
                    control.Name = "fun" + i.ToString();
                    control.OptionsColumn.AllowGroup = DefaultBoolean.False;
                    control.OptionsColumn.AllowMerge = DefaultBoolean.False;
                    control.OptionsColumn.AllowMove = false;
                    control.OptionsColumn.ShowCaption = false;
                    control.OptionsColumn.AllowSort = DefaultBoolean.False;
                    control.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
                    control.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
                    control.Visible = true;
                    control.Width = 41;
                    // Added columns are placed at i + 4, e.g. fun4 at visible index 8, after the
                    // designer's fun3 at 5.
                    control.VisibleIndex = i + 4;

                    this.gridView1.Columns.Add(control);
                }
                
            }
        }
       
        /// <summary>
        /// Replaces the designer's sample items with the PriceName of each entry in
        /// DictionaryBind.PriceTypeList. If that list is null the box is left empty. Item text is
        /// what GetModelByIDInvoke matches against and what GetPriceTypeDetail saves.
        /// </summary>
        private void IniPriceTypeListBox()
        {
           
            this.lbxPriceType.Items.Clear();
            if (DictionaryBind.PriceTypeList == null)
            {
                return;
            }
            foreach (BASE_Price modelRow in DictionaryBind.PriceTypeList)
            {
                this.lbxPriceType.Items.Add(modelRow.PriceName);
            }
        }

        protected override void SetViewDefault()
        {       
            listChecked = new List<string>();

            base.SetViewDefault();
        }

        #region 修改业务逻辑

        // 获取数据，委托调用InvokeGetModelByID()
        protected override void GetModelByID()
        {
            // ModelID is turned into text and parsed as a long, so a non-numeric ModelID throws
            // here.
            modelResult = new SystemService().SYS_Role_GetModel(Constant.LoginUser.OrgID.Value, long.Parse(ModelID.ToString()), Constant.LoginUser.UserName,false);
            base.GetModelByID();
        }

        //绑定数据
        protected override void GetModelByIDInvoke()
        {
            if (ProcResultMsg(modelResult))
            {
                _ViewModel = modelResult.DataExt;
                ControlUtility.BindData(this, _ViewModel);

               

                //处理逻辑
                if (_ViewModel.RoleFunctions == null)
                {
                    _ViewModel.RoleFunctions = new List<SYS_Role_Function>();
                }

                listChecked = new List<string>();

                foreach (SYS_Role_Function modelRow in _ViewModel.RoleFunctions)
                {
                    // Builds the key in the same "ModuleName,FunctionID" form that the grid
                    // handlers look up.
                    string temp = string.Format("{0},{1}", modelRow.ModuleName, modelRow.FunctionID);

                    if (!listChecked.Contains(temp))
                    {
                        listChecked.Add(temp);
                    }
                }
                // Needed so the unbound function cells read the newly loaded keys.
                this.gridView1.RefreshData();

                if (_ViewModel.RolePriceType != null)
                {
                    foreach (SYS_Role_PriceType modelRow in _ViewModel.RolePriceType)
                    {
                        int iIndex = this.lbxPriceType.Items.IndexOf(modelRow.PriceType);
                        if (iIndex >= 0)
                        {
                            lbxPriceType.SetItemChecked(iIndex, true);
                        }
                    }
                }

                base.GetModelByIDInvoke();
            }
        }

        #endregion

        #region 数据维护后返回处理

        /// <summary>
        /// Runs the base field checks first, then asks the server whether the name is already
        /// taken. The lookup runs on a new thread while this thread waits on myResetEvent, so the
        /// method still returns only once the answer is known. The name is read into roleName
        /// before the thread starts, and any exception is carried back in checkError and shown
        /// instead of a duplicate warning.
        /// </summary>
        protected override bool CheckSaveProcess()
        {
            string retStr = string.Empty;
            if (!ControlUtility.CheckBaseProc(this, null, ref retStr))
            {
                Message(retStr, MessageBoxIcon.Warning);
                return false;
            }
            myResetEvent[0] = new AutoResetEvent(false);
            bool isExist = false ;
            Exception checkError = null;
            string roleName = txtRoleName.Text;
            new Thread(() =>
            {
                try
                {
                    isExist = IsExistRole(roleName);
                }
                catch (Exception ex)
                {
                    checkError = ex;
                }
                finally
                {
                    // Set in finally so the wait below ends even when IsExistRole throws.
                    myResetEvent[0].Set();
                }
                
            }).Start();


            WaitHandle.WaitAll(myResetEvent);
            if (checkError != null)
            {
                Message(checkError.Message, MessageBoxIcon.Warning);
                return false;
            }
            if (isExist)
            {
                MessageThread(this, "当前角色名称已经存在，不能继续保存!", MessageBoxIcon.Warning);
                if (txtRoleName.Enabled)
                {
                    txtRoleName.Focus();
                }
                return false;
            }
            return base.CheckSaveProcess();
        }
        /// <summary>
        /// 检查角色是否存在
        /// </summary>
        /// <param name="roleName">角色名称</param>
        /// <returns></returns>
        private bool IsExistRole(string roleName)
        {
            FilterInfo fInfo = new FilterInfo();
            fInfo.OrgID = Constant.LoginUser.OrgID;
            fInfo.UserName = Constant.LoginUser.UserName;

            fInfo.Paras = new List<FilterPara>();
            fInfo.Paras.Add(new FilterPara()
            {
                ParaName = txtRoleName.DataField,
                Column = txtRoleName.DataField,
                Oper = EnumFilterOper.Equal,
                Value = roleName,
                OrderNo = 1
            });
            ResultInfoExt<List<SYS_Role>> result = new SystemService().SYS_Role_GetModelList(fInfo);
            if (result != null && result.DataExt != null && result.DataExt.Count > 0)
            {
                return (result.DataExt[0].RoleID ?? 0).ToString() != txtRoleID.Text.Trim();
            }
            return false;
        }

        /// <summary>
        /// 获取权限信息。
        /// </summary>
        /// <returns></returns>
        private List<SYS_Role_Function> GetFunctionDetail()
        {
            List<SYS_Role_Function> result = new List<SYS_Role_Function>();

            if (listChecked == null || listChecked.Count == 0)
            {
                return result;
            }

           
            foreach (string temp in listChecked)
            {
                
                //获取功能ID
                string[] arr = temp.Split(',');
                if (arr.Length >= 2)
                { 
                    long functionid=0;

                    if(long.TryParse(arr[1],out functionid))
                    {
                        SYS_Role_Function modelRow = new SYS_Role_Function()
                        {
                            OrgID = Constant.LoginUser.OrgID,
                            User = Constant.LoginUser.UserName,
                            FunctionID = functionid,
                            ModuleName = arr[0],
                            Enable = true,
                            Visible = true
                        };

                        result.Add(modelRow);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// 获取价种权限信息。
        /// </summary>
        /// <returns></returns>
        private List<SYS_Role_PriceType> GetPriceTypeDetail()
        {
            List<SYS_Role_PriceType> result = new List<SYS_Role_PriceType>();

            foreach (string priceType in this.lbxPriceType.CheckedItems)
            {
                SYS_Role_PriceType modelRow = new SYS_Role_PriceType()
                {
                    OrgID = Constant.LoginUser.OrgID,
                    User = Constant.LoginUser.UserName,
                    PriceType = priceType
                };

                result.Add(modelRow);
            }
            return result;
        }
        protected override void AddNew()
        {
           
            base.AddNew();
        }
        protected override void AddInvoke()
        {
           
            base.AddInvoke();
        }

        #endregion

        #region 删除业务逻辑

        /// <summary>
        /// Stops when no role is loaded (txtRoleID empty) or the user answers No; only then does
        /// the base check run.
        /// </summary>
        protected override bool CheckDelProcess()
        {
            if (txtRoleID.Text.Trim() == string.Empty)
            {
                Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
                if (txtRoleID.Enabled)
                {
                    txtRoleID.Focus();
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
            // Sends only OrgID and RoleID; CheckDelProcess has already made sure txtRoleID is not
            // empty before this parse.
            SYS_Role[] params1 = new SYS_Role[] {
                new SYS_Role(){OrgID=Constant.LoginUser.OrgID,
                RoleID=long.Parse(txtRoleID.Text.Trim())}
            };
            deleteResultList = new SystemService().SYS_Role_Delete(params1);
            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            if (deleteResultList != null && deleteResultList.Count > 0)
            {
                if (ProcResultMsg(deleteResultList[0]))
                {
                    base.DeleteInvoke();
                }
            }
        }
        #endregion

        #region 立即保存业务逻辑

        /// <summary>
        /// Starts from a fresh SYS_Role with organisation and user set, fills it through dm, then
        /// sends it with EnumOperationAction.Save. Form.Invoke runs dm on the thread that owns the
        /// form, because dm reads the controls and the grid selection.
        /// </summary>
        protected override void Save()
        {
            _ViewModel = new SYS_Role();
            _ViewModel.OrgID = Constant.LoginUser.OrgID;
            _ViewModel.User = Constant.LoginUser.UserName;

            Invoke(new FrmBase.InvokeHandler(dm));
            saveResult = new SystemService().SYS_Role_Save(_ViewModel, AlriVik.Model.Enums.EnumOperationAction.Save);
            base.Save();
        }
        /// <summary>
        /// Copies the bound controls into _ViewModel, then swaps in the function and price type
        /// lists built from listChecked and the list box.
        /// </summary>
        private void dm()
        {
            ControlUtility.ViewToModel(this, ref _ViewModel);
            _ViewModel.RoleFunctions = GetFunctionDetail();
            _ViewModel.RolePriceType = GetPriceTypeDetail();
        }


        protected override void SaveInvoke()
        {
            if (ProcResultMsg(saveResult))
            {
                // After a successful save the form is cleared, so the next edit starts with no
                // checks left over.
                ClearView();
                base.SaveInvoke();
            }

        }

        #endregion

        #region 用户自定义的操作
      
        //根据权限列文本列表生成功能列表
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= Constant.ModuleList.Count)
            {
                return;
            }

            if (e.Column == colSqNo)
            {
                // This does not return, so the fun column check below still runs; colSqNo's name
                // does not start with "fun", so it has no effect.
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }

            //获取当前行的对象模块。
            int index = gridView1.GetDataSourceRowIndex(e.RowHandle);
            if (index < 0 || index >= Constant.ModuleList.Count)
            {
                return;
            }
            SYS_Modules modelRow = Constant.ModuleList[index];
            if (e.Column.Name.StartsWith("fun"))
            {
                int colId = int.Parse(e.Column.Name.Substring(3));
                if (colId <= modelRow.FunctionList.Count)
                {
                    // Example: module "Sales" in column fun2 with FunctionList IDs 10, 11, 12
                    // looks up "Sales,11".
                    string fun = modelRow.ModuleName + "," + modelRow.FunctionList[colId-1].FunctionID.Value.ToString();
                    e.Value = listChecked.Contains(fun);
                }
            }
        }

        //根据权限列文本生成checkbox用户控件
        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            int index = gridView1.GetDataSourceRowIndex(e.RowHandle);
            if (index < 0 || index >= Constant.ModuleList.Count)
            {
                return;
            }
            SYS_Modules modelRow = Constant.ModuleList[index];

            if (e.Column.Name.StartsWith("fun"))
            {
                int colId = int.Parse(e.Column.Name.Substring(3));
                if (colId <= modelRow.FunctionList.Count)
                {
                    
                    SYS_Functions fModel= modelRow.FunctionList.Find(info => info.OrderNo == colId);
                    if (fModel!=null)
                    {
                        RepositoryItemCheckEdit item = new RepositoryItemCheckEdit();
                        item.AutoHeight = false;
                        item.Caption = fModel.FunctionText;
                        item.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
                        item.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
                        // A ticked cell reaches listChecked through chkTemp_CheckedChanged,
                        // because the unbound column stores nothing itself.
                        item.CheckedChanged += new EventHandler(chkTemp_CheckedChanged);

                        e.RepositoryItem = item;
                    }
                  
                }
                else
                {
                    RepositoryItemTextEdit item = new RepositoryItemTextEdit();
                    item.ReadOnly = true;
                    item.AllowFocused = false;
                    e.RepositoryItem = item;
                }
            }
        }
        /// <summary>
        /// For fun columns the header is redrawn without its caption or other inner elements, and a
        /// check box showing the column's dicColCheckStatus is painted over the plain background.
        /// Handled stops the grid from drawing the header again.
        /// </summary>
        private void gridView1_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null && e.Column.Name.StartsWith("fun"))
            {
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                DrawCheckBox(e);
                e.Handled = true;
            }
        }

        /// <summary>
        /// A left click on a fun column header flips that column's state in dicColCheckStatus (the
        /// first click turns it on) and applies it to every module long enough to have that
        /// position: on adds the missing keys, off removes them. Clicks elsewhere and read-only
        /// columns are ignored.
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {
            if (((MouseEventArgs)e).Button != MouseButtons.Left)
            {
                return;
            }
            Point pt =((MouseEventArgs)e).Location;
            GridHitInfo hitInfo = gridView1.CalcHitInfo(pt);
            if (hitInfo.InColumn && hitInfo.Column.Name.StartsWith("fun"))
            {
                if (hitInfo.Column.OptionsColumn.ReadOnly)
                {
                    return;
                }
                string colName = hitInfo.Column.Name;
                if (dicColCheckStatus.ContainsKey(colName))
                {
                    dicColCheckStatus[colName] = !dicColCheckStatus[colName];
                }
                else
                {
                    dicColCheckStatus[colName] = true;
                }

                bool bCheck = dicColCheckStatus[colName];

                foreach (SYS_Modules modelRow in Constant.ModuleList)
                {
                    int colId = int.Parse(colName.Substring(3));
                    if (colId<= modelRow.FunctionList.Count)
                    {
                        // FunctionID is formatted directly here, which for a value gives the same
                        // text as the .Value form used elsewhere.
                        string fun = modelRow.ModuleName + "," + modelRow.FunctionList[colId-1].FunctionID.ToString();
                        if (bCheck)
                        {
                            if (!listChecked.Contains(fun))
                            {
                                listChecked.Add(fun);
                            }
                        }
                        else
                        {
                            listChecked.Remove(fun);
                        }
                    }
                }
                // Makes every row re-read its cells, so the header click shows up across the whole
                // column.
                gridView1.RefreshData();
            }
        }
        /// <summary>
        /// Uses the hidden colCheckTemp column's check editor only to create a view info and
        /// painter, then draws a check box in the header bounds. If that column's editor is not a
        /// RepositoryItemCheckEdit, nothing is drawn. The GraphicsCache made for this one draw is
        /// disposed straight after.
        /// </summary>
        private void DrawCheckBox(ColumnHeaderCustomDrawEventArgs e)
        {
            RepositoryItemCheckEdit edit = this.colCheckTemp.ColumnEdit as RepositoryItemCheckEdit;
            if (edit != null)
            {
                Graphics gr = e.Graphics;
                Rectangle rectColumn = e.Bounds;

                DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo info = edit.CreateViewInfo() as DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo;
                DevExpress.XtraEditors.Drawing.CheckEditPainter painter = edit.CreatePainter() as DevExpress.XtraEditors.Drawing.CheckEditPainter;

                info.EditValue = dicColCheckStatus.ContainsKey(e.Column.Name)?dicColCheckStatus[e.Column.Name]:false;
                info.Bounds = rectColumn;

                info.CalcViewInfo(gr);
                DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs args = new DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs(info, new DevExpress.Utils.Drawing.GraphicsCache(gr), rectColumn);
                painter.Draw(args);
                args.Cache.Dispose();
            }
        }
        /// <summary>
        /// Handles a tick in a function cell. The focused row and column identify the cell, and the
        /// module name is read from the hidden colModuleName cell, which gives the same
        /// "ModuleName,FunctionID" key as the other handlers. Checked adds the key and unchecked
        /// removes it.
        /// </summary>
        private void chkTemp_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit edit = sender as CheckEdit;
            if (edit == null)
            {
                return;
            }
            int index = gridView1.GetFocusedDataSourceRowIndex();
            if (index < 0 || index >= Constant.ModuleList.Count)
            {
                return;
            }
            SYS_Modules modelRow = Constant.ModuleList[index];

            int colId=int.Parse(gridView1.FocusedColumn.Name.Substring(3));

            string functionID=string.Empty;

            if (colId <= modelRow.FunctionList.Count)
            {
                functionID = modelRow.FunctionList[colId-1].FunctionID.Value.ToString();
            }

            string fun = gridView1.GetFocusedRowCellValue(this.colModuleName) + "," + functionID;
            if (edit.Checked)
            {
                listChecked.Add(fun);
            }
            else
            {
                listChecked.Remove(fun);
            }           
        }      
      
        #endregion

        #region 全选取消功能列

        /// <summary>
        /// Toggles every function of the focused module at once, decided by its first function. If
        /// that one is checked, all of them are removed; otherwise any that are missing are added.
        /// Example: with functions 10 and 11 and only "Sales,11" ticked, the first is off, so
        /// "Sales,10" is added and both end up checked.
        /// </summary>
        private void btnChecked_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int index = gridView1.GetFocusedDataSourceRowIndex();
            if (index < 0 || index >= Constant.ModuleList.Count)
            {
                return;
            }
            SYS_Modules modelRow = Constant.ModuleList[index];
            if (modelRow.FunctionList == null)
            {
                // Fills in a null list so a module with no functions just returns below instead of
                // throwing.
                modelRow.FunctionList = new List<SYS_Functions>();
            }
            if (modelRow.FunctionList.Count == 0)
            {
                return;
            }
            bool flag = listChecked.Contains(string.Format("{0},{1}", modelRow.ModuleName, modelRow.FunctionList[0].FunctionID));

            foreach (SYS_Functions info in modelRow.FunctionList)
            {
                string fun = string.Format("{0},{1}", modelRow.ModuleName, info.FunctionID);
                if (flag && listChecked.Contains(fun))
                {
                    listChecked.Remove(fun);
                }
                
                if (!flag && !listChecked.Contains(fun))
                {
                    listChecked.Add(fun);
                }
            }

            gridView1.RefreshData();
        }

        #endregion

        /// <summary>
        /// Opens Frm刷新系统功能列表 as a modal dialog owned by this form. The button itself is hidden in
        /// InitializeComponent.
        /// </summary>
        private void btnModule_Click(object sender, EventArgs e)
        {
            Frm刷新系统功能列表 frmModule = new Frm刷新系统功能列表();
            frmModule.ShowDialog(this);
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container along with the form.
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
        /// Builds the controls. The grid shows colSqNo and colModuleText and is grouped by
        /// colGroupName (GroupCount 1, sorted ascending), with every group expanded. colModuleName
        /// and colCheckTemp are not visible but are still read in code. fun1–fun3 are predeclared
        /// function columns that MakeBindData reuses. The list box gets sample price names that
        /// IniPriceTypeListBox clears. picProgress comes from the base form.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblRoleID = new System.Windows.Forms.Label();
            this.txtRoleID = new YCMIS.Controls.YCTextBox();
            this.lblRoleName = new System.Windows.Forms.Label();
            this.txtRoleName = new YCMIS.Controls.YCTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtMemo = new YCMIS.Controls.YCTextBox();
            this.chkDisabled = new YCMIS.Controls.YCCheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ycTabControl1 = new YCMIS.Controls.YCTabControl();
            this.tab操作权限 = new System.Windows.Forms.TabPage();
            this.gridInfo = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModuleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModuleText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnChecked = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colUnChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnUnChecked = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCheckTemp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.fun1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fun2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fun3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tab价格权限 = new System.Windows.Forms.TabPage();
            this.lbxPriceType = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnModule = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.ycTabControl1.SuspendLayout();
            this.tab操作权限.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChecked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUnChecked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.tab价格权限.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(386, 30);
            // 
            // lblRoleID
            // 
            this.lblRoleID.AutoSize = true;
            this.lblRoleID.Location = new System.Drawing.Point(8, 29);
            this.lblRoleID.Name = "lblRoleID";
            this.lblRoleID.Size = new System.Drawing.Size(59, 12);
            this.lblRoleID.TabIndex = 3;
            this.lblRoleID.Text = "角色编号:";
            // 
            // txtRoleID
            // 
            this.txtRoleID.AllowNull = true;
            this.txtRoleID.DataField = "RoleID";
            this.txtRoleID.DataName = "RoleID";
            this.txtRoleID.DataType = System.TypeCode.Int64;
            this.txtRoleID.IsLock = true;
            this.txtRoleID.IsPrimaryKey = false;
            this.txtRoleID.Location = new System.Drawing.Point(69, 26);
            this.txtRoleID.Name = "txtRoleID";
            this.txtRoleID.ReadOnly = true;
            this.txtRoleID.Size = new System.Drawing.Size(140, 21);
            this.txtRoleID.TabIndex = 1;
            // 
            // lblRoleName
            // 
            this.lblRoleName.AutoSize = true;
            this.lblRoleName.Location = new System.Drawing.Point(247, 32);
            this.lblRoleName.Name = "lblRoleName";
            this.lblRoleName.Size = new System.Drawing.Size(59, 12);
            this.lblRoleName.TabIndex = 4;
            this.lblRoleName.Text = "角色名称:";
            // 
            // txtRoleName
            // 
            this.txtRoleName.AllowNull = false;
            this.txtRoleName.DataField = "RoleName";
            this.txtRoleName.DataName = "角色名称";
            this.txtRoleName.DataType = System.TypeCode.String;
            this.txtRoleName.IsLock = false;
            this.txtRoleName.IsPrimaryKey = false;
            this.txtRoleName.Location = new System.Drawing.Point(307, 29);
            this.txtRoleName.Name = "txtRoleName";
            this.txtRoleName.Size = new System.Drawing.Size(320, 21);
            this.txtRoleName.TabIndex = 2;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(32, 62);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(35, 12);
            this.lblMemo.TabIndex = 6;
            this.lblMemo.Text = "备注:";
            // 
            // txtMemo
            // 
            this.txtMemo.AllowNull = true;
            this.txtMemo.DataField = "Memo";
            this.txtMemo.DataName = "备注";
            this.txtMemo.DataType = System.TypeCode.String;
            this.txtMemo.IsLock = false;
            this.txtMemo.IsPrimaryKey = false;
            this.txtMemo.Location = new System.Drawing.Point(69, 62);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(618, 21);
            this.txtMemo.TabIndex = 4;
            // 
            // chkDisabled
            // 
            this.chkDisabled.AllowNull = true;
            this.chkDisabled.AutoSize = true;
            this.chkDisabled.DataField = "Disabled";
            this.chkDisabled.DataName = "Disabled";
            this.chkDisabled.DataType = System.TypeCode.SByte;
            this.chkDisabled.IsLock = false;
            this.chkDisabled.IsPrimaryKey = false;
            this.chkDisabled.Location = new System.Drawing.Point(644, 29);
            this.chkDisabled.Name = "chkDisabled";
            this.chkDisabled.Size = new System.Drawing.Size(48, 16);
            this.chkDisabled.TabIndex = 5;
            this.chkDisabled.Text = "停用";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtRoleID);
            this.groupBox1.Controls.Add(this.chkDisabled);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.lblRoleID);
            this.groupBox1.Controls.Add(this.txtRoleName);
            this.groupBox1.Controls.Add(this.lblRoleName);
            this.groupBox1.Location = new System.Drawing.Point(7, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(698, 98);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "角色基本信息";
            // 
            // ycTabControl1
            // 
            this.ycTabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ycTabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.ycTabControl1.Controls.Add(this.tab操作权限);
            this.ycTabControl1.Controls.Add(this.tab价格权限);
            this.ycTabControl1.ItemSize = new System.Drawing.Size(70, 25);
            this.ycTabControl1.Location = new System.Drawing.Point(1, 162);
            this.ycTabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.ycTabControl1.Name = "ycTabControl1";
            this.ycTabControl1.Padding = new System.Drawing.Point(3, 3);
            this.ycTabControl1.SelectedIndex = 0;
            this.ycTabControl1.Size = new System.Drawing.Size(906, 507);
            this.ycTabControl1.TabIndex = 9;
            // 
            // tab操作权限
            // 
            this.tab操作权限.BackColor = System.Drawing.Color.AliceBlue;
            this.tab操作权限.Controls.Add(this.gridInfo);
            this.tab操作权限.Location = new System.Drawing.Point(0, 25);
            this.tab操作权限.Margin = new System.Windows.Forms.Padding(0);
            this.tab操作权限.Name = "tab操作权限";
            this.tab操作权限.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tab操作权限.Size = new System.Drawing.Size(906, 481);
            this.tab操作权限.TabIndex = 0;
            this.tab操作权限.Text = "操作权限";
            // 
            // gridInfo
            // 
            this.gridInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInfo.Location = new System.Drawing.Point(0, 5);
            this.gridInfo.MainView = this.gridView1;
            this.gridInfo.Name = "gridInfo";
            this.gridInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnChecked,
            this.btnUnChecked,
            this.repositoryItemCheckEdit1});
            this.gridInfo.Size = new System.Drawing.Size(906, 476);
            this.gridInfo.TabIndex = 10;
            this.gridInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gridView1.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gridView1.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 227, 245);
            this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 227, 245);
            this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gridView1.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gridView1.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(117, 136, 122);
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(129, 171, 177);
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gridView1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(178, 209, 188);
            this.gridView1.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(178, 209, 188);
            this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(215, 234, 221);
            this.gridView1.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(215, 234, 221);
            this.gridView1.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(215, 234, 221);
            this.gridView1.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(215, 234, 221);
            this.gridView1.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(186, 211, 215);
            this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(104, 130, 134);
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(172, 197, 180);
            this.gridView1.Appearance.HorzLine.BorderColor = System.Drawing.Color.FromArgb(117, 136, 122);
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.HorzLine.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(250, 250, 240);
            this.gridView1.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridView1.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(104, 130, 134);
            this.gridView1.Appearance.Preview.Options.UseBackColor = true;
            this.gridView1.Appearance.Preview.Options.UseFont = true;
            this.gridView1.Appearance.Preview.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(159, 201, 207);
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(172, 197, 180);
            this.gridView1.Appearance.VertLine.BorderColor = System.Drawing.Color.FromArgb(117, 136, 122);
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView1.Appearance.VertLine.Options.UseBorderColor = true;
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.ColumnPanelRowHeight = 25;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSqNo,
            this.colModuleName,
            this.colModuleText,
            this.colGroupName,
            this.colChecked,
            this.colUnChecked,
            this.colCheckTemp,
            this.fun1,
            this.fun2,
            this.fun3});
            this.gridView1.GridControl = this.gridInfo;
            this.gridView1.GroupCount = 1;
            this.gridView1.GroupFormat = "[#image]{1} {2}";
            this.gridView1.GroupRowHeight = 25;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView1.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.PaintStyleName = "Flat";
            this.gridView1.RowHeight = 25;
            this.gridView1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGroupName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridView1_CustomDrawColumnHeader);
            this.gridView1.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEdit);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
            // 
            // colSqNo
            // 
            this.colSqNo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colSqNo.AppearanceCell.Options.UseFont = true;
            this.colSqNo.AppearanceCell.Options.UseTextOptions = true;
            this.colSqNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSqNo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSqNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colSqNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSqNo.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSqNo.Caption = "序号";
            this.colSqNo.FieldName = ";";
            this.colSqNo.Name = "colSqNo";
            this.colSqNo.OptionsColumn.AllowEdit = false;
            this.colSqNo.OptionsColumn.ReadOnly = true;
            this.colSqNo.OptionsFilter.AllowAutoFilter = false;
            this.colSqNo.OptionsFilter.AllowFilter = false;
            this.colSqNo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colSqNo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colSqNo.Visible = true;
            this.colSqNo.VisibleIndex = 0;
            this.colSqNo.Width = 58;
            // 
            // colModuleName
            // 
            this.colModuleName.Caption = "ModuleName";
            this.colModuleName.FieldName = "ModuleName";
            this.colModuleName.MinWidth = 15;
            this.colModuleName.Name = "colModuleName";
            this.colModuleName.OptionsColumn.AllowEdit = false;
            this.colModuleName.OptionsColumn.ReadOnly = true;
            this.colModuleName.Width = 107;
            // 
            // colModuleText
            // 
            this.colModuleText.Caption = "模块名称";
            this.colModuleText.FieldName = "ModuleText";
            this.colModuleText.MinWidth = 15;
            this.colModuleText.Name = "colModuleText";
            this.colModuleText.OptionsColumn.AllowEdit = false;
            this.colModuleText.OptionsColumn.ReadOnly = true;
            this.colModuleText.Visible = true;
            this.colModuleText.VisibleIndex = 1;
            this.colModuleText.Width = 172;
            // 
            // colGroupName
            // 
            this.colGroupName.Caption = "模块组";
            this.colGroupName.FieldName = "GroupName";
            this.colGroupName.MinWidth = 15;
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.OptionsColumn.AllowEdit = false;
            this.colGroupName.OptionsColumn.ReadOnly = true;
            this.colGroupName.Width = 121;
            // 
            // colChecked
            // 
            this.colChecked.AppearanceCell.Options.UseTextOptions = true;
            this.colChecked.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colChecked.AppearanceHeader.Options.UseTextOptions = true;
            this.colChecked.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colChecked.Caption = "全选";
            this.colChecked.ColumnEdit = this.btnChecked;
            this.colChecked.Name = "colChecked";
            this.colChecked.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colChecked.OptionsColumn.AllowIncrementalSearch = false;
            this.colChecked.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colChecked.OptionsColumn.AllowMove = false;
            this.colChecked.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colChecked.OptionsColumn.ShowCaption = false;
            this.colChecked.OptionsColumn.ShowInCustomizationForm = false;
            this.colChecked.OptionsFilter.AllowAutoFilter = false;
            this.colChecked.OptionsFilter.AllowFilter = false;
            this.colChecked.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colChecked.Visible = true;
            this.colChecked.VisibleIndex = 2;
            this.colChecked.Width = 49;
            // 
            // btnChecked
            // 
            this.btnChecked.AutoHeight = false;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Blue;
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.btnChecked.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "全选", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnChecked.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnChecked.Name = "btnChecked";
            this.btnChecked.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnChecked.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnChecked_ButtonClick);
            // 
            // colUnChecked
            // 
            this.colUnChecked.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnChecked.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUnChecked.Caption = "取消";
            this.colUnChecked.ColumnEdit = this.btnUnChecked;
            this.colUnChecked.Name = "colUnChecked";
            this.colUnChecked.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colUnChecked.OptionsColumn.AllowIncrementalSearch = false;
            this.colUnChecked.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colUnChecked.OptionsColumn.AllowMove = false;
            this.colUnChecked.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUnChecked.OptionsColumn.ShowCaption = false;
            this.colUnChecked.OptionsColumn.ShowInCustomizationForm = false;
            this.colUnChecked.OptionsFilter.AllowAutoFilter = false;
            this.colUnChecked.OptionsFilter.AllowFilter = false;
            this.colUnChecked.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colUnChecked.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colUnChecked.Width = 48;
            // 
            // btnUnChecked
            // 
            this.btnUnChecked.AutoHeight = false;
            serializableAppearanceObject2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            serializableAppearanceObject2.ForeColor = System.Drawing.Color.Blue;
            serializableAppearanceObject2.Options.UseFont = true;
            serializableAppearanceObject2.Options.UseForeColor = true;
            this.btnUnChecked.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "取消", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.btnUnChecked.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnUnChecked.Name = "btnUnChecked";
            this.btnUnChecked.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colCheckTemp
            // 
            this.colCheckTemp.Caption = "CheckTemp";
            this.colCheckTemp.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCheckTemp.Name = "colCheckTemp";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // fun1
            // 
            this.fun1.Caption = "1";
            this.fun1.FieldName = "1";
            this.fun1.Name = "fun1";
            this.fun1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.fun1.OptionsColumn.AllowIncrementalSearch = false;
            this.fun1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.fun1.OptionsColumn.AllowMove = false;
            this.fun1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.fun1.OptionsColumn.ShowCaption = false;
            this.fun1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.fun1.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.fun1.Visible = true;
            this.fun1.VisibleIndex = 3;
            this.fun1.Width = 41;
            // 
            // fun2
            // 
            this.fun2.Caption = "2";
            this.fun2.FieldName = "2";
            this.fun2.Name = "fun2";
            this.fun2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.fun2.OptionsColumn.AllowIncrementalSearch = false;
            this.fun2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.fun2.OptionsColumn.AllowMove = false;
            this.fun2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.fun2.OptionsColumn.ShowCaption = false;
            this.fun2.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.fun2.Visible = true;
            this.fun2.VisibleIndex = 4;
            this.fun2.Width = 38;
            // 
            // fun3
            // 
            this.fun3.Caption = "3";
            this.fun3.FieldName = "3";
            this.fun3.Name = "fun3";
            this.fun3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.fun3.OptionsColumn.AllowIncrementalSearch = false;
            this.fun3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.fun3.OptionsColumn.AllowMove = false;
            this.fun3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.fun3.OptionsColumn.ShowCaption = false;
            this.fun3.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.fun3.Visible = true;
            this.fun3.VisibleIndex = 5;
            this.fun3.Width = 42;
            // 
            // tab价格权限
            // 
            this.tab价格权限.BackColor = System.Drawing.Color.AliceBlue;
            this.tab价格权限.Controls.Add(this.lbxPriceType);
            this.tab价格权限.Location = new System.Drawing.Point(0, 25);
            this.tab价格权限.Name = "tab价格权限";
            this.tab价格权限.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tab价格权限.Size = new System.Drawing.Size(906, 481);
            this.tab价格权限.TabIndex = 1;
            this.tab价格权限.Text = "价格权限";
            // 
            // lbxPriceType
            // 
            this.lbxPriceType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbxPriceType.FormattingEnabled = true;
            this.lbxPriceType.Items.AddRange(new object[] {
            "零售价格",
            "批发价格",
            "渠道价格",
            "代理价格"});
            this.lbxPriceType.Location = new System.Drawing.Point(0, 5);
            this.lbxPriceType.Name = "lbxPriceType";
            this.lbxPriceType.Size = new System.Drawing.Size(906, 476);
            this.lbxPriceType.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(6, 140);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(298, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "*在下面勾选该用户角色具有的操作和价格种类权限";
            // 
            // btnModule
            // 
            this.btnModule.Location = new System.Drawing.Point(711, 42);
            this.btnModule.Name = "btnModule";
            this.btnModule.Size = new System.Drawing.Size(122, 23);
            this.btnModule.TabIndex = 11;
            this.btnModule.Text = "刷新功能列表";
            this.btnModule.UseVisualStyleBackColor = true;
            this.btnModule.Visible = false;
            this.btnModule.Click += new System.EventHandler(this.btnModule_Click);
            // 
            // FrmSYS_RoleEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(907, 693);
            this.Controls.Add(this.btnModule);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ycTabControl1);
            this.Controls.Add(this.groupBox1);
            this.ModuleGroup = "系统设置";
            this.Name = "FrmSYS_RoleEdit";
            this.TabText = "用户角色";
            this.Text = "用户角色";
            this.Load += new System.EventHandler(this.FrmSYS_RoleEdit_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.ycTabControl1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.btnModule, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ycTabControl1.ResumeLayout(false);
            this.tab操作权限.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChecked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUnChecked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.tab价格权限.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblRoleID;
        /// <summary>
        /// Read-only text showing the loaded RoleID; an empty value means no role is loaded, which
        /// CheckDelProcess and IsExistRole rely on.
        /// </summary>
        private YCMIS.Controls.YCTextBox txtRoleID;
        private System.Windows.Forms.Label lblRoleName;
        /// <summary>
        /// Its DataField is also used as the filter column in IsExistRole.
        /// </summary>
        private YCMIS.Controls.YCTextBox txtRoleName;
        private System.Windows.Forms.Label lblMemo;
        private YCMIS.Controls.YCTextBox txtMemo;
        private YCMIS.Controls.YCCheckBox chkDisabled;
        private System.Windows.Forms.GroupBox groupBox1;
        private YCMIS.Controls.YCTabControl ycTabControl1;
        private System.Windows.Forms.TabPage tab操作权限;
        private System.Windows.Forms.TabPage tab价格权限;
        private DevExpress.XtraGrid.GridControl gridInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colChecked;
        private DevExpress.XtraGrid.Columns.GridColumn colSqNo;
        /// <summary>
        /// Hidden column whose focused cell value gives chkTemp_CheckedChanged the module name part
        /// of each key.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colModuleName;
        private DevExpress.XtraGrid.Columns.GridColumn colModuleText;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        /// <summary>
        /// fun1–fun3 are matched by Name in MakeBindData, so renaming them would make it add
        /// duplicate columns.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn fun1;
        private DevExpress.XtraGrid.Columns.GridColumn fun2;
        private DevExpress.XtraGrid.Columns.GridColumn fun3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnChecked;
        private DevExpress.XtraGrid.Columns.GridColumn colUnChecked;
        /// <summary>
        /// The cancel-all button column; it has no ButtonClick handler and its column is not
        /// visible.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnUnChecked;
        /// <summary>
        /// Hidden column that keeps the check editor DrawCheckBox uses as the template for header
        /// check boxes.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCheckTemp;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// Its item texts are both what gets saved as price types and what loaded price types are
        /// matched against.
        /// </summary>
        private System.Windows.Forms.CheckedListBox lbxPriceType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnModule;

        #endregion
    }
}
