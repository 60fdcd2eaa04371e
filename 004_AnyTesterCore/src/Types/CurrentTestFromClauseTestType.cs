using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

using Ixrora.Practices.Common.Light.Collections;
using AnyTester.Core;
using AnyTester.Core.Attributes;
using AnyTester.Core.Actions;
using AnyTester.Core.Types;
using AnyTester.Core.Designer;
using AnyTester.Core.Web;
using AnyTester.Core.Runner;

namespace AnyTester.Core.Types
{
	[DisplayName("Teste actual")]
	public partial class CurrentTestFromClauseTestType : CurrentTestFromClauseTestTypeGenerated
	{
	}
}
