/*
 * Abstract base for the set-element-value action, holding its display name and description; it
 * declares no attributes, taking the element inputs from WebElementBaseTestAction, so its
 * starting-initialization hook only calls the base version.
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
	[DisplayName("Preencher Elemento")]
	[Description("Especifica o valor de um elemento.")]
	public abstract class SetWebElementValueTestActionGenerated : WebElementBaseTestAction
	{
		public SetWebElementValueTestActionGenerated() : base() { }
		
		public SetWebElementValueTestActionGenerated(TestAction parentAction) : base(parentAction) { }

		
		/// <summary>
		/// called when the node is beginning to be initialized.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
		}
		
	}
}
