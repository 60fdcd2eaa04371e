using AnyTester.Core.Attributes;

namespace AnyTester.Core.Types
{
	/// <summary>
	/// Test attribute model: QueryWhereClauseModeTestEnumeration
	/// </summary>
	public class QueryWhereClauseModeTestEnumerationTestAttribute : QueryWhereClauseModeTestEnumerationTestAttributeGenerated
	{	}
}
