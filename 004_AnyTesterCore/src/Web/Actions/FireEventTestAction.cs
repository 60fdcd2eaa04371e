/*
 * Fires a blur or focus event on the chosen element, as picked by EventName, and paints the action
 * node with a dark blue brush.
 */
using System.Drawing;
using AnyTester.Core.Attributes;
using AnyTester.Core.Web.Attributes;
using AnyTester.Core.Web.Types;

namespace AnyTester.Core.Web.Actions
{
	public class FireEventTestAction : FireEventTestActionGenerated
	{
		public override Brush BackgroundBrush
		{
			get { return Brushes.DarkBlue; }
		}

		protected override void DoExecuteTestCommands()
		{
			// Both levels of the nullable value must be set; an unset name, or any value other
			// than Blur or Focus, fires nothing.
			if (EventName.HasValue && EventName.Value.HasValue)
			{
				if (EventName.Value.Value == EventNameTypeTestEnumeration.Blur)
					ElementDefinition.Value.FireEvent("blur");
				else if (EventName.Value.Value == EventNameTypeTestEnumeration.Focus)
					ElementDefinition.Value.FireEvent("focus");
			}
		}
		
		public FireEventTestAction() : base() { }
		
		public FireEventTestAction(TestAction parentAction) : base(parentAction) { }

	}
}
