using Ixrora.Practices.Common.Light;
using AnyTester.Core.Types;
using AnyTester.Core.Designer;

namespace AnyTester.Core.Types
{
    public partial class CurrentTestFromClauseTestTypeVariablesListSelection : TestVariableListSelection<AnyTester.Core.Types.CurrentTestFromClauseTestType>
	{
	}
}
