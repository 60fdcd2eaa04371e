using System.ComponentModel;
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Types
{
	/// <summary>
	/// Test type model: QueryWhereClauseAndOperatorTestType
	/// </summary>
	[DisplayName("QueryWhereClauseAndOperator")]
	public class QueryWhereClauseAndOperatorTestType : QueryWhereClauseAndOperatorTestTypeGenerated
	{	}

	/// <summary>
	/// Test attribute model: QueryWhereClauseAndOperatorTestType
	/// </summary>
	public class QueryWhereClauseAndOperatorTestTypeTestAttribute : QueryWhereClauseAndOperatorTestTypeTestAttributeGenerated
	{	}
}
