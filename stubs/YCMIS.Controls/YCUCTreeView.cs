// Stand-in for YCMIS.Controls.YCUCTreeView and NodeInfo, written only from the members the AlriVik
// client's files call (ctrlCustomClass, ctrlDepartmentTree and the forms that host them): a
// UserControl around a TreeView that builds its nodes from a flat NodeInfo list (ID/Parent), with an
// optional root node, checked/selected node lookup and AfterSelect.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace YCMIS.Controls
{
    /// <summary>
    /// 树节点信息
    /// </summary>
    public class NodeInfo
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Desc { get; set; }
        public int Level { get; set; }
        /// <summary>上级节点的 ID</summary>
        public string Parent { get; set; }
        public string Path { get; set; }
    }

    /// <summary>
    /// 树控件：节点的 Name 是 ID，Tag 是 NodeInfo
    /// </summary>
    public class YCUCTreeView : UserControl
    {
        private readonly TreeView _Tree;
        private readonly List<string> _CheckedIDs = new List<string>();
        private bool _InCheck;

        public YCUCTreeView()
        {
            _Tree = new TreeView();
            _Tree.Dock = DockStyle.Fill;
            _Tree.CheckBoxes = true;
            _Tree.HideSelection = false;
            _Tree.AfterSelect += delegate(object sender, TreeViewEventArgs e)
            {
                TreeViewEventHandler handler = AfterSelect;
                if (handler != null) handler(this, e);
            };
            _Tree.AfterCheck += Tree_AfterCheck;
            Controls.Add(_Tree);
        }

        /// <summary>选中的节点改变</summary>
        public event TreeViewEventHandler AfterSelect;

        public TreeView TreeViewControl
        {
            get { return _Tree; }
        }

        public string DataType { get; set; }
        /// <summary>是否显示根节点</summary>
        public bool ShowRoot { get; set; }
        public string RootNodeID { get; set; } = "-1";
        public string RootNodeText { get; set; }
        public string RootNodePathText { get; set; }
        /// <summary>是否允许勾选多个节点</summary>
        public bool MultiCheck { get; set; } = true;

        /// <summary>当前选中的节点（含根节点），没有时为 null</summary>
        public NodeInfo SelectedNodeInfo
        {
            get { return ConvertNodeToInfo(_Tree.SelectedNode); }
        }

        /// <summary>勾选的节点（不含根节点）；不显示复选框时为选中的节点</summary>
        public List<NodeInfo> CheckedNodeInfo
        {
            get
            {
                List<NodeInfo> list = new List<NodeInfo>();
                if (!_Tree.CheckBoxes)
                {
                    if (_Tree.SelectedNode != null && !IsRoot(_Tree.SelectedNode)) list.Add(ConvertNodeToInfo(_Tree.SelectedNode));
                    return list;
                }
                foreach (TreeNode node in AllNodes())
                {
                    if (node.Checked && !IsRoot(node)) list.Add(ConvertNodeToInfo(node));
                }
                return list;
            }
        }

        /// <summary>用节点列表重建树，上级找不到的节点挂在根节点（或顶层）下</summary>
        public void BindData(List<NodeInfo> nodes)
        {
            _Tree.BeginUpdate();
            _Tree.Nodes.Clear();
            TreeNodeCollection top = _Tree.Nodes;
            if (ShowRoot)
            {
                TreeNode root = new TreeNode(RootNodeText);
                root.Name = RootNodeID;
                root.Tag = new NodeInfo { ID = RootNodeID, Name = RootNodeText, Level = 0, Path = string.Empty };
                _Tree.Nodes.Add(root);
                top = root.Nodes;
            }
            Dictionary<string, TreeNode> byID = new Dictionary<string, TreeNode>();
            List<TreeNode> created = new List<TreeNode>();
            if (nodes != null)
            {
                foreach (NodeInfo info in nodes)
                {
                    TreeNode node = new TreeNode(info.Name);
                    node.Name = info.ID;
                    node.Tag = info;
                    node.ToolTipText = info.Desc;
                    if (info.ID != null && !byID.ContainsKey(info.ID)) byID[info.ID] = node;
                    created.Add(node);
                }
            }
            foreach (TreeNode node in created)
            {
                NodeInfo info = (NodeInfo)node.Tag;
                TreeNode parent;
                if (info.Parent != null && info.Parent != info.ID && byID.TryGetValue(info.Parent, out parent)) parent.Nodes.Add(node);
                else top.Add(node);
            }
            _Tree.ExpandAll();
            _Tree.EndUpdate();
            ApplyChecked();
        }

        /// <summary>勾选（不显示复选框时选中）指定 ID 的节点；树还没有数据时在绑定后勾选</summary>
        public void CheckedNodes(string[] ids)
        {
            _CheckedIDs.Clear();
            if (ids != null) _CheckedIDs.AddRange(ids);
            ApplyChecked();
        }

        /// <summary>清除勾选</summary>
        public void ClearChecked(bool clearSelected = false)
        {
            _CheckedIDs.Clear();
            _InCheck = true;
            foreach (TreeNode node in AllNodes()) node.Checked = false;
            _InCheck = false;
            if (clearSelected) _Tree.SelectedNode = null;
        }

        protected NodeInfo ConvertNodeToInfo(TreeNode node)
        {
            return node == null ? null : node.Tag as NodeInfo;
        }

        private bool IsRoot(TreeNode node)
        {
            return ShowRoot && node.Parent == null && node.Name == RootNodeID;
        }

        private void ApplyChecked()
        {
            _InCheck = true;
            TreeNode first = null;
            foreach (TreeNode node in AllNodes())
            {
                bool check = !IsRoot(node) && _CheckedIDs.Contains(node.Name);
                node.Checked = check;
                if (check && first == null) first = node;
            }
            _InCheck = false;
            if (first != null && (!_Tree.CheckBoxes || !MultiCheck)) _Tree.SelectedNode = first;
        }

        private void Tree_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (_InCheck || !e.Node.Checked || MultiCheck) return;
            // Single check: ticking one node clears the others.
            _InCheck = true;
            foreach (TreeNode node in AllNodes())
            {
                if (node != e.Node) node.Checked = false;
            }
            _InCheck = false;
        }

        private List<TreeNode> AllNodes()
        {
            List<TreeNode> list = new List<TreeNode>();
            Stack<TreeNodeCollection> pending = new Stack<TreeNodeCollection>();
            pending.Push(_Tree.Nodes);
            while (pending.Count > 0)
            {
                foreach (TreeNode node in pending.Pop())
                {
                    list.Add(node);
                    pending.Push(node.Nodes);
                }
            }
            return list;
        }
    }
}
