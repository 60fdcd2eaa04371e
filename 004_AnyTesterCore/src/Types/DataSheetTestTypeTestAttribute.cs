using Indra.Practices.Common.Light;
using AnyTester.Core.Helpers;
using AnyTester.Core.Attributes.Core;

namespace AnyTester.Core.Types
{
    public partial class DataSheetTestTypeTestAttribute : DataSheetTestTypeTestAttributeGenerated
	{
	}
}
