using System.ComponentModel;
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Types
{
	/// <summary>
	/// Test type model: QueryWhereClauseGroupTestType
	/// </summary>
	[DisplayName("QueryWhereClauseGroup")]
	public class QueryWhereClauseGroupTestType : QueryWhereClauseGroupTestTypeGenerated
	{	}

	/// <summary>
	/// Test attribute model: QueryWhereClauseGroupTestType
	/// </summary>
	public class QueryWhereClauseGroupTestTypeTestAttribute : QueryWhereClauseGroupTestTypeTestAttributeGenerated
	{	}
}
