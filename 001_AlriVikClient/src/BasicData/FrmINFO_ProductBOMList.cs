/*
 * Lists products that have assembly settings and lets the user search, add, open and delete them
 * through the base list form's hooks. Each search reads the search bar's filter, calls the
 * service, and keeps the reply in a field that SearchInvoke binds to the grid. A delete is split
 * the same way: CheckDelProcess captures the selected rows and confirms, Delete sends their keys
 * to the service, and DeleteInvoke checks the per-row results before the base class finishes.
 * Adding picks one product and opens its settings in the shared editor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.CommonUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Views;
using AlriVik.RestWrapper;

namespace AlriVik.Client.BasicData
{
    /// <summary>
    /// 商品组装设置管理
    /// </summary>
    /// <remarks>
    /// 列出设置了组装明细的商品。组装设置属于商品本身：添加时先选择商品，再打开它的组装设置。
    /// </remarks>
    [UIACModule("基本资料")]
    public partial class FrmINFO_ProductBOMList : FrmBasicInfoList
    {
        /// <summary>
        /// Reset by each Search and read by SearchInvoke; a null value means there is nothing new
        /// to bind.
        /// </summary>
        private ResultInfoExt<List<INFO_ProductForBOM>> searchResult = null;
        /// <summary>
        /// Per-row replies from the last delete call, checked by DeleteInvoke.
        /// </summary>
        private List<ResultInfoExt<INFO_ProductForBOM>> deleteResultList = null;
        /// <summary>
        /// Filled by CheckDelProcess and read by Delete, so the check has to run before the delete.
        /// </summary>
        private List<INFO_ProductForBOM> deleteRows = new List<INFO_ProductForBOM>();

        public FrmINFO_ProductBOMList()
        {
            InitializeComponent();
            // Hands the base class the key column, editor, grid and search bar that its shared
            // list operations work on.
            this.IDColumn = keyProductID;
            this.EditForm = new FrmINFO_ProductBOMEdit();
            this.Grid = this.gridInfo;
            this.GridView = this.gridView1;
            this.SearchBar = this.ctrlSearchBar1;
        }

        private void FrmINFO_ProductBOMList_Load(object sender, EventArgs e)
        {
            this.IniFilter();
        }

        private void FrmINFO_ProductBOMList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the focused product while the grid has focus, as a double-click does.
            if (e.KeyCode == Keys.Enter && this.gridInfo.ContainsFocus)
            {
                this.gridView1_DoubleClick(sender, e);
            }
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        protected override void tbtnAdd_Click(object sender, EventArgs e)
        {
            // The editor keeps the product's ID locked, so the product is chosen here and its
            // settings are opened as an edit.
            Frm商品选择Only frm = new Frm商品选择Only();
            frm.MultiSelect = false;
            // Cancelling the picker or returning no product leaves without opening the editor.
            if (frm.ShowDialog(this) != DialogResult.OK || frm.Selecteds == null || frm.Selecteds.Count == 0 || frm.Selecteds[0] == null)
            {
                return;
            }
            // The editor instance is shared, so every value it reads is set again before each
            // ShowDialog.
            EditForm.HideOnClose = false;
            EditForm.ModelID = frm.Selecteds[0].ProductID;
            EditForm.OrgID = Constant.LoginUser.OrgID.Value;
            EditForm.EditMode = EnumEditMode.Edit;
            EditForm.ShowDialog(this);
            // The grid reloads only when the editor reports a change, so a cancelled edit costs no
            // query.
            if (EditForm.IsChanged)
            {
                RefreshData();
            }
        }

        protected override void Search()
        {
            FilterInfo filter = null;
            // Cleared first so that a refused filter makes SearchInvoke skip binding and the grid
            // keeps its rows.
            searchResult = null;
            // The search bar is read on the UI thread; Search runs on a worker.
            this.Invoke(new FrmBase.InvokeHandler(() =>
            {
                filter = this.ctrlSearchBar1.Filter;
            }));
            // A null filter means the search bar refused its input and has said why.
            if (filter != null)
            {
                searchResult = new AlriVikService().INFO_ProductBOM_GetModelList(filter);
            }
            base.Search();
        }

        protected override void SearchInvoke()
        {
            // Binding happens only when a reply exists and ProcResultMsg returns true for it.
            if (searchResult != null && this.ProcResultMsg(searchResult))
            {
                // A null DataExt binds an empty list, which clears the grid instead of keeping
                // stale rows.
                this.gridInfo.DataSource = searchResult.DataExt ?? new List<INFO_ProductForBOM>();
            }
            base.SearchInvoke();
        }

        protected override bool CheckDelProcess()
        {
            // The rows are taken here on the UI thread; Delete runs on a worker thread.
            deleteRows = SelectedRows<INFO_ProductForBOM>();
            // With the && operator, the base check is not consulted once the user declines the
            // confirmation.
            return ConfirmDelete(deleteRows.Count) && base.CheckDelProcess();
        }

        protected override void Delete()
        {
            var list = new List<INFO_ProductForBOM>();
            foreach (INFO_ProductForBOM row in deleteRows)
            {
                // Each request carries only the product key plus the login organisation and user
                // name; the row's other fields are not sent.
                list.Add(new INFO_ProductForBOM { OrgID = Constant.LoginUser.OrgID, User = Constant.LoginUser.UserName, ProductID = row.ProductID });
            }
            this.deleteResultList = new AlriVikService().INFO_ProductBOM_Delete(list);
            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            // The base DeleteInvoke runs only when replies came back and ProcResultMsg returns
            // true for them.
            if (this.deleteResultList != null && this.ProcResultMsg<INFO_ProductForBOM>(this.deleteResultList))
            {
                base.DeleteInvoke();
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A negative focused handle means no data row is focused, so nothing is opened.
            if (this.gridView1.FocusedRowHandle >= 0) this.tbtnOpen_Click(sender, e);
        }

        private void IniFilter()
        {
            var configs = new List<ViewFilterPara>();
            // All three filters are text filters that default to Contain; the last argument is the
            // order number.
            configs.Add(TextPara("商品编号", "ProductID", EnumFilterOper.Contain, 1));
            configs.Add(TextPara("商品名称", "ProductName", EnumFilterOper.Contain, 2));
            configs.Add(TextPara("组装名称", "BOMName", EnumFilterOper.Contain, 3));
            ctrlSearchBar1.UIFilterConfigs = configs;
        }

        /// <summary>
        /// 文本查询条件
        /// </summary>
        private static ViewFilterPara TextPara(string text, string column, EnumFilterOper oper, int orderNo)
        {
            // ParaName and Column get the same field name, and each filter offers the same four
            // operators.
            return new ViewFilterPara
            {
                ParaText = text,
                ParaName = column,
                Column = column,
                DefaultOper = oper,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.Contain, EnumFilterOper.NotContain, EnumFilterOper.StartsWith },
                ValueType = TypeCode.String,
                OrderNo = orderNo,
                ControlType = "TextBox"
            };
        }
    }
}
