/*
 * Shows a caller-supplied list of products in a read-only grid and lets the user pick one. The
 * pick comes back through CurProduct with DialogResult OK, or as null with Cancel. The caller sets
 * GridDataSource before showing the form; Load binds it and decides whether the stock column
 * appears. Double-click and the OK button both run SelectProc, which maps the focused row back to
 * the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlriVik.Model;

namespace AlriVik.Client.UserControls
{
    /// <summary>
    /// 商品快捷选择：条码/编码查询到多个商品时列出，由用户选择其中一个
    /// </summary>
    public partial class Frm商品快捷选择 : AlriVik.Client.BaseUI.FrmBase
    {
        /// <summary>
        /// 供选择的商品列表
        /// </summary>
        public List<INFO_Product> GridDataSource { get; set; }

        /// <summary>
        /// 选中的商品（确定后有效）
        /// </summary>
        public INFO_Product CurProduct { get; private set; }

        public Frm商品快捷选择()
        {
            InitializeComponent();
        }

        private void Frm商品快捷选择_Load(object sender, EventArgs e)
        {
            // Cleared on each load so a reused instance never reports a choice from an earlier
            // showing.
            CurProduct = null;
            gridInfo.DataSource = GridDataSource;
            // Stock figures are only in the list when the search asked for a warehouse.
            bool withStorage = GridDataSource != null && GridDataSource.Exists(item => item.Quantity.HasValue);
            colQuantity.Visible = withStorage;
        }

        private void SelectProc()
        {
            // This is the data source index rather than the row handle, so it still matches the
            // list item after the user sorts the grid.
            int index = gridView1.GetFocusedDataSourceRowIndex();
            if (GridDataSource == null || index < 0 || index >= GridDataSource.Count)
            {
                Message("请在表格中选择一个商品!", MessageBoxIcon.Warning);
                return;
            }
            CurProduct = GridDataSource[index];
            this.DialogResult = DialogResult.OK;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            SelectProc();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SelectProc();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CurProduct = null;
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
