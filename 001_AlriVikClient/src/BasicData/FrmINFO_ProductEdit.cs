/*
 * Edits one product record. It loads the product through AlriVikService, binds it into the
 * controls, and lets the user edit price rows in a grid and tick custom classes in a tree before
 * saving or deleting. The base form runs each flow in two steps. First a service call
 * (GetModelByID, Save or Delete) stores its reply in a result field. Then the matching *Invoke
 * method reads that field and updates the view. _PriceTypeList is shared by the grid binding, the
 * default-price handler and Save, so the rows edited in the grid are the rows that get sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.RestWrapper;
using YCMIS.Controls;
using DevExpress.XtraGrid.Columns;
using AlriVik.Client.AccessControl;
using AlriVik.Client.DataDict;

namespace AlriVik.Client.BasicData
{
    /// <summary>
    /// The UIACModule and UIACFunction attributes register this form, the ACPrices operation and
    /// the three price text boxes under access-control names, which is why those boxes are public.
    /// </summary>
    [UIACModule("基本资料")]
    public class FrmINFO_ProductEdit : FrmBasicInfo
    {
        /// <summary>
        /// 试图实例
        /// </summary>
        public INFO_Product _ViewModel;

        /// <summary>
        /// Price rows bound to gridPrice. Grid edits change these objects in place, and Save sends
        /// this list as it stands.
        /// </summary>
        List<INFO_Product_Price> _PriceTypeList;

        #region ----- 网络操作 -----
        /// <summary>
        /// Reply of INFO_Product_GetModel, written by GetModelByID and read by GetModelByIDInvoke.
        /// </summary>
        private ResultInfoExt<INFO_Product> modelResult;
        /// <summary>
        /// Reply of INFO_Product_Save, written by Save and checked by SaveInvoke.
        /// </summary>
        private ResultInfoExt<INFO_Product> saveResult;
        /// <summary>
        /// One reply per product passed to INFO_Product_Delete; DeleteInvoke reads only the first,
        /// and Delete always sends exactly one product.
        /// </summary>
        private List<ResultInfoExt<INFO_Product>> deleteResultList;
        #endregion

        #region ----- 控件 -----
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblProductID;
        private YCMIS.Controls.YCTextBox txtProductID;
        private System.Windows.Forms.Label lblProductName;
        private YCMIS.Controls.YCTextBox txtProductName;
        private System.Windows.Forms.Label lblPYCode;
        private YCMIS.Controls.YCTextBox txtPYCode;
        private System.Windows.Forms.Label lblBrand;
        private System.Windows.Forms.Label lblSpec;
        private YCMIS.Controls.YCTextBox txtSpec;
        private System.Windows.Forms.Label lblModelNo;
        private YCMIS.Controls.YCTextBox txtModelNo;
        private System.Windows.Forms.Label lblUnit;
        private YCMIS.Controls.YCTextBox txtUnit;
        private System.Windows.Forms.Label lblBarCode;
        private YCMIS.Controls.YCTextBox txtBarCode;
        private System.Windows.Forms.Label lblLatestBuyPrice;
        private YCMIS.Controls.YCTextBox txtLatestBuyPrice;
        private System.Windows.Forms.Label lblBuyPrice;
        [UIACFunction("txtBuyPrice", "采购参考价格", "采购参考价格", EnumUIACFunctionType.DataItem)]
        public YCMIS.Controls.YCTextBox txtBuyPrice;
        private System.Windows.Forms.Label lblSalePrice;
        [UIACFunction("txtSalePrice", "销售参考价格", "销售参考价格", EnumUIACFunctionType.DataItem)]
        public YCMIS.Controls.YCTextBox txtSalePrice;
        private System.Windows.Forms.Label lblLatestSalePrice;
        [UIACFunction("txtLatestSalePrice", "最近销售价格", "最近销售价格", EnumUIACFunctionType.DataItem)]
        public YCMIS.Controls.YCTextBox txtLatestSalePrice;
        private System.Windows.Forms.Label lblStorageLowAlert;
        private YCMIS.Controls.YCTextBox txtStorageLowAlert;
        private System.Windows.Forms.Label lblStorageHighAlert;
        private YCMIS.Controls.YCTextBox txtStorageHighAlert;
        private System.Windows.Forms.Label lblRepairPeriod;
        private YCMIS.Controls.YCTextBox txtRepairPeriod;
        private System.Windows.Forms.Label lblMemo;
        private YCMIS.Controls.YCTextBox txtMemo;
        private YCMIS.Controls.YCCheckBox chkIsPoint;
        private System.Windows.Forms.Label lblPointValue;
        private YCMIS.Controls.YCTextBox txtPointValue;
        private YCMIS.Controls.YCCheckBox chkIsSerialNo;
        private YCMIS.Controls.YCCheckBox chkDisabled;
        private System.Windows.Forms.Label lblProdCol1;
        private YCMIS.Controls.YCTextBox txtProdCol1;
        private System.Windows.Forms.Label lblProdCol2;
        private YCMIS.Controls.YCTextBox txtProdCol2;
        private System.Windows.Forms.Label lblProdCol3;
        private YCMIS.Controls.YCTextBox txtProdCol3;
        private System.Windows.Forms.Label lblProdCol4;
        private YCMIS.Controls.YCTextBox txtProdCol4;
        private System.Windows.Forms.Label lblProdCol5;
        private YCMIS.Controls.YCTextBox txtProdCol5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label label1;
        private YCMIS.Controls.YCTabControl tabControl2;
        private System.Windows.Forms.TabPage tab基本信息;
        private System.Windows.Forms.TabPage tab详细描述;
        private DevExpress.XtraGrid.GridControl gridPrice;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceName;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceValue;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDefault;
        private DevExpress.XtraGrid.Columns.GridColumn colDisabled;
        private System.Windows.Forms.TabPage tab积分兑换;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private YCMIS.Controls.YCTextBox txtProdArea;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox grpPrices;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceExtValue;
        private System.Windows.Forms.ToolTip toolTip1;
        private AlriVik.Client.UserControls.ctrlCustomClass ctrlCustomClass1;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Grid editor for the IsDefault column; its CheckedChanged handler enforces the
        /// single-default rule.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkDefault;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkPriceDisabled;
        private YCMIS.Controls.YCCheckBox chkIsNoStorage;
        private YCMIS.Controls.YCComboBox cboBrand;
        private YCMIS.Controls.YCCheckBox chkIsCommission;
        #endregion

        #region -----自定义属性-----

        /// <summary>
        /// 商品价格
        /// </summary>
        [UIACFunction("商品价格", EnumUIACFunctionType.Operation)]
        public bool ACPrices 
        {
            // Toggling this shows or hides the whole price group, both the reference price boxes
            // and the price grid.
            get { return this.grpPrices.Visible; }
            set { this.grpPrices.Visible = value; }
        }

        #endregion

        #region ----- 构造函数及窗体事件 -----

        public FrmINFO_ProductEdit()
        {
            InitializeComponent();
        }

        private void FrmINFO_ProductEdit_Load(object sender, EventArgs e)
        {
            this.chkIsSerialNo.Visible = Constant.AllowSNo;

            //若 不允许使用 积分兑换或折扣率 则 不允许 访问相关的选项卡
            if (!Constant.OtherBizVisble)
            {
                // Setting Parent to null detaches the tab page from tabControl2, so the tab
                // disappears entirely; its controls still exist.
                this.tab积分兑换.Parent = null; 
            }
        }

        #endregion

        #region ----- 窗体基本方法 -----

        protected override void ViewLoadEvent()
        {
            
            cboBrand.DataSource = DictionaryBind.BrandBindList(true);
            ctrlCustomClass1.DataType = EnumCustomClassType.Product;
            // RefreshData runs after DataType is set, so the tree loads product classes;
            // MultiCheck lets a product belong to several classes, each of which Save turns into
            // one INFO_Product_Class.
            ctrlCustomClass1.RefreshData();
            ctrlCustomClass1.MultiCheck = true;
            base.ViewLoadEvent();
        }

        /// <summary>
        /// 设置窗体缺省值
        /// </summary>
        protected override void SetViewDefault()
        {
            // Resets the view for a new record: no classes checked, commission on, and the grid
            // back to the dictionary price types.
            this.ctrlCustomClass1.ClearChecked();
            this.chkIsCommission.Checked = true;


            // _PriceTypeList and the grid source are set together so that Save sends the same rows
            // the grid shows.
            _PriceTypeList = DictionaryBind.ProductPriceTypeList;
            this.gridPrice.DataSource = _PriceTypeList;

            base.SetViewDefault();
        }


        #region ---- 查询流程 [必需重写] ----

        /// <summary>
        /// 按ID获取视图实例对象并填充视图的方法--[异步过程调用]
        /// </summary>
        protected override void GetModelByID()
        {
            // ModelID is the key of the record to open, scoped to the login user's organisation;
            // OrgID.Value throws if the login user has no OrgID.
            modelResult = new AlriVikService().INFO_Product_GetModel(Constant.LoginUser.OrgID.Value, ModelID.ToString(), Constant.LoginUser.UserName, false);

            base.GetModelByID();
        }

        /// <summary>
        /// 按ID获取视图实例对象并填充视图的方法--[异步过程回调]
        /// </summary>
        protected override void GetModelByIDInvoke()
        {
     
        // When ProcResultMsg rejects the reply, nothing is bound and base.GetModelByIDInvoke is
        // not called.
        if (ProcResultMsg(modelResult)) { 
          _ViewModel = modelResult.DataExt;

        

            // Unhooking the handler keeps BindData from replacing the stored PYCode with one
            // regenerated from the loaded name; it is hooked again right after binding.
            txtProductName.TextChanged -= txtProductName_TextChanged; //防止自动生成拼音

            ControlUtility.BindData(this, _ViewModel);


            txtProductName.TextChanged += txtProductName_TextChanged;

            if(_ViewModel != null && _ViewModel.CustomClass !=null)
            {
                // Ticks the product's saved classes in the tree, with ClassID turned into strings
                // to match the tree's node IDs.
                List<string> listClassID = new List<string>();
                foreach(INFO_Product_Class model in _ViewModel.CustomClass)
                {
                    listClassID.Add(model.ClassID.ToString());
                }
                ctrlCustomClass1.CheckedNodes(listClassID.ToArray());
            }

            // Falls back to the dictionary price types when the product has no PriceSettings; a
            // product saved with an empty list therefore shows all dictionary types again.
            _PriceTypeList = DictionaryBind.ProductPriceTypeList;
            if (_ViewModel.PriceSettings != null && _ViewModel.PriceSettings.Count > 0)
            {
                _PriceTypeList = _ViewModel.PriceSettings;
            }

            this.gridPrice.DataSource = _PriceTypeList;

            // The footer shows who last changed the record and when; a missing ModifyTime shows
            // the current time instead.
            lblBarModifier.Text = _ViewModel == null ? Constant.LoginUser.UserName : _ViewModel.Modifier;
            lblBarModifyTime.Text = (_ViewModel.ModifyTime ?? DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
        
            base.GetModelByIDInvoke();
        }
        }
        private void txtProductName_TextChanged(object sender, EventArgs e)
        {
            // Regenerates the pinyin code on every edit of the name; CheckSaveProcess later scans
            // this result for '*'.
            this.txtPYCode.Text = ChineseSpell.GetPYCode(this.txtProductName.Text);
        }

        #endregion

        #region ----- 修改流程 [必需重写] -----

        /// <summary>
        /// 保存之前的检查过程
        /// </summary>
        /// <returns></returns>
        protected override bool CheckSaveProcess()
        {
            string strMsg = string.Empty;

            // CheckBaseProc fills strMsg with the reason when a control fails its checks, for
            // example the required 商品名称.
            if (!ControlUtility.CheckBaseProc(this, ref  strMsg))
            {
                Message(strMsg, MessageBoxIcon.Warning);
                return false;
            }
            // A '*' in the pinyin code blocks the save; the message treats it as a character in
            // the name that could not be converted.
            if (this.txtPYCode.Text.IndexOf("*")>=0)
            {
                Message("商品名称包含不能识别的汉字，拼音码转换失败！" + Environment.NewLine + 
                        "请修改以后再做保存。",MessageBoxIcon.Warning);
                if(this.txtPYCode.Enabled)
                    this.txtPYCode.Focus();
                return false;
            }
            return base.CheckSaveProcess();
        }

        protected override void Save()
        {
            #region ----- 构建数据模型 -----

            // Builds a fresh INFO_Product instead of reusing the loaded one, so only what the
            // controls, the grid list and the tree hold is sent.
            _ViewModel = new INFO_Product();
            _ViewModel.OrgID = Constant.LoginUser.OrgID;

            _ViewModel.User = Constant.LoginUser.UserName;

            // Control values are read inside Invoke so that access happens on the UI thread; the
            // service call that follows is not wrapped.
            Invoke(new InvokeHandler(() =>
            {
                YCMIS.Controls.ControlUtility.ViewToModel(this, ref _ViewModel);

                //考虑 BuyPrice、SalePrice 的非 Null 性质
                if (_ViewModel.BuyPrice == null)
                    _ViewModel.BuyPrice = 0;
                // Empty price boxes are sent as 0, so a blank 销售参考价格 saves as 0 rather than null.
                if (_ViewModel.SalePrice == null)
                    _ViewModel.SalePrice = 0;

                _ViewModel.PriceSettings = _PriceTypeList;

                _ViewModel.CustomClass = new List<INFO_Product_Class>();
                if(ctrlCustomClass1.CheckedNodeInfo != null)
                {
                    // Adds one class row per checked node; long.Parse throws if a checked node ID
                    // is not numeric.
                    foreach (NodeInfo node in ctrlCustomClass1.CheckedNodeInfo)
                    {
                        _ViewModel.CustomClass.Add(new INFO_Product_Class()
                        {
                             OrgID = _ViewModel.OrgID,
                             ProductID = _ViewModel.ProductID,
                             ClassID =  long.Parse(node.ID),
                             User = _ViewModel.User
                        });
                    }
                }
            }));
            #endregion

            // The request is sent with EnumOperationAction.Add.
            saveResult = new AlriVikService().INFO_Product_Save(_ViewModel, EnumOperationAction.Add);

            base.Save();
        }

        protected override void SaveInvoke()
        {
            if (ProcResultMsg(saveResult))
            {
                // The view is cleared only after a successful save, so on failure the entered data
                // stays for correction.
                ClearView();  //及时清除 View 数据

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

        #region ----- 删除流程 [必需重写] -----

        //删除前事件检测
        protected override bool CheckDelProcess()
        {
            // An empty product ID means no saved record is loaded, so there is nothing to delete.
            if(this.txtProductID.Text.Trim() == string.Empty)
            {
                Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
                if (this.txtProductID.Enabled)
                    this.txtProductID.Focus();
                return false;
            }

            // Declining the confirmation stops the delete before any service call is made.
            if (Message("你确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No)
                return false;

            return base.CheckDelProcess();
        }

        protected override void Delete()
        {
            // Only the key fields, OrgID and ProductID, are set on the product sent for deletion.
            INFO_Product[] modelArr = new INFO_Product[]{
               new INFO_Product() { 
                    OrgID =  Constant.LoginUser.OrgID,
                    ProductID = this.txtProductID.Text.Trim()
               } 
            };

            deleteResultList = new AlriVikService().INFO_Product_Delete(modelArr);

            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            // Checks for a null or empty reply list before reading its first entry.
            if (deleteResultList != null && deleteResultList.Count > 0 && ProcResultMsg(deleteResultList[0]))
            {
                base.DeleteInvoke();
            }
        }

        #endregion

        #endregion  

        
        private void chkIsSerialNo_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void gridViewPrice_ShowingEditor(object sender, CancelEventArgs e)
        {

        }

        private void chkDefault_CheckedChanged(object sender, EventArgs e)
        {
            // PostEditor first writes the clicked checkbox into the focused row, so the list holds
            // the new value before the other rows are changed.
            this.gridViewPrice.PostEditor();

            if ((bool)chkDefault.ValueChecked)
            {
                var priceName = gridViewPrice.GetFocusedRowCellValue(this.colPriceName).ToString();
                // Clears IsDefault on every row whose PriceName differs from the focused row's.
                // For rows A (default) and B with B focused, A becomes false. RefreshData then
                // repaints the grid, because those rows were changed outside it.
                foreach (var item in _PriceTypeList)
                {
                    if (item.PriceName != priceName)
                        item.IsDefault = false;
                }

                gridViewPrice.RefreshData();
            }

        }

        private void chkPriceDisabled_CheckedChanged(object sender, EventArgs e)
        {
            // Commits the disabled-price checkbox into the bound row at once instead of waiting
            // for the cell to lose focus.
            this.gridViewPrice.PostEditor();
        }

        /// <summary>
        /// 品牌字典管理
        /// </summary>
        private void lblBrand_Click(object sender, EventArgs e)
        {
            // Opens the brand dictionary as a modal editor. If it reports changes, the combo is
            // reloaded and the brand that was selected before is set again.
            Frm数据字典 frmDict = new Frm数据字典();
            frmDict.DictName = "品牌";
            frmDict.ShowingMode = EnumShowingMode.EditDialog;
            frmDict.ShowDialog(this);
            if (frmDict.IsChanged)
            {
                var oldValue = this.cboBrand.SelectedValue;

                this.cboBrand.DataSource = DictionaryBind.BrandBindList(true);

                this.cboBrand.SelectedValue = oldValue;

            }

        }

        #region ----- 窗体设计 -----

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns toolTip1, before the base form cleans
            // up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the class tree sits left of splitContainer1, and three tabs sit on
        /// the right for basic data with the price group, a rich-text description, and point
        /// exchange. Each YC control's DataField names the model property it maps to.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkDefault = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.chkPriceDisabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.lblProductID = new System.Windows.Forms.Label();
            this.txtProductID = new YCMIS.Controls.YCTextBox();
            this.lblProductName = new System.Windows.Forms.Label();
            this.txtProductName = new YCMIS.Controls.YCTextBox();
            this.lblPYCode = new System.Windows.Forms.Label();
            this.txtPYCode = new YCMIS.Controls.YCTextBox();
            this.lblBrand = new System.Windows.Forms.Label();
            this.lblSpec = new System.Windows.Forms.Label();
            this.txtSpec = new YCMIS.Controls.YCTextBox();
            this.lblModelNo = new System.Windows.Forms.Label();
            this.txtModelNo = new YCMIS.Controls.YCTextBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.txtUnit = new YCMIS.Controls.YCTextBox();
            this.lblBarCode = new System.Windows.Forms.Label();
            this.txtBarCode = new YCMIS.Controls.YCTextBox();
            this.lblLatestBuyPrice = new System.Windows.Forms.Label();
            this.txtLatestBuyPrice = new YCMIS.Controls.YCTextBox();
            this.lblBuyPrice = new System.Windows.Forms.Label();
            this.txtBuyPrice = new YCMIS.Controls.YCTextBox();
            this.lblSalePrice = new System.Windows.Forms.Label();
            this.txtSalePrice = new YCMIS.Controls.YCTextBox();
            this.lblLatestSalePrice = new System.Windows.Forms.Label();
            this.txtLatestSalePrice = new YCMIS.Controls.YCTextBox();
            this.lblStorageLowAlert = new System.Windows.Forms.Label();
            this.txtStorageLowAlert = new YCMIS.Controls.YCTextBox();
            this.lblStorageHighAlert = new System.Windows.Forms.Label();
            this.txtStorageHighAlert = new YCMIS.Controls.YCTextBox();
            this.lblRepairPeriod = new System.Windows.Forms.Label();
            this.txtRepairPeriod = new YCMIS.Controls.YCTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtMemo = new YCMIS.Controls.YCTextBox();
            this.chkIsPoint = new YCMIS.Controls.YCCheckBox();
            this.lblPointValue = new System.Windows.Forms.Label();
            this.txtPointValue = new YCMIS.Controls.YCTextBox();
            this.chkIsSerialNo = new YCMIS.Controls.YCCheckBox();
            this.chkDisabled = new YCMIS.Controls.YCCheckBox();
            this.lblProdCol1 = new System.Windows.Forms.Label();
            this.txtProdCol1 = new YCMIS.Controls.YCTextBox();
            this.lblProdCol2 = new System.Windows.Forms.Label();
            this.txtProdCol2 = new YCMIS.Controls.YCTextBox();
            this.lblProdCol3 = new System.Windows.Forms.Label();
            this.txtProdCol3 = new YCMIS.Controls.YCTextBox();
            this.lblProdCol4 = new System.Windows.Forms.Label();
            this.txtProdCol4 = new YCMIS.Controls.YCTextBox();
            this.lblProdCol5 = new System.Windows.Forms.Label();
            this.txtProdCol5 = new YCMIS.Controls.YCTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkIsCommission = new YCMIS.Controls.YCCheckBox();
            this.cboBrand = new YCMIS.Controls.YCComboBox();
            this.chkIsNoStorage = new YCMIS.Controls.YCCheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtProdArea = new YCMIS.Controls.YCTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gridPrice = new DevExpress.XtraGrid.GridControl();
            this.gridViewPrice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPriceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceExtValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.tabControl2 = new YCMIS.Controls.YCTabControl();
            this.tab基本信息 = new System.Windows.Forms.TabPage();
            this.grpPrices = new System.Windows.Forms.GroupBox();
            this.tab详细描述 = new System.Windows.Forms.TabPage();
            this.tab积分兑换 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ctrlCustomClass1 = new AlriVik.Client.UserControls.ctrlCustomClass();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPriceDisabled)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrice)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tab基本信息.SuspendLayout();
            this.grpPrices.SuspendLayout();
            this.tab详细描述.SuspendLayout();
            this.tab积分兑换.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(501, 188);
            // 
            // chkDefault
            // 
            this.chkDefault.AutoHeight = false;
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkDefault.CheckedChanged += new System.EventHandler(this.chkDefault_CheckedChanged);
            // 
            // chkPriceDisabled
            // 
            this.chkPriceDisabled.AutoHeight = false;
            this.chkPriceDisabled.Name = "chkPriceDisabled";
            this.chkPriceDisabled.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // lblProductID
            // 
            this.lblProductID.AutoSize = true;
            this.lblProductID.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblProductID.Location = new System.Drawing.Point(22, 7);
            this.lblProductID.Name = "lblProductID";
            this.lblProductID.Size = new System.Drawing.Size(64, 12);
            this.lblProductID.TabIndex = 0;
            this.lblProductID.Text = "商品编号:";
            // 
            // txtProductID
            // 
            this.txtProductID.AllowNull = true;
            this.txtProductID.DataField = "ProductID";
            this.txtProductID.DataName = "ProductID";
            this.txtProductID.DataType = System.TypeCode.String;
            this.txtProductID.IsLock = true;
            this.txtProductID.IsPrimaryKey = false;
            this.txtProductID.IsReadOnlyPlaceHolder = true;
            this.txtProductID.Location = new System.Drawing.Point(89, 4);
            this.txtProductID.Name = "txtProductID";
            this.txtProductID.PlaceHolder = "系统自动生成";
            this.txtProductID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtProductID.ReadOnly = true;
            this.txtProductID.Size = new System.Drawing.Size(365, 21);
            this.txtProductID.TabIndex = 0;
            this.txtProductID.TabStop = false;
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblProductName.Location = new System.Drawing.Point(22, 36);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(64, 12);
            this.lblProductName.TabIndex = 4;
            this.lblProductName.Text = "商品名称:";
            // 
            // txtProductName
            // 
            this.txtProductName.AllowNull = false;
            this.txtProductName.DataField = "ProductName";
            this.txtProductName.DataName = "商品名称";
            this.txtProductName.DataType = System.TypeCode.String;
            this.txtProductName.IsLock = false;
            this.txtProductName.IsPrimaryKey = false;
            this.txtProductName.IsReadOnlyPlaceHolder = false;
            this.txtProductName.Location = new System.Drawing.Point(89, 32);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.PlaceHolder = "必填项";
            this.txtProductName.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtProductName.Size = new System.Drawing.Size(365, 21);
            this.txtProductName.TabIndex = 1;
            this.txtProductName.TextChanged += new System.EventHandler(this.txtProductName_TextChanged);
            // 
            // lblPYCode
            // 
            this.lblPYCode.AutoSize = true;
            this.lblPYCode.Location = new System.Drawing.Point(253, 64);
            this.lblPYCode.Name = "lblPYCode";
            this.lblPYCode.Size = new System.Drawing.Size(47, 12);
            this.lblPYCode.TabIndex = 3;
            this.lblPYCode.Text = "拼音码:";
            // 
            // txtPYCode
            // 
            this.txtPYCode.AllowNull = true;
            this.txtPYCode.DataField = "PYCode";
            this.txtPYCode.DataName = "PYCode";
            this.txtPYCode.DataType = System.TypeCode.String;
            this.txtPYCode.IsLock = false;
            this.txtPYCode.IsPrimaryKey = false;
            this.txtPYCode.IsReadOnlyPlaceHolder = false;
            this.txtPYCode.Location = new System.Drawing.Point(303, 60);
            this.txtPYCode.Name = "txtPYCode";
            this.txtPYCode.PlaceHolder = "自动生成";
            this.txtPYCode.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtPYCode.Size = new System.Drawing.Size(151, 21);
            this.txtPYCode.TabIndex = 3;
            // 
            // lblBrand
            // 
            this.lblBrand.AutoSize = true;
            this.lblBrand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBrand.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBrand.ForeColor = System.Drawing.Color.Blue;
            this.lblBrand.Location = new System.Drawing.Point(51, 64);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(35, 12);
            this.lblBrand.TabIndex = 6;
            this.lblBrand.Text = "品牌:";
            this.lblBrand.Click += new System.EventHandler(this.lblBrand_Click);
            // 
            // lblSpec
            // 
            this.lblSpec.AutoSize = true;
            this.lblSpec.Location = new System.Drawing.Point(265, 88);
            this.lblSpec.Name = "lblSpec";
            this.lblSpec.Size = new System.Drawing.Size(35, 12);
            this.lblSpec.TabIndex = 7;
            this.lblSpec.Text = "规格:";
            // 
            // txtSpec
            // 
            this.txtSpec.AllowNull = true;
            this.txtSpec.DataField = "Spec";
            this.txtSpec.DataName = "Spec";
            this.txtSpec.DataType = System.TypeCode.String;
            this.txtSpec.IsLock = false;
            this.txtSpec.IsPrimaryKey = false;
            this.txtSpec.IsReadOnlyPlaceHolder = false;
            this.txtSpec.Location = new System.Drawing.Point(303, 88);
            this.txtSpec.Name = "txtSpec";
            this.txtSpec.PlaceHolder = "";
            this.txtSpec.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtSpec.Size = new System.Drawing.Size(151, 21);
            this.txtSpec.TabIndex = 5;
            // 
            // lblModelNo
            // 
            this.lblModelNo.AutoSize = true;
            this.lblModelNo.Location = new System.Drawing.Point(51, 90);
            this.lblModelNo.Name = "lblModelNo";
            this.lblModelNo.Size = new System.Drawing.Size(35, 12);
            this.lblModelNo.TabIndex = 8;
            this.lblModelNo.Text = "型号:";
            // 
            // txtModelNo
            // 
            this.txtModelNo.AllowNull = true;
            this.txtModelNo.DataField = "ModelNo";
            this.txtModelNo.DataName = "ModelNo";
            this.txtModelNo.DataType = System.TypeCode.String;
            this.txtModelNo.IsLock = false;
            this.txtModelNo.IsPrimaryKey = false;
            this.txtModelNo.IsReadOnlyPlaceHolder = false;
            this.txtModelNo.Location = new System.Drawing.Point(89, 88);
            this.txtModelNo.Name = "txtModelNo";
            this.txtModelNo.PlaceHolder = "";
            this.txtModelNo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtModelNo.Size = new System.Drawing.Size(131, 21);
            this.txtModelNo.TabIndex = 4;
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(51, 143);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(35, 12);
            this.lblUnit.TabIndex = 9;
            this.lblUnit.Text = "单位:";
            // 
            // txtUnit
            // 
            this.txtUnit.AllowNull = true;
            this.txtUnit.DataField = "Unit";
            this.txtUnit.DataName = "单位";
            this.txtUnit.DataType = System.TypeCode.String;
            this.txtUnit.IsLock = false;
            this.txtUnit.IsPrimaryKey = false;
            this.txtUnit.IsReadOnlyPlaceHolder = false;
            this.txtUnit.Location = new System.Drawing.Point(89, 139);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.PlaceHolder = "";
            this.txtUnit.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtUnit.Size = new System.Drawing.Size(131, 21);
            this.txtUnit.TabIndex = 8;
            // 
            // lblBarCode
            // 
            this.lblBarCode.AutoSize = true;
            this.lblBarCode.Location = new System.Drawing.Point(265, 143);
            this.lblBarCode.Name = "lblBarCode";
            this.lblBarCode.Size = new System.Drawing.Size(35, 12);
            this.lblBarCode.TabIndex = 10;
            this.lblBarCode.Text = "条码:";
            // 
            // txtBarCode
            // 
            this.txtBarCode.AllowNull = true;
            this.txtBarCode.DataField = "BarCode";
            this.txtBarCode.DataName = "BarCode";
            this.txtBarCode.DataType = System.TypeCode.String;
            this.txtBarCode.IsLock = false;
            this.txtBarCode.IsPrimaryKey = false;
            this.txtBarCode.IsReadOnlyPlaceHolder = false;
            this.txtBarCode.Location = new System.Drawing.Point(303, 139);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.PlaceHolder = "";
            this.txtBarCode.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBarCode.Size = new System.Drawing.Size(151, 21);
            this.txtBarCode.TabIndex = 9;
            // 
            // lblLatestBuyPrice
            // 
            this.lblLatestBuyPrice.AutoSize = true;
            this.lblLatestBuyPrice.Location = new System.Drawing.Point(9, 23);
            this.lblLatestBuyPrice.Name = "lblLatestBuyPrice";
            this.lblLatestBuyPrice.Size = new System.Drawing.Size(83, 12);
            this.lblLatestBuyPrice.TabIndex = 11;
            this.lblLatestBuyPrice.Text = "最近采购价格:";
            // 
            // txtLatestBuyPrice
            // 
            this.txtLatestBuyPrice.AllowNull = true;
            this.txtLatestBuyPrice.DataField = "LatestBuyPrice";
            this.txtLatestBuyPrice.DataName = "LatestBuyPrice";
            this.txtLatestBuyPrice.DataType = System.TypeCode.Decimal;
            this.txtLatestBuyPrice.IsLock = true;
            this.txtLatestBuyPrice.IsPrimaryKey = false;
            this.txtLatestBuyPrice.IsReadOnlyPlaceHolder = false;
            this.txtLatestBuyPrice.Location = new System.Drawing.Point(95, 20);
            this.txtLatestBuyPrice.Name = "txtLatestBuyPrice";
            this.txtLatestBuyPrice.PlaceHolder = "";
            this.txtLatestBuyPrice.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtLatestBuyPrice.ReadOnly = true;
            this.txtLatestBuyPrice.Size = new System.Drawing.Size(104, 21);
            this.txtLatestBuyPrice.TabIndex = 0;
            this.txtLatestBuyPrice.TabStop = false;
            // 
            // lblBuyPrice
            // 
            this.lblBuyPrice.AutoSize = true;
            this.lblBuyPrice.Location = new System.Drawing.Point(239, 23);
            this.lblBuyPrice.Name = "lblBuyPrice";
            this.lblBuyPrice.Size = new System.Drawing.Size(83, 12);
            this.lblBuyPrice.TabIndex = 12;
            this.lblBuyPrice.Text = "采购参考价格:";
            // 
            // txtBuyPrice
            // 
            this.txtBuyPrice.AllowNull = true;
            this.txtBuyPrice.DataField = "BuyPrice";
            this.txtBuyPrice.DataName = "采购参考价格";
            this.txtBuyPrice.DataType = System.TypeCode.Decimal;
            this.txtBuyPrice.IsLock = false;
            this.txtBuyPrice.IsPrimaryKey = false;
            this.txtBuyPrice.IsReadOnlyPlaceHolder = false;
            this.txtBuyPrice.Location = new System.Drawing.Point(325, 20);
            this.txtBuyPrice.Name = "txtBuyPrice";
            this.txtBuyPrice.PlaceHolder = "";
            this.txtBuyPrice.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtBuyPrice.Size = new System.Drawing.Size(104, 21);
            this.txtBuyPrice.TabIndex = 1;
            // 
            // lblSalePrice
            // 
            this.lblSalePrice.AutoSize = true;
            this.lblSalePrice.Location = new System.Drawing.Point(239, 47);
            this.lblSalePrice.Name = "lblSalePrice";
            this.lblSalePrice.Size = new System.Drawing.Size(83, 12);
            this.lblSalePrice.TabIndex = 13;
            this.lblSalePrice.Text = "销售参考价格:";
            // 
            // txtSalePrice
            // 
            this.txtSalePrice.AllowNull = true;
            this.txtSalePrice.DataField = "SalePrice";
            this.txtSalePrice.DataName = "销售参考价格";
            this.txtSalePrice.DataType = System.TypeCode.Decimal;
            this.txtSalePrice.IsLock = false;
            this.txtSalePrice.IsPrimaryKey = false;
            this.txtSalePrice.IsReadOnlyPlaceHolder = false;
            this.txtSalePrice.Location = new System.Drawing.Point(325, 44);
            this.txtSalePrice.Name = "txtSalePrice";
            this.txtSalePrice.PlaceHolder = "";
            this.txtSalePrice.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtSalePrice.Size = new System.Drawing.Size(104, 21);
            this.txtSalePrice.TabIndex = 3;
            // 
            // lblLatestSalePrice
            // 
            this.lblLatestSalePrice.AutoSize = true;
            this.lblLatestSalePrice.Location = new System.Drawing.Point(9, 44);
            this.lblLatestSalePrice.Name = "lblLatestSalePrice";
            this.lblLatestSalePrice.Size = new System.Drawing.Size(83, 12);
            this.lblLatestSalePrice.TabIndex = 14;
            this.lblLatestSalePrice.Text = "最近销售价格:";
            // 
            // txtLatestSalePrice
            // 
            this.txtLatestSalePrice.AllowNull = true;
            this.txtLatestSalePrice.DataField = "LatestSalePrice";
            this.txtLatestSalePrice.DataName = "LatestSalePrice";
            this.txtLatestSalePrice.DataType = System.TypeCode.Decimal;
            this.txtLatestSalePrice.IsLock = true;
            this.txtLatestSalePrice.IsPrimaryKey = false;
            this.txtLatestSalePrice.IsReadOnlyPlaceHolder = false;
            this.txtLatestSalePrice.Location = new System.Drawing.Point(95, 41);
            this.txtLatestSalePrice.Name = "txtLatestSalePrice";
            this.txtLatestSalePrice.PlaceHolder = "";
            this.txtLatestSalePrice.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtLatestSalePrice.ReadOnly = true;
            this.txtLatestSalePrice.Size = new System.Drawing.Size(104, 21);
            this.txtLatestSalePrice.TabIndex = 2;
            this.txtLatestSalePrice.TabStop = false;
            // 
            // lblStorageLowAlert
            // 
            this.lblStorageLowAlert.AutoSize = true;
            this.lblStorageLowAlert.Location = new System.Drawing.Point(27, 168);
            this.lblStorageLowAlert.Name = "lblStorageLowAlert";
            this.lblStorageLowAlert.Size = new System.Drawing.Size(59, 12);
            this.lblStorageLowAlert.TabIndex = 15;
            this.lblStorageLowAlert.Text = "库存下限:";
            // 
            // txtStorageLowAlert
            // 
            this.txtStorageLowAlert.AllowNull = true;
            this.txtStorageLowAlert.DataField = "StorageLowAlert";
            this.txtStorageLowAlert.DataName = "库存下限";
            this.txtStorageLowAlert.DataType = System.TypeCode.Int32;
            this.txtStorageLowAlert.IsLock = false;
            this.txtStorageLowAlert.IsPrimaryKey = false;
            this.txtStorageLowAlert.IsReadOnlyPlaceHolder = false;
            this.txtStorageLowAlert.Location = new System.Drawing.Point(89, 165);
            this.txtStorageLowAlert.Name = "txtStorageLowAlert";
            this.txtStorageLowAlert.PlaceHolder = "库存警告下限";
            this.txtStorageLowAlert.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtStorageLowAlert.Size = new System.Drawing.Size(131, 21);
            this.txtStorageLowAlert.TabIndex = 10;
            // 
            // lblStorageHighAlert
            // 
            this.lblStorageHighAlert.AutoSize = true;
            this.lblStorageHighAlert.Location = new System.Drawing.Point(241, 168);
            this.lblStorageHighAlert.Name = "lblStorageHighAlert";
            this.lblStorageHighAlert.Size = new System.Drawing.Size(59, 12);
            this.lblStorageHighAlert.TabIndex = 16;
            this.lblStorageHighAlert.Text = "库存上限:";
            // 
            // txtStorageHighAlert
            // 
            this.txtStorageHighAlert.AllowNull = true;
            this.txtStorageHighAlert.DataField = "StorageHighAlert";
            this.txtStorageHighAlert.DataName = "库存上限";
            this.txtStorageHighAlert.DataType = System.TypeCode.Int32;
            this.txtStorageHighAlert.IsLock = false;
            this.txtStorageHighAlert.IsPrimaryKey = false;
            this.txtStorageHighAlert.IsReadOnlyPlaceHolder = false;
            this.txtStorageHighAlert.Location = new System.Drawing.Point(303, 165);
            this.txtStorageHighAlert.Name = "txtStorageHighAlert";
            this.txtStorageHighAlert.PlaceHolder = "库存警告上限";
            this.txtStorageHighAlert.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtStorageHighAlert.Size = new System.Drawing.Size(151, 21);
            this.txtStorageHighAlert.TabIndex = 11;
            // 
            // lblRepairPeriod
            // 
            this.lblRepairPeriod.AutoSize = true;
            this.lblRepairPeriod.Location = new System.Drawing.Point(253, 118);
            this.lblRepairPeriod.Name = "lblRepairPeriod";
            this.lblRepairPeriod.Size = new System.Drawing.Size(47, 12);
            this.lblRepairPeriod.TabIndex = 17;
            this.lblRepairPeriod.Text = "保修期:";
            // 
            // txtRepairPeriod
            // 
            this.txtRepairPeriod.AllowNull = true;
            this.txtRepairPeriod.DataField = "RepairPeriod";
            this.txtRepairPeriod.DataName = "RepairPeriod";
            this.txtRepairPeriod.DataType = System.TypeCode.Int32;
            this.txtRepairPeriod.IsLock = false;
            this.txtRepairPeriod.IsPrimaryKey = false;
            this.txtRepairPeriod.IsReadOnlyPlaceHolder = false;
            this.txtRepairPeriod.Location = new System.Drawing.Point(303, 112);
            this.txtRepairPeriod.Name = "txtRepairPeriod";
            this.txtRepairPeriod.PlaceHolder = "";
            this.txtRepairPeriod.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtRepairPeriod.Size = new System.Drawing.Size(130, 21);
            this.txtRepairPeriod.TabIndex = 7;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(51, 195);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(35, 12);
            this.lblMemo.TabIndex = 18;
            this.lblMemo.Text = "备注:";
            // 
            // txtMemo
            // 
            this.txtMemo.AllowNull = true;
            this.txtMemo.DataField = "Memo";
            this.txtMemo.DataName = "Memo";
            this.txtMemo.DataType = System.TypeCode.String;
            this.txtMemo.IsLock = false;
            this.txtMemo.IsPrimaryKey = false;
            this.txtMemo.IsReadOnlyPlaceHolder = false;
            this.txtMemo.Location = new System.Drawing.Point(89, 192);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.PlaceHolder = "";
            this.txtMemo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtMemo.Size = new System.Drawing.Size(365, 54);
            this.txtMemo.TabIndex = 12;
            // 
            // chkIsPoint
            // 
            this.chkIsPoint.AllowNull = true;
            this.chkIsPoint.AutoSize = true;
            this.chkIsPoint.DataField = "IsPoint";
            this.chkIsPoint.DataName = "IsPoint";
            this.chkIsPoint.DataType = System.TypeCode.SByte;
            this.chkIsPoint.IsLock = false;
            this.chkIsPoint.IsPrimaryKey = false;
            this.chkIsPoint.Location = new System.Drawing.Point(12, 12);
            this.chkIsPoint.Name = "chkIsPoint";
            this.chkIsPoint.Size = new System.Drawing.Size(354, 16);
            this.chkIsPoint.TabIndex = 18;
            this.chkIsPoint.Text = "该商品可使用积分兑换 （启用此项，该商品方可做积分兑换）";
            // 
            // lblPointValue
            // 
            this.lblPointValue.AutoSize = true;
            this.lblPointValue.Location = new System.Drawing.Point(30, 49);
            this.lblPointValue.Name = "lblPointValue";
            this.lblPointValue.Size = new System.Drawing.Size(17, 12);
            this.lblPointValue.TabIndex = 21;
            this.lblPointValue.Text = "每";
            // 
            // txtPointValue
            // 
            this.txtPointValue.AllowNull = true;
            this.txtPointValue.DataField = "PointValue";
            this.txtPointValue.DataName = "PointValue";
            this.txtPointValue.DataType = System.TypeCode.Decimal;
            this.txtPointValue.IsLock = false;
            this.txtPointValue.IsPrimaryKey = false;
            this.txtPointValue.IsReadOnlyPlaceHolder = false;
            this.txtPointValue.Location = new System.Drawing.Point(50, 45);
            this.txtPointValue.Name = "txtPointValue";
            this.txtPointValue.PlaceHolder = "";
            this.txtPointValue.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtPointValue.Size = new System.Drawing.Size(71, 21);
            this.txtPointValue.TabIndex = 19;
            this.txtPointValue.Text = "0.00";
            // 
            // chkIsSerialNo
            // 
            this.chkIsSerialNo.AllowNull = true;
            this.chkIsSerialNo.AutoSize = true;
            this.chkIsSerialNo.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.chkIsSerialNo.DataField = "IsSerialNo";
            this.chkIsSerialNo.DataName = "IsSerialNo";
            this.chkIsSerialNo.DataType = System.TypeCode.SByte;
            this.chkIsSerialNo.IsLock = false;
            this.chkIsSerialNo.IsPrimaryKey = false;
            this.chkIsSerialNo.Location = new System.Drawing.Point(89, 256);
            this.chkIsSerialNo.Name = "chkIsSerialNo";
            this.chkIsSerialNo.Size = new System.Drawing.Size(84, 16);
            this.chkIsSerialNo.TabIndex = 13;
            this.chkIsSerialNo.Text = "序列号管理";
            this.chkIsSerialNo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.chkIsSerialNo.CheckedChanged += new System.EventHandler(this.chkIsSerialNo_CheckedChanged);
            // 
            // chkDisabled
            // 
            this.chkDisabled.AllowNull = true;
            this.chkDisabled.AutoSize = true;
            this.chkDisabled.DataField = "Disabled";
            this.chkDisabled.DataName = "Disabled";
            this.chkDisabled.DataType = System.TypeCode.SByte;
            this.chkDisabled.IsLock = false;
            this.chkDisabled.IsPrimaryKey = false;
            this.chkDisabled.Location = new System.Drawing.Point(303, 284);
            this.chkDisabled.Name = "chkDisabled";
            this.chkDisabled.Size = new System.Drawing.Size(48, 16);
            this.chkDisabled.TabIndex = 16;
            this.chkDisabled.Text = "停用";
            // 
            // lblProdCol1
            // 
            this.lblProdCol1.AutoSize = true;
            this.lblProdCol1.Location = new System.Drawing.Point(24, 333);
            this.lblProdCol1.Name = "lblProdCol1";
            this.lblProdCol1.Size = new System.Drawing.Size(59, 12);
            this.lblProdCol1.TabIndex = 28;
            this.lblProdCol1.Text = "prodcol1:";
            this.lblProdCol1.Visible = false;
            // 
            // txtProdCol1
            // 
            this.txtProdCol1.AllowNull = true;
            this.txtProdCol1.DataField = "ProdCol1";
            this.txtProdCol1.DataName = "ProdCol1";
            this.txtProdCol1.DataType = System.TypeCode.String;
            this.txtProdCol1.IsLock = false;
            this.txtProdCol1.IsPrimaryKey = false;
            this.txtProdCol1.IsReadOnlyPlaceHolder = false;
            this.txtProdCol1.Location = new System.Drawing.Point(88, 335);
            this.txtProdCol1.Name = "txtProdCol1";
            this.txtProdCol1.PlaceHolder = "";
            this.txtProdCol1.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtProdCol1.Size = new System.Drawing.Size(345, 21);
            this.txtProdCol1.TabIndex = 30;
            this.txtProdCol1.Visible = false;
            // 
            // lblProdCol2
            // 
            this.lblProdCol2.AutoSize = true;
            this.lblProdCol2.Location = new System.Drawing.Point(24, 353);
            this.lblProdCol2.Name = "lblProdCol2";
            this.lblProdCol2.Size = new System.Drawing.Size(59, 12);
            this.lblProdCol2.TabIndex = 31;
            this.lblProdCol2.Text = "prodcol2:";
            this.lblProdCol2.Visible = false;
            // 
            // txtProdCol2
            // 
            this.txtProdCol2.AllowNull = true;
            this.txtProdCol2.DataField = "ProdCol2";
            this.txtProdCol2.DataName = "ProdCol2";
            this.txtProdCol2.DataType = System.TypeCode.String;
            this.txtProdCol2.IsLock = false;
            this.txtProdCol2.IsPrimaryKey = false;
            this.txtProdCol2.IsReadOnlyPlaceHolder = false;
            this.txtProdCol2.Location = new System.Drawing.Point(88, 350);
            this.txtProdCol2.Name = "txtProdCol2";
            this.txtProdCol2.PlaceHolder = "";
            this.txtProdCol2.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtProdCol2.Size = new System.Drawing.Size(345, 21);
            this.txtProdCol2.TabIndex = 31;
            this.txtProdCol2.Visible = false;
            // 
            // lblProdCol3
            // 
            this.lblProdCol3.AutoSize = true;
            this.lblProdCol3.Location = new System.Drawing.Point(24, 380);
            this.lblProdCol3.Name = "lblProdCol3";
            this.lblProdCol3.Size = new System.Drawing.Size(59, 12);
            this.lblProdCol3.TabIndex = 32;
            this.lblProdCol3.Text = "prodcol3:";
            this.lblProdCol3.Visible = false;
            // 
            // txtProdCol3
            // 
            this.txtProdCol3.AllowNull = true;
            this.txtProdCol3.DataField = "ProdCol3";
            this.txtProdCol3.DataName = "ProdCol3";
            this.txtProdCol3.DataType = System.TypeCode.String;
            this.txtProdCol3.IsLock = false;
            this.txtProdCol3.IsPrimaryKey = false;
            this.txtProdCol3.IsReadOnlyPlaceHolder = false;
            this.txtProdCol3.Location = new System.Drawing.Point(88, 375);
            this.txtProdCol3.Name = "txtProdCol3";
            this.txtProdCol3.PlaceHolder = "";
            this.txtProdCol3.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtProdCol3.Size = new System.Drawing.Size(345, 21);
            this.txtProdCol3.TabIndex = 32;
            this.txtProdCol3.Visible = false;
            // 
            // lblProdCol4
            // 
            this.lblProdCol4.AutoSize = true;
            this.lblProdCol4.Location = new System.Drawing.Point(24, 405);
            this.lblProdCol4.Name = "lblProdCol4";
            this.lblProdCol4.Size = new System.Drawing.Size(59, 12);
            this.lblProdCol4.TabIndex = 33;
            this.lblProdCol4.Text = "prodcol4:";
            this.lblProdCol4.Visible = false;
            // 
            // txtProdCol4
            // 
            this.txtProdCol4.AllowNull = true;
            this.txtProdCol4.DataField = "ProdCol4";
            this.txtProdCol4.DataName = "ProdCol4";
            this.txtProdCol4.DataType = System.TypeCode.String;
            this.txtProdCol4.IsLock = false;
            this.txtProdCol4.IsPrimaryKey = false;
            this.txtProdCol4.IsReadOnlyPlaceHolder = false;
            this.txtProdCol4.Location = new System.Drawing.Point(88, 400);
            this.txtProdCol4.Name = "txtProdCol4";
            this.txtProdCol4.PlaceHolder = "";
            this.txtProdCol4.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtProdCol4.Size = new System.Drawing.Size(345, 21);
            this.txtProdCol4.TabIndex = 33;
            this.txtProdCol4.Visible = false;
            // 
            // lblProdCol5
            // 
            this.lblProdCol5.AutoSize = true;
            this.lblProdCol5.Location = new System.Drawing.Point(24, 428);
            this.lblProdCol5.Name = "lblProdCol5";
            this.lblProdCol5.Size = new System.Drawing.Size(59, 12);
            this.lblProdCol5.TabIndex = 34;
            this.lblProdCol5.Text = "prodcol5:";
            this.lblProdCol5.Visible = false;
            // 
            // txtProdCol5
            // 
            this.txtProdCol5.AllowNull = true;
            this.txtProdCol5.DataField = "ProdCol5";
            this.txtProdCol5.DataName = "ProdCol5";
            this.txtProdCol5.DataType = System.TypeCode.String;
            this.txtProdCol5.IsLock = false;
            this.txtProdCol5.IsPrimaryKey = false;
            this.txtProdCol5.IsReadOnlyPlaceHolder = false;
            this.txtProdCol5.Location = new System.Drawing.Point(88, 425);
            this.txtProdCol5.Name = "txtProdCol5";
            this.txtProdCol5.PlaceHolder = "";
            this.txtProdCol5.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtProdCol5.Size = new System.Drawing.Size(345, 21);
            this.txtProdCol5.TabIndex = 16;
            this.txtProdCol5.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkIsCommission);
            this.panel1.Controls.Add(this.cboBrand);
            this.panel1.Controls.Add(this.chkIsNoStorage);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtProdArea);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtUnit);
            this.panel1.Controls.Add(this.chkIsSerialNo);
            this.panel1.Controls.Add(this.lblProductID);
            this.panel1.Controls.Add(this.txtRepairPeriod);
            this.panel1.Controls.Add(this.txtProductID);
            this.panel1.Controls.Add(this.lblRepairPeriod);
            this.panel1.Controls.Add(this.lblProductName);
            this.panel1.Controls.Add(this.txtStorageHighAlert);
            this.panel1.Controls.Add(this.txtProductName);
            this.panel1.Controls.Add(this.lblStorageHighAlert);
            this.panel1.Controls.Add(this.lblMemo);
            this.panel1.Controls.Add(this.lblPYCode);
            this.panel1.Controls.Add(this.txtMemo);
            this.panel1.Controls.Add(this.txtStorageLowAlert);
            this.panel1.Controls.Add(this.txtPYCode);
            this.panel1.Controls.Add(this.chkDisabled);
            this.panel1.Controls.Add(this.lblStorageLowAlert);
            this.panel1.Controls.Add(this.lblBrand);
            this.panel1.Controls.Add(this.txtBarCode);
            this.panel1.Controls.Add(this.lblBarCode);
            this.panel1.Controls.Add(this.lblSpec);
            this.panel1.Controls.Add(this.lblUnit);
            this.panel1.Controls.Add(this.txtSpec);
            this.panel1.Controls.Add(this.txtModelNo);
            this.panel1.Controls.Add(this.lblModelNo);
            this.panel1.Controls.Add(this.txtProdCol1);
            this.panel1.Controls.Add(this.lblProdCol1);
            this.panel1.Controls.Add(this.txtProdCol5);
            this.panel1.Controls.Add(this.lblProdCol5);
            this.panel1.Controls.Add(this.lblProdCol2);
            this.panel1.Controls.Add(this.txtProdCol4);
            this.panel1.Controls.Add(this.txtProdCol2);
            this.panel1.Controls.Add(this.lblProdCol4);
            this.panel1.Controls.Add(this.lblProdCol3);
            this.panel1.Controls.Add(this.txtProdCol3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(471, 318);
            this.panel1.TabIndex = 0;
            // 
            // chkIsCommission
            // 
            this.chkIsCommission.AllowNull = true;
            this.chkIsCommission.AutoSize = true;
            this.chkIsCommission.Checked = true;
            this.chkIsCommission.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsCommission.DataField = "IsCommission";
            this.chkIsCommission.DataName = "参与提成计算";
            this.chkIsCommission.DataType = System.TypeCode.SByte;
            this.chkIsCommission.IsLock = false;
            this.chkIsCommission.IsPrimaryKey = false;
            this.chkIsCommission.Location = new System.Drawing.Point(303, 256);
            this.chkIsCommission.Name = "chkIsCommission";
            this.chkIsCommission.Size = new System.Drawing.Size(96, 16);
            this.chkIsCommission.TabIndex = 14;
            this.chkIsCommission.Text = "参与提成计算";
            // 
            // cboBrand
            // 
            this.cboBrand.AllowNull = true;
            this.cboBrand.DataField = "Brand";
            this.cboBrand.DataName = "品牌";
            this.cboBrand.DataType = System.TypeCode.String;
            this.cboBrand.DisplayMember = "Value";
            this.cboBrand.FormattingEnabled = true;
            this.cboBrand.IsLock = false;
            this.cboBrand.IsPrimaryKey = false;
            this.cboBrand.Location = new System.Drawing.Point(89, 60);
            this.cboBrand.MaxLength = 50;
            this.cboBrand.Name = "cboBrand";
            this.cboBrand.Size = new System.Drawing.Size(131, 20);
            this.cboBrand.TabIndex = 2;
            this.cboBrand.ValueMember = "Key";
            // 
            // chkIsNoStorage
            // 
            this.chkIsNoStorage.AllowNull = true;
            this.chkIsNoStorage.AutoSize = true;
            this.chkIsNoStorage.DataField = "IsNoStorage";
            this.chkIsNoStorage.DataName = "无库存销售";
            this.chkIsNoStorage.DataType = System.TypeCode.SByte;
            this.chkIsNoStorage.IsLock = false;
            this.chkIsNoStorage.IsPrimaryKey = false;
            this.chkIsNoStorage.Location = new System.Drawing.Point(89, 284);
            this.chkIsNoStorage.Name = "chkIsNoStorage";
            this.chkIsNoStorage.Size = new System.Drawing.Size(174, 16);
            this.chkIsNoStorage.TabIndex = 15;
            this.chkIsNoStorage.Text = "无库存销售 (适合服务类型)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(437, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "天";
            // 
            // txtProdArea
            // 
            this.txtProdArea.AllowNull = true;
            this.txtProdArea.DataField = "ProdArea";
            this.txtProdArea.DataName = "产地";
            this.txtProdArea.DataType = System.TypeCode.String;
            this.txtProdArea.IsLock = false;
            this.txtProdArea.IsPrimaryKey = false;
            this.txtProdArea.IsReadOnlyPlaceHolder = false;
            this.txtProdArea.Location = new System.Drawing.Point(89, 112);
            this.txtProdArea.MaxLength = 10;
            this.txtProdArea.Name = "txtProdArea";
            this.txtProdArea.PlaceHolder = "";
            this.txtProdArea.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtProdArea.Size = new System.Drawing.Size(131, 21);
            this.txtProdArea.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(51, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 36;
            this.label2.Text = "产地:";
            // 
            // gridPrice
            // 
            this.gridPrice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridPrice.Location = new System.Drawing.Point(3, 77);
            this.gridPrice.MainView = this.gridViewPrice;
            this.gridPrice.Name = "gridPrice";
            this.gridPrice.Size = new System.Drawing.Size(465, 173);
            this.gridPrice.TabIndex = 4;
            this.gridPrice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPrice});
            // 
            // gridViewPrice
            // 
            this.gridViewPrice.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gridViewPrice.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gridViewPrice.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewPrice.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewPrice.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewPrice.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewPrice.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.gridViewPrice.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.gridViewPrice.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewPrice.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewPrice.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewPrice.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewPrice.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewPrice.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewPrice.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewPrice.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 227, 245);
            this.gridViewPrice.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 227, 245);
            this.gridViewPrice.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewPrice.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewPrice.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewPrice.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewPrice.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gridViewPrice.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gridViewPrice.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewPrice.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewPrice.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewPrice.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewPrice.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewPrice.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewPrice.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewPrice.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewPrice.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewPrice.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(117, 136, 122);
            this.gridViewPrice.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewPrice.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewPrice.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewPrice.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewPrice.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewPrice.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(129, 171, 177);
            this.gridViewPrice.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPrice.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewPrice.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewPrice.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gridViewPrice.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(202, 221, 208);
            this.gridViewPrice.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewPrice.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewPrice.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewPrice.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewPrice.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(178, 209, 188);
            this.gridViewPrice.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(178, 209, 188);
            this.gridViewPrice.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewPrice.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewPrice.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(215, 234, 221);
            this.gridViewPrice.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(215, 234, 221);
            this.gridViewPrice.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewPrice.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewPrice.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewPrice.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewPrice.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewPrice.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewPrice.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewPrice.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewPrice.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewPrice.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(215, 234, 221);
            this.gridViewPrice.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(215, 234, 221);
            this.gridViewPrice.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewPrice.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewPrice.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewPrice.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewPrice.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.gridViewPrice.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(211, 226, 216);
            this.gridViewPrice.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewPrice.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewPrice.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewPrice.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewPrice.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(186, 211, 215);
            this.gridViewPrice.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(104, 130, 134);
            this.gridViewPrice.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPrice.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPrice.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(172, 197, 180);
            this.gridViewPrice.Appearance.HorzLine.BorderColor = System.Drawing.Color.FromArgb(117, 136, 122);
            this.gridViewPrice.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewPrice.Appearance.HorzLine.Options.UseBorderColor = true;
            this.gridViewPrice.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewPrice.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewPrice.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewPrice.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewPrice.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewPrice.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewPrice.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(250, 250, 240);
            this.gridViewPrice.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewPrice.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(104, 130, 134);
            this.gridViewPrice.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewPrice.Appearance.Preview.Options.UseFont = true;
            this.gridViewPrice.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewPrice.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewPrice.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewPrice.Appearance.Row.Options.UseBackColor = true;
            this.gridViewPrice.Appearance.Row.Options.UseForeColor = true;
            this.gridViewPrice.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewPrice.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewPrice.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewPrice.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(159, 201, 207);
            this.gridViewPrice.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewPrice.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewPrice.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewPrice.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewPrice.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewPrice.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(172, 197, 180);
            this.gridViewPrice.Appearance.VertLine.BorderColor = System.Drawing.Color.FromArgb(117, 136, 122);
            this.gridViewPrice.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewPrice.Appearance.VertLine.Options.UseBorderColor = true;
            this.gridViewPrice.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewPrice.ColumnPanelRowHeight = 25;
            this.gridViewPrice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPriceName,
            this.colPriceValue,
            this.colPriceExtValue,
            this.colMemo,
            this.colIsDefault,
            this.colDisabled});
            this.gridViewPrice.GridControl = this.gridPrice;
            this.gridViewPrice.Name = "gridViewPrice";
            this.gridViewPrice.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPrice.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gridViewPrice.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewPrice.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPrice.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewPrice.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewPrice.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewPrice.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewPrice.OptionsView.ColumnAutoWidth = false;
            this.gridViewPrice.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewPrice.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewPrice.OptionsView.ShowGroupPanel = false;
            this.gridViewPrice.OptionsView.ShowIndicator = false;
            this.gridViewPrice.PaintStyleName = "Flat";
            this.gridViewPrice.RowHeight = 25;
            this.gridViewPrice.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridViewPrice.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewPrice_ShowingEditor);
            // 
            // colPriceName
            // 
            this.colPriceName.AppearanceCell.BackColor = System.Drawing.SystemColors.Control;
            this.colPriceName.AppearanceCell.Options.UseBackColor = true;
            this.colPriceName.Caption = "价格种类";
            this.colPriceName.FieldName = "PriceName";
            this.colPriceName.MinWidth = 15;
            this.colPriceName.Name = "colPriceName";
            this.colPriceName.OptionsColumn.AllowEdit = false;
            this.colPriceName.OptionsColumn.AllowIncrementalSearch = false;
            this.colPriceName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPriceName.OptionsColumn.AllowMove = false;
            this.colPriceName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPriceName.OptionsColumn.ReadOnly = true;
            this.colPriceName.OptionsColumn.ShowInCustomizationForm = false;
            this.colPriceName.OptionsFilter.AllowAutoFilter = false;
            this.colPriceName.OptionsFilter.AllowFilter = false;
            this.colPriceName.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colPriceName.Visible = true;
            this.colPriceName.VisibleIndex = 0;
            this.colPriceName.Width = 87;
            // 
            // colPriceValue
            // 
            this.colPriceValue.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPriceValue.AppearanceCell.Options.UseBackColor = true;
            this.colPriceValue.AppearanceCell.Options.UseTextOptions = true;
            this.colPriceValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPriceValue.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colPriceValue.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colPriceValue.AppearanceHeader.Options.UseFont = true;
            this.colPriceValue.AppearanceHeader.Options.UseForeColor = true;
            this.colPriceValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colPriceValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPriceValue.Caption = "基本价格";
            this.colPriceValue.DisplayFormat.FormatString = "{0:C2}";
            this.colPriceValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPriceValue.FieldName = "PriceValue";
            this.colPriceValue.MinWidth = 15;
            this.colPriceValue.Name = "colPriceValue";
            this.colPriceValue.OptionsColumn.AllowIncrementalSearch = false;
            this.colPriceValue.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPriceValue.OptionsColumn.AllowMove = false;
            this.colPriceValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPriceValue.OptionsColumn.ShowInCustomizationForm = false;
            this.colPriceValue.OptionsFilter.AllowAutoFilter = false;
            this.colPriceValue.OptionsFilter.AllowFilter = false;
            this.colPriceValue.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colPriceValue.Visible = true;
            this.colPriceValue.VisibleIndex = 1;
            // 
            // colPriceExtValue
            // 
            this.colPriceExtValue.AppearanceCell.Options.UseTextOptions = true;
            this.colPriceExtValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPriceExtValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colPriceExtValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPriceExtValue.Caption = "辅助价格";
            this.colPriceExtValue.DisplayFormat.FormatString = "{0:C2}";
            this.colPriceExtValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPriceExtValue.FieldName = "PriceExtValue";
            this.colPriceExtValue.Name = "colPriceExtValue";
            this.colPriceExtValue.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPriceExtValue.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPriceExtValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPriceExtValue.OptionsColumn.ShowInCustomizationForm = false;
            this.colPriceExtValue.OptionsFilter.AllowAutoFilter = false;
            this.colPriceExtValue.OptionsFilter.AllowFilter = false;
            this.colPriceExtValue.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colPriceExtValue.ToolTip = "输入【辅助单位 】才允许输入【辅助价格】";
            this.colPriceExtValue.Width = 79;
            // 
            // colMemo
            // 
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "Memo";
            this.colMemo.MinWidth = 15;
            this.colMemo.Name = "colMemo";
            this.colMemo.OptionsColumn.AllowIncrementalSearch = false;
            this.colMemo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colMemo.OptionsColumn.AllowMove = false;
            this.colMemo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMemo.OptionsColumn.ShowInCustomizationForm = false;
            this.colMemo.OptionsFilter.AllowAutoFilter = false;
            this.colMemo.OptionsFilter.AllowFilter = false;
            this.colMemo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colMemo.Width = 135;
            // 
            // colIsDefault
            // 
            this.colIsDefault.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colIsDefault.AppearanceCell.Options.UseBackColor = true;
            this.colIsDefault.AppearanceCell.Options.UseTextOptions = true;
            this.colIsDefault.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsDefault.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colIsDefault.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colIsDefault.AppearanceHeader.Options.UseFont = true;
            this.colIsDefault.AppearanceHeader.Options.UseForeColor = true;
            this.colIsDefault.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsDefault.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsDefault.Caption = "默认";
            this.colIsDefault.ColumnEdit = this.chkDefault;
            this.colIsDefault.FieldName = "IsDefault";
            this.colIsDefault.MinWidth = 15;
            this.colIsDefault.Name = "colIsDefault";
            this.colIsDefault.OptionsColumn.AllowIncrementalSearch = false;
            this.colIsDefault.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colIsDefault.OptionsColumn.AllowMove = false;
            this.colIsDefault.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colIsDefault.OptionsColumn.ShowInCustomizationForm = false;
            this.colIsDefault.OptionsFilter.AllowAutoFilter = false;
            this.colIsDefault.OptionsFilter.AllowFilter = false;
            this.colIsDefault.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colIsDefault.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colIsDefault.Width = 42;
            // 
            // colDisabled
            // 
            this.colDisabled.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colDisabled.AppearanceCell.Options.UseBackColor = true;
            this.colDisabled.AppearanceCell.Options.UseTextOptions = true;
            this.colDisabled.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDisabled.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colDisabled.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colDisabled.AppearanceHeader.Options.UseFont = true;
            this.colDisabled.AppearanceHeader.Options.UseForeColor = true;
            this.colDisabled.AppearanceHeader.Options.UseTextOptions = true;
            this.colDisabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDisabled.Caption = "停用";
            this.colDisabled.ColumnEdit = this.chkPriceDisabled;
            this.colDisabled.FieldName = "Disabled";
            this.colDisabled.MinWidth = 15;
            this.colDisabled.Name = "colDisabled";
            this.colDisabled.OptionsColumn.AllowIncrementalSearch = false;
            this.colDisabled.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDisabled.OptionsColumn.AllowMove = false;
            this.colDisabled.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDisabled.OptionsColumn.ShowInCustomizationForm = false;
            this.colDisabled.OptionsFilter.AllowAutoFilter = false;
            this.colDisabled.OptionsFilter.AllowFilter = false;
            this.colDisabled.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colDisabled.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colDisabled.Visible = true;
            this.colDisabled.VisibleIndex = 2;
            this.colDisabled.Width = 45;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(127, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(155, 12);
            this.label1.TabIndex = 22;
            this.label1.Text = "积分，方可兑换当前1件商品";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.White;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(477, 571);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // tabControl2
            // 
            this.tabControl2.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl2.Controls.Add(this.tab基本信息);
            this.tabControl2.Controls.Add(this.tab详细描述);
            this.tabControl2.Controls.Add(this.tab积分兑换);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.ItemSize = new System.Drawing.Size(60, 25);
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(477, 597);
            this.tabControl2.TabIndex = 0;
            // 
            // tab基本信息
            // 
            this.tab基本信息.BackColor = System.Drawing.Color.Azure;
            this.tab基本信息.Controls.Add(this.grpPrices);
            this.tab基本信息.Controls.Add(this.panel1);
            this.tab基本信息.Location = new System.Drawing.Point(0, 25);
            this.tab基本信息.Margin = new System.Windows.Forms.Padding(0);
            this.tab基本信息.Name = "tab基本信息";
            this.tab基本信息.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tab基本信息.Size = new System.Drawing.Size(477, 571);
            this.tab基本信息.TabIndex = 0;
            this.tab基本信息.Text = "基本信息";
            // 
            // grpPrices
            // 
            this.grpPrices.Controls.Add(this.gridPrice);
            this.grpPrices.Controls.Add(this.lblSalePrice);
            this.grpPrices.Controls.Add(this.lblLatestBuyPrice);
            this.grpPrices.Controls.Add(this.lblLatestSalePrice);
            this.grpPrices.Controls.Add(this.txtBuyPrice);
            this.grpPrices.Controls.Add(this.lblBuyPrice);
            this.grpPrices.Controls.Add(this.txtLatestBuyPrice);
            this.grpPrices.Controls.Add(this.txtLatestSalePrice);
            this.grpPrices.Controls.Add(this.txtSalePrice);
            this.grpPrices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpPrices.Location = new System.Drawing.Point(3, 318);
            this.grpPrices.Name = "grpPrices";
            this.grpPrices.Size = new System.Drawing.Size(471, 253);
            this.grpPrices.TabIndex = 1;
            this.grpPrices.TabStop = false;
            this.grpPrices.Text = "商品价格";
            // 
            // tab详细描述
            // 
            this.tab详细描述.BackColor = System.Drawing.Color.Azure;
            this.tab详细描述.Controls.Add(this.richTextBox1);
            this.tab详细描述.Location = new System.Drawing.Point(0, 25);
            this.tab详细描述.Margin = new System.Windows.Forms.Padding(0);
            this.tab详细描述.Name = "tab详细描述";
            this.tab详细描述.Size = new System.Drawing.Size(477, 571);
            this.tab详细描述.TabIndex = 1;
            this.tab详细描述.Text = "详细描述";
            // 
            // tab积分兑换
            // 
            this.tab积分兑换.BackColor = System.Drawing.Color.Azure;
            this.tab积分兑换.Controls.Add(this.label1);
            this.tab积分兑换.Controls.Add(this.chkIsPoint);
            this.tab积分兑换.Controls.Add(this.lblPointValue);
            this.tab积分兑换.Controls.Add(this.txtPointValue);
            this.tab积分兑换.Location = new System.Drawing.Point(0, 25);
            this.tab积分兑换.Margin = new System.Windows.Forms.Padding(0);
            this.tab积分兑换.Name = "tab积分兑换";
            this.tab积分兑换.Size = new System.Drawing.Size(477, 571);
            this.tab积分兑换.TabIndex = 4;
            this.tab积分兑换.Text = "积分兑换";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 34);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ctrlCustomClass1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl2);
            this.splitContainer1.Size = new System.Drawing.Size(704, 597);
            this.splitContainer1.SplitterDistance = 224;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 39;
            // 
            // ctrlCustomClass1
            // 
            this.ctrlCustomClass1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ctrlCustomClass1.DataType = AlriVik.Model.Enums.EnumCustomClassType.Product;
            this.ctrlCustomClass1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCustomClass1.Location = new System.Drawing.Point(0, 0);
            this.ctrlCustomClass1.MultiCheck = true;
            this.ctrlCustomClass1.Name = "ctrlCustomClass1";
            this.ctrlCustomClass1.RootNodeID = "-1";
            this.ctrlCustomClass1.RootNodePathText = "全部";
            this.ctrlCustomClass1.RootNodeText = "全部";
            this.ctrlCustomClass1.ShowRoot = true;
            this.ctrlCustomClass1.Size = new System.Drawing.Size(224, 597);
            this.ctrlCustomClass1.TabIndex = 0;
            this.ctrlCustomClass1.TabStop = false;
            // 
            // FrmINFO_ProductEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 656);
            this.Controls.Add(this.splitContainer1);
            this.ModuleGroup = "基本资料";
            this.Name = "FrmINFO_ProductEdit";
            this.TabText = "商品资料";
            this.Text = "商品资料";
            this.Load += new System.EventHandler(this.FrmINFO_ProductEdit_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPriceDisabled)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrice)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tab基本信息.ResumeLayout(false);
            this.grpPrices.ResumeLayout(false);
            this.grpPrices.PerformLayout();
            this.tab详细描述.ResumeLayout(false);
            this.tab积分兑换.ResumeLayout(false);
            this.tab积分兑换.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
