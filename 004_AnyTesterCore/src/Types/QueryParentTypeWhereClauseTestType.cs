using System.ComponentModel;
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Types
{
	/// <summary>
	/// Test type model: QueryParentTypeWhereClauseTestType
	/// </summary>
	[DisplayName("")]
	public class QueryParentTypeWhereClauseTestType : QueryParentTypeWhereClauseTestTypeGenerated
	{	}

	/// <summary>
	/// Test attribute model: QueryParentTypeWhereClauseTestType
	/// </summary>
	public class QueryParentTypeWhereClauseTestTypeTestAttribute : QueryParentTypeWhereClauseTestTypeTestAttributeGenerated
	{	}
}
