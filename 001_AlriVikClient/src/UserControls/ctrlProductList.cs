/*
 * Shows one page of products in a grid and lets the user tick rows. SearchData resets the pager to
 * page 1; both it and a pager page change call SearchProc. SearchProc writes the page size and
 * number into Filter, disables the host UI through _EnabledControl and starts Search on a new
 * thread. Search queries the service, then runs SearchInvoke on the UI thread to set the pager
 * counts and bind listGrid, and re-enables the UI in finally even when the query throws. Selecteds
 * and the single-select rule both work on the Checked flags of the items in listGrid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Threading;


using AlriVik.ClientModel;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.RestWrapper;

namespace AlriVik.Client.UserControls
{
    public partial class ctrlProductList : BaseControl
    {
        /// <summary>
        /// If this is null when a search starts, SearchProc creates it from the login user's OrgID
        /// and UserName; PageSize and PageIndex are overwritten on every search.
        /// </summary>
        public FilterInfo Filter
        {
            get;
            set;
        }

        /// <summary>
        /// When false, ticking a row unticks every other row in listGrid, so at most one stays
        /// checked.
        /// </summary>
        private bool _MultiSelect = true;
        public bool MultiSelect
        {
            get { return _MultiSelect; }
            set { _MultiSelect = value; }
        }

        /// <summary>
        /// Null before any data is bound and while a query is running; otherwise only the checked
        /// items of the current page.
        /// </summary>
        public List<INFO_Product> Selecteds
        {
            get
            {
                if (listGrid == null)
                {
                    return null;
                }
                return listGrid.FindAll((model) => { return model.Checked; });
            }
        }

        /// <summary>
        /// Receives false before the background query starts and true after it ends.
        /// </summary>
        public InvokeHandler<bool> _EnabledControl;

        List<INFO_Product> listGrid;
        ResultInfoExt<PageInfo<INFO_Product>> searchResult;

        #region 构造函数
        public ctrlProductList()
        {
            InitializeComponent();
        }
        #endregion

        #region 公共函数

        public void SearchData()
        {
            pager1.PageCurrent = 1;
            SearchProc();
        }

        #endregion

        #region 查询

        private void pager1_PageChanged(object sender, EventArgs e)
        {
            SearchProc();
        }

        private void SearchProc()
        {
            // Clearing these first makes Selecteds return null until the new page arrives.
            searchResult = null;
            listGrid = null;
            if (Filter == null)
            {
                Filter = new FilterInfo
                {
                    OrgID = Constant.LoginUser.OrgID,
                    UserName = Constant.LoginUser.UserName
                };
            }
            Filter.PageSize = pager1.PageSize;
            Filter.PageIndex = pager1.PageCurrent;

            if (_EnabledControl != null)
            {
                _EnabledControl(false); // 禁用用户界面
            }
            new Thread(Search).Start();
        }

        private void Search()
        {
            try
            {
                // 查询
                searchResult = new AlriVikService().INFO_Product_GetPageModelList(Filter);
                // Invoke waits for SearchInvoke to finish, so the grid is bound before finally
                // re-enables the UI.
                Invoke(new InvokeHandler(SearchInvoke));
            }
            catch (Exception exc)
            {
                MessageThread(this, exc, MessageBoxIcon.Warning);
            }
            finally
            {
                if (_EnabledControl != null)
                {
                    InvokeIfOpen(this, new InvokeHandler<bool>(_EnabledControl), true); // 启用用户界面
                }
            }
        }

        private void SearchInvoke()
        {
            if (ProcResultMsg(searchResult))
            {
                var temp = searchResult.DataExt;
                if (temp != null)
                {
                    pager1.PageCount = (int)temp.TotalPages;
                    pager1.ItemCount = (int)temp.TotalItems;
                }

                // A null DataExt leaves the grid empty and the pager counts unchanged.
                listGrid = temp != null ? temp.Items : null;
                gridProductInfo.DataSource = listGrid;

                GridViewHelper.BestFit(griViewProduct);
            }
        }

        #endregion

        #region Grid事件

        private void griViewProduct_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }

        private void griViewProduct_CustomUnboundColumnData(object sender,
            DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Negative handles are not data rows, so they get no value.
            if (e.RowHandle < 0) return;

            if (e.Column == clmSqNo)
            {
                // RowHandle is the zero-based visible position, so numbering follows the current
                // sort order: the top row shows "1.".
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }

            int index = e.ListSourceRowIndex;
            if (listGrid == null || index < 0 || index >= listGrid.Count) return;
            if (e.Column == colDisabled)
            {
                // A null Disabled shows as "否", the same as false.
                e.Value = (listGrid[index].Disabled ?? false) ? "是" : "否";
            }
        }

        private void chkChecked_CheckStateChanged(object sender, EventArgs e)
        {
            if (!_MultiSelect)
            {
                int index = griViewProduct.GetFocusedDataSourceRowIndex();
                if (listGrid == null || index < 0 || index >= listGrid.Count) return;
                string productid = listGrid[index].ProductID;
                var ctrl = sender as DevExpress.XtraEditors.CheckEdit;
                if (ctrl.Checked)
                {
                    listGrid.ForEach((model) =>
                    {
                        if (model.ProductID != productid)
                        {
                            model.Checked = false;
                        }
                    });
                }
            }
            // Pushes the new check state into the item's Checked property at once, so Selecteds
            // sees it without leaving the cell.
            griViewProduct.PostEditor();
        }

        #endregion
    }
}
