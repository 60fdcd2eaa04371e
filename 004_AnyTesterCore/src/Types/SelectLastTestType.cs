using System.ComponentModel;
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Types
{
	/// <summary>
	/// Test type model: SelectLastTestType
	/// </summary>
	[DisplayName("Selecionar Último(s)")]
	public class SelectLastTestType : SelectLastTestTypeGenerated
	{	}

	/// <summary>
	/// Test attribute model: SelectLastTestType
	/// </summary>
	public class SelectLastTestTypeTestAttribute : SelectLastTestTypeTestAttributeGenerated
	{	}
}
