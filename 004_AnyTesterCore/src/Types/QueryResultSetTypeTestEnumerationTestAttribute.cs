using AnyTester.Core.Attributes;

namespace AnyTester.Core.Types
{
	/// <summary>
	/// Test attribute model: QueryResultSetTypeTestEnumeration
	/// </summary>
	public class QueryResultSetTypeTestEnumerationTestAttribute : QueryResultSetTypeTestEnumerationTestAttributeGenerated
	{	}
}
