/*
 * Edits the bill of materials for one product: header fields bound to an INFO_ProductForBOM model
 * and a grid of INFO_ProductBOM component lines. The overrides come in pairs. GetModelByID, Save
 * and Delete call AlriVikService and keep the result in a field, then the matching Invoke override
 * reads that field and updates the view. After a load, the grid's DataSource and
 * _ViewModel.BOMSettings are the same List. The add, delete, check-all, numbering and
 * row-colouring handlers work on BOMSettings and then call RefreshData so the grid shows the
 * change. The check-all header box has its own state in checkStatus.
 */
#region using 

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.CommonUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.RestWrapper;
using AlriVik.Model.Enums;
using YCMIS.Controls;

#endregion

namespace AlriVik.Client.BasicData
{
    [UIACModule("基本资料")]
    public partial class FrmINFO_ProductBOMEdit : FrmBasicInfo
    {
        #region 变量定义

        /// <summary>
        /// Current model. It is replaced on load and again by Save, and btnAddDetail_Click creates
        /// it when it is still null. Grid handlers return early while it or its BOMSettings is
        /// null.
        /// </summary>
        public INFO_ProductForBOM _ViewModel;

        ResultInfoExt<INFO_ProductForBOM> modelResult;  //查询主体模型
        ResultInfoExt<INFO_ProductForBOM> saveResult;   //更新/增加返回
        List<ResultInfoExt<INFO_ProductForBOM>> deleteResultList;  //删除

        /// <summary>
        /// State of the check-all box drawn in the colCheckBox header. Only a header click flips
        /// it, so it shows the last value set from the header, not a summary of the row boxes.
        /// </summary>
        private bool  checkStatus=false;
        #endregion

        #region 画面处理

        public FrmINFO_ProductBOMEdit()
        {
            InitializeComponent();            
            // Hides the Delete toolbar button, so the form offers no delete button for the
            // assembled product itself.
            tbtnDelete.Visible = false; //不能删除组装商品        
        }

        private void FrmINFO_ProductBOMEdit_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region ViewLoad  -- 遇到了载入画面时要处理的业务逻辑时，虚拟基类要调用的接口方法

        /// <summary>
        /// Viewload载入处理
        /// </summary>
        protected override void ViewLoadEvent()
        {            
            base.ViewLoadEvent();
        }
        #endregion

        #region SetViewDefault  -- 遇到了需要启动时设置缺省业务逻辑时，虚拟基类要调用的接口方法

        /// <summary>
        /// 启动时设置缺省
        /// </summary>
        protected override void SetViewDefault()
        {
            // Gives the grid an empty list before any model is loaded, so btnAddDetail_Click can
            // adopt this same list as BOMSettings when _ViewModel is still null.
            gridInfoDetail.DataSource = new List<INFO_ProductBOM>();
            base.SetViewDefault();
        }
        #endregion

        #region GetModelByID  -- 遇到了需要通过ModelID查询Model对象的业务逻辑时，虚拟基类要调用的接口方法

        protected override void GetModelByID()
        {
            // Fetches the model for ModelID with the login user's organisation and name; the other
            // literal arguments are passed as they stand. The result is only stored here, and
            // GetModelByIDInvoke reads it.
            modelResult = new AlriVikService()
                .INFO_ProductBOM_GetModel(Constant.LoginUser.OrgID.Value,ModelID.ToString(), "WH-1", Constant.LoginUser.UserName,false);

            base.GetModelByID();
        }

        protected override void GetModelByIDInvoke()
        {
            // Binds only when ProcResultMsg returns true; otherwise the view keeps its previous
            // contents.
            if (ProcResultMsg(modelResult))
            {
                _ViewModel = modelResult.DataExt;

                //①View数据绑定
                ControlUtility.BindData(this, _ViewModel);
                // Points the grid at the model's own list, so edits in the grid and the list
                // handlers change the same objects.
                gridInfoDetail.DataSource = _ViewModel.BOMSettings;                
                base.GetModelByIDInvoke();
            }
        }
        #endregion

