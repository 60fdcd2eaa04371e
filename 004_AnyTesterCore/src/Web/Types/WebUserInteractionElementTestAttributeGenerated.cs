/*
 * Typed test attribute for WebUserInteractionElement values; adds nothing to TestAttribute.
 */
namespace AnyTester.Core.Web.Types
{
	public class WebUserInteractionElementTestAttributeGenerated : TestAttribute<WebUserInteractionElement>
	{
		public WebUserInteractionElementTestAttributeGenerated()
		{
		}
	}
}
