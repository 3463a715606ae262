/*
 * Edits the sales commission settings of one commission plan, either for products in general
 * (product ID "-1") or for one chosen product, as a list of value ranges shown in a DevExpress
 * grid. The base form drives the steps: ViewLoadEvent and SetViewDefault prepare an empty grid,
 * GetModelByID fetches a record, and GetModelByIDInvoke fills the controls; Save, Delete and their
 * Invoke counterparts handle saving and deleting. All of them share listGrid, the list bound to
 * the grid, which the add and delete buttons change in place. The rule radio buttons and each
 * row's CommissionType must agree, so rbtCommissionType_CheckedChanged is attached only after a
 * load and detached around every change made in code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.RestWrapper;
using YCMIS.Controls;

namespace AlriVik.Client.BasicData
{
    /// <summary>
    /// 修改信息
    /// </summary>
    [UIACModule("基本资料")]
    public partial class FrmHR_CommissionSettingsEdit : FrmBasicInfo
    {

        #region 方法及事件
        public FrmHR_CommissionSettingsEdit()
        {
            InitializeComponent();
        }

        private void FrmHR_CommissionSettingsEdit_Load(object sender, EventArgs e)
        {
            // Fills the plan drop-down from the dictionary; the combo shows the Value member and
            // stores the Key member as PlanID.
            cboCommissionPlan.DataSource = DictionaryBind.CommissionPlanBindList(true);
        }


        protected override void ViewLoadEvent()
        {
            //此处类似FormLoad事件，请在此处增加窗口Load计算的预初始化程序。
            //程序写在此处执行效率高于PageLoad
            //开发时界面具有明确是修改或者添加权限or修改or查看 允许此处写代码
            #region 窗口产品化代码替换请勿修改
            listGrid = new List<HR_CommissionSettings>();
            // Starts with an empty list bound, so the grid, RowCount and the list handlers have a
            // source before any record is loaded.
            this.gridInfoDetail.DataSource = listGrid;
            #endregion
            base.ViewLoadEvent();
        }

        /// <summary>
        /// 窗口内全部控件初始化方法
        /// </summary>
        protected override void SetViewDefault()
        {
            //程序写在此处执行效率高于PageLoad
            //开发时界面具有明确是修改或者添加权限or修改or查看 允许此处写代码
            #region 窗口产品化代码替换请勿修改
            rbtAllCommission.Checked = true;
            // Checking rbtAllCommission raises rbtSpecialProd_CheckedChanged, which is wired to
            // both product radio buttons, so the product group is disabled and its text boxes are
            // cleared as part of the default state.
            rbtSaleAmount.Checked = true;
            #endregion
            base.SetViewDefault();
        }

        /// <summary>
        /// 获取数据Model
        /// </summary>
        protected override void GetModelByID()
        {
            //开发时界面具有明确是修改或者添加权限or修改or查看 允许此处写代码
            #region 窗口产品化代码替换请勿修改
            string[] identities = (ModelID + "").Split(',');
            // ModelID is read as "number,productID": "5,P01" asks for 5 and "P01", while "5" alone
            // sends "-1" as the product, which is the general-settings key.
            modelResult = new AlriVikService().HR_CommissionSettings_GetModel(Constant.LoginUser.OrgID.Value,
                    identities.Length >= 1 ? long.Parse(identities[0]) : -1,
                    identities.Length >= 2 ? identities[1] : "-1",
                    Constant.LoginUser.UserName, false);
            #endregion
            base.GetModelByID();
        }

        /// <summary>
        /// 获取数据成功后的样式处理
        /// </summary>
        protected override void GetModelByIDInvoke()
        {
            //开发时界面具有明确是修改或者添加权限or修改or查看 允许此处写代码

            this.rbtSaleAmount.CheckedChanged -= rbtCommissionType_CheckedChanged;
            #region 窗口产品化代码替换请勿修改

            // The handler is removed first so that setting the radio buttons below neither prompts
            // nor clears the grid. Because -= does nothing when the handler is not attached, a
            // later reload still leaves it attached at most once.
            if (ProcResultMsg(modelResult))
            {
                _ViewModel = modelResult.DataExt;
                if (_ViewModel != null)
                {
                    if (_ViewModel.CommissionSettings != null && _ViewModel.CommissionSettings.Count > 0)
                    {
                        // Each row stores the rule text written by Save ("销售额", "销售量" or "销售利润"),
                        // so matching the first row with Contains picks one button; "利润" matches
                        // "销售利润".
                        rbtSaleAmount.Checked = _ViewModel.CommissionSettings[0].CommissionType.Contains("销售额");
                        rbtSaleQuantity.Checked = _ViewModel.CommissionSettings[0].CommissionType.Contains("销售量");
                        rbtSaleProfit.Checked = _ViewModel.CommissionSettings[0].CommissionType.Contains("利润");
                    }

                    // "-1" as the product ID marks general settings; any other value means one
                    // specific product.
                    rbtAllCommission.Checked = _ViewModel.ProductID == "-1";
                    rbtSpecialProd.Checked = _ViewModel.ProductID != "-1";

                    // The grid is bound to the model's own list, so later adds and deletes change
                    // that list directly.
                    listGrid = _ViewModel.CommissionSettings;
                    SortDetail();
                    this.gridInfoDetail.DataSource = listGrid;
                }

                // Product fields are bound only for a specific product, so general settings leave
                // them empty.
                if (_ViewModel != null && _ViewModel.ProductID != "-1")
                    ControlUtility.BindData(this, _ViewModel);

                if (_ViewModel != null)
                    this.cboCommissionPlan.SelectedValue = _ViewModel.PlanID;

                base.GetModelByIDInvoke();
                this.rbtSaleAmount.CheckedChanged += rbtCommissionType_CheckedChanged;
            }

            #endregion
        }

        /// <summary>
        /// 更改提成类型
        /// </summary>
        private void rbtCommissionType_CheckedChanged(object sender, EventArgs e)
        {
            // With no rows there is nothing to clear, so the rule change is accepted without
            // asking.
            if (gridViewDetail.RowCount == 0) return;

            DialogResult dr = Message("更改提成规则会清空表格里面的提成设置！" + Environment.NewLine + "是否继续呢？", MessageBoxIcon.Question);
            // Answering No keeps the rows and puts back their type, with the handler detached.
            if (dr == DialogResult.No)
            {
                this.rbtSaleAmount.CheckedChanged -= rbtCommissionType_CheckedChanged;
                // The buttons are set back from the first row's stored type. The handler stays off
                // during this step, so the restore does not ask the question again.
                rbtSaleAmount.Checked = listGrid[0].CommissionType.Contains("销售额");
                rbtSaleQuantity.Checked = listGrid[0].CommissionType.Contains("销售量");
                rbtSaleProfit.Checked = listGrid[0].CommissionType.Contains("利润");
                this.rbtSaleAmount.CheckedChanged += rbtCommissionType_CheckedChanged;
                return;
            }

            // A new empty list replaces the rows, because rows entered under the old rule would
            // carry the wrong type once Save stamps the new one on them.
            listGrid = new List<HR_CommissionSettings>();
            this.gridInfoDetail.DataSource = listGrid;
        }

        /// <summary>
        /// 数据保存之前必须进行的检查。
        /// </summary>
        /// <returns></returns>
        protected override bool CheckSaveProcess()
        {
            //开发时界面具有明确是修改或者添加权限or修改or查看 允许此处写代码
            #region 窗口产品化代码替换请勿修改
            if (string.IsNullOrEmpty(cboCommissionPlan.Text))
            {
                // Checks run in order (plan, then product, then at least one row), and only the
                // first failure is reported.
                Message("请指定提成方案!", MessageBoxIcon.Warning);
                if (cboCommissionPlan.Enabled)
                    cboCommissionPlan.Focus();

                return false;
            }

            if (rbtSpecialProd.Checked && txtProductID.Text.Trim().Length == 0)
            {
                MessageThread(this, "请指定一个商品！", MessageBoxIcon.Warning);
                if (txtProductID.Enabled)
                    txtProductID.Focus();

                return false;
            }

            if (gridViewDetail.RowCount == 0)
            {
                MessageThread(this, "请添加提成设置明细数据!", MessageBoxIcon.Warning);
                return false;
            }

            #endregion
            return base.CheckSaveProcess();
        }

        public string CommissionType
        {
            get
            {
                // Gives an empty string when no rule button is checked. Save writes this value
                // into every row, and GetModelByIDInvoke reads it back.
                string commissionType = string.Empty;
                if (rbtSaleAmount.Checked)
                {
                    commissionType = "销售额";
                }
                else if (rbtSaleQuantity.Checked)
                {
                    commissionType = "销售量";
                }
                else if (rbtSaleProfit.Checked)
                {
                    commissionType = "销售利润";
                }

                return commissionType;
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        protected override void Save()
        {
            //开发时界面具有明确是修改或者添加权限or修改or查看 允许此处写代码
            #region 窗口产品化代码替换请勿修改

            this._ViewModel = new INFO_ProductForCommission();
            // A new model is built on each save instead of reusing the loaded one, so only the
            // values currently on screen are sent.
            this._ViewModel.OrgID = Constant.LoginUser.OrgID;
            this._ViewModel.User = Constant.LoginUser.UserName;

            // Control values and the list are read through Invoke, so they are accessed on the
            // thread that owns the form.
            this.Invoke(new InvokeHandler(delegate()
            {
                if (rbtAllCommission.Checked)
                    this._ViewModel.ProductID = "-1";
                else if (rbtSpecialProd.Checked)
                    this._ViewModel.ProductID = txtProductID.Text;

                // PlanID is set only when the combo has a selection; CheckSaveProcess has already
                // rejected an empty plan text.
                if (!string.IsNullOrEmpty(cboCommissionPlan.SelectedValue + ""))
                {
                    this._ViewModel.PlanID = long.Parse(cboCommissionPlan.SelectedValue + "");
                }

                foreach (HR_CommissionSettings model in listGrid)
                {
                    // Every row gets the same product and rule, so the grid saves as one set of
                    // ranges for one plan and product.
                    model.ProductID = this._ViewModel.ProductID;
                    model.CommissionType = this.CommissionType;
                }

                this._ViewModel.CommissionSettings = listGrid;
            }));

            // The save is always sent with the Add action, whether the rule was newly entered
            // or loaded.
            saveResult = new AlriVikService().HR_CommissionSettings_Save(_ViewModel, Model.Enums.EnumOperationAction.Add);
            #endregion
            base.Save();
        }

        /// <summary>
        /// 保存后
        /// </summary>
        protected override void SaveInvoke()
        {
            //开发时界面具有明确是修改或者添加权限or修改or查看 允许此处写代码
            #region 窗口产品化代码替换请勿修改
            if (ProcResultMsg(saveResult))
            {
                // ClearView may reset the radio buttons, so the handler is detached to keep the
                // reset from prompting or clearing the grid, then attached again afterwards.
                this.rbtSaleAmount.CheckedChanged -= rbtCommissionType_CheckedChanged;

                ClearView();
                // After a successful save the form is left empty, with a fresh list bound to the
                // grid.
                listGrid = new List<HR_CommissionSettings>();
                this.gridInfoDetail.DataSource = listGrid;

                base.SaveInvoke();

                this.rbtSaleAmount.CheckedChanged += rbtCommissionType_CheckedChanged;
            }
            #endregion
        }


        /// <summary>
        /// 增加新的资料
        /// </summary>
        protected override void AddNew()
        {
            base.AddNew();
        }


        /// <summary>
        /// 保存界面数据
        /// </summary>
        protected override void AddInvoke()
        {
            base.AddInvoke();
        }


        /// <summary>
        /// 删除前的检查
        /// </summary>
        /// <returns>通过检验返回真</returns>
        protected override bool CheckDelProcess()
        {
            // Returning false on No stops the base delete before Delete runs.
            if (Message("你确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }
            return base.CheckDelProcess();
        }

        /// <summary>
        /// 删除
        /// </summary>
        protected override void Delete()
        {
            INFO_ProductForCommission[] deleteObjs = new INFO_ProductForCommission[] {
                new INFO_ProductForCommission
                {
                    // The delete key is plan plus product. An empty product box gives "-1", the
                    // same key Save uses for general settings; rbtSpecialProd_CheckedChanged
                    // empties that box whenever general settings are chosen.
                    OrgID = Constant.LoginUser.OrgID,
                    PlanID = long.Parse(cboCommissionPlan.SelectedValue + ""),
                    ProductID = string.IsNullOrEmpty(txtProductID.Text.Trim()) ? "-1" : txtProductID.Text.Trim(),
                }
            };

            deleteResultList = new AlriVikService().HR_CommissionSettings_Delete(deleteObjs);
            base.Delete();
        }

        /// <summary>
        /// 删除后动作
        /// </summary>
        protected override void DeleteInvoke()
        {
            // Only one object is sent, so only the first result is checked; base.DeleteInvoke runs
            // only when that result succeeds.
            if (deleteResultList != null && deleteResultList.Count > 0
                && ProcResultMsg(deleteResultList[0]))
            {
                base.DeleteInvoke();
            }
        }

        #endregion

        #region Events

        private void gridViewDetail_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (listGrid == null || listGrid.Count == 0)
                return;
            // Rows outside the bound list are skipped, so a stale row index cannot run past
            // listGrid.
            if (e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= listGrid.Count)
                return;

            if (e.Column == colSeqNo)
            {
                // Numbers rows by their position in the view, counting from 1: row handle 0 shows
                // "1." and row handle 2 shows "3.".
                e.Value = string.Format("{0}.", e.RowHandle + 1);
            }
        }

        /// <summary>
        /// Select-all state shared by the header painter and the header click: the click flips it
        /// and the painter draws it.
        /// </summary>
        bool checkStatus;

        private void gridViewDetail_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null && e.Column == this.colCheckBox)
            {
                // The header's own inner elements (caption, sort glyph) are removed before the
                // background is drawn, and Handled stops the default painting so the check box
                // drawn over it stays visible.
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                DrawCheckBox(e);
                e.Handled = true;
            }
        }

        private void gridViewDetail_Click(object sender, EventArgs e)
        {
            MouseEventArgs args = (e as MouseEventArgs);
            if (args.Button != MouseButtons.Left)
                return;

            Point pt = args.Location;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridViewDetail.CalcHitInfo(pt);

            // A click on the check-box header flips every row together and then refreshes the
            // grid; the row cells themselves still edit each Checked value one at a time.
            if (info.InColumn && info.Column == this.colCheckBox && !this.colCheckBox.OptionsColumn.ReadOnly)
            {
                this.checkStatus = !checkStatus;
                for (int i = 0; i < listGrid.Count; i++)
                {
                    listGrid[i].Checked = checkStatus;
                }

                this.gridViewDetail.RefreshData();
            }
        }

        private void DrawCheckBox(DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            // A check-box editor is built from the column's repository item and painted into the
            // header bounds with checkStatus as its value. The GraphicsCache created for this
            // paint is disposed right after drawing.
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit edit = e.Column.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit;
            if (edit != null)
            {
                System.Drawing.Graphics g = e.Graphics;
                System.Drawing.Rectangle r = e.Bounds;
                DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo info = edit.CreateViewInfo() as DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo;
                DevExpress.XtraEditors.Drawing.CheckEditPainter painter = edit.CreatePainter() as DevExpress.XtraEditors.Drawing.CheckEditPainter;

                info.EditValue = checkStatus; info.Bounds = r; info.CalcViewInfo(g);
                DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs args = new DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs(info, new DevExpress.Utils.Drawing.GraphicsCache(g), r);
                painter.Draw(args); args.Cache.Dispose();
            }
        }

        private void SortDetail()
        {
            if (listGrid != null && listGrid.Count > 0)
            {
                listGrid.Sort(new Comparison<HR_CommissionSettings>(delegate(HR_CommissionSettings x, HR_CommissionSettings y)
                {
                    // Rows are sorted by range start, in ascending order: begin values 100, 0, 50
                    // become 0, 50, 100, so the list and the grid always show the ranges in order.
                    return x.BeginValue.Value.CompareTo(y.BeginValue.Value);
                }));
            }
        }


        #endregion

        private void rbtSpecialProd_CheckedChanged(object sender, EventArgs e)
        {
            // The product group is usable only for special-product settings. Leaving that mode
            // clears the product fields, so Save and Delete fall back to "-1".
            grpProduct.Enabled = rbtSpecialProd.Checked;
            if (!rbtSpecialProd.Checked)
            {
                txtProductID.Text = string.Empty;
                txtProductName.Text = string.Empty;
                txtBrand.Text = string.Empty;
                txtModelNo.Text = string.Empty;
                txtSpec.Text = string.Empty;
                txtUnit.Text = string.Empty;
            }
        }

        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            FrmHR_CommissionSettingAdd frm = new FrmHR_CommissionSettingAdd();
            // The add dialog gets the current rule and the current rows; what it does with the
            // rows is up to that dialog.
            frm.CommissionType = this.CommissionType;
            frm.SettingList = listGrid;
            if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
                return;

            if (frm.Settings == null)
                return;

            if (listGrid == null)
            {
                listGrid = new List<HR_CommissionSettings>();
            }
            // A null Settings is treated like a cancel. Otherwise the new row is added, the list
            // is sorted again, and the grid is bound again so the new row appears in range order.
            listGrid.Add(frm.Settings);

            SortDetail();
            this.gridInfoDetail.DataSource = listGrid;

            this.gridViewDetail.RefreshData();
        }

        private void btnDelDetail_Click(object sender, EventArgs e)
        {
            if (listGrid == null || listGrid.Count == 0)
                return;

            // Returns early when no row is checked, so nothing is sorted or refreshed.
            int index = listGrid.FindIndex(model =>
            {
                if (model.Checked)
                {
                    return true;
                }
                return false;
            });

            if (index < 0)
                return;

            // Rows are removed from the end backwards so RemoveAt does not shift rows not yet
            // visited: with rows 1 and 2 of 4 checked, removing 2 and then 1 leaves the original
            // rows 0 and 3.
            for (int i = listGrid.Count - 1; i >= 0; i--)
            {
                if (listGrid[i].Checked)
                {
                    listGrid.RemoveAt(i);
                }
            }
            SortDetail();

            this.gridViewDetail.RefreshData();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            CommonUI.Frm商品选择Only frm = new CommonUI.Frm商品选择Only();
            // Only one product can be picked, and the first selection is bound into the form's
            // product controls.
            frm.MultiSelect = false;
            if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
                return;

            if (frm.Selecteds == null || frm.Selecteds.Count == 0)
                return;

            ControlUtility.BindData(this, frm.Selecteds[0]);
        }


        private void gridViewDetail_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            int rowIndex = gridViewDetail.GetDataSourceRowIndex(e.RowHandle);
            if (rowIndex < 0 || rowIndex >= listGrid.Count)
                return;

            if (e.Column == colCalaType)
            {
                string calaType = listGrid[rowIndex].CalaType;
                // Percentage-type methods (containing "百分比") get "(%)" appended to the text shown;
                // the value stored in the row is not changed.
                e.DisplayText = calaType.Contains("百分比") ? (calaType + "(%)") : calaType;
            }
        }

        private void lbl提成方案_Click(object sender, EventArgs e)
        {
            DataDict.Frm数据字典 frm = new DataDict.Frm数据字典();
            frm.DictName = "提成方案";
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                // After the dictionary is edited the plan list is reloaded, and the earlier choice
                // is selected again so the current plan survives the rebind.
                object commission = cboCommissionPlan.SelectedValue;
                cboCommissionPlan.DataSource = DictionaryBind.CommissionPlanBindList(true);
                cboCommissionPlan.SelectedValue = commission;
            }
        }
    }
}
