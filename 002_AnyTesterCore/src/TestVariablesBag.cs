/*
 * The variables a node sees in its execution context (the nodes before it in the tree), cached on
 * the node by contextualization so that later queries can reuse them.
 */
using System.Collections.Generic;

namespace AnyTester.Core
{
    /// <summary>
    /// Variables (earlier nodes) visible from a node.
    /// </summary>
    public class TestVariablesBag : List<ITestNode>
    {
    }
}
