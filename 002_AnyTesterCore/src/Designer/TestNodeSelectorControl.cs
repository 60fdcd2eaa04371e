/*
 * Tree view that shows a hierarchy of test nodes and lets the user pick one. Setting DataSource
 * rebuilds the tree, skipping hidden nodes and optionally filtering by ChildNodeType, and a
 * created event can veto each node. Setting SelectedTestNode walks the node's full-name path down
 * the tree, expanding along the way. OnAfterSelect rejects selections of the wrong type or ones
 * refused by the selected event, and SelectedTestNodeRoot trims the leading part of the path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;

namespace AnyTester.Core.Designer
{
    public partial class TestNodeSelectorControl : TreeView
    {
        #region Private Fields
        private IEnumerable<ITestNode> _dataSource;
        private ITestNode _selectedTestNodeRoot;
        #endregion
        #region Events
        public event Action<TestNodeSelectorControlNodeCreatedEventArgs> TestNodeTreeNodeCreated;
        public event Action<TestNodeSelectorControlNodeSelectedEventArgs> TestNodeTreeNodeSelected;
        #endregion
        #region Public Properties

        /// <summary>
        /// When set, only nodes of this type, or nodes with surviving children, are added, and only
        /// nodes of this type can stay selected.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Type ChildNodeType { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IEnumerable<ITestNode> DataSource
        {
            get 
            {
                return _dataSource;
            }
            set
            {
                // Assigning the same collection again does nothing; a new one clears the selection
                // and all tree nodes before rebuilding.
                if (_dataSource != value)
                {
                    _dataSource = value;
                    SelectedNode = null;
                    Nodes.Clear();
                    if (value != null)
                    {
                        AddTreeNodes(value, Nodes);
                    }
                }
            }
        }
        public ITestNode SelectedTestNode 
        {
            get
            {
                return SelectedNode != null ? SelectedNode.Tag as ITestNode : null;   
            }
            set
            {
                // The old selection is cleared first, so a null value leaves nothing selected.
                SelectedNode = null;
                // Select node
                if (value != null)
                {
                    TestNodeQualifiedIdentifier nodeId = value.GetFullName();
                    // Remove the hidden nodes
                    if (SelectedTestNodeRoot != null)
                        nodeId.Ids.RemoveRange(0, nodeId.Ids.IndexOf(SelectedTestNodeRoot.NodeId)+1);

                    // Hidden ids have no tree nodes, so a hidden H is dropped too, leaving B, C to
                    // match level by level.
                    nodeId.Ids.RemoveAll(inId => inId.IsHidden);
                    TreeNodeCollection currentTreeNodes = Nodes;
                    TreeNode resultNode = null;
                    ITestNodeIdentifier currentId = null;
                    int i = 0;
                    // Ids.First throws on an empty path. When the first id is owned by the root
                    // node, matching starts at the second id.
                    if (nodeId.Ids.First().Owner == nodeId.Ids.First().Owner.Root)// first node is root node
                        i = 1;
                    while (i < nodeId.Ids.Count && currentTreeNodes != null && currentTreeNodes.Count > 0)
                    {
                        currentId = (ITestNodeIdentifier)nodeId.Ids[i];
                        // Matches by identifier Name at the current level, and the first tree node
                        // with that name wins; every level but the last is expanded.
                        resultNode = currentTreeNodes.OfType<TreeNode>().FirstOrDefault(inTreeNode => ((ITestNode)inTreeNode.Tag).NodeId.Name.Equals(currentId.Name));
                        if (resultNode != null)
                        {
                            if (i < nodeId.Ids.Count - 1)
                                resultNode.Expand();
                            currentTreeNodes = resultNode.Nodes;
                            i++;
                        }
                        else
                            currentTreeNodes = null;
                    }
                    // A node missing from the tree (e.g. no longer among a mirror's previous
                    // actions) leaves nothing selected; if a leaf is reached before the path
                    // ends, the last matched node is selected instead.
                    if (resultNode == null)
                        return;
                    // HideSelection is turned off so the selection stays visible when the tree
                    // loses focus.
                    HideSelection = false;
                    SelectedNode = resultNode;
                }
            }
        }
        public ITestNode SelectedTestNodeRoot
        {
            get
            {
                return _selectedTestNodeRoot;
            }
            set
            {
                _selectedTestNodeRoot = value;
            }
        }
        #endregion
        #region Overrided Methods
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            String eMessage = null;
            // The type check comes first; the selected event is raised only for nodes that pass
            // it.
            if (ChildNodeType != null && !this.ChildNodeType.IsAssignableFrom(e.Node.Tag.GetType()))
            {
                eMessage = GetDefaultCancelMessage(e);
            }
            else if (TestNodeTreeNodeSelected != null)
            {
                TestNodeSelectorControlNodeSelectedEventArgs re = new TestNodeSelectorControlNodeSelectedEventArgs();
                re.TreeNode = e.Node;
                re.TestNode = e.Node.Tag as ITestNode;
                TestNodeTreeNodeSelected(re);
                // A refusal with no messages falls back to the default message; several messages
                // are joined one per line.
                if (!re.CanSelect)
                {
                    if (re.Messages.Count > 0)
                    {
                        StringBuilder sbMsgs = new StringBuilder();
                        foreach (String s in re.Messages)
                        {
                            sbMsgs.AppendLine(s);
                        }
                        eMessage = sbMsgs.ToString();
                    }
                    else
                        eMessage = GetDefaultCancelMessage(e);
                }
            }
            if (!String.IsNullOrEmpty(eMessage))
            {
                // Only mouse selections show a message box; a refused selection is cleared
                // whatever its cause.
                if (e.Action == TreeViewAction.ByMouse)
                    MessageBox.Show(eMessage);
                SelectedNode = null;
            }
        }
        protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseDoubleClick(e);
            if (e.Node.Nodes.Count == 0 && (this.ChildNodeType == null || this.ChildNodeType.IsAssignableFrom(e.Node.Tag.GetType())))
            {
            }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Builds tree nodes recursively. A hidden node gets no tree node, and its children go
        /// straight into the parent's collection.
        /// </summary>
        private void AddTreeNodes(IEnumerable<ITestNode> value, TreeNodeCollection nodes)
        {
            foreach (ITestNode sNode in value)
            {
                Boolean add = true;
                TreeNode treeNode = null;
                if (!sNode.NodeId.IsHidden)
                {
                    treeNode = new TreeNode(sNode.NodeId.ToStringValue());
                    treeNode.Tag = sNode;
                    if (this.TestNodeTreeNodeCreated != null)
                    {
                        TestNodeSelectorControlNodeCreatedEventArgs e = new TestNodeSelectorControlNodeCreatedEventArgs();
                        e.TreeNode = treeNode;
                        e.TestNode = sNode;
                        this.TestNodeTreeNodeCreated(e);
                        // The created event can veto a node, which also drops its whole subtree.
                        add = e.ShouldAdd;
                    }
                    if (sNode is TestAction)
                    {
                        treeNode.ForeColor = ((TestAction)sNode).BackGroundColor;
                    }
                }
                if (add)
                {
                    // Children are added before the node itself, so the filter below can see
                    // whether any survived.
                    if (sNode.HasChildNodes())
                        AddTreeNodes(sNode.ChildNodes, sNode.NodeId.IsHidden ? nodes : treeNode.Nodes);
                    // A node is kept if no type filter is set, if it matches the type, or if it
                    // still has children, so ancestors of matching nodes remain.
                    if (treeNode != null && (this.ChildNodeType == null || this.ChildNodeType.IsAssignableFrom(sNode.GetType()) || treeNode.Nodes.Count > 0))
                        nodes.Add(treeNode);
                }
            }
        }
        #endregion
    }
}
