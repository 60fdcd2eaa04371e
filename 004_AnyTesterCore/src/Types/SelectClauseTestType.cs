using System.ComponentModel;
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Types
{
	/// <summary>
	/// Test type model: SelectClauseTestType
	/// </summary>
	[DisplayName("QuerySelectClause")]
	public abstract class SelectClauseTestType : SelectClauseTestTypeGenerated
	{	}

	/// <summary>
	/// Test attribute model: SelectClauseTestType
	/// </summary>
	public class SelectClauseTestTypeTestAttribute : SelectClauseTestTypeTestAttributeGenerated
	{	}
}
