using Ixrora.Practices.Common.Light;
using AnyTester.Core.Types;
using AnyTester.Core.Designer;

namespace AnyTester.Core.Types
{
    public partial class DataSheetTestTypeVariablesListSelection : TestVariableListSelection<AnyTester.Core.Types.DataSheetTestType>
	{
	}
}
