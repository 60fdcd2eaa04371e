/*
 * Tree operations shared by every test node (actions, definitions, types and collections): finding
 * the root and the owning action, making identifiers, walking and searching child nodes, building
 * and following qualified names, bringing a newly attached subtree up to its parent's
 * initialization stage, contextualizing and validating a subtree, and the checks used by the
 * node hooks (really enabled, should validate, design mode, overridden).
 *
 * Naming: a node gets a TestNodeIdentifier when it is given a parent; its creator then sets Name
 * and Label. The value node of an attribute gets a hidden identifier that always carries the
 * attribute's name, and an item of a test type collection a hidden identifier named after its
 * position, so a path such as "Step.Attr.Attr.Sub" walks step, attribute, value, sub-attribute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Workflow.ComponentModel;
using AnyTester.Core.Designer.Information;

namespace AnyTester.Core
{
    /// <summary>
    /// Extension methods of <see cref="ITestNode"/>.
    /// </summary>
    public static class ITestNodeExtensions
    {
        #region Root, owner and identity
        /// <summary>
        /// Gets the test definition at the top of the node's tree (the node itself when it is one),
        /// walking up the parents.
        /// </summary>
        public static TestDefinition GetRoot(this ITestNode node)
        {
            ITestNode current = node;
            while (current != null)
            {
                TestDefinition definition = current as TestDefinition;
                if (definition != null)
                    return definition;
                current = current.ParentNode;
            }
            return null;
        }

        /// <summary>
        /// Gets the nearest test action above the node (not the node itself).
        /// </summary>
        public static TestAction GetOwner(this ITestNode node)
        {
            return node.GetFirstParentOfType<TestAction>();
        }

        /// <summary>
        /// Makes the identifier of a node given the parent it is attached to. Under an attribute
        /// (the attribute's value) the identifier is hidden and carries the attribute's name and
        /// label; under a test type collection it is hidden and named after the item's position;
        /// elsewhere it is a TestNodeIdentifier whose Name and Label the creator sets.
        /// </summary>
        public static ITestNodeIdentifier CreateNodeIdentifier(this ITestNode node, ITestNode parent)
        {
            if (parent is TestAttribute)
            {
                return new DynamicTestNodeIdentifier()
                {
                    Owner = node,
                    IsHidden = true,
                    NameMethod = () => parent.NodeId != null ? parent.NodeId.Name : null,
                    LabelMethod = () => parent.NodeId != null ? parent.NodeId.Label : null
                };
            }
            if (parent is ITestTypeCollection)
            {
                return new DynamicTestNodeIdentifier()
                {
                    Owner = node,
                    IsHidden = true,
                    NameMethod = () => GetPosition(parent, node).ToString(),
                    LabelMethod = () => string.Format("{0} {1}", GetDisplayName(node), GetPosition(parent, node) + 1)
                };
            }
            return new TestNodeIdentifier(node);
        }

        /// <summary>
        /// Position of node in the children of parent; while it is being added, the next position.
        /// </summary>
        private static int GetPosition(ITestNode parent, ITestNode node)
        {
            int index = parent.ChildNodes.IndexOf(node);
            return index >= 0 ? index : parent.ChildNodes.Count;
        }

        /// <summary>
        /// The DisplayName of the node's class, or the class name.
        /// </summary>
        private static string GetDisplayName(ITestNode node)
        {
            DisplayNameAttribute attribute = (DisplayNameAttribute)node.GetType().GetCustomAttributes(typeof(DisplayNameAttribute), true).FirstOrDefault();
            return attribute != null ? attribute.DisplayName : node.GetType().Name;
        }

        /// <summary>
        /// Builds a new qualified identifier of the node: the identifiers from the root down to
        /// the node, relative to the root.
        /// </summary>
        public static TestNodeQualifiedIdentifier GetFullName(this ITestNode node)
        {
            List<ITestNodeIdentifier> ids = new List<ITestNodeIdentifier>();
            ITestNode top = node;
            ITestNode current = node;
            while (current != null)
            {
                if (current.NodeId != null)
                    ids.Insert(0, current.NodeId);
                top = current;
                current = current.ParentNode;
            }
            return new TestNodeQualifiedIdentifier(node.Root ?? top, ids);
        }

        /// <summary>
        /// Gets the designer information of the node.
        /// </summary>
        public static TestNodeInformation GetNodeInformation(this ITestNode node)
        {
            return node.Information;
        }
        #endregion

        #region Child nodes
        /// <summary>
        /// Tells whether the node has child nodes.
        /// </summary>
        public static bool HasChildNodes(this ITestNode node)
        {
            return node.ChildNodes != null && node.ChildNodes.Count > 0;
        }

        /// <summary>
        /// Gets every node below the node, in tree order.
        /// </summary>
        public static IEnumerable<ITestNode> GetChildNodes(this ITestNode node)
        {
            List<ITestNode> result = new List<ITestNode>();
            Collect(node, true, result);
            return result;
        }

        /// <summary>
        /// Gets the nodes below the node (every level, in tree order) that are of type T.
        /// </summary>
        public static IList<T> GetChildNodes<T>(this ITestNode node)
        {
            return GetChildNodes<T>(node, true);
        }

        /// <summary>
        /// Gets the child nodes of type T: the direct children, or every node below when
        /// recursive, in tree order.
        /// </summary>
        public static IList<T> GetChildNodes<T>(this ITestNode node, bool recursive)
        {
            List<ITestNode> result = new List<ITestNode>();
            Collect(node, recursive, result);
            return result.OfType<T>().ToList();
        }

        /// <summary>
        /// Gets the child nodes of type T that match the predicate.
        /// </summary>
        public static IList<T> GetChildNodes<T>(this ITestNode node, bool recursive, Func<T, bool> predicate)
        {
            return GetChildNodes<T>(node, recursive).Where(predicate).ToList();
        }

        /// <summary>
        /// Gets the child nodes that are of the given type (or derive from or implement it).
        /// </summary>
        public static IList<ITestNode> GetChildNodes(this ITestNode node, Type type, bool recursive)
        {
            List<ITestNode> result = new List<ITestNode>();
            Collect(node, recursive, result);
            return result.Where(inNode => type.IsInstanceOfType(inNode)).ToList();
        }

        /// <summary>
        /// Adds the children (and, when recursive, their descendants in tree order) to result.
        /// </summary>
        private static void Collect(ITestNode node, bool recursive, List<ITestNode> result)
        {
            if (node.ChildNodes == null)
                return;
            foreach (ITestNode child in node.ChildNodes.ToList())
            {
                if (child == null || result.Contains(child))
                    continue;
                result.Add(child);
                if (recursive)
                    Collect(child, true, result);
            }
        }

        /// <summary>
        /// Finds a node below this one by path: the names of the nodes on the way joined by '.',
        /// such as "Step1.IF". Returns null when a name is not found.
        /// </summary>
        public static ITestNode GetChildNode(this ITestNode node, string path)
        {
            if (string.IsNullOrEmpty(path))
                return null;
            ITestNode current = node;
            foreach (string name in path.Split(TestNodeQualifiedIdentifier.Separator))
            {
                if (current == null || current.ChildNodes == null)
                    return null;
                current = current.ChildNodes.FirstOrDefault(inChild => inChild != null && inChild.NodeId != null && inChild.NodeId.Name == name);
            }
            return current;
        }

        /// <summary>
        /// Gets the nearest ancestor of type T.
        /// </summary>
        public static T GetFirstParentOfType<T>(this ITestNode node) where T : class
        {
            return GetFirstParentOfType<T>(node, true);
        }

        /// <summary>
        /// Gets the nearest ancestor of type T: any ancestor when recursive, else only the parent.
        /// </summary>
        public static T GetFirstParentOfType<T>(this ITestNode node, bool recursive) where T : class
        {
            ITestNode current = node.ParentNode;
            while (current != null)
            {
                T found = current as T;
                if (found != null)
                    return found;
                if (!recursive)
                    break;
                current = current.ParentNode;
            }
            return null;
        }

        /// <summary>
        /// Tells whether the node is below a node of type T: anywhere above when recursive, else
        /// directly.
        /// </summary>
        public static bool IsChildOf<T>(this ITestNode node, bool recursive) where T : class
        {
            return GetFirstParentOfType<T>(node, recursive) != null;
        }

        /// <summary>
        /// Keeps the child nodes in step with the workflow activities after a change of the
        /// Activities of a composite node: removed activities leave ChildNodes, added ones join it
        /// next to their neighbouring activities (so the child order follows the activity order),
        /// get this node as parent and, on an initialized tree, its initialization stage.
        /// </summary>
        public static void OnChildNodesChanged(this ITestNode node, ActivityCollectionChangeEventArgs e)
        {
            foreach (Activity removed in e.RemovedItems)
            {
                ITestNode removedNode = removed as ITestNode;
                if (removedNode == null)
                    continue;
                node.ChildNodes.Remove(removedNode);
                if (removedNode.ParentNode == node)
                    removedNode.ParentNode = null;
            }

            CompositeActivity composite = node as CompositeActivity;
            foreach (Activity added in e.AddedItems)
            {
                ITestNode addedNode = added as ITestNode;
                if (addedNode == null || node.ChildNodes.Contains(addedNode))
                    continue;

                int position = node.ChildNodes.Count;
                if (composite != null)
                {
                    int index = composite.Activities.IndexOf(added);
                    // After the nearest earlier activity already among the children, or before the
                    // nearest later one.
                    int previous = -1;
                    for (int i = index - 1; i >= 0 && previous < 0; i--)
                        previous = node.ChildNodes.IndexOf(composite.Activities[i] as ITestNode);
                    if (previous >= 0)
                        position = previous + 1;
                    else
                    {
                        for (int i = index + 1; i < composite.Activities.Count; i++)
                        {
                            int next = node.ChildNodes.IndexOf(composite.Activities[i] as ITestNode);
                            if (next >= 0)
                            {
                                position = next;
                                break;
                            }
                        }
                    }
                }
                node.ChildNodes.Insert(position, addedNode);

                if (addedNode.ParentNode != node)
                    addedNode.ParentNode = node;
                if (node.FinishedStartOfInitialization)
                    addedNode.NormalizeTree();
            }
        }
        #endregion

        #region Initialization
        /// <summary>
        /// Brings a newly attached node and everything below it up to the initialization stage of
        /// its parent (or its own stage, when that is further): the children get this node as
        /// parent (refreshing their root and owner), then every node not yet there goes through
        /// StartingInitialization and StartedInitialization and, when the stage is the end of
        /// initialization, EndingInitialization and EndedInitialization; each stage runs over the
        /// whole subtree, parents before children.
        /// </summary>
        public static void NormalizeTree(this ITestNode node)
        {
            int stage = Math.Max(GetStage(node.ParentNode), GetStage(node));
            Relink(node);
            if (stage >= 1)
            {
                Walk(node, inNode => { if (!inNode.FinishedStartOfInitialization) inNode.StartingInitialization(); });
                Walk(node, inNode => { if (!inNode.FinishedStartOfInitialization) inNode.StartedInitialization(); });
            }
            if (stage >= 2)
            {
                Walk(node, inNode => { if (!inNode.FinishedEndOfInitialization) inNode.EndingInitialization(); });
                Walk(node, inNode => { if (!inNode.FinishedEndOfInitialization) inNode.EndedInitialization(); });
            }
        }

        /// <summary>
        /// 0 = not initialized, 1 = start of initialization finished, 2 = initialized.
        /// </summary>
        private static int GetStage(ITestNode node)
        {
            if (node == null)
                return 0;
            if (node.FinishedEndOfInitialization)
                return 2;
            if (node.FinishedStartOfInitialization)
                return 1;
            return 0;
        }

        /// <summary>
        /// Gives the children of every node below this one their holder as parent: a child with
        /// no parent, with this parent (to refresh root and owner) or a moved test action.
        /// </summary>
        private static void Relink(ITestNode node)
        {
            foreach (ITestNode child in node.ChildNodes.ToList())
            {
                if (child == null)
                    continue;
                if (child.ParentNode == null || child.ParentNode == node || child is TestAction)
                {
                    child.ParentNode = node;
                    Relink(child);
                }
            }
        }

        /// <summary>
        /// Runs the action on the node and then on each of its children that it holds as parent,
        /// reading the children after the action (it may create them).
        /// </summary>
        private static void Walk(ITestNode node, Action<ITestNode> action)
        {
            action(node);
            foreach (ITestNode child in node.ChildNodes.ToList())
            {
                if (child != null && child.ParentNode == node)
                    Walk(child, action);
            }
        }
        #endregion

        #region Contextualization and validation
        /// <summary>
        /// Contextualizes the node and, optionally, what is below it: Contextualizing before the
        /// children and Contextualized after them; when validate is set, the validation messages
        /// are renewed (Validating before the children, Validate and Validated after them, the
        /// children's messages becoming inner messages of the node's); when finish is set,
        /// FinishedContextualization follows on each node as soon as it is done, before its next
        /// sibling starts, so that a step sees what the steps before it set up (the application, the
        /// current screen). Disabled nodes and nodes left out of contextualization are skipped with
        /// what is below them.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="contextualizeChildNodes">Whether the nodes below are contextualized.</param>
        /// <param name="contextualizeChildActions">Whether test actions below are contextualized.</param>
        /// <param name="validate">Whether the nodes are validated.</param>
        /// <param name="finish">Whether FinishedContextualization is called.</param>
        public static void Contextualize(this ITestNode node, bool contextualizeChildNodes, bool contextualizeChildActions, bool validate, bool finish)
        {
            // The messages of every node to validate are cleared before any node validates, so that
            // the messages a node puts on the nodes below it while validating stay.
            if (validate)
                WalkContextualized(node, contextualizeChildNodes, contextualizeChildActions, new List<ITestNode>(), inNode =>
                {
                    inNode.ValidationMessages.Clear();
                    inNode.ValidationMessages.InnerMessages.Clear();
                }, inNode => { });

            List<ITestNode> visited = new List<ITestNode>();
            WalkContextualized(node, contextualizeChildNodes, contextualizeChildActions, visited, inNode =>
            {
                inNode.Contextualizing();
                if (validate)
                    inNode.Validating();
            }, inNode =>
            {
                if (validate)
                {
                    foreach (ITestNode child in inNode.ChildNodes.ToList())
                    {
                        if (visited.Contains(child) && !inNode.ValidationMessages.InnerMessages.Contains(child.ValidationMessages))
                            inNode.ValidationMessages.InnerMessages.Add(child.ValidationMessages);
                    }
                }
                inNode.Contextualized();
                if (validate)
                {
                    inNode.Validate();
                    inNode.Validated();
                }
                if (finish)
                    inNode.FinishedContextualization();
            });
        }

        /// <summary>
        /// Runs before on the node, walks the nodes below it (when childNodes is set; test actions only
        /// when childActions is set), then runs after. Each node is walked once; disabled nodes and nodes
        /// left out of contextualization are skipped with what is below them. The children are read after
        /// before has run (it may create them).
        /// </summary>
        private static void WalkContextualized(ITestNode node, bool childNodes, bool childActions, List<ITestNode> visited, Action<ITestNode> before, Action<ITestNode> after)
        {
            if (visited.Contains(node) || !node.IsEnabled || !node.IncludeInContextualization)
                return;
            visited.Add(node);

            before(node);
            if (childNodes)
            {
                foreach (ITestNode child in node.ChildNodes.ToList())
                {
                    if (child != null && (childActions || !(child is TestAction)))
                        WalkContextualized(child, childNodes, childActions, visited, before, after);
                }
            }
            after(node);
        }

        /// <summary>
        /// Clears the caches of the node and of every node below it.
        /// </summary>
        public static void ClearCacheRecursive(this ITestNode node)
        {
            node.ClearCache();
            foreach (ITestNode child in GetChildNodes(node))
                child.ClearCache();
        }

        /// <summary>
        /// Tells whether the node and the nodes below it have no error message.
        /// </summary>
        public static bool IsValid(this ITestNode node)
        {
            return IsValid(node, false);
        }

        /// <summary>
        /// Tells whether the node and the nodes below it that should be validated have no error
        /// message; when validate is set they are validated first (Validating, Validate, Validated
        /// with renewed messages).
        /// </summary>
        public static bool IsValid(this ITestNode node, bool validate)
        {
            List<ITestNode> nodes = new List<ITestNode>();
            nodes.Add(node);
            nodes.AddRange(GetChildNodes(node));
            nodes = nodes.Where(inNode => inNode.ShouldValidate()).ToList();

            if (validate)
            {
                foreach (ITestNode n in nodes)
                    n.ValidationMessages.Clear();
                foreach (ITestNode n in nodes)
                    n.Validating();
                foreach (ITestNode n in Enumerable.Reverse(nodes))
                {
                    n.Validate();
                    n.Validated();
                }
            }

            return nodes.All(inNode => !inNode.ValidationMessages.HasErrors(false));
        }

        /// <summary>
        /// Tells whether the node and all the nodes above it are enabled.
        /// </summary>
        public static bool IsReallyEnabled(this ITestNode node)
        {
            ITestNode current = node;
            while (current != null)
            {
                if (!current.IsEnabled)
                    return false;
                current = current.ParentNode;
            }
            return true;
        }

        /// <summary>
        /// Tells whether the node should be validated: it is really enabled and takes part in
        /// contextualization.
        /// </summary>
        public static bool ShouldValidate(this ITestNode node)
        {
            return node.IncludeInContextualization && node.IsReallyEnabled();
        }

        /// <summary>
        /// Tells whether the node's test is open in the designer.
        /// </summary>
        public static bool IsOnDesignMode(this ITestNode node)
        {
            return node.Root != null && node.Root.IsInDesigner;
        }

        /// <summary>
        /// Tells whether another node overrides this one.
        /// </summary>
        public static bool IsOverriden(this ITestNode node)
        {
            return node.OverridingNode != null;
        }

        /// <summary>
        /// Removes from the property descriptors those of the node's attributes that are not
        /// visible (a descriptor is matched by the attribute's node name).
        /// </summary>
        public static void HideInvisibleAttributesProperties(this ITestNode node, PropertyDescriptorCollection props)
        {
            foreach (ITestNode child in node.ChildNodes)
            {
                if (child is ITestAttribute && !child.IsVisible && child.NodeId != null && child.NodeId.Name != null)
                {
                    PropertyDescriptor property = props[child.NodeId.Name];
                    if (property != null)
                        props.Remove(property);
                }
            }
        }
        #endregion
    }
}
