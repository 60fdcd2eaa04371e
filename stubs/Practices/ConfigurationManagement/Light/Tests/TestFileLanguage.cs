/*
 * Stand-in for the maker's framework (Ixrora.Practices, no registry serves it): the language a test
 * file is written in.
 */
namespace Ixrora.Practices.ConfigurationManagement.Light.Tests
{
    /// <summary>
    /// The language of a test file.
    /// </summary>
    public enum TestFileLanguage
    {
        /// <summary>A test saved by the designer (XML tree of test actions).</summary>
        DesignerTest = 0
    }
}
