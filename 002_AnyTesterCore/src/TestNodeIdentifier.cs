/*
 * Plain test-node identifier whose name, label and tip are stored values. Nodes get one when
 * they are attached to a parent, and their creators then set its Name and Label.
 */
namespace AnyTester.Core
{
    /// <summary>
    /// Identifier of a test node with settable name, label and tip.
    /// </summary>
    public class TestNodeIdentifier : ITestNodeIdentifier
    {
        /// <summary>
        /// Initializes a new empty identifier.
        /// </summary>
        public TestNodeIdentifier()
        {
        }

        /// <summary>
        /// Initializes a new identifier of the given node.
        /// </summary>
        /// <param name="owner">The identified node.</param>
        public TestNodeIdentifier(ITestNode owner)
        {
            this.Owner = owner;
        }

        /// <summary>
        /// Gets or sets the label shown to the user.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Gets or sets the name of the node.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the tip shown beside the label.
        /// </summary>
        public string Tip { get; set; }

        /// <summary>
        /// Gets or sets whether the identifier is hidden in the node picker.
        /// </summary>
        public bool IsHidden { get; set; }

        /// <summary>
        /// Gets or sets the identified node.
        /// </summary>
        public ITestNode Owner { get; set; }

        /// <summary>
        /// Returns the label (or the name when there is no label) and the tip.
        /// </summary>
        public override string ToString()
        {
            return this.ToStringValue();
        }
    }
}
