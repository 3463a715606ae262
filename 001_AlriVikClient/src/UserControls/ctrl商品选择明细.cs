/*
 * Keeps one list of selected product detail rows and shows it in a grid bound to that same list.
 * Callers either assign SelectedItems or call AddDetail, which skips any product whose ProductID
 * is already listed and then refreshes the grid on the control's thread. Editing Quantity or Price
 * recomputes that row's Amount. The delete button removes the focused row and raises RemovedRow.
 * Grid row positions are turned into list indexes, so the grid and the methods always act on the
 * same list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using AlriVik.Model;
using AlriVik.Client.Utility;

namespace AlriVik.Client.UserControls
{
    /// <summary>
    /// 商品选择明细界面控件
    /// 实现商品选择明细界面
    /// </summary>
    public partial class ctrl商品选择明细 : AlriVik.Client.BaseUI.BaseControl
    {
        /// <summary>
        /// Raised after the delete button removes a row; the sender is the removed BillProdDetail
        /// and the event args are null.
        /// </summary>
        public event EventHandler RemovedRow;
        private List<BillProdDetail> listSelectedItems;
        /// <summary>
        /// 已选择的商品信息
        /// </summary>
        public List<BillProdDetail> SelectedItems
        {
            get { return listSelectedItems; }
            set
            {
                // Replacing the list rebinds the grid, so later Add or RemoveAt calls on this
                // instance show up in the grid after a refresh.
                listSelectedItems = value;
                gridInfoDetail.DataSource = listSelectedItems;
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public ctrl商品选择明细()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 添加商品明细
        /// </summary>
        /// <param name="item"></param>
        public void AddDetail(BillProdDetail item)
        {
            if (listSelectedItems == null)
            {
                listSelectedItems = new List<BillProdDetail>();

                // The grid binds to this list when it is created here or assigned through
                // SelectedItems.
                gridInfoDetail.DataSource = listSelectedItems;
            }

            //防止重复增加
            int result = listSelectedItems.FindIndex(info => item.ProductID.Equals(info.ProductID));
            // A repeated ProductID is ignored rather than merged, so adding product "A" twice
            // leaves one row with the first quantity.
            if (result >= 0)
                return;

            listSelectedItems.Add(item);
            RefreshData();
        }

        public void RemoveDetail(string productId)
        {
            int index = IsSelectProduct(productId);
            // No refresh runs here, so callers call RefreshData for the grid to show the removal.
            if (index >= 0)
                listSelectedItems.RemoveAt(index);
        }

        /// <summary>
        /// 刷新页面数据
        /// </summary>
        public void RefreshData()
        {
            // Invoke runs the refresh on the thread that owns the control; BestFit sizes every
            // column except the delete column.
            this.Invoke(new InvokeHandler(() =>
            {
                gridViewDetail.RefreshData();
                GridViewHelper.BestFit(gridViewDetail, new string[] { colDelete.Name });
            }));
        }

        private void ctrl商品选择明细_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 是否在产品选择表格已添加某个产品
        /// </summary>
        /// <param name="productId">产品编号</param>
        /// <returns>添加过返回所在索引，未添加过返回-1</returns>
        public int IsSelectProduct(string productId)
        {
            if (listSelectedItems == null || listSelectedItems.Count == 0) return -1;

            for (int i = 0; i < listSelectedItems.Count; i++)
            {
                // Rows that are null or have an empty id never match, so searching for "" returns
                // -1.
                if (listSelectedItems[i] != null && !string.IsNullOrEmpty(listSelectedItems[i].ProductID) && listSelectedItems[i].ProductID == productId)
                    return i;
            }
            return -1;
        }

        private void gridViewDetail_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Negative handles, such as the new-item row, get no sequence number.
            if (e.RowHandle < 0)
                return;
            var info = gridViewDetail.GetRow(e.RowHandle);

            if (e.Column == colSeqNo)
            {
                // Row handle 0 shows "1.", handle 1 shows "2.", and so on.
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
        }

        private void gridViewDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == colQuantity || e.Column == colPrice)
            {
                // The row handle is mapped to the list index before indexing the list.
                int index = gridViewDetail.GetDataSourceRowIndex(e.RowHandle);
                BillProdDetail detail = listSelectedItems[index];
                // A null Quantity or Price counts as 0, so quantity 2.5 with no price gives an
                // Amount of 0.
                detail.Amount = (listSelectedItems[index].Quantity ?? 0) * (listSelectedItems[index].Price ?? 0);
            }
        }

        private void btnDelete_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (listSelectedItems == null || listSelectedItems.Count == 0)
                return;

            int index = gridViewDetail.GetFocusedDataSourceRowIndex();
            // The row is read before it is removed so it can be passed to RemovedRow.
            BillProdDetail detail = listSelectedItems[index];
            listSelectedItems.RemoveAt(index);

            if (RemovedRow != null)
                RemovedRow(detail, null);
            gridViewDetail.RefreshData();
        }
    }
}
