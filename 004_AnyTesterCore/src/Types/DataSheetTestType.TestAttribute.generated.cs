using Indra.Practices.Common.Light;
using AnyTester.Core.Attributes.Core;
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Types
{
	public partial class DataSheetTestTypeTestAttributeGenerated : TestAttribute<AnyTester.Core.Types.DataSheetTestType>
	{
	}
}
