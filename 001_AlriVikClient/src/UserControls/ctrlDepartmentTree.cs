/*
 * Loads the departments of the logged-in user's organization and shows them as a tree. RefreshData
 * starts a new thread that runs Search, and Search queries the service filtered by
 * Constant.LoginUser.OrgID. Search stores the reply in the searchResult field, then passes
 * SearchInvoke to BaseUI.BaseControl.InvokeIfOpen. SearchInvoke maps each department to a NodeInfo
 * and calls BindData.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AlriVik.Model;
using System.Threading;
using AlriVik.RestWrapper;
using YCMIS.Controls;
using AlriVik.Client.Utility;

namespace AlriVik.Client.UserControls
{
    /// <summary>
    /// 部门树控件
    /// </summary>
    public class ctrlDepartmentTree : YCUCTreeView
    {
        /// <summary>
        /// Written by the background thread in Search and read in SearchInvoke, so each refresh
        /// overwrites the previous reply.
        /// </summary>
        private AlriVik.Model.ResultInfoExt<List<INFO_Department>> searchResult;
        private IContainer components;

        /// <summary>
        /// 构造方法
        /// </summary>
        public ctrlDepartmentTree()
        {
            this.InitializeComponent();
            this.TreeViewControl.CheckBoxes = false;
            this.ShowRoot = true;
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshData()
        {
            // Each call starts a separate thread, and concurrent refreshes all share searchResult.
            Thread threadSearch = new Thread(this.Search);
            threadSearch.Start();
        }

        /// <summary>
        /// 查询
        /// </summary>
        protected void Search()
        {
            FilterInfo filter = new FilterInfo()
            {
                OrgID = Constant.LoginUser.OrgID
            };
            searchResult = new ResultInfoExt<List<INFO_Department>>();
            searchResult = new AlriVikService().INFO_Department_GetModelList(filter);
            // The data reaches the tree only through SearchInvoke.
            BaseUI.BaseControl.InvokeIfOpen(this, new MethodInvoker(SearchInvoke));
        }

        /// <summary>
        /// 查询方法回调
        /// </summary>
        protected void SearchInvoke()
        {
            // A null reply returns before BindData, so the tree keeps its existing nodes.
            if (searchResult == null)
                return;

            List<INFO_Department> departments = searchResult.DataExt;
            List<NodeInfo> nodeList = new List<NodeInfo>();
            // A null DataExt still binds an empty list, which leaves the tree with no department
            // nodes.
            if (departments != null)
            {
                foreach (var item in departments)
                {
                    NodeInfo node = new NodeInfo();

                    node.ID = item.DeptID;
                    node.Name = item.DeptName;
                    node.Desc = item.Memo;
                    node.Level = item.Level;
                    node.Parent = item.ParentID;
                    node.Path = item.Path;

                    nodeList.Add(node);
                }
            }
            this.BindData(nodeList);
        }

        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Name = "ctrlDepartmentTree";
            base.Size = new System.Drawing.Size(210, 352);
            base.ResumeLayout(false);
        }
    }
}
