/*
 * Abstract base for test contexts that carries the test definition they work with, set through a
 * public property.
 */
namespace AnyTester.Core {
	public abstract class TestContext {
		#region TestDefinition ATTR
		private TestDefinition _testDefinition;
		public TestDefinition TestDefinition {
			get { return _testDefinition; }
			set { _testDefinition = value; }
		}
		#endregion

		protected TestContext() {
		}
	}
}
