using Ixrora.Practices.Common.Light;

namespace AnyTester.Core.Types
{
    public partial class DataSheetTestTypeTestAttribute : DataSheetTestTypeTestAttributeGenerated
	{
	}
}
