using System.ComponentModel;
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Types
{
	/// <summary>
	/// Test type model: TestQueryWhereClauseTestType
	/// </summary>
	[DisplayName("QueryWhereClause")]
	public abstract class TestQueryWhereClauseTestType : TestQueryWhereClauseTestTypeGenerated
	{	}

	/// <summary>
	/// Test attribute model: TestQueryWhereClauseTestType
	/// </summary>
	public class TestQueryWhereClauseTestTypeTestAttribute : TestQueryWhereClauseTestTypeTestAttributeGenerated
	{	}
}
