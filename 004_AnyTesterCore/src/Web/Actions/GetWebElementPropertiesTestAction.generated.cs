/*
 * Abstract base for the action that reads an element's properties, carrying its display name and
 * description; it declares no attributes, taking the element inputs from WebElementBaseTestAction,
 * so its starting-initialization hook only runs the base version.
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
	[DisplayName("Recuperar Propriedades Elemento")]
	[Description("Recupera as propriedades de um elemento.")]
	public abstract class GetWebElementPropertiesTestActionGenerated : WebElementBaseTestAction
	{
		public GetWebElementPropertiesTestActionGenerated() : base() { }
		
		public GetWebElementPropertiesTestActionGenerated(TestAction parentAction) : base(parentAction) { }

		
		/// <summary>
		/// called when the node is beginning to be initialized.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
		}
		
	}
}