        #region Save 保存处理

        protected override bool CheckSaveProcess()
        {
            string str = string.Empty;

            //①检查1.必须的Control有没有值  2.Control设定的其他检查错误            
            if (!ControlUtility.CheckBaseProc(this, null, ref str))
            {
                Message(str, MessageBoxIcon.Warning);
                return false;
            }

            // 添加明细数据
            if (gridViewDetail.RowCount == 0)
            {
                MessageThread(this, "请添加组装明细商品", MessageBoxIcon.Warning);
                if (gridInfoDetail.Enabled)
                {
                    gridViewDetail.Focus();

                }
                return false;
            }

            // 主商品与明细不可以一样
            for (int i = 0; i < gridViewDetail.RowCount; i++)
            {
                // Appending string.Empty turns a null cell into "", so empty IDs are skipped. Only
                // the text box value is trimmed before comparing.
                string str1 = gridViewDetail.GetRowCellValue(i, colChildrenID) + string.Empty;
                if (!string.IsNullOrEmpty(str1) && txtProductID.Text.Trim() == str1)
                {
                    GridViewHelper.FocusGridCell(gridViewDetail, i, colQuantity);
                    
                    MessageThread(this, "要组装的主商品不可以添加到明细商品里面！", MessageBoxIcon.Warning);
                    return false;
                }

            }                 

            return base.CheckSaveProcess();
        }

        protected override void Save()
        {
            // Builds a fresh model instead of reusing the loaded one. Only the organisation, user,
            // bound control values and the grid's list reach the service.
            _ViewModel = new INFO_ProductForBOM();
            _ViewModel.OrgID= Constant.LoginUser.OrgID;
            _ViewModel.User = Constant.LoginUser.UserName;

            // Control reads go through Invoke so they run on the UI thread.
            this.Invoke(new InvokeHandler(delegate()
            {
                ControlUtility.ViewToModel(this, ref _ViewModel);    
                // Re-links the new model to the list the grid shows. If the DataSource is not a
                // List<INFO_ProductBOM>, this yields null.
                _ViewModel.BOMSettings = gridInfoDetail.DataSource as List<INFO_ProductBOM>;
            }));

            saveResult = new AlriVikService().INFO_ProductBOM_Save(_ViewModel, EnumOperationAction.None);

            base.Save();
        }

        protected override void SaveInvoke()
        {
            //②界面处理
            if (ProcResultMsg(saveResult))
            {
                // The view is cleared only after a save that ProcResultMsg accepts, so a failed
                // save leaves the user's input in place.
                ClearView();
                base.SaveInvoke();
            }
        }

        protected override void AddNew()
        {
            
            
            base.AddNew();
        }

        protected override void AddInvoke()
        {
            base.AddInvoke();
        }

        #endregion

        #region Delete 删除处理

        protected override bool CheckDelProcess()
        {
            // An empty product ID means nothing is loaded. The user is warned, and the ID box gets
            // focus when it is enabled.
            if (txtProductID.Text.Trim() == string.Empty)
            {
                Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
                if (txtProductID.Enabled)
                {
                    txtProductID.Focus();
                }
                return false;
            }

            if (Message("你确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }

            return base.CheckDelProcess();
        }

        protected override void Delete()
        {    
            // Deletes by organisation and trimmed product ID only, as a one-element batch.
            INFO_ProductForBOM[] models = new INFO_ProductForBOM[]{
                     new INFO_ProductForBOM(){ OrgID=Constant.LoginUser.OrgID,  ProductID=txtProductID.Text.Trim()}
                   } ;

             deleteResultList = new AlriVikService().INFO_ProductBOM_Delete(models);



            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            // Only the first result of the batch is checked. A null or empty list skips the base
            // step.
            if (deleteResultList != null && deleteResultList.Count > 0 && 
                ProcResultMsg(deleteResultList[0]))
            {
                base.DeleteInvoke();
            }
        }


        #endregion

        #region gridViewInfo & btn
        private void gridViewDetail_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (_ViewModel == null || _ViewModel.BOMSettings == null)
            {
                return;
            }

            // Rows outside BOMSettings, such as the grid's new-item row, get no sequence text.
            if (e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= _ViewModel.BOMSettings.Count)
            {
                return;
            }

            if (e.Column == colSeqNo)
            {
                // The number comes from the row's visible position, not the list index. Row handle
                // 0 shows "1." and row handle 4 shows "5.".
                e.Value = e.RowHandle + 1 + ".";
            }

        }
        private void gridViewDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

        }

