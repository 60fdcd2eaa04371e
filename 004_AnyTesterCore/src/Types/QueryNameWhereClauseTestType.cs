using System.ComponentModel;
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Types
{
	/// <summary>
	/// Test type model: QueryNameWhereClauseTestType
	/// </summary>
	[DisplayName("")]
	public class QueryNameWhereClauseTestType : QueryNameWhereClauseTestTypeGenerated
	{	}

	/// <summary>
	/// Test attribute model: QueryNameWhereClauseTestType
	/// </summary>
	public class QueryNameWhereClauseTestTypeTestAttribute : QueryNameWhereClauseTestTypeTestAttributeGenerated
	{	}
}
