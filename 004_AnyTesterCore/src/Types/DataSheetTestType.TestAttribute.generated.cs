using Ixrora.Practices.Common.Light;
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Types
{
	public partial class DataSheetTestTypeTestAttributeGenerated : TestAttribute<AnyTester.Core.Types.DataSheetTestType>
	{
	}
}
