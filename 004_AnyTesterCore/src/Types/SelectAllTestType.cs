using System.ComponentModel;
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Types
{
	/// <summary>
	/// Test type model: SelectAllTestType
	/// </summary>
	[DisplayName("Seleccionar Todos")]
	public class SelectAllTestType : SelectAllTestTypeGenerated
	{	}

	/// <summary>
	/// Test attribute model: SelectAllTestType
	/// </summary>
	public class SelectAllTestTypeTestAttribute : SelectAllTestTypeTestAttributeGenerated
	{	}
}
