/*
 * Concrete WebTableRowCell attribute layered over its generated base, adding no members.
 */
namespace AnyTester.Core.Web.Types
{
	public class WebTableRowCellTestAttribute : WebTableRowCellTestAttributeGenerated
	{
		public WebTableRowCellTestAttribute()
		{
		}
	}
}
