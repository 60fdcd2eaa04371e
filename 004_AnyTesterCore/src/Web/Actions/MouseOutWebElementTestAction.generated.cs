/*
 * Abstract base for the mouse-out action that supplies only its display name and description; the
 * element inputs come from WebElementBaseTestAction, and since it declares no attributes of its
 * own, its starting-initialization hook just calls the base version.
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
	[DisplayName("Posicionar Rato Fora Elemento")]
	[Description("Simula a retirada do rato sobre um elemento.")]
	public abstract class MouseOutWebElementTestActionGenerated : WebElementBaseTestAction
	{
		public MouseOutWebElementTestActionGenerated() : base() { }
		
		public MouseOutWebElementTestActionGenerated(TestAction parentAction) : base(parentAction) { }

		
		/// <summary>
		/// called when the node is beginning to be initialized.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
		}
		
	}
}
