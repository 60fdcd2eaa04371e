/*
 * Typed test attribute for WebTableRowCell values; adds nothing to TestAttribute.
 */
namespace AnyTester.Core.Web.Types
{
	public class WebTableRowCellTestAttributeGenerated : TestAttribute<WebTableRowCell>
	{
		public WebTableRowCellTestAttributeGenerated()
		{
		}
	}
}
