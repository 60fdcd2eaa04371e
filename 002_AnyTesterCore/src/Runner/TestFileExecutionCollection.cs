using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AnyTester.Core.Runner
{
  /// <summary>
  /// TestFileExecution Collection
  /// </summary>
  [Serializable]
  [XmlRoot("TestFileExecutions")]
  public class TestFileExecutionCollection : List<TestFileExecution>
  {
  }
}
