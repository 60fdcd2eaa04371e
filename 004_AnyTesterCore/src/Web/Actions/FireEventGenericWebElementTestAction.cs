/*
 * Adds the execution behaviour of the fire-event action on a generic web element. It hides the
 * element definition in the editor, uses a dark blue node background, and on execute fires either
 * "blur" or "focus" on the element, according to the chosen event.
 */
namespace AnyTester.Core.Web.Actions
{ 
    using System.Drawing;
    using System.Drawing.Design;
	using AnyTester.Core;
	using AnyTester.Core.Web;
	using AnyTester.Core.Runner;
    using AnyTester.Core.Attributes;
    using AnyTester.Core.Web.Attributes;
    using AnyTester.Core.Web.Types;

	public class FireEventGenericWebElementTestAction : FireEventGenericWebElementTestActionGenerated
	{
        public FireEventGenericWebElementTestAction()
            : base()
        {
        }

        public FireEventGenericWebElementTestAction(TestAction parentAction)
            : base(parentAction)
        {
        }

        /// <summary>
        /// Returning false hides the element definition for this action.
        /// </summary>
        public override bool ShouldShowElementDefinition
        {
            get
            {
                return false;
            }
        }

        public override Brush BackgroundBrush
        {
            get
            {
                return Brushes.DarkBlue;
            }
        }

        /// <summary>
        /// Nothing happens when no event is chosen or when the value is null. Only Blur and Focus
        /// are mapped, so any other enum value is ignored without a message.
        /// </summary>
        protected override void DoExecuteTestCommands()
        {
            if (this.EventName.HasValue && this.EventName.Value.HasValue)
            {
                if (this.EventName.Value.Value == EventNameTypeTestEnumeration.Blur)
                    this.ElementDefinition.Value.FireEvent("blur");
                else if (this.EventName.Value.Value == EventNameTypeTestEnumeration.Focus)
                    this.ElementDefinition.Value.FireEvent("focus");
            }
        }
	}
}
