/*
 * Lists the bills a single serial number has passed through for the logged-in user's organisation,
 * in one unpaged grid. Search reads the bar's filter on the UI thread and takes out its SerialNo
 * parameter. It calls the service with the organisation ID, the trimmed serial number and the user
 * name, and stores the reply in searchResult. SearchInvoke then binds that reply to the grid. The
 * toolbar search button only shows or hides the filter panel, and the bar's own button starts the
 * search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.Model.Views;
using AlriVik.RestWrapper;
using DevExpress.XtraGrid.Views.Base;

namespace AlriVik.Client.WM
{
    /// <summary>
    /// 序列号查询: 输入一个序列号, 列出它经过的各单据(出入库历史)
    /// </summary>
    [UIACModule("仓库管理")]
    public partial class FrmWM_TraceSNo : FrmSearchBase
    {
        /// <summary>
        /// List reply of the last Search. It stays null when no serial number was sent.
        /// </summary>
        private ResultInfoExt<List<WM_TraceSNo>> searchResult;

        public FrmWM_TraceSNo()
        {
            InitializeComponent();
            Grid = gridInfo;
            GridView = gridView1;
            SearchBar = ctrlSearchBar1;
            // The search button shows or hides the filter bar; the bar's own button searches.
            tbtnSearch.Click -= tbtnSearch_ButtonClick;
            tbtnSearch.CheckStateChanged += tbtnSearch_CheckStateChanged;
            IniFilterBar();
        }

        private void tbtnSearch_CheckStateChanged(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = !tbtnSearch.Checked;
        }

        private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
        {
            this.tbtnSearch_ButtonClick(sender, e);
        }

        #region 查询
        protected override void Search()
        {
            FilterInfo filter = null;
            searchResult = null;
            this.Invoke(new InvokeHandler(() =>
            {
                filter = ctrlSearchBar1.Filter;
            }));
            // When the bar returns a filter without a SerialNo parameter, the user is warned and
            // no call is made. A null filter skips both the warning and the call.
            FilterPara sno = filter == null ? null : filter.Paras.FirstOrDefault(p => p.ParaName == "SerialNo");
            if (filter != null && sno == null)
            {
                MessageThread(this, "请输入序列号！", MessageBoxIcon.Warning);
            }
            if (sno != null)
            {
                // Appending string.Empty turns a null value into an empty string before Trim. Trim
                // then strips padding, so " SN01 " is sent as "SN01".
                searchResult = new AlriVikService().WM_TraceSNo_GetModelList(Constant.LoginUser.OrgID.Value, (sno.Value + string.Empty).Trim(), Constant.LoginUser.UserName);
            }
            base.Search();
        }

        protected override void SearchInvoke()
        {
            // The null check covers the warning and null-filter cases, where no request was sent.
            if (searchResult != null && ProcResultMsg(searchResult))
            {
                gridInfo.DataSource = searchResult.DataExt;
            }
        }
        #endregion

        #region 表格
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.RowHandle < 0)
                return;
            if (e.Column == clmSqNo)
            {
                // Rows are numbered from 1 in view order, so handle 0 shows "1.".
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
            WM_TraceSNo item = gridView1.GetRow(e.RowHandle) as WM_TraceSNo;
            if (item == null)
                return;
            if (e.Column == colBizType)
            {
                // Shows the EnumBizType member name. An empty BizType gives an empty cell, and a
                // value with no named member makes Enum.GetName return null, so that cell is blank
                // as well.
                e.Value = item.BizType.HasValue ? Enum.GetName(typeof(EnumBizType), item.BizType.Value) : string.Empty;
            }
            if (e.Column == colInOutFlag)
            {
                // Any negative flag reads as 出库, while zero or a positive flag reads as 入库. For
                // example, -1 gives 出库, and both 0 and 1 give 入库.
                e.Value = item.InOutFlag < 0 ? "出库" : "入库";
            }
        }
        #endregion

        /// <summary>
        /// 查询条件: 序列号
        /// </summary>
        private void IniFilterBar()
        {
            List<ViewFilterPara> paras = new List<ViewFilterPara>()
            {
                new ViewFilterPara
                {
                    // Only exact match is offered, because Search passes just the value to the
                    // service, not the operator.
                    ParaText = "序 列 号",
                    ParaName = "SerialNo",
                    Column = "SerialNo",
                    DefaultOper = EnumFilterOper.Equal,
                    WithOpers = new[] { EnumFilterOper.Equal },
                    ValueType = TypeCode.String,
                    OrderNo = 1,
                    ControlType = "TextBox",
                },
            };
            ctrlSearchBar1.UIFilterConfigs = paras;
        }
    }
}
