/*
 * Collects the results of a batch of test runs and writes them as an XML report. The report holds
 * timings, overall state, source revisions, each test's own XML and error counts by failure reason
 * and by action type. Tests go into Tests, where the AddingItem handler rejects a second test with
 * the same file path. Error counters are raised through the Increment methods under a lock on this
 * instance, and that same lock guards the action counters while they are written. Arguments must
 * be set before LogFilePath, TestsResultsFilesFolder, Save or WriteXml is used. Reading from XML
 * is not supported.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Ixrora.Practices.Common.Light.Collections;
using Ixrora.Practices.ConfigurationManagement.Light.Common;

namespace AnyTester.Core.Runner
{
    /// <summary>
    /// A representation of all executions (Tests).
    /// </summary>
    public class TestsRun : IXmlSerializable
    {
        #region Fields

        /// <summary>
        /// When null or empty, FileNameWithoutExtension falls back to a name built from StartTime.
        /// </summary>
        private string _fileNameWithoutExtension;
        private CustomList<TestRun> _tests = new CustomList<TestRun>();
        private TestsRunArguments _args = null;

        /// <summary>
        /// Counts failures per action type. A type with no entry has zero errors, and an entry is
        /// only created on its first increment.
        /// </summary>
        private Dictionary<Type, int> _errorsByAction = new Dictionary<Type, int>();
        /// <summary>
        /// Counts failures per TestExecutionFailureReason, with the same rule: a missing key means
        /// zero.
        /// </summary>
        private Dictionary<TestExecutionFailureReason, int> _errorsByReason = new Dictionary<TestExecutionFailureReason, int>();
        private TestFileInformationCollection _testsInformation;

        #endregion

        #region Constructor(s)

        public TestsRun()
        {
            // Hooks the list so every test added to Tests is checked by OnAddingTest first.
            _tests.AddingItem += OnAddingTest;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the arguments.
        /// </summary>
        /// <value>The arguments.</value>
        public TestsRunArguments Arguments
        {
            get { return _args; }
            set { _args = value; }
        }

        /// <summary>
        /// Gets the ellapsed time.
        /// </summary>
        /// <value>The ellapsed time.</value>
        public string EllapsedTime
        {
            get
            {
                // While EndTime is null, GetEllapsedTime measures up to DateTime.Now, so the value
                // keeps growing during a run.
                return GetEllapsedTime(StartTime, EndTime);
            }
        }

        /// <summary>
        /// Gets or sets the end time.
        /// </summary>
        /// <value>The end time.</value>
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [execute only failed].
        /// </summary>
        /// <value><c>true</c> if [execute only failed]; otherwise, <c>false</c>.</value>
        public bool ExecuteOnlyFailed { get; set; }

        /// <summary>
        /// Gets the name of the file.
        /// </summary>
        /// <value>The name of the file.</value>
        public string FileNameWithoutExtension
        {
            get
            {
                // The fallback uses two-digit day_month_year-hour_minute_second, with no slashes
                // or colons, so it works as a file name. StartTime must have a value when no name
                // was set; otherwise .Value throws InvalidOperationException.
                return string.IsNullOrEmpty(_fileNameWithoutExtension) 
                    ? StartTime.Value.ToString("dd_MM_yy-HH_mm_ss") : _fileNameWithoutExtension;
            }
            set { _fileNameWithoutExtension = value; }
        }

        /// <summary>
        /// Gets the log file path.
        /// </summary>
        /// <value>The log file path.</value>
        public string LogFilePath
        {
            // Combines Arguments.ResultsFolder with the file name plus ".xml". This is the per-run
            // copy that Save writes first.
            get { return Path.Combine(this.Arguments.ResultsFolder, string.Format("{0}.xml", this.FileNameWithoutExtension)); }
        }

        /// <summary>
        /// Gets or sets the parallel execution count.
        /// </summary>
        /// <value>The parallel execution count.</value>
        public int ParallelExecutionCount { get; set; }

        /// <summary>
        /// Gets or sets the result file path.
        /// </summary>
        /// <value>The result file path.</value>
        public string ResultFilePath { get; set; }

        /// <summary>
        /// Gets the start time.
        /// </summary>
        /// <value>The start time.</value>
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// Gets the state.
        /// </summary>
        /// <value>The state.</value>
        public TestsRunState State
        {
            get
            {
                // The state stays Executing until EndTime is set. Then any test that Failed or was
                // NonExecuted makes the whole run Failed; otherwise it is Succeded, which is also
                // the result when Tests is empty.
                TestsRunState result = TestsRunState.Executing;
                if (this.EndTime != null)
                {
                    if (this.Tests.Exists(inTest => inTest.State == TestRunState.Failed 
                            || inTest.State == TestRunState.NonExecuted))
                        result = TestsRunState.Failed;
                    else
                        result = TestsRunState.Succeded;
                }
                return result;
            }
        }

        /// <summary>
        /// Gets a sequential list of the executions of the tests.
        /// </summary>
        /// <value>The tests.</value>
        public CustomList<TestRun> Tests
        {
            get { return _tests; }
        }

        /// <summary>
        /// Gets or sets the information of all tests.
        /// </summary>
        /// <value>The tests information.</value>
        [XmlIgnore]
        public TestFileInformationCollection TestsInformation
        {
            get
            {
                // Created on first read, so the getter never returns null, even after null was
                // assigned.
                if (_testsInformation == null)
                    _testsInformation = new TestFileInformationCollection();
                return _testsInformation;
            }
            set { _testsInformation = value; }
        }

        /// <summary>
        /// Tests the files results folder.
        /// </summary>
        /// <value>The test files results folder.</value>
        public string TestsResultsFilesFolder
        {
            get
            {
                return this.Arguments.ResultsFolder;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the ellapsed time.
        /// </summary>
        /// <param name="startTime">The start time.</param>
        /// <param name="endTime">The end time.</param>
        /// <returns></returns>
        public static string GetEllapsedTime(DateTime? startTime, DateTime? endTime)
        {
            // An empty string is returned when there is no start time.
            string result = string.Empty;
            if (startTime.HasValue)
            {
                // A missing end time means the run is still going, so the current time is used.
                if (endTime == null)
                    endTime = DateTime.Now;
                TimeSpan timeDiff = endTime.Value.Subtract(startTime.Value);
                // Each part is padded to two digits. Example: 1 h 5 min 3 s gives "01:05:03".
                result = string.Format("{0}:{1}:{2}",
                    timeDiff.Hours.ToString().PadLeft(2, '0'),
                    timeDiff.Minutes.ToString().PadLeft(2, '0'),
                    timeDiff.Seconds.ToString().PadLeft(2, '0'));
            }
            return result;
        }

        /// <summary>
        /// Returns an <see cref="T:System.Xml.Schema.XmlSchema"/> 
        /// that describes the XML representation of the object that is producedby the 
        /// <see cref="M:System.Xml.Serialization.IXmlSerializable.WriteXml(System.Xml.XmlWriter)"/>method and consumed by the 
        /// <see cref="M:System.Xml.Serialization.IXmlSerializable.ReadXml(System.Xml.XmlReader)"/> method.
        /// </summary>
        /// <returns></returns>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            // IXmlSerializable implementers return null here.
            return null;
        }

        /// <summary>
        /// Generates an object from its XML representation.
        /// </summary>
        /// <param name="reader">The System.Xml.XmlReader stream from which the object is deserialized.</param>
        public void ReadXml(XmlReader reader)
        {
            // This type is only written out as a report, never read back.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        public void Save()
        {
            // Writes the same report twice: first to the per-run log file, then to the fixed run
            // file in the configured results folder. FileMode.Create overwrites that second file
            // on every save. The tests information file is written last.
            this.Save(this.LogFilePath);
            this.Save(Path.Combine(RunnerConfiguration.Instance.TestsResultsFolder, RunnerConfiguration.Instance.TestsRunFileName));
            this.SerializeTestsInformation();
        }

        /// <summary>
        /// Converts an object into its XML representation.
        /// </summary>
        /// <param name="writer">The System.Xml.XmlWriter stream to which the object is serialized.</param>
        public void WriteXml(XmlWriter writer)
        {
            #region TestRun basic info

            writer.WriteStartElement("TestsRun");
            // Times are written to the minute in dd/MM/yy HH:mm, or as an empty attribute when
            // unset.
            writer.WriteAttributeString("startTime", this.StartTime.HasValue ? this.StartTime.Value.ToString("dd/MM/yy HH:mm") : string.Empty);
            writer.WriteAttributeString("endTime", this.EndTime.HasValue ? this.EndTime.Value.ToString("dd/MM/yy HH:mm") : string.Empty);
            writer.WriteAttributeString("ellapsedTime", this.EllapsedTime);
            writer.WriteAttributeString("state", this.State.ToString());
            writer.WriteAttributeString("parallelExecutionCount", this.ParallelExecutionCount.ToString());
            // Reads the first user-settings entry, so at least one must exist when the report is
            // written.
            writer.WriteAttributeString("environment", RunnerConfiguration.Instance.CurrentUserSettings.TestApplicationUserSettings[0].EnvironmentName);
            writer.WriteAttributeString("folderName", this.FileNameWithoutExtension);

            #endregion
            writer.WriteStartElement("SvnRevisions"); 
            // SvnRevision is read as "app:revision" pairs joined by '|', and it must not be null.
            // Example: "Web:120|Api:98" yields two SvnRevision elements.
            string[] splitted = this.Arguments.SvnRevision.Split('|');
            foreach (string rev in splitted)
            {
                // Skips the empty pieces left by a leading, trailing or doubled '|'.
                if (!string.IsNullOrEmpty(rev))
                {
                    string appName = rev.Split(':')[0];
                    // Each piece needs a ':'. Only the text between the first and second colon is
                    // kept, so "App:12:3" records revision "12".
                    string revision = rev.Split(':')[1];
                    writer.WriteStartElement("SvnRevision");
                    writer.WriteAttributeString("appName", appName);
                    writer.WriteAttributeString("revision", revision);
                    writer.WriteEndElement();
                }
            }
            writer.WriteEndElement();

            #region Tests

            // The Tests element and both error summaries are written only when at least one test
            // was added.
            if (this.Tests != null && this.Tests.Count > 0)
            {
                writer.WriteStartElement("Tests");
                foreach (TestRun curTestRun in this.Tests)
                {
                    curTestRun.WriteXml(writer);
                }
                writer.WriteEndElement();
                if (_errorsByReason.Count > 0)
                {
                    writer.WriteStartElement("ErrorsByReason");
                    // Reasons come out in the dictionary's enumeration order, not sorted.
                    lock (this)
                    {
                        foreach (TestExecutionFailureReason key in _errorsByReason.Keys)
                        {
                            writer.WriteStartElement("Error");
                            writer.WriteAttributeString("failureReason", key.ToString());
                            writer.WriteAttributeString("count", _errorsByReason[key].ToString());
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
                if (_errorsByAction.Count > 0)
                {
                    writer.WriteStartElement("ErrorsByActionType");
                    // Uses the same lock as IncrementErrorByAction, so the dictionary cannot
                    // change while it is being enumerated here.
                    lock (this)
                    {
                        foreach (Type key in _errorsByAction.Keys)
                        {
                            writer.WriteStartElement("Error");
                            writer.WriteAttributeString("typeName", key.Name);
                            writer.WriteAttributeString("typeFullName", key.FullName);
                            object[] customAttributes = Attribute.GetCustomAttributes(key);
                            foreach (Attribute attr in customAttributes)
                            {
                                // Only the first DescriptionAttribute on the action type is
                                // written. The typeDescription attribute is left out when the type
                                // has none.
                                if (attr is System.ComponentModel.DescriptionAttribute)
                                {
                                    System.ComponentModel.DescriptionAttribute desc = attr as System.ComponentModel.DescriptionAttribute;
                                    writer.WriteAttributeString("typeDescription", desc.Description);
                                    break;
                                }
                            }
                            writer.WriteAttributeString("typeLabel", key.GetLabel());
                            writer.WriteAttributeString("count", _errorsByAction[key].ToString());
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            #endregion
            // Closes the TestsRun element opened at the top.
            writer.WriteEndElement();
        }

        private void OnAddingTest(CustomListEventArgs<TestRun> args)
        {
            // Paths are compared ignoring case under the current culture. A match throws
            // InvalidOperationException that names the duplicate path.
            if (_tests.Exists(inTest => inTest.TestFile.Path.Equals(args.Item.TestFile.Path, StringComparison.CurrentCultureIgnoreCase)))
                throw new InvalidOperationException(string.Format(@"Test ""{0}"" was already added!", args.Item.TestFile.Path));
        }
        private void Save(string filePath)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            // No XML declaration is written, so the stylesheet instruction written below is the
            // first thing in the file.
            settings.OmitXmlDeclaration = true;
            using (FileStream fs = new FileStream(filePath, FileMode.Create))
            {
                using (XmlWriter writer = XmlWriter.Create(fs, settings))
                {
                    // Points the report at the configured XSLT, so a viewer that applies
                    // stylesheets renders the XML through it.
                    writer.WriteRaw(string.Format("<?xml-stylesheet type='text/xsl' href='{0}'?>",
                        Path.Combine(RunnerConfiguration.Instance.TestsXsltFolderToUseInResultFiles, RunnerConfiguration.Instance.TestsRunXsltFileName)));
                    WriteXml(writer);
                }
            }
        }
        private void SerializeTestsInformation()
        {
            TestsInformation.Serialize(RunnerConfiguration.Instance.TestsInformationFilePath);
        }
        private void Validate()
        {
            //Validate duplicated file names.
            IEnumerable<IGrouping<string, TestRun>> groups = Tests.GroupBy(inTest => Path.GetFileName(inTest.TestFile.Path));
            if (groups.Count() != Tests.Count)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("There are duplicated test file names!");

                foreach (var group in groups)
                {
                    if (group.Count() > 1)
                    {
                        sb.AppendLine(string.Format("- {0}", group.Key));
                        foreach (var item in group)
                        {
                            sb.AppendLine(item.TestFile.Path);
                        }
                        sb.AppendLine();
                    }
                }

                throw new InvalidOperationException(sb.ToString());
            }
        }
        public void IncrementErrorByReason(TestExecutionFailureReason reason)
        {
            // Shares the instance lock with WriteXml and IncrementErrorByAction, so concurrent
            // runs cannot lose an update. The first failure for a reason inserts 1.
            lock (this)
            {
                if (!_errorsByReason.ContainsKey(reason))
                    _errorsByReason.Add(reason, 1);
                else
                    _errorsByReason[reason] = _errorsByReason[reason] + 1;
            }
        }
        public void IncrementErrorByAction(Type actionType)
        {
            // Same pattern as for reasons: the first failure of an action type inserts 1 and later
            // ones add one under the lock.
            lock (this)
            {
                if (!_errorsByAction.ContainsKey(actionType))
                    _errorsByAction.Add(actionType, 1);
                else
                    _errorsByAction[actionType] = _errorsByAction[actionType] + 1;
            }
        }
        #endregion
    }
}
