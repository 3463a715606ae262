/*
 * A data-dictionary form that hosts one dictionary editor control per tab and passes the base list
 * form's add, search, delete and save actions to the editor on the selected tab. Changing tabs
 * reassigns curControl, points the inherited Grid and GridView at that editor's grid, and runs a
 * search. Leaving a tab whose editor has unsaved changes asks the user, and answering Yes cancels
 * the switch. In edit or select dialog mode, loading selects the tab whose editor TabText contains
 * DictName.
 */
using System;
using System.Collections.Generic;
using AlriVik.Client.AccessControl;
using System.Linq;
using System.Windows.Forms;
using AlriVik.Client.Utility;
using AlriVik.Client.BaseUI;
namespace AlriVik.Client.DataDict
{
    [UIACModule("基本资料")]
    public partial class Frm数据字典 : FrmBasicInfoList 
    {
 
        /// <summary>
        /// Starts as a detached editor that sits on no tab; only the tab-change handler replaces
        /// it, and it skips that when ACSearch is false.
        /// </summary>
        ctrlDictionaryBase curControl=new ctrlDictionaryBase();
        private List<ctrlDictionaryBase> listDicView = new List<ctrlDictionaryBase>();
        public ctrlDictionaryBase CurControl
        {
            get { return curControl; }
        }

        /// <summary>
        /// Matched as a substring of each editor's TabText, and only in EditDialog or SelectDialog
        /// mode.
        /// </summary>
        public string DictName
        {
            get;
            set;
        }

        /// <summary>
        /// Set to true after every Save or Delete; nothing here ever resets it to false.
        /// </summary>
        public bool IsChanged
        {
            get;
            set;
        }

        public bool IsSaved
        {
            get;
            set;
        }
       
        public Frm数据字典()
        {
            InitializeComponent();
            tbtnSave.Visible = true;
            tbtnOpen.Visible = false;
        }

        private void Frm数据字典_Load(object sender, EventArgs e)
        {
            // Removing the commission-plan tab from the tab control also keeps it out of the loop
            // below.
            if (!Constant.HRVisble)
            {
                tab提成方案.Parent = null;
            }
            // The first tab whose editor matches wins, and the tab strip collapses to one row.
            if (ShowingMode == EnumShowingMode.EditDialog || ShowingMode == EnumShowingMode.SelectDialog)
            {
                foreach (TabPage tab in tabDataDict.TabPages)
                {
                    if (tab.Controls.Count == 0)
                    {
                        continue;
                    }
                    ctrlDictionaryBase dicView = tab.Controls[0] as ctrlDictionaryBase;
                    if (dicView != null)
                    {
                        if (dicView.TabText.Contains(DictName))
                        {
                            this.tabDataDict.SelectedTab = tab;
                            this.tabDataDict.Multiline = false;
                            break;
                        }
                    }
                }
            }
            // Called directly because the initial tab may raise no index-change event, so its
            // editor would otherwise never be bound and searched.
            tabControl1_SelectedIndexChanged(null, null);
        }
        protected override void tbtnAdd_Click(object sender, EventArgs e)
        {
            curControl.Add();
        }

        protected override void Search()
        {
            curControl.Search(null);
            base.Search();
        }

        protected override void SearchInvoke()
        {
            base.SearchInvoke();
        }

        /// <summary>
        /// Checks run in order: a row must be selected, then the editor's own check, then user
        /// confirmation, then the base check. Any false result stops the delete.
        /// </summary>
        protected override bool CheckDelProcess()
        {
            if (curControl == null || curControl.GridView == null || curControl.GridView.SelectedRowsCount == 0)
            {
                this.Message("请在表格中选择要删除的数据!", MessageBoxIcon.Warning);
                if (curControl != null && curControl.Grid != null && curControl.Grid.Enabled)
                {
                    this.curControl.Grid.Focus();
                }
                return false;
            }
            if (!curControl.CheckDeleteProcess())
            {
                return false;
            }
            if (this.Message("确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }
            return base.CheckDelProcess();
        }

        protected override void Delete()
        {
            // The editor deletes first; the flags are set only after base.Delete returns.
            this.curControl.Delete();
            base.Delete();
            IsSaved = true;
            IsChanged = true;
        }

        protected override bool CheckSaveProcess()
        {
            return curControl.CheckSaveProcess();
        }

        protected override void Save()
        {
            this.curControl.Save();
            IsSaved = true;
            IsChanged = true;
            base.Save();
        }
        
        /// <summary>
        /// Returns without rebinding when the tab is empty or ACSearch is false, so the previous
        /// editor stays current.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabDataDict.SelectedTab.Controls.Count == 0)
            {
                return;
            }
            if (!this.ACSearch)
            {
                return;
            }
            this.curControl = this.tabDataDict.SelectedTab.Controls[0] as ctrlDictionaryBase;
            this.Grid = curControl.Grid;
            this.GridView = curControl.GridView;
            tbtnSearch_ButtonClick(this, null);
        }


        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (this.tabDataDict.SelectedTab.Controls.Count == 0)
            {
                return;
            }
            // Deselecting fires while SelectedTab is still the tab being left, so curControl is
            // that tab's editor here.
            curControl = this.tabDataDict.SelectedTab.Controls[0] as ctrlDictionaryBase; 
            if (curControl.IsChanged)
            {
                if (Message( string.Format("[{0}]的资料已经做了修改，是否需要保存？", this.tabDataDict.SelectedTab.Text), MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Yes keeps the user on the modified tab; No lets the switch happen without
                    // saving.
                    e.Cancel = true;
                }

            }
        }
    }
}
