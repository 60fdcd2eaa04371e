using System.ComponentModel;
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Types
{
	/// <summary>
	/// Test type model: StringElementTestType
	/// </summary>
	[DisplayName("StringElement")]
	public class StringElementTestType : StringElementTestTypeGenerated
	{	}

	/// <summary>
	/// Test attribute model: StringElementTestType
	/// </summary>
	public class StringElementTestTypeTestAttribute : StringElementTestTypeTestAttributeGenerated
	{	}
}
