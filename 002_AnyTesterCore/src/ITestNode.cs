/*
 * The contract shared by every node of a test tree: test actions, the test definition, test types
 * (attributes and data nodes) and test type collections. A node knows its parent, root and owning
 * action, holds its child nodes and identifier, goes through the four initialization stages, takes
 * part in contextualization and validation, and reads and writes itself as XML.
 */
using System.Xml.Serialization;
using AnyTester.Core.Designer.Information;

namespace AnyTester.Core
{
    /// <summary>
    /// A node of a test tree.
    /// </summary>
    public interface ITestNode : IXmlSerializable
    {
        /// <summary>
        /// Gets or sets the variables cached by the last contextualization of this node.
        /// </summary>
        TestVariablesBag CachedContext { get; set; }

        /// <summary>
        /// Gets the child nodes of this node.
        /// </summary>
        ChildNodeCollection ChildNodes { get; }

        /// <summary>
        /// Gets or sets whether the node is left out of the contexts.
        /// </summary>
        bool ExcludeFromContextualization { get; set; }

        /// <summary>
        /// Gets or sets whether the node takes part in contextualization, and thus in validation.
        /// </summary>
        bool IncludeInContextualization { get; set; }

        /// <summary>
        /// Gets the designer information of the node.
        /// </summary>
        TestNodeInformation Information { get; }

        /// <summary>
        /// Gets or sets whether the node is enabled (contextualized, validated and executed).
        /// </summary>
        bool IsEnabled { get; set; }

        /// <summary>
        /// Gets or sets whether the node is shown.
        /// </summary>
        bool IsVisible { get; set; }

        /// <summary>
        /// Gets whether the node has gone through StartedInitialization.
        /// </summary>
        bool FinishedStartOfInitialization { get; }

        /// <summary>
        /// Gets whether the node has gone through EndedInitialization.
        /// </summary>
        bool FinishedEndOfInitialization { get; }

        /// <summary>
        /// Gets or sets the identifier of the node.
        /// </summary>
        ITestNodeIdentifier NodeId { get; set; }

        /// <summary>
        /// Gets or sets the node that this node overrides.
        /// </summary>
        ITestNode OverridenNode { get; set; }

        /// <summary>
        /// Gets or sets the node that overrides this node.
        /// </summary>
        ITestNode OverridingNode { get; set; }

        /// <summary>
        /// Gets the test action the node belongs to.
        /// </summary>
        TestAction Owner { get; }

        /// <summary>
        /// Gets or sets the parent node.
        /// </summary>
        ITestNode ParentNode { get; set; }

        /// <summary>
        /// Gets or sets the previous node in the execution context.
        /// </summary>
        ITestNode PreviousInContext { get; set; }

        /// <summary>
        /// Gets the test definition at the top of the tree.
        /// </summary>
        TestDefinition Root { get; }

        /// <summary>
        /// Gets the validation messages of the node.
        /// </summary>
        TestNodeValidationMessageCollection ValidationMessages { get; }

        /// <summary>
        /// Gets or sets whether the node is written when the tree is saved.
        /// </summary>
        bool ShouldSerialize { get; set; }

        /// <summary>
        /// Called after the node has been read.
        /// </summary>
        void AfterDeserialize();

        /// <summary>
        /// Called after the node has been written.
        /// </summary>
        void AfterSerialize();

        /// <summary>
        /// Called before the node is read.
        /// </summary>
        void BeforeDeserialize();

        /// <summary>
        /// Called before the node is written.
        /// </summary>
        void BeforeSerialize();

        /// <summary>
        /// Clears the cached data of the node.
        /// </summary>
        void ClearCache();

        /// <summary>
        /// Called when the node is being removed from a context.
        /// </summary>
        void ClearingFromContext();

        /// <summary>
        /// Creates a copy of the node.
        /// </summary>
        object Clone();

        /// <summary>
        /// Called after the node has been contextualized.
        /// </summary>
        void Contextualized();

        /// <summary>
        /// Called before the node is contextualized.
        /// </summary>
        void Contextualizing();

        /// <summary>
        /// Last initialization stage: the node and its children are initialized.
        /// </summary>
        void EndedInitialization();

        /// <summary>
        /// Third initialization stage, before the end of initialization.
        /// </summary>
        void EndingInitialization();

        /// <summary>
        /// Called when contextualization of the whole tree has finished.
        /// </summary>
        void FinishedContextualization();

        /// <summary>
        /// Gets the designer information of the node.
        /// </summary>
        TestNodeInformation GetInformation();

        /// <summary>
        /// Called when a variables node removes this node from the context.
        /// </summary>
        void RemovingFromContext();

        /// <summary>
        /// Called when the node is selected.
        /// </summary>
        void Select();

        /// <summary>
        /// Called when the node becomes the current node in the context.
        /// </summary>
        void SettingAsCurrentInContext();

        /// <summary>
        /// Second initialization stage: the node has started initialization.
        /// </summary>
        void StartedInitialization();

        /// <summary>
        /// First initialization stage: the node creates its children.
        /// </summary>
        void StartingInitialization();

        /// <summary>
        /// Validates the node.
        /// </summary>
        void Validate();

        /// <summary>
        /// Called before the node is validated.
        /// </summary>
        void Validating();

        /// <summary>
        /// Called after the node has been validated.
        /// </summary>
        void Validated();
    }
}
