/*
 * Base for queries that collect matching test nodes: Find creates an empty list and the subclass
 * fills it by walking from the given root, or from this node's Root by default.
 */
using System.Collections.Generic;

namespace AnyTester.Core.Query
{
    public abstract class TestNodeQuery<T> : TestType
        where T : ITestNode
    {
        public IList<T> Find()
        {
            return Find(this.Root);
        }

        public IList<T> Find(ITestNode root)
        {
            IList<T> matches = new List<T>();
            FindInternal(root, matches);

            return matches;
        }

        protected abstract void FindInternal(ITestNode root, IList<T> matches);
    }
}
