/*
 * A node under which attribute overrides live (an include step, an execution sheet). It offers
 * the attributes that may be overridden, the node that search queries start from, and the
 * handlers the attribute picker calls while the user chooses the attribute to override.
 */
using System.Collections.Generic;
using AnyTester.Core.Designer;

namespace AnyTester.Core
{
    /// <summary>
    /// Supplies the attributes that attribute overrides below it can override.
    /// </summary>
    public interface ITestAttributeOverrideDataSource : ITestNode
    {
        /// <summary>
        /// Gets the nodes offered to the attribute picker.
        /// </summary>
        IList<ITestNode> GetAttributesToOverride();

        /// <summary>
        /// Gets the node that search queries start from.
        /// </summary>
        ITestNode GetRootNodeOfSearchQueries();

        /// <summary>
        /// Called when the identifier of the attribute to override changes.
        /// </summary>
        void OnAttributeToOverrideIdentifierValueChanged(TestAttributeValueChangedEventArguments<TestNodeQualifiedIdentifier> args);

        /// <summary>
        /// Called when the attribute picker creates a tree node.
        /// </summary>
        void OnAttributeToOverrideTreeNodeCreated(TestNodeSelectorControlNodeCreatedEventArgs args);

        /// <summary>
        /// Called when a tree node is selected in the attribute picker.
        /// </summary>
        void OnAttributeToOverrideTreeNodeSelected(TestNodeSelectorControlNodeSelectedEventArgs args);
    }
}
