/*
 * Typed test attribute for WebTd values; adds nothing to TestAttribute.
 */
namespace AnyTester.Core.Web.Types
{
	public class WebTdTestAttributeGenerated : TestAttribute<WebTd>
	{
		public WebTdTestAttributeGenerated()
		{
		}
	}
}
