namespace AlriVik.Client
{
    partial class FrmNavigation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlGroups = new System.Windows.Forms.Panel();
            this.btnGroup采购管理 = new System.Windows.Forms.Button();
            this.btnGroup销售管理 = new System.Windows.Forms.Button();
            this.btnGroup仓库管理 = new System.Windows.Forms.Button();
            this.btnGroup财务收支 = new System.Windows.Forms.Button();
            this.btnGroup基本资料 = new System.Windows.Forms.Button();
            this.btnGroup报表查询 = new System.Windows.Forms.Button();
            this.lblGroupTitle = new System.Windows.Forms.Label();
            this.flp采购管理 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnItem1_1 = new System.Windows.Forms.Button();
            this.btnItem1_2 = new System.Windows.Forms.Button();
            this.btnItem1_3 = new System.Windows.Forms.Button();
            this.btnItem1_4 = new System.Windows.Forms.Button();
            this.btnItem1_5 = new System.Windows.Forms.Button();
            this.btnItem1_6 = new System.Windows.Forms.Button();
            this.btnItem1_7 = new System.Windows.Forms.Button();
            this.flp销售管理 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnItem2_1 = new System.Windows.Forms.Button();
            this.btnItem2_2 = new System.Windows.Forms.Button();
            this.btnItem2_3 = new System.Windows.Forms.Button();
            this.btnItem2_4 = new System.Windows.Forms.Button();
            this.btnItem2_5 = new System.Windows.Forms.Button();
            this.btnItem2_6 = new System.Windows.Forms.Button();
            this.btnItem2_7 = new System.Windows.Forms.Button();
            this.flp仓库管理 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnItem3_1 = new System.Windows.Forms.Button();
            this.btnItem3_2 = new System.Windows.Forms.Button();
            this.btnItem3_3 = new System.Windows.Forms.Button();
            this.btnItem3_4 = new System.Windows.Forms.Button();
            this.btnItem3_5 = new System.Windows.Forms.Button();
            this.btnItem3_6 = new System.Windows.Forms.Button();
            this.btnItem3_7 = new System.Windows.Forms.Button();
            this.btnItem3_8 = new System.Windows.Forms.Button();
            this.flp财务收支 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnItem4_1 = new System.Windows.Forms.Button();
            this.btnItem4_2 = new System.Windows.Forms.Button();
            this.btnItem4_3 = new System.Windows.Forms.Button();
            this.btnItem4_4 = new System.Windows.Forms.Button();
            this.btnItem4_5 = new System.Windows.Forms.Button();
            this.btnItem4_6 = new System.Windows.Forms.Button();
            this.btnItem4_7 = new System.Windows.Forms.Button();
            this.btnItem4_8 = new System.Windows.Forms.Button();
            this.flp基本资料 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnItem5_1 = new System.Windows.Forms.Button();
            this.btnItem5_2 = new System.Windows.Forms.Button();
            this.btnItem5_3 = new System.Windows.Forms.Button();
            this.btnItem5_4 = new System.Windows.Forms.Button();
            this.btnItem5_5 = new System.Windows.Forms.Button();
            this.btnItem5_6 = new System.Windows.Forms.Button();
            this.btnItem5_7 = new System.Windows.Forms.Button();
            this.btnItem5_8 = new System.Windows.Forms.Button();
            this.flp报表查询 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnItem6_1 = new System.Windows.Forms.Button();
            this.btnItem6_2 = new System.Windows.Forms.Button();
            this.btnItem6_3 = new System.Windows.Forms.Button();
            this.btnItem6_4 = new System.Windows.Forms.Button();
            this.btnItem6_5 = new System.Windows.Forms.Button();
            this.btnItem6_6 = new System.Windows.Forms.Button();
            this.btnItem6_7 = new System.Windows.Forms.Button();
            this.btnItem6_8 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.pnlGroups.SuspendLayout();
            this.flp采购管理.SuspendLayout();
            this.flp销售管理.SuspendLayout();
            this.flp仓库管理.SuspendLayout();
            this.flp财务收支.SuspendLayout();
            this.flp基本资料.SuspendLayout();
            this.flp报表查询.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(340, 240);
            // 
            // pnlGroups
            // 
            this.pnlGroups.Controls.Add(this.btnGroup报表查询);
            this.pnlGroups.Controls.Add(this.btnGroup基本资料);
            this.pnlGroups.Controls.Add(this.btnGroup财务收支);
            this.pnlGroups.Controls.Add(this.btnGroup仓库管理);
            this.pnlGroups.Controls.Add(this.btnGroup销售管理);
            this.pnlGroups.Controls.Add(this.btnGroup采购管理);
            this.pnlGroups.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlGroups.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlGroups.Location = new System.Drawing.Point(0, 0);
            this.pnlGroups.Name = "pnlGroups";
            this.pnlGroups.Size = new System.Drawing.Size(150, 480);
            this.pnlGroups.TabIndex = 0;
            // 
            // btnGroup采购管理
            // 
            this.btnGroup采购管理.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroup采购管理.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGroup采购管理.Location = new System.Drawing.Point(8, 12);
            this.btnGroup采购管理.Name = "btnGroup采购管理";
            this.btnGroup采购管理.Size = new System.Drawing.Size(134, 38);
            this.btnGroup采购管理.TabIndex = 0;
            this.btnGroup采购管理.Tag = "采购管理";
            this.btnGroup采购管理.Text = "采购管理";
            this.btnGroup采购管理.UseVisualStyleBackColor = false;
            this.btnGroup采购管理.Click += new System.EventHandler(this.btnGroup_Click);
            // 
            // btnGroup销售管理
            // 
            this.btnGroup销售管理.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroup销售管理.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGroup销售管理.Location = new System.Drawing.Point(8, 58);
            this.btnGroup销售管理.Name = "btnGroup销售管理";
            this.btnGroup销售管理.Size = new System.Drawing.Size(134, 38);
            this.btnGroup销售管理.TabIndex = 1;
            this.btnGroup销售管理.Tag = "销售管理";
            this.btnGroup销售管理.Text = "销售管理";
            this.btnGroup销售管理.UseVisualStyleBackColor = false;
            this.btnGroup销售管理.Click += new System.EventHandler(this.btnGroup_Click);
            // 
            // btnGroup仓库管理
            // 
            this.btnGroup仓库管理.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroup仓库管理.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGroup仓库管理.Location = new System.Drawing.Point(8, 104);
            this.btnGroup仓库管理.Name = "btnGroup仓库管理";
            this.btnGroup仓库管理.Size = new System.Drawing.Size(134, 38);
            this.btnGroup仓库管理.TabIndex = 2;
            this.btnGroup仓库管理.Tag = "仓库管理";
            this.btnGroup仓库管理.Text = "仓库管理";
            this.btnGroup仓库管理.UseVisualStyleBackColor = false;
            this.btnGroup仓库管理.Click += new System.EventHandler(this.btnGroup_Click);
            // 
            // btnGroup财务收支
            // 
            this.btnGroup财务收支.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroup财务收支.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGroup财务收支.Location = new System.Drawing.Point(8, 150);
            this.btnGroup财务收支.Name = "btnGroup财务收支";
            this.btnGroup财务收支.Size = new System.Drawing.Size(134, 38);
            this.btnGroup财务收支.TabIndex = 3;
            this.btnGroup财务收支.Tag = "财务收支";
            this.btnGroup财务收支.Text = "财务收支";
            this.btnGroup财务收支.UseVisualStyleBackColor = false;
            this.btnGroup财务收支.Click += new System.EventHandler(this.btnGroup_Click);
            // 
            // btnGroup基本资料
            // 
            this.btnGroup基本资料.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroup基本资料.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGroup基本资料.Location = new System.Drawing.Point(8, 196);
            this.btnGroup基本资料.Name = "btnGroup基本资料";
            this.btnGroup基本资料.Size = new System.Drawing.Size(134, 38);
            this.btnGroup基本资料.TabIndex = 4;
            this.btnGroup基本资料.Tag = "基本资料";
            this.btnGroup基本资料.Text = "基本资料";
            this.btnGroup基本资料.UseVisualStyleBackColor = false;
            this.btnGroup基本资料.Click += new System.EventHandler(this.btnGroup_Click);
            // 
            // btnGroup报表查询
            // 
            this.btnGroup报表查询.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroup报表查询.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGroup报表查询.Location = new System.Drawing.Point(8, 242);
            this.btnGroup报表查询.Name = "btnGroup报表查询";
            this.btnGroup报表查询.Size = new System.Drawing.Size(134, 38);
            this.btnGroup报表查询.TabIndex = 5;
            this.btnGroup报表查询.Tag = "报表查询";
            this.btnGroup报表查询.Text = "报表查询";
            this.btnGroup报表查询.UseVisualStyleBackColor = false;
            this.btnGroup报表查询.Click += new System.EventHandler(this.btnGroup_Click);
            // 
            // lblGroupTitle
            // 
            this.lblGroupTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGroupTitle.Font = new System.Drawing.Font("SimSun", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGroupTitle.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblGroupTitle.Location = new System.Drawing.Point(170, 16);
            this.lblGroupTitle.Name = "lblGroupTitle";
            this.lblGroupTitle.Size = new System.Drawing.Size(500, 24);
            this.lblGroupTitle.Text = "销售管理";
            // 
            // flp采购管理
            // 
            this.flp采购管理.Controls.Add(this.btnItem1_7);
            this.flp采购管理.Controls.Add(this.btnItem1_6);
            this.flp采购管理.Controls.Add(this.btnItem1_5);
            this.flp采购管理.Controls.Add(this.btnItem1_4);
            this.flp采购管理.Controls.Add(this.btnItem1_3);
            this.flp采购管理.Controls.Add(this.btnItem1_2);
            this.flp采购管理.Controls.Add(this.btnItem1_1);
            this.flp采购管理.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flp采购管理.AutoScroll = true;
            this.flp采购管理.Location = new System.Drawing.Point(166, 52);
            this.flp采购管理.Name = "flp采购管理";
            this.flp采购管理.Size = new System.Drawing.Size(520, 420);
            this.flp采购管理.TabIndex = 1;
            this.flp采购管理.Tag = "采购管理";
            this.flp采购管理.Visible = false;
            // 
            // btnItem1_1
            // 
            this.btnItem1_1.BackColor = System.Drawing.Color.White;
            this.btnItem1_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem1_1.Location = new System.Drawing.Point(3, 3);
            this.btnItem1_1.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem1_1.Name = "btnItem1_1";
            this.btnItem1_1.Size = new System.Drawing.Size(120, 56);
            this.btnItem1_1.TabIndex = 0;
            this.btnItem1_1.Tag = "AlriVik.Client.Purchase.FrmCG_EnterStoreEdit";
            this.btnItem1_1.Text = "采购入库单";
            this.btnItem1_1.UseVisualStyleBackColor = false;
            this.btnItem1_1.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem1_2
            // 
            this.btnItem1_2.BackColor = System.Drawing.Color.White;
            this.btnItem1_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem1_2.Location = new System.Drawing.Point(129, 3);
            this.btnItem1_2.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem1_2.Name = "btnItem1_2";
            this.btnItem1_2.Size = new System.Drawing.Size(120, 56);
            this.btnItem1_2.TabIndex = 1;
            this.btnItem1_2.Tag = "AlriVik.Client.Purchase.FrmCG_EnterStoreReturnEdit";
            this.btnItem1_2.Text = "采购退货单";
            this.btnItem1_2.UseVisualStyleBackColor = false;
            this.btnItem1_2.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem1_3
            // 
            this.btnItem1_3.BackColor = System.Drawing.Color.White;
            this.btnItem1_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem1_3.Location = new System.Drawing.Point(255, 3);
            this.btnItem1_3.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem1_3.Name = "btnItem1_3";
            this.btnItem1_3.Size = new System.Drawing.Size(120, 56);
            this.btnItem1_3.TabIndex = 2;
            this.btnItem1_3.Tag = "AlriVik.Client.Purchase.FrmCG_PurOrderEdit";
            this.btnItem1_3.Text = "采购订货单";
            this.btnItem1_3.UseVisualStyleBackColor = false;
            this.btnItem1_3.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem1_4
            // 
            this.btnItem1_4.BackColor = System.Drawing.Color.White;
            this.btnItem1_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem1_4.Location = new System.Drawing.Point(381, 3);
            this.btnItem1_4.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem1_4.Name = "btnItem1_4";
            this.btnItem1_4.Size = new System.Drawing.Size(120, 56);
            this.btnItem1_4.TabIndex = 3;
            this.btnItem1_4.Tag = "AlriVik.Client.Purchase.FrmCG_EnterStoreList";
            this.btnItem1_4.Text = "采购单据列表";
            this.btnItem1_4.UseVisualStyleBackColor = false;
            this.btnItem1_4.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem1_5
            // 
            this.btnItem1_5.BackColor = System.Drawing.Color.White;
            this.btnItem1_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem1_5.Location = new System.Drawing.Point(3, 69);
            this.btnItem1_5.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem1_5.Name = "btnItem1_5";
            this.btnItem1_5.Size = new System.Drawing.Size(120, 56);
            this.btnItem1_5.TabIndex = 4;
            this.btnItem1_5.Tag = "AlriVik.Client.Purchase.FrmCG_PurOrderList";
            this.btnItem1_5.Text = "采购订货单据列表";
            this.btnItem1_5.UseVisualStyleBackColor = false;
            this.btnItem1_5.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem1_6
            // 
            this.btnItem1_6.BackColor = System.Drawing.Color.White;
            this.btnItem1_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem1_6.Location = new System.Drawing.Point(129, 69);
            this.btnItem1_6.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem1_6.Name = "btnItem1_6";
            this.btnItem1_6.Size = new System.Drawing.Size(120, 56);
            this.btnItem1_6.TabIndex = 5;
            this.btnItem1_6.Tag = "AlriVik.Client.BasicData.FrmINFO_SupplyList";
            this.btnItem1_6.Text = "供应商资料管理";
            this.btnItem1_6.UseVisualStyleBackColor = false;
            this.btnItem1_6.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem1_7
            // 
            this.btnItem1_7.BackColor = System.Drawing.Color.White;
            this.btnItem1_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem1_7.Location = new System.Drawing.Point(255, 69);
            this.btnItem1_7.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem1_7.Name = "btnItem1_7";
            this.btnItem1_7.Size = new System.Drawing.Size(120, 56);
            this.btnItem1_7.TabIndex = 6;
            this.btnItem1_7.Tag = "AlriVik.Client.Reports.FrmPurchaseDetailReport";
            this.btnItem1_7.Text = "采购明细报表";
            this.btnItem1_7.UseVisualStyleBackColor = false;
            this.btnItem1_7.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // flp销售管理
            // 
            this.flp销售管理.Controls.Add(this.btnItem2_7);
            this.flp销售管理.Controls.Add(this.btnItem2_6);
            this.flp销售管理.Controls.Add(this.btnItem2_5);
            this.flp销售管理.Controls.Add(this.btnItem2_4);
            this.flp销售管理.Controls.Add(this.btnItem2_3);
            this.flp销售管理.Controls.Add(this.btnItem2_2);
            this.flp销售管理.Controls.Add(this.btnItem2_1);
            this.flp销售管理.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flp销售管理.AutoScroll = true;
            this.flp销售管理.Location = new System.Drawing.Point(166, 52);
            this.flp销售管理.Name = "flp销售管理";
            this.flp销售管理.Size = new System.Drawing.Size(520, 420);
            this.flp销售管理.TabIndex = 2;
            this.flp销售管理.Tag = "销售管理";
            this.flp销售管理.Visible = false;
            // 
            // btnItem2_1
            // 
            this.btnItem2_1.BackColor = System.Drawing.Color.White;
            this.btnItem2_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem2_1.Location = new System.Drawing.Point(3, 3);
            this.btnItem2_1.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem2_1.Name = "btnItem2_1";
            this.btnItem2_1.Size = new System.Drawing.Size(120, 56);
            this.btnItem2_1.TabIndex = 0;
            this.btnItem2_1.Tag = "AlriVik.Client.Sales.FrmXS_OutStoreEdit";
            this.btnItem2_1.Text = "销售出库单";
            this.btnItem2_1.UseVisualStyleBackColor = false;
            this.btnItem2_1.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem2_2
            // 
            this.btnItem2_2.BackColor = System.Drawing.Color.White;
            this.btnItem2_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem2_2.Location = new System.Drawing.Point(129, 3);
            this.btnItem2_2.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem2_2.Name = "btnItem2_2";
            this.btnItem2_2.Size = new System.Drawing.Size(120, 56);
            this.btnItem2_2.TabIndex = 1;
            this.btnItem2_2.Tag = "AlriVik.Client.Sales.FrmXS_OutStoreReturnEdit";
            this.btnItem2_2.Text = "销售退货单";
            this.btnItem2_2.UseVisualStyleBackColor = false;
            this.btnItem2_2.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem2_3
            // 
            this.btnItem2_3.BackColor = System.Drawing.Color.White;
            this.btnItem2_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem2_3.Location = new System.Drawing.Point(255, 3);
            this.btnItem2_3.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem2_3.Name = "btnItem2_3";
            this.btnItem2_3.Size = new System.Drawing.Size(120, 56);
            this.btnItem2_3.TabIndex = 2;
            this.btnItem2_3.Tag = "AlriVik.Client.Sales.FrmXS_SaleOrderEdit";
            this.btnItem2_3.Text = "销售订货单";
            this.btnItem2_3.UseVisualStyleBackColor = false;
            this.btnItem2_3.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem2_4
            // 
            this.btnItem2_4.BackColor = System.Drawing.Color.White;
            this.btnItem2_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem2_4.Location = new System.Drawing.Point(381, 3);
            this.btnItem2_4.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem2_4.Name = "btnItem2_4";
            this.btnItem2_4.Size = new System.Drawing.Size(120, 56);
            this.btnItem2_4.TabIndex = 3;
            this.btnItem2_4.Tag = "AlriVik.Client.Sales.FrmXS_OutStoreList";
            this.btnItem2_4.Text = "销售出库单据列表";
            this.btnItem2_4.UseVisualStyleBackColor = false;
            this.btnItem2_4.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem2_5
            // 
            this.btnItem2_5.BackColor = System.Drawing.Color.White;
            this.btnItem2_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem2_5.Location = new System.Drawing.Point(3, 69);
            this.btnItem2_5.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem2_5.Name = "btnItem2_5";
            this.btnItem2_5.Size = new System.Drawing.Size(120, 56);
            this.btnItem2_5.TabIndex = 4;
            this.btnItem2_5.Tag = "AlriVik.Client.Sales.FrmXS_SaleOrderList";
            this.btnItem2_5.Text = "销售订货单列表";
            this.btnItem2_5.UseVisualStyleBackColor = false;
            this.btnItem2_5.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem2_6
            // 
            this.btnItem2_6.BackColor = System.Drawing.Color.White;
            this.btnItem2_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem2_6.Location = new System.Drawing.Point(129, 69);
            this.btnItem2_6.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem2_6.Name = "btnItem2_6";
            this.btnItem2_6.Size = new System.Drawing.Size(120, 56);
            this.btnItem2_6.TabIndex = 5;
            this.btnItem2_6.Tag = "AlriVik.Client.BasicData.FrmINFO_ClientList";
            this.btnItem2_6.Text = "客户资料管理";
            this.btnItem2_6.UseVisualStyleBackColor = false;
            this.btnItem2_6.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem2_7
            // 
            this.btnItem2_7.BackColor = System.Drawing.Color.White;
            this.btnItem2_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem2_7.Location = new System.Drawing.Point(255, 69);
            this.btnItem2_7.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem2_7.Name = "btnItem2_7";
            this.btnItem2_7.Size = new System.Drawing.Size(120, 56);
            this.btnItem2_7.TabIndex = 6;
            this.btnItem2_7.Tag = "AlriVik.Client.Reports.FrmSalesDetailReport";
            this.btnItem2_7.Text = "销售明细报表";
            this.btnItem2_7.UseVisualStyleBackColor = false;
            this.btnItem2_7.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // flp仓库管理
            // 
            this.flp仓库管理.Controls.Add(this.btnItem3_8);
            this.flp仓库管理.Controls.Add(this.btnItem3_7);
            this.flp仓库管理.Controls.Add(this.btnItem3_6);
            this.flp仓库管理.Controls.Add(this.btnItem3_5);
            this.flp仓库管理.Controls.Add(this.btnItem3_4);
            this.flp仓库管理.Controls.Add(this.btnItem3_3);
            this.flp仓库管理.Controls.Add(this.btnItem3_2);
            this.flp仓库管理.Controls.Add(this.btnItem3_1);
            this.flp仓库管理.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flp仓库管理.AutoScroll = true;
            this.flp仓库管理.Location = new System.Drawing.Point(166, 52);
            this.flp仓库管理.Name = "flp仓库管理";
            this.flp仓库管理.Size = new System.Drawing.Size(520, 420);
            this.flp仓库管理.TabIndex = 3;
            this.flp仓库管理.Tag = "仓库管理";
            this.flp仓库管理.Visible = false;
            // 
            // btnItem3_1
            // 
            this.btnItem3_1.BackColor = System.Drawing.Color.White;
            this.btnItem3_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem3_1.Location = new System.Drawing.Point(3, 3);
            this.btnItem3_1.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem3_1.Name = "btnItem3_1";
            this.btnItem3_1.Size = new System.Drawing.Size(120, 56);
            this.btnItem3_1.TabIndex = 0;
            this.btnItem3_1.Tag = "AlriVik.Client.WM.FrmWM_Storage";
            this.btnItem3_1.Text = "库存查询";
            this.btnItem3_1.UseVisualStyleBackColor = false;
            this.btnItem3_1.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem3_2
            // 
            this.btnItem3_2.BackColor = System.Drawing.Color.White;
            this.btnItem3_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem3_2.Location = new System.Drawing.Point(129, 3);
            this.btnItem3_2.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem3_2.Name = "btnItem3_2";
            this.btnItem3_2.Size = new System.Drawing.Size(120, 56);
            this.btnItem3_2.TabIndex = 1;
            this.btnItem3_2.Tag = "AlriVik.Client.WM.FrmWM_StorageDetail";
            this.btnItem3_2.Text = "库存明细查询";
            this.btnItem3_2.UseVisualStyleBackColor = false;
            this.btnItem3_2.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem3_3
            // 
            this.btnItem3_3.BackColor = System.Drawing.Color.White;
            this.btnItem3_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem3_3.Location = new System.Drawing.Point(255, 3);
            this.btnItem3_3.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem3_3.Name = "btnItem3_3";
            this.btnItem3_3.Size = new System.Drawing.Size(120, 56);
            this.btnItem3_3.TabIndex = 2;
            this.btnItem3_3.Tag = "AlriVik.Client.WM.FrmWM_TransWareHouseEdit";
            this.btnItem3_3.Text = "仓库调拨单";
            this.btnItem3_3.UseVisualStyleBackColor = false;
            this.btnItem3_3.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem3_4
            // 
            this.btnItem3_4.BackColor = System.Drawing.Color.White;
            this.btnItem3_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem3_4.Location = new System.Drawing.Point(381, 3);
            this.btnItem3_4.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem3_4.Name = "btnItem3_4";
            this.btnItem3_4.Size = new System.Drawing.Size(120, 56);
            this.btnItem3_4.TabIndex = 3;
            this.btnItem3_4.Tag = "AlriVik.Client.WM.FrmWM_StockTakingEdit";
            this.btnItem3_4.Text = "库存盘点";
            this.btnItem3_4.UseVisualStyleBackColor = false;
            this.btnItem3_4.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem3_5
            // 
            this.btnItem3_5.BackColor = System.Drawing.Color.White;
            this.btnItem3_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem3_5.Location = new System.Drawing.Point(3, 69);
            this.btnItem3_5.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem3_5.Name = "btnItem3_5";
            this.btnItem3_5.Size = new System.Drawing.Size(120, 56);
            this.btnItem3_5.TabIndex = 4;
            this.btnItem3_5.Tag = "AlriVik.Client.WM.FrmWM_AdjustStorageEdit";
            this.btnItem3_5.Text = "库存初始化";
            this.btnItem3_5.UseVisualStyleBackColor = false;
            this.btnItem3_5.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem3_6
            // 
            this.btnItem3_6.BackColor = System.Drawing.Color.White;
            this.btnItem3_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem3_6.Location = new System.Drawing.Point(129, 69);
            this.btnItem3_6.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem3_6.Name = "btnItem3_6";
            this.btnItem3_6.Size = new System.Drawing.Size(120, 56);
            this.btnItem3_6.TabIndex = 5;
            this.btnItem3_6.Tag = "AlriVik.Client.WM.FrmWM_AdjustOtherStorageEdit";
            this.btnItem3_6.Text = "其它库存调整";
            this.btnItem3_6.UseVisualStyleBackColor = false;
            this.btnItem3_6.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem3_7
            // 
            this.btnItem3_7.BackColor = System.Drawing.Color.White;
            this.btnItem3_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem3_7.Location = new System.Drawing.Point(255, 69);
            this.btnItem3_7.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem3_7.Name = "btnItem3_7";
            this.btnItem3_7.Size = new System.Drawing.Size(120, 56);
            this.btnItem3_7.TabIndex = 6;
            this.btnItem3_7.Tag = "AlriVik.Client.WM.FrmWM_ProductMakeEdit";
            this.btnItem3_7.Text = "商品组装单";
            this.btnItem3_7.UseVisualStyleBackColor = false;
            this.btnItem3_7.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem3_8
            // 
            this.btnItem3_8.BackColor = System.Drawing.Color.White;
            this.btnItem3_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem3_8.Location = new System.Drawing.Point(381, 69);
            this.btnItem3_8.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem3_8.Name = "btnItem3_8";
            this.btnItem3_8.Size = new System.Drawing.Size(120, 56);
            this.btnItem3_8.TabIndex = 7;
            this.btnItem3_8.Tag = "AlriVik.Client.WM.FrmWM_AdjustStorageList";
            this.btnItem3_8.Text = "库存调整单据列表";
            this.btnItem3_8.UseVisualStyleBackColor = false;
            this.btnItem3_8.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // flp财务收支
            // 
            this.flp财务收支.Controls.Add(this.btnItem4_8);
            this.flp财务收支.Controls.Add(this.btnItem4_7);
            this.flp财务收支.Controls.Add(this.btnItem4_6);
            this.flp财务收支.Controls.Add(this.btnItem4_5);
            this.flp财务收支.Controls.Add(this.btnItem4_4);
            this.flp财务收支.Controls.Add(this.btnItem4_3);
            this.flp财务收支.Controls.Add(this.btnItem4_2);
            this.flp财务收支.Controls.Add(this.btnItem4_1);
            this.flp财务收支.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flp财务收支.AutoScroll = true;
            this.flp财务收支.Location = new System.Drawing.Point(166, 52);
            this.flp财务收支.Name = "flp财务收支";
            this.flp财务收支.Size = new System.Drawing.Size(520, 420);
            this.flp财务收支.TabIndex = 4;
            this.flp财务收支.Tag = "财务收支";
            this.flp财务收支.Visible = false;
            // 
            // btnItem4_1
            // 
            this.btnItem4_1.BackColor = System.Drawing.Color.White;
            this.btnItem4_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem4_1.Location = new System.Drawing.Point(3, 3);
            this.btnItem4_1.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem4_1.Name = "btnItem4_1";
            this.btnItem4_1.Size = new System.Drawing.Size(120, 56);
            this.btnItem4_1.TabIndex = 0;
            this.btnItem4_1.Tag = "AlriVik.Client.Finance.FrmZK_PaymentEdit";
            this.btnItem4_1.Text = "销售收款单";
            this.btnItem4_1.UseVisualStyleBackColor = false;
            this.btnItem4_1.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem4_2
            // 
            this.btnItem4_2.BackColor = System.Drawing.Color.White;
            this.btnItem4_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem4_2.Location = new System.Drawing.Point(129, 3);
            this.btnItem4_2.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem4_2.Name = "btnItem4_2";
            this.btnItem4_2.Size = new System.Drawing.Size(120, 56);
            this.btnItem4_2.TabIndex = 1;
            this.btnItem4_2.Tag = "AlriVik.Client.Finance.FrmZK_PaymentPreEdit";
            this.btnItem4_2.Text = "预收款单";
            this.btnItem4_2.UseVisualStyleBackColor = false;
            this.btnItem4_2.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem4_3
            // 
            this.btnItem4_3.BackColor = System.Drawing.Color.White;
            this.btnItem4_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem4_3.Location = new System.Drawing.Point(255, 3);
            this.btnItem4_3.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem4_3.Name = "btnItem4_3";
            this.btnItem4_3.Size = new System.Drawing.Size(120, 56);
            this.btnItem4_3.TabIndex = 2;
            this.btnItem4_3.Tag = "AlriVik.Client.Finance.FrmZK_PaymentOutEdit";
            this.btnItem4_3.Text = "采购付款单";
            this.btnItem4_3.UseVisualStyleBackColor = false;
            this.btnItem4_3.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem4_4
            // 
            this.btnItem4_4.BackColor = System.Drawing.Color.White;
            this.btnItem4_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem4_4.Location = new System.Drawing.Point(381, 3);
            this.btnItem4_4.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem4_4.Name = "btnItem4_4";
            this.btnItem4_4.Size = new System.Drawing.Size(120, 56);
            this.btnItem4_4.TabIndex = 3;
            this.btnItem4_4.Tag = "AlriVik.Client.Finance.FrmZK_PaymentPreOutEdit";
            this.btnItem4_4.Text = "预付款单";
            this.btnItem4_4.UseVisualStyleBackColor = false;
            this.btnItem4_4.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem4_5
            // 
            this.btnItem4_5.BackColor = System.Drawing.Color.White;
            this.btnItem4_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem4_5.Location = new System.Drawing.Point(3, 69);
            this.btnItem4_5.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem4_5.Name = "btnItem4_5";
            this.btnItem4_5.Size = new System.Drawing.Size(120, 56);
            this.btnItem4_5.TabIndex = 4;
            this.btnItem4_5.Tag = "AlriVik.Client.Finance.FrmZK_InOutComeEdit";
            this.btnItem4_5.Text = "其他收入单";
            this.btnItem4_5.UseVisualStyleBackColor = false;
            this.btnItem4_5.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem4_6
            // 
            this.btnItem4_6.BackColor = System.Drawing.Color.White;
            this.btnItem4_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem4_6.Location = new System.Drawing.Point(129, 69);
            this.btnItem4_6.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem4_6.Name = "btnItem4_6";
            this.btnItem4_6.Size = new System.Drawing.Size(120, 56);
            this.btnItem4_6.TabIndex = 5;
            this.btnItem4_6.Tag = "AlriVik.Client.Finance.FrmZK_InOutComeEdit_Out";
            this.btnItem4_6.Text = "费用支出单";
            this.btnItem4_6.UseVisualStyleBackColor = false;
            this.btnItem4_6.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem4_7
            // 
            this.btnItem4_7.BackColor = System.Drawing.Color.White;
            this.btnItem4_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem4_7.Location = new System.Drawing.Point(255, 69);
            this.btnItem4_7.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem4_7.Name = "btnItem4_7";
            this.btnItem4_7.Size = new System.Drawing.Size(120, 56);
            this.btnItem4_7.TabIndex = 6;
            this.btnItem4_7.Tag = "AlriVik.Client.Finance.FrmZK_TransBankAccountList";
            this.btnItem4_7.Text = "银行账户转账";
            this.btnItem4_7.UseVisualStyleBackColor = false;
            this.btnItem4_7.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem4_8
            // 
            this.btnItem4_8.BackColor = System.Drawing.Color.White;
            this.btnItem4_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem4_8.Location = new System.Drawing.Point(381, 69);
            this.btnItem4_8.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem4_8.Name = "btnItem4_8";
            this.btnItem4_8.Size = new System.Drawing.Size(120, 56);
            this.btnItem4_8.TabIndex = 7;
            this.btnItem4_8.Tag = "AlriVik.Client.Finance.FrmZK_AccountList";
            this.btnItem4_8.Text = "账款汇总报表";
            this.btnItem4_8.UseVisualStyleBackColor = false;
            this.btnItem4_8.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // flp基本资料
            // 
            this.flp基本资料.Controls.Add(this.btnItem5_8);
            this.flp基本资料.Controls.Add(this.btnItem5_7);
            this.flp基本资料.Controls.Add(this.btnItem5_6);
            this.flp基本资料.Controls.Add(this.btnItem5_5);
            this.flp基本资料.Controls.Add(this.btnItem5_4);
            this.flp基本资料.Controls.Add(this.btnItem5_3);
            this.flp基本资料.Controls.Add(this.btnItem5_2);
            this.flp基本资料.Controls.Add(this.btnItem5_1);
            this.flp基本资料.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flp基本资料.AutoScroll = true;
            this.flp基本资料.Location = new System.Drawing.Point(166, 52);
            this.flp基本资料.Name = "flp基本资料";
            this.flp基本资料.Size = new System.Drawing.Size(520, 420);
            this.flp基本资料.TabIndex = 5;
            this.flp基本资料.Tag = "基本资料";
            this.flp基本资料.Visible = false;
            // 
            // btnItem5_1
            // 
            this.btnItem5_1.BackColor = System.Drawing.Color.White;
            this.btnItem5_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem5_1.Location = new System.Drawing.Point(3, 3);
            this.btnItem5_1.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem5_1.Name = "btnItem5_1";
            this.btnItem5_1.Size = new System.Drawing.Size(120, 56);
            this.btnItem5_1.TabIndex = 0;
            this.btnItem5_1.Tag = "AlriVik.Client.BasicData.FrmINFO_ProductList";
            this.btnItem5_1.Text = "商品资料管理";
            this.btnItem5_1.UseVisualStyleBackColor = false;
            this.btnItem5_1.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem5_2
            // 
            this.btnItem5_2.BackColor = System.Drawing.Color.White;
            this.btnItem5_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem5_2.Location = new System.Drawing.Point(129, 3);
            this.btnItem5_2.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem5_2.Name = "btnItem5_2";
            this.btnItem5_2.Size = new System.Drawing.Size(120, 56);
            this.btnItem5_2.TabIndex = 1;
            this.btnItem5_2.Tag = "AlriVik.Client.BasicData.FrmINFO_ClientList";
            this.btnItem5_2.Text = "客户资料管理";
            this.btnItem5_2.UseVisualStyleBackColor = false;
            this.btnItem5_2.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem5_3
            // 
            this.btnItem5_3.BackColor = System.Drawing.Color.White;
            this.btnItem5_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem5_3.Location = new System.Drawing.Point(255, 3);
            this.btnItem5_3.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem5_3.Name = "btnItem5_3";
            this.btnItem5_3.Size = new System.Drawing.Size(120, 56);
            this.btnItem5_3.TabIndex = 2;
            this.btnItem5_3.Tag = "AlriVik.Client.BasicData.FrmINFO_SupplyList";
            this.btnItem5_3.Text = "供应商资料管理";
            this.btnItem5_3.UseVisualStyleBackColor = false;
            this.btnItem5_3.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem5_4
            // 
            this.btnItem5_4.BackColor = System.Drawing.Color.White;
            this.btnItem5_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem5_4.Location = new System.Drawing.Point(381, 3);
            this.btnItem5_4.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem5_4.Name = "btnItem5_4";
            this.btnItem5_4.Size = new System.Drawing.Size(120, 56);
            this.btnItem5_4.TabIndex = 3;
            this.btnItem5_4.Tag = "AlriVik.Client.BasicData.FrmINFO_WareHouseList";
            this.btnItem5_4.Text = "仓库资料管理";
            this.btnItem5_4.UseVisualStyleBackColor = false;
            this.btnItem5_4.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem5_5
            // 
            this.btnItem5_5.BackColor = System.Drawing.Color.White;
            this.btnItem5_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem5_5.Location = new System.Drawing.Point(3, 69);
            this.btnItem5_5.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem5_5.Name = "btnItem5_5";
            this.btnItem5_5.Size = new System.Drawing.Size(120, 56);
            this.btnItem5_5.TabIndex = 4;
            this.btnItem5_5.Tag = "AlriVik.Client.BasicData.FrmINFO_DepartmentList";
            this.btnItem5_5.Text = "部门资料管理";
            this.btnItem5_5.UseVisualStyleBackColor = false;
            this.btnItem5_5.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem5_6
            // 
            this.btnItem5_6.BackColor = System.Drawing.Color.White;
            this.btnItem5_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem5_6.Location = new System.Drawing.Point(129, 69);
            this.btnItem5_6.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem5_6.Name = "btnItem5_6";
            this.btnItem5_6.Size = new System.Drawing.Size(120, 56);
            this.btnItem5_6.TabIndex = 5;
            this.btnItem5_6.Tag = "AlriVik.Client.BasicData.FrmINFO_EmployeeList";
            this.btnItem5_6.Text = "职员资料管理";
            this.btnItem5_6.UseVisualStyleBackColor = false;
            this.btnItem5_6.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem5_7
            // 
            this.btnItem5_7.BackColor = System.Drawing.Color.White;
            this.btnItem5_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem5_7.Location = new System.Drawing.Point(255, 69);
            this.btnItem5_7.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem5_7.Name = "btnItem5_7";
            this.btnItem5_7.Size = new System.Drawing.Size(120, 56);
            this.btnItem5_7.TabIndex = 6;
            this.btnItem5_7.Tag = "AlriVik.Client.BasicData.FrmINFO_BankAccountList";
            this.btnItem5_7.Text = "银行账户管理";
            this.btnItem5_7.UseVisualStyleBackColor = false;
            this.btnItem5_7.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem5_8
            // 
            this.btnItem5_8.BackColor = System.Drawing.Color.White;
            this.btnItem5_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem5_8.Location = new System.Drawing.Point(381, 69);
            this.btnItem5_8.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem5_8.Name = "btnItem5_8";
            this.btnItem5_8.Size = new System.Drawing.Size(120, 56);
            this.btnItem5_8.TabIndex = 7;
            this.btnItem5_8.Tag = "AlriVik.Client.DataDict.Frm数据字典";
            this.btnItem5_8.Text = "数据字典";
            this.btnItem5_8.UseVisualStyleBackColor = false;
            this.btnItem5_8.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // flp报表查询
            // 
            this.flp报表查询.Controls.Add(this.btnItem6_8);
            this.flp报表查询.Controls.Add(this.btnItem6_7);
            this.flp报表查询.Controls.Add(this.btnItem6_6);
            this.flp报表查询.Controls.Add(this.btnItem6_5);
            this.flp报表查询.Controls.Add(this.btnItem6_4);
            this.flp报表查询.Controls.Add(this.btnItem6_3);
            this.flp报表查询.Controls.Add(this.btnItem6_2);
            this.flp报表查询.Controls.Add(this.btnItem6_1);
            this.flp报表查询.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flp报表查询.AutoScroll = true;
            this.flp报表查询.Location = new System.Drawing.Point(166, 52);
            this.flp报表查询.Name = "flp报表查询";
            this.flp报表查询.Size = new System.Drawing.Size(520, 420);
            this.flp报表查询.TabIndex = 6;
            this.flp报表查询.Tag = "报表查询";
            this.flp报表查询.Visible = false;
            // 
            // btnItem6_1
            // 
            this.btnItem6_1.BackColor = System.Drawing.Color.White;
            this.btnItem6_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem6_1.Location = new System.Drawing.Point(3, 3);
            this.btnItem6_1.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem6_1.Name = "btnItem6_1";
            this.btnItem6_1.Size = new System.Drawing.Size(120, 56);
            this.btnItem6_1.TabIndex = 0;
            this.btnItem6_1.Tag = "AlriVik.Client.Reports.FrmSalesDetailReport";
            this.btnItem6_1.Text = "销售明细报表";
            this.btnItem6_1.UseVisualStyleBackColor = false;
            this.btnItem6_1.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem6_2
            // 
            this.btnItem6_2.BackColor = System.Drawing.Color.White;
            this.btnItem6_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem6_2.Location = new System.Drawing.Point(129, 3);
            this.btnItem6_2.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem6_2.Name = "btnItem6_2";
            this.btnItem6_2.Size = new System.Drawing.Size(120, 56);
            this.btnItem6_2.TabIndex = 1;
            this.btnItem6_2.Tag = "AlriVik.Client.Reports.FrmSalesProductSumReport";
            this.btnItem6_2.Text = "商品销售汇总报表";
            this.btnItem6_2.UseVisualStyleBackColor = false;
            this.btnItem6_2.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem6_3
            // 
            this.btnItem6_3.BackColor = System.Drawing.Color.White;
            this.btnItem6_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem6_3.Location = new System.Drawing.Point(255, 3);
            this.btnItem6_3.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem6_3.Name = "btnItem6_3";
            this.btnItem6_3.Size = new System.Drawing.Size(120, 56);
            this.btnItem6_3.TabIndex = 2;
            this.btnItem6_3.Tag = "AlriVik.Client.Reports.FrmPurchaseDetailReport";
            this.btnItem6_3.Text = "采购明细报表";
            this.btnItem6_3.UseVisualStyleBackColor = false;
            this.btnItem6_3.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem6_4
            // 
            this.btnItem6_4.BackColor = System.Drawing.Color.White;
            this.btnItem6_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem6_4.Location = new System.Drawing.Point(381, 3);
            this.btnItem6_4.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem6_4.Name = "btnItem6_4";
            this.btnItem6_4.Size = new System.Drawing.Size(120, 56);
            this.btnItem6_4.TabIndex = 3;
            this.btnItem6_4.Tag = "AlriVik.Client.Reports.FrmStorageChangesSumReport";
            this.btnItem6_4.Text = "库存变动汇总报表";
            this.btnItem6_4.UseVisualStyleBackColor = false;
            this.btnItem6_4.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem6_5
            // 
            this.btnItem6_5.BackColor = System.Drawing.Color.White;
            this.btnItem6_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem6_5.Location = new System.Drawing.Point(3, 69);
            this.btnItem6_5.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem6_5.Name = "btnItem6_5";
            this.btnItem6_5.Size = new System.Drawing.Size(120, 56);
            this.btnItem6_5.TabIndex = 4;
            this.btnItem6_5.Tag = "AlriVik.Client.Finance.FrmZK_AccountChangesList";
            this.btnItem6_5.Text = "账款变动明细报表";
            this.btnItem6_5.UseVisualStyleBackColor = false;
            this.btnItem6_5.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem6_6
            // 
            this.btnItem6_6.BackColor = System.Drawing.Color.White;
            this.btnItem6_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem6_6.Location = new System.Drawing.Point(129, 69);
            this.btnItem6_6.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem6_6.Name = "btnItem6_6";
            this.btnItem6_6.Size = new System.Drawing.Size(120, 56);
            this.btnItem6_6.TabIndex = 5;
            this.btnItem6_6.Tag = "AlriVik.Client.Reports.FrmPaymentDetailReport";
            this.btnItem6_6.Text = "收付款明细报表";
            this.btnItem6_6.UseVisualStyleBackColor = false;
            this.btnItem6_6.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem6_7
            // 
            this.btnItem6_7.BackColor = System.Drawing.Color.White;
            this.btnItem6_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem6_7.Location = new System.Drawing.Point(255, 69);
            this.btnItem6_7.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem6_7.Name = "btnItem6_7";
            this.btnItem6_7.Size = new System.Drawing.Size(120, 56);
            this.btnItem6_7.TabIndex = 6;
            this.btnItem6_7.Tag = "AlriVik.Client.Reports.FrmProfitReport";
            this.btnItem6_7.Text = "利润报表";
            this.btnItem6_7.UseVisualStyleBackColor = false;
            this.btnItem6_7.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnItem6_8
            // 
            this.btnItem6_8.BackColor = System.Drawing.Color.White;
            this.btnItem6_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem6_8.Location = new System.Drawing.Point(381, 69);
            this.btnItem6_8.Margin = new System.Windows.Forms.Padding(6);
            this.btnItem6_8.Name = "btnItem6_8";
            this.btnItem6_8.Size = new System.Drawing.Size(120, 56);
            this.btnItem6_8.TabIndex = 7;
            this.btnItem6_8.Tag = "AlriVik.Client.Reports.FrmBalanceSheetReport";
            this.btnItem6_8.Text = "资产负债报表";
            this.btnItem6_8.UseVisualStyleBackColor = false;
            this.btnItem6_8.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // FrmNavigation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.ClientSize = new System.Drawing.Size(700, 480);
            this.Controls.Add(this.flp报表查询);
            this.Controls.Add(this.flp基本资料);
            this.Controls.Add(this.flp财务收支);
            this.Controls.Add(this.flp仓库管理);
            this.Controls.Add(this.flp销售管理);
            this.Controls.Add(this.flp采购管理);
            this.Controls.Add(this.lblGroupTitle);
            this.Controls.Add(this.pnlGroups);
            this.Name = "FrmNavigation";
            this.TabText = "导航页";
            this.Text = "导航页";
            this.Controls.SetChildIndex(this.picProgress, 0);
            this.Controls.SetChildIndex(this.pnlGroups, 0);
            this.Controls.SetChildIndex(this.lblGroupTitle, 0);
            this.Controls.SetChildIndex(this.flp采购管理, 0);
            this.Controls.SetChildIndex(this.flp销售管理, 0);
            this.Controls.SetChildIndex(this.flp仓库管理, 0);
            this.Controls.SetChildIndex(this.flp财务收支, 0);
            this.Controls.SetChildIndex(this.flp基本资料, 0);
            this.Controls.SetChildIndex(this.flp报表查询, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.pnlGroups.ResumeLayout(false);
            this.pnlGroups.PerformLayout();
            this.flp采购管理.ResumeLayout(false);
            this.flp采购管理.PerformLayout();
            this.flp销售管理.ResumeLayout(false);
            this.flp销售管理.PerformLayout();
            this.flp仓库管理.ResumeLayout(false);
            this.flp仓库管理.PerformLayout();
            this.flp财务收支.ResumeLayout(false);
            this.flp财务收支.PerformLayout();
            this.flp基本资料.ResumeLayout(false);
            this.flp基本资料.PerformLayout();
            this.flp报表查询.ResumeLayout(false);
            this.flp报表查询.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlGroups;
        private System.Windows.Forms.Button btnGroup采购管理;
        private System.Windows.Forms.Button btnGroup销售管理;
        private System.Windows.Forms.Button btnGroup仓库管理;
        private System.Windows.Forms.Button btnGroup财务收支;
        private System.Windows.Forms.Button btnGroup基本资料;
        private System.Windows.Forms.Button btnGroup报表查询;
        private System.Windows.Forms.Label lblGroupTitle;
        private System.Windows.Forms.FlowLayoutPanel flp采购管理;
        private System.Windows.Forms.Button btnItem1_1;
        private System.Windows.Forms.Button btnItem1_2;
        private System.Windows.Forms.Button btnItem1_3;
        private System.Windows.Forms.Button btnItem1_4;
        private System.Windows.Forms.Button btnItem1_5;
        private System.Windows.Forms.Button btnItem1_6;
        private System.Windows.Forms.Button btnItem1_7;
        private System.Windows.Forms.FlowLayoutPanel flp销售管理;
        private System.Windows.Forms.Button btnItem2_1;
        private System.Windows.Forms.Button btnItem2_2;
        private System.Windows.Forms.Button btnItem2_3;
        private System.Windows.Forms.Button btnItem2_4;
        private System.Windows.Forms.Button btnItem2_5;
        private System.Windows.Forms.Button btnItem2_6;
        private System.Windows.Forms.Button btnItem2_7;
        private System.Windows.Forms.FlowLayoutPanel flp仓库管理;
        private System.Windows.Forms.Button btnItem3_1;
        private System.Windows.Forms.Button btnItem3_2;
        private System.Windows.Forms.Button btnItem3_3;
        private System.Windows.Forms.Button btnItem3_4;
        private System.Windows.Forms.Button btnItem3_5;
        private System.Windows.Forms.Button btnItem3_6;
        private System.Windows.Forms.Button btnItem3_7;
        private System.Windows.Forms.Button btnItem3_8;
        private System.Windows.Forms.FlowLayoutPanel flp财务收支;
        private System.Windows.Forms.Button btnItem4_1;
        private System.Windows.Forms.Button btnItem4_2;
        private System.Windows.Forms.Button btnItem4_3;
        private System.Windows.Forms.Button btnItem4_4;
        private System.Windows.Forms.Button btnItem4_5;
        private System.Windows.Forms.Button btnItem4_6;
        private System.Windows.Forms.Button btnItem4_7;
        private System.Windows.Forms.Button btnItem4_8;
        private System.Windows.Forms.FlowLayoutPanel flp基本资料;
        private System.Windows.Forms.Button btnItem5_1;
        private System.Windows.Forms.Button btnItem5_2;
        private System.Windows.Forms.Button btnItem5_3;
        private System.Windows.Forms.Button btnItem5_4;
        private System.Windows.Forms.Button btnItem5_5;
        private System.Windows.Forms.Button btnItem5_6;
        private System.Windows.Forms.Button btnItem5_7;
        private System.Windows.Forms.Button btnItem5_8;
        private System.Windows.Forms.FlowLayoutPanel flp报表查询;
        private System.Windows.Forms.Button btnItem6_1;
        private System.Windows.Forms.Button btnItem6_2;
        private System.Windows.Forms.Button btnItem6_3;
        private System.Windows.Forms.Button btnItem6_4;
        private System.Windows.Forms.Button btnItem6_5;
        private System.Windows.Forms.Button btnItem6_6;
        private System.Windows.Forms.Button btnItem6_7;
        private System.Windows.Forms.Button btnItem6_8;
    }
}
