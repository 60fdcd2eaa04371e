/*
 * An application under test as listed in TestApplications.xml: its name, the project whose
 * assembly describes it and the environments (name, url, connection string) it can run on.
 * Written by XmlSerializer with Name and ProjectName as attributes.
 */
using System;
using System.Xml.Serialization;

namespace AnyTester.Core.Runner
{
    /// <summary>
    /// Represents an application under test.
    /// </summary>
    [Serializable]
    public class TestApplication
    {
        /// <summary>
        /// Creates an application with an empty environment list.
        /// </summary>
        public TestApplication()
        {
            Environments = new TestEnvironmentCollection();
        }

        /// <summary>
        /// Gets or sets the environments the application can be tested on.
        /// </summary>
        public TestEnvironmentCollection Environments { get; set; }

        /// <summary>
        /// Gets or sets the application name.
        /// </summary>
        [XmlAttribute("Name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the name of the project (assembly) that describes the application.
        /// </summary>
        [XmlAttribute("ProjectName")]
        public string ProjectName { get; set; }
    }
}
