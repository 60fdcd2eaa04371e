/*
 * Event data pairing a test node with its tree view node, both settable, plus a message list
 * created along with the instance.
 */
namespace AnyTester.Core.Designer {
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;

    public class TestNodeSelectorControlNodeEventArgs : EventArgs {
        private ITestNode _node;

        private TreeNode _treeNode;

        private List<string> _messages = new List<string>();

        /// <summary>
        /// There is no setter, so handlers share one list and append to it rather than replace it.
        /// </summary>
        public List<string> Messages {
            get { return _messages; }
        }

        public ITestNode TestNode {
            get { return _node; }
            set { _node = value; }
        }

        public TreeNode TreeNode {
            get { return _treeNode; }
            set { _treeNode = value; }
        }
    }
}
