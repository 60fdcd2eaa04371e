/*
 * One entry of a test file's execution history: when the run was recorded, its state, the source
 * revisions it ran against and, once the report is written, its display date and elapsed time.
 * Written by XmlSerializer as attributes of a TestFileExecutionHistoryEntry element.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace AnyTester.Core.Runner
{
    /// <summary>
    /// An entry of <see cref="TestFileExecutionHistory"/>.
    /// </summary>
    [Serializable]
    public class TestFileExecutionHistoryEntry
    {
        /// <summary>
        /// Creates an empty entry (used by XmlSerializer).
        /// </summary>
        public TestFileExecutionHistoryEntry()
        {
        }

        /// <summary>
        /// Creates an entry recorded at dateTime with the given state and revisions
        /// ("app:revision" pairs joined by '|').
        /// </summary>
        public TestFileExecutionHistoryEntry(DateTime dateTime, TestState state, string svnRevision)
        {
            DateTime = dateTime;
            State = state;
            SvnRevision = svnRevision;
        }

        /// <summary>
        /// Gets or sets the moment the entry was recorded.
        /// </summary>
        [XmlAttribute("DateTime")]
        public DateTime DateTime { get; set; }

        /// <summary>
        /// Gets or sets the recorded moment as shown in the reports (e.g. "dd/MM HH:mm").
        /// </summary>
        [XmlAttribute("DateTimeString")]
        public string DateTimeString { get; set; }

        /// <summary>
        /// Gets or sets how long the run took.
        /// </summary>
        [XmlIgnore]
        public TimeSpan EllapsedTime { get; set; }

        /// <summary>
        /// EllapsedTime as text (hh:mm:ss), the form in which XmlSerializer writes and reads it.
        /// </summary>
        [XmlAttribute("EllapsedTime")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string EllapsedTimeText
        {
            get { return EllapsedTime.ToString(); }
            set { EllapsedTime = string.IsNullOrEmpty(value) ? TimeSpan.Zero : TimeSpan.Parse(value); }
        }

        /// <summary>
        /// Gets or sets the history state of the test file for this run.
        /// </summary>
        [XmlAttribute("State")]
        public TestState State { get; set; }

        /// <summary>
        /// Gets or sets the source revisions the run executed against.
        /// </summary>
        [XmlAttribute("SvnRevision")]
        public string SvnRevision { get; set; }
    }
}
