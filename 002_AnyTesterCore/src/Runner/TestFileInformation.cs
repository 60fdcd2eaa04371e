/*
 * Records a run history for each test file, kept separately per environment. TestFileInformation
 * holds one TestFileExecution per environment and exposes the one that matches
 * RunnerConfiguration's current environment. Each execution keeps an ordered history whose last
 * entry is treated as the current state. The broken-since helpers look back through that history
 * for the most recent Broken entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;


namespace AnyTester.Core.Runner
{   
    public class TestFileInformation
    {
        public TestFileInformation() {
            // Both constructors create the collection, so Executions is never null on a new or
            // deserialized instance.
            Executions = new TestFileExecutionCollection();
        }

        public TestFileInformation(string testFile)
        {
            TestFile = testFile;
            Executions = new TestFileExecutionCollection();
        }

        [XmlIgnore()]
        public TestFileExecution CurrentExecution {get{
            
            // Derived, not stored, and null when nothing has been recorded for the current
            // environment.
            return Executions.Find(exec => exec.Environment == RunnerConfiguration.Instance.Environment);
        
        }}
        public TestFileExecutionCollection Executions { get; set; }
        [XmlAttribute()]
        public string TestFile{get;set;}

    }

    public class TestFileExecution
    {

        public TestFileExecution()
        {
            // Creating History here means a freshly built or deserialized execution never has a
            // null history.
            History = new TestFileExecutionHistory();
        }

        public TestFileExecution(string environment)
        {
            Environment = environment;
            History = new TestFileExecutionHistory();
        }

        /// <summary>
        /// The newest entry is the last one in History.
        /// </summary>
        public TestFileExecutionHistoryEntry CurrentEntry {get{return History.LastOrDefault();}}

        
        [XmlAttribute()]
        public string CurrentOwner { get; set; }

        [XmlAttribute()]
        public string Environment { get; set; }

        public TestFileExecutionHistory History { get; set; }

        public TestFileExecutionHistoryEntry PreviousEntry
        {
            get
            {
                TestFileExecutionHistoryEntry prev = null;
                // A single entry has no predecessor, so null is returned.
                if (History.Count > 1)
                {
                    prev = History.PreviousItem(CurrentEntry);
                }

                return prev;
            }
        }

        [XmlAttribute()]
        public bool ShouldExecute { get; set; }

        [XmlAttribute()]
        public int TicketId { get; set; }

        public DateTime? GetBrokenSinceDate()
        {
            DateTime? date = null;
            if (CurrentEntry != null) {
                // A Green current state means not broken and gives null. Any other state picks the
                // latest Broken entry, so Broken at t1, Broken at t3 and a non-Green current entry
                // give t3.
                if (CurrentEntry.State != TestState.Green) {
                    var brokenEntry = History.LastOrDefault(inHist => inHist.State == TestState.Broken);
                    if (brokenEntry != null)
                        date = brokenEntry.DateTime;
                    }
            }
                return date;
        }

        public TimeSpan? GetBrokenSinceTimeSpan()
        {
            TimeSpan? ts = null;
            var date = GetBrokenSinceDate();
            if (date.HasValue)
                ts = DateTime.Now.Subtract(date.Value);
            return ts;
        }
    }

    public class ExclusiveExecutionListToRun
    {
        public List<TestRun> TestRunList { get; set; }
        public bool IsExecuting { get; set; }
    }
}
