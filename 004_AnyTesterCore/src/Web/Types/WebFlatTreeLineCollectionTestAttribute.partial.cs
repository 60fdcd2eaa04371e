using System.Drawing.Design;
using AnyTester.Core;
using AnyTester.Core.Attributes;
using AnyTester.Core.Actions;
using AnyTester.Core.Designer;
using AnyTester.Core.Web;
using AnyTester.Core.Web.Attributes;
using AnyTester.Core.Web.Types;
#pragma warning disable 0105

namespace AnyTester.Core.Web.Types
{
	public partial class WebFlatTreeLineCollectionTestAttribute: WebFlatTreeLineCollectionTestAttributeGenerated{}
}
