/*
 * Edits one user's rights per warehouse in a grid, with a choice between all warehouses and only
 * the listed ones. RefreshData merges the caller's rights list into one row per warehouse from
 * DictionaryBind.WareHouseList, and a flag is ticked only when the matching right has it true.
 * User_WareHouseList reads back only rows with at least one flag set. The WHAC setter moves the
 * radio buttons, and their handler writes _WHAC back, so the two stay in step. Set WHAC and
 * User_WareHouseList before calling RefreshData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using AlriVik.Client.Utility;
using AlriVik.Model;

namespace AlriVik.Client.AccessControl
{
    /// <summary>
    /// 用户的仓库权限
    /// </summary>
    /// <remarks>
    /// WHAC 为 0 时可使用所有仓库；为 1 时只能使用表格中勾选了权限的仓库。
    /// 每个仓库可分别设置入库、出库、查询和价格、库存的可见性，两种设定下都保存。
    /// 设置 WHAC 和 User_WareHouseList 后调用 RefreshData 显示。
    /// </remarks>
    public class ctrl仓库权限 : BaseUI.BaseControl
    {
        /// <summary>
        /// Rights given by the caller; RefreshData reads them, and the getter returns them as they
        /// are until the grid rows exist.
        /// </summary>
        private List<SYS_User_WareHouse> _User_WareHouseList;
        /// <summary>
        /// Grid rows, one per warehouse; null until RefreshData has run.
        /// </summary>
        private List<SYS_User_WareHouse> listGrid;
        private short? _WHAC = 0;

        public ctrl仓库权限()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 仓库权限设定（0：全部；1：部分仓库）
        /// </summary>
        public short? WHAC
        {
            get { return _WHAC; }
            set
            {
                _WHAC = value;
                // Any value other than 1, including null, selects rdoAll.
                rdoAll.Checked = value != 1;
                rdoPart.Checked = value == 1;
            }
        }

        /// <summary>
        /// 用户的仓库权限：勾选了权限的仓库
        /// </summary>
        public List<SYS_User_WareHouse> User_WareHouseList
        {
            get
            {
                // Before RefreshData has built the rows the list given by the caller is returned
                // unchanged, so saving never drops rights that were not shown.
                if (listGrid == null)
                {
                    return _User_WareHouseList ?? new List<SYS_User_WareHouse>();
                }
                // Commits a cell still being edited so the last checkbox click is counted.
                gridView1.PostEditor();
                // Rows with every flag false are dropped; a warehouse with only 查询 ticked is
                // returned, one with nothing ticked is not.
                return listGrid.Where(HasRight).ToList();
            }
            set
            {
                _User_WareHouseList = value;
            }
        }

        /// <summary>
        /// 按仓库列表和 User_WareHouseList 显示每个仓库的权限
        /// </summary>
        public void RefreshData()
        {
            List<SYS_User_WareHouse> rights = _User_WareHouseList ?? new List<SYS_User_WareHouse>();
            listGrid = new List<SYS_User_WareHouse>();
            IEnumerable<INFO_WareHouse> wareHouses = DictionaryBind.WareHouseList ?? new List<INFO_WareHouse>();
            foreach (INFO_WareHouse wh in wareHouses)
            {
                if (wh == null) continue;
                // When the list holds several rights for one WHID the first wins; rights for
                // warehouses absent from WareHouseList get no row and so drop out of the getter's
                // result.
                SYS_User_WareHouse right = rights.FirstOrDefault(r => r != null && r.WHID == wh.WHID);
                listGrid.Add(new SYS_User_WareHouse
                {
                    OrgID = Constant.LoginUser.OrgID,
                    User = Constant.LoginUser.UserName,
                    UserName = right == null ? null : right.UserName,
                    WHID = wh.WHID,
                    WHName = wh.WHName,
                    InStore = right != null && right.InStore == true,
                    OutStore = right != null && right.OutStore == true,
                    SearchStore = right != null && right.SearchStore == true,
                    VisibleCostPrice = right != null && right.VisibleCostPrice == true,
                    VisibleSalePrice = right != null && right.VisibleSalePrice == true,
                    VisibleBuyPrice = right != null && right.VisibleBuyPrice == true,
                    VisibleQuantity = right != null && right.VisibleQuantity == true,
                    VisibleAlertQuantity = right != null && right.VisibleAlertQuantity == true
                });
            }
            // listGrid is rebuilt on each call, which discards grid edits not yet read back.
            gridInfo.DataSource = listGrid;
            gridView1.RefreshData();
        }

        /// <summary>
        /// 清空为新用户的默认设置：所有仓库
        /// </summary>
        public void ClearUI()
        {
            _User_WareHouseList = new List<SYS_User_WareHouse>();
            // An empty rights list plus WHAC 0 shows every row unticked under the all-warehouses
            // choice.
            WHAC = 0;
            RefreshData();
        }

        private static bool HasRight(SYS_User_WareHouse r)
        {
            return r.InStore == true || r.OutStore == true || r.SearchStore == true || r.VisibleCostPrice == true
                || r.VisibleSalePrice == true || r.VisibleBuyPrice == true || r.VisibleQuantity == true || r.VisibleAlertQuantity == true;
        }

        private void rdo_CheckedChanged(object sender, EventArgs e)
        {
            // Both buttons share this handler and unchecking also raises it, so only the newly
            // checked button updates _WHAC.
            if (!((RadioButton)sender).Checked) return;
            _WHAC = rdoPart.Checked ? (short)1 : (short)0;
        }

        #region 组件设计器生成的代码

        private Panel pnlTop;
        private RadioButton rdoAll;
        private RadioButton rdoPart;
        private GridControl gridInfo;
        private GridView gridView1;

        private int columnIndex;

        private GridColumn NewColumn(string fieldName, string caption, int width, bool allowEdit)
        {
            GridColumn column = new GridColumn();
            column.FieldName = fieldName;
            column.Caption = caption;
            column.Name = "col" + fieldName;
            column.Width = width;
            column.OptionsColumn.AllowEdit = allowEdit;
            column.Visible = true;
            // The counter grows per call, so column order on screen follows creation order in
            // InitializeComponent.
            column.VisibleIndex = columnIndex++;
            return column;
        }

        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.rdoAll = new System.Windows.Forms.RadioButton();
            this.rdoPart = new System.Windows.Forms.RadioButton();
            this.gridInfo = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.rdoAll);
            this.pnlTop.Controls.Add(this.rdoPart);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 32;
            this.pnlTop.Name = "pnlTop";
            // 
            // rdoAll
            // 
            this.rdoAll.AutoSize = true;
            this.rdoAll.Checked = true;
            this.rdoAll.Location = new System.Drawing.Point(12, 8);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Text = "可使用所有仓库";
            this.rdoAll.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdoPart
            // 
            this.rdoPart.AutoSize = true;
            this.rdoPart.Location = new System.Drawing.Point(150, 8);
            this.rdoPart.Name = "rdoPart";
            this.rdoPart.Text = "只能使用以下有权限的仓库";
            this.rdoPart.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // gridInfo
            // 
            this.gridInfo.Dock = System.Windows.Forms.DockStyle.Fill;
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
                NewColumn("WHName", "仓库", 120, false),
                NewColumn("InStore", "入库", 45, true),
                NewColumn("OutStore", "出库", 45, true),
                NewColumn("SearchStore", "查询", 45, true),
                NewColumn("VisibleCostPrice", "成本价", 55, true),
                NewColumn("VisibleSalePrice", "销售价", 55, true),
                NewColumn("VisibleBuyPrice", "进货价", 55, true),
                NewColumn("VisibleQuantity", "库存", 45, true),
                NewColumn("VisibleAlertQuantity", "预警库存", 60, true)});
            // 
            // ctrl仓库权限
            // 
            this.Controls.Add(this.gridInfo);
            this.Controls.Add(this.pnlTop);
            this.Name = "ctrl仓库权限";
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
