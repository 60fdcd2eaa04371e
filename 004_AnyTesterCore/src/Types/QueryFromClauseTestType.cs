using System.ComponentModel;
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Types
{
	/// <summary>
	/// Test type model: QueryFromClauseTestType
	/// </summary>
	[DisplayName("Pesquisa")]
	public class QueryFromClauseTestType : QueryFromClauseTestTypeGenerated
	{	}

	/// <summary>
	/// Test attribute model: QueryFromClauseTestType
	/// </summary>
	public class QueryFromClauseTestTypeTestAttribute : QueryFromClauseTestTypeTestAttributeGenerated
	{	}
}
