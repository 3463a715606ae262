/*
 * A dialog for picking products. It builds a filter from the text box, the class tree and the
 * caller's properties, then fetches one page of products on a background thread and shows it in
 * the grid. Results come back to the UI thread through Invoke. The filter and the result are
 * handed between threads through fields, so they must be fully set before the thread starts. The
 * Check button, a double-click on a row, or Ctrl+Q stores the chosen rows in Selecteds and closes
 * the dialog with OK. Adding, editing and deleting products also start a fresh search from page 1
 * when they succeed.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using AlriVik.Client.BasicData;
using AlriVik.Client.BaseUI;
using AlriVik.Client.UserControls;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using YCMIS.Controls;


namespace AlriVik.Client.CommonUI
{
    /// <summary>
    /// 商品选择，仅供选择
    /// </summary>
    public partial class Frm商品选择Only : FrmBase
    {
        /// <summary>
        /// 价格类型
        /// </summary>
        public EnumPriceType PriceType
        { get; set; }

        /// <summary>
        /// 积分兑换
        /// </summary>
        public bool? IsOnlyPoint { get; set; }

        /// <summary>
        /// 组装产品
        /// </summary>
        public bool? IsOnlyBOM { get; set; }

        /// <summary>
        /// 包括仓库信息，（传入仓库编号），此时也要赋值WHID常量
        /// </summary>
        public bool WithStorage { get; set; }

        /// <summary>
        /// 针对WithStorage赋值，需要赋值这个常量
        /// </summary>
        public string WHID { get; set; }

        /// <summary>
        /// Rows of the current page. Each search first sets this to an empty list, and SearchInvoke
        /// later replaces it with the page items. It stays empty if the result carries no page
        /// data.
        /// </summary>
        private List<INFO_Product> listGrid;
        /// <summary>
        /// Written by the worker thread in Search and read on the UI thread in SearchInvoke, after
        /// Invoke has handed control back.
        /// </summary>
        private ResultInfoExt<PageInfo<INFO_Product>> searchResult;
        /// <summary>
        /// Built completely on the UI thread in SearchProc before the worker thread starts, then
        /// read by that thread in Search.
        /// </summary>
        private FilterInfo filter;
        /// <summary>
        /// Holds one result per product sent to the service; it is checked in DeleteInvoke.
        /// </summary>
        private List<ResultInfoExt<INFO_Product>> deleteResultList;


        #region 选择获得的数据
        /// <summary>
        /// 被选择过的数据
        /// </summary>
        private List<INFO_Product> _Selecteds;
        /// <summary>
        /// 被选择过的数据
        /// </summary>
        public List<INFO_Product> Selecteds
        {
            // Null until tbtnCheck_Click has run, so a caller should read it only after the dialog
            // returns OK.
            get
            {
                return _Selecteds;
            }
        }

        /// <summary>
        /// Tied to the visibility of the checkbox column. Hiding that column makes tbtnCheck_Click
        /// take the focused row instead of the checked rows.
        /// </summary>
        public bool MultiSelect
        {
            get
            {
                return colCheck.Visible;
            }
            set
            {
                colCheck.Visible = value;
            }
        }

        /// <summary>
        /// Never returns null. It returns a new empty list when no page is loaded, otherwise every
        /// row on the current page whose Checked is true.
        /// </summary>
        private List<INFO_Product> GetSelected()
        {
            if (listGrid == null || listGrid.Count == 0)
            {
                return new List<INFO_Product>();
            }

            return listGrid.FindAll(info => info.Checked);
        }
        #endregion

        public Frm商品选择Only()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Points the tree at product classes and loads it before the first search, which reads the
        /// tree's selected node. The page size is also set before that search.
        /// </summary>
        private void Frm商品选择Only_Load(object sender, EventArgs e)
        {
            ctrlCustomClass1.TreeViewControl.BackColor = this.BackColor;
            ctrlCustomClass1.TreeViewControl.CheckBoxes = false;
            ctrlCustomClass1.DataType = EnumCustomClassType.Product;
            ctrlCustomClass1.RefreshData();
            //
            pager1.PageSize = Constant.PageSize;
            //
            if (btnSearch.Enabled)
            {
                tbtnSearch_Click(null, null);
            }

        }

        /// <summary>
        /// In multi-select mode this takes the checked rows, which may be none. In single-select
        /// mode it takes a one-element list holding the focused row cast to INFO_Product, and that
        /// element is null when no product row is focused.
        /// </summary>
        private void tbtnCheck_Click(object sender, EventArgs e)
        {
            if (MultiSelect)
            {
                _Selecteds = GetSelected();
            }
            else
            {
                _Selecteds = new List<INFO_Product>();
                _Selecteds.Add(griViewProduct.GetFocusedRow() as INFO_Product);
            }
            // Setting DialogResult on a dialog shown with ShowDialog closes it and returns this
            // value to the caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Resets to page 1, so a new condition never asks for a page number left over from an
        /// older, longer result.
        /// </summary>
        private void tbtnSearch_Click(object sender, EventArgs e)
        {
            pager1.PageCurrent = 1;
            SearchProc();
        }

        /// <summary>
        /// Keeps the page the pager now shows and repeats the search with the current conditions.
        /// </summary>
        private void pager1_PageChanged(object sender, EventArgs e)
        {
            SearchProc();
        }

        private void SearchProc()
        {
            searchResult = null;
            listGrid = new List<INFO_Product>();


            // The organisation and user name are taken from the logged-in user on every search.
            filter = new FilterInfo();
            filter.OrgID = Constant.LoginUser.OrgID;
            filter.UserName = Constant.LoginUser.UserName;

            filter.PageSize = this.pager1.PageSize;
            filter.PageIndex = this.pager1.PageCurrent;

            filter.Paras = new List<FilterPara>();

            // The whole text is sent as one parameter, named by the box's DataField. Nothing is
            // added when the box is empty.
            if (!string.IsNullOrEmpty(txtFuzzyValue.Text))
            {
                FilterPara para = new FilterPara();
                para.ParaName = txtFuzzyValue.DataField;
                para.Column = string.Empty;
                para.Oper = EnumFilterOper.Equal;
                para.Value = txtFuzzyValue.Text;
                para.OrderNo = 1;
                filter.Paras.Add(para);
            }


            // Both conditions must hold. When they do, two parameters are added, and both use
            // OrderNo 5.
            if (!string.IsNullOrEmpty(WHID) && WithStorage)
            {
                FilterPara para = new FilterPara();
                para.ParaName = "WithStorage";
                para.Oper = EnumFilterOper.Equal;
                para.Value = true;
                para.OrderNo = 5;
                filter.Paras.Add(para);

                para = new FilterPara();
                para.ParaName = "WHID";
                para.Oper = EnumFilterOper.Equal;
                para.Value = WHID;
                para.OrderNo = 5;
                filter.Paras.Add(para);
            }

            // A null or false value adds no condition.
            if (IsOnlyPoint.HasValue && IsOnlyPoint.Value)
            {
                FilterPara para = new FilterPara();
                para.ParaName = "IsOnlyPoint";
                para.Oper = EnumFilterOper.Equal;
                para.Value = true;
                para.OrderNo = 6;
                filter.Paras.Add(para);
            }

            if (IsOnlyBOM.HasValue && IsOnlyBOM.Value)
            {
                FilterPara para = new FilterPara();
                para.ParaName = "IsBOM";
                para.Column = "IsBOM";
                para.Oper = EnumFilterOper.Equal;
                para.Value = true;
                para.OrderNo = 7;
                filter.Paras.Add(para);
            }

            //增加种类条件
            if (ctrlCustomClass1.Visible &&
            ctrlCustomClass1.SelectedNodeInfo != null &&
            !string.IsNullOrEmpty(ctrlCustomClass1.SelectedNodeInfo.Path))
            {
                // Added only when the tree is visible and a node with a non-empty path is
                // selected. The path is sent as it is.
                FilterPara para = new FilterPara();
                para.ParaName = "ClassPath";
                para.Oper = EnumFilterOper.Equal;
                para.Value = ctrlCustomClass1.SelectedNodeInfo.Path;
                para.OrderNo = 5;
                filter.Paras.Add(para);
            }

            // The buttons are disabled before the thread starts, so a second search or a delete
            // cannot begin while this one runs. They are enabled again in the finally block of
            // Search.
            EnabledControl(false);
            new Thread(new ThreadStart(Search)).Start();
        }

        /// <summary>
        /// Runs on the worker thread. Every UI update inside it goes through Invoke, and the
        /// finally block re-enables the controls even when the service call throws.
        /// </summary>
        void Search()
        {
            try
            {
                searchResult = new AlriVikService().INFO_Product_GetPageModelList(filter);

                Invoke(new InvokeHandler(SearchInvoke));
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


        void SearchInvoke()
        {

            // When ProcResultMsg reports failure, the method returns early and leaves the grid's
            // data source and the pager untouched.
            if (!ProcResultMsg(searchResult))
            {
                return;
            }

            var dataPageInfo = searchResult.DataExt;

            if (dataPageInfo != null)
            {
                // The totals are cast to int for the pager.
                this.pager1.PageCount = (int)dataPageInfo.TotalPages;
                this.pager1.ItemCount = (int)dataPageInfo.TotalItems;

                // listGrid and the grid share the same item list, so ticking a checkbox in the
                // grid changes the Checked value that GetSelected reads.
                this.listGrid = dataPageInfo.Items;
                this.gridProductInfo.DataSource = dataPageInfo.Items;
            }

            GridViewHelper.BestFit(griViewProduct);

        }


        /// <summary>
        /// Centres the progress picture horizontally at half the form's height and shows it while
        /// value is false. Exit and Help are not disabled, so they stay usable during a search.
        /// </summary>
        private void EnabledControl(bool value)
        {
            picProgress.Left = (base.Width - picProgress.Width) / 2;
            picProgress.Top = base.Height / 2;
            picProgress.Visible = !value;

            tbtnSearch.Enabled = value;
            tbtnAdd.Enabled = value;
            tbtnOpen.Enabled = value;
            tbtnDelete.Enabled = value;
            tbtnCheck.Enabled = value;
            btnSearch.Enabled = value;
        }

        #region 增删改操作

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            tbtnAdd_Click(sender, e);
        }

        /// <summary>
        /// 添加商品
        /// </summary>
        private void tbtnAdd_Click(object sender, EventArgs e)
        {
            // Opens the edit form modally in add mode with no model ID. A new search from page 1
            // runs only when the form reports a change.
            FrmINFO_ProductEdit frm = new FrmINFO_ProductEdit();
            frm.HideOnClose = false;
            frm.ModelID = null;
            frm.EditMode = EnumEditMode.Add;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                if (frm.IsChanged)
                {
                    tbtnSearch_Click(sender, e);
                }
            }
        }

        private void tbtnOpen_Click(object sender, EventArgs e)
        {
            FrmINFO_ProductEdit frm = new FrmINFO_ProductEdit();

            // A negative handle means no data row is focused, for example when the grid is empty.
            int handle = griViewProduct.FocusedRowHandle;

            if (handle < 0)
            {
                MessageThread(this, "请在表格里选择一行要打开的数据!", MessageBoxIcon.Warning);
                return;
            }

            // The product ID is read from the ProductID column of the focused row. A null or empty
            // ID stops the edit before the form opens.
            object productID = griViewProduct.GetRowCellValue(handle, keyProductID);

            if (productID == null || string.IsNullOrEmpty(productID.ToString()))
            {
                MessageThread(this, "ID不可以为空!", MessageBoxIcon.Warning);
                return;
            }

            frm.ModelID = productID; frm.OrgID = Constant.LoginUser.OrgID.Value;

            frm.EditMode = EnumEditMode.Edit;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                tbtnSearch_Click(sender, e);
            }

        }
        #endregion

        private void griViewProduct_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            int handle = e.RowHandle;
        }

        /// <summary>
        /// Fills the unbound columns. Row handle 0 gives "1." and handle 4 gives "5.". Because the
        /// grid holds only one page, the numbering starts again at 1 on each page.
        /// </summary>
        private void griViewProduct_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }


            object row = griViewProduct.GetRow(e.RowHandle);

            //列_未绑定字段存储一个编号
            if (e.Column == clmSqNo)
            {
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }


            INFO_Product model = row as INFO_Product;
            if (model == null)
            {
                return;
            }

            // true shows 是. Both false and null show 否.
            if (e.Column == colIsSerialNo)
            {
                e.Value = model.IsSerialNo == true ? "是" : "否";
            }

            if (e.Column == colIsPoint)
            {
                e.Value = model.IsPoint == true ? "是" : "否";
            }
        }

        /// <summary>
        /// A double-click behaves exactly like the Check button.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            tbtnCheck_Click(null, null);
        }


        #region  删除操作

        private void tbtnDelete_Click(object sender, EventArgs e)
        {
            if (!CheckDelProcess())
            {
                return;
            }

            EnabledControl(false);
            new Thread(new ThreadStart(DeleteProc)).Start();
        }

        /// <summary>
        /// Requires at least one checked row on the current page and a confirmation from the user.
        /// It returns false when either is missing, so no thread is started.
        /// </summary>
        protected bool CheckDelProcess()
        {
            List<INFO_Product> listDel = GetSelected();

            if (listDel == null || listDel.Count == 0)
            {
                this.Message("请勾选要删除的数据行！", MessageBoxIcon.Warning);
                if (gridProductInfo.Enabled)
                {
                    gridProductInfo.Focus();
                }
                return false;
            }

            if (this.Message("确信要删除表格中勾选的数据吗？", MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                return false;
            }

            return true;
        }

        private void DeleteProc()
        {
            try
            {
                // The checked rows are read again here, on the worker thread, from the current
                // listGrid.
                List<INFO_Product> listDel = GetSelected();
                deleteResultList = new AlriVikService().INFO_Product_Delete(listDel);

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

        protected void DeleteInvoke()
        {

            // After a successful delete, the search starts again from page 1.
            if (ProcResultMsg(deleteResultList))
            {
                tbtnSearch_Click(null, null);
            }
        }

        #endregion


        private void tbtnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help centre address in iexplore.exe.
            System.Diagnostics.Process.Start("iexplore.exe", GetHelpCenterUrl());
        }

        private void tbtnExit_Click(object sender, EventArgs e)
        {
            // Closes the dialog with Cancel and leaves Selecteds as it was.
            this.DialogResult = DialogResult.Cancel;
        }

        private void ctrl商品选择明细1_RemovedRow(object sender, EventArgs e)
        {
            griViewProduct.RefreshData();
        }

        /// <summary>
        /// Each shortcut acts only while its button is enabled, so the shortcuts are ignored while
        /// a search or delete is running. Ctrl+F also needs tbtnSearch enabled, and that button is
        /// hidden but still enabled when idle.
        /// </summary>
        private void Frm商品选择_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    if (tbtnExit.Enabled)
                    {
                        tbtnExit_Click(sender, null);
                        return;
                    }
                    break;
                case Keys.Q:
                    if (e.Control && tbtnCheck.Enabled)
                    {
                        tbtnCheck_Click(sender, null);
                        return;
                    }
                    break;
                case Keys.F:
                    if (e.Control && tbtnSearch.Enabled)
                    {
                        tbtnSearch_Click(sender, null);
                        return;
                    }
                    break;
                case Keys.D:
                    if (e.Control && tbtnDelete.Enabled)
                    {
                        tbtnDelete_Click(sender, null);
                        return;
                    }
                    break;
                case Keys.N:
                    if (e.Control && tbtnAdd.Enabled)
                    {
                        tbtnAdd_Click(sender, null);
                        return;
                    }
                    break;

                case Keys.O:
                    if (e.Control && tbtnOpen.Enabled)
                    {
                        tbtnOpen_Click(sender, null);
                        return;
                    }
                    break;
                case Keys.F1:
                    if (tbtnHelp.Enabled)
                    {
                        tbtnHelp_Click(sender, null);
                        return;
                    }
                    break;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears the inputs inside the condition group box. It does not reset the class tree
            // and does not start a search.
            ControlUtility.ClearUI(groupBox1);
        }

        /// <summary>
        /// Builds the label from the selected path. The path is trimmed of separator characters at
        /// both ends, and each separator is replaced with " / ". With separator "\" the path
        /// "\A\B\" becomes "A / B". A search runs only when searching is enabled.
        /// </summary>
        private void ctrlCustomClass1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string sp = ctrlCustomClass1.TreeViewControl.PathSeparator;
            string text = ctrlCustomClass1.SelectedNodeInfo != null ? ctrlCustomClass1.SelectedNodeInfo.Path : string.Empty;
            lblProductClass.Text = string.Format("商品种类：{0}", text.Trim(sp.ToArray()).Replace(sp, " / "));

            if (tbtnSearch.Enabled)
            {
                tbtnSearch_Click(sender, null);
            }
        }


    }


}
