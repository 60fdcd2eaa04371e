/*
 * A test action that writes a configured value into a page input when it runs. It never draws
 * default values or the element itself from the current screen, because both of those flags are
 * fixed at false. Validation hides the visibility, enabled and required expectations of the chosen
 * input from the action's view, so that only the value to write is edited. The title gets the
 * label of the matching screen element once the action is valid.
 */
namespace AnyTester.Core.Web.Actions
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    using AnyTester.Core.Attributes;
    using AnyTester.Core.Web.Types;

    #endregion

    public class SetWebElementValueTestAction : SetWebElementValueTestActionGenerated
    {
        #region Browsable Properties

        /// <summary>
        /// Gets a value indicating whether should get default values from screen.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [should get default values from screen]; otherwise, <c>false</c>.
        /// </value>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool ShouldGetDefaultValuesFromScreen
        {
            get
            {
                // Always false, and hidden from the property grid and from designer serialization,
                // so no one can switch it on from outside.
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether should get element from screen.
        /// </summary>
        /// <value>
        /// <c>true</c> if [should get element from screen]; otherwise, <c>false</c>.
        /// </value>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool ShouldGetElementFromScreen
        {
            get
            {
                // Always false and hidden in the same way, so the element must be chosen in the
                // definition rather than taken from the screen.
                return false;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SetWebElementValueTestAction"/> class.
        /// </summary>
        public SetWebElementValueTestAction() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="SetWebElementValueTestAction"/> class.
        /// </summary>
        /// <param name="parentAction">Parent action.</param>
        public SetWebElementValueTestAction(TestAction parentAction)
            : base(parentAction)
        { }

        #endregion

        #region Methods

        /// <summary>
        /// Executes the current node tests.
        /// </summary>
        protected override void DoExecuteTestCommands()
        {
            // The direct cast throws InvalidCastException if the chosen element is not a
            // WebInputElement; writing the value is left to the input itself.
            var input = (WebInputElement) this.ElementDefinition.Value;
            input.SetValue();
        }

        /// <summary>
        /// Callback for validate event. It occurs right now <see cref="Validate"/>
        /// method is called.
        /// </summary>
        protected override void OnValidate()
        {
            // The base validation runs first, so the attribute visibility set below is applied
            // after whatever the base does.
            base.OnValidate();

            // Runs only when an element has been chosen; with no element there are no attributes
            // to hide.
            if (ElementDefinition.HasValue)
            {
                var input = (ElementDefinition.Value) as WebInputElement;
                if (input == null)
                {
                    return;
                }
                // Setting a value does not check visibility or enabled state, so these
                // expectations are hidden from the action's attribute view.
                input.IsVisibleOnSUT.IsVisible = false;
                input.IsEnabledOnSUT.IsVisible = false;

                // Only requirable inputs carry IsRequiredOnSUT, so that attribute is hidden only
                // for them.
                if (input is WebRequirableUserInputElement)
                {
                    ((WebRequirableUserInputElement) input).IsRequiredOnSUT.IsVisible = false;
                }
            }
        }

        /// <summary>
        /// Gets the title representing this test node.
        /// </summary>
        /// <returns></returns>
        protected override string GetTitle()
        {
            string title = null;
            // When the action is valid, the label of the screen element with the same name is
            // added to the base title; otherwise the base title is returned as it is.
            if (this.IsValid(false))
            {
                IList<SUTScreenElementInfo> sutScreenElementsInfo = Root.CurrentScreen.GetElementsInfo();
                // SingleOrDefault throws InvalidOperationException if two screen elements share
                // the name. The name comparison is an exact, case-sensitive string match.
                SUTScreenElementInfo sutElementInfo = sutScreenElementsInfo.SingleOrDefault(inElem => inElem.Name.Equals(this.ElementName.Value));
                // For example, a base title "Set" and a label "Name" give "Set: Name".
                title = string.Format("{0}: {1}", base.GetTitle(), sutElementInfo.Label);
            }
            else
            {
                title = base.GetTitle();
            }

            return title;
        }

        #endregion
    }
}
