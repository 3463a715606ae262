/*
 * A dialog that collects the serial numbers for one product, either typed or scanned into an entry
 * box or picked from a list of stock serials. The result goes in and out through SerialNoList as
 * one string joined with Constant.SerialNo_Flag, and is held in selectedSNos with case-insensitive
 * de-duplication. When stock loading is on and the dialog is not read-only, Load either splits a
 * supplied StorageSNoList or starts a worker thread that asks the service for the warehouse's
 * in-stock serials and hands the result back through Invoke. Once storageSNos is set, each typed
 * entry must match one of those serials exactly or by a unique tail. Each change to the chosen
 * list is followed by RefreshSelected and RefreshStorage, so both lists and the count stay in
 * step.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using AlriVik.Model;
using AlriVik.Client.Utility;
using AlriVik.RestWrapper;

namespace AlriVik.Client.CommonUI
{
    /// <summary>
    /// 商品序列号（串号）录入与查看：扫描或输入序列号，出库类单据可从仓库的库存序列号中选择
    /// </summary>
    public partial class Frm商品串号 : AlriVik.Client.BaseUI.FrmBase
    {
        #region 属性

        /// <summary>
        /// 是否加载可选的库存序列号（指定了 StorageSNoList 时从中加载，否则按 WHID、ProductID 查询库存）
        /// </summary>
        public bool IsLoadSNo { get; set; }

        /// <summary>
        /// 查询库存序列号的仓库编号
        /// </summary>
        public string WHID { get; set; }

        /// <summary>
        /// 查询库存序列号的商品编号
        /// </summary>
        public string ProductID { get; set; }

        /// <summary>
        /// 可选序列号列表（以 Constant.SerialNo_Flag 分隔）；指定时不再查询库存
        /// </summary>
        public string StorageSNoList { get; set; }

        /// <summary>
        /// 只读查看，不能修改序列号
        /// </summary>
        public bool ReadOnly { get; set; }

        /// <summary>
        /// 序列号列表（以 Constant.SerialNo_Flag 分隔）：打开前传入已有序列号，确定后为录入结果
        /// </summary>
        public string SerialNoList
        {
            // Joins in the order the serials were added; an empty list gives an empty string.
            get { return string.Join(Constant.SerialNo_Flag, selectedSNos.ToArray()); }
            set
            {
                // Setting replaces what was there. Entries that differ only by case keep the
                // first, so the parts "A1" and "a1" become just "A1".
                selectedSNos.Clear();
                foreach (string sNo in Constant.GetSNoList(value))
                {
                    if (!ContainsSNo(selectedSNos, sNo))
                    {
                        selectedSNos.Add(sNo);
                    }
                }
            }
        }

        /// <summary>
        /// 序列号数量
        /// </summary>
        public int SerialNoQuantity
        {
            // This is the count after case-insensitive de-duplication, not the number of parts
            // that were passed in.
            get { return selectedSNos.Count; }
        }

        #endregion

        /// <summary>
        /// The chosen serials in insertion order. SerialNoList, SerialNoQuantity and lstSNo are all
        /// built from this list.
        /// </summary>
        private List<string> selectedSNos = new List<string>();
        // Serials that may be chosen; null until loaded, so entries are checked against it only
        // when the load succeeded.
        private List<string> storageSNos;
        /// <summary>
        /// Written on the worker thread and read on the UI thread in LoadStorageInvoke, which runs
        /// through Invoke after the call returns.
        /// </summary>
        private ResultInfoExt<List<WM_StorageSerialNo>> storageResult;

        public Frm商品串号()
        {
            InitializeComponent();
        }

        private void Frm商品串号_Load(object sender, EventArgs e)
        {
            // The stock panel needs both flags, so a read-only dialog never shows it.
            bool showStorage = IsLoadSNo && !ReadOnly;
            if (!showStorage)
            {
                // Without a stock list the entry box is all there is, so the form closes up.
                int shift = grpSelected.Left - grpStorage.Left;
                grpStorage.Visible = false;
                btnSelect.Visible = false;
                btnUnSelect.Visible = false;
                // The selected group, the OK and Cancel buttons and the form width all move by the
                // same gap, which keeps their layout relative to each other.
                grpSelected.Left -= shift;
                btnOK.Left -= shift;
                btnCancel.Left -= shift;
                this.Width -= shift;
            }
            // Read-only mode leaves only the list and the Cancel button, which is relabelled to
            // close.
            if (ReadOnly)
            {
                txtSNo.Enabled = false;
                btnAdd.Enabled = false;
                btnDelete.Enabled = false;
                btnClear.Enabled = false;
                btnOK.Visible = false;
                btnCancel.Text = "关闭";
                grpSelected.Text = "序列号";
            }
            // Shows any serials passed in through SerialNoList before the early return below.
            RefreshSelected();

            if (!showStorage)
            {
                return;
            }
            // A supplied list takes precedence, and no stock query is made.
            if (!string.IsNullOrEmpty(StorageSNoList))
            {
                // Used in the order given, with no sort and no de-duplication, unlike the list
                // loaded from the service.
                storageSNos = Constant.GetSNoList(StorageSNoList);
                RefreshStorage();
            }
            else if (!string.IsNullOrEmpty(WHID) && !string.IsNullOrEmpty(ProductID))
            {
                // The controls stay disabled until the worker's finally block turns them back on.
                // If neither source is given, storageSNos stays null and typed serials are
                // accepted without a stock check.
                EnabledControl(false);
                new Thread(LoadStorageProcess).Start();
            }
        }

        #region 库存序列号

        /// <summary>
        /// Runs on its own thread so that the service call does not block the UI.
        /// </summary>
        private void LoadStorageProcess()
        {
            try
            {
                FilterInfo filter = new FilterInfo();
                filter.OrgID = Constant.LoginUser.OrgID;
                filter.UserName = Constant.LoginUser.UserName;
                filter.Paras.Add(new FilterPara() { ParaName = "WHID", Column = "WHID", Oper = EnumFilterOper.Equal, Value = WHID, OrderNo = 1 });
                filter.Paras.Add(new FilterPara() { ParaName = "ProductID", Column = "ProductID", Oper = EnumFilterOper.Equal, Value = ProductID, OrderNo = 2 });
                // Only serials still in stock can be chosen.
                filter.Paras.Add(new FilterPara() { ParaName = "Quantity", Column = "Quantity", Oper = EnumFilterOper.Greater, Value = 0, OrderNo = 3 });
                storageResult = new AlriVikService().WM_StorageSerialNo_GetModelList(filter);
                // Invoke waits for LoadStorageInvoke to finish, so the lists are filled before the
                // finally block re-enables the controls.
                this.Invoke(new InvokeHandler(LoadStorageInvoke));
            }
            catch (Exception ex)
            {
                // On failure storageSNos stays null, so later entries are accepted without a stock
                // check.
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                // The dialog may have been closed while the call was running.
                if (!this.IsDisposed && this.IsHandleCreated)
                {
                    // This runs on success and on failure alike.
                    this.Invoke(new InvokeHandler<bool>(EnabledControl), true);
                }
            }
        }

        private void LoadStorageInvoke()
        {
            // A failed result leaves storageSNos null, with the same effect as a failed call.
            if (!ProcResultMsg(storageResult))
            {
                return;
            }
            // An empty result still gives a non-null empty list, so every typed serial is then
            // rejected as not in stock.
            storageSNos = new List<string>();
            if (storageResult.DataExt != null)
            {
                foreach (WM_StorageSerialNo item in storageResult.DataExt)
                {
                    // Blank serials are skipped, and duplicates are dropped without regard to
                    // case.
                    if (!string.IsNullOrEmpty(item.SerialNo) && !ContainsSNo(storageSNos, item.SerialNo))
                    {
                        storageSNos.Add(item.SerialNo);
                    }
                }
            }
            storageSNos.Sort(StringComparer.OrdinalIgnoreCase);
            RefreshStorage();
        }

        /// <summary>
        /// 刷新可选列表：库存序列号中未录入且符合筛选文字的项
        /// </summary>
        private void RefreshStorage()
        {
            // The pick list is derived from two other lists. It holds the stock serials that are
            // not already chosen and that contain the filter text, ignoring case. With the filter
            // "12", "AB123" is shown and "AB456" is not.
            lstStorage.BeginUpdate();
            lstStorage.Items.Clear();
            if (storageSNos != null)
            {
                string filter = txtFilter.Text.Trim();
                foreach (string sNo in storageSNos)
                {
                    if (ContainsSNo(selectedSNos, sNo)) continue;
                    if (filter.Length > 0 && sNo.IndexOf(filter, StringComparison.OrdinalIgnoreCase) < 0) continue;
                    lstStorage.Items.Add(sNo);
                }
            }
            lstStorage.EndUpdate();
            // The count shown is the count after filtering, not the full stock size.
            grpStorage.Text = storageSNos == null
                ? "库存序列号"
                : string.Format("库存序列号（可选 {0} 个，双击选入）", lstStorage.Items.Count);
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            RefreshStorage();
        }

        private void lstStorage_DoubleClick(object sender, EventArgs e)
        {
            btnSelect_Click(sender, e);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // All selected items are moved at once; ones already chosen are skipped.
            if (ReadOnly || lstStorage.SelectedItems.Count == 0) return;
            foreach (object item in lstStorage.SelectedItems)
            {
                string sNo = item.ToString();
                if (!ContainsSNo(selectedSNos, sNo))
                {
                    selectedSNos.Add(sNo);
                }
            }
            RefreshSelected();
            RefreshStorage();
        }

        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            // Removing a serial from the chosen list makes it reappear in the pick list, because
            // RefreshStorage rebuilds that list from storageSNos.
            btnDelete_Click(sender, e);
        }

        #endregion

        #region 录入序列号

        private void txtSNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Suppressing the key press keeps Enter from reaching the text box after the add.
                e.SuppressKeyPress = true;
                btnAdd_Click(sender, e);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddInputSNo();
        }

        /// <summary>
        /// 把输入框中的序列号加入已录入列表
        /// </summary>
        /// <returns>全部加入成功时返回 true</returns>
        private bool AddInputSNo()
        {
            if (ReadOnly) return false;
            // Several serials may be pasted at once, separated by commas, spaces or line breaks.
            string[] inputs = Regex.Split(txtSNo.Text.Trim(), @"[\s,，;；]+");
            // For example, "A1, B2" followed by a new line and "C3" splits into "A1", "B2" and
            // "C3". An empty box gives one empty part, which the check below skips.
            List<string> errors = new List<string>();
            int added = 0;
            foreach (string input in inputs)
            {
                if (input.Length == 0) continue;
                string error;
                string sNo = MatchSNo(input, out error);
                if (sNo == null)
                {
                    errors.Add(error);
                    continue;
                }
                // The check also covers serials from the same paste: in "A1 a1" the first is added
                // and the second is reported as a duplicate.
                if (ContainsSNo(selectedSNos, sNo))
                {
                    errors.Add(string.Format("序列号[{0}]已经录入，不能重复!", sNo));
                    continue;
                }
                selectedSNos.Add(sNo);
                added++;
            }
            if (added > 0)
            {
                RefreshSelected();
                RefreshStorage();
                // The last one added is shown, so a scanner user sees each scan land.
                lstSNo.ClearSelected();
                // Scrolls so that the last item, the one just appended, is in view.
                lstSNo.TopIndex = Math.Max(0, lstSNo.Items.Count - 1);
            }
            if (errors.Count > 0)
            {
                Message(string.Join(Environment.NewLine, errors.ToArray()), MessageBoxIcon.Warning);
            }
            // The box is cleared even when some parts were rejected, so those parts have to be
            // typed again.
            txtSNo.Text = string.Empty;
            txtSNo.Focus();
            // Returns true when nothing was rejected, which includes an empty box.
            return errors.Count == 0;
        }

        /// <summary>
        /// 检查一个输入的序列号；有库存序列号时必须是其中之一（可只输入尾号，唯一匹配时取完整序列号）
        /// </summary>
        /// <returns>完整序列号，不可用时返回 null 并给出原因</returns>
        private string MatchSNo(string input, out string error)
        {
            error = null;
            // A serial containing the separator is rejected, because it would split into two when
            // SerialNoList is read back.
            if (input.IndexOf(Constant.SerialNo_Flag) >= 0)
            {
                error = string.Format("序列号[{0}]不能包含分隔符“{1}”!", input, Constant.SerialNo_Flag);
                return null;
            }
            if (storageSNos == null)
            {
                // With no stock list loaded, the input is accepted as typed.
                return input;
            }
            foreach (string sNo in storageSNos)
            {
                // An exact match returns the stock's own spelling, so the stored case is the case
                // from stock.
                if (string.Equals(sNo, input, StringComparison.OrdinalIgnoreCase))
                {
                    return sNo;
                }
            }
            // A tail of at least 4 characters picks the serial, as the bill's scan box does, when
            // exactly one stock serial ends with it.
            List<string> matches = input.Length >= 4
                ? storageSNos.FindAll(sNo => sNo.EndsWith(input, StringComparison.OrdinalIgnoreCase))
                : new List<string>();
            // Suppose the stock holds "SN0012345" and "SN9912345". The input "2345" matches both
            // and is rejected with a count of 2. The input "012345" matches one and gives
            // "SN0012345". The input "345" is shorter than 4, so it is reported as not in stock.
            if (matches.Count == 1)
            {
                return matches[0];
            }
            error = matches.Count > 1
                ? string.Format("尾号为[{0}]的库存序列号有 {1} 个，请输入完整序列号!", input, matches.Count)
                : string.Format("序列号[{0}]不在当前仓库的库存中!", input);
            return null;
        }

        private void lstSNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                btnDelete_Click(sender, e);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ReadOnly || lstSNo.SelectedItems.Count == 0) return;
            foreach (object item in lstSNo.SelectedItems)
            {
                // Remove compares exactly, which works because the list items are copied from
                // selectedSNos itself.
                selectedSNos.Remove(item.ToString());
            }
            RefreshSelected();
            RefreshStorage();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (ReadOnly || selectedSNos.Count == 0) return;
            // Clearing asks for confirmation first; answering No leaves the list untouched.
            if (Message("确信要清空所有已录入的序列号吗？", MessageBoxIcon.Question) == DialogResult.No) return;
            selectedSNos.Clear();
            RefreshSelected();
            RefreshStorage();
        }

        private void RefreshSelected()
        {
            lstSNo.BeginUpdate();
            lstSNo.Items.Clear();
            foreach (string sNo in selectedSNos)
            {
                lstSNo.Items.Add(sNo);
            }
            lstSNo.EndUpdate();
            lblCount.Text = string.Format("序列号数量：{0}", selectedSNos.Count);
        }

        private static bool ContainsSNo(List<string> list, string sNo)
        {
            // The single equality rule for serials throughout the dialog is ordinal comparison
            // that ignores case.
            return list.Exists(item => string.Equals(item, sNo, StringComparison.OrdinalIgnoreCase));
        }

        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Text still in the entry box is taken as if Enter had been pressed.
            if (!ReadOnly && txtSNo.Text.Trim().Length > 0 && !AddInputSNo())
            {
                // If any part was rejected, the dialog stays open; parts that were accepted have
                // already been added.
                return;
            }
            // Setting DialogResult closes the modal dialog, and the caller then reads
            // SerialNoList.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Used while the stock is loading. OK and the stock controls are locked and the progress
        /// picture is shown; Select and UnSelect stay off in read-only mode even after loading.
        /// </summary>
        private void EnabledControl(bool value)
        {
            grpStorage.Enabled = value;
            btnSelect.Enabled = value && !ReadOnly;
            btnUnSelect.Enabled = value && !ReadOnly;
            btnOK.Enabled = value;
            picProgress.Visible = !value;
        }
    }
}
