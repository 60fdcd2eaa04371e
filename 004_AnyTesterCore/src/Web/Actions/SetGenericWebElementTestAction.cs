/*
 * Fills a generic page element by treating its definition as a WebInputElement and calling
 * SetValue. Validation hides the visibility, enabled and required checks on the element and flags
 * elements that cannot be filled.
 */
using System;
using AnyTester.Core.Attributes;
using AnyTester.Core.Web.Attributes;
using AnyTester.Core.Web.Types;

namespace AnyTester.Core.Web.Actions
{
    public class SetGenericWebElementTestAction : SetGenericWebElementTestActionGenerated
    {
        protected override void DoExecuteTestCommands()
        {
            // A definition that is not a WebInputElement makes this cast throw at execution.
            var element = (WebInputElement)ElementDefinition.Value;

            element.SetValue();
        }

        protected override void OnValidate()
        {
            base.OnValidate();
            if (ElementDefinition.HasValue)
            {
                try
                {
                    // With as, a non-input element yields null, so the next line throws and the
                    // catch below turns that into an error message naming the element type.
                    var element = ElementDefinition.Value as WebInputElement;
                    element.IsVisibleOnSUT.IsVisible = false;
                    element.IsEnabledOnSUT.IsVisible = false;
                    if (element is WebRequirableUserInputElement)
                    {
                        ((WebRequirableUserInputElement)element).IsRequiredOnSUT.IsVisible = false;
                    }

                }
                catch (Exception)
                {
                    // The message id is the element definition's NodeId followed by RequiredMsg,
                    // and it is attached to the element definition rather than to this action.
                    var valMessage = new TestNodeValidationMessage(ElementDefinition.NodeId + "RequiredMsg")
                    {
                        Text = string.Format("Não é possível preencher um {0}!", ElementType.Value.Value.ToString()),
                        MessageType = TestNodeValidationMessageType.Error
                    };

                    ElementDefinition.ValidationMessages.Add(valMessage);
                }
            }
        }

        public SetGenericWebElementTestAction() : base() { }

        public SetGenericWebElementTestAction(TestAction parentAction) : base(parentAction) { }
    }
}
