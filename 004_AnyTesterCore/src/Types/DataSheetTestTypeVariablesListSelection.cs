using Indra.Practices.Common.Light;
using AnyTester.Core.Helpers;
using AnyTester.Core.Attributes.Core;
using AnyTester.Core.Definition;
using AnyTester.Core.Types;
using AnyTester.Core.Designer;

namespace AnyTester.Core.Types
{
    public partial class DataSheetTestTypeVariablesListSelection : TestVariableListSelection<AnyTester.Core.Types.DataSheetTestType>
	{
	}
}
