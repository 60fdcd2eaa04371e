/*
 * History of test file runs, serialized to XML under a TestFileExecutionHistory root element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using AnyTester.Core;

namespace AnyTester.Core.Runner
{
    [XmlRoot("TestFileExecutionHistory")]
    [Serializable]
    public class TestFileExecutionHistory : List<TestFileExecutionHistoryEntry>
    {
    }
}
