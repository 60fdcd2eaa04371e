/*
 * Abstract base for the generic fill action, carrying its display name and description; it
 * declares no attributes, taking the element inputs from GenericWebElementBaseTestAction, so its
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
	[DisplayName("Preencher Elemento Genérico")]
	[Description("Validação para garantir que um campo, botão, link ou qualquer outro elemento da página se encontra presente e visível, de acordo com o resultado esperado.")]
	public abstract class SetGenericWebElementTestActionGenerated : GenericWebElementBaseTestAction
	{
		public SetGenericWebElementTestActionGenerated() : base() { }
		
		public SetGenericWebElementTestActionGenerated(TestAction parentAction) : base(parentAction) { }

		
		/// <summary>
		/// called when the node is beginning to be initialized.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
		}
		
	}
}
