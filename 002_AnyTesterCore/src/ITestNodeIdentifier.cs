/*
 * The identity of a test node: the name used in paths and files, the label shown to the user, an
 * optional tip, whether it is hidden in the node picker, and the node it identifies.
 */
namespace AnyTester.Core
{
    /// <summary>
    /// Identifies a test node.
    /// </summary>
    public interface ITestNodeIdentifier
    {
        /// <summary>
        /// Gets the label shown to the user.
        /// </summary>
        string Label { get; }

        /// <summary>
        /// Gets the name of the node, used in qualified paths and as XML element name.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets the tip shown beside the label.
        /// </summary>
        string Tip { get; }

        /// <summary>
        /// Gets or sets whether the identifier is hidden in the node picker.
        /// </summary>
        bool IsHidden { get; set; }

        /// <summary>
        /// Gets the node this identifier belongs to.
        /// </summary>
        ITestNode Owner { get; }
    }
}
