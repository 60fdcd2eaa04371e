using System.ComponentModel;
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Types
{
	/// <summary>
	/// Test type model: SelectFirstTestType
	/// </summary>
	[DisplayName("Selecionar Primeiro(s)")]
	public class SelectFirstTestType : SelectFirstTestTypeGenerated
	{	}

	/// <summary>
	/// Test attribute model: SelectFirstTestType
	/// </summary>
	public class SelectFirstTestTypeTestAttribute : SelectFirstTestTypeTestAttributeGenerated
	{	}
}
