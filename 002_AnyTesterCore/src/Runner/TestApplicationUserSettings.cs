/*
 * Pairs an application name with an environment name as a user-settings entry, which XmlSerializer
 * writes as two XML attributes rather than child elements. XmlSerializer needs the parameterless
 * constructor, which leaves both names null.
 */
using System;
using System.Xml.Serialization;

namespace AnyTester.Core.Runner
{
    /// <summary>
    /// Represents the user settings to a certain application (application name and environment name).
    /// </summary>
    [Serializable]
    public class TestApplicationUserSettings
    {
        /// <summary>
        /// Gets or sets the name of the environment to which this application settings refers to.
        /// </summary>
        [XmlAttribute("EnvironmentName")]
        public string EnvironmentName { get; set; }

        /// <summary>
        /// Gets or sets the name of the application to which this application settings refers to.
        /// </summary>
        [XmlAttribute("ApplicationName")]
        public string ApplicationName { get; set; }

        public TestApplicationUserSettings()
        {
            ApplicationName = null;
            EnvironmentName = null;
        }

        /// <summary>
        /// No checks are made: null or empty names are stored as given.
        /// </summary>
        public TestApplicationUserSettings(string app, string env)
        {
            ApplicationName = app;
            EnvironmentName = env;
        }
    }
}
