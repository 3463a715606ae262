/*
 * Shows a tree of custom classes for one DataType and lets the user add child or sibling classes,
 * or delete a class, through a right-click menu. Loading runs on a background thread: Search
 * fetches the classes for the user's organisation and DataType into searchResult. Then
 * SearchInvoke, on the UI thread, turns each record into a NodeInfo and binds the tree. Deleting
 * also runs on a background thread: Delete reads the selected node on the UI thread, calls the
 * service and removes the node, and the same thread then runs Search again. Adding opens
 * FrmCustomClass and reloads through RefreshData only when the dialog reports a change.
 * SelectedClassPara turns the selected node and all of its descendants into an In filter for other
 * queries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using YCMIS.Controls;

using System.Collections.Generic;
using System.Windows.Forms;
using AlriVik.Model;
using AlriVik.RestWrapper;
using YCMIS.Controls;
using AlriVik.Client.Utility;
using AlriVik.ClientModel;
using System.IO;

namespace AlriVik.Client.UserControls
{
    /// <summary>
    /// 自定义类型控件，如供应商分类
    /// </summary>
    public class ctrlCustomClass : YCUCTreeView
    {
        /// <summary>
        /// Shared between Search on the background thread and SearchInvoke on the UI thread. Search
        /// writes it before marshalling, and null means the service call failed.
        /// </summary>
        ResultInfoExt<List<BASE_CustomClass>> searchResult;
        /// <summary>
        /// Holds the service result of the last Delete call.
        /// </summary>
        List<ResultInfoExt<BASE_CustomClass>> deleteResultList;

        /// <summary>
        /// 数据类型
        /// 自定义分类的数据类型
        /// </summary>
        public Model.Enums.EnumCustomClassType DataType { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ctrlCustomClass()
        {
            // The handler is attached after InitializeComponent because it uses the menu items
            // created there.
            InitializeComponent();
            this.TreeViewControl.NodeMouseClick += new TreeNodeMouseClickEventHandler(TreeViewControl_NodeMouseClick);
            this.ShowRoot = true;
        }

        /// <summary>
        /// 树节点单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeViewControl_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only a right click opens the menu. Add-child and delete need a selected node.
            // Add-sibling also needs that node to have a parent, so the root has no sibling
            // option.
            if (e.Button == MouseButtons.Right)
            {
                this.menuAddChildClass.Enabled = this.TreeViewControl.SelectedNode != null;
                this.menuDeleteClass.Enabled = this.TreeViewControl.SelectedNode != null;
                this.menuAddSameLevel.Enabled = this.TreeViewControl.SelectedNode != null
                    && this.TreeViewControl.SelectedNode.Parent != null;
                this.cMenuTreeView.Show(this.TreeViewControl, e.X, e.Y);
            }
        }

      /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshData()
        {
            // Clears the checks first, then reloads off the UI thread.
            this.ClearChecked(true);
            Thread thread = new Thread(new ThreadStart(Search));
            thread.Start();
        }

        #region Search,Bind

        /// <summary>
        /// 查询
        /// </summary>
        protected void Search()
        {
            //查询条件
            FilterInfo filter = new FilterInfo();
            filter.OrgID = Constant.LoginUser.OrgID;
            filter.UserName = Constant.LoginUser.UserName;
            // Restricts the query to the user's organisation.
            filter.Paras.Add(new FilterPara() { ParaName = "OrgID", Column = "OrgID", Oper = Model.EnumFilterOper.Equal, Value = filter.OrgID, OrderNo = 1 });
            // The DataType condition uses the enum's name as a string, not its number.
            filter.Paras.Add(new FilterPara() { ParaName = "DataType", Column = "DataType", Oper = EnumFilterOper.Equal, Value = this.DataType.ToString(), OrderNo = 2 });
            //查询
            this.searchResult = new ResultInfoExt<List<BASE_CustomClass>>();
            try
            {
                this.searchResult = new AlriVikService().BASE_CustomClass_GetModelList(filter);
            }
            catch (Exception)
            {
                // Any failure leaves searchResult null, so SearchInvoke keeps the current tree
                // unchanged.
                this.searchResult = null;
            }
            //绑定数据
            BaseUI.BaseControl.InvokeIfOpen(this, new MethodInvoker(this.SearchInvoke));
        }

        /// <summary>
        /// 绑定树
        /// </summary>
        protected void SearchInvoke()
        {
            if (this.searchResult == null)
                return;

            List<BASE_CustomClass> classList = this.searchResult.DataExt;
            List<NodeInfo> nodeList = new List<NodeInfo>();
            if (classList != null)
            {
                NodeInfo node;
                foreach (var item in classList)
                {
                    node = new NodeInfo();
                    // Nodes are linked by string IDs. A missing ClassID or ParentID becomes "-1"
                    // and a missing Level becomes 0, so a class 12 with no parent gets ID "12" and
                    // Parent "-1".
                    node.ID = (item.ClassID ?? -1).ToString();
                    node.Name = item.ClassName;
                    node.Level = item.Level ?? 0;
                    node.Parent = (item.ParentID ?? -1).ToString();
                    node.Path = item.Path;
                    nodeList.Add(node);
                }
            }

            // When DataExt is null, the tree is bound to an empty list.
            this.BindData(nodeList);
        }

        /// <summary>
        /// 按选中分类查询的条件：选中的分类及其所有下级分类；没有选中或选中根节点时为 null
        /// </summary>
        public FilterPara SelectedClassPara()
        {
            TreeNode node = this.TreeViewControl.SelectedNode;
            // Returns null for no selection, or for the root node, which is found by having no
            // parent and a Name equal to RootNodeID.
            if (node == null || (node.Parent == null && node.Name == this.RootNodeID))
                return null;
            List<string> ids = new List<string>();
            // An iterative depth-first walk collects the Name of the selected node and every
            // descendant. For example, 5 with children 8 and 9, where 9 has child 11, gives
            // "5,9,11,8". Order does not matter for an In match.
            Stack<TreeNode> pending = new Stack<TreeNode>();
            pending.Push(node);
            while (pending.Count > 0)
            {
                TreeNode n = pending.Pop();
                ids.Add(n.Name);
                foreach (TreeNode child in n.Nodes) pending.Push(child);
            }
            // A record belongs to the class when any of its class links names one of these IDs.
            return new FilterPara() { ParaName = "ClassID", Column = "ClassID", Oper = EnumFilterOper.In, Value = string.Join(",", ids.ToArray()), OrderNo = 99 };
        }

        #endregion
        #region Menu Click

        /// <summary>
        /// 删除类别
        /// </summary>
        private void menuDeleteClass_Click(object sender, EventArgs e)
        {
            // Nothing is deleted without a selection and a Yes answer.
            if (this.TreeViewControl.SelectedNode == null)
                return;
            //判断是否删除
            if (MessageBox.Show("确信要删除所选择分类【" + this.TreeViewControl.SelectedNode.Text + "】以及对应的下级分类吗？"
                , Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            // Search runs on the same thread after Delete, so the tree reloads only after the
            // delete call has finished, even if it failed.
            Thread thread = new Thread(new ThreadStart(() =>
            {
                //删除
                this.Delete();
                //刷新
                this.Search();
            }));
            thread.Start();
        }

        protected void Delete()
        {
            // Stays -1 when there is no selection or the node name is not a number.
            long classId = -1;
            TreeNode node = null;
            // Invoke blocks this thread until SelectedNode has been read on the UI thread.
            this.Invoke(new MethodInvoker(() =>
            {
                node = this.TreeViewControl.SelectedNode;
                if (node != null)
                    long.TryParse(node.Name, out classId);
            }));
            // Sends a single record keyed by organisation, class ID and DataType.
            BASE_CustomClass[] deleteModelList = new BASE_CustomClass[1]{
            new BASE_CustomClass()
            {
                OrgID = Constant.LoginUser.OrgID,
                ClassID = classId,
                DataType = this.DataType.ToString()
            }};
            try
            {
                this.deleteResultList = new AlriVikService().BASE_CustomClass_Delete(deleteModelList);
            }
            catch (Exception)
            {
                // On an exception the node is not removed locally. The Search that follows
                // rebuilds the tree from the server anyway.
                return;
            }

            //删除节点
            this.Invoke(new MethodInvoker(() =>
            {
                // Removes the node at once instead of waiting for the reload.
                if (node != null)
                    node.Remove();
            }));
            this.Invoke(new MethodInvoker(this.DeleteInvoke));
        }

        protected void DeleteInvoke()
        {

        }

        /// <summary>
        /// 添加下级类别
        /// </summary>
        private void menuAddChildClass_Click(object sender, EventArgs e)
        {
            // The selected node becomes the parent of the new class.
            if (this.SelectedNodeInfo == null)
                return;
            this.ShowCustomClassUI(this.SelectedNodeInfo);
        }

        /// <summary>
        /// 添加同级类别
        /// </summary>
        private void menuAddSameLevel_Click(object sender, EventArgs e)
        {
            if (this.TreeViewControl.SelectedNode == null || this.TreeViewControl.SelectedNode.Parent == null)
                return;
            // For a sibling, the selected node's parent becomes the new class's parent.
            NodeInfo node = base.ConvertNodeToInfo(this.TreeViewControl.SelectedNode.Parent);
            this.ShowCustomClassUI(node);
        }

        /// <summary>
        /// 显示类别维护窗口
        /// </summary>
        /// <param name="node"></param>
        private void ShowCustomClassUI(NodeInfo node)
        {
            FrmCustomClass frm = new FrmCustomClass();
            frm.DataType = this.DataType;
            frm.PathSeparator = this.TreeViewControl.PathSeparator;
            // A null node gives the dialog no parent class.
            if (node == null)
                frm.ParentClass = null;
            else
                frm.ParentClass = new BASE_CustomClass()
                {
                    Path = node.Path,
                    ParentName = node.Name,
                    Level = node.Level,
                    ParentID = long.Parse(node.ID)
                };
            frm.ShowDialog(this);
            // Reloads only when the dialog reports a change, so a cancelled dialog costs no
            // service call.
            if (frm.IsChanged)
                this.RefreshData();
        }

        #endregion
        #region 组件生成器创建的方法与属性

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cMenuTreeView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuAddChildClass = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddSameLevel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuDeleteClass = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuTreeView.SuspendLayout();
            this.SuspendLayout();
            // 
            // cMenuTreeView
            // 
            this.cMenuTreeView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAddChildClass,
            this.menuAddSameLevel,
            this.toolStripMenuItem1,
            this.menuDeleteClass});
            this.cMenuTreeView.Name = "contextMenuStrip1";
            this.cMenuTreeView.Size = new System.Drawing.Size(153, 98);
            // 
            // menuAddChildClass
            // 
            this.menuAddChildClass.Name = "menuAddChildClass";
            this.menuAddChildClass.Size = new System.Drawing.Size(152, 22);
            this.menuAddChildClass.Text = "添加下级分类";
            this.menuAddChildClass.Click += new System.EventHandler(this.menuAddChildClass_Click);
            // 
            // menuAddSameLevel
            // 
            this.menuAddSameLevel.Name = "menuAddSameLevel";
            this.menuAddSameLevel.Size = new System.Drawing.Size(152, 22);
            this.menuAddSameLevel.Text = "添加同级分类";
            this.menuAddSameLevel.Click += new System.EventHandler(this.menuAddSameLevel_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
            // 
            // menuDeleteClass
            // 
            this.menuDeleteClass.Name = "menuDeleteClass";
            this.menuDeleteClass.Size = new System.Drawing.Size(152, 22);
            this.menuDeleteClass.Text = "删除所选分类";
            this.menuDeleteClass.Click += new System.EventHandler(this.menuDeleteClass_Click);
            // 
            // ctrlCustomClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ctrlCustomClass";
            this.cMenuTreeView.ResumeLayout(false);
            this.ResumeLayout(false);

        }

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

        #endregion
        #region Menu

        //右键菜单
        private ContextMenuStrip cMenuTreeView;
        private ToolStripMenuItem menuAddChildClass;
        private ToolStripMenuItem menuAddSameLevel;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem menuDeleteClass;

        #endregion
  }
}
