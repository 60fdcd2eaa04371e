/*
 * Concrete WebTextBox attribute layered over its generated base, adding no members.
 */
namespace AnyTester.Core.Web.Types
{
	public class WebTextBoxTestAttribute : WebTextBoxTestAttributeGenerated
	{
		public WebTextBoxTestAttribute()
		{
		}
	}
}
