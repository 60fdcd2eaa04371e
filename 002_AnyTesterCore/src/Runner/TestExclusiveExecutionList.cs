/*
 * Plain holders for exclusive execution lists: one holds a list of test name strings, and one is
 * an XML-serializable list of ExclusiveExecutionList with root element ExclusiveExecutionLists.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AnyTester.Core.Runner {
    public class TestExclusiveExecutionListCollection : List<TestExclusiveExecutionList> {
    }

    public class TestExclusiveExecutionList {
        private List<string> _tests;

        public List<string> Tests {
            get { return _tests; }
            set { _tests = value; }
        }
    }

    [Serializable]
    [XmlRoot("ExclusiveExecutionLists")]
    public class ExclusiveExecutionListCollection : List<ExclusiveExecutionList> {
        /// <summary>
        /// The extension is given without a leading dot.
        /// </summary>
        public const string FILE_EXTENSION = "tstexl";
    }
}
