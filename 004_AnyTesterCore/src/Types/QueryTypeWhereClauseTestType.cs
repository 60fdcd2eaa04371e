using System.ComponentModel;
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Types
{
	/// <summary>
	/// Test type model: QueryTypeWhereClauseTestType
	/// </summary>
	[DisplayName("")]
	public class QueryTypeWhereClauseTestType : QueryTypeWhereClauseTestTypeGenerated
	{	}

	/// <summary>
	/// Test attribute model: QueryTypeWhereClauseTestType
	/// </summary>
	public class QueryTypeWhereClauseTestTypeTestAttribute : QueryTypeWhereClauseTestTypeTestAttributeGenerated
	{	}
}
