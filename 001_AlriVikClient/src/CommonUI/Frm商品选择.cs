/*
 * Runs a product-picking dialog with two tabs. The first tab shows a paged product grid, filtered
 * by fuzzy text, an optional warehouse stock filter and a class tree. The second tab holds the
 * picked items in ctrl商品选择明细1. Ticking the grid's check column adds or removes a BillProdDetail in
 * that control, and the check column's value is itself read back from that control, so both tabs
 * reflect one selection. Each search builds a FilterInfo on the UI thread, fetches one page on a
 * worker thread, then returns through Invoke to bind the grid and re-enable controls. Callers read
 * the picked rows through Selecteds or GetDetails once the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.Client.Utility;
using AlriVik.Client.BaseUI;
using AlriVik.RestWrapper;
using YCMIS.Controls;

namespace AlriVik.Client.CommonUI
{
    public partial class Frm商品选择 : FrmBase
    {
        /// <summary>
        /// Decides which price a newly ticked product receives; the switch in
        /// chkChecked_EditValueChanging reads it.
        /// </summary>
        public EnumPriceType PriceType { get; set; }
        /// <summary>
        /// Warehouse id. When it is null or empty, stock display is turned off and disabled at
        /// load, and no stock parameters are sent with a search.
        /// </summary>
        public string WHID { get; set; }

        /// <summary>
        /// Returns the detail control's own list rather than a copy, and it can be null when
        /// nothing has been picked.
        /// </summary>
        public IEnumerable<AlriVik.Model.BillProdDetail> Selecteds
        {
            get
            {
                return this.ctrl商品选择明细1.SelectedItems;
            }
        }

        /// <summary>
        /// Passes a null mapping, so properties are matched by whatever default
        /// Constant.ObjectSetValue applies.
        /// </summary>
        public List<T> GetDetails<T>(EnumBizType bizType)
        {
            return GetDetails<T>(bizType, null);
        }

        /// <summary>
        /// T needs a public parameterless constructor because instances come from
        /// Activator.CreateInstance. Each picked detail is copied into a new T, with
        /// propertyMapping handed on to Constant.ObjectSetValue. A null selection yields an empty
        /// list.
        /// </summary>
        public List<T> GetDetails<T>(EnumBizType bizType, Dictionary<string, string> propertyMapping)
        {
            List<T> list = new List<T>();

            if (this.ctrl商品选择明细1.SelectedItems == null) return new List<T>();
            foreach (var detail in this.ctrl商品选择明细1.SelectedItems)
            {
                T model = (T)Activator.CreateInstance(typeof(T));
                // Memo is blanked on the held detail itself before copying, so every copy gets an
                // empty Memo and the selection kept in ctrl商品选择明细1 loses its memo as well.
                detail.Memo = string.Empty;
                Constant.ObjectSetValue(detail, model, propertyMapping);
                list.Add(model);
            }
            return list;
        }

        #region ■数据编辑
        public Frm商品选择()
        {
            InitializeComponent();
        }

        private void tbtnCheck_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog; the caller then reads Selecteds or
            // GetDetails.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region ■子窗体的事件处理
        /// <summary>
        /// The current page's products, replaced on every search.
        /// </summary>
        private List<INFO_Product> listGrid;
        /// <summary>
        /// Written by the worker thread in Search and read on the UI thread by SearchInvoke, which
        /// runs after it through Invoke.
        /// </summary>
        private ResultInfoExt<PageInfo<INFO_Product>> searchResult;
        /// <summary>
        /// Built by SearchProc before the worker thread starts, then read by Search.
        /// </summary>
        private FilterInfo filter;
        /// <summary>
        /// Filled by DeleteProc on the worker thread and checked by DeleteInvoke.
        /// </summary>
        private List<ResultInfoExt<INFO_Product>> deleteResultList;

        private void Frm商品选择_Load(object sender, EventArgs e)
        {
            // The class tree is configured and loaded before the first search, so SearchProc can
            // read its selected node.
            ctrlCustomClass1.TreeViewControl.BackColor = this.BackColor;
            ctrlCustomClass1.TreeViewControl.CheckBoxes = false;
            ctrlCustomClass1.DataType = EnumCustomClassType.Product;
            ctrlCustomClass1.RefreshData();

            pager1.PageSize = Constant.PageSize;

            if (string.IsNullOrEmpty(this.WHID))
            {
                // Clearing the box raises chkStorage_CheckedChanged, which hides the three stock
                // columns.
                this.chkStorage.Checked = false;
                this.chkStorage.Enabled = false;
            }
            else if (DictionaryBind.WareHouseList != null)
            {
                string s仓库 = string.Empty;
                foreach (var wh in DictionaryBind.WareHouseList)
                {
                    if (wh.WHID.Equals(this.WHID))
                    {
                        s仓库 = wh.WHName;
                        break;
                    }
                }
                // If no warehouse in the list matches WHID, the title still gets the suffix with
                // an empty name.
                this.Text = string.Format("{0}  【仓库:{1}】", this.Text, s仓库);
            }

            // The first page loads automatically, but only while the search button is enabled.
            if (this.btnSearch.Enabled)
            {
                tbtnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Unticking only hides the stock columns without querying again. Ticking puts them back at
        /// fixed positions and re-queries from page 1, since stock figures come back only when
        /// WithStorage is sent.
        /// </summary>
        private void chkStorage_CheckedChanged(object sender, EventArgs e)
        {
            colQuantity.Visible = this.chkStorage.Checked;
            colCostAmount.Visible = this.chkStorage.Checked;
            colCostPrice.Visible = this.chkStorage.Checked;
            if (this.chkStorage.Checked)
            {
                colQuantity.VisibleIndex = 8;
                colCostAmount.VisibleIndex = 9;
                colCostPrice.VisibleIndex = 10;
                this.tbtnSearch_Click(sender, e);
            }
        }

        private void tbtnSearch_Click(object sender, EventArgs e)
        {
            // A reset to page 1 is needed because new criteria can yield fewer pages than the
            // current page number.
            pager1.PageCurrent = 1;
            this.SearchProc();
        }

        private void pager1_PageChanged(object sender, EventArgs e)
        {
            // Criteria are rebuilt from the controls on every page change, so edits made since the
            // last search also apply.
            this.SearchProc();
        }

        /// <summary>
        /// The filter is built from the current UI state each time and always carries the login
        /// user's OrgID, UserName and paging values.
        /// </summary>
        private void SearchProc()
        {
            this.searchResult = null;
            this.listGrid = new List<INFO_Product>();
            filter = new FilterInfo();
            filter.OrgID = Constant.LoginUser.OrgID;
            filter.UserName = Constant.LoginUser.UserName;
            filter.PageSize = pager1.PageSize;
            filter.PageIndex = pager1.PageCurrent;
            filter.Paras = new List<FilterPara>();

            FilterPara para = new FilterPara();
            if (!string.IsNullOrEmpty(this.txtFuzzyValue.Text))
            {
                para = new FilterPara();
                // The parameter name comes from the text box's DataField, which the designer sets
                // to "FuzzyValue".
                para.ParaName = this.txtFuzzyValue.DataField; 
                para.Column = string.Empty;
                para.Oper = EnumFilterOper.Equal;
                para.Value = this.txtFuzzyValue.Text;
                para.OrderNo = 1;
                filter.Paras.Add(para);
            }

            // Stock parameters are sent only when a warehouse is set and stock display is ticked.
            if (!string.IsNullOrEmpty(this.WHID) && this.chkStorage.Checked)
            {
                para = new FilterPara();
                para.ParaName = "WithStorage";
                para.Oper = EnumFilterOper.Equal;
                para.Value = true;
                para.OrderNo = 5;
                filter.Paras.Add(para);

                para = new FilterPara();
                para.ParaName = "WHID";
                para.Oper = EnumFilterOper.Equal;
                para.Value = this.WHID;
                para.OrderNo = 5;
                filter.Paras.Add(para);
            }
            // A class filter is added only for a visible tree with a selected node that has a
            // non-empty path.
            if (this.ctrlCustomClass1.Visible
                && this.ctrlCustomClass1.SelectedNodeInfo != null
                && !string.IsNullOrEmpty(this.ctrlCustomClass1.SelectedNodeInfo.Path))
            {
                para = new FilterPara();
                para.ParaName = "ClassPath";
                para.Oper = EnumFilterOper.Equal;
                para.Value = this.ctrlCustomClass1.SelectedNodeInfo.Path;
                para.OrderNo = 5;
                filter.Paras.Add(para);
            }

            // Controls are disabled before the thread starts, so no second search can replace
            // filter or searchResult while this one runs.
            this.EnabledControl(false);
            Thread thread = new Thread(Search);
            thread.Start();
        }

        private void Search()
        {
            try
            {
                searchResult = new AlriVikService().INFO_Product_GetPageModelList(filter);
                // Invoke moves grid binding back onto the UI thread.
                this.Invoke(new InvokeHandler(SearchInvoke));
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                // Re-enabling sits in finally so that the form is usable again after a failed
                // call.
                this.Invoke(new InvokeHandler<bool>(EnabledControl), true);
            }
        }

        private void SearchInvoke()
        {
            // The page is bound only when ProcResultMsg returns true; otherwise the grid keeps its
            // previous rows.
            if (ProcResultMsg(this.searchResult))
            {
                PageInfo<INFO_Product> page = this.searchResult.DataExt;
                if (page != null)
                {
                    // The totals are narrowed to int for the pager.
                    pager1.PageCount = (int)page.TotalPages;
                    pager1.ItemCount = (int)page.TotalItems;
                    this.listGrid = page.Items;
                    this.gridProductInfo.DataSource = page.Items;
                }
                GridViewHelper.BestFit(griViewProduct);
            }
        }

        private void EnabledControl(bool value)
        {
            // The progress picture is centred horizontally. For example, a form width of 980 and a
            // picture width of 50 give Left 465.
            this.picProgress.Left = (this.Width - this.picProgress.Width) / 2;
            this.picProgress.Top = (this.Height) / 2;
            this.picProgress.Visible = !value;

            // Exit and Help are never disabled here, so the dialog can still be closed during a
            // search.
            this.tbtnSearch.Enabled = value;
            this.tbtnAdd.Enabled = value;
            this.tbtnOpen.Enabled = value;
            this.tbtnDelete.Enabled = value;
            this.tbtnCheck.Enabled = value;

            this.btnSearch.Enabled = value;
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            tbtnAdd_Click(sender, e);
        }

        /// <summary>
        /// Opens the product editor in Add mode, then repeats the search from page 1 when the
        /// editor reports a change.
        /// </summary>
        private void tbtnAdd_Click(object sender, EventArgs e)
        {
            AlriVik.Client.BasicData.FrmINFO_ProductEdit window
                = new AlriVik.Client.BasicData.FrmINFO_ProductEdit();
            window.HideOnClose = false;
            window.ModelID = null;
            window.EditMode = EnumEditMode.Add;
            window.ShowDialog(this);
            if (window.IsChanged && window.IsChanged)
            {
                this.tbtnSearch_Click(sender, e);
            }
        }

        private void tbtnOpen_Click(object sender, EventArgs e)
        {
            AlriVik.Client.BasicData.FrmINFO_ProductEdit window
                = new AlriVik.Client.BasicData.FrmINFO_ProductEdit();

            // A negative handle means no data row has focus.
            int iRow = griViewProduct.FocusedRowHandle;
            if (iRow < 0)
            {
                MessageThread(this, "请在表格里选择一行要打开的数据!", MessageBoxIcon.Warning);
                return;
            }

            // The id is read through the column object, so it works even though this column may be
            // hidden by the user.
            object value = griViewProduct.GetRowCellValue(iRow, this.keyProductID);
            if (value == null || string.IsNullOrEmpty(value.ToString()))
            {
                MessageThread(this, "ID不可以为空!", MessageBoxIcon.Warning);
                return;
            }
            window.ModelID = value;
            window.OrgID = Constant.LoginUser.OrgID.Value;
            window.EditMode = EnumEditMode.Edit;

            window.ShowDialog(this);
            if (window.IsChanged)
            {
                // A refresh starts again from page 1, so the user loses their place in the pager.
                this.tbtnSearch_Click(sender, e);
            }
        }

        private void griViewProduct_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }

        private void griViewProduct_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Negative handles belong to non-data rows, such as group rows, and get no value.
            if (e.RowHandle < 0) return;

            Object m = griViewProduct.GetRow(e.RowHandle);
            if (e.Column == this.clmSqNo)
            {
                // Numbering is per page, because the row handle restarts with each bound page.
                // Handle 0 shows "1.".
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }

            INFO_Product product = m as INFO_Product;
            if (product == null) return;
            if (e.Column == this.colCheck)
            {
                // Shows as ticked whenever the detail control already holds this ProductID, so the
                // ticks stay right across paging.
                e.Value = this.ctrl商品选择明细1.IsSelectProduct(product.ProductID) >= 0;
            }
            if (e.Column == this.colIsSerialNo)
            {
                // A null IsSerialNo shows as "否".
                e.Value = (product.IsSerialNo == true) ? "是" : "否";
            }
        }

        /// <summary>
        /// EditValueChanging fires before the value flips, so chedit.Checked still holds the old
        /// state: true means the user is unticking. The product comes from the focused row, because
        /// the editor opens on mouse down on the clicked row.
        /// </summary>
        private void chkChecked_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit chedit = sender as DevExpress.XtraEditors.CheckEdit;
            INFO_Product m = griViewProduct.GetFocusedRow() as INFO_Product;
            if (chedit == null || m == null) return;
            if (chedit.Checked)
            {
                ctrl商品选择明细1.RemoveDetail(m.ProductID);
            }
            else
            {
                // The new detail starts from every property that Constant.ObjectSetValue copies
                // from the product, with quantity 1 and LatestSalePrice as the default price.
                BillProdDetail detail = new BillProdDetail();
                Constant.ObjectSetValue(m, detail);
                detail.Quantity = 1;
                detail.Price = m.LatestSalePrice;
                detail.Unit = m.Unit;
                if ((detail.CostPrice == null || detail.CostPrice == 0))
                {
                    // Example: with CostPrice 0, LatestBuyPrice null and BuyPrice 12, CostPrice
                    // becomes 12. With PriceType CostPrice, Price is then also 12.
                    detail.CostPrice = m.LatestBuyPrice ?? m.BuyPrice;
                }
                // Cost pricing uses the cost price resolved above. LatestSalePrice falls back to the
                // reference sale price when no latest price exists. Any other price type keeps
                // LatestSalePrice, which may be null.
                switch (this.PriceType)
                {
                    case EnumPriceType.CostPrice:
                        detail.Price = detail.CostPrice;
                        break;
                    case EnumPriceType.LatestSalePrice:
                        detail.Price = m.LatestSalePrice ?? m.SalePrice;
                        break;
                }
                bool bo = true;
                if (bo)
                {
                    ctrl商品选择明细1.AddDetail(detail);
                }
                else
                {
                    e.Cancel = true;
                }
            }
            // Refreshes the picked-items tab so that it shows the addition or removal at once.
            ctrl商品选择明细1.RefreshData();
        }

        /// <summary>
        /// The delete targets the items in the picked list, not the focused grid row.
        /// </summary>
        private void tbtnDelete_Click(object sender, EventArgs e)
        {
            if (!CheckDelProcess()) return;

            this.EnabledControl(false);
            Thread thread = new Thread(DeleteProc);
            thread.Start();
        }

        /// <summary>
        /// Requires a non-empty picked list and a Yes to the confirmation before any deletion
        /// starts.
        /// </summary>
        protected bool CheckDelProcess()
        {
            if (this.ctrl商品选择明细1.SelectedItems == null
                   || this.ctrl商品选择明细1.SelectedItems.Count == 0)
            {
                Message("请勾选要删除的数据行！", MessageBoxIcon.Warning);
                if (this.gridProductInfo.Enabled)
                {
                    this.gridProductInfo.Focus();
                }
                return false;
            }

            if (Message("确信要删除表格中勾选的数据吗？", MessageBoxIcon.Question) == DialogResult.No)
            { return false; }
            return true;
        }

        /// <summary>
        /// 执行删除.
        /// </summary>
        private void DeleteProc()
        {
            // Builds an OrgID and ProductID key for each picked item, reading the detail control's
            // list from the worker thread, and sends them in one delete call.
            try
            {
                List<INFO_Product> list = new List<INFO_Product>();
                for (int i = 0; i < ctrl商品选择明细1.SelectedItems.Count; i++)
                {
                    INFO_Product model = new INFO_Product();
                    model.OrgID = Constant.LoginUser.OrgID;
                    model.ProductID = ctrl商品选择明细1.SelectedItems[i].ProductID;
                    list.Add(model);
                }
                this.deleteResultList = new AlriVikService().INFO_Product_Delete(list);
                this.Invoke(new InvokeHandler(DeleteInvoke));
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Invoke(new InvokeHandler<bool>(EnabledControl), true);
            }
        }

        protected void DeleteInvoke()
        {
            // On success the grid is searched again from page 1. The picked list is not cleared
            // here.
            if (this.ProcResultMsg<INFO_Product>(this.deleteResultList))
            {
                this.tbtnSearch_Click(null, null);
            }
        }

        private void tbtnHelp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("iexplore.exe", GetHelpCenterUrl());
        }

        private void tbtnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void ctrl商品选择明细1_RemovedRow(object sender, EventArgs e)
        {
            // Removing a row on the picked tab re-evaluates the unbound check column, so the grid
            // tick disappears.
            this.griViewProduct.RefreshData();
        }

        private void Frm商品选择_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut acts only while its toolbar button is enabled, so they are inert
            // during a search or delete. P and E do nothing.
            switch (e.KeyCode)
            {
                case Keys.Q:
                    if (e.Control && this.tbtnCheck.Enabled) tbtnCheck_Click(sender, null);
                    break;
                case Keys.F:
                    if (e.Control && this.tbtnSearch.Enabled) tbtnSearch_Click(sender, null);
                    break;
                case Keys.D:
                    if (e.Control && this.tbtnDelete.Enabled) tbtnDelete_Click(sender, null);
                    break;
                case Keys.N:
                    if (e.Control && this.tbtnAdd.Enabled) tbtnAdd_Click(sender, null);
                    break;
                case Keys.O:
                    if (e.Control && this.tbtnOpen.Enabled) tbtnOpen_Click(sender, null);
                    break;
                case Keys.P:
                    break;
                case Keys.E:
                    break;
                case Keys.F1:
                    if (this.tbtnHelp.Enabled) tbtnHelp_Click(sender, null);
                    break;
                case Keys.Escape:
                    if (this.tbtnExit.Enabled) tbtnExit_Click(sender, null);
                    break;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only the controls inside groupBox1 are passed for clearing; no search is run
            // afterwards.
            ControlUtility.ClearUI(this.groupBox1, null);
        }

        private void ctrlCustomClass1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string sep = this.ctrlCustomClass1.TreeViewControl.PathSeparator;
            string path = this.ctrlCustomClass1.SelectedNodeInfo == null ? string.Empty : this.ctrlCustomClass1.SelectedNodeInfo.Path;
            // Separator characters are trimmed from both ends and the inner ones become " / ". For
            // example, with separator "\" the path "\A\B\" shows as "A / B".
            this.lblProductClass.Text = string.Format("商品种类：{0}", path.Trim(sep.ToArray()).Replace(sep, " / "));

            // Picking a class re-queries from page 1 unless a search is already running.
            if (this.tbtnSearch.Enabled)
            {
                this.tbtnSearch_Click(sender, null);
            }
        }
        #endregion
    }
}
