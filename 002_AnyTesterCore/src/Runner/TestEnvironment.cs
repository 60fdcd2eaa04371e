/*
 * Serializable description of a test environment, with name, url and connection string stored as
 * XML attributes.
 */
using System;
using System.Xml.Serialization;

namespace AnyTester.Core.Runner
{
    /// <summary>
    /// Represents a test environment.
    /// </summary>
    [Serializable]
    public class TestEnvironment
    {
        #region Public Properties
        [XmlAttribute("connectionString")]
        public String ConnectionString { get; set; }
        /// <summary>
        /// Test environment.
        /// </summary>
        [XmlAttribute("name")]
        public String Name { get; set; }
        /// <summary>
        /// Gets/Sets the test url.
        /// </summary>
        [XmlAttribute("url")]
        public String Url { get; set; }
        #endregion
        #region Overrided Methods
        /// <summary>
        /// Returns Name, so lists and debug views show the environment's name; returns null when
        /// Name is unset.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
        #endregion
    }
}
