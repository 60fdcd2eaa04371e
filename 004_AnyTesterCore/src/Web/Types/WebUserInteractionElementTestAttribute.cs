/*
 * Concrete WebUserInteractionElement attribute layered over its generated base, adding no members.
 */
namespace AnyTester.Core.Web.Types
{
	public class WebUserInteractionElementTestAttribute : WebUserInteractionElementTestAttributeGenerated
	{
		public WebUserInteractionElementTestAttribute()
		{
		}
	}
}
