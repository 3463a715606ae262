/*
 * Edits one user's business-data access. The combo picks an EnumBizDataACType value, and only for
 * 仅查看指定用户数据 is the user grid enabled, so users whose data may be seen can be checked. The
 * organisation's users are fetched once, on a worker thread, after the control's handle exists.
 * Rights given to RefreshData wait in _BizDatas, and ApplyChecked applies them to the grid rows
 * whether they arrive before or after the list. User_BizData reads back the checked rows, or the
 * stored rights if the list has not loaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;

namespace AlriVik.Client.AccessControl
{
    /// <summary>
    /// 用户的业务数据权限
    /// </summary>
    /// <remarks>
    /// BizDataAC 是 EnumBizDataACType 的值；为“仅查看指定用户数据”时，
    /// 在用户列表中勾选可以查看其数据的用户（SYS_User_BizData.ChildrenName）。
    /// 用户列表在控件第一次显示时从 SystemService 取得。
    /// </remarks>
    public class ctrl业务数据权限 : BaseUI.BaseControl
    {
        /// <summary>
        /// Kept apart from the combo so it can be set before the combo has items; ShowBizDataAC
        /// copies it over later.
        /// </summary>
        private short? _BizDataAC = 0;
        /// <summary>
        /// The rights last given to RefreshData, without null entries; ApplyChecked matches the
        /// grid rows against them.
        /// </summary>
        private List<SYS_User_BizData> _BizDatas = new List<SYS_User_BizData>();
        /// <summary>
        /// Null until the first successful load; after that it is the grid's data source, and its
        /// rows are only re-checked, never rebuilt.
        /// </summary>
        private List<SYS_User_BizData> listGrid;
        /// <summary>
        /// Set while a load thread runs, so RefreshData and OnHandleCreated can't start a second
        /// one.
        /// </summary>
        private bool isLoading;

        public ctrl业务数据权限()
        {
            InitializeComponent();
            this.cboBizDataAC.DisplayMember = "Value";
            this.cboBizDataAC.ValueMember = "Key";
            // The list is materialized so the combo binds to a fixed set of key/value pairs.
            this.cboBizDataAC.DataSource = DictionaryBind.BizDataACTypeBindList(false, null).ToList();
        }

        /// <summary>
        /// 数据权限设定（EnumBizDataACType）
        /// </summary>
        public short? BizDataAC
        {
            get { return _BizDataAC; }
            set
            {
                _BizDataAC = value;
                ShowBizDataAC();
            }
        }

        /// <summary>
        /// 可以查看其数据的用户：仅在“仅查看指定用户数据”时有值
        /// </summary>
        public List<SYS_User_BizData> User_BizData
        {
            get
            {
                if (_BizDataAC != (short)EnumBizDataACType.仅查看指定用户数据)
                {
                    return new List<SYS_User_BizData>();
                }
                // Until the user list has arrived, the rights given to RefreshData are returned
                // unchanged, so saving never drops them.
                if (listGrid == null)
                {
                    return _BizDatas;
                }
                // Commits a check box still being edited so the last click is counted.
                gridView1.PostEditor();
                // Returns the grid's own row objects, carrying ChildrenName and the UserName
                // copied by ApplyChecked.
                return listGrid.Where(r => r.Checked).ToList();
            }
        }

        /// <summary>
        /// 按用户原有的数据权限勾选用户
        /// </summary>
        public void RefreshData(IEnumerable<SYS_User_BizData> bizDatas)
        {
            // Once the list is loaded the checks apply at once; before that, LoadUsersInvoke
            // applies them when it builds the list.
            _BizDatas = bizDatas == null ? new List<SYS_User_BizData>() : bizDatas.Where(b => b != null).ToList();
            if (listGrid == null)
            {
                LoadUsers();
                return;
            }
            ApplyChecked();
        }

        /// <summary>
        /// 清空为新用户的默认设置：查看所有数据
        /// </summary>
        public void ClearUI()
        {
            // Goes through the property so the combo and grid state follow; RefreshData(null) then
            // clears every check.
            BizDataAC = (short)EnumBizDataACType.查看所有数据;
            RefreshData(null);
        }

        private void ShowBizDataAC()
        {
            // Before the control is parented the combo has no binding context and no items, so the
            // selection waits for OnHandleCreated.
            if (_BizDataAC != null && this.cboBizDataAC.BindingContext != null)
            {
                this.cboBizDataAC.SelectedValue = _BizDataAC.Value;
            }
            this.gridInfo.Enabled = _BizDataAC == (short)EnumBizDataACType.仅查看指定用户数据;
        }

        private void cboBizDataAC_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only a user's choice raises SelectionChangeCommitted; a selected value that isn't a
            // short leaves the field unchanged, though the grid state is still recomputed.
            if (this.cboBizDataAC.SelectedValue is short)
            {
                _BizDataAC = (short)this.cboBizDataAC.SelectedValue;
            }
            this.gridInfo.Enabled = _BizDataAC == (short)EnumBizDataACType.仅查看指定用户数据;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The combo has its items once the control is shown, so the value set earlier is
            // selected now; the user list loads the first time the page is shown.
            ShowBizDataAC();
            LoadUsers();
        }

        #region 用户列表

        /// <summary>
        /// 在线程中取得本机构的用户列表
        /// </summary>
        private void LoadUsers()
        {
            // A page that has never been shown (or was taken off its tab control) has no window to
            // report back to; it loads when its handle is created.
            if (listGrid != null || isLoading || !this.IsHandleCreated) return;
            isLoading = true;
            new Thread(new ThreadStart(LoadUsersProcess)).Start();
        }

        private void LoadUsersProcess()
        {
            try
            {
                // Paras is an empty list, so the only filter is the login user's organisation and
                // name.
                FilterInfo filter = new FilterInfo { OrgID = Constant.LoginUser.OrgID, UserName = Constant.LoginUser.UserName, Paras = new List<FilterPara>() };
                ResultInfoExt<List<SYS_User>> result = new SystemService().SYS_User_GetModelList(filter);
                this.Invoke(new InvokeHandler<ResultInfoExt<List<SYS_User>>>(LoadUsersInvoke), result);
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Warning);
            }
            finally
            {
                // Reset even after a failure, so a later RefreshData or handle creation can retry
                // while listGrid is still null.
                isLoading = false;
            }
        }

        private void LoadUsersInvoke(ResultInfoExt<List<SYS_User>> result)
        {
            // A failed result leaves listGrid null, so the next RefreshData tries again.
            if (!ProcResultMsg(result)) return;
            listGrid = new List<SYS_User_BizData>();
            foreach (SYS_User user in result.DataExt ?? new List<SYS_User>())
            {
                if (user == null) continue;
                listGrid.Add(new SYS_User_BizData
                {
                    OrgID = Constant.LoginUser.OrgID,
                    User = Constant.LoginUser.UserName,
                    ChildrenName = user.UserName,
                    EmployID = user.EmployID,
                    EmployName = user.EmployName,
                    DepartID = user.DepartID,
                    DepartName = user.DepartName
                });
            }
            // Checks are set before binding so the grid first appears with them already applied.
            ApplyChecked();
            this.gridInfo.DataSource = listGrid;
        }

        /// <summary>
        /// 勾选原有权限中的用户
        /// </summary>
        private void ApplyChecked()
        {
            foreach (SYS_User_BizData row in listGrid)
            {
                // Matched by ChildrenName, first match wins. Example: with a stored right for u2
                // only, the u2 row is checked and takes that right's UserName, and every other row
                // is cleared; a stored name absent from the list checks nothing and drops out of
                // User_BizData.
                SYS_User_BizData old = _BizDatas.FirstOrDefault(b => b.ChildrenName == row.ChildrenName);
                row.Checked = old != null;
                row.UserName = old == null ? null : old.UserName;
            }
            this.gridView1.RefreshData();
        }

        #endregion

        #region 组件设计器生成的代码

        private Panel pnlTop;
        private Label lblBizDataAC;
        private ComboBox cboBizDataAC;
        private GridControl gridInfo;
        private GridView gridView1;

        private static GridColumn NewColumn(string fieldName, string caption, int width, bool allowEdit, int index)
        {
            GridColumn column = new GridColumn();
            column.FieldName = fieldName;
            column.Caption = caption;
            column.Name = "col" + fieldName;
            column.Width = width;
            // Only the Checked column is created editable; the other columns are read-only.
            column.OptionsColumn.AllowEdit = allowEdit;
            column.Visible = true;
            column.VisibleIndex = index;
            return column;
        }

        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblBizDataAC = new System.Windows.Forms.Label();
            this.cboBizDataAC = new System.Windows.Forms.ComboBox();
            this.gridInfo = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblBizDataAC);
            this.pnlTop.Controls.Add(this.cboBizDataAC);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 34;
            this.pnlTop.Name = "pnlTop";
            // 
            // lblBizDataAC
            // 
            this.lblBizDataAC.AutoSize = true;
            this.lblBizDataAC.Location = new System.Drawing.Point(12, 11);
            this.lblBizDataAC.Name = "lblBizDataAC";
            this.lblBizDataAC.Text = "数据权限:";
            // 
            // cboBizDataAC
            // 
            this.cboBizDataAC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBizDataAC.Location = new System.Drawing.Point(80, 7);
            this.cboBizDataAC.Name = "cboBizDataAC";
            this.cboBizDataAC.Size = new System.Drawing.Size(220, 20);
            this.cboBizDataAC.SelectionChangeCommitted += new System.EventHandler(this.cboBizDataAC_SelectionChangeCommitted);
            // 
            // gridInfo
            // 
            this.gridInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInfo.Enabled = false;
            this.gridInfo.MainView = this.gridView1;
            this.gridInfo.Name = "gridInfo";
            this.gridInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridInfo;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.Columns.AddRange(new GridColumn[] {
                NewColumn("Checked", "选择", 45, true, 0),
                NewColumn("ChildrenName", "用户名", 100, false, 1),
                NewColumn("EmployName", "职员", 100, false, 2),
                NewColumn("DepartName", "部门", 120, false, 3)});
            // 
            // ctrl业务数据权限
            // 
            this.Controls.Add(this.gridInfo);
            this.Controls.Add(this.pnlTop);
            this.Name = "ctrl业务数据权限";
            this.Size = new System.Drawing.Size(518, 418);
            ((System.ComponentModel.ISupportInitialize)(this.gridInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
