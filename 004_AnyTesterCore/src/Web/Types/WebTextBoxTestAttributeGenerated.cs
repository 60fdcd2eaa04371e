/*
 * Typed test attribute for WebTextBox values; adds nothing to TestAttribute.
 */
namespace AnyTester.Core.Web.Types
{
	public class WebTextBoxTestAttributeGenerated : TestAttribute<WebTextBox>
	{
		public WebTextBoxTestAttributeGenerated()
		{
		}
	}
}
