using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlriVik.Model;
using YCMIS.Controls;

namespace AlriVik.Client.BasicData
{
    partial class FrmHR_CommissionSettingsEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.grpProduct = new System.Windows.Forms.GroupBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.txtProductID = new YCMIS.Controls.YCTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblProductName = new System.Windows.Forms.Label();
            this.txtBrand = new YCMIS.Controls.YCTextBox();
            this.txtProductName = new YCMIS.Controls.YCTextBox();
            this.lblBrand = new System.Windows.Forms.Label();
            this.txtUnit = new YCMIS.Controls.YCTextBox();
            this.txtModelNo = new YCMIS.Controls.YCTextBox();
            this.lblSpec = new System.Windows.Forms.Label();
            this.lblModelNo = new System.Windows.Forms.Label();
            this.lblUnit = new System.Windows.Forms.Label();
            this.txtSpec = new YCMIS.Controls.YCTextBox();
            this.rbtAllCommission = new YCMIS.Controls.YCRadioButton();
            this.rbtSpecialProd = new YCMIS.Controls.YCRadioButton();
            this.gridInfoDetail = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.keyOrgID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCellCheckBox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colBeginValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalaType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkDetailDisabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnSNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtSaleProfit = new YCMIS.Controls.YCRadioButton();
            this.rbtSaleQuantity = new YCMIS.Controls.YCRadioButton();
            this.rbtSaleAmount = new YCMIS.Controls.YCRadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnDelDetail = new System.Windows.Forms.Button();
            this.btnAddDetail = new System.Windows.Forms.Button();
            this.lbl提成方案 = new System.Windows.Forms.Label();
            this.cboCommissionPlan = new YCMIS.Controls.YCComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.grpProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDetailDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(111, 217);
            // 
            // grpProduct
            // 
            this.grpProduct.Controls.Add(this.btnFind);
            this.grpProduct.Controls.Add(this.txtProductID);
            this.grpProduct.Controls.Add(this.label1);
            this.grpProduct.Controls.Add(this.lblProductName);
            this.grpProduct.Controls.Add(this.txtBrand);
            this.grpProduct.Controls.Add(this.txtProductName);
            this.grpProduct.Controls.Add(this.lblBrand);
            this.grpProduct.Controls.Add(this.txtUnit);
            this.grpProduct.Controls.Add(this.txtModelNo);
            this.grpProduct.Controls.Add(this.lblSpec);
            this.grpProduct.Controls.Add(this.lblModelNo);
            this.grpProduct.Controls.Add(this.lblUnit);
            this.grpProduct.Controls.Add(this.txtSpec);
            this.grpProduct.Location = new System.Drawing.Point(7, 119);
            this.grpProduct.Name = "grpProduct";
            this.grpProduct.Size = new System.Drawing.Size(593, 72);
            this.grpProduct.TabIndex = 3;
            this.grpProduct.TabStop = false;
            // 
            // btnFind
            // 
            this.btnFind.BackgroundImage = global::AlriVik.Client.Properties.Resources.Search;
            this.btnFind.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnFind.Location = new System.Drawing.Point(180, 13);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(27, 24);
            this.btnFind.TabIndex = 27;
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // txtProductID
            // 
            this.txtProductID.AllowNull = false;
            this.txtProductID.DataField = "ProductID";
            this.txtProductID.DataName = "ProductID";
            this.txtProductID.DataType = System.TypeCode.String;
            this.txtProductID.IsLock = true;
            this.txtProductID.IsPrimaryKey = false;
            this.txtProductID.Location = new System.Drawing.Point(72, 14);
            this.txtProductID.Name = "txtProductID";
            this.txtProductID.ReadOnly = true;
            this.txtProductID.Size = new System.Drawing.Size(108, 21);
            this.txtProductID.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "商品编号:";
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.Location = new System.Drawing.Point(218, 19);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(35, 12);
            this.lblProductName.TabIndex = 26;
            this.lblProductName.Text = "品名:";
            // 
            // txtBrand
            // 
            this.txtBrand.AllowNull = true;
            this.txtBrand.DataField = "Brand";
            this.txtBrand.DataName = "Brand";
            this.txtBrand.DataType = System.TypeCode.String;
            this.txtBrand.IsLock = true;
            this.txtBrand.IsPrimaryKey = false;
            this.txtBrand.Location = new System.Drawing.Point(450, 16);
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.ReadOnly = true;
            this.txtBrand.Size = new System.Drawing.Size(133, 21);
            this.txtBrand.TabIndex = 2;
            // 
            // txtProductName
            // 
            this.txtProductName.AllowNull = false;
            this.txtProductName.DataField = "ProductName";
            this.txtProductName.DataName = "商品名称";
            this.txtProductName.DataType = System.TypeCode.String;
            this.txtProductName.IsLock = true;
            this.txtProductName.IsPrimaryKey = false;
            this.txtProductName.Location = new System.Drawing.Point(256, 15);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.ReadOnly = true;
            this.txtProductName.Size = new System.Drawing.Size(133, 21);
            this.txtProductName.TabIndex = 1;
            // 
            // lblBrand
            // 
            this.lblBrand.AutoSize = true;
            this.lblBrand.Location = new System.Drawing.Point(410, 18);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(35, 12);
            this.lblBrand.TabIndex = 16;
            this.lblBrand.Text = "品牌:";
            // 
            // txtUnit
            // 
            this.txtUnit.AllowNull = true;
            this.txtUnit.DataField = "Unit";
            this.txtUnit.DataName = "基本单位";
            this.txtUnit.DataType = System.TypeCode.String;
            this.txtUnit.IsLock = true;
            this.txtUnit.IsPrimaryKey = false;
            this.txtUnit.Location = new System.Drawing.Point(450, 46);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.ReadOnly = true;
            this.txtUnit.Size = new System.Drawing.Size(133, 21);
            this.txtUnit.TabIndex = 5;
            // 
            // txtModelNo
            // 
            this.txtModelNo.AllowNull = true;
            this.txtModelNo.DataField = "ModelNo";
            this.txtModelNo.DataName = "ModelNo";
            this.txtModelNo.DataType = System.TypeCode.String;
            this.txtModelNo.IsLock = true;
            this.txtModelNo.IsPrimaryKey = false;
            this.txtModelNo.Location = new System.Drawing.Point(256, 45);
            this.txtModelNo.Name = "txtModelNo";
            this.txtModelNo.ReadOnly = true;
            this.txtModelNo.Size = new System.Drawing.Size(133, 21);
            this.txtModelNo.TabIndex = 4;
            // 
            // lblSpec
            // 
            this.lblSpec.AutoSize = true;
            this.lblSpec.Location = new System.Drawing.Point(32, 45);
            this.lblSpec.Name = "lblSpec";
            this.lblSpec.Size = new System.Drawing.Size(35, 12);
            this.lblSpec.TabIndex = 18;
            this.lblSpec.Text = "规格:";
            // 
            // lblModelNo
            // 
            this.lblModelNo.AutoSize = true;
            this.lblModelNo.Location = new System.Drawing.Point(216, 49);
            this.lblModelNo.Name = "lblModelNo";
            this.lblModelNo.Size = new System.Drawing.Size(35, 12);
            this.lblModelNo.TabIndex = 19;
            this.lblModelNo.Text = "型号:";
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(410, 48);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(35, 12);
            this.lblUnit.TabIndex = 20;
            this.lblUnit.Text = "单位:";
            // 
            // txtSpec
            // 
            this.txtSpec.AllowNull = true;
            this.txtSpec.DataField = "Spec";
            this.txtSpec.DataName = "Spec";
            this.txtSpec.DataType = System.TypeCode.String;
            this.txtSpec.IsLock = true;
            this.txtSpec.IsPrimaryKey = false;
            this.txtSpec.Location = new System.Drawing.Point(72, 41);
            this.txtSpec.Name = "txtSpec";
            this.txtSpec.ReadOnly = true;
            this.txtSpec.Size = new System.Drawing.Size(133, 21);
            this.txtSpec.TabIndex = 3;
            // 
            // rbtAllCommission
            // 
            this.rbtAllCommission.AllowNull = true;
            this.rbtAllCommission.AutoSize = true;
            this.rbtAllCommission.DataField = null;
            this.rbtAllCommission.DataName = null;
            this.rbtAllCommission.DataType = System.TypeCode.Empty;
            this.rbtAllCommission.IsLock = false;
            this.rbtAllCommission.IsPrimaryKey = false;
            this.rbtAllCommission.Location = new System.Drawing.Point(7, 77);
            this.rbtAllCommission.Name = "rbtAllCommission";
            this.rbtAllCommission.Size = new System.Drawing.Size(287, 16);
            this.rbtAllCommission.TabIndex = 1;
            this.rbtAllCommission.Text = "一般商品销售提成（注：不需要指定具体的商品）";
            this.rbtAllCommission.UseVisualStyleBackColor = true;
            this.rbtAllCommission.CheckedChanged += new System.EventHandler(this.rbtSpecialProd_CheckedChanged);
            // 
            // rbtSpecialProd
            // 
            this.rbtSpecialProd.AllowNull = true;
            this.rbtSpecialProd.AutoSize = true;
            this.rbtSpecialProd.Checked = true;
            this.rbtSpecialProd.DataField = null;
            this.rbtSpecialProd.DataName = null;
            this.rbtSpecialProd.DataType = System.TypeCode.Empty;
            this.rbtSpecialProd.IsLock = false;
            this.rbtSpecialProd.IsPrimaryKey = false;
            this.rbtSpecialProd.Location = new System.Drawing.Point(7, 102);
            this.rbtSpecialProd.Name = "rbtSpecialProd";
            this.rbtSpecialProd.Size = new System.Drawing.Size(119, 16);
            this.rbtSpecialProd.TabIndex = 2;
            this.rbtSpecialProd.TabStop = true;
            this.rbtSpecialProd.Text = "特殊商品销售提成";
            this.rbtSpecialProd.UseVisualStyleBackColor = true;
            this.rbtSpecialProd.CheckedChanged += new System.EventHandler(this.rbtSpecialProd_CheckedChanged);
            // 
            // gridInfoDetail
            // 
            this.gridInfoDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInfoDetail.Location = new System.Drawing.Point(3, 17);
            this.gridInfoDetail.MainView = this.gridViewDetail;
            this.gridInfoDetail.Name = "gridInfoDetail";
            this.gridInfoDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkCellCheckBox,
            this.btnSNo,
            this.chkDetailDisabled});
            this.gridInfoDetail.Size = new System.Drawing.Size(587, 289);
            this.gridInfoDetail.TabIndex = 0;
            this.gridInfoDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetail});
            // 
            // gridViewDetail
            // 
            this.gridViewDetail.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridViewDetail.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridViewDetail.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(245)))));
            this.gridViewDetail.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(245)))));
            this.gridViewDetail.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridViewDetail.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridViewDetail.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(136)))), ((int)(((byte)(122)))));
            this.gridViewDetail.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(171)))), ((int)(((byte)(177)))));
            this.gridViewDetail.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridViewDetail.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridViewDetail.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(209)))), ((int)(((byte)(188)))));
            this.gridViewDetail.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(209)))), ((int)(((byte)(188)))));
            this.gridViewDetail.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(234)))), ((int)(((byte)(221)))));
            this.gridViewDetail.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(234)))), ((int)(((byte)(221)))));
            this.gridViewDetail.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(234)))), ((int)(((byte)(221)))));
            this.gridViewDetail.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(234)))), ((int)(((byte)(221)))));
            this.gridViewDetail.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.gridViewDetail.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.gridViewDetail.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(211)))), ((int)(((byte)(215)))));
            this.gridViewDetail.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(130)))), ((int)(((byte)(134)))));
            this.gridViewDetail.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(197)))), ((int)(((byte)(180)))));
            this.gridViewDetail.Appearance.HorzLine.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(136)))), ((int)(((byte)(122)))));
            this.gridViewDetail.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.HorzLine.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(240)))));
            this.gridViewDetail.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewDetail.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(130)))), ((int)(((byte)(134)))));
            this.gridViewDetail.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.Preview.Options.UseFont = true;
            this.gridViewDetail.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.Row.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.Row.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(201)))), ((int)(((byte)(207)))));
            this.gridViewDetail.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(197)))), ((int)(((byte)(180)))));
            this.gridViewDetail.Appearance.VertLine.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(136)))), ((int)(((byte)(122)))));
            this.gridViewDetail.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.VertLine.Options.UseBorderColor = true;
            this.gridViewDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.gridViewDetail.ColumnPanelRowHeight = 25;
            this.gridViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colSeqNo,
            this.keyOrgID,
            this.colCheckBox,
            this.colBeginValue,
            this.colEndValue,
            this.colCalaType,
            this.colCommissionValue,
            this.colDisabled});
            this.gridViewDetail.GridControl = this.gridInfoDetail;
            this.gridViewDetail.Name = "gridViewDetail";
            this.gridViewDetail.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewDetail.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewDetail.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gridViewDetail.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewDetail.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewDetail.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewDetail.OptionsSelection.MultiSelect = true;
            this.gridViewDetail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewDetail.OptionsView.ColumnAutoWidth = false;
            this.gridViewDetail.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDetail.OptionsView.ShowGroupPanel = false;
            this.gridViewDetail.OptionsView.ShowIndicator = false;
            this.gridViewDetail.PaintStyleName = "MixedXP";
            this.gridViewDetail.RowHeight = 25;
            this.gridViewDetail.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridViewDetail.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridViewDetail_CustomDrawColumnHeader);
            this.gridViewDetail.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewDetail_CustomDrawCell);
            this.gridViewDetail.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewDetail_CustomUnboundColumnData);
            this.gridViewDetail.Click += new EventHandler(this.gridViewDetail_Click);
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colSeqNo
            // 
            this.colSeqNo.AppearanceCell.Options.UseTextOptions = true;
            this.colSeqNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSeqNo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSeqNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colSeqNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSeqNo.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSeqNo.Caption = "序号";
            this.colSeqNo.FieldName = "SeqNo";
            this.colSeqNo.Name = "colSeqNo";
            this.colSeqNo.OptionsColumn.AllowEdit = false;
            this.colSeqNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSeqNo.OptionsColumn.AllowIncrementalSearch = false;
            this.colSeqNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSeqNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSeqNo.OptionsColumn.ReadOnly = true;
            this.colSeqNo.OptionsColumn.ShowInCustomizationForm = false;
            this.colSeqNo.OptionsFilter.AllowAutoFilter = false;
            this.colSeqNo.OptionsFilter.AllowFilter = false;
            this.colSeqNo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colSeqNo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colSeqNo.Visible = true;
            this.colSeqNo.VisibleIndex = 1;
            this.colSeqNo.Width = 33;
            // 
            // keyOrgID
            // 
            this.keyOrgID.Caption = "OrgID";
            this.keyOrgID.FieldName = "OrgID";
            this.keyOrgID.MinWidth = 15;
            this.keyOrgID.Name = "keyOrgID";
            this.keyOrgID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.keyOrgID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.keyOrgID.OptionsFilter.AllowAutoFilter = false;
            this.keyOrgID.OptionsFilter.AllowFilter = false;
            this.keyOrgID.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.keyOrgID.Width = 52;
            // 
            // colCheckBox
            // 
            this.colCheckBox.ColumnEdit = this.chkCellCheckBox;
            this.colCheckBox.FieldName = "Checked";
            this.colCheckBox.Name = "colCheckBox";
            this.colCheckBox.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCheckBox.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCheckBox.OptionsColumn.ShowCaption = false;
            this.colCheckBox.OptionsFilter.AllowAutoFilter = false;
            this.colCheckBox.OptionsFilter.AllowFilter = false;
            this.colCheckBox.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colCheckBox.Visible = true;
            this.colCheckBox.VisibleIndex = 0;
            this.colCheckBox.Width = 30;
            // 
            // chkCellCheckBox
            // 
            this.chkCellCheckBox.AutoHeight = false;
            this.chkCellCheckBox.Name = "chkCellCheckBox";
            this.chkCellCheckBox.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // colBeginValue
            // 
            this.colBeginValue.Caption = "起始量";
            this.colBeginValue.DisplayFormat.FormatString = "{0:N2}";
            this.colBeginValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBeginValue.FieldName = "BeginValue";
            this.colBeginValue.MinWidth = 15;
            this.colBeginValue.Name = "colBeginValue";
            this.colBeginValue.OptionsColumn.AllowEdit = false;
            this.colBeginValue.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBeginValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colBeginValue.OptionsColumn.ReadOnly = true;
            this.colBeginValue.OptionsFilter.AllowAutoFilter = false;
            this.colBeginValue.OptionsFilter.AllowFilter = false;
            this.colBeginValue.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colBeginValue.Visible = true;
            this.colBeginValue.VisibleIndex = 2;
            this.colBeginValue.Width = 70;
            // 
            // colEndValue
            // 
            this.colEndValue.Caption = "结束量";
            this.colEndValue.DisplayFormat.FormatString = "{0:N2}";
            this.colEndValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colEndValue.FieldName = "EndValue";
            this.colEndValue.Name = "colEndValue";
            this.colEndValue.OptionsColumn.AllowEdit = false;
            this.colEndValue.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colEndValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colEndValue.OptionsColumn.ReadOnly = true;
            this.colEndValue.OptionsFilter.AllowAutoFilter = false;
            this.colEndValue.OptionsFilter.AllowFilter = false;
            this.colEndValue.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colEndValue.Visible = true;
            this.colEndValue.VisibleIndex = 3;
            this.colEndValue.Width = 64;
            // 
            // colCalaType
            // 
            this.colCalaType.Caption = "计算方法";
            this.colCalaType.FieldName = "CalaType";
            this.colCalaType.Name = "colCalaType";
            this.colCalaType.OptionsColumn.AllowEdit = false;
            this.colCalaType.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCalaType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCalaType.OptionsColumn.ReadOnly = true;
            this.colCalaType.OptionsFilter.AllowAutoFilter = false;
            this.colCalaType.OptionsFilter.AllowFilter = false;
            this.colCalaType.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colCalaType.Visible = true;
            this.colCalaType.VisibleIndex = 4;
            this.colCalaType.Width = 80;
            // 
            // colCommissionValue
            // 
            this.colCommissionValue.Caption = "提成额度";
            this.colCommissionValue.DisplayFormat.FormatString = "{0:N2}";
            this.colCommissionValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCommissionValue.FieldName = "CommissionValue";
            this.colCommissionValue.Name = "colCommissionValue";
            this.colCommissionValue.OptionsColumn.AllowEdit = false;
            this.colCommissionValue.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCommissionValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCommissionValue.OptionsColumn.ReadOnly = true;
            this.colCommissionValue.OptionsFilter.AllowAutoFilter = false;
            this.colCommissionValue.OptionsFilter.AllowFilter = false;
            this.colCommissionValue.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colCommissionValue.Visible = true;
            this.colCommissionValue.VisibleIndex = 5;
            // 
            // colDisabled
            // 
            this.colDisabled.AppearanceCell.Options.UseTextOptions = true;
            this.colDisabled.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDisabled.AppearanceHeader.Options.UseTextOptions = true;
            this.colDisabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDisabled.Caption = "停用";
            this.colDisabled.ColumnEdit = this.chkDetailDisabled;
            this.colDisabled.FieldName = "Disabled";
            this.colDisabled.MinWidth = 15;
            this.colDisabled.Name = "colDisabled";
            this.colDisabled.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDisabled.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDisabled.OptionsFilter.AllowAutoFilter = false;
            this.colDisabled.OptionsFilter.AllowFilter = false;
            this.colDisabled.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colDisabled.SummaryItem.DisplayFormat = "{0:C2}";
            this.colDisabled.SummaryItem.FieldName = "Amount";
            this.colDisabled.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDisabled.Width = 54;
            // 
            // chkDetailDisabled
            // 
            this.chkDetailDisabled.AutoHeight = false;
            this.chkDetailDisabled.Name = "chkDetailDisabled";
            this.chkDetailDisabled.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // btnSNo
            // 
            this.btnSNo.AutoHeight = false;
            this.btnSNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSNo.Name = "btnSNo";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtSaleProfit);
            this.groupBox2.Controls.Add(this.rbtSaleQuantity);
            this.groupBox2.Controls.Add(this.rbtSaleAmount);
            this.groupBox2.Location = new System.Drawing.Point(7, 200);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(593, 47);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "提成规则";
            // 
            // rbtSaleProfit
            // 
            this.rbtSaleProfit.AllowNull = true;
            this.rbtSaleProfit.AutoSize = true;
            this.rbtSaleProfit.DataField = null;
            this.rbtSaleProfit.DataName = null;
            this.rbtSaleProfit.DataType = System.TypeCode.Empty;
            this.rbtSaleProfit.IsLock = false;
            this.rbtSaleProfit.IsPrimaryKey = false;
            this.rbtSaleProfit.Location = new System.Drawing.Point(408, 21);
            this.rbtSaleProfit.Name = "rbtSaleProfit";
            this.rbtSaleProfit.Size = new System.Drawing.Size(107, 16);
            this.rbtSaleProfit.TabIndex = 2;
            this.rbtSaleProfit.TabStop = true;
            this.rbtSaleProfit.Text = "按销售利润提成";
            this.rbtSaleProfit.UseVisualStyleBackColor = true;
            // 
            // rbtSaleQuantity
            // 
            this.rbtSaleQuantity.AllowNull = true;
            this.rbtSaleQuantity.AutoSize = true;
            this.rbtSaleQuantity.DataField = null;
            this.rbtSaleQuantity.DataName = null;
            this.rbtSaleQuantity.DataType = System.TypeCode.Empty;
            this.rbtSaleQuantity.IsLock = false;
            this.rbtSaleQuantity.IsPrimaryKey = false;
            this.rbtSaleQuantity.Location = new System.Drawing.Point(243, 21);
            this.rbtSaleQuantity.Name = "rbtSaleQuantity";
            this.rbtSaleQuantity.Size = new System.Drawing.Size(95, 16);
            this.rbtSaleQuantity.TabIndex = 1;
            this.rbtSaleQuantity.TabStop = true;
            this.rbtSaleQuantity.Text = "按销售量提成";
            this.rbtSaleQuantity.UseVisualStyleBackColor = true;
            // 
            // rbtSaleAmount
            // 
            this.rbtSaleAmount.AllowNull = true;
            this.rbtSaleAmount.AutoSize = true;
            this.rbtSaleAmount.Checked = true;
            this.rbtSaleAmount.DataField = null;
            this.rbtSaleAmount.DataName = null;
            this.rbtSaleAmount.DataType = System.TypeCode.Empty;
            this.rbtSaleAmount.IsLock = false;
            this.rbtSaleAmount.IsPrimaryKey = false;
            this.rbtSaleAmount.Location = new System.Drawing.Point(78, 21);
            this.rbtSaleAmount.Name = "rbtSaleAmount";
            this.rbtSaleAmount.Size = new System.Drawing.Size(95, 16);
            this.rbtSaleAmount.TabIndex = 0;
            this.rbtSaleAmount.TabStop = true;
            this.rbtSaleAmount.Text = "按销售额提成";
            this.rbtSaleAmount.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.gridInfoDetail);
            this.groupBox3.Location = new System.Drawing.Point(7, 278);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(593, 309);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "销售提成设置";
            // 
            // btnDelDetail
            // 
            this.btnDelDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelDetail.Location = new System.Drawing.Point(525, 257);
            this.btnDelDetail.Name = "btnDelDetail";
            this.btnDelDetail.Size = new System.Drawing.Size(75, 23);
            this.btnDelDetail.TabIndex = 7;
            this.btnDelDetail.Text = "删除明细";
            this.btnDelDetail.UseVisualStyleBackColor = true;
            this.btnDelDetail.Click += new System.EventHandler(this.btnDelDetail_Click);
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddDetail.Location = new System.Drawing.Point(410, 257);
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.Size = new System.Drawing.Size(75, 23);
            this.btnAddDetail.TabIndex = 6;
            this.btnAddDetail.Text = "添加明细";
            this.btnAddDetail.UseVisualStyleBackColor = true;
            this.btnAddDetail.Click += new System.EventHandler(this.btnAddDetail_Click);
            // 
            // lbl提成方案
            // 
            this.lbl提成方案.AutoSize = true;
            this.lbl提成方案.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl提成方案.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl提成方案.ForeColor = System.Drawing.Color.Blue;
            this.lbl提成方案.Location = new System.Drawing.Point(7, 50);
            this.lbl提成方案.Name = "lbl提成方案";
            this.lbl提成方案.Size = new System.Drawing.Size(59, 12);
            this.lbl提成方案.TabIndex = 36;
            this.lbl提成方案.Text = "提成方案:";
            this.lbl提成方案.Click += new System.EventHandler(this.lbl提成方案_Click);
            // 
            // cboCommissionPlan
            // 
            this.cboCommissionPlan.AllowNull = false;
            this.cboCommissionPlan.DataField = "PlanID";
            this.cboCommissionPlan.DataName = "提成方案";
            this.cboCommissionPlan.DataType = System.TypeCode.Int32;
            this.cboCommissionPlan.DisplayMember = "Value";
            this.cboCommissionPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCommissionPlan.FormattingEnabled = true;
            this.cboCommissionPlan.IsLock = false;
            this.cboCommissionPlan.IsPrimaryKey = false;
            this.cboCommissionPlan.Location = new System.Drawing.Point(68, 46);
            this.cboCommissionPlan.Name = "cboCommissionPlan";
            this.cboCommissionPlan.Size = new System.Drawing.Size(213, 20);
            this.cboCommissionPlan.TabIndex = 0;
            this.cboCommissionPlan.ValueMember = "Key";
            // 
            // FrmHR_CommissionSettingsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 630);
            this.Controls.Add(this.lbl提成方案);
            this.Controls.Add(this.cboCommissionPlan);
            this.Controls.Add(this.btnDelDetail);
            this.Controls.Add(this.btnAddDetail);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.rbtSpecialProd);
            this.Controls.Add(this.rbtAllCommission);
            this.Controls.Add(this.grpProduct);
            this.ModuleGroup = "系统设置";
            this.Name = "FrmHR_CommissionSettingsEdit";
            this.TabText = "销售提成设置";
            this.Text = "销售提成设置";
            this.Load += new System.EventHandler(this.FrmHR_CommissionSettingsEdit_Load);
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.grpProduct, 0);
            this.Controls.SetChildIndex(this.rbtAllCommission, 0);
            this.Controls.SetChildIndex(this.rbtSpecialProd, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.btnAddDetail, 0);
            this.Controls.SetChildIndex(this.btnDelDetail, 0);
            this.Controls.SetChildIndex(this.cboCommissionPlan, 0);
            this.Controls.SetChildIndex(this.lbl提成方案, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.grpProduct.ResumeLayout(false);
            this.grpProduct.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDetailDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region 变量
        public AlriVik.Model.INFO_ProductForCommission _ViewModel;
        public string _ProductID;
        private ResultInfoExt<AlriVik.Model.INFO_ProductForCommission> modelResult;
        private ResultInfoExt<AlriVik.Model.INFO_ProductForCommission> saveResult;
        private List<ResultInfoExt<AlriVik.Model.INFO_ProductForCommission>> deleteResultList;
        private GroupBox grpProduct;
        private YCTextBox txtProductID;
        private Label label1;
        private Label lblProductName;
        private YCTextBox txtBrand;
        private YCTextBox txtProductName;
        private Label lblBrand;
        private YCTextBox txtUnit;
        private YCTextBox txtModelNo;
        private Label lblSpec;
        private Label lblModelNo;
        private Label lblUnit;
        private YCTextBox txtSpec;
        private YCRadioButton rbtAllCommission;
        private YCRadioButton rbtSpecialProd;
        private DevExpress.XtraGrid.GridControl gridInfoDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colSeqNo;
        private DevExpress.XtraGrid.Columns.GridColumn keyOrgID;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCellCheckBox;
        private DevExpress.XtraGrid.Columns.GridColumn colBeginValue;
        private DevExpress.XtraGrid.Columns.GridColumn colEndValue;
        private DevExpress.XtraGrid.Columns.GridColumn colCalaType;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionValue;
        private DevExpress.XtraGrid.Columns.GridColumn colDisabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkDetailDisabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnSNo;
        private GroupBox groupBox2;
        private YCRadioButton rbtSaleQuantity;
        private YCRadioButton rbtSaleAmount;
        private GroupBox groupBox3;
        private Button btnDelDetail;
        private Button btnAddDetail;
        private List<HR_CommissionSettings> listGrid = new List<HR_CommissionSettings>();
        private Button btnFind;
        private YCRadioButton rbtSaleProfit;
        private Label lbl提成方案;
        private YCComboBox cboCommissionPlan;
        #endregion
    }
}
