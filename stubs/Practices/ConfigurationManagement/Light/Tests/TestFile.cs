/*
 * Stand-in for the maker's framework (Ixrora.Practices, no registry serves it): a test file to run,
 * with its language and how many times it runs. Two test files are equal when their paths match
 * (ignoring case, as the runner compares paths) and their languages match.
 */
using System;
using Ixrora.Practices.ConfigurationManagement.Light.Common;

namespace Ixrora.Practices.ConfigurationManagement.Light.Tests
{
    /// <summary>
    /// A test file of a file set.
    /// </summary>
    public class TestFile : FileSetFile
    {
        /// <summary>
        /// Initializes a designer test that runs once.
        /// </summary>
        public TestFile()
        {
            Language = TestFileLanguage.DesignerTest;
            NumberOfRuns = 1;
        }

        /// <summary>The language the file is written in.</summary>
        public TestFileLanguage Language { get; set; }

        /// <summary>How many times the file runs.</summary>
        public int NumberOfRuns { get; set; }

        /// <summary>
        /// True when obj is a TestFile with the same path (ignoring case) and language.
        /// </summary>
        public override bool Equals(object obj)
        {
            TestFile other = obj as TestFile;
            if (other == null)
                return false;
            return string.Equals(Path, other.Path, StringComparison.OrdinalIgnoreCase) && Language == other.Language;
        }

        /// <summary>
        /// A hash of the path (ignoring case) and the language.
        /// </summary>
        public override int GetHashCode()
        {
            return (Path == null ? 0 : StringComparer.OrdinalIgnoreCase.GetHashCode(Path)) ^ Language.GetHashCode();
        }
    }
}
