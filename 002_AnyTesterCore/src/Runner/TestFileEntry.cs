/*
 * Identifies one test file within one numbered run, so entries can be compared or used as keys.
 * Two entries are equal when their run numbers match and their TestFile values are equal. The hash
 * combines the run number with the file's Path and Language.
 */
using System;
using Ixrora.Practices.ConfigurationManagement.Light.Tests;

namespace AnyTester.Core.Runner
{
    public class TestFileEntry : IEquatable<TestFileEntry>
    {
        private int _currentRunNumber;
        private TestFile _testFile;

        #region Properties

        public int CurrentRunNumber
        {
            get { return this._currentRunNumber; }
            set { this._currentRunNumber = value; }
        }

        public TestFile TestFile
        {
            get { return this._testFile; }
            set { this._testFile = value; }
        }

        #endregion

        #region Public Methods

        public override bool Equals(object obj)
        {
            bool equal = false;

            // Anything that is not a TestFileEntry falls back to object equality.
            if (obj != null && obj is TestFileEntry)
            {
                TestFileEntry other = (TestFileEntry)obj;

                equal = other.CurrentRunNumber.Equals(this.CurrentRunNumber);

                if (equal)
                {
                    bool hasFile = (this.TestFile != null);
                    bool otherHasFile = (other.TestFile != null);

                    // Two entries with the same run number and no TestFile are equal. If only the
                    // other entry has a file, the result stays false.
                    if (hasFile || otherHasFile)
                    {
                        equal = false;

                        if (hasFile)
                        {
                            equal = this.TestFile.Equals(other.TestFile);
                        }
                    }
                }
            }
            else
                equal = base.Equals(obj);

            return equal;
        }

        public bool Equals(TestFileEntry other)
        {
            return this.Equals(other as object);
        }

        public override int GetHashCode()
        {
            // An int's hash is its own value, so run 3 without a file hashes to 3.
            int hash = this.CurrentRunNumber.GetHashCode();

            if (this.TestFile != null)
                hash += this.TestFile.Path.GetHashCode() + this.TestFile.Language.GetHashCode();

            return hash;
        }

        #endregion
    }
}
