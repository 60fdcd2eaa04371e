using Ixrora.Practices.Common.Light;
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Types
{
	public partial class CurrentTestFromClauseTestTypeTestAttributeGenerated : TestAttribute<AnyTester.Core.Types.CurrentTestFromClauseTestType>
	{
	}
}
