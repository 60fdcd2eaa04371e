/*
 * A node under which action overrides live (an include step); it offers the actions that may be
 * overridden.
 */
using System.Collections.Generic;

namespace AnyTester.Core
{
    /// <summary>
    /// Supplies the actions that action overrides below it can override.
    /// </summary>
    public interface ITestActionOverrideDataSource : ITestNode
    {
        /// <summary>
        /// Gets the actions offered to the action picker.
        /// </summary>
        IList<ITestNode> GetActionsToOverride();
    }
}
