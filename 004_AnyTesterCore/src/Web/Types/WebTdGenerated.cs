/*
 * Abstract base of WebTd whose overrides only defer to WebUserInteractionElement.
 */
namespace AnyTester.Core.Web.Types
{
	public abstract class WebTdGenerated : WebUserInteractionElement
	{
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
		}
		
		#region Clone
		public override object Clone()
		{
			// Cloning a subclass other than WebTd would fail this cast.
			WebTd clone = (WebTd)base.Clone();
			return clone;
		}
		#endregion
	}
}
