/*
 * Extension helpers that build a display string for a node identifier, preferring its label over
 * its name and appending any tip in parentheses.
 */
namespace AnyTester.Core
{
    public static class ITestNodeIdentifierExtensions
    {
        /// <summary>
        /// Tests if the <see cref="ITestNodeIdentifier.Label"/> property of this instance of <see cref="ITestNodeIdentifier"/> is not null or empty string.
        /// </summary>
        /// <returns>Returns a boolean value according to the instance of <see cref="ITestNodeIdentifier"/> to treat.</returns>
        public static bool HasLabel(this ITestNodeIdentifier testNodeId)
        {
            return !string.IsNullOrEmpty(testNodeId.Label);
        }

        /// <summary>
        /// Returns a string representation of this instance of <see cref="ITestNodeIdentifier"/>.
        /// </summary>
        /// <returns>Returns a string representation of this instance of <see cref="ITestNodeIdentifier"/>.</returns>
        public static string ToStringValue(this ITestNodeIdentifier testNodeId)
        {
            // Example: Label "Nome Container" and Tip "x" give "Nome Container(x)", with no space.
            // An empty Label, Name "ContainerName" and no tip give "ContainerName". A null
            // testNodeId throws when its Label is read.
            return string.Format("{0}{1}",
                HasLabel(testNodeId) ? testNodeId.Label : testNodeId.Name,
                !string.IsNullOrEmpty(testNodeId.Tip) ? string.Format("({0})", testNodeId.Tip) : string.Empty);
        }
    }
}
