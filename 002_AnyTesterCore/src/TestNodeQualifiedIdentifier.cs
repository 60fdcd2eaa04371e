/*
 * The full path of a test node: the list of identifiers from a starting node down to the node.
 * GetFullName builds one from the tree's root; callers may cut the leading ids and set Root to
 * the node the remaining path starts under. The node is found again by walking the path names
 * down the child nodes of Root, and the path is saved as the names joined by '.', for example
 * "Suite.Login.IF" (the root's name, one separator, then the path under the root).
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AnyTester.Core
{
    /// <summary>
    /// Qualified identifier (path of identifiers) of a test node.
    /// </summary>
    public class TestNodeQualifiedIdentifier
    {
        /// <summary>
        /// Separator between the names in the serialization string.
        /// </summary>
        public const char Separator = '.';

        private TestNodeIdentifierCollection _ids;

        /// <summary>
        /// Initializes an empty qualified identifier.
        /// </summary>
        public TestNodeQualifiedIdentifier()
        {
            _ids = new TestNodeIdentifierCollection();
        }

        /// <summary>
        /// Initializes a qualified identifier from the given ids, the path starting under root.
        /// </summary>
        /// <param name="root">The node the path is relative to; its own id may be the first id.</param>
        /// <param name="ids">The ids, from the top down.</param>
        public TestNodeQualifiedIdentifier(ITestNode root, IEnumerable<ITestNodeIdentifier> ids)
        {
            _ids = new TestNodeIdentifierCollection(ids);
            this.Root = root;
        }

        /// <summary>
        /// Gets the identifiers of the path, from the top down.
        /// </summary>
        public TestNodeIdentifierCollection Ids
        {
            get { return _ids; }
        }

        /// <summary>
        /// Gets or sets the node the path starts at. When the first id is the id of this node it
        /// stands for the node itself; otherwise the path starts among its children.
        /// </summary>
        public ITestNode Root { get; set; }

        /// <summary>
        /// Gets the node the path was built for: the owner of the last id.
        /// </summary>
        public ITestNode Owner
        {
            get { return _ids.Count > 0 ? _ids[_ids.Count - 1].Owner : null; }
        }

        /// <summary>
        /// Gets the node the path leads to, looked up by name from Root; when the path cannot be
        /// walked, the owner of the last id.
        /// </summary>
        public ITestNode ReferencedTestNode
        {
            get
            {
                ITestNode node = this.Find();
                return node ?? this.Owner;
            }
        }

        /// <summary>
        /// Gets whether the identifier leads to a node.
        /// </summary>
        public bool HasValue
        {
            get { return _ids.Count > 0 && this.ReferencedTestNode != null; }
        }

        /// <summary>
        /// Returns the names of the ids joined by the separator.
        /// </summary>
        public string ToSerializationString()
        {
            return string.Join(Separator.ToString(), _ids.Select(inId => inId.Name).ToArray());
        }

        /// <summary>
        /// Walks the path names down from Root; when that fails (for example after the ids were
        /// re-rooted under another tree), from the node of the first id.
        /// </summary>
        private ITestNode Find()
        {
            if (_ids.Count == 0)
                return null;

            ITestNode node = null;
            if (this.Root != null)
            {
                // The root's own id (the same object, an id of the root, or the root's name on an
                // id without owner) stands for the root itself.
                bool firstIsRoot = _ids[0] == this.Root.NodeId || _ids[0].Owner == this.Root ||
                    (_ids[0].Owner == null && this.Root.NodeId != null && _ids[0].Name == this.Root.NodeId.Name);
                node = Walk(this.Root, firstIsRoot ? 1 : 0);
            }
            if (node == null && _ids[0].Owner != null && _ids[0].Owner != this.Root)
                node = Walk(_ids[0].Owner, 1);
            return node;
        }

        /// <summary>
        /// Follows the names of the ids from the given position down from start.
        /// </summary>
        private ITestNode Walk(ITestNode start, int firstId)
        {
            if (firstId >= _ids.Count)
                return start;
            string path = string.Join(Separator.ToString(), _ids.Skip(firstId).Select(inId => inId.Name).ToArray());
            return start.GetChildNode(path);
        }

        /// <summary>
        /// Two identifiers are equal when their serialization strings are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            TestNodeQualifiedIdentifier other = obj as TestNodeQualifiedIdentifier;
            if (other == null)
                return false;
            return this.ToSerializationString() == other.ToSerializationString();
        }

        /// <summary>
        /// Hash code of the serialization string.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ToSerializationString().GetHashCode();
        }

        /// <summary>
        /// Returns the serialization string.
        /// </summary>
        public override string ToString()
        {
            return this.ToSerializationString();
        }
    }
}
