/*
 * Lists the stock serial number records passed in by the caller and lets the user pick one. The
 * pick is handed back through CurSNo with DialogResult OK, or as null with Cancel. GridDataSource
 * must be set before the form is shown, since Load binds it once. Double-click and OK both run
 * SelectProc, which reads the focused row's data source index and shows a warning instead of
 * closing when it falls outside the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlriVik.Model;

namespace AlriVik.Client.UserControls
{
    /// <summary>
    /// 序列号快捷选择：按序列号尾号查询到多个库存序列号时列出，由用户选择其中一个
    /// </summary>
    public partial class Frm序列号快捷选择 : AlriVik.Client.BaseUI.FrmBase
    {
        /// <summary>
        /// 供选择的库存序列号列表
        /// </summary>
        public List<WM_StorageSerialNo> GridDataSource { get; set; }

        /// <summary>
        /// 选中的序列号（确定后有效）
        /// </summary>
        public WM_StorageSerialNo CurSNo { get; private set; }

        public Frm序列号快捷选择()
        {
            InitializeComponent();
        }

        private void Frm序列号快捷选择_Load(object sender, EventArgs e)
        {
            CurSNo = null;
            gridInfo.DataSource = GridDataSource;
        }

        private void SelectProc()
        {
            int index = gridView1.GetFocusedDataSourceRowIndex();
            if (GridDataSource == null || index < 0 || index >= GridDataSource.Count)
            {
                Message("请在表格中选择一个序列号!", MessageBoxIcon.Warning);
                return;
            }
            CurSNo = GridDataSource[index];
            // Assigning DialogResult closes the modal form, so CurSNo is set before it.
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
            CurSNo = null;
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
