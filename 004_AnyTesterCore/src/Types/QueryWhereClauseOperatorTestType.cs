using System.ComponentModel;
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Types
{
	/// <summary>
	/// Test type model: QueryWhereClauseOperatorTestType
	/// </summary>
	[DisplayName("QueryWhereClauseOperator")]
	public class QueryWhereClauseOperatorTestType : QueryWhereClauseOperatorTestTypeGenerated
	{	}

	/// <summary>
	/// Test attribute model: QueryWhereClauseOperatorTestType
	/// </summary>
	public class QueryWhereClauseOperatorTestTypeTestAttribute : QueryWhereClauseOperatorTestTypeTestAttributeGenerated
	{	}
}
