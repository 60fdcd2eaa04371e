/*
 * Serializable list of test applications whose XML root element is named TestApplications.
 */
using System;
using System.Collections.Generic;

namespace AnyTester.Core.Runner {
	[Serializable, System.Xml.Serialization.XmlRoot("TestApplications")]
	public class TestApplicationCollection : List<TestApplication> {
	}
}
