/*
 * The variables of a test definition: the nodes of its tree that later nodes can take values from
 * (attribute value mode Context, the variable lists of the designer). The variables are the enabled
 * nodes that take part in contextualization, in tree order. Once a node has been made the context
 * node (ContextualizeNode), only the nodes before it count: its cached context when it has one,
 * otherwise the nodes met before it in a depth-first walk of the tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AnyTester.Core
{
    /// <summary>
    /// Variables of a test definition.
    /// </summary>
    public class TestVariables
    {
        private readonly TestDefinition _definition;

        /// <summary>
        /// The node whose context limits the variables, or null when every node counts.
        /// </summary>
        private ITestNode _contextNode;

        /// <summary>
        /// Initializes the variables of the given test definition.
        /// </summary>
        /// <param name="definition">The test definition whose tree holds the variables.</param>
        public TestVariables(TestDefinition definition)
        {
            if (definition == null) throw new ArgumentNullException("definition");
            _definition = definition;
        }

        /// <summary>
        /// Makes the given node the context node: from now on only the nodes before it are
        /// variables. Passing null makes every node of the tree count again.
        /// </summary>
        /// <param name="node">The node whose context is wanted.</param>
        public void ContextualizeNode(ITestNode node)
        {
            _contextNode = node;
        }

        /// <summary>
        /// Gets the variables of the given type (or of a type derived from it), in tree order.
        /// </summary>
        /// <param name="type">The type of the wanted variables.</param>
        /// <returns>The variables; an empty list when there are none.</returns>
        public IList<ITestNode> GetVariables(Type type)
        {
            if (type == null) throw new ArgumentNullException("type");

            IEnumerable<ITestNode> candidates;
            if (_contextNode != null && _contextNode.CachedContext != null)
                candidates = _contextNode.CachedContext;
            else
            {
                List<ITestNode> nodes = new List<ITestNode>();
                CollectNodes(_definition, nodes);
                candidates = nodes;
            }

            return candidates.Where(inNode => inNode != null && type.IsInstanceOfType(inNode) && IsVariable(inNode)).ToList();
        }

        /// <summary>
        /// Gets the variables of the given type, in tree order.
        /// </summary>
        /// <typeparam name="T">The type of the wanted variables.</typeparam>
        /// <returns>The variables; an empty list when there are none.</returns>
        public IList<T> GetVariables<T>() where T : ITestNode
        {
            return GetVariables(typeof(T)).Cast<T>().ToList();
        }

        /// <summary>
        /// Walks the children of the node depth-first, adding each one to the list, and stops at
        /// the context node. Returns false once the context node is reached.
        /// </summary>
        private bool CollectNodes(ITestNode node, List<ITestNode> nodes)
        {
            if (node.ChildNodes == null)
                return true;
            foreach (ITestNode child in node.ChildNodes.ToList())
            {
                if (child == null)
                    continue;
                if (_contextNode != null && object.ReferenceEquals(child, _contextNode))
                    return false;
                nodes.Add(child);
                if (!CollectNodes(child, nodes))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// A node is a variable when it is enabled and takes part in contextualization.
        /// </summary>
        private static bool IsVariable(ITestNode node)
        {
            return node.IsEnabled && node.IncludeInContextualization && !node.ExcludeFromContextualization;
        }
    }
}
