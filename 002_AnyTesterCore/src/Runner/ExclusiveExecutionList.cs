using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AnyTester.Core.Runner
{
    /// <summary>
    /// Represents a queue of tests that should run neere to each other in the time.
    /// </summary>
    [Serializable]
    public class ExclusiveExecutionList
    {
        /// <summary>
        /// Nome da Lista.
        /// </summary>
        [XmlAttribute("Name")]
        public String Name { get; set; }
        /// <summary>
        /// Testes contidos na lista
        /// </summary>
        public List<String> Tests { get; set; }
    }
}
