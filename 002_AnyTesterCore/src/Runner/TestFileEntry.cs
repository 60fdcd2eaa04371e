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
            bool b = false;

            // Anything that is not a TestFileEntry falls back to object equality.
            if (obj != null && obj is TestFileEntry)
            {
                TestFileEntry m = (TestFileEntry)obj;

                b = m.CurrentRunNumber.Equals(this.CurrentRunNumber);

                if (b)
                {
                    bool hasFile = (this.TestFile != null);
                    bool otherHasFile = (m.TestFile != null);

                    // Two entries with the same run number and no TestFile are equal. If only the
                    // other entry has a file, the result stays false.
                    if (hasFile || otherHasFile)
                    {
                        b = false;

                        if (hasFile)
                        {
                            b = this.TestFile.Equals(m.TestFile);
                        }
                    }
                }
            }
            else
                b = base.Equals(obj);

            return b;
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
