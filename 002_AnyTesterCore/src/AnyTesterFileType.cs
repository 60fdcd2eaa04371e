/*
 * Kinds of AnyTester file: a single test or a test suite.
 */
namespace AnyTester.Core
{
    /// <summary>
    /// Kind of AnyTester file.
    /// </summary>
    public enum AnyTesterFileType
    {
        /// <summary>
        /// A test.
        /// </summary>
        TEST,
        /// <summary>
        /// A test suite.
        /// </summary>
        TEST_SUITE,
    }
}
