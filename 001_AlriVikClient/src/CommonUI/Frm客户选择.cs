/*
 * Shows a paged, searchable picker of clients or suppliers and hands the chosen rows back through
 * SelectedItems when it closes with DialogResult.OK. On load, ClientType decides which class-tree
 * tabs stay, and the form then runs a first search. Every search goes through SearchProc. It
 * builds a FilterInfo from the fuzzy text, the selected tab and tree node, and the pager, then
 * calls the service on a worker thread while the toolbar is disabled. Ticks in the check column
 * live in dicSelecteds, keyed by ClientID, so they survive paging and new searches. Add, open and
 * delete either open the supplier or client editor chosen by CurClientType or call the delete
 * service, and search again from page 1 afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using AlriVik.Client.BaseUI;
using AlriVik.Client.UserControls;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;
using YCMIS.Controls;

namespace AlriVik.Client.CommonUI
{
    public partial class Frm客户选择 : FrmBase
    {
        /// <summary>
        /// Text set here before the form is shown is sent as the FuzzyValue filter by the search
        /// that Load starts.
        /// </summary>
        public string FuzzyValue
        {
            get { return txtFuzzyValue.Text; }
            set { txtFuzzyValue.Text = value; }
        }

        public object GridDataSource
        {
            get { return gridInfo.DataSource; }
            set
            {
                // The setter also best-fits the columns to whatever data it receives.
                gridInfo.DataSource = value;
                GridViewHelper.BestFit(gridView1);
            }
        }

        /// <summary>
        /// listGrid, searchResult and filter are rebuilt by every SearchProc call and written from
        /// the worker thread. SearchInvoke reads only searchResult.
        /// </summary>
        List<VIEW_Client> listGrid;
        ResultInfoExt<PageInfo<VIEW_Client>> searchResult;
        FilterInfo filter;

        /// <summary>
        /// 是否能多选
        /// </summary>
        public bool IsMultiSelect { get; set; }

        /// <summary>
        /// Ticked rows, keyed by ClientID, so ticking the same client twice keeps a single entry.
        /// The dictionary is not tied to the grid's data source, so ticks on earlier pages are
        /// kept.
        /// </summary>
        Dictionary<string, VIEW_Client> dicSelecteds = new Dictionary<string, VIEW_Client>();
        /// <summary>
        /// 选择的客户信息
        /// </summary>
        public List<VIEW_Client> SelectedItems { get { return dicSelecteds.Values.ToList(); } }

        public EnumClientType ClientType { get; set; }

        #region 异步同步标志
        /// <summary>
        /// A single-slot array so SearchProc can use WaitAll. A new event is created for each
        /// search.
        /// </summary>
        AutoResetEvent[] myResetEvent = new AutoResetEvent[1];
        List<ResultInfoExt<VIEW_Client>> deleteResultList;
        #endregion

        /// <summary>
        /// Set by SearchProc from the selected tab's tree type. Until the first search it holds the
        /// enum's default value, which decides which editor Add and Open use.
        /// </summary>
        public EnumClientType CurClientType { get; set; }

        public Frm客户选择()
        {
            InitializeComponent();
        }

        private void Frm客户选择_Load(object sender, EventArgs e)
        {
            pager1.PageSize = Constant.PageSize;

            // 供应商 keeps only the Supply tab and 客户 keeps only the Client tab. Detaching a TabPage
            // by clearing its Parent removes it from the tab control. With None, both trees are
            // loaded and both tabs remain.
            if(ClientType == EnumClientType.供应商)
            {//供应商
                this.Text = "供应商选择";
                btnAddNew.Text = "添加新供应商";
                btnAddNew.Visible = true;
                ctrlSupplyClass.DataType = EnumCustomClassType.Supply;
                ctrlSupplyClass.RefreshData();
                Client.Parent = null;//把一些客户的tab移掉
            }
            else if(ClientType == EnumClientType.客户)
            {//客户
                btnAddNew.Text = "添加新客户";
                btnAddNew.Visible = true;
                ctrlClientClass.DataType = EnumCustomClassType.Client;
                ctrlClientClass.RefreshData();
                Supply.Parent = null;//把一些货源的tab移掉
            }
            else if (ClientType == EnumClientType.None)
            {//全部
                ctrlSupplyClass.DataType = EnumCustomClassType.Supply;
                ctrlSupplyClass.RefreshData();

                ctrlClientClass.DataType = EnumCustomClassType.Client;
                ctrlClientClass.RefreshData();
            }
 

            ctrlClientClass.TreeViewControl.BackColor = this.BackColor;
            ctrlClientClass.TreeViewControl.CheckBoxes = false;

            ctrlSupplyClass.TreeViewControl.BackColor = this.BackColor;
            ctrlSupplyClass.TreeViewControl.CheckBoxes = false;
 
            // SelectedTab is read after any tab removal, so the label names the tab that is
            // actually left.
            lblProductClass.Text = string.Format("{0}种类：全部", ycTabControl1.SelectedTab.Text); 

            // The client-type column is shown only when the Add button is disabled at load time.
            if(tbtnAdd.Enabled)
            {
                colClientType.Visible = false;
            }
            else
            {
                colClientType.Visible = true;
            }
            // In single-select mode the check column is hidden and only the focused row can be
            // chosen.
            colChecked.Visible = IsMultiSelect;
            if(colChecked.Visible)
            {
                colChecked.VisibleIndex = 0;
            }
            
            // Runs the initial search for page 1 when loading.
            if(btnSearch.Enabled)
            {
                tbtnSearch_Click(null, null);
            }
        }

        private void tbtnCheck_Click(object sender, EventArgs e)
        {
            // With no focused row nothing happens, even if rows are ticked in multi-select mode.
            if (gridView1.FocusedRowHandle < 0)
            {
                return;
            }

            //不能多选或未勾选时，把当前行加入到选择列表中
            if (!IsMultiSelect || dicSelecteds.Count == 0)
            {
                dicSelecteds = new Dictionary<string, VIEW_Client>();
                VIEW_Client model = gridView1.GetFocusedRow() as VIEW_Client;
                if (model != null)
                {
                    dicSelecteds[model.ClientID] = model;
                }
            }

            DialogResult = DialogResult.OK;
        }

        private void tbtnHelp_Click(object sender, EventArgs e)
        {
            Process.Start("iexplore.exe", GetHelpCenterUrl());
        }

        private void tbtnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Each shortcut fires only while its toolbar button is enabled, so shortcuts do nothing
        /// while EnabledControl(false) is in effect during a search or delete. tbtnSearch is hidden
        /// but still enabled, so Ctrl+F works.
        /// </summary>
        private void Frm客户选择_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Q:
                    if (e.Control && tbtnCheck.Enabled) { tbtnCheck_Click(sender, null); }
                    break;
                case Keys.F:
                    if (e.Control && tbtnSearch.Enabled) { tbtnSearch_Click(sender, null); }
                    break;
                case Keys.D:
                    if (e.Control && tbtnDelete.Enabled) { tbtnDelete_Click(sender, null); }
                    break;
                case Keys.N:
                    if (e.Control && tbtnAdd.Enabled) { tbtnAdd_Click(sender, null); }
                    break;
                case Keys.O:
                    if (e.Control && tbtnOpen.Enabled) { tbtnOpen_Click(sender, null); }
                    break;
                case Keys.F1:
                    if (tbtnHelp.Enabled) { tbtnHelp_Click(sender, null); }
                    break;
                case Keys.Escape:
                    if (tbtnExit.Enabled) { tbtnExit_Click(sender, null); }
                    break;
            }
        }

        /// <summary>
        /// 控制控件的可用性
        /// </summary>
        private void EnabledControl(bool value)
        {
            // Centres the progress image horizontally on the form and vertically over the split
            // container. For example, a 1076-pixel-wide form and a 76-pixel image give Left = 500.
            picProgress.Left = (this.Width - picProgress.Width) / 2;
            picProgress.Top = splitContainer1.Top + (splitContainer1.Height - picProgress.Height) / 2;
            picProgress.Visible = !value;
 
            tbtnSearch.Enabled = value;
            tbtnAdd.Enabled = value;
            tbtnOpen.Enabled = value;
            tbtnDelete.Enabled = value;
            tbtnCheck.Enabled = value;
 
            btnSearch.Enabled = value;
        }

        #region 查询处理 各分页控件查询按钮事件
        private void tbtnSearch_Click(object sender, EventArgs e)
        {
            // A new search always starts at page 1. Page changes from the pager keep the current
            // page.
            pager1.PageCurrent = 1;
            SearchProc();
        }

        private void pager1_PageChanged(object sender, EventArgs e)
        {
            SearchProc();
        }
        #endregion


        private void btnCancel_Click(object sender, EventArgs e)
        {
            dicSelecteds = new Dictionary<string, VIEW_Client>();
            DialogResult = DialogResult.Cancel;
        }

        #region 异步查询

        /// <summary>
        /// 开始查询
        /// </summary>
        public void SearchProc()
        {
            // A fresh unsignalled event for this search. The worker sets it once the service call
            // returns or throws.
            myResetEvent[0] = new AutoResetEvent(false);
            searchResult = null;

            listGrid = new List<VIEW_Client>();
            filter = new FilterInfo();
            filter.OrgID = Constant.LoginUser.OrgID;
            filter.UserName = Constant.LoginUser.UserName;
            filter.PageSize = pager1.PageSize;
            filter.PageIndex = pager1.PageCurrent;
            filter.Paras = new List<FilterPara>();


            FilterPara para = new FilterPara();

            #region 模糊查询
            // The whole text box content is sent as one parameter with no column name.
            if (!string.IsNullOrEmpty(txtFuzzyValue.Text))
            {
                para = new FilterPara();
                para.ParaName = "FuzzyValue";
                para.Column = string.Empty;
                para.Oper = EnumFilterOper.Equal;
                para.Value = txtFuzzyValue.Text;
                para.OrderNo = 1;
                filter.Paras.Add(para);
            } 
            #endregion
 
            #region 客户类型
            // The first control on the visible tab is its class tree. Its DataType gives the
            // client type: Supply maps to 供应商, and anything else maps to 客户.
            ctrlCustomClass customClass = this.ycTabControl1.SelectedTab.Controls[0] as ctrlCustomClass;
            if (customClass != null)
            {
 
                CurClientType = customClass.DataType == EnumCustomClassType.Supply ? EnumClientType.供应商 : EnumClientType.客户;
                //加入查询条件客户类型
                para = new FilterPara();
                para.ParaName = "ClientType";
                para.Column = "ClientType";
                para.Oper = EnumFilterOper.Equal;
                para.Value = (short)CurClientType;
                para.OrderNo = 5;
                filter.Paras.Add(para);
            } 
            #endregion

            #region 客户种类
            // Class filters are added only when a tree node with a non-empty path is selected.
            // Both the path and the tree's data type are sent.
            if(customClass != null && customClass.SelectedNodeInfo != null &&
                    !string.IsNullOrEmpty(customClass.SelectedNodeInfo.Path))
            { 
                //加入查询条件客户种类
                para = new FilterPara();
                para.ParaName = "ClassPath";
                para.Oper = EnumFilterOper.Equal;
                para.Value = customClass.SelectedNodeInfo.Path;
                para.OrderNo = 5;
                filter.Paras.Add(para);

                //加入查询条件客户的类别类型
                para = new FilterPara();
                para.ParaName = "ClassDataType";
                para.Oper = EnumFilterOper.Equal;
                para.Value = (int)customClass.DataType;
                para.OrderNo = 6;
                filter.Paras.Add(para);
            } 
            #endregion

            // The toolbar is disabled before the worker starts. The UI thread then blocks in
            // WaitAll until the worker signals that the service call has finished.
            EnabledControl(false);
            new System.Threading.Thread(Search).Start();
            AutoResetEvent.WaitAll(myResetEvent);
        }

        /// <summary>
        /// 查询
        /// </summary> 
        void Search()
        {
            try
            {
                // Runs on the worker thread, and must not touch controls directly.
                searchResult = new AlriVikService().VIEW_Client_GetPageModelList(filter);
                if (searchResult != null && searchResult.DataExt != null)
                {
                    listGrid = searchResult.DataExt.Items;
                }
                // The event must be set before Invoke. Otherwise the UI thread, still blocked in
                // WaitAll, could not run SearchInvoke, and both threads would wait on each other.
                myResetEvent[0].Set();
                Invoke(new InvokeHandler(SearchInvoke));
            }
            catch (Exception ex)
            {
                myResetEvent[0].Set();
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                // Re-enables the toolbar on both the success path and the failure path.
                Invoke(new InvokeHandler<bool>(EnabledControl), true);
            }
        }

        /// <summary>
        /// 显示查询结果 线程
        /// </summary>
        private void SearchInvoke()
        {
            // The grid is filled only when ProcResultMsg accepts the result. The pager's page and
            // item counts come from the server's totals, narrowed to int.
            if (ProcResultMsg(searchResult))
            {
                PageInfo<VIEW_Client> pageInfo = searchResult.DataExt;
                if (pageInfo != null)
                {
                    pager1.PageCount = (int)pageInfo.TotalPages;
                    pager1.ItemCount = (int)pageInfo.TotalItems;
                    gridInfo.DataSource = pageInfo.Items;
                }

                GridViewHelper.BestFit(gridView1);
            }
        }

        #endregion

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            tbtnAdd_Click(sender, e);
        }

        #region 增，删，改 按钮事件

        /// <summary>
        /// The editor type follows CurClientType, which is the type of the last search, not of the
        /// tab currently selected.
        /// </summary>
        private void tbtnAdd_Click(object sender, EventArgs e)
        { 
            FrmBasicInfo frm = null;
            if (CurClientType == EnumClientType.供应商)
            {
                frm = new AlriVik.Client.BasicData.FrmINFO_SupplyEdit();
            }
            else
            {
                frm = new AlriVik.Client.BasicData.FrmINFO_ClientEdit();
            }
            frm.HideOnClose = false;
            frm.ModelID = null;
            frm.EditMode = EnumEditMode.Add;
            frm.ShowDialog(this); 
            // The list is reloaded from page 1 only when the editor reports a change.
            if(frm.IsChanged && frm.IsChanged)//如果有修改
            {
                tbtnSearch_Click(sender, e);//刷新主区域 
            }
        }
        private void tbtnOpen_Click(object sender, EventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle < 0)
            {
                MessageThread(this, "请在表格里选择一行要打开的数据!", MessageBoxIcon.Warning); return;
            }

            // The client ID is taken from the keyClientID column of the focused row. An empty or
            // missing ID stops here with a warning.
            object keyValue = gridView1.GetRowCellValue(rowHandle, keyClientID);
            if (keyValue == null || string.IsNullOrEmpty(keyValue.ToString()))
            {
                MessageThread(this, "ID不可以为空!", MessageBoxIcon.Warning); return;
            }

            FrmBasicInfo frmBasic = null;
            if (CurClientType == EnumClientType.供应商)
            {
                frmBasic = new AlriVik.Client.BasicData.FrmINFO_SupplyEdit();
            }
            else
            {
                frmBasic = new AlriVik.Client.BasicData.FrmINFO_ClientEdit();
            }
            frmBasic.ModelID = keyValue;
            // Uses the login user's OrgID through .Value, so that ID must be set when a row is
            // opened.
            frmBasic.OrgID = Constant.LoginUser.OrgID.Value;
            frmBasic.EditMode = EnumEditMode.Edit;
            frmBasic.ShowDialog(this);
            if (frmBasic.IsChanged)
            {
                tbtnSearch_Click(sender, e);//刷新主区域
            }

        }

        private void tbtnDelete_Click(object sender, EventArgs e)
        {
            // Deletion runs on a worker thread only after CheckDelProcess confirms it.
            if (!CheckDelProcess())
            {
                return;
            }
            EnabledControl(false);
            new System.Threading.Thread(DeleteProc).Start();
        }

        /// <summary>
        /// CheckDelProcess 删除前判断是否可以删除
        /// </summary>
        /// <returns></returns> 
        protected bool CheckDelProcess()
        {
            // There are three outcomes. With no selected grid rows, the method warns, focuses the
            // grid and returns false. If the user answers No, it returns false. Any other answer
            // returns true.
            if (gridView1.SelectedRowsCount == 0)
            {
                Message("请勾选要删除的数据行！", MessageBoxIcon.Warning);
                if (gridInfo.Enabled)
                {
                    gridInfo.Focus();
                }
            }

            else if (Message("确信要删除表格中勾选的数据吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }
            else
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// DeleteProc 删除处理
        /// </summary>
        private void DeleteProc()
        {
            try
            {
                List<VIEW_Client> list = new List<VIEW_Client>();

                // Each selected row becomes a VIEW_Client with only OrgID and ClientID set.
                // Appending "" turns a null cell into an empty ID string.
                int[] selectedRows = gridView1.GetSelectedRows();
                for (var i = 0; i < selectedRows.Length; i++)
                {
                    VIEW_Client clientInfo = new VIEW_Client();
                    clientInfo.OrgID = Constant.LoginUser.OrgID;
                    clientInfo.ClientID = gridView1.GetRowCellValue(selectedRows[i], keyClientID) + ""; 
                    list.Add(clientInfo);
                }

                // The service returns one result per client. DeleteInvoke runs on the UI thread to
                // report the results.
                deleteResultList = new AlriVikService().VIEW_Client_Delete(list);
                Invoke(new InvokeHandler(DeleteInvoke));
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                Invoke(new InvokeHandler<bool>(EnabledControl), true);
            }
        }

        /// <summary>
        /// DeleteInvoke 删除后线程
        /// </summary>
        /// <returns></returns> 
        protected void DeleteInvoke()
        {
            // The grid is reloaded only when the service reports success; the deleted clients
            // leave the ticked set as well.
            if (ProcResultMsg(deleteResultList))
            {
                foreach (int row in gridView1.GetSelectedRows())
                {
                    dicSelecteds.Remove(gridView1.GetRowCellValue(row, keyClientID) + "");
                }
                tbtnSearch_Click(null, null);
            }
        }
        #endregion


        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// 绑定列相关的信息
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Negative handles, such as group or new-item rows, get no value.
            if (e.RowHandle < 0)
            {
                return;
            }

            if (e.Column == clmSqNo) //计算列
            {
                // Numbers count from 1 within the current page, because the data source holds only
                // one page. Row handle 0 shows "1.".
                e.Value = string.Format("{0}.", (e.RowHandle + 1));
            }
             
            object row = gridView1.GetRow(e.RowHandle);
            VIEW_Client model = row as VIEW_Client;//改行的实体
            if (model == null) return; 

            if (e.Column == colChecked)//勾选列
            {
                // The tick is derived from dicSelecteds rather than stored in the row. A client
                // ticked on one page therefore shows as ticked again when that page is reloaded.
                e.Value = dicSelecteds.ContainsKey(model.ClientID);
            }

            if (e.Column == colDisabled)//停用列
            {
 
                e.Value = model.Disabled == true ? "是" : "否";
            }
            if (e.Column == colClientType)//客户类型列
            {
                // A null ClientType is shown as the name of enum value 0.
                e.Value = ((EnumClientType)(model.ClientType ?? 0)).ToString();
            }
        }

        /// <summary>
        /// 勾选列内复选框点击事件
        /// </summary>
        private void chkChecked_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // This event fires before the new value is applied, so chk.Checked still holds the old
            // state. A box that was checked is being cleared, which removes the client; an
            // unchecked box adds it.
            DevExpress.XtraEditors.CheckEdit chk = sender as DevExpress.XtraEditors.CheckEdit;
            VIEW_Client model = gridView1.GetFocusedRow() as VIEW_Client;//改行的实体

            if (chk == null || model == null) return;

            if (chk.Checked)
            {
                if (dicSelecteds.ContainsKey(model.ClientID))
                {
                    dicSelecteds.Remove(model.ClientID);
                }
            }
            else
            {
                dicSelecteds[model.ClientID] = model;
            }

            // Refreshing makes the grid re-query the unbound check column from dicSelecteds.
            gridView1.RefreshData();

             
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            tbtnCheck_Click(null, null);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only clears the query group box. No search is started, so the grid keeps its rows
            // until the next search.
            ControlUtility.ClearUI(groupBox1);
        }

        /// <summary>
        /// Both class trees share this handler, and it reads from whichever tab is currently shown.
        /// </summary>
        private void ctrlCustomClass1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ctrlCustomClass customClass = this.ycTabControl1.SelectedTab.Controls[0] as ctrlCustomClass;
            if (customClass == null) return;

            string pathSeparator = customClass.TreeViewControl.PathSeparator;
            string path = customClass.SelectedNodeInfo != null ? customClass.SelectedNodeInfo.Path : string.Empty;
            string clientTypeStr = ycTabControl1.SelectedTab.Text;

            // Separators are trimmed from both ends and the inner ones become " / ". With
            // separator "\", the path "\A\B\" is displayed as "A / B". The raw path is kept in the
            // label's Tag.
            lblProductClass.Text = string.Format("{0}种类：{1}", clientTypeStr, 
                path.Trim(pathSeparator.ToArray()).Replace(pathSeparator, " / "));
            lblProductClass.Tag = path;

            //直接搜索
            if (tbtnSearch.Enabled)
            {
                tbtnSearch_Click(sender, null);
            }
        }

    }
}
