/*
 * Test suite saved as XML, with Name and Description as attributes and a list of test paths.
 * Deserialize reads a file, records its full path and makes every test path absolute under the
 * configured tests folder. Serialize removes that folder text before writing and puts it back
 * afterwards, so the in-memory list stays absolute. FilePath is set only by Deserialize or
 * SetFilePath, so one of them must run before Serialize.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

using Ixrora.Practices.ConfigurationManagement.Light.Tests;

namespace AnyTester.Core.Runner
{
    public class TestSuite
    {
        /// <summary>
        /// Stored without the dot. For example, SetFilePath on a suite named "Smoke" with base
        /// "C:\suites" gives "C:\suites\Smoke.tstsuite".
        /// </summary>
        public const string FILE_EXTENSION = "tstsuite";

        private string _description;
        private string _filePath;
        private string _name;
        private List<string> _tests;

        #region Properties

        [XmlAttribute]
        public string Description
        {
            get { return this._description; }
            set { this._description = value; }
        }

        [XmlIgnore]
        public string FilePath
        {
            get { return this._filePath; }
            private set { this._filePath = value; }
        }

        [XmlAttribute]
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        public List<string> Tests
        {
            get { return this._tests; }
            set { this._tests = value; }
        }

        #endregion

        #region Public Methods

        public static TestSuite Deserialize(string testSuitePath)
        {
            if (testSuitePath == null) throw new ArgumentNullException("testSuitePath");

            // A relative argument is resolved against the current directory.
            testSuitePath = Path.GetFullPath(testSuitePath);

            XmlSerializer ser = new XmlSerializer(typeof(TestSuite));
            TestSuite testSuite = null;

            using (FileStream fs = new FileStream(testSuitePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                testSuite = (TestSuite)ser.Deserialize(fs);
            }

            // FilePath is XmlIgnore, so it must be set after reading.
            testSuite.FilePath = testSuitePath;
            ResolvePaths(testSuite);

            return testSuite;
        }

        public void Serialize()
        {
            ClearPaths();
            XmlSerializer ser = new XmlSerializer(typeof(TestSuite));

            // FileMode.Create overwrites any existing suite file.
            using (FileStream fs = new FileStream(this.FilePath, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                ser.Serialize(fs, this);
            }
            ResolvePaths(this);
        }

        public void SetFilePath(string baseFolder)
        {
            this.FilePath = Path.Combine(baseFolder, string.Format("{0}.{1}", this.Name, TestSuite.FILE_EXTENSION));
        }

        private static void ResolvePaths(TestSuite testSuite)
        {
            if (testSuite.Tests != null)
            {
                for (int i = 0; i < testSuite.Tests.Count; i++)
                {
                    // For example, TestsFolder "C:\tests" and entry "login.xml" give
                    // "C:\tests\login.xml". Path.Combine returns an already rooted entry
                    // unchanged.
                    testSuite.Tests[i] = Path.Combine(RunnerConfiguration.Instance.TestsFolder, testSuite.Tests[i]);                    
                }
            }
        }

        private void ClearPaths()
        {
            if (this.Tests != null)
            {
                for (int i = 0; i < this.Tests.Count; i++)
                {
                    // Removes every occurrence of the tests folder text, case-sensitively. Paths
                    // that do not contain it are written unchanged.
                    string cleared = this.Tests[i].Replace(RunnerConfiguration.Instance.TestsFolder, string.Empty);
                    // A leading separator left behind would make the entry rooted.
                    this.Tests[i] = cleared == this.Tests[i] ? cleared : cleared.TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                }
            }
        }

        #endregion
    }
}
