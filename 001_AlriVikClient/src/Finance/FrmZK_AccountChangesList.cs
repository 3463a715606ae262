/*
 * Shows account-change rows in a grid grouped by account type, loaded from the service through the
 * base class's search flow, and lets the user tick rows and start a settlement bill from them.
 * Search reads the search bar's filter and calls the service, then SearchInvoke checks the result
 * and binds it as listGrid. That list is read by the unbound-column handler, the click handlers
 * and the settlement menu item. The settlement bill comes from FrmZK_PaymentEdit or
 * FrmZK_PaymentOutEdit, and its Audited event runs the search again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using YCMIS.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using AlriVik.Model;
using AlriVik.Model.Views;
using AlriVik.Model.Enums;
using AlriVik.Client.Utility;
using AlriVik.Client.AccessControl;
using AlriVik.Client.Reports;
using AlriVik.RestWrapper;
namespace AlriVik.Client.Finance
{
	[UIACModuleAttribute("财务管理")]
	public class FrmZK_AccountChangesList : AlriVik.Client.BaseUI.FrmSearchBase
	{
		private bool isDelete;

		/// <summary>
		/// Rows from the last accepted search and the grid's DataSource, so ListSourceRowIndex and
		/// GetFocusedDataSourceRowIndex index into it; Search resets it to null first.
		/// </summary>
		private List<ZK_AccountChanges> listGrid;

		/// <summary>
		/// Holds the service result between Search and SearchInvoke; it stays null when the search
		/// bar yields no filter.
		/// </summary>
		private ResultInfoExt<List<ZK_AccountChanges>> searchResult;

		private IContainer components;

		private DevExpress.XtraGrid.GridControl gridInfo;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

		private DevExpress.XtraGrid.Columns.GridColumn keyOrgID;

		private DevExpress.XtraGrid.Columns.GridColumn keyBillID;

		private DevExpress.XtraGrid.Columns.GridColumn keyBizType;

		private DevExpress.XtraGrid.Columns.GridColumn colClientID;

		private DevExpress.XtraGrid.Columns.GridColumn colBillDate;

		private DevExpress.XtraGrid.Columns.GridColumn colAccountType;

		private DevExpress.XtraGrid.Columns.GridColumn colBillCode;

		private DevExpress.XtraGrid.Columns.GridColumn colAmount;

		private DevExpress.XtraGrid.Columns.GridColumn colHandlerID;

		private DevExpress.XtraGrid.Columns.GridColumn colMemo;

		private DevExpress.XtraGrid.Columns.GridColumn colModifier;

		private DevExpress.XtraGrid.Columns.GridColumn colModifyTime;

		private DevExpress.XtraGrid.Columns.GridColumn clmSqNo;

		protected SplitContainer splitContainer1;

		public AlriVik.Client.UserControls.ctrlSearchBar ctrlSearchBar1;

		private DevExpress.XtraGrid.Columns.GridColumn colClientName;

		private DevExpress.XtraGrid.Columns.GridColumn colHandlerName;

		private DevExpress.XtraGrid.Columns.GridColumn colBalanceAmount;

		private DevExpress.XtraGrid.Columns.GridColumn colUnBalanceAmount;

		private DevExpress.XtraGrid.Columns.GridColumn colAmountOut;

		private DevExpress.XtraGrid.Columns.GridColumn colAmountIn;

		private DevExpress.XtraGrid.Columns.GridColumn colPaymentPeriodDate;

		private DevExpress.XtraGrid.Columns.GridColumn colReduceAmount;

		private DevExpress.XtraGrid.Columns.GridColumn colChecked;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkChecked;

		private ContextMenuStrip cMenuList;

		private ToolStripMenuItem menu账款核销;

		private Label lblNote;

		/// <summary>
		/// True when isDelete is set or the base class's EditForm reports changes.
		/// </summary>
		public bool IsChanged
		{
			get
			{
				return this.isDelete || this.EditForm.IsChanged;
			}
		}

		public FrmZK_AccountChangesList()
		{
			this.InitializeComponent();
			this.IDColumn = this.keyBillID;
			this.Grid = this.gridInfo;
			this.GridView = this.gridView1;
			this.SearchBar = this.ctrlSearchBar1;
			// With the base Click handler removed, the toolbar search button only toggles the
			// filter panel through its checked state. Searches start from the search bar, the
			// pager or an audit.
			this.tbtnSearch.Click -= new EventHandler(base.tbtnSearch_ButtonClick);
			this.tbtnSearch.CheckStateChanged += new EventHandler(this.tbtnSearch_CheckStateChanged);
		}

		private void FrmZK_AccountChangesList_Load(object sender, EventArgs e)
		{
			this.IniFilter();
		}

		/// <summary>
		/// Enter on the focused grid toggles the focused row's Checked flag, the same as a double
		/// click.
		/// </summary>
		private void FrmZK_AccountChangesList_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && this.gridInfo.IsFocused)
			{
				this.gridView1_DoubleClick(sender, e);
			}
		}

		private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
		{
			this.tbtnSearch_ButtonClick(sender, e);
		}

		private void tbtnSearch_CheckStateChanged(object sender, EventArgs e)
		{
			this.splitContainer1.Panel1Collapsed = !this.tbtnSearch.Checked;
		}

		private void pager1_PageChanged(object sender, EventArgs e)
		{
			this.tbtnSearch_ButtonClick(sender, e);
		}

		protected override void Search()
		{
			FilterInfo filter = null;
			this.searchResult = null;
			this.listGrid = null;
			// The search bar is read through Invoke, so the control is touched on the UI thread
			// even when Search runs elsewhere.
			base.Invoke(new AlriVik.Client.BaseUI.FrmBase.InvokeHandler(delegate()
			{
				filter = this.ctrlSearchBar1.Filter;
			}));
			// A null filter skips the service call, and SearchInvoke then receives a null
			// searchResult.
			if (filter != null)
			{
				this.searchResult = new AlriVikService().ZK_AccountChanges_GetModelList(filter);
			}
			base.Search();
		}

		protected override void SearchInvoke()
		{
			// Binds only when ProcResultMsg accepts the result; otherwise listGrid stays null from
			// Search and the grid's DataSource is left as it was.
			if (base.ProcResultMsg(this.searchResult))
			{
				this.listGrid = this.searchResult.DataExt;
				this.gridInfo.DataSource = this.listGrid;
			}
			base.SearchInvoke();
		}

		private void gridView1_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				this.cMenuList.Show(this.gridInfo, e.X, e.Y);
			}
		}

		private void menu账款核销_Click(object sender, EventArgs e)
		{
			// Commits a pending check-box edit into Checked so that the last click counts in the
			// FindAll below.
			this.gridView1.PostEditor();
			if (this.listGrid == null)
			{
				return;
			}
			List<ZK_AccountChanges> accounts = this.listGrid.FindAll((ZK_AccountChanges filter) => filter.Checked);
			if (accounts == null || accounts.Count == 0)
			{
				base.Message("请在表格中勾选要核销的账款数据！", MessageBoxIcon.Exclamation);
				return;
			}
			// Keeps only rows of the first checked row's client and drops other clients' rows
			// without a message. For example, ticked rows for clients A, B, A keep the two A rows.
			string clientId = accounts[0].ClientID;
			accounts = accounts.FindAll((ZK_AccountChanges filter) => string.Equals(filter.ClientID, clientId));
			// The account type of the first kept row decides receipt or payment; a null type
			// counts as 0 and the method returns when it maps to None.
			EnumAccountType accountType = (EnumAccountType)(accounts[0].AccountType ?? 0);
			if (accountType == EnumAccountType.None)
			{
				return;
			}
			FrmZK_PaymentEdit frmTemp = null;
			// Any other account type leaves frmTemp null, and the method returns. The same happens
			// when CreateForm returns null.
			if (accountType == EnumAccountType.应收款)
			{
				frmTemp = Program.frmMain.CreateForm<FrmZK_PaymentEdit>();
			}
			else if (accountType == EnumAccountType.应付款)
			{
				frmTemp = Program.frmMain.CreateForm<FrmZK_PaymentOutEdit>();
			}
			if (frmTemp == null)
			{
				return;
			}
			// Runs the search again once the bill is audited, so the list shows the new balances.
			frmTemp.Audited += new EventHandler(this.frmTemp_Audited);
			ZK_Payment model = new ZK_Payment();
			model.OrgID = Constant.LoginUser.OrgID;
			model.User = Constant.LoginUser.UserName;
			model.Details = new List<ZK_PaymentDetail>();
			model.BillDetails = new List<ZK_PaymentBillDetail>();
			model.ClientID = accounts[0].ClientID;
			model.ClientName = accounts[0].ClientName;
			// Builds one payment detail per kept row. After ObjectSetValue fills it, the fields
			// the payment must supply itself are cleared, and BillAmount and BalanceAmount are
			// taken from the row. BillDetails stays empty.
			using (List<ZK_AccountChanges>.Enumerator enumerator = accounts.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					AlriVik.Model.ZK_AccountChanges cur = enumerator.Current;
					ZK_PaymentDetail detail = new ZK_PaymentDetail();
					Constant.ObjectSetValue(cur, detail, null);
					detail.ID = null;
					detail.PaymentID = null;
					detail.Amount = null;
					detail.ReduceAmount = null;
					detail.Memo = null;
					detail.BillAmount = cur.BillAmount;
					detail.BalanceAmount = cur.BalanceAmount;
					model.Details.Add(detail);
				}
			}
			Program.frmMain.ShowDockForm(frmTemp);
			frmTemp.RefreshData(model);
		}

		private void frmTemp_Audited(object sender, EventArgs e)
		{
			this.tbtnSearch_ButtonClick(sender, e);
		}

		private void gridView1_DoubleClick(object sender, EventArgs e)
		{
			// GetFocusedRow gives no ZK_AccountChanges on a group row, so nothing toggles there.
			object objItem = this.gridView1.GetFocusedRow();
			ZK_AccountChanges model = objItem as ZK_AccountChanges;
			if (model == null)
			{
				return;
			}
			model.Checked = !model.Checked;
		}

		private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			// Negative handles are group rows, which carry no model.
			if (e.RowHandle < 0)
			{
				return;
			}
			object objItem = this.gridView1.GetRow(e.RowHandle);
			ZK_AccountChanges model = objItem as ZK_AccountChanges;
			if (model == null)
			{
				return;
			}
			// A due-date cell turns red when BillDate plus PaymentPeriod days is today or earlier
			// and something is still open. For example, Amount 500, BalanceAmount 200 and a period
			// of 30 days, with a bill 30 or more days old, leaves 300 open and is painted red.
			// With BalanceAmount 500 the difference is 0 and the cell is left as is.
			decimal canBalanceAmount = (model.Amount ?? 0m) - (model.BalanceAmount ?? 0m);
			if (e.Column == this.colPaymentPeriodDate && canBalanceAmount != 0m)
			{
				int? paymentPeriod = model.PaymentPeriod;
				if (paymentPeriod != null)
				{
					DateTime? billDate = model.BillDate;
					if (billDate != null)
					{
						DateTime? billDate2 = model.BillDate;
						DateTime paymentDate = billDate2.Value.AddDays((double)model.PaymentPeriod.Value);
						if (paymentDate.Date <= DateTime.Now.Date)
						{
							e.Appearance.BackColor = Color.Red;
						}
					}
				}
			}
			// Applies to every cell, independent of the due-date test above.
			if (GridViewHelper.IsNegative(e.Column, e.CellValue))
			{
				e.Appearance.ForeColor = Color.Red;
			}
		}

		private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			// ListSourceRowIndex is checked against listGrid; while listGrid is null no unbound
			// data is supplied.
			if (this.listGrid == null || e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= this.listGrid.Count)
			{
				return;
			}
			if (e.Column == this.clmSqNo)
			{
				// Numbers follow row handles, so handle 0 shows "1.".
				e.Value = string.Format("{0}.", e.RowHandle + 1);
			}
			object objItem = this.gridView1.GetRow(e.RowHandle);
			ZK_AccountChanges model = objItem as ZK_AccountChanges;
			if (model == null)
			{
				return;
			}
			// keyBizType and colAccountType are unbound string columns, filled here with enum
			// names. The AmountIn and AmountOut expressions compare [AccountType;] with that name
			// text to place Amount in one of the two columns.
			if (e.Column == this.keyBizType)
			{
				e.Value = Enum.GetName(typeof(EnumBizType), model.BizType);
			}
			if (e.Column == this.colAccountType)
			{
				e.Value = Enum.GetName(typeof(EnumAccountType), model.AccountType);
			}
			// The same BillDate plus PaymentPeriod formula as in CustomDrawCell. The cell stays
			// empty when either value is null.
			if (e.Column == this.colPaymentPeriodDate)
			{
				int? paymentPeriod = model.PaymentPeriod;
				if (paymentPeriod != null)
				{
					DateTime? billDate = model.BillDate;
					if (billDate != null)
					{
						DateTime? billDate2 = model.BillDate;
						e.Value = billDate2.Value.AddDays((double)model.PaymentPeriod.Value);
					}
				}
			}
		}

		private void IniFilter()
		{
			List<ViewFilterPara> validParas = new List<ViewFilterPara>
			{
				SearchBarHelper.NewBillID("BillID", "BillID"),
				SearchBarHelper.NewTextClientID(EnumClientType.None),
				SearchBarHelper.NewTextClientName(EnumClientType.None),
				SearchBarHelper.NewBizType(null),
				SearchBarHelper.NewBillCode(),
				SearchBarHelper.NewBeginDate(),
				SearchBarHelper.NewEndDate(),
				SearchBarHelper.NewHandler(),
				SearchBarHelper.NewAccountType(true, new EnumAccountType[]
				{
					EnumAccountType.应付款,
					EnumAccountType.应收款
				})
			};
			// The account-state combo offers three choices: null with empty text, true and false.
			// The parameter is sent as OnlyAccounts and defaults to true.
			List<DictionaryEntry> chkList = new List<DictionaryEntry>();
			chkList.Add(new DictionaryEntry(null, string.Empty));
			chkList.Add(new DictionaryEntry(true, "未核销账款"));
			chkList.Add(new DictionaryEntry(false, "已核销账款"));
			YCMIS.Controls.YCComboBox cmbTypeCheck = new YCComboBox();
			cmbTypeCheck.ValueMember = "Key";
			cmbTypeCheck.DisplayMember = "Value";
			cmbTypeCheck.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbTypeCheck.DataSource = chkList;
			validParas.Add(new ViewFilterPara
			{
				ParaText = "账款数据",
				ParaName = "OnlyAccounts",
				Column = string.Empty,
				DefaultOper = EnumFilterOper.Equal,
				WithOpers = new EnumFilterOper[]
				{
					EnumFilterOper.Equal
				},
				ValueType = TypeCode.String,
				OrderNo = 4,
				ControlType = "YCComboBox",
				Control = cmbTypeCheck,
				DefaultValue = true
			});
			this.ctrlSearchBar1.UIFilterConfigs = validParas;
		}

		private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
		{
			// Opens the payment detail report filtered by the current search filter plus an
			// equality on the focused row's BillID.
			if (e.Column == this.colBalanceAmount)
			{
				FrmPaymentDetailReport frm = Program.frmMain.CreateForm<FrmPaymentDetailReport>();
				if (frm == null)
				{
					return;
				}
				this.gridView1.GetFocusedDataSourceRowIndex();
				Program.frmMain.ShowDockForm(frm);
				FilterInfo filter = this.SearchBar.Filter;
				filter.Paras.Add(new FilterPara
				{
					ParaName = "BillID",
					Column = "",
					Oper = EnumFilterOper.Equal,
					Value = this.gridView1.GetFocusedRowCellValue(this.keyBillID),
					Text = "核销单号"
				});
				frm.RefreshData(filter);
			}
			// Opens the source bill for the focused row. A null BizType is passed as
			// (EnumBizType)(-1).
			if (e.Column == this.keyBillID)
			{
				int index = this.gridView1.GetFocusedDataSourceRowIndex();
				if (index < 0 || index >= this.listGrid.Count)
				{
					return;
				}
				EnumBizType bizType = (EnumBizType)(-1);
				int? bizType2 = this.listGrid[index].BizType;
				if (bizType2 != null)
				{
					bizType = (EnumBizType)this.listGrid[index].BizType.Value;
				}
				Program.frmMain.ShowBillForm(this, bizType, this.listGrid[index].BillID);
			}
		}

		private void gridView1_MouseMove(object sender, MouseEventArgs e)
		{
			GridHitInfo hi = this.gridView1.CalcHitInfo(e.Location);
			// Shows the hand cursor only over the BillID and BalanceAmount cells, the two columns
			// RowCellClick acts on.
			if ((hi.Column == this.keyBillID || hi.Column == this.colBalanceAmount) && hi.InRowCell)
			{
				this.gridInfo.Cursor = Cursors.Hand;
				return;
			}
			this.gridInfo.Cursor = Cursors.Default;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. GroupCount 1 groups by the first sort column, colAccountType, and
		/// each group sums the amount columns. The grid shows a footer, and the search bar sits in
		/// the collapsible left panel.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.gridInfo = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.clmSqNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colChecked = new DevExpress.XtraGrid.Columns.GridColumn();
			this.chkChecked = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.keyOrgID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.keyBillID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.keyBizType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colClientID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colClientName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAccountType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBillCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmountOut = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmountIn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBalanceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnBalanceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colReduceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPaymentPeriodDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colHandlerID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colHandlerName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colModifier = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colModifyTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.ctrlSearchBar1 = new AlriVik.Client.UserControls.ctrlSearchBar();
			this.cMenuList = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menu账款核销 = new System.Windows.Forms.ToolStripMenuItem();
			this.lblNote = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkChecked)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.cMenuList.SuspendLayout();
			this.SuspendLayout();
	 
			// gridInfo
	 
			this.gridInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridInfo.Location = new System.Drawing.Point(0, 0);
			this.gridInfo.MainView = this.gridView1;
			this.gridInfo.Name = "gridInfo";
			this.gridInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
			{
				this.chkChecked
			});
			this.gridInfo.Size = new System.Drawing.Size(745, 486);
			this.gridInfo.TabIndex = 7;
			this.gridInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView1
			});
	 
			// gridView1
	 
			this.gridView1.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(202, 221, 208);
			this.gridView1.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(202, 221, 208);
			this.gridView1.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
	 
			// gridView1.Appearance.ColumnFilterButtonActive
	 
			this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(211, 226, 216);
			this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(211, 226, 216);
			this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
			this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
			this.gridView1.Appearance.Empty.Options.UseBackColor = true;
			this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 227, 245);
			this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 227, 245);
			this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
			this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
	 
			// gridView1.Appearance.FilterCloseButton
	 
			this.gridView1.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(202, 221, 208);
			this.gridView1.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(202, 221, 208);
			this.gridView1.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
	 
			// gridView1.Appearance.FilterPanel
	 
			this.gridView1.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
			this.gridView1.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
			this.gridView1.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
			this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
			this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(117, 136, 122);
			this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
			this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
			this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(129, 171, 177);
			this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridView1.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(202, 221, 208);
			this.gridView1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(202, 221, 208);
			this.gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
			this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
			this.gridView1.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(178, 209, 188);
			this.gridView1.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(178, 209, 188);
			this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
			this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
			this.gridView1.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(215, 234, 221);
			this.gridView1.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(215, 234, 221);
			this.gridView1.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
			this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
			this.gridView1.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
			this.gridView1.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
			this.gridView1.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
			this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
			this.gridView1.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(215, 234, 221);
			this.gridView1.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(215, 234, 221);
			this.gridView1.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
			this.gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
			this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(211, 226, 216);
			this.gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(211, 226, 216);
			this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(186, 211, 215);
			this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(104, 130, 134);
			this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(172, 197, 180);
			this.gridView1.Appearance.HorzLine.BorderColor = System.Drawing.Color.FromArgb(117, 136, 122);
			this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridView1.Appearance.HorzLine.Options.UseBorderColor = true;
			this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
			this.gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
			this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
			this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
			this.gridView1.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(250, 250, 240);
			this.gridView1.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
			this.gridView1.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(104, 130, 134);
			this.gridView1.Appearance.Preview.Options.UseBackColor = true;
			this.gridView1.Appearance.Preview.Options.UseFont = true;
			this.gridView1.Appearance.Preview.Options.UseForeColor = true;
			this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
			this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.Row.Options.UseBackColor = true;
			this.gridView1.Appearance.Row.Options.UseForeColor = true;
			this.gridView1.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
			this.gridView1.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
			this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
			this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(159, 201, 207);
			this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridView1.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
			this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
			this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(172, 197, 180);
			this.gridView1.Appearance.VertLine.BorderColor = System.Drawing.Color.FromArgb(117, 136, 122);
			this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
			this.gridView1.Appearance.VertLine.Options.UseBorderColor = true;
			this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.gridView1.ColumnPanelRowHeight = 25;
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
			{
				this.clmSqNo,
				this.colChecked,
				this.keyOrgID,
				this.keyBillID,
				this.keyBizType,
				this.colClientID,
				this.colClientName,
				this.colBillDate,
				this.colAccountType,
				this.colBillCode,
				this.colAmount,
				this.colAmountOut,
				this.colAmountIn,
				this.colBalanceAmount,
				this.colUnBalanceAmount,
				this.colReduceAmount,
				this.colPaymentPeriodDate,
				this.colHandlerID,
				this.colHandlerName,
				this.colMemo,
				this.colModifier,
				this.colModifyTime
			});
			this.gridView1.GridControl = this.gridInfo;
			this.gridView1.GroupCount = 1;
			this.gridView1.GroupRowHeight = 25;
			this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
			{
				new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", this.colAmount, "{0:C2}"),
				new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BalanceAmount", this.colBalanceAmount, "{0:C2}"),
				new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UnBalanceAmount", this.colUnBalanceAmount, "{0:C2}"),
				new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountOut", this.colAmountOut, "{0:C2}"),
				new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountIn", this.colAmountIn, "{0:C2}"),
				new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ReduceAmount", this.colReduceAmount, "{0:C2}")
			});
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
			this.gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
			this.gridView1.OptionsDetail.EnableMasterViewMode = false;
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
			this.gridView1.OptionsView.EnableAppearanceOddRow = true;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.PaintStyleName = "Flat";
			this.gridView1.RowHeight = 25;
			this.gridView1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
			this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[]
			{
				new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAccountType, DevExpress.Data.ColumnSortOrder.Ascending)
			});
			this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
			this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
			this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
			this.gridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDown);
			this.gridView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseMove);
			this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
	 
			// clmSqNo
	 
			this.clmSqNo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.clmSqNo.AppearanceCell.Options.UseFont = true;
			this.clmSqNo.AppearanceCell.Options.UseTextOptions = true;
			this.clmSqNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.clmSqNo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.clmSqNo.AppearanceHeader.Options.UseTextOptions = true;
			this.clmSqNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.clmSqNo.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.clmSqNo.Caption = "序号";
			this.clmSqNo.FieldName = ";";
			this.clmSqNo.Name = "clmSqNo";
			this.clmSqNo.OptionsColumn.AllowEdit = false;
			this.clmSqNo.OptionsColumn.ReadOnly = true;
			this.clmSqNo.OptionsFilter.AllowAutoFilter = false;
			this.clmSqNo.OptionsFilter.AllowFilter = false;
			this.clmSqNo.OptionsFilter.ImmediateUpdateAutoFilter = false;
			this.clmSqNo.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.clmSqNo.Visible = true;
			this.clmSqNo.VisibleIndex = 1;
			this.clmSqNo.Width = 58;
	 
			// colChecked
	 
			this.colChecked.Caption = "勾选";
			this.colChecked.ColumnEdit = this.chkChecked;
			this.colChecked.FieldName = "Checked";
			this.colChecked.Name = "colChecked";
			this.colChecked.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colChecked.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.colChecked.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colChecked.OptionsColumn.ShowCaption = false;
			this.colChecked.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
			this.colChecked.Visible = true;
			this.colChecked.VisibleIndex = 0;
			this.colChecked.Width = 44;
	 
			// chkChecked
	 
			this.chkChecked.AutoHeight = false;
			this.chkChecked.Name = "chkChecked";
			this.chkChecked.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.keyOrgID.Caption = "组织编号";
			this.keyOrgID.FieldName = "OrgID";
			this.keyOrgID.MinWidth = 15;
			this.keyOrgID.Name = "keyOrgID";
			this.keyOrgID.OptionsColumn.AllowEdit = false;
			this.keyOrgID.OptionsColumn.ReadOnly = true;
			this.keyOrgID.Width = 52;
	 
			// keyBillID
	 
			this.keyBillID.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
			this.keyBillID.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
			this.keyBillID.AppearanceCell.Options.UseFont = true;
			this.keyBillID.AppearanceCell.Options.UseForeColor = true;
			this.keyBillID.Caption = "单据编号";
			this.keyBillID.FieldName = "BillID";
			this.keyBillID.MinWidth = 15;
			this.keyBillID.Name = "keyBillID";
			this.keyBillID.OptionsColumn.AllowEdit = false;
			this.keyBillID.OptionsColumn.ReadOnly = true;
			this.keyBillID.Visible = true;
			this.keyBillID.VisibleIndex = 3;
	 
			// keyBizType
	 
			this.keyBizType.Caption = "业务类型";
			this.keyBizType.FieldName = "BizType;";
			this.keyBizType.MinWidth = 15;
			this.keyBizType.Name = "keyBizType";
			this.keyBizType.OptionsColumn.AllowEdit = false;
			this.keyBizType.OptionsColumn.ReadOnly = true;
			this.keyBizType.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.keyBizType.Visible = true;
			this.keyBizType.VisibleIndex = 5;
			this.keyBizType.Width = 83;
	 
			// colClientID
	 
			this.colClientID.Caption = "客户编号";
			this.colClientID.FieldName = "ClientID";
			this.colClientID.MinWidth = 15;
			this.colClientID.Name = "colClientID";
			this.colClientID.OptionsColumn.AllowEdit = false;
			this.colClientID.OptionsColumn.ReadOnly = true;
			this.colClientID.Width = 91;
	 
			// colClientName
	 
			this.colClientName.Caption = "客户名称";
			this.colClientName.FieldName = "ClientName";
			this.colClientName.Name = "colClientName";
			this.colClientName.OptionsColumn.AllowEdit = false;
			this.colClientName.OptionsColumn.ReadOnly = true;
			this.colClientName.Visible = true;
			this.colClientName.VisibleIndex = 2;
			this.colClientName.Width = 81;
	 
			// colBillDate
	 
			this.colBillDate.Caption = "单据日期";
			this.colBillDate.DisplayFormat.FormatString = "yyyy-MM-dd";
			this.colBillDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colBillDate.FieldName = "BillDate";
			this.colBillDate.GroupFormat.FormatString = "yyyy-MM-dd";
			this.colBillDate.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colBillDate.MinWidth = 15;
			this.colBillDate.Name = "colBillDate";
			this.colBillDate.OptionsColumn.AllowEdit = false;
			this.colBillDate.OptionsColumn.ReadOnly = true;
			this.colBillDate.Visible = true;
			this.colBillDate.VisibleIndex = 4;
			this.colBillDate.Width = 76;
	 
			// colAccountType
	 
			this.colAccountType.Caption = "账款类型";
			this.colAccountType.FieldName = "AccountType;";
			this.colAccountType.MinWidth = 15;
			this.colAccountType.Name = "colAccountType";
			this.colAccountType.OptionsColumn.AllowEdit = false;
			this.colAccountType.OptionsColumn.ReadOnly = true;
			this.colAccountType.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.colAccountType.Width = 94;
	 
			// colBillCode
	 
			this.colBillCode.Caption = "原始单号";
			this.colBillCode.FieldName = "BillCode";
			this.colBillCode.MinWidth = 15;
			this.colBillCode.Name = "colBillCode";
			this.colBillCode.OptionsColumn.AllowEdit = false;
			this.colBillCode.OptionsColumn.ReadOnly = true;
			this.colBillCode.Width = 78;
	 
			// colAmount
	 
			this.colAmount.AppearanceHeader.Options.UseTextOptions = true;
			this.colAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colAmount.Caption = "账款金额";
			this.colAmount.DisplayFormat.FormatString = "{0:C2}";
			this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colAmount.FieldName = "Amount";
			this.colAmount.MinWidth = 15;
			this.colAmount.Name = "colAmount";
			this.colAmount.OptionsColumn.AllowEdit = false;
			this.colAmount.OptionsColumn.ReadOnly = true;
			this.colAmount.SummaryItem.DisplayFormat = "{0:C2}";
			this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colAmount.Tag = "IsNegative";
	 
			// colAmountOut
	 
			this.colAmountOut.AppearanceHeader.Options.UseTextOptions = true;
			this.colAmountOut.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colAmountOut.Caption = "应付账款";
			this.colAmountOut.DisplayFormat.FormatString = "{0:C2}";
			this.colAmountOut.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colAmountOut.FieldName = "AmountOut";
			this.colAmountOut.Name = "colAmountOut";
			this.colAmountOut.OptionsColumn.AllowEdit = false;
			this.colAmountOut.OptionsColumn.ReadOnly = true;
			this.colAmountOut.SummaryItem.DisplayFormat = "{0:C2}";
			this.colAmountOut.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colAmountOut.Tag = "IsNegative";
			this.colAmountOut.UnboundExpression = "Iif([AccountType;] =='应付款',[Amount]  ,'')";
			this.colAmountOut.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
			this.colAmountOut.Visible = true;
			this.colAmountOut.VisibleIndex = 6;
	 
			// colAmountIn
	 
			this.colAmountIn.AppearanceHeader.Options.UseTextOptions = true;
			this.colAmountIn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colAmountIn.Caption = "应收账款";
			this.colAmountIn.DisplayFormat.FormatString = "{0:C2}";
			this.colAmountIn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colAmountIn.FieldName = "AmountIn";
			this.colAmountIn.Name = "colAmountIn";
			this.colAmountIn.OptionsColumn.AllowEdit = false;
			this.colAmountIn.OptionsColumn.ReadOnly = true;
			this.colAmountIn.SummaryItem.DisplayFormat = "{0:C2}";
			this.colAmountIn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colAmountIn.Tag = "IsNegative";
			this.colAmountIn.UnboundExpression = "Iif([AccountType;] == '应收款', [Amount] , '')";
			this.colAmountIn.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
			this.colAmountIn.Visible = true;
			this.colAmountIn.VisibleIndex = 7;
	 
			// colBalanceAmount
	 
			this.colBalanceAmount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
			this.colBalanceAmount.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
			this.colBalanceAmount.AppearanceCell.Options.UseFont = true;
			this.colBalanceAmount.AppearanceCell.Options.UseForeColor = true;
			this.colBalanceAmount.AppearanceHeader.Options.UseTextOptions = true;
			this.colBalanceAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colBalanceAmount.Caption = "核销金额";
			this.colBalanceAmount.DisplayFormat.FormatString = "{0:C2}";
			this.colBalanceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colBalanceAmount.FieldName = "BalanceAmount";
			this.colBalanceAmount.Name = "colBalanceAmount";
			this.colBalanceAmount.OptionsColumn.AllowEdit = false;
			this.colBalanceAmount.OptionsColumn.ReadOnly = true;
			this.colBalanceAmount.SummaryItem.DisplayFormat = "{0:C2}";
			this.colBalanceAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colBalanceAmount.Tag = "IsNegative";
			this.colBalanceAmount.Visible = true;
			this.colBalanceAmount.VisibleIndex = 8;
			this.colBalanceAmount.Width = 88;
	 
			// colUnBalanceAmount
	 
			this.colUnBalanceAmount.AppearanceHeader.Options.UseTextOptions = true;
			this.colUnBalanceAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colUnBalanceAmount.Caption = "未核销金额";
			this.colUnBalanceAmount.DisplayFormat.FormatString = "{0:C2}";
			this.colUnBalanceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colUnBalanceAmount.FieldName = "UnBalanceAmount";
			this.colUnBalanceAmount.Name = "colUnBalanceAmount";
			this.colUnBalanceAmount.OptionsColumn.AllowEdit = false;
			this.colUnBalanceAmount.OptionsColumn.ReadOnly = true;
			this.colUnBalanceAmount.SummaryItem.DisplayFormat = "{0:C2}";
			this.colUnBalanceAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colUnBalanceAmount.Tag = "IsNegative";
			this.colUnBalanceAmount.UnboundExpression = "[Amount] -Iif(IsNull([BalanceAmount]), 0 , [BalanceAmount] )";
			this.colUnBalanceAmount.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
			this.colUnBalanceAmount.Visible = true;
			this.colUnBalanceAmount.VisibleIndex = 10;
	 
			// colReduceAmount
	 
			this.colReduceAmount.Caption = "优惠金额";
			this.colReduceAmount.DisplayFormat.FormatString = "{0:C2}";
			this.colReduceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colReduceAmount.FieldName = "ReduceAmount";
			this.colReduceAmount.Name = "colReduceAmount";
			this.colReduceAmount.OptionsColumn.AllowEdit = false;
			this.colReduceAmount.OptionsColumn.ReadOnly = true;
			this.colReduceAmount.SummaryItem.DisplayFormat = "{0:C2}";
			this.colReduceAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colReduceAmount.Tag = "IsNegative";
			this.colReduceAmount.Visible = true;
			this.colReduceAmount.VisibleIndex = 9;
	 
			// colPaymentPeriodDate
	 
			this.colPaymentPeriodDate.Caption = "账期日";
			this.colPaymentPeriodDate.FieldName = "PaymentPeriodDate";
			this.colPaymentPeriodDate.Name = "colPaymentPeriodDate";
			this.colPaymentPeriodDate.OptionsColumn.AllowEdit = false;
			this.colPaymentPeriodDate.OptionsColumn.ReadOnly = true;
			this.colPaymentPeriodDate.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
			this.colPaymentPeriodDate.Visible = true;
			this.colPaymentPeriodDate.VisibleIndex = 11;
			this.colPaymentPeriodDate.Width = 86;
	 
			// colHandlerID
	 
			this.colHandlerID.Caption = "经手人编号";
			this.colHandlerID.FieldName = "HandlerID";
			this.colHandlerID.MinWidth = 15;
			this.colHandlerID.Name = "colHandlerID";
			this.colHandlerID.OptionsColumn.AllowEdit = false;
			this.colHandlerID.OptionsColumn.ReadOnly = true;
			this.colHandlerID.Width = 73;
	 
			// colHandlerName
	 
			this.colHandlerName.Caption = "经手人";
			this.colHandlerName.FieldName = "HandlerName";
			this.colHandlerName.Name = "colHandlerName";
			this.colHandlerName.OptionsColumn.AllowEdit = false;
			this.colHandlerName.OptionsColumn.ReadOnly = true;
			this.colHandlerName.Visible = true;
			this.colHandlerName.VisibleIndex = 12;
	 
			// colMemo
	 
			this.colMemo.Caption = "备注";
			this.colMemo.FieldName = "Memo";
			this.colMemo.MinWidth = 15;
			this.colMemo.Name = "colMemo";
			this.colMemo.OptionsColumn.AllowEdit = false;
			this.colMemo.OptionsColumn.ReadOnly = true;
			this.colMemo.Visible = true;
			this.colMemo.VisibleIndex = 13;
			this.colMemo.Width = 157;
	 
			// colModifier
	 
			this.colModifier.Caption = "修改人";
			this.colModifier.FieldName = "Modifier";
			this.colModifier.MinWidth = 15;
			this.colModifier.Name = "colModifier";
			this.colModifier.OptionsColumn.AllowEdit = false;
			this.colModifier.OptionsColumn.ReadOnly = true;
			this.colModifier.Width = 78;
	 
			// colModifyTime
	 
			this.colModifyTime.Caption = "修改时间";
			this.colModifyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.colModifyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colModifyTime.FieldName = "ModifyTime";
			this.colModifyTime.GroupFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.colModifyTime.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colModifyTime.MinWidth = 15;
			this.colModifyTime.Name = "colModifyTime";
			this.colModifyTime.OptionsColumn.AllowEdit = false;
			this.colModifyTime.OptionsColumn.ReadOnly = true;
			this.colModifyTime.Width = 90;
	 
			// splitContainer1
	 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Location = new System.Drawing.Point(0, 34);
			this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.splitContainer1.Name = "splitContainer1";
	 
			// splitContainer1.Panel1
	 
			this.splitContainer1.Panel1.Controls.Add(this.ctrlSearchBar1);
			this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
	 
			// splitContainer1.Panel2
	 
			this.splitContainer1.Panel2.Controls.Add(this.lblNote);
			this.splitContainer1.Panel2.Controls.Add(this.gridInfo);
			this.splitContainer1.Panel2MinSize = 20;
			this.splitContainer1.Size = new System.Drawing.Size(957, 486);
			this.splitContainer1.SplitterDistance = 210;
			this.splitContainer1.SplitterWidth = 2;
			this.splitContainer1.TabIndex = 103;
	 
			// ctrlSearchBar1
	 
			this.ctrlSearchBar1.BackColor = System.Drawing.Color.Azure;
			this.ctrlSearchBar1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ctrlSearchBar1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctrlSearchBar1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ctrlSearchBar1.Location = new System.Drawing.Point(0, 0);
			this.ctrlSearchBar1.Margin = new System.Windows.Forms.Padding(4);
			this.ctrlSearchBar1.Name = "ctrlSearchBar1";
			this.ctrlSearchBar1.Size = new System.Drawing.Size(210, 486);
			this.ctrlSearchBar1.TabIndex = 0;
			this.ctrlSearchBar1.UIFilterConfigs = null;
			this.ctrlSearchBar1.ClickSearch += new System.EventHandler(this.ctrlSearchBar1_ClickSearch);
	 
			// cMenuList
	 
			this.cMenuList.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.menu账款核销
			});
			this.cMenuList.Name = "cMenuList";
			this.cMenuList.Size = new System.Drawing.Size(119, 26);
	 
			// menu账款核销
	 
			this.menu账款核销.Name = "menu账款核销";
			this.menu账款核销.Size = new System.Drawing.Size(118, 22);
			this.menu账款核销.Text = "账款核销";
			this.menu账款核销.Click += new System.EventHandler(this.menu账款核销_Click);
	 
			// lblNote
	 
			this.lblNote.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lblNote.AutoSize = true;
			this.lblNote.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
			this.lblNote.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblNote.ForeColor = System.Drawing.Color.Blue;
			this.lblNote.Location = new System.Drawing.Point(502, 16);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size(239, 12);
			this.lblNote.TabIndex = 31;
			this.lblNote.Text = "注：在表格中右击鼠标发现更多快捷操作";
	 
			// FrmZK_AccountChangesList
	 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(957, 542);
			this.Controls.Add(this.splitContainer1);
			this.ModuleGroup = "财务管理";
			this.Name = "FrmZK_AccountChangesList";
			this.TabText = "账款变动明细报表";
			this.Text = "账款变动明细报表";
			this.Load += new System.EventHandler(this.FrmZK_AccountChangesList_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmZK_AccountChangesList_KeyDown);
			this.Controls.SetChildIndex(this.picProgress, 0);
			this.Controls.SetChildIndex(this.splitContainer1, 0);
			((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkChecked)).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.cMenuList.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