        //列标题部分绘制
        private void gridViewDetail_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null && e.Column == colCheckBox)
            {
                // Clearing the inner elements removes the header's usual contents. The painter
                // then draws only the bare header background, and the check box is drawn over it.
                // Handled stops the grid from drawing the default header afterwards.
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                // here is drawn the checkbox in the center of the column header
                DrawCheckBox(e);
                e.Handled = true;
            }
        }

        private void gridViewDetail_Click(object sender, EventArgs e)
        {
            // The grid control's Click is cast to MouseEventArgs so the hit test can use the mouse
            // position. Only left clicks are acted on.
            if ((e as MouseEventArgs).Button != MouseButtons.Left) return;
            Point pt = (e as MouseEventArgs).Location;
            GridHitInfo info = gridViewDetail.CalcHitInfo(pt);
            			
            // Only a click on the checkbox column's header toggles every line. Clicks on cells
            // fall through to the cell editor.
            if (info.InColumn && info.Column == colCheckBox && !colCheckBox.OptionsColumn.ReadOnly)
            {
                if (_ViewModel == null || _ViewModel.BOMSettings == null)
                {
                    return;
                }
                // One flip sets every line to the same state. Example: with checkStatus false, a
                // click sets it to true and checks all three of three lines, and the next click
                // clears all three.
                checkStatus = !checkStatus;
                for (int i = 0; i < _ViewModel.BOMSettings.Count; i++)
                {
                    _ViewModel.BOMSettings[i].Checked = checkStatus;
                }
                gridViewDetail.RefreshData();
            }
        }
        private void DrawCheckBox(ColumnHeaderCustomDrawEventArgs e)
        {
            RepositoryItemCheckEdit riCheck =  e.Column.ColumnEdit as RepositoryItemCheckEdit;
            if (riCheck != null)
            {
                Graphics g = e.Graphics;
                Rectangle r = e.Bounds;
                // View info and painter come from the column's own check editor, so the header box
                // matches the cell boxes. Its value is checkStatus and its bounds are the whole
                // header rectangle.
                CheckEditViewInfo info = riCheck.CreateViewInfo() as CheckEditViewInfo;
                CheckEditPainter painter = riCheck.CreatePainter() as CheckEditPainter;
                info.EditValue = checkStatus;
                info.Bounds = r;
                info.CalcViewInfo(g);
                ControlGraphicsInfoArgs args = new ControlGraphicsInfoArgs(info, new DevExpress.Utils.Drawing.GraphicsCache(g), r);
                painter.Draw(args);
                // The GraphicsCache made for this one draw is disposed right after painting.
                args.Cache.Dispose();
            }
        }
        #endregion
        #region 添加删除导入导出按钮
        private void btnAddDetail_Click(object sender, EventArgs e)
        {

            string strProductID = txtProductID.Text.Trim();
            // Components can only be added once a main product is shown, because each new line is
            // stamped with its ID.
            if (strProductID == string.Empty)
            {
                MessageThread(this, "请指定一个要组合的商品!", MessageBoxIcon.Warning);
                if (txtProductID.Enabled)
                {
                    txtProductID.Focus();
                }
                return;
            }

            //打开商品选择界面
            Frm商品选择 选择Frm = new Frm商品选择();

            // Cancel leaves the list untouched.
            if (选择Frm.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }
           
             //获取明细对象
            if (this._ViewModel == null)
            {
                this._ViewModel = new INFO_ProductForBOM();
                // Adopts the list already in the grid, normally the empty one from SetViewDefault,
                // so later additions show without rebinding.
                this._ViewModel.BOMSettings = gridInfoDetail.DataSource as List<INFO_ProductBOM>;
            }
            if (this._ViewModel.BOMSettings == null)
            {
                this._ViewModel.BOMSettings = new List<INFO_ProductBOM>();
            }

            if (gridInfoDetail.DataSource == null)
            {
                gridInfoDetail.DataSource = this._ViewModel.BOMSettings;
            }

            // The dictionary pairs the name ProductID with ChildrenID and is passed to GetDetails.
            // The loop below relies on each returned line carrying a ChildrenID.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("ProductID", "ChildrenID");
            List<INFO_ProductBOM> list = 选择Frm.GetDetails<INFO_ProductBOM>(EnumBizType.Null, dic);
            if (list != null)
            {
                foreach (INFO_ProductBOM item in list)
                {
                    int index = this._ViewModel.BOMSettings.FindIndex(delegate(INFO_ProductBOM info)
                    {                        
                        return info.ChildrenID.Equals(item.ChildrenID);
                    });

                    // Lines whose ChildrenID is already listed are skipped. Example: the list
                    // holds A and B, and the picker returns B and C; only C is added.
                    if (index < 0)
                    {
                        item.ProductID = txtProductID.Text.Trim();
                        this._ViewModel.BOMSettings.Add(item);
                    }
                }
            }
            gridViewDetail.RefreshData();
        }

        private void btnImportDetail_Click(object sender, EventArgs e)
        {

            // btnImportDetail is hidden in the designer (Visible is false).
            GridViewHelper.Import<INFO_ProductBOM>(gridViewDetail);
        }

        private void btnExportDetail_Click(object sender, EventArgs e)
        {

            GridViewHelper.Export(gridViewDetail);
        }

        private void btnDelDetail_Click(object sender, EventArgs e)
        {
            if (_ViewModel == null || _ViewModel.BOMSettings == null )
            {
                return;
            }
            if (_ViewModel.BOMSettings.Count == 0)
            {
                return;
            }

            // This first pass only finds out whether any line is checked, so no confirmation is
            // asked when nothing is selected.
            int row = _ViewModel.BOMSettings.FindIndex(delegate(INFO_ProductBOM model)
            {
                if (model.Checked) return true;
                return false;
            });

            if (row < 0)
            {
                return;
            }


            if (MessageThread(this, "确信要删除选择的明细数据吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            for (int i = _ViewModel.BOMSettings.Count-1; i >=0; i--)
            {
                if (_ViewModel.BOMSettings[i].Checked)
                {
                    _ViewModel.BOMSettings.RemoveAt(i);
                }
            }

            gridViewDetail.RefreshData();
        }

        #endregion

        #region 行呈现颜色

        private void gridViewDetail_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            //临时行
            if (e.RowHandle < 0)
            {
                return;
            }

            // The row handle and the list index differ once rows are reordered, so the list is
            // indexed through the data source index. New or temporary rows give a negative value.
            // While Save builds a new model on its worker thread, the grid's lines are not the
            // model's yet, so nothing is drawn from it then.
            int i = gridViewDetail.GetDataSourceRowIndex(e.RowHandle);
            if (i < 0 || _ViewModel == null || _ViewModel.BOMSettings == null || i >= _ViewModel.BOMSettings.Count)
            {
                return;
            }

            //只对变成红色停用的行状态的行，变化呈现颜色
            if (_ViewModel.BOMSettings[i].Disabled ?? false)
            {
                // A line whose Disabled is true is drawn in red with strikeout. Null counts as not
                // disabled.
                e.Appearance.ForeColor = Color.Red;
                Font font = new Font(e.Appearance.Font, FontStyle.Strikeout);
                e.Appearance.Font = font;
            }

        }
        #endregion

        #region 停用
        private void chkDetailDisabled_CheckedChanged(object sender, EventArgs e)
        {
            // PostEditor writes the check box value into the line at once, so Disabled changes and
            // the strikeout appears without the user leaving the cell.
            gridViewDetail.PostEditor();
        }

        #endregion
    }
}
