/*
 * Abstract base for the window-selection action with its display name and description; the window
 * name input comes from BrowserWindowBaseTestAction, so this layer adds no attributes and its
 * starting-initialization hook only calls the base.
 */
using AnyTester.Core;
using AnyTester.Core.Attributes;
using AnyTester.Core.Runner;
using AnyTester.Core.Web.Actions;
using AnyTester.Core.Web.Attributes;
using AnyTester.Core.Web.Types;
using System.ComponentModel;
namespace AnyTester.Core.Web.Actions
{
	[DisplayName("Seleccionar Janela")]
	[Description("Selecciona uma janela do browser.")]
	public abstract class SelectBrowserWindowTestActionGenerated : BrowserWindowBaseTestAction
	{
		public SelectBrowserWindowTestActionGenerated() : base() { }
		
		public SelectBrowserWindowTestActionGenerated(TestAction parentAction) : base(parentAction) { }

		
		/// <summary>
		/// called when the node is beginning to be initialized.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
		}
		
	}
}
