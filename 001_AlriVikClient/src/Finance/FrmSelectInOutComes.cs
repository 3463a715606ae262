/*
 * A dialog that loads the income and expense types once on a worker thread, keeps only the enabled
 * ones, and shows those that match the chosen radio button. The starting radio comes from
 * InOutComesType, and switching radios filters the loaded list again without another service call.
 * After DialogResult OK, the caller reads SelectedItems: the ticked rows in the current filter, or
 * the focused row if none are ticked. Cancel leaves SelectedItems as an empty list.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.RestWrapper;

namespace AlriVik.Client.Finance
{
    /// <summary>
    /// 选择收支项目（数据字典中的收入/支出种类），供其他收入单、费用支出单添加明细
    /// </summary>
    public partial class FrmSelectInOutComes : AlriVik.Client.BaseUI.FrmBase
    {
        /// <summary>
        /// 收支项目类型
        /// </summary>
        public enum EnumInOutComesType
        {
            /// <summary>
            /// 全部项目
            /// </summary>
            All = 0,
            /// <summary>
            /// 收入项目
            /// </summary>
            In = 1,
            /// <summary>
            /// 支出项目
            /// </summary>
            Out = 2
        }

        /// <summary>
        /// 打开时列出的项目类型（用户可在界面上切换）
        /// </summary>
        public EnumInOutComesType InOutComesType { get; set; }

        /// <summary>
        /// 选中的收支项目（确定后有效）
        /// </summary>
        public List<BASE_InOutComeType> SelectedItems { get; private set; }

        /// <summary>
        /// Enabled items from the load; every radio filter draws from this list.
        /// </summary>
        private List<BASE_InOutComeType> allItems = new List<BASE_InOutComeType>();
        /// <summary>
        /// The filtered rows bound to the grid; the view's data source row indexes point into this
        /// list.
        /// </summary>
        private List<BASE_InOutComeType> listGrid = new List<BASE_InOutComeType>();
        private ResultInfoExt<List<BASE_InOutComeType>> searchResult;

        public FrmSelectInOutComes()
        {
            InitializeComponent();
            SelectedItems = new List<BASE_InOutComeType>();
        }

        private void FrmSelectInOutComes_Load(object sender, EventArgs e)
        {
            // Setting the radio raises CheckedChanged, which only filters the (still empty) list.
            switch (InOutComesType)
            {
                case EnumInOutComesType.In: rbtIn.Checked = true; break;
                case EnumInOutComesType.Out: rbtOut.Checked = true; break;
                default: rbtAll.Checked = true; break;
            }
            // The grid and OK button stay disabled until the finally block in SearchProcess
            // enables them again, whether the load succeeded or failed.
            EnabledControl(false);
            new Thread(SearchProcess).Start();
        }

        #region 查询

        private void SearchProcess()
        {
            try
            {
                FilterInfo filter = new FilterInfo();
                filter.OrgID = Constant.LoginUser.OrgID;
                filter.UserName = Constant.LoginUser.UserName;
                filter.WithCache = true;
                searchResult = new AlriVikService().BASE_InOutComeType_GetModelList(filter);
                // Binding the results has to happen on the UI thread.
                this.Invoke(new InvokeHandler(SearchInvoke));
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                // The dialog may have been closed while the call was running.
                if (!this.IsDisposed && this.IsHandleCreated)
                {
                    this.Invoke(new InvokeHandler<bool>(EnabledControl), true);
                }
            }
        }

        private void SearchInvoke()
        {
            if (!ProcResultMsg(searchResult))
            {
                return;
            }
            allItems = new List<BASE_InOutComeType>();
            if (searchResult.DataExt != null)
            {
                foreach (BASE_InOutComeType item in searchResult.DataExt)
                {
                    // Disabled items stay in the dictionary for old bills but are not offered.
                    if (item.Disabled == true) continue;
                    // Checked is reset on every kept item, so the list starts with nothing ticked.
                    item.Checked = false;
                    allItems.Add(item);
                }
            }
            FilterItems();
            if (allItems.Count == 0)
            {
                Message("还没有设置收支项目，请先在数据字典的“收入支出种类”中添加!", MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 按所选类型（收入/支出/全部）显示项目
        /// </summary>
        private void FilterItems()
        {
            // "收入" is used for the In radio, "支出" for Out, and null for All, which keeps every
            // item. TypeName is trimmed before comparing, and a null TypeName only shows under
            // All.
            string typeName = rbtIn.Checked ? "收入" : rbtOut.Checked ? "支出" : null;
            listGrid = allItems.FindAll(item => typeName == null || string.Equals((item.TypeName ?? string.Empty).Trim(), typeName));
            gridInfo.DataSource = listGrid;
            gridView1.RefreshData();
        }

        private void rbtType_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbt = sender as RadioButton;
            // Each switch raises the event for the radio turned off as well; only the one turned
            // on filters.
            if (rbt != null && rbt.Checked)
            {
                FilterItems();
            }
        }

        #endregion

        #region 选择

        private void chkChecked_CheckedChanged(object sender, EventArgs e)
        {
            // Pushes the tick into the row at once, so Checked is up to date without leaving the
            // cell.
            gridView1.PostEditor();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A double click takes the row under focus along with any ticked ones.
            int index = gridView1.GetFocusedDataSourceRowIndex();
            if (index >= 0 && index < listGrid.Count)
            {
                listGrid[index].Checked = true;
                SelectProc();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits a tick that is still in the editor before the selection is read.
            gridView1.PostEditor();
            SelectProc();
        }

        private void SelectProc()
        {
            // Only rows in the current filter count; rows ticked and then hidden by switching the
            // radio are left out.
            List<BASE_InOutComeType> selected = listGrid.FindAll(item => item.Checked);
            if (selected.Count == 0)
            {
                // Nothing ticked: the focused row is taken.
                int index = gridView1.GetFocusedDataSourceRowIndex();
                if (index >= 0 && index < listGrid.Count)
                {
                    selected.Add(listGrid[index]);
                }
            }
            if (selected.Count == 0)
            {
                Message("请选择收支项目!", MessageBoxIcon.Warning);
                return;
            }
            SelectedItems = selected;
            // Setting DialogResult closes the modal dialog, and the caller then reads
            // SelectedItems.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel always leaves an empty selection, even if rows were ticked.
            SelectedItems = new List<BASE_InOutComeType>();
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        private void EnabledControl(bool value)
        {
            gridInfo.Enabled = value;
            btnOK.Enabled = value;
            // The progress picture shows exactly while the controls are disabled.
            picProgress.Visible = !value;
        }
    }
}
