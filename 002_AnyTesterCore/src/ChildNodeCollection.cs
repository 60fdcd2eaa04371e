/*
 * The ordered list of child nodes of a test node. It only holds the children: the owner sets each
 * child's ParentNode itself, and the list keeps a reference to its owner.
 */
using System;
using System.Collections.Generic;
using Ixrora.Practices.Common.Light.Collections;

namespace AnyTester.Core
{
    /// <summary>
    /// Child nodes of a test node.
    /// </summary>
    public class ChildNodeCollection : CustomList<ITestNode>
    {
        private ITestNode _owner;

        /// <summary>
        /// Initializes the child list of the given node.
        /// </summary>
        /// <param name="owner">The node whose children the list holds.</param>
        public ChildNodeCollection(ITestNode owner)
        {
            if (owner == null) throw new ArgumentNullException("owner");
            _owner = owner;
        }

        /// <summary>
        /// Gets the node whose children the list holds.
        /// </summary>
        public ITestNode Owner
        {
            get { return _owner; }
        }
    }
}
