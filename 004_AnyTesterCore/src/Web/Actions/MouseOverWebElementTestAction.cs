/*
 * Moves the mouse over an element by sending its locator to the Selenium RC client held by the
 * root test, and keeps the element definition hidden from display.
 */
using AnyTester.Core.Attributes;
using AnyTester.SeleniumApi;
using Selenium;

namespace AnyTester.Core.Web.Actions
{
    public class MouseOverWebElementTestAction : MouseOverWebElementTestActionGenerated
    {
        /// <summary>
        /// Gets a value indicating whether this instance show element definition.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance show element definition; otherwise, <c>false</c>.
        /// </value>
        public override bool ShouldShowElementDefinition
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Root must be an IWebTest whose Selenium is a DefaultSelenium, or these casts throw; the
        /// locator sent is the FieldLocator's string form.
        /// </summary>
        protected override void DoExecuteTestCommands()
        {
            ((DefaultSelenium)((IWebTest)Root).Selenium).MouseOver(ElementDefinition.Value.ElementLocator.Value.FieldLocator.ToString());
        }

        public MouseOverWebElementTestAction() : base() { }

        public MouseOverWebElementTestAction(TestAction parentAction) : base(parentAction) { }
    }
}
