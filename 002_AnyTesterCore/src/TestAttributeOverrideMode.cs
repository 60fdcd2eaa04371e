/*
 * How an attribute override finds the attributes it overrides: by the node identifier of one
 * attribute, or by a search query over the included test.
 */
namespace AnyTester.Core
{
    /// <summary>
    /// How an attribute override finds its target attributes.
    /// </summary>
    public enum TestAttributeOverrideMode
    {
        /// <summary>
        /// One attribute, by its qualified identifier.
        /// </summary>
        NodeIdentifier,
        /// <summary>
        /// Every attribute found by a search query.
        /// </summary>
        Search,
    }
}
