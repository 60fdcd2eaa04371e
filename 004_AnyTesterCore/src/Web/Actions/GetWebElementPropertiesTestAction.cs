/*
 * Reads the chosen element's current properties from the system under test by calling
 * RetrieveSUTProperties on the element definition, and hides the element definition from display.
 */
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Web.Actions
{
    public class GetWebElementPropertiesTestAction : GetWebElementPropertiesTestActionGenerated
    {
        /// <summary>
        /// Gets a value indicating whether this instance show element definition.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance show element definition; otherwise, <c>false</c>.
        /// </value>
        public override bool ShouldShowElementDefinition
        {
            // Always false for this action, whatever the element.
            get
            {
                return false;
            }
        }

        protected override void DoExecuteTestCommands()
        {
            ElementDefinition.Value.RetrieveSUTProperties();
        }

        public GetWebElementPropertiesTestAction() : base() { }

        public GetWebElementPropertiesTestAction(TestAction parentAction) : base(parentAction) { }
    }
}
