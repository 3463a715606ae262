/*
 * Shows employees one page at a time in a grid, with a filter panel on the left and a pager below,
 * on top of the shared list-form base class. The search bar's filter plus the pager's page size
 * and page number go to the employee paging service in Search, and SearchInvoke puts the returned
 * page into the grid and the pager. listGrid keeps that page, so the custom-draw and
 * unbound-column handlers can read the row flags by data-source index. Deletion asks for a
 * selection and a confirmation, then sends the selected keys, and a successful delete or edit
 * makes the next search also refresh the shared employee dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Xsl;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.Client.UserControls;
using AlriVik.Model;
using AlriVik.Model.Views;
using AlriVik.RestWrapper;
using YCMIS.Controls;
using AlriVik.Client.AccessControl;

namespace AlriVik.Client.BasicData
{
	[UIACModule("基本资料")]
	public partial class FrmINFO_EmployeeList : FrmBasicInfoList
	{
        /// <summary>
        /// Set by Delete and never cleared here, so once any delete has run, every later search
        /// also reloads the full employee list.
        /// </summary>
        private bool isDelete = false;
        /// <summary>
        /// True when this form has deleted rows or the edit form reports changes; Search and
        /// SearchInvoke use it to decide whether to refresh DictionaryBind.EmployeeeList.
        /// </summary>
        public bool IsChanged
        {
            get { return isDelete || EditForm.IsChanged; }
        }
        /// <summary>
        /// Holds the items of the page now bound to the grid; the draw and unbound-data handlers
        /// index into it by data-source row index.
        /// </summary>
        private List<INFO_Employee> listGrid = null;
        private ResultInfoExt<PageInfo<INFO_Employee>> searchResult = null;
        private ResultInfoExt<List<INFO_Employee>> listResult = null;
        private List<ResultInfoExt<INFO_Employee>> deleteResultList = null;

		/// <summary>
		/// Wires this form's grid, view, key column, edit form and search bar into the base class,
		/// which drives the shared open, search and delete flow.
		/// </summary>
		public FrmINFO_EmployeeList()
		{
			InitializeComponent();
			this.ImportDataName = "EmployeeInfo";
			this.IDColumn = keyEmployID;
			this.EditForm = new FrmINFO_EmployeeEdit();
			this.Grid = this.gridInfo;
			this.GridView = this.gridView1;
			this.SearchBar = this.ctrlSearchBar1;
			GridViewHelper.HyperLink(this.keyEmployID);
			this.gridView1.MouseMove += GridViewHelper.CellHandCursor;

			this.tbtnImport.Visible = true;
			this.tbtnSearch.Checked = true;
			this.tbtnSearch.CheckOnClick = true;
			this.tbtnSearch.CheckState = System.Windows.Forms.CheckState.Checked;
			// Detaching the search click means the toolbar button only shows or hides the filter
			// panel; searches start from the search bar or the pager instead.
			this.tbtnSearch.Click -= new System.EventHandler(this.tbtnSearch_ButtonClick);
			this.tbtnSearch.CheckStateChanged += this.tbtnSearch_CheckStateChanged;
		}

		private void FrmINFO_EmployeeList_Load(object sender, EventArgs e)
		{
			this.pager1.PageSize = Constant.PageSize;
			this.IniFilter();
		}

		private void FrmINFO_EmployeeList_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				if (this.gridInfo.IsFocused)
				{
					this.gridView1_DoubleClick(sender, e);
				}

			}
		}

		private void ctrlSearchBar1_ClickSearch(object sender, EventArgs e)
		{
			// A new filter starts again at page 1, whereas a page change keeps the page the user
			// picked.
			this.pager1.PageCurrent = 1;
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
			searchResult = null;
			listGrid = null;
			// The filter is read through Invoke so that the search bar is only touched on the UI
			// thread.
			this.Invoke(new FrmBase.InvokeHandler(() =>
			{
				filter = this.ctrlSearchBar1.Filter;
			}));
            // With no filter, searchResult stays null and no service call is made before
            // base.Search.
            if (filter != null)
            {
                filter.PageSize = this.pager1.PageSize;
                filter.PageIndex = this.pager1.PageCurrent;
                searchResult = new AlriVikService().INFO_Employee_GetPageModelList(filter);

                if(IsChanged)
                {
                    // Also fetches the whole unpaged list for the same filter, so the shared
                    // employee dictionary can be rebuilt after changes.
                    listResult = new AlriVikService().INFO_Employee_GetModelList(filter);
                }
            }

			base.Search();
		}

		protected override void SearchInvoke()
		{
			if (this.ProcResultMsg(searchResult))
			{
				PageInfo<INFO_Employee> pageInfo = searchResult.DataExt;
				if (pageInfo != null)
				{
					// The totals are cast to int for the pager; for example, 53 items with a page
					// size of 25 come back as 3 pages.
					this.pager1.PageCount = (int)pageInfo.TotalPages;
					this.pager1.ItemCount = (int)pageInfo.TotalItems;
					// listGrid must be set along with DataSource, or the draw and unbound-column
					// handlers would read a stale page.
					this.listGrid = pageInfo.Items;
					this.gridInfo.DataSource = pageInfo.Items;
				}

                if(IsChanged && listResult!=null)
                {
                    DictionaryBind.EmployeeeList = listResult.DataExt;
                }
			}
			base.SearchInvoke();
		}

		protected override bool CheckDelProcess()
		{
			// Deletion needs at least one selected row, and after that the user's confirmation; a
			// No answer cancels before the base class check runs.
			if (this.gridView1.SelectedRowsCount == 0)
			{
				this.Message("请选择要删除的行！", MessageBoxIcon.Exclamation);
				if (this.gridInfo.Enabled)
				{
					this.gridInfo.Focus();
				}
				return false;
			}

			if (this.Message("确信要删除吗？", MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
			{
				return false;
			}

			return base.CheckDelProcess();
		}

        protected override void Delete()
        {
            var list = new List<INFO_Employee>();
            // Goes through the view's rows in their current order and keeps only the selected
            // ones; each becomes a key object made of the login organisation and that row's
            // EmployID.
            for (var i = 0; i < gridView1.RowCount; i++)
            {
                if (gridView1.IsRowSelected(i))
                {
                    INFO_Employee info = new INFO_Employee
                    {
                        OrgID = Constant.LoginUser.OrgID,
                        EmployID = gridView1.GetRowCellValue(i, keyEmployID).ToString()
                    };
                    
                    list.Add(info);
                }
            }
            this.deleteResultList = new AlriVikService().INFO_Employee_Delete(list);
            base.Delete();
            // isDelete is set after the call, so the next search also refreshes the shared
            // dictionary.
            isDelete = true;
        }

        protected override void DeleteInvoke()
        {
            // The base class's delete completion only runs when the result list passes
            // ProcResultMsg.
            if (this.ProcResultMsg<INFO_Employee>(this.deleteResultList))
                base.DeleteInvoke();
        }

		private void gridView1_DoubleClick(object sender, EventArgs e)
		{
			this.tbtnOpen_Click(sender, e);
		}

		private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			// Negative handles are not data rows, and they have no entry in listGrid.
			if (e.RowHandle < 0) return;
			int index = this.gridView1.GetDataSourceRowIndex(e.RowHandle);
			if (index < 0 || this.listGrid == null) return;

			// A null Disabled value counts as enabled; only true turns the row red and strikes it
			// through.
			if (this.listGrid[index].Disabled != null)
			{
				if (this.listGrid[index].Disabled.Value == true)
				{
					e.Appearance.ForeColor = Color.Red;
					Font font = new Font(e.Appearance.Font, FontStyle.Strikeout);
					e.Appearance.Font = font;
				}
			}

		}

		private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			// Values are only supplied for rows inside the page held in listGrid.
			if (this.listGrid == null || e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= this.listGrid.Count) return;
			if (e.Column == this.clmSqNo)
			{
				// The number comes from the row handle, so it follows the grid's current order and
				// starts again on every page; handle 0 shows "1.".
				e.Value = string.Format("{0}.", e.RowHandle + 1);
			}
			if (e.Column == this.colDisabled)
			{
				// Shows 是 only when Disabled is true; null and false both show 否.
				e.Value = this.listGrid[e.ListSourceRowIndex].Disabled == null || !(bool)this.listGrid[e.ListSourceRowIndex].Disabled ? "否" : "是";
			}
		}

		private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
		{
			// Clicking the EmployID cell opens the record, the same as a double click.
			if (e.Column == this.keyEmployID)
			{
				this.tbtnOpen_Click(sender, e);
			}
		}

		/// <summary>
		/// Builds the filter definitions for the search bar; OrderNo sets their order and
		/// DefaultOper sets the operator first shown.
		/// </summary>
		private void IniFilter()
		{
			var configs = new List<ViewFilterPara>();

			configs.Add(new ViewFilterPara
			{
				ParaText = @"职员编号",
				ParaName = "EmployID",
				Column = "EmployID",
                DefaultOper = EnumFilterOper.Greater,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.Contain, EnumFilterOper.NotContain, EnumFilterOper.Greater, EnumFilterOper.Less },
				ValueType = TypeCode.String,       //控件的值
				OrderNo = 1,
				ControlType = "TextBox"
			});

			var combEmployNo = new YCComboBox();
			combEmployNo.ValueMember = "Key";
			combEmployNo.DisplayMember = "Value";
			combEmployNo.DropDownStyle = ComboBoxStyle.DropDownList;
			// The department filter uses a drop-down list of the departments, keyed by DeptID, so
			// only entries from the bound list can be picked.
			List<DictionaryEntry> departs = new List<DictionaryEntry> { new DictionaryEntry("", string.Empty) };
			// The department list is loaded here, once, when the form loads; a null DataExt leaves
			// only the empty entry.
			ResultInfoExt<List<INFO_Department>> departResult = new AlriVikService().INFO_Department_GetModelList(new FilterInfo { OrgID = Constant.LoginUser.OrgID });
			foreach (INFO_Department item in departResult.DataExt ?? new List<INFO_Department>())
			{
				departs.Add(new DictionaryEntry(item.DeptID, item.DeptName));
			}
			combEmployNo.DataSource = departs;

			configs.Add(new ViewFilterPara
			{
				ParaText = @"所在部门",
				ParaName = "DepartID",
				Column = "DepartID",
                DefaultOper = EnumFilterOper.Equal,
				WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.Contain, EnumFilterOper.NotEqual, EnumFilterOper.Less },
				ValueType = TypeCode.String,       //控件的值
				OrderNo = 2,
				ControlType = "TextBox",
				Control = combEmployNo
			});

			configs.Add(new ViewFilterPara
			{
				ParaText = @"职员名称",
				ParaName = "EmployName",
				Column = "EmployName",
                DefaultOper = EnumFilterOper.Contain,
				WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.Contain, EnumFilterOper.NotContain, EnumFilterOper.Greater, EnumFilterOper.Less },
				ValueType = TypeCode.String,
				OrderNo = 3,
				ControlType = "TextBox"
			});

			configs.Add(new ViewFilterPara
			{
				ParaText = @"性别",
				ParaName = "Sex",
				Column = "Sex",
                DefaultOper = EnumFilterOper.Equal,
				WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal },
				ValueType = TypeCode.String,       //控件的值
				OrderNo = 5,
				ControlType = "TextBox"
			});

			configs.Add(new ViewFilterPara
			{
				ParaText = @"联系电话",
				ParaName = "Tel",
				Column = "Tel",
                DefaultOper = EnumFilterOper.Greater,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.Contain, EnumFilterOper.NotContain, EnumFilterOper.Greater, EnumFilterOper.Less },	//其他类型的条件		
				ValueType = TypeCode.String,       //控件的值
				OrderNo = 11,
				ControlType = "TextBox"
			});

			configs.Add(new ViewFilterPara
			{
				ParaText = @"办公电话",
				ParaName = "OfficeTel",
				Column = "OfficeTel",
                DefaultOper = EnumFilterOper.Greater,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.Contain, EnumFilterOper.NotContain, EnumFilterOper.Greater, EnumFilterOper.Less },	//其他类型的条件			
				ValueType = TypeCode.String,       //控件的值
				OrderNo = 12,
				ControlType = "TextBox"
			});
			configs.Add(new ViewFilterPara
			{
				ParaText = @"QQ",
				ParaName = "QQ",
				Column = "QQ",
                DefaultOper = EnumFilterOper.Greater,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.Contain, EnumFilterOper.NotContain, EnumFilterOper.Greater, EnumFilterOper.Less },	//其他类型的条件			
				ValueType = TypeCode.String,       //控件的值
				OrderNo = 13,
				ControlType = "TextBox"
			});

			configs.Add(new ViewFilterPara
			{
				ParaText = @"专    业",
				ParaName = "Major",
				Column = "Major",
                DefaultOper = EnumFilterOper.Contain,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.Contain, EnumFilterOper.NotContain, EnumFilterOper.Greater },			//其他类型的条件			
				ValueType = TypeCode.String,       //控件的值
				OrderNo = 18,
				ControlType = "TextBox"
			});

			configs.Add(new ViewFilterPara
			{
				ParaText = @"学    历",
				ParaName = "Education",
				Column = "Education",
                DefaultOper = EnumFilterOper.Equal,
                WithOpers = new EnumFilterOper[] { EnumFilterOper.Equal, EnumFilterOper.Contain, EnumFilterOper.NotContain, EnumFilterOper.Greater },			//其他类型的条件			
				ValueType = TypeCode.String,       //控件的值
				OrderNo = 19,
				ControlType = "TextBox"
			});

            
			// Once these configs are assigned, the search bar's Filter, which Search reads, is
			// built from them.
			ctrlSearchBar1.UIFilterConfigs = configs;
		}

        private void lblDownLoad_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The template link is made from the configured website setting plus a fixed relative
            // path, and it is opened in iexplore.exe.
            string url = WinFormConfiguration.Settings.OfficalWebSite + "alrivik/download/zymb.xls";
            System.Diagnostics.Process.Start("iexplore.exe", url);
        }
	}
}
