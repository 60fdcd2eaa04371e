using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace AnyTester.Core.Runner
{
    /// <summary>
    /// Defines a generic collection of <see cref="TestEnvironment"/> class, serializable to and from XML.
    /// </summary>
    [Serializable]
    [XmlRoot("TestEnvironments")]
    public class TestEnvironmentCollection : List<TestEnvironment>
    {
    }
}
