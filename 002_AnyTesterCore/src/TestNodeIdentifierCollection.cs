using System.Collections.Generic;
using Ixrora.Practices.Common.Light.Collections;

namespace AnyTester.Core
{
	/// <summary>
	/// Description of TestNodeIdentifierCollection.
	/// </summary>
	public class TestNodeIdentifierCollection : CustomList<ITestNodeIdentifier> {
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the TestNodeIdentifierCollection class.
		/// </summary>
		public TestNodeIdentifierCollection() {
		}

		/// <summary>
		/// Initializes a new instance of the TestNodeIdentifierCollection class.
		/// </summary>
		public TestNodeIdentifierCollection(IEnumerable<ITestNodeIdentifier> coll) : base(coll) {
		}
		#endregion
	}
}
