/*
 * Concrete WebTd attribute layered over its generated base, adding no members.
 */
namespace AnyTester.Core.Web.Types
{
	public class WebTdTestAttribute : WebTdTestAttributeGenerated
	{
		public WebTdTestAttribute()
		{
		}
	}
}
