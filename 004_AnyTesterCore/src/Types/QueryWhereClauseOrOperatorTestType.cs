using System.ComponentModel;
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Types
{
	/// <summary>
	/// Test type model: QueryWhereClauseOrOperatorTestType
	/// </summary>
	[DisplayName("QueryWhereClauseOrOperator")]
	public class QueryWhereClauseOrOperatorTestType : QueryWhereClauseOrOperatorTestTypeGenerated
	{	}

	/// <summary>
	/// Test attribute model: QueryWhereClauseOrOperatorTestType
	/// </summary>
	public class QueryWhereClauseOrOperatorTestTypeTestAttribute : QueryWhereClauseOrOperatorTestTypeTestAttributeGenerated
	{	}
}
